/*
 * A fixed-size, dialog-style form that hosts a create-index wizard widget filling its client area.
 * Each constructor builds that widget through InitializeComponent. ConfigureWidget, an override of
 * the host base, hands the widget to the base, optionally sets table and schema names, and
 * initializes it with index resource keys and a localized title.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vwiz.cindx.gui
{
	public class CreateIndexWizard : WizardHostForm
	{
		public CreateIndexWizardWidget		ContentWidget = null;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public CreateIndexWizard() : base()
		{
			InitializeComponent();
		}

		public CreateIndexWizard(String name, bool designerMode, String tableName,	String	schemaName) : base(name, designerMode)
		{
			InitializeComponent();
			// Table comes first and schema second, the same order ConfigureWidget reads from args.
			ExtraArgs	=	new	object[2] {tableName,	schemaName};
		}

		public CreateIndexWizard(String name) : base(name)
		{
			InitializeComponent();
		}

		public CreateIndexWizard(String name, bool designerMode) : base(name, designerMode)
		{
			InitializeComponent();
		}

		public CreateIndexWizard(String name, bool designerMode, object[] args) : base(name, designerMode, args)
		{
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.ContentWidget = new CreateIndexWizardWidget();
			this.SuspendLayout();
			this.ContentWidget.CodeGenerator = null;
			this.ContentWidget.DataConnectionXML = null;
			this.ContentWidget.DB2ProjSelWidget = null;
			this.ContentWidget.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ContentWidget.HideDB2ProjSelPage = true;
			this.ContentWidget.InDesignerMode = false;
			this.ContentWidget.MasterModelDOM = null;
			this.ContentWidget.ModelDOMXpath = null;
			this.ContentWidget.Name = "ibmvsdB2CreateIndexWizWidget1";
			this.ContentWidget.Size = new System.Drawing.Size(602, 424);
			this.ContentWidget.TabIndex = 0;
			this.ContentWidget.UIManager = null;
			this.ContentWidget.UserScriptOptionsWidget = null;
			this.ContentWidget.Value = null;
			this.ContentWidget.XMLManagerRootTagName = "IBM_VS_WIZARD_UI_MANAGER";
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(602, 424);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.ContentWidget});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "IBMVSDB2CreateIndexWizard";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "IBMVSDB2CreateTableWizard";
			this.ResumeLayout(false);
		}
		
		protected override void	ConfigureWidget(String name,	bool designerMode,	object[] args)
		{
			WizardWidget = ContentWidget;
			// Any other length, or null, leaves the widget's names unset; each non-null element
			// must be a string or the cast throws.
			if (args	!=	null &&	args.Length == 2)
			{
				ContentWidget.TableName	=	(string)args[0];
				ContentWidget.SchemaName = (string)args[1];
			}

			InitialPage = null;
			ContentWidget.Initialize("INDX_WIZ_DESC", name, this, "INDEX");
			BaseTitle = CNLS.loadString("INDX_WIZ_TITLEBAR");
		}
	}
}
