using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.GUI.Designers {
	/// <summary>
	/// Base of the wizards' UI managers: builds the model document from the host's connection
	/// XML, sets up the shared summary, script-options and project-selection widgets, and calls
	/// the hooks each wizard overrides.
	/// </summary>
	public class IBMVSBaseUIManager : IBMVSWidgetManager {
		private string managerID;
		private bool okToShutDown = true;
		private IBMVSSummaryPageWidget summaryWidget;
		private IBMVSScriptOptionsWidget userScriptOptionsWidget;
		private IBMVSDB2SelectProjWidget db2ProjSelWidget;

		public string ManagerID {
			get { return managerID; }
			set { managerID = value; }
		}

		/// <summary>False while the last Finish or Cancel was refused; the host vetoes closing then.</summary>
		public bool OkToShutDown {
			get { return okToShutDown; }
			set { okToShutDown = value; }
		}

		protected IBMVSSummaryPageWidget SummaryWidget {
			get { return summaryWidget; }
			set { summaryWidget = value; }
		}

		public IBMVSScriptOptionsWidget UserScriptOptionsWidget {
			get { return userScriptOptionsWidget; }
			set { userScriptOptionsWidget = value; }
		}

		public IBMVSDB2SelectProjWidget DB2ProjSelWidget {
			get { return db2ProjSelWidget; }
			set { db2ProjSelWidget = value; }
		}

		public virtual void Initialize(string rootTag, string xml, Control parent, string managerId) {
			Initialize(rootTag, xml, parent, managerId, InDesignerMode);
		}

		/// <summary>
		/// Builds the model: a root element named by ConstructSelf with the object TYPE, the
		/// DATACONNECTION node taken from xml, the CONNECT_OPTS node, then the wizard's own nodes
		/// and widgets.
		/// </summary>
		/// <param name="xml">The host's connection XML</param>
		public virtual void Initialize(string rootTag, string xml, Control parent, string managerId, bool inDesignerMode) {
			XMLManagerRootTagName = rootTag;
			ManagerID = managerId;
			InDesignerMode = inDesignerMode;
			DataConnectionXML = xml;

			string rootName, objectType;
			ConstructSelf(out rootName, out objectType);
			MasterModelDOM = new XmlDocument();
			XmlElement root = MasterModelDOM.CreateElement(rootName);
			root.SetAttribute("TYPE", objectType);
			MasterModelDOM.AppendChild(root);
			ModelDOMXpath = "/" + rootName;

			XmlElement connection = MasterModelDOM.CreateElement("DATACONNECTION");
			if (xml != null && xml.Trim().Length != 0) {
				XmlDocument connDoc = new XmlDocument();
				connDoc.LoadXml(xml);
				connection.InnerXml = connDoc.DocumentElement.Name == "DATACONNECTION" ? connDoc.DocumentElement.InnerXml : connDoc.DocumentElement.OuterXml;
			}
			root.AppendChild(connection);
			string connectOpts = CacheElem.CONNECT_OPTS_TAG.ToString();
			root.AppendChild(MasterModelDOM.CreateElement(connectOpts));

			CreateXmlNodes(ModelDOMXpath);
			if (UserScriptOptionsWidget != null) {
				UserScriptOptionsWidget.Initialize(ModelDOMXpath + "/" + UserScriptOptionsWidget.XMLManagerRootTagName, this, null);
			}
			if (DB2ProjSelWidget != null) {
				DB2ProjSelWidget.Initialize(ModelDOMXpath + "/" + connectOpts, this, null);
			}
			if (SummaryWidget != null) {
				SummaryWidget.Initialize(ModelDOMXpath + "/SUMMARY", this, null);
			}
			InitializeWidget(this, ModelDOMXpath);
			ApplyLocalizedText();
			UpdatePageVisibility();
		}

		/// <summary>The root tag and the object TYPE of the model document.</summary>
		protected virtual void ConstructSelf(out string rootTagName, out string objectType) {
			rootTagName = XMLManagerRootTagName;
			objectType = ManagerID;
		}

		protected virtual void UpdatePageVisibility() {
		}

		public virtual void ApplyLocalizedText() {
		}

		/// <summary>Refills the summary page from the current values.</summary>
		public void UpdateSummary() {
			if (SummaryWidget == null) {
				return;
			}
			SummaryWidget.Clear();
			UpdateSummary(SummaryWidget);
		}

		public virtual bool IsOkToExit() {
			return Validation();
		}

		public virtual bool IsOkToCancel() {
			return true;
		}

		/// <summary>The script with a title and an object name, for "show generated code".</summary>
		protected virtual string GetGeneratedCode(out string title, out string objectName) {
			title = CNLS.loadString("GENERATED_CODE");
			objectName = ManagerID;
			return GetCode();
		}

		/// <summary>Shows the generated script in a read-only window.</summary>
		public void ShowGeneratedCode() {
			string title, objectName;
			string code = GetGeneratedCode(out title, out objectName);
			using (Form form = new Form()) {
				TextBox text = new TextBox();
				text.Multiline = true;
				text.ReadOnly = true;
				text.ScrollBars = ScrollBars.Both;
				text.Dock = DockStyle.Fill;
				text.Font = new Font(FontFamily.GenericMonospace, 9f);
				text.Text = code;
				form.Text = title + " - " + objectName;
				form.Size = new Size(600, 400);
				form.Controls.Add(text);
				form.ShowDialog(this);
			}
		}
	}
}
