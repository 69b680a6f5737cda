/*
 * Hosts a create-table wizard widget in a fixed, centered dialog with no control box.
 * InitializeComponent builds the widget and docks it to fill the form. ConfigureWidget then makes
 * it the host's widget and initializes it from the supplied XML.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.Utilities.Common;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.db2vmdlx;
using IBM.Data.Tools.db2vcmui.gui;

namespace IBM.Data.Tools.db2vwiz.ctable.gui
{
	public class CreateTableWizard2 : WizardHostForm
	{
		private CreateTableWizard createTableWizard;
		private System.ComponentModel.Container components;

		public CreateTableWizard2() {
			InitializeComponent();
		}
		public CreateTableWizard2(string xml) : base(xml) {
			InitializeComponent();
		}
		public CreateTableWizard2(string xml, bool option) : base(xml, option) {
			InitializeComponent();
		}

		/// <summary>
		/// Relies on createTableWizard already existing. It passes the root tag, the XML, this form
		/// as host, and the text of CacheElem.NONE.
		/// </summary>
		protected override void ConfigureWidget(string xml, bool option, object[] args) {
			WizardWidget = createTableWizard;
			InitialPage = null;
			createTableWizard.InitializeWizard("TABLE_WIZARD_XML_ROOT", xml, this, CacheElem.NONE.ToString(), false, option);
			BaseTitle = CNLS.loadString("TABLE_WIZ_TITLEBAR");
		}

		protected override void Dispose(bool disposing) {
			if ( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CreateTableWizard2));
			createTableWizard = new CreateTableWizard();
			SuspendLayout();
			// 
			// ibmvsdB2CreateTableWizWidget1
			// 
			((IBMVSWidgetManager) createTableWizard).CodeGenerator = null;
			((IBMVSWidgetManager) createTableWizard).DataConnectionXML = null;
			createTableWizard.DB2ProjSelWidget = null;
			createTableWizard.Dock = DockStyle.Fill;
			createTableWizard.HideDB2ProjSelPage = true;
			createTableWizard.InDesignerMode = false;
			((IBMVSWidgetCore) createTableWizard).MasterModelDOM = null;
			((IBMVSWidgetCore) createTableWizard).ModelDOMXpath = null;
			createTableWizard.Name = "ibmvsdB2CreateTableWizWidget1";
			createTableWizard.Size = new System.Drawing.Size(666, 448);
			createTableWizard.TabIndex = 0;
			((IBMVSWidgetCore) createTableWizard).UIManager = null;
			createTableWizard.UserScriptOptionsWidget = null;
			((IBMVSWidgetCore) createTableWizard).Value = null;
			((IBMVSWidgetManager) createTableWizard).XMLManagerRootTagName = "IBM_VS_WIZARD_UI_MANAGER";
			// 
			// IBMVSDB2CreateTableWizard
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(666, 448);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
              createTableWizard});
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = ((Icon) (resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "IBMVSDB2CreateTableWizard";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "IBMVSDB2CreateTableWizard";
			this.ResumeLayout(false);

		}
	}
}
