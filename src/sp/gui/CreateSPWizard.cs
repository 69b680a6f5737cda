/*
 * Hosts a DB2 stored-procedure wizard widget in a form derived from WizardHostForm, with its
 * layout and text read from resources by InitializeComponent. Every constructor runs
 * InitializeComponent, and the one taking a parameter name and a table name also stores them in
 * ExtraArgs. ConfigureWidget registers the widget as WizardWidget, copies a two-element value
 * array into the procedure and specific names, starts at the project page and initializes the
 * widget. GetXml and GetCode both fetch output from the widget and, when the matching name is
 * non-blank, also write it to a file through NameUtilities.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;
using IBM.Data.Tools;


using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.Utilities.Common;

using IBM.Data.Tools.db2vwiz;
using IBM.Data.Tools.db2vcmui.gui;

using IBM.Data.Tools.db2vcmui.nongui.utilities;

namespace IBM.Data.Tools.db2vwiz.sp.gui
{
	public class CreateSPWizard : WizardHostForm 
	{ 

		#region Variables, Constructors

		/// <summary>
		/// ConfigureWidget, GetXml and GetCode all work through this widget, which
		/// InitializeComponent creates.
		/// </summary>
		DB2CreateSpWidget ibmvsdB2CreateSPWidget1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null; 
   

		public CreateSPWizard()
		{
		InitializeComponent();
		}
    
		public CreateSPWizard(string widgetKey) : base(widgetKey) 
		{ 
		InitializeComponent(); 
		}

		public CreateSPWizard(string widgetKey, bool designMode) : base(widgetKey, designMode)
		{
		InitializeComponent();
		}


		public CreateSPWizard(string widgetKey, bool designMode, object[] valueArr) : base(widgetKey, designMode, valueArr)
		{
		InitializeComponent();
		}

		public CreateSPWizard(string widgetKey, string paramName, string tableName, bool designMode) : base( widgetKey, designMode)
		{
		InitializeComponent();
		// The two names are stored in a fixed order, parameter name first and table name second.
		object[] paramArray = { paramName, tableName };
		base.ExtraArgs = paramArray;
		} 
		#endregion Variables, Constructors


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

		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CreateSPWizard));
		this.ibmvsdB2CreateSPWidget1 = new DB2CreateSpWidget();
		this.SuspendLayout();
		// 
		// ibmvsdB2CreateSPWidget1
		// 
		((System.Windows.Forms.Control)(this.ibmvsdB2CreateSPWidget1)).AccessibleDescription = ((string)(resources.GetObject("ibmvsdB2CreateSPWidget1.AccessibleDescription")));
		((System.Windows.Forms.Control)(this.ibmvsdB2CreateSPWidget1)).AccessibleName = ((string)(resources.GetObject("ibmvsdB2CreateSPWidget1.AccessibleName")));
		((DB2WizardUIManager)(this.ibmvsdB2CreateSPWidget1)).ActiproWizardObject = null;
		((System.Windows.Forms.Control)(this.ibmvsdB2CreateSPWidget1)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ibmvsdB2CreateSPWidget1.Anchor")));
		((System.Windows.Forms.ScrollableControl)(this.ibmvsdB2CreateSPWidget1)).AutoScroll = ((bool)(resources.GetObject("ibmvsdB2CreateSPWidget1.AutoScroll")));
		((System.Windows.Forms.ScrollableControl)(this.ibmvsdB2CreateSPWidget1)).AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ibmvsdB2CreateSPWidget1.AutoScrollMargin")));
		((System.Windows.Forms.ScrollableControl)(this.ibmvsdB2CreateSPWidget1)).AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ibmvsdB2CreateSPWidget1.AutoScrollMinSize")));
		((System.Windows.Forms.Control)(this.ibmvsdB2CreateSPWidget1)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ibmvsdB2CreateSPWidget1.BackgroundImage")));
		((IBMVSWidgetManager)(this.ibmvsdB2CreateSPWidget1)).CodeGenerator = null;
		((IBMVSWidgetManager)(this.ibmvsdB2CreateSPWidget1)).DataConnectionXML = null;
		this.ibmvsdB2CreateSPWidget1.DB2ProjSelWidget = null;
		((System.Windows.Forms.Control)(this.ibmvsdB2CreateSPWidget1)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ibmvsdB2CreateSPWidget1.Dock")));
		((System.Windows.Forms.Control)(this.ibmvsdB2CreateSPWidget1)).Enabled = ((bool)(resources.GetObject("ibmvsdB2CreateSPWidget1.Enabled")));
		((System.Windows.Forms.Control)(this.ibmvsdB2CreateSPWidget1)).Font = ((System.Drawing.Font)(resources.GetObject("ibmvsdB2CreateSPWidget1.Font")));
		((DB2WizardUIManager)(this.ibmvsdB2CreateSPWidget1)).HideDB2ProjSelPage = true;
		((System.Windows.Forms.Control)(this.ibmvsdB2CreateSPWidget1)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ibmvsdB2CreateSPWidget1.ImeMode")));
		this.ibmvsdB2CreateSPWidget1.InDesignerMode = false;
		((System.Windows.Forms.Control)(this.ibmvsdB2CreateSPWidget1)).Location = ((System.Drawing.Point)(resources.GetObject("ibmvsdB2CreateSPWidget1.Location")));
		((IBMVSWidgetCore)(this.ibmvsdB2CreateSPWidget1)).MasterModelDOM = null;
		((IBMVSWidgetCore)(this.ibmvsdB2CreateSPWidget1)).ModelDOMXpath = null;
		((System.Windows.Forms.Control)(this.ibmvsdB2CreateSPWidget1)).Name = "ibmvsdB2CreateSPWidget1";
		this.ibmvsdB2CreateSPWidget1.OkToShutDown = true;
		((System.Windows.Forms.Control)(this.ibmvsdB2CreateSPWidget1)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ibmvsdB2CreateSPWidget1.RightToLeft")));
		((System.Windows.Forms.Control)(this.ibmvsdB2CreateSPWidget1)).Size = ((System.Drawing.Size)(resources.GetObject("ibmvsdB2CreateSPWidget1.Size")));
		((System.Windows.Forms.Control)(this.ibmvsdB2CreateSPWidget1)).TabIndex = ((int)(resources.GetObject("ibmvsdB2CreateSPWidget1.TabIndex")));
		((IBMVSWidgetCore)(this.ibmvsdB2CreateSPWidget1)).UIManager = null;
		this.ibmvsdB2CreateSPWidget1.UserScriptOptionsWidget = null;
		((IBMVSWidgetCore)(this.ibmvsdB2CreateSPWidget1)).Value = null;
		((System.Windows.Forms.Control)(this.ibmvsdB2CreateSPWidget1)).Visible = ((bool)(resources.GetObject("ibmvsdB2CreateSPWidget1.Visible")));
		((IBMVSWidgetManager)(this.ibmvsdB2CreateSPWidget1)).XMLManagerRootTagName = "";
		// 
		// CreateSPWizard
		// 
		this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
		this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
		this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
		this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
		this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
		this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
		this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
		this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
		this.Controls.Add(this.ibmvsdB2CreateSPWidget1);
		this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
		this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
		this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
		this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
		this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
		this.Name = "IBMVSDB2CreateSPWizard";
		this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
		this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
		this.Text = resources.GetString("$this.Text");
		this.ResumeLayout(false);

		}
		#endregion
    
		#region Overridden Methods

		protected override void ConfigureWidget(string widgetKey, bool designMode, object[] valueArr)
		{
		WizardWidget = ibmvsdB2CreateSPWidget1;

		// A null array, or one whose length is not exactly 2, leaves both names unchanged; a
		// three-element array sets neither. Elements must be strings or null, or the casts throw
		// InvalidCastException.
		if(null != valueArr)
		{
			if(valueArr.Length == 2)
			{
			// The names are set before InitializeWizard is called, so they are already on the
			// widget when it runs.
			this.ibmvsdB2CreateSPWidget1.ProcedureName = (string)valueArr[0];
			this.ibmvsdB2CreateSPWidget1.SpecificName = (string)valueArr[1];
			}
		
		}
		// This wizard starts at the widget's project page, while the trigger and view wizards pass
		// null.
		InitialPage = ibmvsdB2CreateSPWidget1.ProjectPage;
		ibmvsdB2CreateSPWidget1.InitializeWizard("SP", widgetKey, (System.Windows.Forms.Control) this, "SP", false, designMode);
		BaseTitle = CNLS.loadString("MAIN_SP_WIZARD_TITLE");
		}
	
		public override string GetXml()
		{
		string xml = ((IBMVSWidgetCore)ibmvsdB2CreateSPWidget1).GetXML();

		// Only the file write is guarded, so an exception from GetXML above still reaches the
		// caller. A failed write shows a message box and returns null instead of the XML, and
		// callers have to handle that null.
		try
		{
			if(ibmvsdB2CreateSPWidget1.ProcedureName != null && ibmvsdB2CreateSPWidget1.ProcedureName.Trim().Length != 0)
			{
			NameUtilities.WriteToFile(ibmvsdB2CreateSPWidget1.ProcedureName, xml);
			}

		}
		catch (System.Exception e)
		{
		// The message is the localized error text, a hyphen, then the exception's own message.
		System.Windows.Forms.MessageBox.Show(CNLS.loadString("ERR_XML_WRITE_FILE") + " - " + e.Message , CNLS.loadString("ERR_BAD_FILE_WRITE"));
		return null;
		}
		return xml;
		}

		#endregion

		#region extras

		/// <summary>
		/// Unlike GetXml, write errors are not caught here and reach the caller. A blank
		/// specific name skips the file.
		/// </summary>
		public override string GetCode()
		{
		string code = ibmvsdB2CreateSPWidget1.GetCode();

		if((ibmvsdB2CreateSPWidget1.SpecificName != null) && (ibmvsdB2CreateSPWidget1.SpecificName.Trim().Length != 0))
		{
			NameUtilities.WriteToFile(ibmvsdB2CreateSPWidget1.SpecificName, code);
		}

		return code;
		}

		#endregion
	}

}
