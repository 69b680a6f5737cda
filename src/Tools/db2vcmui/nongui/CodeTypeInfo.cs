using System;
using System.Collections;
using EnvDTE;

namespace IBM.Data.Tools.db2vcmui.nongui {
	/// <summary>A class of a file's code model, and its methods (not its constructors).</summary>
	public class CodeTypeInfo {
		private CodeModelAnalyzer module;
		private CodeClass codeClass;
		private SortedList methods = new SortedList();

		public CodeTypeInfo(CodeModelAnalyzer module, CodeClass codeClass) {
			this.module = module;
			this.codeClass = codeClass;
			foreach (CodeElement member in codeClass.Members) {
				CodeFunction function = member as CodeFunction;
				if (function != null && function.FunctionKind == vsCMFunction.vsCMFunctionFunction) {
					CodeMemberInfo method = new CodeMemberInfo(this, function);
					methods[method.GetSignature()] = method;
				}
			}
		}

		/// <summary>The methods, CodeMemberInfos by their signature.</summary>
		public SortedList Methods {
			get { return methods; }
		}

		/// <summary>The code model of the file the class is in.</summary>
		public FileCodeModel FileCodeModel {
			get { return module.GetFileCodeModel(); }
		}

		/// <summary>The file the class is in.</summary>
		public CodeModelAnalyzer GetModule() {
			return module;
		}

		/// <summary>The class's name with its namespace and the classes around it, e.g. SampleProcs.Procedures.</summary>
		public string GetFullName() {
			return codeClass.FullName;
		}

		public CodeType GetCodeType() {
			return (CodeType)codeClass;
		}
	}
}
