using System;
using System.Collections;
using System.Xml;
using EnvDTE;

namespace IBM.Data.Tools.db2vcmui.nongui {
	/// <summary>
	/// What a method is: static or not, its return type, its access, and a list of its
	/// parameters (ClassMemberSources keyed by their place, from 0).
	/// </summary>
	public class CodeMethodInfo {
		private CodeFunction function;
		private SortedList parameters;

		public CodeMethodInfo(CodeFunction function, SortedList parameters) {
			this.function = function;
			this.parameters = parameters;
		}

		public bool IsShared {
			get { return function.IsShared; }
		}

		public CodeTypeRef Type {
			get { return function.Type; }
		}

		public vsCMAccess Access {
			get { return function.Access; }
		}

		public SortedList GetParameters() {
			return parameters;
		}

		public void SetParameters(SortedList parameters) {
			this.parameters = parameters;
		}

		/// <summary>Gives each parameter the DB2 name and type saved for it (ClassMemberSource.SerializeToXML) under the node.</summary>
		public void LoadStateFromXML(XmlNode parametersNode) {
			if (parametersNode == null) {
				return;
			}
			foreach (ClassMemberSource parameter in parameters.Values) {
				parameter.LoadStateFromXML(parametersNode);
			}
		}
	}
}
