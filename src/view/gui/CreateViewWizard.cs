using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;



using System.Xml.XPath;

using System.Collections.Generic;

using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vwiz.view.gui 

{
	/// <summary>
	/// Hosts a create-view wizard widget in a fixed, centred dialog with no control box and no
	/// taskbar entry. ConfigureWidget registers the widget as WizardWidget, initializes it with the
	/// VIEW_WIZ_DESC key and the VIEW object type name, then sets a localized title.
	/// </summary>
	public class CreateViewWizard : WizardHostForm
	{
		private CreateViewWidget ibmvsWizViewWidget;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CreateViewWizard()
		{
		InitializeComponent();
		}

		public CreateViewWizard(string widgetKey) : base(widgetKey) 
		{ 
		InitializeComponent(); 
		}

		public CreateViewWizard(string widgetKey, bool designMode) : base(widgetKey, designMode)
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
		this.ibmvsWizViewWidget = new CreateViewWidget();
		this.SuspendLayout();
		// 
		// ibmvsWizViewWidget
		// 
		((IBMVSWidgetManager)(this.ibmvsWizViewWidget)).CodeGenerator = null;
		((IBMVSWidgetManager)(this.ibmvsWizViewWidget)).DataConnectionXML = null;
		this.ibmvsWizViewWidget.DB2ProjSelWidget = null;
		this.ibmvsWizViewWidget.Dock = System.Windows.Forms.DockStyle.Fill;
		this.ibmvsWizViewWidget.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.ibmvsWizViewWidget.HideDB2ProjSelPage = true;
		this.ibmvsWizViewWidget.InDesignerMode = false;
		((IBMVSWidgetCore)(this.ibmvsWizViewWidget)).MasterModelDOM = null;
		((IBMVSWidgetCore)(this.ibmvsWizViewWidget)).ModelDOMXpath = null;
		this.ibmvsWizViewWidget.Name = "ibmvsWizViewWidget";
		this.ibmvsWizViewWidget.Size = new System.Drawing.Size(634, 405);
		this.ibmvsWizViewWidget.TabIndex = 0;
		((IBMVSWidgetCore)(this.ibmvsWizViewWidget)).UIManager = null;
		this.ibmvsWizViewWidget.UserScriptOptionsWidget = null;
		((IBMVSWidgetCore)(this.ibmvsWizViewWidget)).Value = null;
		((IBMVSWidgetManager)(this.ibmvsWizViewWidget)).XMLManagerRootTagName = "IBM_VS_WIZARD_UI_MANAGER";
		// 
		// CreateViewWizard
		// 
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.ClientSize = new System.Drawing.Size(634, 405);
		this.ControlBox = false;
		this.Controls.AddRange(new System.Windows.Forms.Control[] {
																	  this.ibmvsWizViewWidget});
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Name = "IBMVSDB2ViewWizard";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "DB2 Create View Wizard";
		this.ResumeLayout(false);

		}
		#endregion


		#region Methods to be over-ridden for this wizard be different.

		/// <summary>
		/// The value array is ignored, so no names are filled in beforehand, unlike the other two
		/// wizards; no constructor here takes such an array either.
		/// </summary>
		protected override void ConfigureWidget(string widgetKey, bool designMode, object[] valueArr)
		{
		WizardWidget = ibmvsWizViewWidget; ;

			InitialPage = null; 
		// ObjectType.VIEW.ToString() gives the enum member name as the object-type string. The
		// root tag set in InitializeComponent, IBM_VS_WIZARD_UI_MANAGER, differs from the key
		// passed here.
		ibmvsWizViewWidget.InitializeWizard("VIEW_WIZ_DESC", widgetKey, (System.Windows.Forms.Control) this, 
			((ObjectType.VIEW).ToString()), false, designMode);
		BaseTitle = CNLS.loadString("VIEW_WIZ_TITLE");
		}
		#endregion
	}
}
