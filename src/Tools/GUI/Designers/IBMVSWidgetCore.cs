using System;
using System.Windows.Forms;
using System.Xml;

namespace IBM.Data.Tools.GUI.Designers {
	/// <summary>
	/// Base of every widget that keeps its settings in a node of the wizard's model document.
	/// The node is found by ModelDOMXpath in MasterModelDOM, which the UI manager shares with
	/// all its child widgets.
	/// </summary>
	public class IBMVSWidgetCore : System.Windows.Forms.UserControl {
		private XmlDocument masterModelDOM;
		private string modelDOMXpath;
		private IBMVSWidgetManager uiManager;
		private object widgetValue;
		private object userData;
		private bool inDesignerMode;
		private bool sectionlize;
		private Control collapseExpandButton;
		private bool expandInitially;

		public XmlDocument MasterModelDOM {
			get { return masterModelDOM; }
			set { masterModelDOM = value; }
		}

		public string ModelDOMXpath {
			get { return modelDOMXpath; }
			set { modelDOMXpath = value; }
		}

		public IBMVSWidgetManager UIManager {
			get { return uiManager; }
			set { uiManager = value; }
		}

		public object Value {
			get { return widgetValue; }
			set { widgetValue = value; }
		}

		protected object UserData {
			get { return userData; }
			set { userData = value; }
		}

		public bool InDesignerMode {
			get { return inDesignerMode; }
			set { inDesignerMode = value; }
		}

		/// <summary>Shows the widget as a section that CollapseExpandButton opens and closes.</summary>
		public bool Sectionlize {
			get { return sectionlize; }
			set { sectionlize = value; }
		}

		/// <summary>The button that opens and closes the section, when there is one.</summary>
		public Control CollapseExpandButton {
			get { return collapseExpandButton; }
			set { collapseExpandButton = value; }
		}

		/// <summary>Whether the section starts open.</summary>
		public bool ExpandInitially {
			get { return expandInitially; }
			set { expandInitially = value; }
		}

		/// <summary>
		/// Attaches a child widget to its manager's model: the widget's node is modelXPath in the
		/// manager's document, created when it is missing.
		/// </summary>
		public void Initialize(string modelXPath, IBMVSWidgetManager uiManager, object userData) {
			this.UIManager = uiManager;
			this.UserData = userData;
			this.MasterModelDOM = uiManager.MasterModelDOM;
			this.ModelDOMXpath = modelXPath;
			GetXMLNodeAbsolute();
			CreateXmlNodes(modelXPath);
			InitializeWidget(uiManager, modelXPath);
		}

		/// <summary>Creates the nodes that ToXML and FromXML read.</summary>
		protected virtual void CreateXmlNodes(string xpath) {
		}

		/// <summary>Sets up the widget once its model node exists.</summary>
		protected virtual void InitializeWidget(IBMVSWidgetManager uiManager, string modelXPath) {
		}

		/// <summary>Writes the widget's state into its model node.</summary>
		public virtual void ToXML() {
		}

		/// <summary>Loads the widget's state from its model node.</summary>
		public virtual void FromXML() {
		}

		/// <summary>Adds this widget's settings to the summary widget.</summary>
		public virtual void UpdateSummary(IBMVSWidgetCore summaryWidget) {
		}

		public virtual bool Validation() {
			return true;
		}

		/// <summary>Returns the whole model document as it stands; callers run ToXML first.</summary>
		public string GetXML() {
			if (MasterModelDOM == null) {
				return null;
			}
			return MasterModelDOM.OuterXml;
		}

		/// <summary>
		/// Loads a saved model into the same document instance, so that the child widgets keep
		/// theirs, and shows it.
		/// </summary>
		public void SetXML(string xml) {
			XmlDocument saved = new XmlDocument();
			saved.LoadXml(xml);
			if (MasterModelDOM == null) {
				MasterModelDOM = new XmlDocument();
			}
			MasterModelDOM.RemoveAll();
			MasterModelDOM.AppendChild(MasterModelDOM.ImportNode(saved.DocumentElement, true));
			FromXML();
		}

		/// <summary>
		/// Returns this widget's own node, creating the elements of ModelDOMXpath that are missing.
		/// </summary>
		protected XmlNode GetXMLNodeAbsolute() {
			if (MasterModelDOM == null || ModelDOMXpath == null) {
				return null;
			}
			XmlNode node = MasterModelDOM.SelectSingleNode(ModelDOMXpath);
			if (node != null) {
				return node;
			}
			XmlNode parent = MasterModelDOM;
			foreach (string step in ModelDOMXpath.Split(new char[] {'/'}, StringSplitOptions.RemoveEmptyEntries)) {
				node = parent.SelectSingleNode(step);
				if (node == null) {
					node = parent.AppendChild(MasterModelDOM.CreateElement(step));
				}
				parent = node;
			}
			return node;
		}

		/// <summary>Appends a new element under parent, or under this widget's node when parent is null.</summary>
		public XmlNode CreateAndAppendNode(string name, XmlNode parent) {
			if (parent == null) {
				parent = GetXMLNodeAbsolute();
			}
			return parent.AppendChild(MasterModelDOM.CreateElement(name));
		}

		protected XmlNode GetXmlNodeRelative(string relPath) {
			XmlNode root = GetXMLNodeAbsolute();
			if (root == null) {
				return null;
			}
			return root.SelectSingleNode(relPath);
		}

		protected string GetXmlNodeValueRelative(string relPath) {
			XmlNode node = GetXmlNodeRelative(relPath);
			if (node == null) {
				return null;
			}
			return node.InnerText;
		}

		protected void SetXmlNodeValueRelative(string relPath, string value) {
			XmlNode node = GetXmlNodeRelative(relPath);
			if (node == null) {
				node = CreateAndAppendNode(relPath, null);
			}
			node.InnerText = value == null ? "" : value;
		}
	}
}
