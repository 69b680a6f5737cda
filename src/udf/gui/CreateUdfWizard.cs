/*
 * Hosts a single UdfWizard widget inside a wizard form and passes on its output. Each constructor
 * forwards its arguments to the base form and then builds the layout from resources.
 * ConfigureWidget binds the widget as the wizard, applies an optional two-entry name context,
 * starts on the project page and initializes the widget for UDFs. GetXml and GetCode fetch output
 * from the widget and, when the matching name is non-blank, also write it to a file through
 * NameUtilities.
 */
using System ;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.Utilities.Common;
using IBM.Data.Tools.GUI.Designers ;




namespace IBM.Data.Tools.db2vwiz.udf.gui
{
	/// <summary>
	/// Summary description for CreateUdfWizard.
	/// </summary>
	public class  CreateUdfWizard : WizardHostForm
	{
        /// <summary>
        /// This widget does all of the wizard work; InitializeComponent creates it and
        /// ConfigureWidget hands it to WizardHostForm.
        /// </summary>
        internal UdfWizard ibmvsdB2CreateUDFWidget1;
  	private System.ComponentModel.Container components = null;

		public CreateUdfWizard():base()
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
		}

  /// <summary>
  ///  Constructor used for displaying message files.
  /// </summary>
  /// <param name="fileName"></param>
  public CreateUdfWizard(string fileName) : base(fileName)
		{
      InitializeComponent();
    }

  public CreateUdfWizard(string fileName, bool isMessage) : base(fileName, isMessage)
		{
      InitializeComponent();
    }

  public CreateUdfWizard(string fileName, bool isMessage, object[] context) : base(fileName, isMessage, context)
		{
      InitializeComponent();
    }

  /// <summary>
        /// Overload Constructor for CreateUdfWizard.
        /// The table and schema names are passed on to the widget as its context.
        /// </summary>
		public CreateUdfWizard(string fileName, string tableName, string schemaName, bool isMessage):base(fileName, isMessage)
		{
			InitializeComponent();
            object[] value = { tableName,  schemaName};
            // The two names are stored in order, table first, in ExtraArgs rather than being
            // passed to the base constructor.
            this.ExtraArgs = value;
		}

  protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
  private void InitializeComponent() {
   System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CreateUdfWizard));
   this.ibmvsdB2CreateUDFWidget1 = new UdfWizard();
   this.SuspendLayout();
   //
   // ibmvsdB2CreateUDFWidget1
   //
   this.ibmvsdB2CreateUDFWidget1.AccessibleDescription = ((string)(resources.GetObject("ibmvsdB2CreateUDFWidget1.AccessibleDescription")));
   this.ibmvsdB2CreateUDFWidget1.AccessibleName = ((string)(resources.GetObject("ibmvsdB2CreateUDFWidget1.AccessibleName")));
   this.ibmvsdB2CreateUDFWidget1.ActiproWizardObject = null;
   this.ibmvsdB2CreateUDFWidget1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ibmvsdB2CreateUDFWidget1.Anchor")));
   this.ibmvsdB2CreateUDFWidget1.AutoScroll = ((bool)(resources.GetObject("ibmvsdB2CreateUDFWidget1.AutoScroll")));
   this.ibmvsdB2CreateUDFWidget1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ibmvsdB2CreateUDFWidget1.AutoScrollMargin")));
   this.ibmvsdB2CreateUDFWidget1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ibmvsdB2CreateUDFWidget1.AutoScrollMinSize")));
   this.ibmvsdB2CreateUDFWidget1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ibmvsdB2CreateUDFWidget1.BackgroundImage")));
   this.ibmvsdB2CreateUDFWidget1.CodeGenerator = null;
   this.ibmvsdB2CreateUDFWidget1.DataConnectionXML = null;
   this.ibmvsdB2CreateUDFWidget1.DB2ProjSelWidget = null;
   this.ibmvsdB2CreateUDFWidget1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ibmvsdB2CreateUDFWidget1.Dock")));
   this.ibmvsdB2CreateUDFWidget1.Enabled = ((bool)(resources.GetObject("ibmvsdB2CreateUDFWidget1.Enabled")));
   this.ibmvsdB2CreateUDFWidget1.Font = ((System.Drawing.Font)(resources.GetObject("ibmvsdB2CreateUDFWidget1.Font")));
   this.ibmvsdB2CreateUDFWidget1.HideDB2ProjSelPage = true;
   this.ibmvsdB2CreateUDFWidget1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ibmvsdB2CreateUDFWidget1.ImeMode")));
   this.ibmvsdB2CreateUDFWidget1.InDesignerMode = false;
   this.ibmvsdB2CreateUDFWidget1.Location = ((System.Drawing.Point)(resources.GetObject("ibmvsdB2CreateUDFWidget1.Location")));
   this.ibmvsdB2CreateUDFWidget1.MasterModelDOM = null;
   this.ibmvsdB2CreateUDFWidget1.ModelDOMXpath = null;
   this.ibmvsdB2CreateUDFWidget1.Name = "ibmvsdB2CreateUDFWidget1";
   this.ibmvsdB2CreateUDFWidget1.OkToShutDown = true;
   this.ibmvsdB2CreateUDFWidget1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ibmvsdB2CreateUDFWidget1.RightToLeft")));
   this.ibmvsdB2CreateUDFWidget1.Size = ((System.Drawing.Size)(resources.GetObject("ibmvsdB2CreateUDFWidget1.Size")));
   this.ibmvsdB2CreateUDFWidget1.TabIndex = ((int)(resources.GetObject("ibmvsdB2CreateUDFWidget1.TabIndex")));
   this.ibmvsdB2CreateUDFWidget1.UIManager = null;
   this.ibmvsdB2CreateUDFWidget1.UserScriptOptionsWidget = null;
   this.ibmvsdB2CreateUDFWidget1.Value = null;
   this.ibmvsdB2CreateUDFWidget1.Visible = ((bool)(resources.GetObject("ibmvsdB2CreateUDFWidget1.Visible")));
   this.ibmvsdB2CreateUDFWidget1.XMLManagerRootTagName = "";
   //
   // CreateUdfWizard
   //
   this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
   this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
   this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
   this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
   this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
   this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
   this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
   this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
   this.Controls.Add(this.ibmvsdB2CreateUDFWidget1);
   this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
   this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
   this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
   this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
   this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
   this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
   this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
   this.Name = "IBMVSDB2CreateUDFWizard";
   this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
   this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
   this.Text = resources.GetString("$this.Text");
   this.ResumeLayout(false);

  }
  protected override void ConfigureWidget(string fileName, bool isMessage, object[] context)
  {
   WizardWidget = ibmvsdB2CreateUDFWidget1 ;

   if (context != null)
   {
    // Only a context of exactly two entries is applied, the first as the function name and the
    // second as the specific name; other lengths are ignored. Each entry must be a string or null,
    // or the cast throws.
    switch (context.Length)
    {
     case 2 :
      ibmvsdB2CreateUDFWidget1.ProcedureName = (string)context[0];
      ibmvsdB2CreateUDFWidget1.SpecificName = (string)context[1];
      break;
    }
   }
   InitialPage = ibmvsdB2CreateUDFWidget1.ProjectPage ;
   ibmvsdB2CreateUDFWidget1.InitializeWizard("UDF",fileName,this,ObjectType.UDF.ToString(),false,isMessage);
   BaseTitle = CNLS.loadString("MAIN_UDF_WIZARD_TITLE") ;  
   
  }
 
  public override string GetXml()
  {
      // GetXML is called outside the try, so an exception from it reaches the caller instead of
      // the message box.
      string inputXml = ibmvsdB2CreateUDFWidget1.GetXML();
      
  try
            {
      // A null, empty or all-space ProcedureName skips the write, and the XML is still returned.
      if (ibmvsdB2CreateUDFWidget1.ProcedureName != null && ibmvsdB2CreateUDFWidget1.ProcedureName.Trim().Length > 0)
       NameUtilities.WriteToFile(ibmvsdB2CreateUDFWidget1.ProcedureName, inputXml);

      return inputXml;
     }
     catch (Exception ex)
     {
      // Only a failed write ends here, and the caller then gets null instead of the XML.
      System.Windows.Forms.MessageBox.Show (CNLS.loadString("ERR_XML_WRITE_FILE") + " - " + ex.Message, CNLS.loadString("ERR_BAD_FILE_WRITE"));
     }

   return null;
  }

  public override string GetCode()
  {
   string code = ibmvsdB2CreateUDFWidget1.GetCode();
   
   // Code is saved under SpecificName, not ProcedureName as in GetXml, and a write failure here is
   // not caught.
   if (ibmvsdB2CreateUDFWidget1.SpecificName != null && ibmvsdB2CreateUDFWidget1.SpecificName.Trim().Length > 0)
   	NameUtilities.WriteToFile(ibmvsdB2CreateUDFWidget1.SpecificName, code);
   
   return code ;
  }
}
}
