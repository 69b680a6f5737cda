/*
 * Builds and runs a multi-page wizard that collects the settings for a new DB2 view: schema, name,
 * comment, check option, the SQL body, script options and project selection. The constructor lays
 * out the controls and names this manager's XML section. The overridden hooks then create the XML
 * nodes, set up the script generator and SQL editor, apply localized text, and copy values between
 * the controls and those nodes in ToXML and FromXML. IsOkToExit gates Finish: it validates the
 * required fields, collects their messages in the shared sb string, and sends the user back to the
 * first failing page. A static counter shared by every instance numbers the suggested default view
 * names.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
 
using System.Resources;

using ActiproSoftware.Wizard;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.db2vcmui.gutilities;
using IBM.Data.Tools.db2vcnui;
using IBM.Data.Tools.db2vcxml;
using Designer = IBM.Data.Tools.GUI.Designers;
using System.Drawing;
 
using IBM.Data.Tools.Utilities.Common;
 
using DB2 = IBM.Data.DB2;

namespace IBM.Data.Tools.db2vwiz.view.gui
{
  public class CreateViewWidget : IBM.Data.Tools.db2vwiz.DB2WizardUIManager
  {
    /// <summary>
    /// Suffix added to the suggested default view name, shared by all wizard instances. It starts
    /// at 1 and rises only after a successful Finish check, so the next wizard opened suggests the
    /// default name followed by 2.
    /// </summary>
    private static int s_viewstNameSuffixId = 1;
    /// <summary>
    /// Localized default view name loaded in InitWidgetValues; when it is null or blank, no name is
    /// prefilled.
    /// </summary>
    private string defaultViewName;
    protected System.Windows.Forms.HelpProvider helpProvider;
    private ActiproSoftware.Wizard.WizardWelcomePage welcomePage;
    private System.Windows.Forms.Label welcomePageDescription;
    private System.Windows.Forms.Label welcomePageTitleLabel;
    private ActiproSoftware.Wizard.WizardPage identificationPage;
    private IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox dB2SchemaConnComboBox;
    private System.Windows.Forms.Label schemaLabel;
    private System.Windows.Forms.TextBox commentTextBox;
    private System.Windows.Forms.TextBox viewNameTextBox;
    private System.Windows.Forms.Label commentLabel;
    private System.Windows.Forms.Label viewNameLabel;
    private ActiproSoftware.Wizard.WizardPage contentPage;
    private System.Windows.Forms.Button clearButton;
    private System.Windows.Forms.Label SQLStLabel;
    private ActiproSoftware.Wizard.WizardPage scriptOptionsPage;
    private IBM.Data.Tools.db2vcmui.gui.IBMVSScriptOptionsWidget wizScriptOptionsPage;
    private ActiproSoftware.Wizard.WizardPage projectSelectionPage;
    private IBM.Data.Tools.db2vcmui.gui.IBMVSDB2SelectProjWidget ibmvsdB2SelectProjWidget;
    private ActiproSoftware.Wizard.WizardPage summaryPage;
    private IBM.Data.Tools.db2vcmui.gui.IBMVSSummaryPageWidget summaryPageWidget;
    private ActiproSoftware.Wizard.Wizard mainPage;
    private System.Windows.Forms.Label checkOptionsLabel;
    private System.Windows.Forms.ComboBox checkOptionscomboBox;
    private IBM.Data.Tools.db2vcmui.gui.IBMVSSQLEditor sqlStEditor;
    private System.Windows.Forms.Label welcomePageFooterLabel;
    private System.Windows.Forms.Button ValidateBtn;
    private System.ComponentModel.Container components;
    /// <summary>
    /// Error text built by VerifyViewNameNChk and VerifySQLstmtSet, shown by OkToPressFinish and
    /// then reset to empty.
    /// </summary>
    private string sb = "";

    //constructor
    public CreateViewWidget()
    {
      // Must run first, because every later step reads or writes the controls it creates.
      InitializeComponent();

      // Root tag and manager ID identify this wizard's XML section and object type to the base
      // manager.
      XMLManagerRootTagName = "VIEW_WIZ_DESC";
      ManagerID = ObjectType.VIEW.ToString();
    }

    //overloaded dispose
    protected override void Dispose(bool disposing)
    {
      // Managed components are released only on explicit disposal, not on the finalizer path; the
      // base class then disposes the rest.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Create the wizard pages

    /// <summary>
    /// Creates six pages whose order in Pages.AddRange sets the navigation order: welcome,
    /// identification, content, script options, project selection, summary. The ManagerState values
    /// 1, 2 and 3 used in OkToPressFinish match the positions of the identification, content and
    /// script options pages. Layout is suspended on every container until all properties are set,
    /// then resumed at the end.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CreateViewWidget));
      this.welcomePage = new ActiproSoftware.Wizard.WizardWelcomePage();
      this.welcomePageFooterLabel = new System.Windows.Forms.Label();
      this.welcomePageDescription = new System.Windows.Forms.Label();
      this.welcomePageTitleLabel = new System.Windows.Forms.Label();
      this.identificationPage = new ActiproSoftware.Wizard.WizardPage();
      this.checkOptionscomboBox = new System.Windows.Forms.ComboBox();
      this.checkOptionsLabel = new System.Windows.Forms.Label();
      this.dB2SchemaConnComboBox = new IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox();
      this.schemaLabel = new System.Windows.Forms.Label();
      this.commentTextBox = new System.Windows.Forms.TextBox();
      this.viewNameTextBox = new System.Windows.Forms.TextBox();
      this.commentLabel = new System.Windows.Forms.Label();
      this.viewNameLabel = new System.Windows.Forms.Label();
      this.contentPage = new ActiproSoftware.Wizard.WizardPage();
      this.ValidateBtn = new System.Windows.Forms.Button();
      this.sqlStEditor = new IBM.Data.Tools.db2vcmui.gui.IBMVSSQLEditor();
      this.clearButton = new System.Windows.Forms.Button();
      this.SQLStLabel = new System.Windows.Forms.Label();
      this.scriptOptionsPage = new ActiproSoftware.Wizard.WizardPage();
      this.wizScriptOptionsPage = new IBM.Data.Tools.db2vcmui.gui.IBMVSScriptOptionsWidget();
      this.projectSelectionPage = new ActiproSoftware.Wizard.WizardPage();
      this.ibmvsdB2SelectProjWidget = new IBM.Data.Tools.db2vcmui.gui.IBMVSDB2SelectProjWidget();
      this.summaryPage = new ActiproSoftware.Wizard.WizardPage();
      this.summaryPageWidget = new IBM.Data.Tools.db2vcmui.gui.IBMVSSummaryPageWidget();
      this.mainPage = new ActiproSoftware.Wizard.Wizard();
      this.welcomePage.SuspendLayout();
      this.identificationPage.SuspendLayout();
      this.contentPage.SuspendLayout();
      this.scriptOptionsPage.SuspendLayout();
      this.projectSelectionPage.SuspendLayout();
      this.summaryPage.SuspendLayout();
      this.mainPage.SuspendLayout();
      this.SuspendLayout();
      // 
      // welcomePage
      // 
      this.welcomePage.BackColor = System.Drawing.SystemColors.Window;
      this.welcomePage.Controls.Add(this.welcomePageFooterLabel);
      this.welcomePage.Controls.Add(this.welcomePageDescription);
      this.welcomePage.Controls.Add(this.welcomePageTitleLabel);
      this.welcomePage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.welcomePage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
      this.welcomePage.HelpButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
      this.welcomePage.IsInteriorPage = false;
      this.welcomePage.Location = new System.Drawing.Point(0, 0);
      this.welcomePage.Name = "welcomePage";
      this.welcomePage.PageCaption = "";
      this.welcomePage.PageDescription = "";
      this.welcomePage.PageTitleBarText = "Create View Wizard";
      this.welcomePage.Size = new System.Drawing.Size(632, 378);
      this.welcomePage.TabIndex = 13;
      this.welcomePage.WatermarkImage = ((System.Drawing.Image)(resources.GetObject("welcomePage.WatermarkImage")));
      this.welcomePage.WatermarkImageLocation = new System.Drawing.Point(0, 0);
      this.welcomePage.WatermarkImageSize = new System.Drawing.Size(165, 405);
      this.welcomePage.HelpButtonClick += new System.EventHandler(this.OnWizardHelpButtonClick);
      // 
      // welcomePageFooterLabel
      // 
      this.welcomePageFooterLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.welcomePageFooterLabel.AutoSize = true;
      this.welcomePageFooterLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.welcomePageFooterLabel.Location = new System.Drawing.Point(161, 344);
      this.welcomePageFooterLabel.Name = "welcomePageFooterLabel";
      this.welcomePageFooterLabel.Size = new System.Drawing.Size(121, 16);
      this.welcomePageFooterLabel.TabIndex = 3;
      this.welcomePageFooterLabel.Text = "To continue, click Next.";
      this.welcomePageFooterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // welcomePageDescription
      // 
      this.welcomePageDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.welcomePageDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.welcomePageDescription.Location = new System.Drawing.Point(161, 83);
      this.welcomePageDescription.Name = "welcomePageDescription";
      this.welcomePageDescription.Size = new System.Drawing.Size(350, 213);
      this.welcomePageDescription.TabIndex = 1;
      this.welcomePageDescription.Text = "This wizard will help you create a view in a DB2 database";
      // 
      // welcomePageTitleLabel
      // 
      this.welcomePageTitleLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
      this.welcomePageTitleLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.welcomePageTitleLabel.Location = new System.Drawing.Point(161, 12);
      this.welcomePageTitleLabel.Name = "welcomePageTitleLabel";
      this.welcomePageTitleLabel.Size = new System.Drawing.Size(512, 55);
      this.welcomePageTitleLabel.TabIndex = 0;
      this.welcomePageTitleLabel.Text = "Welcome to the Create View wizard";
      // 
      // identificationPage
      // 
      this.identificationPage.Controls.Add(this.checkOptionscomboBox);
      this.identificationPage.Controls.Add(this.checkOptionsLabel);
      this.identificationPage.Controls.Add(this.dB2SchemaConnComboBox);
      this.identificationPage.Controls.Add(this.schemaLabel);
      this.identificationPage.Controls.Add(this.commentTextBox);
      this.identificationPage.Controls.Add(this.viewNameTextBox);
      this.identificationPage.Controls.Add(this.commentLabel);
      this.identificationPage.Controls.Add(this.viewNameLabel);
      this.identificationPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
      this.identificationPage.Location = new System.Drawing.Point(17, 82);
      this.identificationPage.Name = "identificationPage";
      this.identificationPage.PageCaption = "View Identification";
      this.identificationPage.PageDescription = "Enter basic parameters for the view.";
      this.identificationPage.PageTitleBarText = "View Identification";
      this.identificationPage.Size = new System.Drawing.Size(598, 275);
      this.identificationPage.TabIndex = 14;
      this.identificationPage.Visible = false;
      this.identificationPage.HelpButtonClick += new System.EventHandler(this.OnWizardHelpButtonClick);
      // 
      // checkOptionscomboBox
      //
      this.checkOptionscomboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.checkOptionscomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.checkOptionscomboBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.checkOptionscomboBox.ItemHeight = 14;
      this.checkOptionscomboBox.Location = new System.Drawing.Point(0, 159);
      this.checkOptionscomboBox.Name = "checkOptionscomboBox";
      this.checkOptionscomboBox.Size = new System.Drawing.Size(598, 22);
      this.checkOptionscomboBox.TabIndex = 8;

      // 
      // checkOptionsLabel
      // 
      this.checkOptionsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.checkOptionsLabel.AutoSize = true;
      this.checkOptionsLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.checkOptionsLabel.Location = new System.Drawing.Point(0, 143);
      this.checkOptionsLabel.Name = "checkOptionsLabel";
      this.checkOptionsLabel.Size = new System.Drawing.Size(225, 16);
      this.checkOptionsLabel.TabIndex = 7;
      this.checkOptionsLabel.Text = "Inserted or updated row conformance check";
      this.checkOptionsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // dB2SchemaConnComboBox
      // 
      this.dB2SchemaConnComboBox.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
      this.dB2SchemaConnComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.dB2SchemaConnComboBox.CurrentConnXML = null;
      this.dB2SchemaConnComboBox.DB2SchemaName = "";
      this.dB2SchemaConnComboBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dB2SchemaConnComboBox.Location = new System.Drawing.Point(0, 16);
      this.dB2SchemaConnComboBox.Name = "dB2SchemaConnComboBox";
      this.dB2SchemaConnComboBox.Size = new System.Drawing.Size(598, 21);
      this.dB2SchemaConnComboBox.TabIndex = 2;
      // 
      // schemaLabel
      // 
      this.schemaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.schemaLabel.AutoSize = true;
      this.schemaLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.schemaLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.schemaLabel.Location = new System.Drawing.Point(0, 0);
      this.schemaLabel.Name = "schemaLabel";
      this.schemaLabel.Size = new System.Drawing.Size(72, 16);
      this.schemaLabel.TabIndex = 1;
      this.schemaLabel.Text = "View schema";
      this.schemaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // commentTextBox
      // 
      this.commentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.commentTextBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.commentTextBox.Location = new System.Drawing.Point(0, 111);
      this.commentTextBox.Name = "commentTextBox";
      this.commentTextBox.Size = new System.Drawing.Size(598, 20);
      this.commentTextBox.TabIndex = 6;
      this.commentTextBox.Text = "";
      // 
      // viewNameTextBox
      // 
      this.viewNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.viewNameTextBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.viewNameTextBox.Location = new System.Drawing.Point(0, 64);
      this.viewNameTextBox.Name = "viewNameTextBox";
      this.viewNameTextBox.Size = new System.Drawing.Size(598, 20);
      this.viewNameTextBox.TabIndex = 4;
      this.viewNameTextBox.Text = "";
      this.viewNameTextBox.LostFocus += new System.EventHandler(this.OnViewNameLostFocus);
      // 
      // commentLabel
      // 
      this.commentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.commentLabel.AutoSize = true;
      this.commentLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.commentLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.commentLabel.Location = new System.Drawing.Point(0, 95);
      this.commentLabel.Name = "commentLabel";
      this.commentLabel.Size = new System.Drawing.Size(53, 16);
      this.commentLabel.TabIndex = 5;
      this.commentLabel.Text = "Comment";
      this.commentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // viewNameLabel
      // 
      this.viewNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.viewNameLabel.AutoSize = true;
      this.viewNameLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.viewNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.viewNameLabel.Location = new System.Drawing.Point(0, 48);
      this.viewNameLabel.Name = "viewNameLabel";
      this.viewNameLabel.Size = new System.Drawing.Size(60, 16);
      this.viewNameLabel.TabIndex = 3;
      this.viewNameLabel.Text = "View name";
      this.viewNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // contentPage
      // 
      this.contentPage.Controls.Add(this.ValidateBtn);
      this.contentPage.Controls.Add(this.sqlStEditor);
      this.contentPage.Controls.Add(this.clearButton);
      this.contentPage.Controls.Add(this.SQLStLabel);
      this.contentPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
      this.contentPage.Location = new System.Drawing.Point(17, 82);
      this.contentPage.Name = "contentPage";
      this.contentPage.PageCaption = "View Content";
      this.contentPage.PageDescription = "Specify the content for the view.";
      this.contentPage.PageTitleBarText = "View Content";
      this.contentPage.Size = new System.Drawing.Size(598, 275);
      this.contentPage.TabIndex = 15;
      this.contentPage.Visible = false;
      this.contentPage.HelpButtonClick += new System.EventHandler(this.OnWizardHelpButtonClick);
      // 
      // ValidateBtn
      // 
      this.ValidateBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.ValidateBtn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ValidateBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.ValidateBtn.Location = new System.Drawing.Point(272, 216);
      this.ValidateBtn.Name = "ValidateBtn";
      this.ValidateBtn.Size = new System.Drawing.Size(158, 25);
      this.ValidateBtn.TabIndex = 3;
      this.ValidateBtn.Text = "Validate btn";

      // 
      // sqlStEditor
      // 
      this.sqlStEditor.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
      this.sqlStEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.sqlStEditor.DontDisplaySQLError = false;
      this.sqlStEditor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.sqlStEditor.Location = new System.Drawing.Point(0, 16);
      this.sqlStEditor.Name = "sqlStEditor";
      this.sqlStEditor.ReadOnly = false;
      this.sqlStEditor.Size = new System.Drawing.Size(598, 184);
      this.sqlStEditor.SQLValidateButton = null;
      this.sqlStEditor.TabIndex = 2;
      // 
      // clearButton
      // 
      this.clearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.clearButton.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.clearButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.clearButton.Location = new System.Drawing.Point(440, 216);
      this.clearButton.Name = "clearButton";
      this.clearButton.Size = new System.Drawing.Size(158, 25);
      this.clearButton.TabIndex = 4;
      this.clearButton.Text = "Clear";
      this.clearButton.Click += new System.EventHandler(this.OnClearButtonClick);
      // 
      // SQLStLabel
      // 
      this.SQLStLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.SQLStLabel.AutoSize = true;
      this.SQLStLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.SQLStLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.SQLStLabel.Location = new System.Drawing.Point(0, 0);
      this.SQLStLabel.Name = "SQLStLabel";
      this.SQLStLabel.Size = new System.Drawing.Size(80, 16);
      this.SQLStLabel.TabIndex = 1;
      this.SQLStLabel.Text = "SQL statement";
      this.SQLStLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // scriptOptionsPage
      // 
      this.scriptOptionsPage.Controls.Add(this.wizScriptOptionsPage);
      this.scriptOptionsPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
      this.scriptOptionsPage.Location = new System.Drawing.Point(17, 82);
      this.scriptOptionsPage.Name = "scriptOptionsPage";
      this.scriptOptionsPage.PageCaption = "Script Options";
      this.scriptOptionsPage.PageDescription = "Specify files that contain script fragments that you want to insert in the generat" +
          "ed view script";
      this.scriptOptionsPage.Size = new System.Drawing.Size(598, 275);
      this.scriptOptionsPage.TabIndex = 17;
      this.scriptOptionsPage.Visible = false;
      this.scriptOptionsPage.HelpButtonClick += new System.EventHandler(this.OnWizardHelpButtonClick);
      // 
      // wizScriptOptionsPage
      // 
      this.wizScriptOptionsPage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.wizScriptOptionsPage.HideGenDropStmntCheckBox = false;
      this.wizScriptOptionsPage.HideGrantPermStmntCheckBox = false;
      this.wizScriptOptionsPage.Location = new System.Drawing.Point(0, 0);
      this.wizScriptOptionsPage.MasterModelDOM = null;
      this.wizScriptOptionsPage.ModelDOMXpath = null;
      this.wizScriptOptionsPage.Name = "wizScriptOptionsPage";
      this.wizScriptOptionsPage.Size = new System.Drawing.Size(598, 240);
      this.wizScriptOptionsPage.TabIndex = 0;
      this.wizScriptOptionsPage.UIManager = null;
      this.wizScriptOptionsPage.Value = null;
      // 
      // projectSelectionPage
      // 
      this.projectSelectionPage.Controls.Add(this.ibmvsdB2SelectProjWidget);
      this.projectSelectionPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
      this.projectSelectionPage.Location = new System.Drawing.Point(17, 82);
      this.projectSelectionPage.Name = "projectSelectionPage";
      this.projectSelectionPage.PageCaption = "Project Selection Page";
      this.projectSelectionPage.Size = new System.Drawing.Size(598, 275);
      this.projectSelectionPage.TabIndex = 19;
      this.projectSelectionPage.Visible = false;
      this.projectSelectionPage.HelpButtonClick += new System.EventHandler(this.OnWizardHelpButtonClick);
      // 
      // ibmvsdB2SelectProjWidget
      // 
      this.ibmvsdB2SelectProjWidget.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
      this.ibmvsdB2SelectProjWidget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.ibmvsdB2SelectProjWidget.CheckBoxChecked = true;
      this.ibmvsdB2SelectProjWidget.CheckBoxVisble = true;
      this.ibmvsdB2SelectProjWidget.DB2Project = null;
      this.ibmvsdB2SelectProjWidget.Location = new System.Drawing.Point(0, -12);
      this.ibmvsdB2SelectProjWidget.MasterModelDOM = null;
      this.ibmvsdB2SelectProjWidget.ModelDOMXpath = null;
      this.ibmvsdB2SelectProjWidget.Name = "ibmvsdB2SelectProjWidget";
      this.ibmvsdB2SelectProjWidget.Size = new System.Drawing.Size(598, 240);
      this.ibmvsdB2SelectProjWidget.TabIndex = 0;
      this.ibmvsdB2SelectProjWidget.UIManager = null;
      this.ibmvsdB2SelectProjWidget.UserProjectSelection = IBM.Data.Tools.GUI.Designers.IBMVSSelectProjWidget.UserSelection.TO_DISPLAY;
      this.ibmvsdB2SelectProjWidget.Value = null;
      // 
      // summaryPage
      // 
      this.summaryPage.Controls.Add(this.summaryPageWidget);
      this.summaryPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
      this.summaryPage.Location = new System.Drawing.Point(17, 82);
      this.summaryPage.Name = "summaryPage";
      this.summaryPage.PageCaption = "Summary";
      this.summaryPage.PageDescription = "The view setting that you have specified are summarized here.  When you click Fin" +
          "ish the wizard will create the view script. To change a selection, click Back to" +
          " return to previous pages of the Wizard";
      this.summaryPage.PageTitleBarText = "Summary";
      this.summaryPage.Size = new System.Drawing.Size(598, 275);
      this.summaryPage.TabIndex = 18;
      this.summaryPage.Visible = false;
      this.summaryPage.HelpButtonClick += new System.EventHandler(this.OnWizardHelpButtonClick);
      // 
      // summaryPageWidget
      // 
      this.summaryPageWidget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.summaryPageWidget.InDesignerMode = false;
      this.summaryPageWidget.Location = new System.Drawing.Point(0, 0);
      this.summaryPageWidget.MasterModelDOM = null;
      this.summaryPageWidget.ModelDOMXpath = null;
      this.summaryPageWidget.Name = "summaryPageWidget";
      this.summaryPageWidget.Size = new System.Drawing.Size(606, 264);
      this.summaryPageWidget.TabIndex = 0;
      this.summaryPageWidget.TitleForShowGeneratedCodeDlg = "...";
      this.summaryPageWidget.UIManager = null;
      this.summaryPageWidget.Value = null;
      // 
      // mainPage
      // 
      this.mainPage.BackButtonBackColor = System.Drawing.SystemColors.Control;
      this.mainPage.BackButtonWidth = 90;
      this.mainPage.ButtonFlatStyle = System.Windows.Forms.FlatStyle.System;
      this.mainPage.CancelButtonBackColor = System.Drawing.SystemColors.Control;
      this.mainPage.CancelButtonWidth = 90;
      this.mainPage.Controls.Add(this.welcomePage);
      this.mainPage.Controls.Add(this.identificationPage);
      this.mainPage.Controls.Add(this.contentPage);
      this.mainPage.Controls.Add(this.scriptOptionsPage);
      this.mainPage.Controls.Add(this.projectSelectionPage);
      this.mainPage.Controls.Add(this.summaryPage);
      this.mainPage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mainPage.FinishButtonBackColor = System.Drawing.SystemColors.Control;
      this.mainPage.FinishButtonDistinct = true;
      this.mainPage.FinishButtonWidth = 90;
      this.mainPage.FormCancelButton = ActiproSoftware.Wizard.WizardCancelButtonDefault.True;
      this.mainPage.HeaderImage = ((System.Drawing.Image)(resources.GetObject("mainPage.HeaderImage")));
      this.mainPage.HelpButtonBackColor = System.Drawing.SystemColors.Control;
      this.mainPage.HelpButtonWidth = 90;
      this.mainPage.Location = new System.Drawing.Point(0, 0);
      this.mainPage.Name = "mainPage";
      this.mainPage.NextButtonBackColor = System.Drawing.SystemColors.Control;
      this.mainPage.NextButtonWidth = 90;
      this.mainPage.PageCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mainPage.PageCaptionOffset = 15;
      this.mainPage.PageDescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mainPage.PageDescriptionOffset = 29;
      this.mainPage.Pages.AddRange(new ActiproSoftware.Wizard.WizardPage[] {
                this.welcomePage,
                this.identificationPage,
                this.contentPage,
                this.scriptOptionsPage,
                this.projectSelectionPage,
                this.summaryPage});
      this.mainPage.Size = new System.Drawing.Size(632, 416);
      this.mainPage.TabIndex = 1;
      // 
      // CreateViewWidget
      // 
      this.Controls.Add(this.mainPage);
      this.Name = "IBMVSWizViewWidget";
      this.Size = new System.Drawing.Size(632, 416);
      this.welcomePage.ResumeLayout(false);
      this.identificationPage.ResumeLayout(false);
      this.contentPage.ResumeLayout(false);
      this.scriptOptionsPage.ResumeLayout(false);
      this.projectSelectionPage.ResumeLayout(false);
      this.summaryPage.ResumeLayout(false);
      this.mainPage.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion

   #region Abstract/Property methods

   /// <summary>
   /// create the nodes that will contain the object properties
   /// </summary>
   /// <param name="xpath"></param>
   protected override void CreateXmlNodes(string xpath)
   {
      // These six node names must match the names read and written in ToXML and FromXML.
      CreateAndAppendNode("VIEW_SCHEMA", null);
      CreateAndAppendNode("VIEW_NAME", null);
      CreateAndAppendNode("VIEW_SQLST", null);
      CreateAndAppendNode("VIEW_COMMENT", null);
      CreateAndAppendNode("VIEW_CHECKOPTIONS", null);
      CreateAndAppendNode("PROJECTSELECTION_PAGE", null);
   }

   /// <summary>
   /// sets up the code generator, the sql editor and the initial page values
   /// </summary>
   /// <param name="uiManager"></param>
   /// <param name="designerName"></param>
  
   protected override void InitializeWidget(IBM.Data.Tools.GUI.Designers.IBMVSWidgetManager uiManager, string designerName)
   {
      //code generator
      this.CodeGenerator = new ViewScriptGenerator();

      //init of the intellisense editor with the data connection
      sqlStEditor.Initialize(this.DataConnectionXML);
      // Replaces the null set at design time, so the editor drives the Validate button after it
      // has been initialized with the data connection.
      sqlStEditor.SQLValidateButton = ValidateBtn;

      //initializing pages with the last configuration
      InitWidgetValues();
   }
   /// <summary>
   /// initializing pages with the last configuration
   /// </summary>
   private void InitWidgetValues()
   {
      // Receives the platform's default view script, if one exists.
      string viewContentsFile;

      // Schema list comes from the same connection XML the SQL editor uses.
      dB2SchemaConnComboBox.PopulateTheSchemaComboBox(this.DataConnectionXML);
      this.defaultViewName = CNLS.loadString("VIEW_WIZ_VIEWDEFAULTNAME");

      if ((defaultViewName != null) && (defaultViewName.Trim() != ""))
      {
         // The trimmed default name is passed through formatName and the current suffix is
         // appended; on the first run the suffix is 1.
         viewNameTextBox.Text = NameUtilities.formatName(this.defaultViewName.Trim()) + s_viewstNameSuffixId;
      }

      // The database type read from the DATACONNECTION node picks the platform, and the platform
      // picks the default SQL template.
      string connection = ConnectionModelFactory.GetDatabaseType(GetXmlNodeRelative("DATACONNECTION"));
      DbPlatformName platform = ConnectionModelFactory.GetPlatformName(connection);

      // If the platform has no default script, the editor keeps its empty text.
      if (ControlTheme.TryGetDefaultValue(platform, "DefaultViewScript", out viewContentsFile))
      {
         sqlStEditor.Text = viewContentsFile;
      }

      // The three choices are added in a fixed order: none, cascaded, local. Because the list is
      // DropDownList style, setting Text selects the item that matches the loaded string.
      checkOptionscomboBox.Items.AddRange(new object[] { CNLS.loadString("VIEW_WIZ_CHKCONSTRAINTS_NONE"),
                                CNLS.loadString("VIEW_WIZ_CHKCONSTRAINTS_CASCADED"),
                                CNLS.loadString("VIEW_WIZ_CHKCONSTRAINTS_LOCAL")
                        });
      checkOptionscomboBox.Text = CNLS.loadString("VIEW_WIZ_CHKCONSTRAINTS_NONE");

      // Drop and grant statements are both generated by default.
      wizScriptOptionsPage.GenDropStmnt.Checked = true;
      wizScriptOptionsPage.GrantPermStmnt.Checked = true;

      // help context for this wizard
      AccessibilityHelper.LoadHelpForControl(this, "vs.ibmdb.view");
      // OnWizardHelpButtonClick reads helpProvider, so help depends on this method having already
      // run.
      helpProvider = AccessibilityHelper.Provider;

      return;
   }

   /// <summary>
   /// initializing NLS strings
   /// </summary>
   public override void ApplyLocalizedText()
   {
      // Arrows are added outside the localized strings so they appear in every language.
      this.mainPage.NextButtonText = CNLS.loadString("VIEW_WIZ_NEXT") + " >";
      this.mainPage.BackButtonText = "< " + CNLS.loadString("VIEW_WIZ_BACK");
      this.mainPage.FinishButtonText = CNLS.loadString("VIEW_WIZ_FINISH");
      this.mainPage.CancelButtonText = CNLS.loadString("VIEW_WIZ_CANCEL");
      this.mainPage.HelpButtonText = CNLS.loadString("VIEW_WIZ_HELP");

      //welcome page
      CNLS.loadStringControlText("VIEW_WIZ_WELCOME_TITLE", this.welcomePageTitleLabel);
      CNLS.loadStringControlText("VIEW_WIZ_WELCOME_DESC", this.welcomePageDescription);
      CNLS.loadStringControlText("VIEW_WIZ_WELCOME_FOOTER", this.welcomePageFooterLabel);
      // Accessible names are copied after the localized text is loaded, so screen readers announce
      // the translated labels.
      this.welcomePageTitleLabel.AccessibleName = this.welcomePageTitleLabel.Text;
      this.welcomePageDescription.AccessibleName = this.welcomePageDescription.Text;
      this.welcomePageFooterLabel.AccessibleName = this.welcomePageFooterLabel.Text;

      // The page name joins the three label texts with no separator.
      this.welcomePage.AccessibleName = welcomePageTitleLabel.Text + welcomePageDescription.Text + welcomePageFooterLabel.Text;
      this.welcomePage.AccessibleDescription = welcomePageTitleLabel.Text + welcomePageDescription.Text + welcomePageFooterLabel.Text;


      // identification page
      this.identificationPage.PageCaption = CNLS.loadString("VIEW_WIZ_IDENTIFICATION_CAPTION");
      this.identificationPage.PageDescription = CNLS.loadString("VIEW_WIZ_IDENTIFICATION_DESC");
      this.identificationPage.AccessibleName = this.identificationPage.PageCaption + this.identificationPage.PageDescription;
      this.identificationPage.AccessibleDescription = this.identificationPage.PageCaption + this.identificationPage.PageDescription;

      CNLS.loadStringControlText("VIEW_WIZ_IDENTIFICATION_SCHEMA", this.schemaLabel);
      CNLS.loadStringControlText("VIEW_WIZ_IDENTIFICATION_VIEWNAME", this.viewNameLabel);
      CNLS.loadStringControlText("VIEW_WIZ_IDENTIFICATION_COMMENT", this.commentLabel);
      CNLS.loadStringControlText("VIEW_WIZ_CHECKOPTION_LABEL", this.checkOptionsLabel);

		// accessibility
		dB2SchemaConnComboBox.SchemaBoxComboBox.AccessibleName = schemaLabel.Text;
		dB2SchemaConnComboBox.SchemaBoxComboBox.AccessibleDescription = schemaLabel.Text;

		this.viewNameTextBox.AccessibleName  = this.viewNameLabel.Text;
		this.commentTextBox.AccessibleName = this.commentLabel.Text;

		checkOptionscomboBox.AccessibleName = checkOptionsLabel.Text;

      // content page
      this.contentPage.PageCaption = CNLS.loadString("VIEW_WIZ_CONTENT_CAPTION");
      this.contentPage.PageDescription = CNLS.loadString("VIEW_WIZ_CONTENT_DESC");
      this.contentPage.AccessibleName = this.contentPage.PageCaption + this.contentPage.PageDescription;
      this.contentPage.AccessibleDescription = this.contentPage.PageCaption + this.contentPage.PageDescription;

      CNLS.loadStringControlText("VIEW_WIZ_CONTENT_SQLST", this.SQLStLabel);
      CNLS.loadStringControlText("VIEW_WIZ_CONTENT_CLEAR", this.clearButton);
      CNLS.loadStringControlText("VIEW_WIZ_VALIDATE_SQL", this.ValidateBtn);

      this.clearButton.AccessibleName = this.clearButton.Text;
      // The editor sets its own accessibility from the localized label.
      this.sqlStEditor.SetAccessiblity(this.SQLStLabel.Text);

      // scriptOptionsPage
      this.scriptOptionsPage.PageCaption = CNLS.loadString("VIEW_WIZ_SCRIPTOPTIONS_CAPTION");
      this.scriptOptionsPage.PageDescription = CNLS.loadString("VIEW_WIZ_SCRIPTOPTIONS_DESC");
      this.scriptOptionsPage.AccessibleName = this.scriptOptionsPage.PageCaption + this.scriptOptionsPage.PageDescription;
      this.scriptOptionsPage.AccessibleDescription = this.scriptOptionsPage.PageCaption + this.scriptOptionsPage.PageDescription;

      CNLS.loadStringControlText("VIEW_WIZ_SCRIPTOPTIONS_DROPST", this.wizScriptOptionsPage.GenDropStmnt);
      CNLS.loadStringControlText("VIEW_WIZ_SCRIPTOPTIONS_GRANTST", this.wizScriptOptionsPage.GrantPermStmnt);


      // project selection page
      this.projectSelectionPage.PageCaption = CNLS.loadString("VIEW_WIZ_PROJECTSELECTION_CAPTION");
      this.projectSelectionPage.PageDescription = CNLS.loadString("VIEW_WIZ_PROJECTSELECTION_DESC");
      this.projectSelectionPage.AccessibleName = this.projectSelectionPage.PageCaption + this.projectSelectionPage.PageDescription;
      this.projectSelectionPage.AccessibleDescription = this.projectSelectionPage.PageCaption + this.projectSelectionPage.PageDescription;

      // summary page
      this.summaryPage.PageCaption = CNLS.loadString("VIEW_WIZ_SUMMARY_CAPTION");
      this.summaryPage.PageDescription = CNLS.loadString("VIEW_WIZ_SUMMARY_DESC");
      this.summaryPage.AccessibleName = this.summaryPage.PageCaption + this.summaryPage.PageDescription;
      this.summaryPage.AccessibleDescription = this.summaryPage.PageCaption + this.summaryPage.PageDescription;


      // Resizes the project widget after its localized text has been set.
      this.ibmvsdB2SelectProjWidget.NLSize();
   }

   /// <summary>
   /// fill the summary page with the values entered in the wizard
   /// </summary>
   /// <param name="currentUIMgr"></param>
   public override void UpdateSummary(Designer.IBMVSWidgetCore currentUIMgr)
   {
      // Each summary row pairs the current label text with the value from its control, so the rows
      // follow the active language. The check option row uses its own string rather than the
      // label.
      summaryPageWidget.PopulateTheListView(schemaLabel.Text, this.dB2SchemaConnComboBox.DB2SchemaName);
      summaryPageWidget.PopulateTheListView(viewNameLabel.Text, this.viewNameTextBox.Text);
      summaryPageWidget.PopulateTheListView(commentLabel.Text, this.commentTextBox.Text);
      summaryPageWidget.PopulateTheListView(CNLS.loadString("VIEW_WIZ_SUMMARY_CHECKOPTION"), this.checkOptionscomboBox.Text);
   }

   /// <summary>
   /// serialize the pages
   /// </summary>
   public override void ToXML()
   {

      // Without a model DOM nothing is written, including the child widgets' values.
      if (MasterModelDOM != null)
      {
         wizScriptOptionsPage.ToXML();
         summaryPageWidget.ToXML();
         ibmvsdB2SelectProjWidget.ToXML();

			// Records whether the project selection page was hidden, so FromXML can restore that
			// state.
			if (HideDB2ProjSelPage)
			{
				SetXmlNodeValueRelative("PROJECTSELECTION_PAGE", "NO");
			}
			else
			{
				SetXmlNodeValueRelative("PROJECTSELECTION_PAGE", "YES");
			}

        // Only schema and view name are escaped with replaceApostrophe. Comment, SQL and check
        // option are stored as typed, and FromXML restores apostrophes for the same two fields.
        SetXmlNodeValueRelative("VIEW_SCHEMA", NameUtilities.replaceApostrophe(dB2SchemaConnComboBox.DB2SchemaName));
        SetXmlNodeValueRelative("VIEW_NAME", NameUtilities.replaceApostrophe(viewNameTextBox.Text));
        SetXmlNodeValueRelative("VIEW_COMMENT", this.commentTextBox.Text);
         SetXmlNodeValueRelative("VIEW_SQLST", this.sqlStEditor.Text);
         SetXmlNodeValueRelative("VIEW_CHECKOPTIONS", checkOptionscomboBox.Text);
		}
   }

   /// <summary>
   /// xml to the pages
   /// </summary>
   public override void FromXML()
   {
      // The child widgets restore their own values before this form's fields.
      wizScriptOptionsPage.FromXML();
      ibmvsdB2SelectProjWidget.FromXML();

         dB2SchemaConnComboBox.DB2SchemaName = NameUtilities.restoreReplacedApostrophe(GetXmlNodeValueRelative("VIEW_SCHEMA"));

      // Only the value "YES", in any letter case, un-hides the project page. "NO" or a missing
      // node leaves HideDB2ProjSelPage unchanged, because this method never sets it to true.
      if (GetXmlNodeValueRelative("PROJECTSELECTION_PAGE") != null) {
			if (GetXmlNodeValueRelative("PROJECTSELECTION_PAGE").ToUpper() == "YES")
				HideDB2ProjSelPage = false;
		}

      // Reverses the apostrophe replacement applied in ToXML.
      viewNameTextBox.Text = NameUtilities.restoreReplacedApostrophe(GetXmlNodeValueRelative("VIEW_NAME"));
      this.commentTextBox.Text = GetXmlNodeValueRelative("VIEW_COMMENT");
      this.sqlStEditor.Text = GetXmlNodeValueRelative("VIEW_SQLST");
      // With DropDownList style, the stored text selects the matching item.
      this.checkOptionscomboBox.Text = GetXmlNodeValueRelative("VIEW_CHECKOPTIONS");
   }

   #endregion

   #region events
   /// <summary>
   /// this method formats the view name when leaves the view name text box
   /// </summary>
   /// <param name="sender"></param>
   /// <param name="e"></param>
   private void OnViewNameLostFocus(object sender, EventArgs e)
   {
      // Blank names are left unformatted so the Finish check can still report them as missing.
      if (viewNameTextBox.Text == null)
         return;
      if (viewNameTextBox.Text.Trim() == "")
      {
         return;
      }
      // Normalizes the typed name each time focus leaves the box.
      viewNameTextBox.Text = NameUtilities.formatName(viewNameTextBox.Text);
   }

   /// <summary>
   /// this method clears the content of the sql text box
   /// </summary>
   /// <param name="sender"></param>
   /// <param name="e"></param>
   private void OnClearButtonClick(object sender, EventArgs e)
   {
      // Empties the editor and returns focus so the user can type a new statement at once.
      sqlStEditor.Text = "";
      sqlStEditor.Focus();
   }

    public override bool IsOkToExit()
    {
      // Finish is allowed only when OkToPressFinish passes.
      return OkToPressFinish();
    }

   /// <summary>
   /// runs when the finish button is pressed.
   /// if the mandatory fields are not there we direct the user to the page that is missed and give a message of the error;
   /// if the script option files are not valid we direct the user to the script options page;
   /// otherwise the wizard can be closed
   /// </summary>
    private bool OkToPressFinish()
    {
      // Both checks run before the result is tested, so both messages collect in sb. For example,
      // with an empty name and an empty SQL statement, sb becomes "*View name\r\n*SQL statement",
      // built from the labels' current text.
      bool isOk, isOkTableName;
         string errorMsg;
         isOk = VerifyViewNameNChk();
         isOkTableName = VerifySQLstmtSet();
         errorMsg = null;
         if (!(isOk && isOkTableName))
         {
            errorMsg = CNLS.loadString("FINAL_ERRORMESSAGE_TEXT") + "\r\n" + sb;
            System.Windows.Forms.MessageBox.Show(errorMsg, CNLS.loadString("FINAL_ERRORMESSAGE_CAPTION"));
            // A missing name takes priority over missing SQL when choosing the page to show.
            // ManagerState is set to the chosen page's position.
            if (!isOk)
            {
               mainPage.SelectedPage = identificationPage;
               viewNameTextBox.Focus();
               ManagerState = 1;
            }
            else
            {
               mainPage.SelectedPage = contentPage;
               ManagerState = 2;
            }
            // clean for next time
            sb = "";
            return false;
         }
         // Script option files are checked only after the required fields pass, and no message is
         // shown here.
         if (!wizScriptOptionsPage.ValidateTheFileExistance())
         {
            mainPage.SelectedPage = scriptOptionsPage;
            ManagerState = 3;
            return false;
         }
         // The counter rises only on a fully successful check, so a failed Finish never uses up a
         // suffix.
         s_viewstNameSuffixId++;
         return true;
    }
   /// <summary>
   /// this method verifies that the view name is not empty, otherwise it records an error message
   /// </summary>
   /// <returns>if the there is an error returns false else returns true</returns>
   private bool VerifyViewNameNChk()
   {
		if (viewNameTextBox.Text == null || viewNameTextBox.Text.Trim() =="")
		{
			// Assigns rather than appends, which drops any text left in sb; replaceAmpersand is
			// applied to the label text before it is stored.
			sb = "*" + (GUtilities.replaceAmpersand(viewNameLabel.Text) + "\r\n");

			return false;
		}
      return true;
   }

   /// <summary>
   /// this method verifies that the sql statement has some text in it, otherwise it records an error message
   /// </summary>
   /// <returns>if the there is an error returns false else returns true</returns>
   private bool VerifySQLstmtSet()
   {
      if( sqlStEditor.Text == null || sqlStEditor.Text.Trim() == "")
      {
         // Appends to sb, after any name error, and adds no trailing newline.
         sb = sb + "*" + GUtilities.replaceAmpersand(SQLStLabel.Text);
         return false;
      }
      return true;
   }

   /// <summary>
   /// generate the SQL for the view
   /// </summary>
   /// <param name="filenameTag"></param>
   /// <param name="defaultFilename"></param>
   /// <returns></returns>
   protected override string GetGeneratedCode(out string filenameTag, out string defaultFilename)
   {
      // The suggested filename is the view name exactly as it appears in the text box.
      filenameTag = CNLS.loadString("GENERATED_CODE");
      defaultFilename = viewNameTextBox.Text;
      return GetCode();
   }


   /// <summary>
   /// when pressed the help button it opens the help for this wizard
   /// </summary>
   /// <param name="sender"></param>
   /// <param name="e"></param>
   private void OnWizardHelpButtonClick(object sender, System.EventArgs e)
   {
      // The help namespace and keyword both come from the provider set in InitWidgetValues.
      Help.ShowHelp(this, this.helpProvider.HelpNamespace, this.helpProvider.GetHelpKeyword(this));
   }
   #endregion
  }
}
