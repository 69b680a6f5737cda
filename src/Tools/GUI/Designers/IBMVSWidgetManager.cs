using System;
using System.Xml;
using IBM.Data.Tools.db2vcnui;

namespace IBM.Data.Tools.GUI.Designers {
	/// <summary>
	/// A widget that owns a model document and a code generator that turns the model into a
	/// script.
	/// </summary>
	public class IBMVSWidgetManager : IBMVSWidgetCore {
		private IBMVSBaseCodeGenerator codeGenerator;
		private string dataConnectionXML;
		private string rootTagName = "IBM_VS_WIDGET_MANAGER";
		private bool includeConnectionXML;
		private IBMVSCodeGenerator.CodeGeneratorMode mode;
		private XmlDocument originalMasterModelDOM;

		public IBMVSBaseCodeGenerator CodeGenerator {
			get { return codeGenerator; }
			set { codeGenerator = value; }
		}

		/// <summary>The host's connection XML, as handed to Initialize.</summary>
		public string DataConnectionXML {
			get { return dataConnectionXML; }
			set { dataConnectionXML = value; }
		}

		public string XMLManagerRootTagName {
			get { return rootTagName; }
			set { rootTagName = value; }
		}

		/// <summary>Whether the widget's XML carries the connection XML too.</summary>
		public bool IncludeConnectionXML {
			get { return includeConnectionXML; }
			set { includeConnectionXML = value; }
		}

		public IBMVSCodeGenerator.CodeGeneratorMode Mode {
			get { return mode; }
			set { mode = value; }
		}

		/// <summary>The model as it was before the user changed it.</summary>
		public XmlDocument OriginalMasterModelDOM {
			get { return originalMasterModelDOM; }
			set { originalMasterModelDOM = value; }
		}

		/// <summary>
		/// Generates the script from the model. The generator takes the manager again on every
		/// call, so it sees the current values.
		/// </summary>
		public virtual string GetCode() {
			if (CodeGenerator == null) {
				return null;
			}
			CodeGenerator.ApplyManager(this);
			return CodeGenerator.GetCode();
		}
	}
}
