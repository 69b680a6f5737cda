/*
 * Hosts a trigger wizard widget, docked to fill a 602 by 448 form, for the base WizardHostForm.
 * InitializeComponent gives the widget the root tag TRIGGER_WIZ_DESC, the same key ConfigureWidget
 * passes to InitializeWizard. ConfigureWidget registers the widget as WizardWidget, can copy a
 * table or view name and a schema from a two-element value array, and initializes it with no
 * initial page.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;




using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.db2vwiz.gui;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vwiz.trigger.gui

{
	public class CreateTriggerWizard : WizardHostForm
	{
	/// <summary>
	/// A public field; ConfigureWidget writes its activeTableView and activeSchema before
	/// initializing it.
	/// </summary>
	public TriggerWizardManager TriggerWidget;
			/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		public CreateTriggerWizard()
		{
		InitializeComponent();
		}


		public CreateTriggerWizard(string widgetKey, bool designMode, string paramName, string tableName) : base(widgetKey, designMode)
		{
		InitializeComponent();
		// Same order as the stored-procedure wizard: parameter name first, table name second.
		object[] paramArray = { paramName, tableName };
		base.ExtraArgs = paramArray;
		}

		public CreateTriggerWizard(string widgetKey) : base(widgetKey) 
		{ 
		InitializeComponent(); 
		}

		public CreateTriggerWizard(string widgetKey, bool designMode) : base(widgetKey, designMode)
		{
		InitializeComponent();
		}

		public CreateTriggerWizard(string widgetKey, bool designMode, object[] valueArr) : base(widgetKey, designMode, valueArr)
		{
		InitializeComponent();
		}

		#region happy code cleaning.

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
		if( disposing )
		{
			if(components != null)
			{
			components.Dispose();
			}
		}
		base.Dispose( disposing );
		}
		#endregion

   
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		this.TriggerWidget = new TriggerWizardManager();
		this.SuspendLayout();
		// 
		// TriggerWidget
		// 
		this.TriggerWidget.CloseWindow = true;
		((IBMVSWidgetManager)(this.TriggerWidget)).CodeGenerator = null;
		((IBMVSWidgetManager)(this.TriggerWidget)).DataConnectionXML = null;
		this.TriggerWidget.DB2ProjSelWidget = null;
		this.TriggerWidget.Dock = System.Windows.Forms.DockStyle.Fill;
		this.TriggerWidget.HideDB2ProjSelPage = true;
		this.TriggerWidget.InDesignerMode = false;
		((IBMVSWidgetCore)(this.TriggerWidget)).MasterModelDOM = null;
		((IBMVSWidgetCore)(this.TriggerWidget)).ModelDOMXpath = null;
		this.TriggerWidget.Name = "ibmvsCreateTriggerWidget1";
		this.TriggerWidget.Size = new System.Drawing.Size(602, 448);
		this.TriggerWidget.TabIndex = 0;
		((IBMVSWidgetCore)(this.TriggerWidget)).UIManager = null;
		this.TriggerWidget.UserScriptOptionsWidget = null;
		((IBMVSWidgetCore)(this.TriggerWidget)).Value = null;
		((IBMVSWidgetManager)(this.TriggerWidget)).XMLManagerRootTagName = "TRIGGER_WIZ_DESC";
		// 
		// CreateTriggerWizard
		// 
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.ClientSize = new System.Drawing.Size(602, 448);
		this.Controls.AddRange(new System.Windows.Forms.Control[] {
																	  this.TriggerWidget});
		this.Name = "IBMVSDB2TriggerWizard";
		this.Text = "IBMVSDB2CreateTableWizard";
		this.ResumeLayout(false);

		}
		#endregion

		#region Overridden Methods

		protected override void ConfigureWidget(string widgetKey, bool designMode, object[] valueArr)
		{
			WizardWidget = TriggerWidget;

			if(null != valueArr)
			{
				// Element 0 becomes activeTableView and element 1 activeSchema. A null array or
				// any other length sets neither, and a non-string element makes the cast throw.
				if(valueArr.Length == 2)
				{
				this.TriggerWidget.activeTableView = (string)valueArr[0];
				this.TriggerWidget.activeSchema = (string)valueArr[1];
				}
		
			}
			// No initial page is given, unlike the stored-procedure wizard, which starts at its
			// project page.
			InitialPage = null;
			TriggerWidget.InitializeWizard("TRIGGER_WIZ_DESC", widgetKey, (System.Windows.Forms.Control) this, "TRIGGER", false, designMode);
			BaseTitle = CNLS.loadString("TRIGGER_WIZ_TITLE");
		}

		#endregion
	}
}
