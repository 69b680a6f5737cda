using System;
using System.Collections;
using EnvDTE;

namespace IBM.Data.Tools.db2vcmui.nongui {
	/// <summary>
	/// A method of a class, with its parameters twice: as the method has them (GetMethodInfo),
	/// and as the DB2 procedure that calls it has them (GetSPMethodSignature): each value that
	/// comes before the method's four last parameters, without the null indicator that follows it.
	/// </summary>
	public class CodeMemberInfo {
		private CodeTypeInfo containingType;
		private CodeFunction function;
		private CodeMethodInfo methodInfo;
		private CodeMethodInfo spSignature;

		public CodeMemberInfo(CodeTypeInfo containingType, CodeFunction function) {
			this.containingType = containingType;
			this.function = function;
			SortedList parameters = new SortedList();
			foreach (CodeParameter parameter in function.Parameters) {
				parameters.Add(parameters.Count, new ClassMemberSource(parameter, parameters.Count));
			}
			methodInfo = new CodeMethodInfo(function, parameters);
			SortedList values = new SortedList();
			for (int i = 0; i < parameters.Count - 4; i += 2) {
				values.Add(values.Count, new ClassMemberSource(((ClassMemberSource)parameters[i]).GetClrParameter(), values.Count));
			}
			spSignature = new CodeMethodInfo(function, values);
		}

		public CodeMethodInfo GetMethodInfo() {
			return methodInfo;
		}

		public CodeMethodInfo GetSPMethodSignature() {
			return spSignature;
		}

		public string GetName() {
			return function.Name;
		}

		/// <summary>The method as a list shows it: Class.Method.</summary>
		public string GetDisplayName() {
			return containingType.GetCodeType().Name + "." + function.Name;
		}

		/// <summary>The method's declaration, e.g. public static void Greet(string name, ref string message).</summary>
		public string GetSignature() {
			string parameters = null;
			foreach (ClassMemberSource parameter in methodInfo.GetParameters().Values) {
				string mode = parameter.GetClrParamMode();
				parameters += (parameters == null ? "" : ", ") + (mode.Length == 0 ? "" : mode + " ")
					+ parameter.GetClrParameter().Type.AsString + " " + parameter.GetClrParameter().Name;
			}
			return (function.Access == vsCMAccess.vsCMAccessPublic ? "public " : "") + (function.IsShared ? "static " : "")
				+ function.Type.AsString + " " + function.Name + "(" + parameters + ")";
		}

		public CodeTypeInfo GetContainingType() {
			return containingType;
		}

		public CodeElement GetCodeElement() {
			return (CodeElement)function;
		}
	}
}
