/*
 * Runs an eight-page wizard that edits the description of a DB2 stored procedure. The description
 * is held in an SpDefaults model, spModel, and stored under the SP_SPECIFIC_DESCRIPTION node of
 * the master model document. InitializeWidget builds spModel and binds the parameter and statement
 * list boxes to the model's collections. FromXML loads the model and the controls from that node,
 * and ToXML writes spModel.GetRelevantXml back into it. Between those two calls, control event
 * handlers copy each edit into spModel or into the selected statement or parameter
 * (currentStatement, CurrentParam), which follow the list box selections. Leaving the SQL page
 * parses the statements with sqlAnalyzer to find parameters, and the protected virtual members are
 * hooks, many of them empty here.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using ActiproSoftware.Wizard;
using IBM.Data.Tools.db2vcmui.gutilities;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.db2vcmui.eventargs;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.GUI.Designers.SP;
using IBM.Data.Tools.Utilities.Common;
using IBM.Data.Tools.IBMObjects;
using IBM.Data.Tools.db2vwiz;

namespace IBM.Data.Tools.db2vwiz.sp.gui
{
	/// <summary>
	/// Wizard for creating a stored procedure.
    /// It establishes the look and feel of the actipro wizard and initializes the various
    /// display objects of the pages. New/Edit mode are handled in ToXML/FromXML
	/// </summary>
	public partial class DB2CreateSpWidget : DB2WizardUIManager
	{
        /// <summary>
        /// Holds the eight pages in the order given to Pages.AddRange, which fixes the order the
        /// Next and Back buttons walk through. The wizard-wide Back and Help events are wired to
        /// OnWizardBack and OnWizardHelpClick.
        /// </summary>
        protected ActiproSoftware.Wizard.Wizard WizardControl;
        private System.Windows.Forms.Label MainLabel;
        private System.Windows.Forms.Label WelcomeDetailLabel;
        protected WizardWelcomePage WelcomePage;
        private DB2SchemaConnComboBox dB2SchemaConnComboBox1;
        protected Label udfTypeLabel;
        protected ComboBox outputTypeCombo;
        protected Label OutputTypeLabel;
        private Label SchemaNameLabel;
        private TextBox SpecificNameTextField;
        private Label SpecificNameLabel;
        protected TextBox commentField;
        private TextBox NameTextField;
        protected Label CommentLabel;
        private Label ProcedureNameLabel;
        internal WizardPage NamePage;
        internal WizardPage SqlPage;
        protected IBMVSNetListBox sqlListBox;
        protected System.Windows.Forms.GroupBox sqlDetailGroup;
        protected IBMVSSQLEditor sqlStatementEditor;
        protected System.Windows.Forms.ComboBox sqlReturnTypeCombo;
        protected Label SqlReturnTypeLabel;
        protected Label sqlOrderLabel;
        protected System.Windows.Forms.NumericUpDown sqlOrderField;
        protected Button clearSqlButton;
        protected Label sqlStatementLabel;
        protected Label sqlNameLabel;
        protected System.Windows.Forms.TextBox sqlNameField;
        private IContainer components;
        protected System.Windows.Forms.HelpProvider ProcHelpProvider;
        protected System.Windows.Forms.HelpProvider SqlHelpProvider;
        protected System.Windows.Forms.HelpProvider ReturnHelpProvider;
        protected System.Windows.Forms.HelpProvider ParamHelpProvider;
        protected System.Windows.Forms.HelpProvider ScriptHelpProvider;
        protected System.Windows.Forms.HelpProvider ProjectHelpProvider;
        protected System.Windows.Forms.HelpProvider SummaryHelpProvider;
        protected System.Windows.Forms.GroupBox returnTypeGroup;
        protected Label returnOrderLabel;
        protected System.Windows.Forms.NumericUpDown returnOrderField;
        protected IBMDB2DataTypeWidget returnTypeWidget;
        protected Label returnNameLabel;
        protected System.Windows.Forms.TextBox returnNameField;
        protected IBMVSNetListBox returnColumnsListBox;
        /// <summary>
        /// The return-column page: its list box and name field start hidden, and its list box
        /// events go to virtual handlers that do nothing in this class.
        /// </summary>
        internal WizardPage UdfReturnPage;
        private IBMVSNetListBox ParamListBox;
        private System.Windows.Forms.GroupBox ParamParameterGroupBox;
        private Label ParamCommentLabel;
        private System.Windows.Forms.TextBox ParamCommentField;
        private IBMDB2DataTypeWidget ParameterType;
        private Label ParamModeLabel;
        protected System.Windows.Forms.ComboBox paramModeCombo;
        private Label ParamOrderLabel;
        private System.Windows.Forms.NumericUpDown ParamPositionField;
        protected System.Windows.Forms.TextBox paramNameField;
        private Label ParamNameLabel;
        internal WizardPage ParametersPage;
        protected IBMVSScriptOptionsWidget scriptOptionsWidget;
        protected IBMVSDB2SelectProjWidget projectSelectWidget;
        private IBMVSSummaryPageWidget ibmvsSummaryPageWidget1;
        internal WizardPage ScriptPage;
        internal WizardPage ProjectPage;
        internal WizardPage SummaryPage;
        protected System.Windows.Forms.HelpProvider WizardHelpProvider;
        /// <summary>
        /// The parameter shown in the parameter detail group. The CurrentParam property also binds
        /// it to the ParameterType widget, but FromXML and AddImportedColumns assign this field
        /// directly and skip that binding.
        /// </summary>
        private RoutineParameter    m_CurrentParam;
        /// <summary>
        /// The statement whose text, name and return type the SQL detail group shows.
        /// AddNewStatement, selection changes, moves and LoadStatements set it, and the SQL detail
        /// handlers read it without a null check, so a statement has to exist before the user
        /// edits.
        /// </summary>
        protected SqlStatement      currentStatement;
        /// <summary>
        /// Created by CreateDescriptor in InitializeWidget and null before that call, which is why
        /// several page handlers return early when it is null.
        /// </summary>
        protected SpDefaults        spModel;
        /// <summary>
        /// Created in ConfigureVisibility only when the connection targets OS/390, and null
        /// otherwise; the advanced-options button and LoadStatements rely on it on that path.
        /// </summary>
        private OS390Form			m_os390Form;
		/// <summary>
		/// True while the specific name equals the procedure name, so OnNameTextChanged copies each
		/// name edit into the specific name field. OnNameEnter, OnNameLeave and OnSpecificNameLeave
		/// recompute it.
		/// </summary>
		private bool				m_bSpecificFollowsName;
        /// <summary>
        /// ProcedureName, SpecificName, SchemaName and ReturnTypeName are read by InitializeWidget
        /// to seed the model, so they must be set before that call.
        /// </summary>
        public string ProcedureName;
        public string SpecificName;
        public string SchemaName;
        public string ReturnTypeName;
		/// <summary>
		/// Set by OnSqlPageNext when a host variable in the statements cannot become a parameter.
		/// IsParamListValid, and through it Validation and IsOkToExit, return false while it is
		/// set; AddParameters clears it.
		/// </summary>
		private bool				m_bParamError;
        public bool isModified;
        private System.Windows.Forms.Label WelcomeDetail2Label;
        protected TextBox externalNameField;
        protected Label externalNameLabel;
        private Button ImportButton;
        /// <summary>
        /// Taken from the SQL editor in InitializeWidget. It is used to extract parameters from the
        /// statements and is handed to the table import dialog.
        /// </summary>
        public DB2SQLParserAnalyzer sqlAnalyzer;
        protected Button advancedOptionsButton;
        protected System.Windows.Forms.Label sqlErrorsLabel;
        protected System.Windows.Forms.ComboBox sqlErrorsCombo;
        protected Button codeFragmentsButton;
        protected Button importUdfButton;
        protected Button validateButton;
		/// <summary>
		/// True only while AddImportedColumns adds columns, so OnDuplicateParam shows no message
		/// box for names that already exist.
		/// </summary>
		public bool importingTables;
        /// <summary>
        /// Re-entry guard shared by RefreshSqlState and RefreshParamState. Filling the detail
        /// controls raises their change events, and without the guard a nested refresh could run
        /// while the first is still writing.
        /// </summary>
        private bool m_bRefreshing;

        /// <summary>
        /// Initializes a new instance of the <see cref="DB2CreateSpWidget"/> class.
        /// </summary>
        public DB2CreateSpWidget()
        {
            // InitializeComponent ends by setting XMLManagerRootTagName to an empty string, so the
            // assignments below must come after it to take effect.
            InitializeComponent();

            // The root tag name and the manager ID "SP" are handed to the base wizard manager.
            this.XMLManagerRootTagName = "SP";
            ManagerID = "SP";
            // Narrows the schema box by 5 pixels from its laid-out width of 656, giving 651.
            this.dB2SchemaConnComboBox1.Width = this.dB2SchemaConnComboBox1.Width - 5;
        }

        /// <summary>
        /// Disposes of the resources (other than memory) used by the
        ///     <see cref="T:System.Windows.Forms.Control"></see>.
        /// </summary>
        ///
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.
        ///     </param>
        protected override  void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if( disposing )
            {
                // components is only non-null if something registered with the container, so it is
                // checked first.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base class disposes the child controls, including the wizard and its pages.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates every control, sets fonts, anchors, sizes and tab order, and wires the events to
        /// the handlers below, with layout suspended until the end. The detail group boxes start
        /// disabled and the OS/390 and return-column controls start hidden; the handlers enable or
        /// show them later. The MaxLength values set here for the name fields are replaced in
        /// ConfigureVisibility from the model's limits. The page order in Pages.AddRange is the
        /// order the user walks through.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DB2CreateSpWidget));
            this.WizardControl = new ActiproSoftware.Wizard.Wizard();
            this.WelcomePage = new ActiproSoftware.Wizard.WizardWelcomePage();
            this.WelcomeDetail2Label = new System.Windows.Forms.Label();
            this.WelcomeDetailLabel = new System.Windows.Forms.Label();
            this.MainLabel = new System.Windows.Forms.Label();
            this.NamePage = new ActiproSoftware.Wizard.WizardPage();
            this.externalNameField = new System.Windows.Forms.TextBox();
            this.externalNameLabel = new System.Windows.Forms.Label();
            this.dB2SchemaConnComboBox1 = new IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox();
            this.udfTypeLabel = new System.Windows.Forms.Label();
            this.outputTypeCombo = new System.Windows.Forms.ComboBox();
            this.OutputTypeLabel = new System.Windows.Forms.Label();
            this.SchemaNameLabel = new System.Windows.Forms.Label();
            this.SpecificNameTextField = new System.Windows.Forms.TextBox();
            this.SpecificNameLabel = new System.Windows.Forms.Label();
            this.commentField = new System.Windows.Forms.TextBox();
            this.NameTextField = new System.Windows.Forms.TextBox();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.ProcedureNameLabel = new System.Windows.Forms.Label();
            this.SqlPage = new ActiproSoftware.Wizard.WizardPage();
            this.sqlListBox = new IBM.Data.Tools.db2vcmui.gui.IBMVSNetListBox();
            this.sqlDetailGroup = new System.Windows.Forms.GroupBox();
            this.sqlOrderField = new System.Windows.Forms.NumericUpDown();
            this.validateButton = new System.Windows.Forms.Button();
            this.sqlStatementEditor = new IBM.Data.Tools.db2vcmui.gui.IBMVSSQLEditor();
            this.sqlReturnTypeCombo = new System.Windows.Forms.ComboBox();
            this.SqlReturnTypeLabel = new System.Windows.Forms.Label();
            this.sqlOrderLabel = new System.Windows.Forms.Label();
            this.clearSqlButton = new System.Windows.Forms.Button();
            this.sqlStatementLabel = new System.Windows.Forms.Label();
            this.sqlNameLabel = new System.Windows.Forms.Label();
            this.sqlNameField = new System.Windows.Forms.TextBox();
            this.UdfReturnPage = new ActiproSoftware.Wizard.WizardPage();
            this.importUdfButton = new System.Windows.Forms.Button();
            this.returnTypeGroup = new System.Windows.Forms.GroupBox();
            this.returnOrderLabel = new System.Windows.Forms.Label();
            this.returnOrderField = new System.Windows.Forms.NumericUpDown();
            this.returnTypeWidget = new IBM.Data.Tools.db2vcmui.gui.IBMDB2DataTypeWidget();
            this.returnNameLabel = new System.Windows.Forms.Label();
            this.returnNameField = new System.Windows.Forms.TextBox();
            this.returnColumnsListBox = new IBM.Data.Tools.db2vcmui.gui.IBMVSNetListBox();
            this.ParametersPage = new ActiproSoftware.Wizard.WizardPage();
            this.ImportButton = new System.Windows.Forms.Button();
            this.ParamListBox = new IBM.Data.Tools.db2vcmui.gui.IBMVSNetListBox();
            this.ParamParameterGroupBox = new System.Windows.Forms.GroupBox();
            this.ParamCommentLabel = new System.Windows.Forms.Label();
            this.ParamCommentField = new System.Windows.Forms.TextBox();
            this.ParameterType = new IBM.Data.Tools.db2vcmui.gui.IBMDB2DataTypeWidget();
            this.ParamModeLabel = new System.Windows.Forms.Label();
            this.paramModeCombo = new System.Windows.Forms.ComboBox();
            this.ParamOrderLabel = new System.Windows.Forms.Label();
            this.ParamPositionField = new System.Windows.Forms.NumericUpDown();
            this.paramNameField = new System.Windows.Forms.TextBox();
            this.ParamNameLabel = new System.Windows.Forms.Label();
            this.ScriptPage = new ActiproSoftware.Wizard.WizardPage();
            this.codeFragmentsButton = new System.Windows.Forms.Button();
            this.sqlErrorsLabel = new System.Windows.Forms.Label();
            this.sqlErrorsCombo = new System.Windows.Forms.ComboBox();
            this.advancedOptionsButton = new System.Windows.Forms.Button();
            this.scriptOptionsWidget = new IBM.Data.Tools.db2vcmui.gui.IBMVSScriptOptionsWidget();
            this.ProjectPage = new ActiproSoftware.Wizard.WizardPage();
            this.projectSelectWidget = new IBM.Data.Tools.db2vcmui.gui.IBMVSDB2SelectProjWidget();
            this.SummaryPage = new ActiproSoftware.Wizard.WizardPage();
            this.ibmvsSummaryPageWidget1 = new IBM.Data.Tools.db2vcmui.gui.IBMVSSummaryPageWidget();
            this.WizardControl.SuspendLayout();
            this.WelcomePage.SuspendLayout();
            this.NamePage.SuspendLayout();
            this.SqlPage.SuspendLayout();
            this.sqlDetailGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sqlOrderField)).BeginInit();
            this.UdfReturnPage.SuspendLayout();
            this.returnTypeGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.returnOrderField)).BeginInit();
            this.ParametersPage.SuspendLayout();
            this.ParamParameterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ParamPositionField)).BeginInit();
            this.ScriptPage.SuspendLayout();
            this.ProjectPage.SuspendLayout();
            this.SummaryPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // WizardControl
            // 
            this.WizardControl.BackButtonBackColor = System.Drawing.SystemColors.Control;
            this.WizardControl.BackButtonWidth = 96;
            this.WizardControl.ButtonFlatStyle = System.Windows.Forms.FlatStyle.System;
            this.WizardControl.CancelButtonBackColor = System.Drawing.SystemColors.Control;
            this.WizardControl.CancelButtonWidth = 96;
            this.WizardControl.Controls.Add(this.WelcomePage);
            this.WizardControl.Controls.Add(this.NamePage);
            this.WizardControl.Controls.Add(this.SqlPage);
            this.WizardControl.Controls.Add(this.UdfReturnPage);
            this.WizardControl.Controls.Add(this.ParametersPage);
            this.WizardControl.Controls.Add(this.ScriptPage);
            this.WizardControl.Controls.Add(this.ProjectPage);
            this.WizardControl.Controls.Add(this.SummaryPage);
            this.WizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WizardControl.FinishButtonBackColor = System.Drawing.SystemColors.Control;
            this.WizardControl.FinishButtonDistinct = true;
            this.WizardControl.FinishButtonWidth = 96;
            this.WizardControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.WizardControl.FormAcceptButton = ActiproSoftware.Wizard.WizardAcceptButtonDefault.NextButton;
            this.WizardControl.FormCancelButton = ActiproSoftware.Wizard.WizardCancelButtonDefault.CancelButton;
            this.WizardControl.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizard1.HeaderImage")));
            this.WizardControl.HelpButtonBackColor = System.Drawing.SystemColors.Control;
            this.WizardControl.HelpButtonWidth = 96;
            this.WizardControl.Location = new System.Drawing.Point(0, 0);
            this.WizardControl.Name = "wizard1";
            this.WizardControl.NextButtonBackColor = System.Drawing.SystemColors.Control;
            this.WizardControl.NextButtonWidth = 96;
            this.WizardControl.PageCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WizardControl.PageDescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.WizardControl.Pages.AddRange(new ActiproSoftware.Wizard.WizardPage[] {
            this.WelcomePage,
            this.NamePage,
            this.SqlPage,
            this.UdfReturnPage,
            this.ParametersPage,
            this.ScriptPage,
            this.ProjectPage,
            this.SummaryPage});
            this.WizardControl.Size = new System.Drawing.Size(688, 456);
            this.WizardControl.TabIndex = 0;
            this.WizardControl.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnWizardBack);
            this.WizardControl.HelpButtonClick += new System.EventHandler(this.OnWizardHelpClick);
            // 
            // WelcomePage
            // 
            this.WelcomePage.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.WelcomePage.BackColor = System.Drawing.SystemColors.Window;
            this.WelcomePage.Controls.Add(this.WelcomeDetail2Label);
            this.WelcomePage.Controls.Add(this.WelcomeDetailLabel);
            this.WelcomePage.Controls.Add(this.MainLabel);
            this.WelcomePage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.WelcomePage.IsInteriorPage = false;
            this.WelcomePage.Location = new System.Drawing.Point(0, 0);
            this.WelcomePage.Name = "WelcomePage";
            this.WelcomePage.PageCaption = "";
            this.WelcomePage.PageDescription = "";
            this.WelcomePage.PageTitleBarText = "New Wizard Page";
            this.WelcomePage.Size = new System.Drawing.Size(688, 418);
            this.WelcomePage.TabIndex = 50;
            this.WelcomePage.WatermarkBackgroundImage = ((System.Drawing.Image)(resources.GetObject("WelcomePage.WatermarkBackgroundImage")));
            this.WelcomePage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnWelcomePageNext);
            // 
            // WelcomeDetail2Label
            // 
            this.WelcomeDetail2Label.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.WelcomeDetail2Label.AutoSize = true;
            this.WelcomeDetail2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.WelcomeDetail2Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.WelcomeDetail2Label.Location = new System.Drawing.Point(178, 392);
            this.WelcomeDetail2Label.Name = "WelcomeDetail2Label";
            this.WelcomeDetail2Label.Size = new System.Drawing.Size(0, 16);
            this.WelcomeDetail2Label.TabIndex = 3;
            this.WelcomeDetail2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WelcomeDetailLabel
            // 
            this.WelcomeDetailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.WelcomeDetailLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.WelcomeDetailLabel.Location = new System.Drawing.Point(178, 80);
            this.WelcomeDetailLabel.Name = "WelcomeDetailLabel";
            this.WelcomeDetailLabel.Size = new System.Drawing.Size(316, 244);
            this.WelcomeDetailLabel.TabIndex = 2;
            // 
            // MainLabel
            // 
            this.MainLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.MainLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MainLabel.Location = new System.Drawing.Point(176, 13);
            this.MainLabel.Name = "WelComePageMainLabel";
            this.MainLabel.Size = new System.Drawing.Size(512, 55);
            this.MainLabel.TabIndex = 1;
            // 
            // NamePage
            // 
            this.NamePage.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.NamePage.Controls.Add(this.externalNameField);
            this.NamePage.Controls.Add(this.externalNameLabel);
            this.NamePage.Controls.Add(this.dB2SchemaConnComboBox1);
            this.NamePage.Controls.Add(this.udfTypeLabel);
            this.NamePage.Controls.Add(this.outputTypeCombo);
            this.NamePage.Controls.Add(this.OutputTypeLabel);
            this.NamePage.Controls.Add(this.SchemaNameLabel);
            this.NamePage.Controls.Add(this.SpecificNameTextField);
            this.NamePage.Controls.Add(this.SpecificNameLabel);
            this.NamePage.Controls.Add(this.commentField);
            this.NamePage.Controls.Add(this.NameTextField);
            this.NamePage.Controls.Add(this.CommentLabel);
            this.NamePage.Controls.Add(this.ProcedureNameLabel);
            this.NamePage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.NamePage.Location = new System.Drawing.Point(17, 82);
            this.NamePage.Name = "NamePage";
            this.NamePage.Size = new System.Drawing.Size(654, 315);
            this.NamePage.TabIndex = 0;
            this.NamePage.Visible = false;
            this.NamePage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnNamePageNext);
            // 
            // externalNameField
            // 
            this.externalNameField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.externalNameField.Font = new System.Drawing.Font("Arial", 8.25F);
            this.externalNameField.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.externalNameField.Location = new System.Drawing.Point(0, 248);
            this.externalNameField.Name = "ExternalNameTextField";
            this.externalNameField.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.externalNameField.Size = new System.Drawing.Size(648, 20);
            this.externalNameField.TabIndex = 10;
            this.externalNameField.Text = "";
            this.externalNameField.Visible = false;
            this.externalNameField.TextChanged += new System.EventHandler(this.OnExternalNameChanged);
            // 
            // externalNameLabel
            // 
            this.externalNameLabel.AutoSize = true;
            this.externalNameLabel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.externalNameLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.externalNameLabel.Location = new System.Drawing.Point(0, 224);
            this.externalNameLabel.Name = "ExternalNameLabel";
            this.externalNameLabel.Size = new System.Drawing.Size(77, 16);
            this.externalNameLabel.TabIndex = 9;
            this.externalNameLabel.Text = "External name";
            this.externalNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.externalNameLabel.Visible = false;
            // 
            // dB2SchemaConnComboBox1
            // 
            this.dB2SchemaConnComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dB2SchemaConnComboBox1.CurrentConnXML = null;
            this.dB2SchemaConnComboBox1.DB2SchemaName = "";
            this.dB2SchemaConnComboBox1.Location = new System.Drawing.Point(0, 24);
            this.dB2SchemaConnComboBox1.Name = "dB2SchemaConnComboBox1";
            this.dB2SchemaConnComboBox1.Size = new System.Drawing.Size(656, 21);
            this.dB2SchemaConnComboBox1.TabIndex = 2;
            this.dB2SchemaConnComboBox1.OnDB2SchemaChanged += new IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox.DB2SchemaChangedDelegate(this.OnSchemaChanged);
            this.dB2SchemaConnComboBox1.OnDB2SchemaBoxLostFocus += new IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox.DB2SchemaChangedDelegate(this.OnSchemaBoxLostFocus);
            // 
            // udfTypeLabel
            // 
            this.udfTypeLabel.AutoSize = true;
            this.udfTypeLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.udfTypeLabel.Location = new System.Drawing.Point(0, 224);
            this.udfTypeLabel.Name = "UDFORtrnTypeLabel";
            this.udfTypeLabel.Size = new System.Drawing.Size(35, 16);
            this.udfTypeLabel.TabIndex = 11;
            this.udfTypeLabel.Text = "label1";
            this.udfTypeLabel.Visible = false;
            // 
            // outputTypeCombo
            // 
            this.outputTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.outputTypeCombo.ItemHeight = 13;
            this.outputTypeCombo.Location = new System.Drawing.Point(0, 248);
            this.outputTypeCombo.Name = "UDFOutPutTypeComboBox";
            this.outputTypeCombo.Size = new System.Drawing.Size(152, 21);
            this.outputTypeCombo.Sorted = true;
            this.outputTypeCombo.TabIndex = 12;
            this.outputTypeCombo.Visible = false;
            this.outputTypeCombo.SelectedValueChanged += new System.EventHandler(this.OnOutputTypeChanged);
            // 
            // OutputTypeLabel
            // 
            this.OutputTypeLabel.AutoSize = true;
            this.OutputTypeLabel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.OutputTypeLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.OutputTypeLabel.Location = new System.Drawing.Point(0, 224);
            this.OutputTypeLabel.Name = "UDFOutPutTypeLabel";
            this.OutputTypeLabel.Size = new System.Drawing.Size(92, 16);
            this.OutputTypeLabel.TabIndex = 9;
            this.OutputTypeLabel.Text = "Output Typeeeee";
            this.OutputTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.OutputTypeLabel.Visible = false;
            // 
            // SchemaNameLabel
            // 
            this.SchemaNameLabel.AutoSize = true;
            this.SchemaNameLabel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.SchemaNameLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.SchemaNameLabel.Location = new System.Drawing.Point(0, 0);
            this.SchemaNameLabel.Name = "SchemaNameLabel";
            this.SchemaNameLabel.Size = new System.Drawing.Size(79, 16);
            this.SchemaNameLabel.TabIndex = 1;
            this.SchemaNameLabel.Text = "Schema Name";
            this.SchemaNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SpecificNameTextField
            // 
            this.SpecificNameTextField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecificNameTextField.Font = new System.Drawing.Font("Arial", 8.25F);
            this.SpecificNameTextField.Location = new System.Drawing.Point(0, 136);
            this.SpecificNameTextField.MaxLength=19;
            this.SpecificNameTextField.Name = "SpecificNameTextField";
            this.SpecificNameTextField.Size = new System.Drawing.Size(648, 20);
            this.SpecificNameTextField.TabIndex = 6;
            this.SpecificNameTextField.Text = "";
            this.SpecificNameTextField.TextChanged += new System.EventHandler(this.OnSpecificNameTextChanged);
            this.SpecificNameTextField.Leave += new System.EventHandler(this.OnSpecificNameLeave);
            // 
            // SpecificNameLabel
            // 
            this.SpecificNameLabel.AutoSize = true;
            this.SpecificNameLabel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.SpecificNameLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.SpecificNameLabel.Location = new System.Drawing.Point(0, 112);
            this.SpecificNameLabel.Name = "SpecificNameLabel";
            this.SpecificNameLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SpecificNameLabel.Size = new System.Drawing.Size(77, 16);
            this.SpecificNameLabel.TabIndex = 5;
            this.SpecificNameLabel.Text = "Specific Name";
            this.SpecificNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // commentField
            // 
            this.commentField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.commentField.Font = new System.Drawing.Font("Arial", 8.25F);
            this.commentField.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.commentField.Location = new System.Drawing.Point(0, 192);
            this.commentField.Name = "CommentTextField";
            this.commentField.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.commentField.Size = new System.Drawing.Size(648, 20);
            this.commentField.TabIndex = 8;
            this.commentField.Text = "";
            this.commentField.TextChanged += new System.EventHandler(this.OnCommentChanged);
            // 
            // NameTextField
            // 
            this.NameTextField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameTextField.Font = new System.Drawing.Font("Arial", 8.25F);
            this.NameTextField.Location = new System.Drawing.Point(0, 80);
            this.NameTextField.MaxLength=129;
            this.NameTextField.Name = "NameTextField";
            this.NameTextField.Size = new System.Drawing.Size(648, 20);
            this.NameTextField.TabIndex = 4;
            this.NameTextField.Text = "";
            this.NameTextField.TextChanged += new System.EventHandler(this.OnNameTextChanged);
            this.NameTextField.Leave += new System.EventHandler(this.OnNameLeave);
            this.NameTextField.Enter += new System.EventHandler(this.OnNameEnter);
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.CommentLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.CommentLabel.Location = new System.Drawing.Point(0, 168);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(53, 16);
            this.CommentLabel.TabIndex = 7;
            this.CommentLabel.Text = "Comment";
            this.CommentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProcedureNameLabel
            // 
            this.ProcedureNameLabel.AutoSize = true;
            this.ProcedureNameLabel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ProcedureNameLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ProcedureNameLabel.Location = new System.Drawing.Point(0, 56);
            this.ProcedureNameLabel.Name = "ProcedureNameLabel";
            this.ProcedureNameLabel.Size = new System.Drawing.Size(76, 16);
            this.ProcedureNameLabel.TabIndex = 3;
            this.ProcedureNameLabel.Text = "procfuncname";
            this.ProcedureNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SqlPage
            // 
            this.SqlPage.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.SqlPage.Controls.Add(this.sqlListBox);
            this.SqlPage.Controls.Add(this.sqlDetailGroup);
            this.SqlPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.SqlPage.Location = new System.Drawing.Point(17, 82);
            this.SqlPage.Name = "SQLPage";
            this.SqlPage.Size = new System.Drawing.Size(654, 315);
            this.SqlPage.TabIndex = 0;
            this.SqlPage.Visible = false;
            this.SqlPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnSqlPageNext);
            this.SqlPage.FinishButtonClick += new System.EventHandler(this.OnSqlPageFinish);
            // 
            // sqlListBox
            // 
            this.sqlListBox.AccessibleDescription = "Statements";
            this.sqlListBox.AccessibleName = "Statements";
            this.sqlListBox.AddButtonText = "";
            this.sqlListBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
            this.sqlListBox.DontTouchTheEnability = false;
            this.sqlListBox.DuplicateNotAllowed = true;
            this.sqlListBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.sqlListBox.IgnoreSelectedIndexChanged = false;
            this.sqlListBox.ListBoxItemObjectCollection = null;
            this.sqlListBox.ListBoxLabel = "Statements";
            this.sqlListBox.Location = new System.Drawing.Point(3, 0);
            this.sqlListBox.Name = "SQLListBox";
            this.sqlListBox.RemoveButtonText = "";
            this.sqlListBox.SelectedListBoxItemIndex = -1;
            this.sqlListBox.Size = new System.Drawing.Size(240, 320);
            this.sqlListBox.TabIndex = 1;
            this.sqlListBox.OnSelectedItemChanged += new System.EventHandler(this.OnSqlSelectionChanged);
            this.sqlListBox.OnMoveUpListItemBefore += new System.EventHandler(this.OnSqlMoveBefore);
            this.sqlListBox.OnAddClickButton += new System.EventHandler(this.OnSqlAddClicked);
            this.sqlListBox.OnRemoveShuffleUp += new System.EventHandler(this.OnSqlShuffleUp);
            this.sqlListBox.OnReplaceItemBefore += new System.EventHandler(this.OnSqlReplaceBefore);
            this.sqlListBox.OnRemoveListItemAfter += new System.EventHandler(this.OnSqlRemoveAfter);
            this.sqlListBox.OnMoveDownListItemAfter += new System.EventHandler(this.OnSqlMoveAfter);
            this.sqlListBox.OnRemoveListItemBefore += new IBM.Data.Tools.db2vcmui.gui.IBMVSNetListBox.BoolReturnTypeEvent(this.OnSqlRemoveBefore);
            this.sqlListBox.OnMoveDownListItemBefore += new System.EventHandler(this.OnSqlMoveBefore);
            this.sqlListBox.OnMoveUpListItemAfter += new System.EventHandler(this.OnSqlMoveAfter);
            this.sqlListBox.OnDuplcateItemEncountered += new IBM.Data.Tools.db2vcmui.gui.IBMVSNetListBox.DuplcateItemEncountered(this.OnDuplicateStatement);
            // 
            // sqlDetailGroup
            // 
            this.sqlDetailGroup.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.sqlDetailGroup.Controls.Add(this.sqlOrderField);
            this.sqlDetailGroup.Controls.Add(this.validateButton);
            this.sqlDetailGroup.Controls.Add(this.sqlStatementEditor);
            this.sqlDetailGroup.Controls.Add(this.sqlReturnTypeCombo);
            this.sqlDetailGroup.Controls.Add(this.SqlReturnTypeLabel);
            this.sqlDetailGroup.Controls.Add(this.sqlOrderLabel);
            this.sqlDetailGroup.Controls.Add(this.clearSqlButton);
            this.sqlDetailGroup.Controls.Add(this.sqlStatementLabel);
            this.sqlDetailGroup.Controls.Add(this.sqlNameLabel);
            this.sqlDetailGroup.Controls.Add(this.sqlNameField);
            this.sqlDetailGroup.Enabled = false;
            this.sqlDetailGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sqlDetailGroup.Location = new System.Drawing.Point(248, 0);
            this.sqlDetailGroup.Name = "SQLDetailGroupBox";
            this.sqlDetailGroup.Size = new System.Drawing.Size(400, 312);
            this.sqlDetailGroup.TabIndex = 2;
            this.sqlDetailGroup.TabStop = false;
            this.sqlDetailGroup.Text = "Statement Detail";
            // 
            // sqlOrderField
            // 
            this.sqlOrderField.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.sqlOrderField.Font = new System.Drawing.Font("Arial", 8.25F);
            this.sqlOrderField.Location = new System.Drawing.Point(312, 40);
            this.sqlOrderField.Name = "SQLPlacerField";
            this.sqlOrderField.Size = new System.Drawing.Size(80, 20);
            this.sqlOrderField.TabIndex = 4;
            this.sqlOrderField.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // validateButton
            // 
            this.validateButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.validateButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.validateButton.Location = new System.Drawing.Point(40, 278);
            this.validateButton.Name = "ValidateBtn";
            this.validateButton.Size = new System.Drawing.Size(168, 26);
            this.validateButton.TabIndex = 10;
            // 
            // sqlStatementEditor
            // 
            this.sqlStatementEditor.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.sqlStatementEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sqlStatementEditor.DontDisplaySQLError = false;
            this.sqlStatementEditor.Font = new System.Drawing.Font("Arial", 8.25F);
            this.sqlStatementEditor.Location = new System.Drawing.Point(8, 152);
            this.sqlStatementEditor.Name = "SQLStatementField";
            this.sqlStatementEditor.ReadOnly = false;
            this.sqlStatementEditor.Size = new System.Drawing.Size(384, 120);
            this.sqlStatementEditor.SQLValidateButton = null;
            this.sqlStatementEditor.TabIndex = 8;
            this.sqlStatementEditor.OnDB2EditorKeyUp += new IBM.Data.Tools.GUI.Designers.IBMIntellisenseEditor.IBMEditorGeneralEventHandler(this.OnSqlEditorKeyUp);
            this.sqlStatementEditor.OnDB2EditorTextChanged += new IBM.Data.Tools.GUI.Designers.IBMIntellisenseEditor.IBMEditorTextChangedEventHandler(this.OnSqlEditorTextChanged);
            // 
            // sqlReturnTypeCombo
            // 
            this.sqlReturnTypeCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sqlReturnTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sqlReturnTypeCombo.Font = new System.Drawing.Font("Arial", 8.25F);
            this.sqlReturnTypeCombo.ItemHeight = 14;
            this.sqlReturnTypeCombo.Location = new System.Drawing.Point(8, 96);
            this.sqlReturnTypeCombo.Name = "SQLReturnTypeComboBox";
            this.sqlReturnTypeCombo.Size = new System.Drawing.Size(272, 22);
            this.sqlReturnTypeCombo.TabIndex = 6;
            this.sqlReturnTypeCombo.SelectedValueChanged += new System.EventHandler(this.OnSqlReturnTypeChanged);
            // 
            // SqlReturnTypeLabel
            // 
            this.SqlReturnTypeLabel.AutoSize = true;
            this.SqlReturnTypeLabel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.SqlReturnTypeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SqlReturnTypeLabel.Location = new System.Drawing.Point(8, 72);
            this.SqlReturnTypeLabel.Name = "SQLReturnTypeLabel";
            this.SqlReturnTypeLabel.Size = new System.Drawing.Size(170, 16);
            this.SqlReturnTypeLabel.TabIndex = 5;
            this.SqlReturnTypeLabel.Text = "Return Type Dyche jksecond line";
            this.SqlReturnTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sqlOrderLabel
            // 
            this.sqlOrderLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.sqlOrderLabel.AutoSize = true;
            this.sqlOrderLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sqlOrderLabel.Location = new System.Drawing.Point(312, 16);
            this.sqlOrderLabel.Name = "SQLExecutionLabel";
            this.sqlOrderLabel.Size = new System.Drawing.Size(33, 16);
            this.sqlOrderLabel.TabIndex = 3;
            this.sqlOrderLabel.Text = "Order";
            this.sqlOrderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // clearSqlButton
            // 
            this.clearSqlButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.clearSqlButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.clearSqlButton.Location = new System.Drawing.Point(224, 278);
            this.clearSqlButton.Name = "SQLClearSQLFieldButton";
            this.clearSqlButton.Size = new System.Drawing.Size(168, 26);
            this.clearSqlButton.TabIndex = 9;
            this.clearSqlButton.Click += new System.EventHandler(this.OnClearSqlClicked);
            // 
            // sqlStatementLabel
            // 
            this.sqlStatementLabel.AutoSize = true;
            this.sqlStatementLabel.BackColor = System.Drawing.SystemColors.Control;
            this.sqlStatementLabel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.sqlStatementLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sqlStatementLabel.Location = new System.Drawing.Point(8, 128);
            this.sqlStatementLabel.Name = "SQLStatementLabel";
            this.sqlStatementLabel.Size = new System.Drawing.Size(82, 16);
            this.sqlStatementLabel.TabIndex = 7;
            this.sqlStatementLabel.Text = "SQL Statement";
            this.sqlStatementLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sqlNameLabel
            // 
            this.sqlNameLabel.AutoSize = true;
            this.sqlNameLabel.BackColor = System.Drawing.SystemColors.Control;
            this.sqlNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sqlNameLabel.Location = new System.Drawing.Point(8, 16);
            this.sqlNameLabel.Name = "SQLNameLabel";
            this.sqlNameLabel.Size = new System.Drawing.Size(34, 16);
            this.sqlNameLabel.TabIndex = 1;
            this.sqlNameLabel.Text = "Name";
            this.sqlNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sqlNameField
            // 
            this.sqlNameField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sqlNameField.Location = new System.Drawing.Point(8, 40);
            this.sqlNameField.MaxLength=19;
            this.sqlNameField.Name = "SQLNameField";
            this.sqlNameField.Size = new System.Drawing.Size(272, 20);
            this.sqlNameField.TabIndex = 2;
            this.sqlNameField.Text = "";
            this.sqlNameField.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnSqlNameKeyUp);
            // 
            // UdfReturnPage
            // 
            this.UdfReturnPage.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.UdfReturnPage.Controls.Add(this.importUdfButton);
            this.UdfReturnPage.Controls.Add(this.returnTypeGroup);
            this.UdfReturnPage.Controls.Add(this.returnColumnsListBox);
            this.UdfReturnPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.UdfReturnPage.Location = new System.Drawing.Point(17, 82);
            this.UdfReturnPage.Name = "UDFReturnTypePage";
            this.UdfReturnPage.Size = new System.Drawing.Size(654, 315);
            this.UdfReturnPage.TabIndex = 0;
            this.UdfReturnPage.Visible = false;
            // 
            // importUdfButton
            // 
            this.importUdfButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.importUdfButton.Location = new System.Drawing.Point(520, 288);
            this.importUdfButton.Name = "UDFImportBtn";
            this.importUdfButton.Size = new System.Drawing.Size(126, 26);
            this.importUdfButton.TabIndex = 8;
            this.importUdfButton.Text = "Import...";
            this.importUdfButton.Click += new System.EventHandler(this.OnImportReturnColumnsClicked);
            // 
            // returnTypeGroup
            // 
            this.returnTypeGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.returnTypeGroup.Controls.Add(this.returnOrderLabel);
            this.returnTypeGroup.Controls.Add(this.returnOrderField);
            this.returnTypeGroup.Controls.Add(this.returnTypeWidget);
            this.returnTypeGroup.Controls.Add(this.returnNameLabel);
            this.returnTypeGroup.Controls.Add(this.returnNameField);
            this.returnTypeGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.returnTypeGroup.Location = new System.Drawing.Point(248, 0);
            this.returnTypeGroup.Name = "UDFReturnTypeGroupBox";
            this.returnTypeGroup.Size = new System.Drawing.Size(400, 272);
            this.returnTypeGroup.TabIndex = 2;
            this.returnTypeGroup.TabStop = false;
            this.returnTypeGroup.Text = "groupBox1";
            // 
            // returnOrderLabel
            // 
            this.returnOrderLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.returnOrderLabel.AutoSize = true;
            this.returnOrderLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.returnOrderLabel.Location = new System.Drawing.Point(312, 16);
            this.returnOrderLabel.Name = "TblColumnOrderLbl";
            this.returnOrderLabel.Size = new System.Drawing.Size(33, 16);
            this.returnOrderLabel.TabIndex = 5;
            this.returnOrderLabel.Text = "Order";
            this.returnOrderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // returnOrderField
            // 
            this.returnOrderField.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.returnOrderField.Location = new System.Drawing.Point(312, 40);
            this.returnOrderField.Name = "TblColumnOrderNumericCtl";
            this.returnOrderField.Size = new System.Drawing.Size(80, 20);
            this.returnOrderField.TabIndex = 6;
            this.returnOrderField.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // returnTypeWidget
            // 
            this.returnTypeWidget.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.returnTypeWidget.AS400 = false;
            this.returnTypeWidget.DecimalPrecisionMaximumValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.returnTypeWidget.Font = new System.Drawing.Font("Arial", 8.25F);
            this.returnTypeWidget.Location = new System.Drawing.Point(8, 88);
            this.returnTypeWidget.Name = "UDFReturnType";
            this.returnTypeWidget.OS390 = false;
            this.returnTypeWidget.Size = new System.Drawing.Size(384, 160);
            this.returnTypeWidget.TabIndex = 7;
            this.returnTypeWidget.Type = "";
            // 
            // returnNameLabel
            // 
            this.returnNameLabel.AutoSize = true;
            this.returnNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.returnNameLabel.Location = new System.Drawing.Point(8, 16);
            this.returnNameLabel.Name = "ReturnColumnNameLable";
            this.returnNameLabel.Size = new System.Drawing.Size(34, 16);
            this.returnNameLabel.TabIndex = 3;
            this.returnNameLabel.Text = "Name";
            this.returnNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.returnNameLabel.Visible = false;
            // 
            // returnNameField
            // 
            this.returnNameField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.returnNameField.Location = new System.Drawing.Point(8, 40);
            this.returnNameField.MaxLength=19;
            this.returnNameField.Name = "ReturnColumnNameField";
            this.returnNameField.Size = new System.Drawing.Size(272, 20);
            this.returnNameField.TabIndex = 4;
            this.returnNameField.Text = "";
            this.returnNameField.Visible = false;
            this.returnNameField.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnReturnNameKeyUp);
            // 
            // returnColumnsListBox
            // 
            this.returnColumnsListBox.AccessibleDescription = "Add Your Label text Here";
            this.returnColumnsListBox.AccessibleName = "Add Your Label text Here";
            this.returnColumnsListBox.AddButtonText = "";
            this.returnColumnsListBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
            this.returnColumnsListBox.DontTouchTheEnability = false;
            this.returnColumnsListBox.DuplicateNotAllowed = true;
            this.returnColumnsListBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.returnColumnsListBox.IgnoreSelectedIndexChanged = false;
            this.returnColumnsListBox.ListBoxItemObjectCollection = null;
            this.returnColumnsListBox.ListBoxLabel = "Add Your Label text Here";
            this.returnColumnsListBox.Location = new System.Drawing.Point(3, 0);
            this.returnColumnsListBox.Name = "TableUDFReturnColumnsListBox";
            this.returnColumnsListBox.RemoveButtonText = "";
            this.returnColumnsListBox.SelectedListBoxItemIndex = -1;
            this.returnColumnsListBox.Size = new System.Drawing.Size(240, 320);
            this.returnColumnsListBox.TabIndex = 1;
            this.returnColumnsListBox.Visible = false;
            this.returnColumnsListBox.OnSelectedItemChanged += new System.EventHandler(this.OnColumnSelectionChanged);
            this.returnColumnsListBox.OnMoveUpListItemBefore += new System.EventHandler(this.OnMoveUpBefore);
            this.returnColumnsListBox.OnAddClickButton += new System.EventHandler(this.OnAddClicked);
            this.returnColumnsListBox.OnRemoveShuffleUp += new System.EventHandler(this.OnShuffleUpRemoved);
            this.returnColumnsListBox.OnAddListItem += new System.EventHandler(this.OnListItemAdded);
            this.returnColumnsListBox.OnRemoveListItemAfter += new System.EventHandler(this.OnRemoveAfter);
            this.returnColumnsListBox.OnMoveDownListItemAfter += new System.EventHandler(this.OnListBoxAfterMove);
            this.returnColumnsListBox.OnRemoveListItemBefore += new IBM.Data.Tools.db2vcmui.gui.IBMVSNetListBox.BoolReturnTypeEvent(this.AllowColumnRemoval);
            this.returnColumnsListBox.OnReplaceItemAfter += new System.EventHandler(this.OnReplaceAfter);
            this.returnColumnsListBox.OnMoveDownListItemBefore += new System.EventHandler(this.OnMoveDownBefore);
            this.returnColumnsListBox.OnMoveUpListItemAfter += new System.EventHandler(this.OnMoveUpAfter);
            this.returnColumnsListBox.OnDuplcateItemEncountered += new IBM.Data.Tools.db2vcmui.gui.IBMVSNetListBox.DuplcateItemEncountered(this.CanAddEntry);
            // 
            // ParametersPage
            // 
            this.ParametersPage.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.ParametersPage.Controls.Add(this.ImportButton);
            this.ParametersPage.Controls.Add(this.ParamListBox);
            this.ParametersPage.Controls.Add(this.ParamParameterGroupBox);
            this.ParametersPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.ParametersPage.Location = new System.Drawing.Point(17, 82);
            this.ParametersPage.Name = "ParametersPage";
            this.ParametersPage.Size = new System.Drawing.Size(654, 315);
            this.ParametersPage.TabIndex = 0;
            this.ParametersPage.Visible = false;
            this.ParametersPage.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnParametersPageBack);
            this.ParametersPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnParametersPageNext);
            // 
            // ImportButton
            // 
            this.ImportButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.ImportButton.Location = new System.Drawing.Point(520, 288);
            this.ImportButton.Name = "ImportButton";
            this.ImportButton.Size = new System.Drawing.Size(126, 26);
            this.ImportButton.TabIndex = 3;
            this.ImportButton.Text = "Import...";
            this.ImportButton.Click += new System.EventHandler(this.OnImportClicked);
            // 
            // ParamListBox
            // 
            this.ParamListBox.AccessibleDescription = "Parameters";
            this.ParamListBox.AccessibleName = "Parameters";
            this.ParamListBox.AddButtonText = "";
            this.ParamListBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
            this.ParamListBox.DontTouchTheEnability = false;
            this.ParamListBox.DuplicateNotAllowed = true;
            this.ParamListBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ParamListBox.IgnoreSelectedIndexChanged = false;
            this.ParamListBox.ListBoxItemObjectCollection = null;
            this.ParamListBox.ListBoxLabel = "Parameters";
            this.ParamListBox.Location = new System.Drawing.Point(3, 0);
            this.ParamListBox.Name = "ParamListBox";
            this.ParamListBox.RemoveButtonText = "";
            this.ParamListBox.SelectedListBoxItemIndex = -1;
            this.ParamListBox.Size = new System.Drawing.Size(240, 320);
            this.ParamListBox.TabIndex = 1;
            this.ParamListBox.OnSelectedItemChanged += new System.EventHandler(this.OnParamSelectionChanged);
            this.ParamListBox.OnMoveUpListItemBefore += new System.EventHandler(this.OnParamMoveBefore);
            this.ParamListBox.OnAddClickButton += new System.EventHandler(this.OnParamAddClicked);
            this.ParamListBox.OnRemoveShuffleUp += new System.EventHandler(this.OnParamShuffleUp);
            this.ParamListBox.OnAddListItem += new System.EventHandler(this.OnParamAdded);
            this.ParamListBox.OnRemoveListItemAfter += new System.EventHandler(this.OnParamRemoveAfter);
            this.ParamListBox.OnMoveDownListItemAfter += new System.EventHandler(this.OnParamMoveAfter);
            this.ParamListBox.OnRemoveListItemBefore += new IBM.Data.Tools.db2vcmui.gui.IBMVSNetListBox.BoolReturnTypeEvent(this.OnParamRemoveBefore);
            this.ParamListBox.OnReplaceItemAfter += new System.EventHandler(this.OnParamReplaceAfter);
            this.ParamListBox.OnMoveDownListItemBefore += new System.EventHandler(this.OnParamMoveBefore);
            this.ParamListBox.OnMoveUpListItemAfter += new System.EventHandler(this.OnParamMoveAfter);
            this.ParamListBox.OnDuplcateItemEncountered += new IBM.Data.Tools.db2vcmui.gui.IBMVSNetListBox.DuplcateItemEncountered(this.OnDuplicateParam);
            // 
            // ParamParameterGroupBox
            // 
            this.ParamParameterGroupBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.ParamParameterGroupBox.Controls.Add(this.ParamCommentLabel);
            this.ParamParameterGroupBox.Controls.Add(this.ParamCommentField);
            this.ParamParameterGroupBox.Controls.Add(this.ParameterType);
            this.ParamParameterGroupBox.Controls.Add(this.ParamModeLabel);
            this.ParamParameterGroupBox.Controls.Add(this.paramModeCombo);
            this.ParamParameterGroupBox.Controls.Add(this.ParamOrderLabel);
            this.ParamParameterGroupBox.Controls.Add(this.ParamPositionField);
            this.ParamParameterGroupBox.Controls.Add(this.paramNameField);
            this.ParamParameterGroupBox.Controls.Add(this.ParamNameLabel);
            this.ParamParameterGroupBox.Enabled = false;
            this.ParamParameterGroupBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ParamParameterGroupBox.Location = new System.Drawing.Point(248, 0);
            this.ParamParameterGroupBox.Name = "ParamParameterGroupBox";
            this.ParamParameterGroupBox.Size = new System.Drawing.Size(400, 272);
            this.ParamParameterGroupBox.TabIndex = 2;
            this.ParamParameterGroupBox.TabStop = false;
            this.ParamParameterGroupBox.Text = "Parameter Detail";
            // 
            // ParamCommentLabel
            // 
            this.ParamCommentLabel.AutoSize = true;
            this.ParamCommentLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ParamCommentLabel.Location = new System.Drawing.Point(8, 72);
            this.ParamCommentLabel.Name = "ParamCommentLabel";
            this.ParamCommentLabel.Size = new System.Drawing.Size(53, 16);
            this.ParamCommentLabel.TabIndex = 7;
            this.ParamCommentLabel.Text = "Comment";
            this.ParamCommentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ParamCommentField
            // 
            this.ParamCommentField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ParamCommentField.Location = new System.Drawing.Point(8, 96);
            this.ParamCommentField.Name = "ParamCommentField";
            this.ParamCommentField.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ParamCommentField.Size = new System.Drawing.Size(272, 20);
            this.ParamCommentField.TabIndex = 8;
            this.ParamCommentField.Text = "";
            this.ParamCommentField.TextChanged += new System.EventHandler(this.OnParamCommentChanged);
            // 
            // ParameterType
            // 
            this.ParameterType.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.ParameterType.AS400 = false;
            this.ParameterType.DecimalPrecisionMaximumValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.ParameterType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ParameterType.Location = new System.Drawing.Point(8, 144);
            this.ParameterType.Name = "ParameterType";
            this.ParameterType.OS390 = false;
            this.ParameterType.Size = new System.Drawing.Size(390, 120);
            this.ParameterType.TabIndex = 11;
            this.ParameterType.Type = "";
            // 
            // ParamModeLabel
            // 
            this.ParamModeLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.ParamModeLabel.AutoSize = true;
            this.ParamModeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ParamModeLabel.Location = new System.Drawing.Point(312, 72);
            this.ParamModeLabel.Name = "ParamModeLabel";
            this.ParamModeLabel.Size = new System.Drawing.Size(33, 16);
            this.ParamModeLabel.TabIndex = 9;
            this.ParamModeLabel.Text = "Mode";
            this.ParamModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // paramModeCombo
            // 
            this.paramModeCombo.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.paramModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paramModeCombo.ItemHeight = 14;
            this.paramModeCombo.Location = new System.Drawing.Point(312, 96);
            this.paramModeCombo.Name = "ParamModeComboBox";
            this.paramModeCombo.Size = new System.Drawing.Size(80, 22);
            this.paramModeCombo.TabIndex = 10;
            this.paramModeCombo.TextChanged += new System.EventHandler(this.OnParamModeChanged);
            this.paramModeCombo.SelectedIndexChanged += new System.EventHandler(this.OnParamModeChanged);
            // 
            // ParamOrderLabel
            // 
            this.ParamOrderLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.ParamOrderLabel.AutoSize = true;
            this.ParamOrderLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ParamOrderLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ParamOrderLabel.Location = new System.Drawing.Point(312, 16);
            this.ParamOrderLabel.Name = "ParamOrderLabel";
            this.ParamOrderLabel.Size = new System.Drawing.Size(33, 16);
            this.ParamOrderLabel.TabIndex = 5;
            this.ParamOrderLabel.Text = "Order";
            this.ParamOrderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ParamPositionField
            // 
            this.ParamPositionField.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.ParamPositionField.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ParamPositionField.Location = new System.Drawing.Point(312, 40);
            this.ParamPositionField.Name = "ParamPositionField";
            this.ParamPositionField.Size = new System.Drawing.Size(80, 20);
            this.ParamPositionField.TabIndex = 6;
            this.ParamPositionField.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // paramNameField
            // 
            this.paramNameField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paramNameField.Location = new System.Drawing.Point(8, 40);
            this.paramNameField.MaxLength=18;
            this.paramNameField.Name = "ParamNameField";
            this.paramNameField.Size = new System.Drawing.Size(272, 20);
            this.paramNameField.TabIndex = 4;
            this.paramNameField.Text = "";
            this.paramNameField.WordWrap = false;
            this.paramNameField.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnParamNameKeyUp);
            // 
            // ParamNameLabel
            // 
            this.ParamNameLabel.AutoSize = true;
            this.ParamNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ParamNameLabel.Location = new System.Drawing.Point(8, 16);
            this.ParamNameLabel.Name = "ParamNameLabel";
            this.ParamNameLabel.Size = new System.Drawing.Size(34, 16);
            this.ParamNameLabel.TabIndex = 3;
            this.ParamNameLabel.Text = "Name";
            this.ParamNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ScriptPage
            // 
            this.ScriptPage.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.ScriptPage.Controls.Add(this.codeFragmentsButton);
            this.ScriptPage.Controls.Add(this.sqlErrorsLabel);
            this.ScriptPage.Controls.Add(this.sqlErrorsCombo);
            this.ScriptPage.Controls.Add(this.advancedOptionsButton);
            this.ScriptPage.Controls.Add(this.scriptOptionsWidget);
            this.ScriptPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.ScriptPage.Location = new System.Drawing.Point(17, 82);
            this.ScriptPage.Name = "SQLDDLScriptPage";
            this.ScriptPage.Size = new System.Drawing.Size(654, 315);
            this.ScriptPage.TabIndex = 0;
            this.ScriptPage.Visible = false;
            // 
            // codeFragmentsButton
            // 
            this.codeFragmentsButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.codeFragmentsButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.codeFragmentsButton.Location = new System.Drawing.Point(440, 288);
            this.codeFragmentsButton.Name = "CodeFragOptionButton";
            this.codeFragmentsButton.Size = new System.Drawing.Size(208, 26);
            this.codeFragmentsButton.TabIndex = 4;
            this.codeFragmentsButton.Tag = "";
            this.codeFragmentsButton.Text = "Insert code fragments...";
            this.codeFragmentsButton.Click += new System.EventHandler(this.OnCodeFragmentsClicked);
            // 
            // sqlErrorsLabel
            // 
            this.sqlErrorsLabel.AutoSize = true;
            this.sqlErrorsLabel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.sqlErrorsLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sqlErrorsLabel.Location = new System.Drawing.Point(0, 200);
            this.sqlErrorsLabel.Name = "SQLErrorsLabel";
            this.sqlErrorsLabel.Size = new System.Drawing.Size(103, 16);
            this.sqlErrorsLabel.TabIndex = 2;
            this.sqlErrorsLabel.Text = "SQL Error Handling";
            this.sqlErrorsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sqlErrorsCombo
            // 
            this.sqlErrorsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sqlErrorsCombo.Font = new System.Drawing.Font("Arial", 8.25F);
            this.sqlErrorsCombo.ItemHeight = 14;
            this.sqlErrorsCombo.Location = new System.Drawing.Point(0, 224);
            this.sqlErrorsCombo.Name = "SQLErrorsComboBox";
            this.sqlErrorsCombo.Size = new System.Drawing.Size(168, 22);
            this.sqlErrorsCombo.Sorted = true;
            this.sqlErrorsCombo.TabIndex = 3;
            this.sqlErrorsCombo.SelectedIndexChanged += new System.EventHandler(this.OnErrorTypeChanged);
            // 
            // advancedOptionsButton
            // 
            this.advancedOptionsButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.advancedOptionsButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.advancedOptionsButton.Location = new System.Drawing.Point(224, 288);
            this.advancedOptionsButton.Name = "AdvancedOptionButton";
            this.advancedOptionsButton.Size = new System.Drawing.Size(208, 26);
            this.advancedOptionsButton.TabIndex = 5;
            this.advancedOptionsButton.Click += new System.EventHandler(this.OnAdvancedOptionsClicked);
            // 
            // scriptOptionsWidget
            // 
            this.scriptOptionsWidget.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.scriptOptionsWidget.HideGenDropStmntCheckBox = false;
            this.scriptOptionsWidget.HideGrantPermStmntCheckBox = false;
            this.scriptOptionsWidget.Location = new System.Drawing.Point(0, 0);
            this.scriptOptionsWidget.MasterModelDOM = null;
            this.scriptOptionsWidget.ModelDOMXpath = null;
            this.scriptOptionsWidget.Name = "ibmvsScriptOptionsWidget1";
            this.scriptOptionsWidget.Size = new System.Drawing.Size(648, 192);
            this.scriptOptionsWidget.TabIndex = 1;
            this.scriptOptionsWidget.UIManager = null;
            this.scriptOptionsWidget.Value = null;
            // 
            // ProjectPage
            // 
            this.ProjectPage.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.ProjectPage.Controls.Add(this.projectSelectWidget);
            this.ProjectPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.ProjectPage.Location = new System.Drawing.Point(17, 82);
            this.ProjectPage.Name = "ProjectSelectionPage";
            this.ProjectPage.Size = new System.Drawing.Size(654, 315);
            this.ProjectPage.TabIndex = 0;
            this.ProjectPage.Visible = false;
            this.ProjectPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnProjectPageNext);
            // 
            // projectSelectWidget
            // 
            this.projectSelectWidget.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.projectSelectWidget.CheckBoxChecked = true;
            this.projectSelectWidget.CheckBoxVisble = false;
            this.projectSelectWidget.DB2Project = null;
            this.projectSelectWidget.Location = new System.Drawing.Point(8, -8);
            this.projectSelectWidget.MasterModelDOM = null;
            this.projectSelectWidget.ModelDOMXpath = null;
            this.projectSelectWidget.Name = "ibmvsdB2SelectProjWidget1";
            this.projectSelectWidget.Size = new System.Drawing.Size(640, 256);
            this.projectSelectWidget.TabIndex = 0;
            this.projectSelectWidget.UIManager = null;
            this.projectSelectWidget.Value = null;
            // 
            // SummaryPage
            // 
            this.SummaryPage.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.SummaryPage.Controls.Add(this.ibmvsSummaryPageWidget1);
            this.SummaryPage.Location = new System.Drawing.Point(17, 82);
            this.SummaryPage.Name = "SummaryPage";
            this.SummaryPage.Size = new System.Drawing.Size(654, 315);
            this.SummaryPage.TabIndex = 0;
            this.SummaryPage.Visible = false;
            this.SummaryPage.Enter += new System.EventHandler(this.OnSummaryPageEnter);
            // 
            // ibmvsSummaryPageWidget1
            // 
            this.ibmvsSummaryPageWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ibmvsSummaryPageWidget1.InDesignerMode = false;
            this.ibmvsSummaryPageWidget1.Location = new System.Drawing.Point(0, 0);
            this.ibmvsSummaryPageWidget1.MasterModelDOM = null;
            this.ibmvsSummaryPageWidget1.ModelDOMXpath = null;
            this.ibmvsSummaryPageWidget1.Name = "ibmvsSummaryPageWidget1";
            this.ibmvsSummaryPageWidget1.Size = new System.Drawing.Size(654, 315);
            this.ibmvsSummaryPageWidget1.TabIndex = 0;
            this.ibmvsSummaryPageWidget1.TitleForShowGeneratedCodeDlg = "...";
            this.ibmvsSummaryPageWidget1.UIManager = null;
            this.ibmvsSummaryPageWidget1.Value = null;
            // 
            // DB2CreateSpWidget
            // 
            this.Controls.Add(this.WizardControl);
            this.Name = "IBMVSDB2CreateSPWidget";
            this.Size = new System.Drawing.Size(688, 456);
            this.XMLManagerRootTagName = "";
            this.WizardControl.ResumeLayout(false);
            this.WelcomePage.ResumeLayout(false);
            this.NamePage.ResumeLayout(false);
            this.SqlPage.ResumeLayout(false);
            this.sqlDetailGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlOrderField)).EndInit();
            this.UdfReturnPage.ResumeLayout(false);
            this.returnTypeGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.returnOrderField)).EndInit();
            this.ParametersPage.ResumeLayout(false);
            this.ParamParameterGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ParamPositionField)).EndInit();
            this.ScriptPage.ResumeLayout(false);
            this.ProjectPage.ResumeLayout(false);
            this.SummaryPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Gets the specific XML root name.
        /// </summary>
        /// <value>The specific XML root name.</value>
        protected virtual string SpecificXMLRootName
        {
            // Name of the child node under this manager's XML node that holds the procedure
            // description. CreateXmlNodes creates it, ToXML fills it and FromXML reads it, and
            // subclasses can return another name.
            get
            {return "SP_SPECIFIC_DESCRIPTION";}
        }

        /// <summary>
        /// Gets the fun name field xpath.
        /// </summary>
        /// <value>The fun name field xpath.</value>
        protected virtual string FunNameFieldXpath
        {
            // Attribute that FromXML reads to get the procedure name.
            get
            {return "PROCNAME";}
        }

        /// <summary>
        /// Gets the fun schema xpath.
        /// </summary>
        /// <value>The fun schema xpath.</value>
        protected virtual string FunSchemaXpath
        {
            // Attribute that FromXML reads to get the schema name.
            get {return "PROCSCHEMA";}
        }

        /// <summary>
        /// Gets the context sensitive help topic.
        /// </summary>
        /// <param name="helpFileName">Name of the help file.</param>
        /// <param name="helpTopicID">The help topic ID.</param>
        protected virtual void GetHelpTopic(out string helpFileName, out string helpTopicID)
        {
            // The help file and topic are passed to the code fragment dialog as its last two init
            // arguments.
            helpFileName = "ibmdevurf-CodeOptions.htm";
            helpTopicID = "vs.ibmdb.codeoptions";
        }

        /// <summary>
        /// Creates the specific XML root node.
        /// </summary>
        /// <param name="callingRoutineName">Name of the calling routine.</param>
        protected override void CreateXmlNodes(string callingRoutineName)
        {
            // Creates the description node with no content; ToXML fills it later, and
            // GetXmlNodeRelative depends on it existing.
            this.CreateAndAppendNode(this.SpecificXMLRootName, null);
        }

        /// <summary>
        /// Called with the master model document.
        /// </summary>
        /// <param name="pMasterModelDOM">The master model DOM.</param>
        protected virtual void OnDocumentLoaded(XmlDocument pMasterModelDOM)
        {
        }

        /// <summary>
        /// Writes the state of the wizard into the model document.
        /// </summary>
        public override void ToXML()
        {
            System.Xml.XmlNode callingRoutineNode;
            string spSpecDescrip;
            // With no master document attached, nothing is written and the model is left
            // unchanged.
            if (this.MasterModelDOM == null) 
                return;
            // Copies the script options from the widget into the model before serializing, so the
            // description carries the header, trailer, grant and drop choices the user currently
            // sees.
            spModel.SetScriptHeader(this.scriptOptionsWidget.ScriptHeaderField.Text);
            spModel.SetScriptTrailer(this.scriptOptionsWidget.ScriptTrailerField.Text);
            spModel.SetGrantPermission(this.scriptOptionsWidget.GrantPermStmnt.Checked);
            spModel.SetGenerateDrop(this.scriptOptionsWidget.GenDropStmnt.Checked);
            // The options widget writes its own part of the document as well.
            this.scriptOptionsWidget.ToXML();
            // The project widget is written only when its page is shown.
            if (!base.HideDB2ProjSelPage)
            {
                this.projectSelectWidget.ToXML();
            }
            // The whole procedure description is taken from the model as one XML string.
            spSpecDescrip = spModel.GetRelevantXml();
            callingRoutineNode = this.GetXmlNodeRelative(this.SpecificXMLRootName);
            // RemoveAll drops the node's attributes and children before InnerXml replaces the
            // children. The node then holds only the model's output plus no leftover attributes
            // from an earlier save.
            callingRoutineNode.RemoveAll();
            callingRoutineNode.InnerXml = spSpecDescrip;
        }

        /// <summary>
        /// Sets the controls of the wizard from the XML data of the model.
        /// </summary>
        public override void FromXML()
        {
            System.Xml.XmlNode xmlsimpletypeNode;
            System.Xml.XmlNodeList columnNodeList;
            string             paramKey;
            string procName, specificName, schemaName, comment;

            // The widgets read their XML first, so the script values copied into the model just
            // below are the stored ones.
            this.scriptOptionsWidget.FromXML();
            if (!base.HideDB2ProjSelPage)
            {
                this.projectSelectWidget.FromXML();
            }
            spModel.SetScriptHeader(this.scriptOptionsWidget.ScriptHeaderField.Text);
            spModel.SetScriptTrailer(this.scriptOptionsWidget.ScriptTrailerField.Text);
            spModel.SetGrantPermission(this.scriptOptionsWidget.GrantPermStmnt.Checked);
            spModel.SetGenerateDrop(this.scriptOptionsWidget.GenDropStmnt.Checked);
            // When the description node does not exist, the manager's absolute node is read
            // instead, so attributes written directly on it still load.
            xmlsimpletypeNode = this.GetXmlNodeRelative(this.SpecificXMLRootName);
            if (xmlsimpletypeNode == null)
            {
                xmlsimpletypeNode = this.GetXMLNodeAbsolute();
            }

            // The connection goes into the model, and the schema list is filled from it, before
            // the names are read.
            spModel.SetConnection(this.DataConnectionXML);
            dB2SchemaConnComboBox1.PopulateTheSchemaComboBox(this.DataConnectionXML);
            // The name passes through StripDelimiters and then RemoveEXECSQL, the same treatment
            // the specific name and schema get, and is put both in the field and in the model.
            this.NameTextField.Text = procName = NameUtilities.RemoveEXECSQL(NameUtilities.StripDelimiters(NameUtilities.getAttributeText(xmlsimpletypeNode, this.FunNameFieldXpath)));
            spModel.SetProcedureName(procName);
            spModel.SetSpecificName(specificName = NameUtilities.RemoveEXECSQL(NameUtilities.StripDelimiters(NameUtilities.getAttributeText(xmlsimpletypeNode, "SPECIFICNAME"))));
            this.SpecificNameTextField.Text = specificName;
            spModel.SetSchema(schemaName = NameUtilities.RemoveEXECSQL(NameUtilities.StripDelimiters(NameUtilities.getAttributeText(xmlsimpletypeNode, this.FunSchemaXpath))));
            this.dB2SchemaConnComboBox1.DB2SchemaName = schemaName;
            // The comment is stored as read, without the name treatment.
            spModel.SetComment(comment = NameUtilities.getAttributeText(xmlsimpletypeNode, "COMMENT"));
            this.commentField.Text = comment;
            // The four code fragment file paths are held only in the model; UpdateSummary,
            // Validation and the fragment dialog read them from there.
            spModel.SetHeaderFragFile(NameUtilities.getAttributeText(xmlsimpletypeNode, "HEADER_FRAG_FILE"));
            spModel.SetVariableDeclFile(NameUtilities.getAttributeText(xmlsimpletypeNode, "VAR_DEL_FRAG_FILE"));
            spModel.SetExceptionFile(NameUtilities.getAttributeText(xmlsimpletypeNode, "EXCEPTION_FRAG_FILE"));
            spModel.SetPreReturnFile(NameUtilities.getAttributeText(xmlsimpletypeNode, "PRE_RETURN_FRAG_FILE"));

            // Suppresses selection events while the list is filled, so adding each parameter does
            // not trigger a detail refresh.
            ParamListBox.IgnoreSelectedIndexChanged = true;
            // Every COLUMN element under COLUMNS becomes one parameter, added in document order.
            columnNodeList = xmlsimpletypeNode.SelectNodes("COLUMNS//COLUMN");
            foreach (System.Xml.XmlNode columnNode in columnNodeList)
            {
                m_CurrentParam = spModel.CreateParameter(columnNode);
                ParamListBox.AddToTheListBox(m_CurrentParam, ((IParameterInfo)m_CurrentParam).GetName());
                // The SQL_NAME entries under SQL_REFERENCES are the keys recorded in the
                // parameter's reference collection.
                System.Xml.XmlNodeList sqlNameNodeList = columnNode.SelectNodes("SQL_REFERENCES//SQL_NAME");
                if (sqlNameNodeList == null)
                    continue;
                foreach (System.Xml.XmlNode sqlNameNode in sqlNameNodeList)
                {
                    paramKey = NameUtilities.getAttributeText(sqlNameNode, ".");
                    // Adds a key only if it is not already there, so a name that appears twice in
                    // the XML is recorded once.
                    if (paramKey != null && !((IParameterInfo)m_CurrentParam).GetReferences().Contains(paramKey))
                    {
                        ((IParameterInfo)m_CurrentParam).GetReferences().Add(paramKey, m_CurrentParam);
                    }
                }
            }
            ParamListBox.IgnoreSelectedIndexChanged = false;
            // Selecting the first entry after events are back on fills the detail group with that
            // parameter.
            if (ParamListBox.NumberOfItemsInTheListBox > 0)
            {
                ParamListBox.SelectedListBoxItemIndex = 0;
            }
            // Statements, error type and OS/390 options are loaded last, from the same node.
            LoadStatements(xmlsimpletypeNode);
        }

        /// <summary>
        /// Gets the invalid XML message.
        /// </summary>
        /// <value>The invalid XML message.</value>
        protected virtual string InvalidXMLMessage
        {
            // Localized message text; subclasses can supply another key.
            get{return CNLS.loadString("WIZ_SP_INVALID_XML");}
        }

        /// <summary>
        /// Loads the error type, the SQL statements and the OS/390 options from XML.
        /// </summary>
        /// <param name="nodeList">The node holding the options.</param>
        protected virtual void LoadStatements(System.Xml.XmlNode nodeList)
        {
            // Any exception from loading is passed on to the caller of FromXML.
            try
            {
                System.Xml.XmlNodeList sqlPlaceNodeList;
                System.Xml.XmlNode os390Node;
                string errorType;

                // The error type goes into both the model and the script page combo.
                errorType = NameUtilities.getAttributeText(nodeList, "ERROR_TYPE");
                spModel.SetErrorType(errorType);
                sqlErrorsCombo.SelectedItem        = errorType;
                // Every SQL_STATEMENT element under SQL_STATEMENTS is turned into a statement
                // object.
                sqlPlaceNodeList                    = nodeList.SelectNodes("SQL_STATEMENTS//SQL_STATEMENT");
                sqlListBox.IgnoreSelectedIndexChanged = true;
                // The list is cleared only when the XML holds statements, which removes the first
                // empty statement added by InitializeListBoxes; with none stored, that statement
                // stays.
                if (sqlPlaceNodeList.Count != 0)
                {
                    sqlListBox.Clear();
                    // Clears the detail fields and disables the group, because the cleared list no
                    // longer has a selection behind them.
                    ClearSqlFields();
                    sqlDetailGroup.Enabled = false;
                }
                foreach (System.Xml.XmlNode statementNode in sqlPlaceNodeList)
                {
                    currentStatement = spModel.CreateStatement(statementNode);
                    sqlListBox.AddToTheListBox(currentStatement, currentStatement.GetName());
                    // Loaded statements are marked modified.
                    currentStatement.SetModified(true);
                }
                sqlListBox.IgnoreSelectedIndexChanged = false;
                // Selecting the first statement makes currentStatement and the detail fields
                // follow it.
                if (sqlListBox.NumberOfItemsInTheListBox > 0)
                {
                    sqlListBox.SelectedListBoxItemIndex = 0;
                }
                // The OS/390 options are applied only when present. This path uses m_os390Form,
                // which ConfigureVisibility creates for OS/390 connections.
                os390Node = nodeList.SelectSingleNode("OS390OPTIONS");
                if (os390Node != null)
                {
                    m_os390Form.SetUpTheGUI(os390Node);
                    // Shows the external name held in the model's OS/390 settings after the dialog
                    // has loaded them.
                    externalNameField.Text = spModel.GetOs390Settings().GetExternalName();
                }
            }

            catch (System.Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// Clears the SQL statement fields.
        /// </summary>
        private void ClearSqlFields()
        { 
            // Empties the statement text, the name and the return type selection; the statement
            // object itself is not changed.
            this.sqlStatementEditor.Text     = null;
            sqlNameField.Text              = null; 
            this.sqlReturnTypeCombo.SelectedItem = null; 
        }

        /// <summary>
        /// Gets the routine type identifiers.
        /// </summary>
        protected override void ConstructSelf(out string funOrProc, out string funOrproc)
        {
            // Both routine type identifiers are "SP" for a stored procedure.
            funOrProc = "SP"; 
            funOrproc = "SP"; 
        }

        /// <summary>
        /// Initializes this UI.
        /// </summary>
        /// <param name="pUIManager">The p UI manager.</param>
        /// <param name="argType">Type of the arg.</param>
        protected override void InitializeWidget(IBMVSWidgetManager pUIManager, string argType)
        {
            // The model is created first because ConfigureVisibility and the rest of this method
            // read it.
            spModel = CreateDescriptor(this.DataConnectionXML, ProcedureName, SpecificName, SchemaName, ReturnTypeName);
            ConfigureVisibility();
            // The preset names are shown, so leaving the name page keeps them.
            this.NameTextField.Text = ProcedureName;
            this.SpecificNameTextField.Text = SpecificName;
            // Fills the schema combo from the connection.
            dB2SchemaConnComboBox1.PopulateTheSchemaComboBox(this.DataConnectionXML);
            // The editor is initialized with the connection before its analyzer is read, so
            // sqlAnalyzer gets the analyzer for that connection.
            sqlStatementEditor.Initialize(this.DataConnectionXML);
            sqlAnalyzer = sqlStatementEditor.DB2SQLAnalyzer;
            // Gives the editor the validate button so the editor handles validation.
            sqlStatementEditor.SQLValidateButton = validateButton;
            // Binds the parameter list box to the model's parameter collection, so the list box's
            // changes go into that collection.
            ParamListBox.ListBoxItemObjectCollection = spModel.GetParameters();
            // Ties the order spinner to the list box so the spinner follows the selected
            // parameter's position.
            ParamListBox.RegisterNumericUpDownControl(ParamPositionField);
            // Binds the statement list and adds the first, empty statement.
            InitializeListBoxes();
        }

        /// <summary>
        /// Shows or hides the controls that depend on the target server.
        /// </summary>
        protected void ConfigureVisibility()
        {
            // Receives the build owner read from the OS/390 settings.
            string buildOwner;

            // Adjusts the parameter type widget for OS/390 on every path, before the server type
            // is checked.
            ParameterType.AdjustForOS390();
            // The OS/390 branch shows the external name and advanced options and creates the
            // options dialog. The other branch hides them and clears the model's OS/390 settings.
            if (spModel.IsOs390())
            {
                this.externalNameLabel.Visible                  = true;
                this.externalNameField.Visible                  = true;
                advancedOptionsButton.Visible                   = true;
                // The dialog gets the connection both in its constructor and through ConnXML.
                m_os390Form                                     = new OS390Form(this.DataConnectionXML); 
                m_os390Form.ConnXML                             = this.DataConnectionXML;
                // A cancelled dialog hands back the settings to restore, through
                // OnOs390DialogCancel.
                m_os390Form.OnClickCancelButton += new System.EventHandler(this.OnOs390DialogCancel);
                // The model uses the dialog's settings object, so the summary and the external
                // name field read the values set in the dialog.
                spModel.SetOs390Settings(m_os390Form.OS390NonGuiSettingObject);
                buildOwner = spModel.GetOs390Settings().GetBuildOwner();
                spModel.GetOs390Settings().SetBuildOwner(buildOwner);
            }
            else
            {
                this.externalNameLabel.Visible                  = false;
                this.externalNameField.Visible                  = false;
                // With a server version below 8, the generate-DROP checkbox is hidden.
                if (spModel.GetServerVersion() < 8)
                {
                    this.scriptOptionsWidget.GenDropStmnt.Visible = false;
                }
                advancedOptionsButton.Visible = false;
                m_os390Form                   = null;
                spModel.SetOs390Settings(null);
            }
            // Allows one character more than the model's limit. Typing that extra character raises
            // TextChanged, where OnSpecificNameTextChanged and OnNameTextChanged cut the text back
            // and show a message. With a limit of 128, for example, the field accepts 129
            // characters and the 129th is cut off.
            this.SpecificNameTextField.MaxLength    = spModel.GetSpecificNameMaxLength() + 1;
            this.NameTextField.MaxLength            = spModel.GetProcedureNameMaxLength() + 1;
            // The external name field takes at most 8 characters.
            this.externalNameField.MaxLength        = 8;
        }

        /// <summary>
        /// Sets the localized texts of all the pages.
        /// </summary>
        public override void ApplyLocalizedText()
        { 
            // Sets every localized text. The SQL, script and parameter steps append combo items on
            // each call, so calling this twice lists each entry twice.
            InitializeWizardButtons();
            InitializeWelcomePage();
            InitializeNamePage();
            InitializeSqlPage();
            InitializeParametersPage();
            InitializeScriptButtons();
            InitializeScriptPage();
            InitializeProjectPage();
            InitializeSummaryPage();
        }

        /// <summary>
        /// Sets the texts of the summary page.
        /// </summary>
        private void InitializeSummaryPage()
        {
            // Caption and title bar come from fixed keys; the description comes from
            // SummaryPageDescription, which subclasses can change.
            SummaryPage.PageCaption = CNLS.loadString("WIZ_SUMMARY_CAPTION");
            SummaryPage.AccessibleName = SummaryPage.PageCaption;
            SummaryPage.PageDescription = SummaryPageDescription;
            SummaryPage.AccessibleDescription = SummaryPageDescription;
            SummaryPage.PageTitleBarText = CNLS.loadString("WIZ_PAGE5_TITLE_BAR");
            // Gives the summary widget the title for its code dialog.
            ibmvsSummaryPageWidget1.TitleForShowGeneratedCodeDlg = MessageBoxTitleText;
        }

        /// <summary>
        /// Sets the texts of the project selection page.
        /// </summary>
        private void InitializeProjectPage()
        {
            // Lets the project widget adjust its own layout before its texts are set.
            projectSelectWidget.NLSize();
            // The same localized caption is used for the caption and both accessibility texts; the
            // description has its own key.
            ProjectPage.PageCaption = CNLS.loadString("CLR_WIZ_DB2_PROJ_SEL_CAPTION");
            ProjectPage.AccessibleName = CNLS.loadString("CLR_WIZ_DB2_PROJ_SEL_CAPTION");
            ProjectPage.AccessibleDescription = CNLS.loadString("CLR_WIZ_DB2_PROJ_SEL_CAPTION");
            ProjectPage.PageDescription = CNLS.loadString("CLR_WIZ_DB2_PROJ_SEL_DESC");
        }

        /// <summary>
        /// Gets the script page description.
        /// </summary>
        protected virtual string SQLDDLPageDesc
        {
            // Subclasses return another key for their own script page description.
            get {return CNLS.loadString("WIZ_SCRIPT_SP_PG_DESC");}
        }

        /// <summary>
        /// Gets the script page title bar text.
        /// </summary>
        protected virtual string SQLDDLPageTitleBar
        {
            // Title bar text of the script page, replaceable by subclasses.
            get {return CNLS.loadString("WIZ_PAGE5_SP_TITLE_BAR");}
        }

        /// <summary>
        /// Gets the script page caption.
        /// </summary>
        protected virtual string ScriptPageCapt
        {
            // Caption of the script page, replaceable by subclasses.
            get {return CNLS.loadString("WIZ_SCRIPT_PG_CAPTION");}
        }

        /// <summary>
        /// Sets the texts of the script page.
        /// </summary>
        private void InitializeScriptPage()
        {
            // The page description also serves as both accessibility texts of the page.
            ScriptPage.PageDescription = SQLDDLPageDesc;
            ScriptPage.PageTitleBarText = SQLDDLPageTitleBar;
            ScriptPage.AccessibleName = SQLDDLPageDesc;
            ScriptPage.AccessibleDescription = SQLDDLPageDesc;
            ScriptPage.PageCaption = ScriptPageCapt;
            // Lets the options widget adjust its layout before its checkbox texts are set.
            scriptOptionsWidget.NLSize();
            scriptOptionsWidget.GrantPermStmnt.Text = CNLS.loadString("WIZ_GEN_GRANT");
            // The drop checkbox label comes from WizDropStatementLabel, which subclasses can
            // change.
            scriptOptionsWidget.GenDropStmnt.Text = WizDropStatementLabel;
        }

        /// <summary>
        /// Gets the wizard welcome page message.
        /// </summary>
        /// <value>The wizard welcome page message.</value>
        protected virtual string WizardWelcomePageMessage
        {
            // Main welcome text, replaceable by subclasses.
            get {return CNLS.loadString("WIZ_SP_WELCOME_MAIN");}
        }

        /// <summary>
        /// Gets the wizard welcome page message detail1.
        /// </summary>
        /// <value>The wizard welcome page message detail1.</value>
        protected virtual string WizardWelcomePageMessageDetail1
        {
            // Welcome detail text, replaceable by subclasses.
            get {return CNLS.loadString("WIZ_SP_WELCOME_DETAIL");}
        }

        /// <summary>
        /// Gets the wizard page1 caption.
        /// </summary>
        /// <value>The wizard page1 caption.</value>
        protected virtual string WizardPage1Caption
        {
            // Caption of the name page, replaceable by subclasses.
            get {return CNLS.loadString("WIZ_SP_PAGE1_CAPTION");}
        }

        /// <summary>
        /// Gets the wizard page1 description.
        /// </summary>
        /// <value>The wizard page1 description.</value>
        protected virtual string WizardPage1Description
        {
            get 
            {
                // The name page description has a separate text for OS/390 connections, so spModel
                // must exist when it is read.
                if (!spModel.IsOs390()) return CNLS.loadString("WIZ_SP_PAGE1_DESCRIPTION");
                return CNLS.loadString("WIZ_SP_OS390_PAGE1_DESCRIPTION");
            }
        }

        /// <summary>
        /// Gets the wizard page1 name label.
        /// </summary>
        /// <value>The wizard page1 name label.</value>
        protected virtual string WizardPage1NameLabel
        {
            // Label of the procedure name field.
            get{return CNLS.loadString("WIZ_PROC_NAME");}
        }

        /// <summary>
        /// Gets the SQL page caption description.
        /// </summary>
        /// <value>The SQL page caption description.</value>
        protected virtual string SQLPageCaptionDescription
        {
            // Description of the SQL page; OnNamePageNext applies it again each time the name page
            // is left.
            get{return CNLS.loadString("WIZ_SP_PAGE2_DESCRIPTION");}
        }

        /// <summary>
        /// Gets the col id spec name label.
        /// </summary>
        /// <value>The col id spec name label.</value>
        protected virtual string ColIdSpecNameLabel
        {
            get 
            {
                // On OS/390 the specific name field is labelled as the collection ID, matching
                // OnNameLeave, which fills it from the collection ID.
                if (spModel.IsOs390())
                {
                    return CNLS.loadString("WZ_COLLECTION_ID_LABEL");
                }
                return CNLS.loadString("WIZ_SPECIFIC_NAME");
            }
        }

        /// <summary>
        /// Sets the texts of the name page.
        /// </summary>
        private void InitializeNamePage()
        {
            // Applies the localized captions and labels of the name page, using each label text
            // also as the accessibility name and description of its field.
            NamePage.PageCaption  = WizardPage1Caption;
            this.NamePage.AccessibleName    = WizardPage1Caption;
            this.NamePage.AccessibleDescription = WizardPage1Description;
            this.NamePage.PageDescription = WizardPage1Description; 
            this.NamePage.PageTitleBarText = CNLS.loadString("WIZ_PAGE1_TITLE_BAR");
            ProcedureNameLabel.Text                 = WizardPage1NameLabel ;
            this.NameTextField.AccessibleName      = WizardPage1NameLabel ;
            this.NameTextField.AccessibleDescription= WizardPage1NameLabel ;
            // Label and accessibility texts of the specific name field follow the server type
            // through ColIdSpecNameLabel.
            SpecificNameLabel.Text                  = ColIdSpecNameLabel       ;
            this.SpecificNameTextField.AccessibleName      = ColIdSpecNameLabel       ;
            this.SpecificNameTextField.AccessibleDescription= ColIdSpecNameLabel       ;
            SchemaNameLabel.Text                    = CNLS.loadString("WIZ_SCHEMA_NAME")       ;
            this.dB2SchemaConnComboBox1.AccessibleName     = CNLS.loadString("WIZ_SCHEMA_NAME")       ;
            this.dB2SchemaConnComboBox1.AccessibleDescription = CNLS.loadString("WIZ_SCHEMA_NAME");
            // The inner combo of the schema control gets the same accessibility texts as the
            // control around it.
            this.dB2SchemaConnComboBox1.SchemaBoxComboBox.AccessibleName = CNLS.loadString("WIZ_SCHEMA_NAME");
            this.dB2SchemaConnComboBox1.SchemaBoxComboBox.AccessibleDescription = CNLS.loadString("WIZ_SCHEMA_NAME");
            // The output type label and combo stay hidden in this class; only their texts are set.
            this.OutputTypeLabel.Text            = CNLS.loadString("WIS_UDF_OOUTPUT_TYPE")    ;
            this.outputTypeCombo.AccessibleDescription = this.OutputTypeLabel.Text;
            this.outputTypeCombo.AccessibleName = this.OutputTypeLabel.Text;
            CommentLabel.Text                       = CNLS.loadString("WIZ_COMMENT")              ;
            this.commentField.AccessibleName           = CNLS.loadString("WIZ_COMMENT")    ;
            this.commentField.AccessibleDescription   = CNLS.loadString("WIZ_COMMENT")    ;
            // The external name texts are set even when the field is hidden.
            this.externalNameLabel.Text            = CNLS.loadString("CTL_EXTERNAL_NAME")    ;
            this.externalNameField.AccessibleName           = CNLS.loadString("CTL_EXTERNAL_NAME")    ;
            this.externalNameField.AccessibleDescription   = CNLS.loadString("CTL_EXTERNAL_NAME")    ;
        }

        /// <summary>
        /// Inits the wizard buttons.
        /// </summary>
        private void InitializeWizardButtons()
        {
             // Localized texts of the five wizard buttons.
             WizardControl.HelpButtonText          = CNLS.loadString("WIZARD_HELP_BUTTON_TEXT")             ;
             WizardControl.NextButtonText          = CNLS.loadString("WIZARD_NEXT_BUTTON_TEXT")             ;
             WizardControl.BackButtonText          = CNLS.loadString("WIZARD_BACK_BUTTON_TEXT")             ;
             WizardControl.FinishButtonText        = CNLS.loadString("WIZARD_FINISH_BUTTON_TEXT")           ;
             WizardControl.CancelButtonText        = CNLS.loadString("WIZARD_CANCEL_BUTTON_TEXT")           ;
        }

        /// <summary>
        /// Sets up the welcome page.
        /// </summary>
        private void InitializeWelcomePage()
        {
            // The main welcome text also serves as the accessibility name and description of the
            // welcome page.
            MainLabel.Text                          = WizardWelcomePageMessage           ; 
            this.MainLabel.AccessibleName           = MainLabel.Text                     ;
            this.WelcomePage.AccessibleDescription  = MainLabel.Text                     ;
            this.WelcomePage.AccessibleName         = MainLabel.Text                     ;
            WelcomeDetailLabel.Text         = WizardWelcomePageMessageDetail1  ;
            WelcomeDetailLabel.AccessibleName = WizardWelcomePageMessageDetail1;
            WelcomeDetailLabel.AccessibleDescription = WelcomeDetailLabel.Text;
            // The second detail line uses a fixed key, not a virtual property.
            WelcomeDetail2Label.Text        = CNLS.loadString("WIZ_WELCOME_DETAIL2");
            WelcomeDetail2Label.AccessibleName = WelcomeDetail2Label.Text;
            WelcomeDetail2Label.AccessibleDescription = WelcomeDetail2Label.Text;
        }

        /// <summary>
        /// Gets the SQL stmnt page caption.
        /// </summary>
        /// <value>The SQL stmnt page caption.</value>
        protected virtual string SQLStmntPageCaption
        {
            // Caption of the SQL page, replaceable by subclasses.
            get{ return CNLS.loadString("WIZ_PAGE2_CAPTION");}
        }

        /// <summary>
        /// Sets the texts of the SQL statement page.
        /// </summary>
        private void InitializeSqlPage()
        {
            // Applies the SQL page caption, description and title bar, then the texts of the list
            // box and detail controls.
            SqlPage.PageCaption = SQLStmntPageCaption  ;
            this.SqlPage.AccessibleName = SQLPageCaptionDescription ;
            this.SqlPage.AccessibleDescription = SQLPageCaptionDescription  ;
            SqlPage.PageDescription = SQLPageCaptionDescription  ;
            SqlPage.PageTitleBarText = CNLS.loadString("WIZ_PAGE2_TITLE_BAR");
            // These take the label set in InitializeComponent; the lines after the new label is
            // loaded replace them.
            this.sqlListBox.AccessibleDescription       = sqlListBox.ListBoxLabel              ;
            this.sqlListBox.AccessibleName              = sqlListBox.ListBoxLabel              ;
            this.sqlListBox.m_IBMVSListBox.AccessibleName= this.sqlListBox.AccessibleName       ;   
            this.sqlListBox.m_IBMVSListBox.AccessibleDescription = this.sqlListBox.AccessibleDescription;
            sqlListBox.ListBoxLabel                     = CNLS.loadString("WIZ_STATEMENTS_LABEL");
            this.sqlListBox.m_IBMVSListBox.AccessibleName      = CNLS.loadString("WIZ_STATEMENTS_LABEL");
            this.sqlListBox.m_IBMVSListBox.AccessibleDescription = this.sqlListBox.m_IBMVSListBox.AccessibleName;
            this.sqlListBox.AccessibleName              =  CNLS.loadString("WIZ_STATEMENTS_LABEL");
            this.sqlListBox.AccessibleDescription       =  CNLS.loadString("WIZ_STATEMENTS_LABEL");
            sqlListBox.AddButtonText                    = CNLS.loadString("WIZ_ADD_SQL_BUTTON_T");
            sqlListBox.RemoveButtonText                 = CNLS.loadString("WIZ_REMOVE_SQL_BUTTON_T");
            sqlDetailGroup.Text                         = CNLS.loadString("WIZ_STATEMENT_DETAILS");
            sqlDetailGroup.AccessibleDescription        = CNLS.loadString("WIZ_STATEMENT_DETAILS");
            sqlDetailGroup.AccessibleName               = sqlDetailGroup.Text;
            sqlNameLabel.Text                           = CNLS.loadString("WIZ_SQL_NAME");
            // The name field's accessibility texts come from GUtilities.GetTheMessageString rather
            // than CNLS.
            sqlNameField.AccessibleDescription          = GUtilities.GetTheMessageString("WIZ_SQL_NAME");
            sqlNameField.AccessibleName                 = GUtilities.GetTheMessageString("WIZ_SQL_NAME");
            sqlOrderLabel.Text                          = CNLS.loadString("WIZ_SQL_ORDER");
            sqlOrderField.AccessibleDescription         = CNLS.loadString("WIZ_SQL_ORDER");
            sqlOrderField.AccessibleName                = CNLS.loadString("WIZ_SQL_ORDER");
            SqlReturnTypeLabel.Text                     = CNLS.loadString("WIZ_SQL_RETURN_TYPE");
            sqlReturnTypeCombo.AccessibleName           = CNLS.loadString("WIZ_SQL_RETURN_TYPE");
            sqlReturnTypeCombo.AccessibleDescription    = CNLS.loadString("WIZ_SQL_RETURN_TYPE");
            clearSqlButton.Text                         = CNLS.loadString("WIZ_CLEAR_SQL_FIELD_BTN");
            clearSqlButton.AccessibleName               = CNLS.loadString("WIZ_CLEAR_SQL_FIELD_BTN");
            clearSqlButton.AccessibleDescription        = CNLS.loadString("WIZ_CLEAR_SQL_FIELD_BTN");
            sqlStatementLabel.Text                      = CNLS.loadString("WIZ_SQL_STATEMENT");
            // The editor sets its own accessibility texts from this string.
            sqlStatementEditor.SetAccessiblity(CNLS.loadString("WIZ_SQL_STATEMENT"));
            validateButton.Text                         = CNLS.loadString("WIZ_VALIDATE_SQL");
            validateButton.AccessibleName               = validateButton.Text;
            // The two return type choices, result set and none. currentStatement's return type is
            // matched against these texts when RefreshSqlState and UpdateSqlDetailState select it.
            sqlReturnTypeCombo.Items.Add(CNLS.loadString("WIZ_SQL_RETURN_RESULT_SET"));
            sqlReturnTypeCombo.Items.Add(CNLS.loadString("WIZ_SQL_RETURN_NONE"));
        }

        /// <summary>
        /// Gets the summary page description.
        /// </summary>
        /// <value>The summary page description.</value>
        protected virtual string SummaryPageDescription
        {
            // Description of the summary page, replaceable by subclasses.
            get{return CNLS.loadString("WIZ_SP_PAGE5_DESCRIPTION");}
        }

        /// <summary>
        /// Gets the option page titletext.
        /// </summary>
        /// <value>The option page titletext.</value>
        protected virtual string OptionPageTitletext
        {
            // Title bar text for the options page, replaceable by subclasses.
            get{return CNLS.loadString("WIZ_PAGE4_SP_TITLE_BAR");}
        }

        /// <summary>
        /// Sets the texts of the buttons on the script page.
        /// </summary>
        private void InitializeScriptButtons()
        {
            // The code fragment and advanced options buttons each use one localized text for their
            // label and both accessibility texts.
            codeFragmentsButton.Text                               = CNLS.loadString("INSERT_CODE_FRAGMENTS")              ;
            codeFragmentsButton.AccessibleName = CNLS.loadString("INSERT_CODE_FRAGMENTS");
            codeFragmentsButton.AccessibleDescription = CNLS.loadString("INSERT_CODE_FRAGMENTS");
            sqlErrorsLabel.Text                                     = CNLS.loadString("WIZ_ERRORS")                         ;
            sqlErrorsCombo.AccessibleDescription = CNLS.loadString("WIZ_ERRORS");
            sqlErrorsCombo.AccessibleName = CNLS.loadString("WIZ_ERRORS");
            // The combo is sorted, so these two entries appear in the alphabetical order of their
            // localized texts rather than the order added. OnErrorTypeChanged stores the chosen
            // text as the error type.
            sqlErrorsCombo.Items.Add(CNLS.loadString("WIZ_ERRORS_NONE"));
            sqlErrorsCombo.Items.Add(CNLS.loadString("WIZ_ERRORS_RETURN_STATE"));
            advancedOptionsButton.Text                               = CNLS.loadString("WIZ_ADVANCED_OPTIONS")               ;
            advancedOptionsButton.AccessibleName = CNLS.loadString("WIZ_ADVANCED_OPTIONS");
            advancedOptionsButton.AccessibleDescription = CNLS.loadString("WIZ_ADVANCED_OPTIONS");
        }

        /// <summary>
        /// Gets the wiz option page title.
        /// </summary>
        /// <value>The wiz option page title.</value>
        protected virtual string WizOptionPageTitle
        {
           // Title of the code fragment dialog.
           get {return CNLS.loadString("WIZ_SP_PAGE4_CAPTION");}
        }

        /// <summary>
        /// Gets the wiz option page desc.
        /// </summary>
        /// <value>The wiz option page desc.</value>
        protected virtual string WizOptionPageDesc
        {
            // Description shown in the code fragment dialog.
            get{return CNLS.loadString("WIZ_SP_PAGE4_DESCRIPTION");}
        }

        /// <summary>
        /// Gets the wiz param page title.
        /// </summary>
        /// <value>The wiz param page title.</value>
        protected virtual string WizParamPageTitle
        {
            // Description and accessibility texts of the parameters page.
            get{return CNLS.loadString("WIZ_SP_PAGE3_DESCRIPTION");}
        }

        /// <summary>
        /// Gets the wiz drop statement label.
        /// </summary>
        /// <value>The wiz drop statement label.</value>
        protected virtual string WizDropStatementLabel
        {
            // Label of the generate-DROP checkbox.
            get{return CNLS.loadString("WIZ_SP_GEN_DROP");}
        }

        /// <summary>
        /// Gets the param wiz page title bar.
        /// </summary>
        /// <value>The param wiz page title bar.</value>
        protected virtual string ParamWizPageTitleBar
        {
            // Title bar text of the parameters page.
            get{return CNLS.loadString("WIZ_PAGE3_SP_TITLE_BAR");}
        }

        /// <summary>
        /// Gets the param page caption.
        /// </summary>
        /// <value>The param page caption.</value>
        protected virtual string ParamPageCaption
        {
            // Caption of the parameters page.
            get{return CNLS.loadString("WIZ_PAGE3_CAPTION");}
        }

        /// <summary>
        /// Sets the texts of the parameter page.
        /// </summary>
        private void InitializeParametersPage()
        {
            // Applies the parameter page texts; the return-column controls on the other page are
            // labelled here as well.
            ParametersPage.PageCaption = ParamPageCaption                   ;
            this.ParametersPage.AccessibleDescription = WizParamPageTitle   ;
            this.ParametersPage.AccessibleName = WizParamPageTitle          ;
            ParametersPage.PageDescription = WizParamPageTitle              ;
            ParametersPage.PageTitleBarText = ParamWizPageTitleBar;
            ParamListBox.ListBoxLabel = CNLS.loadString("WIZ_PARAMETERS_LABEL");
            this.ParamListBox.AccessibleDescription    = ParamListBox.ListBoxLabel ;
            this.ParamListBox.AccessibleName            = ParamListBox.ListBoxLabel  ;
            // The inner list of the parameter list box gets the same accessibility texts as the
            // list box.
            this.ParamListBox.m_IBMVSListBox.AccessibleDescription = this.ParamListBox.AccessibleName;
            this.ParamListBox.m_IBMVSListBox.AccessibleName = this.ParamListBox.AccessibleName;
            ParamParameterGroupBox.Text                 = CNLS.loadString("WIZ_PARAMETER_DETAILS");
            ParamListBox.AddButtonText                  = CNLS.loadString("WIZ_ADD_PRM_BUTTON_T");
            ParamListBox.RemoveButtonText               = CNLS.loadString("WIZ_REMOVE_PRM_BUTTON_T");
            // The return-column order, list box and name controls use the same keys as the
            // parameter controls.
            returnOrderLabel.Text                       = CNLS.loadString("WIZ_SQL_ORDER");
            this.returnOrderField.AccessibleName        = CNLS.loadString("WIZ_SQL_ORDER");
            this.returnOrderField.AccessibleDescription = CNLS.loadString("WIZ_SQL_ORDER");
            returnColumnsListBox.AddButtonText          = CNLS.loadString("WIZ_ADD_PRM_BUTTON_T");
            returnColumnsListBox.RemoveButtonText       = CNLS.loadString("WIZ_REMOVE_PRM_BUTTON_T");
            returnNameLabel.Text                        = CNLS.loadString("WIZ_PARAM_NAME");
            this.returnNameField.AccessibleDescription  = CNLS.loadString("WIZ_PARAM_NAME");
            this.returnNameField.AccessibleName         = CNLS.loadString("WIZ_PARAM_NAME");
            ParamNameLabel.Text                      = CNLS.loadString("WIZ_PARAM_NAME");
            this.paramNameField.AccessibleDescription= CNLS.loadString("WIZ_PARAM_NAME");
            this.paramNameField.AccessibleName       = CNLS.loadString("WIZ_PARAM_NAME");
            ParamOrderLabel.Text                        = CNLS.loadString("WIZ_PARAM_ORDER");
            this.ParamPositionField.AccessibleDescription = CNLS.loadString("WIZ_PARAM_ORDER");
            this.ParamPositionField.AccessibleName      = CNLS.loadString("WIZ_PARAM_ORDER");
            ParamModeLabel.Text                         = CNLS.loadString("WIZ_PARAM_MODE");
            this.paramModeCombo.AccessibleDescription= CNLS.loadString("WIZ_PARAM_MODE");
            this.paramModeCombo.AccessibleName = CNLS.loadString("WIZ_PARAM_MODE");
            ParamCommentLabel.Text                      = CNLS.loadString("WIZ_PARAM_COMMENT");
            this.ParamCommentField.AccessibleDescription     = CNLS.loadString("WIZ_PARAM_COMMENT");
            this.ParamCommentField.AccessibleName  = CNLS.loadString("WIZ_PARAM_COMMENT");
            // The three modes, IN, OUT and INOUT, are added in that order. OnParamModeChanged
            // stores the chosen text in the parameter, and RefreshParamState selects the
            // parameter's mode by that text.
            paramModeCombo.Items.Add(CNLS.loadString("PARAM_TYPE_IN"));
            paramModeCombo.Items.Add(CNLS.loadString("PARAM_TYPE_OUT"));
            paramModeCombo.Items.Add(CNLS.loadString("PARAM_TYPE_IN_OUT"));
            this.ImportButton.Text = CNLS.loadString("TABLE_IMPORTING");
            this.ImportButton.AccessibleDescription = CNLS.loadString("TABLE_IMPORTING");
            this.ImportButton.AccessibleName = CNLS.loadString("TABLE_IMPORTING");

            // The return-column import button uses the same texts as the parameter import button.
            this.importUdfButton.Text = CNLS.loadString("TABLE_IMPORTING");
            this.importUdfButton.AccessibleDescription = CNLS.loadString("TABLE_IMPORTING");
            this.importUdfButton.AccessibleName = CNLS.loadString("TABLE_IMPORTING");
        }

        /// <summary>
        /// Determines whether the parameter list is valid.
        /// </summary>
        /// <returns></returns>
        protected virtual bool IsParamListValid()
        {
            // False only while OnSqlPageNext has reported a host variable that cannot become a
            // parameter.
            return !m_bParamError;
        }

        /// <summary>
        /// Determines whether [is ok to exit].
        /// </summary>
        /// <returns><c>true</c> if [is ok to exit]; otherwise, <c>false</c>.</returns>
        public override bool IsOkToExit()
        {
            // Exit is allowed only when Validation passes: the fragment file paths and the
            // parameter list.
            return this.Validation();
        }

        /// <summary>
        /// Determines whether [is ok to cancel].
        /// </summary>
        /// <returns><c>true</c> if [is ok to cancel]; otherwise, <c>false</c>.</returns>
        public override bool IsOkToCancel()
        {
            // Cancelling is allowed in every state; OnCancelButtonClick undoes the model's
            // changes.
            return true;
        }

        /// <summary>
        /// Populates the wizard summary page.
        /// </summary>
        /// <param name="funcObj">The func obj.</param>
        public override void UpdateSummary(IBMVSWidgetCore funcObj)
        {
            // The funcObj argument is not read; every row comes from spModel.
            string outputType;

			// Schema, procedure name and specific name are listed first; the specific name label
			// changes to the collection ID on OS/390.
			ibmvsSummaryPageWidget1.PopulateTheListView(CNLS.loadString("SUMMARY_SCHEMA_NAME"), spModel.GetSchema());
			ibmvsSummaryPageWidget1.PopulateTheListView(SummaryProcNameLabel, spModel.GetProcedureName());
			ibmvsSummaryPageWidget1.PopulateTheListView(SummarySpecificNameLabel, spModel.GetSpecificName());
            // ProcOutPutTypeString is null in this class, so the output type row is left out here.
            outputType = ProcOutPutTypeString;
            if (outputType != null)
            {
				ibmvsSummaryPageWidget1.PopulateTheListView(CNLS.loadString("WIZ_UDF_OUTPUT_TYPE"), outputType);
            }
            // SummaryErrorTypeLabel is non-null here, so the error type row is listed; a subclass
            // that returns null leaves it out.
            if (SummaryErrorTypeLabel != null)
            {
				ibmvsSummaryPageWidget1.PopulateTheListView(CNLS.loadString("SUMMARY_ERROR_TYPE"), spModel.GetErrorType());
            }
		    // AddSummaryRow shows a localized placeholder for a fragment file that is not set.
		    AddSummaryRow(CNLS.loadString("SUMMARY_HEADER_DECL_FILE"), spModel.GetHeaderFragFile());
		    AddSummaryRow(CNLS.loadString("SUMMARY_VARIABLE_DECL_FILE"), spModel.GetVariableDeclFile());
		    AddSummaryRow(CNLS.loadString("SUMMARY_ERROR_DECL_FILE"), spModel.GetExceptionFile());
            AddSummaryRow(CNLS.loadString("SUMMARY_PRE_RETURN_FILE"), spModel.GetPreReturnFile());
            // Adds the OS/390 rows, or nothing for other servers.
            PopulateOs390Summary();
        }

        /// <summary>
        /// Stores the schema when the schema box loses the focus.
        /// </summary>
        private void OnSchemaBoxLostFocus(object sender, string schemaName)
        {
            // The schema is read from the combo rather than from the event argument.
            spModel.SetSchema(this.dB2SchemaConnComboBox1.DB2SchemaName);
        }

        /// <summary>
        /// Stores the schema when it is changed.
        /// </summary>
        private void OnSchemaChanged(object sender, string schemaName)
        {
            // As when the box loses focus, the combo's current schema is copied into the model.
            spModel.SetSchema(this.dB2SchemaConnComboBox1.DB2SchemaName);
        }

        /// <summary>
        /// Called when the next button of the name page is clicked.
        /// </summary>
        private void OnNamePageNext(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
        {
            // Before InitializeWidget has run there is no model, and the page change goes ahead
            // without defaults.
            if (spModel == null)
                return;
            // Runs the leave logic again, so a name field that never lost focus still gets
            // normalized and its defaults filled before the SQL page shows.
            OnNameLeave(sender, System.EventArgs.Empty);
            // Sets the SQL page description again before that page is shown.
            SqlPage.PageDescription = SQLPageCaptionDescription;
        }

        /// <summary>
        /// Remembers whether the specific name follows the procedure name.
        /// </summary>
        private void OnNameEnter(object sender, System.EventArgs e)
        {
            // Records whether the two names match on entry. For example, when both are "P1",
            // typing in the name field also updates the specific name.
            if (SpecificNameTextField.Text.Equals(NameTextField.Text))
            {
                m_bSpecificFollowsName = true;
                return;
            }
            m_bSpecificFollowsName = false;
        }

        /// <summary>
        /// Normalizes the procedure name and fills in defaults when the name field is left.
        /// </summary>
        private void OnNameLeave(object sender, System.EventArgs e)
        {
            // Removes an EXEC SQL prefix from the typed name before it is checked or stored.
            NameTextField.Text = NameUtilities.RemoveEXECSQL(NameTextField.Text);
            if (NameTextField.Text != null && NameTextField.Text != "")
            {
                // A non-empty name is stored in the model.
                spModel.SetProcedureName(NameTextField.Text);
            }
            else
            {
                // An empty field gets the model's name back. If that is blank too, the model's
                // default name is put both in the field and in the model.
                NameTextField.Text = spModel.GetProcedureName();
                if (NameTextField == null || NameTextField.Text.Trim().Length == 0)
                {
                    NameTextField.Text = spModel.GetDefaultName();
                    spModel.SetProcedureName(NameTextField.Text);
                }
            }
            // A blank specific name gets a default. On OS/390, with no specific name default, the
            // collection ID is used; otherwise the default name. OnSpecificNameTextChanged then
            // stores the new text in the model.
            if (SpecificNameTextField == null || SpecificNameTextField.Text.Trim().Length == 0)
            {
                if (spModel.IsOs390() && spModel.GetSpecificNameDefault() == null)
                {
                    SpecificNameTextField.Text = spModel.GetOs390Settings().GetCollectionId();
                }
                else
                {
                    SpecificNameTextField.Text = spModel.GetDefaultName();
                }
            }
            // Compared after the defaults are filled, so a specific name defaulted to the same
            // text as the procedure name keeps following it.
            m_bSpecificFollowsName = SpecificNameTextField.Text.Equals(NameTextField.Text);
            SpecificNameTextField.Text = NameUtilities.RemoveEXECSQL(SpecificNameTextField.Text);
        }

        /// <summary>
        /// Copies the procedure name into the specific name and checks its length.
        /// </summary>
        private void OnNameTextChanged(object sender, System.EventArgs e)
        {
            // The length check uses the name trimmed and without EXEC SQL, so spaces and that
            // prefix do not count against the limit.
            string procName = NameUtilities.TrimName(NameUtilities.RemoveEXECSQL(NameTextField.Text));
            if (m_bSpecificFollowsName && procName.Length <= spModel.GetSpecificNameMaxLength())
            {
                // The specific name takes the untrimmed field text, and only while it fits the
                // specific name limit.
                SpecificNameTextField.Text = NameTextField.Text;
            }
            if (procName.Length <= spModel.GetProcedureNameMaxLength())
                return;
            // Cuts the name to the limit and warns. Setting Text raises TextChanged again, and
            // that call passes the check. With a limit of 8, for example, "PROCEDURE1" becomes
            // "PROCEDUR".
            NameTextField.Text = procName.Substring(0, spModel.GetProcedureNameMaxLength());
            System.Windows.Forms.MessageBox.Show(CNLS.loadString("ERR_PROC_NAME_TOO_LONG"), CNLS.loadString("ERR_TITLE_NAME_TOO_LONG"));
        }

        /// <summary>
        /// Normalizes the specific name and fills in a default when the field is left.
        /// </summary>
        private void OnSpecificNameLeave(object sender, System.EventArgs e)
        {
            // Removes an EXEC SQL prefix when the field is left.
            SpecificNameTextField.Text = NameUtilities.RemoveEXECSQL(SpecificNameTextField.Text);
            if (SpecificNameTextField.Text == null || SpecificNameTextField.Text == "")
            {
                // An empty specific name becomes the collection ID on OS/390 when no specific name
                // default exists, and the model's default name otherwise.
                // OnSpecificNameTextChanged stores the new text in the model as well.
                if (spModel.IsOs390() && spModel.GetSpecificNameDefault() == null)
                {
                    SpecificNameTextField.Text = spModel.GetOs390Settings().GetCollectionId();
                    spModel.SetSpecificName(SpecificNameTextField.Text);
                }
                else
                {
                    SpecificNameTextField.Text = spModel.GetDefaultName();
                }
            }
            // Decides whether later name edits are copied into the specific name.
            m_bSpecificFollowsName = SpecificNameTextField.Text.Equals(NameTextField.Text);
        }

        /// <summary>
        /// Checks the length of the specific name and stores it.
        /// </summary>
        private void OnSpecificNameTextChanged(object sender, System.EventArgs e)
        {
            // The length check ignores an EXEC SQL prefix.
            string specificName = NameUtilities.RemoveEXECSQL(SpecificNameTextField.Text);
            if (specificName.Length > spModel.GetSpecificNameMaxLength())
            {
                // Cuts the name to the model's limit and warns. Setting Text raises this handler
                // again with the shorter text, which passes the check.
                SpecificNameTextField.Text = specificName.Substring(0, spModel.GetSpecificNameMaxLength());
                System.Windows.Forms.MessageBox.Show(CNLS.loadString("ERR_SPECIFIC_NAME_ISTOO_LONG"), CNLS.loadString("ERR_TITLE_NAME_TOO_LONG"));
            }
            // Every change, truncated or not, is stored in the model as the field shows it.
            spModel.SetSpecificName(SpecificNameTextField.Text);
        }

        /// <summary>
        /// Called when the output type changes.
        /// </summary>
        protected virtual void OnOutputTypeChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Called when the next button of the SQL page is clicked.
        /// </summary>
        private void OnSqlPageNext(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
        {
            // Receives the parameters the model extracts from the statements.
            SortedList parms;
            string badParam;

            // Without a model there is nothing to parse, and the wizard moves on normally.
            if (spModel == null)
                return;
            badParam = null;
            // Parameters are parsed from the SQL statements through sqlAnalyzer; a host variable
            // that can't be a parameter is named to the user, and Finish is refused until the
            // statements no longer use it.
            parms = spModel.GetParameters(sqlAnalyzer, out badParam);
            // ShowParametersPage cancels the normal page change and selects the parameters page,
            // which skips the return-column page. It returns true here, so the extracted
            // parameters are added.
            if (ShowParametersPage(sender, e))
            {
                AddParameters(parms);
            }
            // Set after AddParameters, which clears the flag, so it reflects this parse.
            // Validation refuses while the flag is set.
            m_bParamError = badParam != null;
            if (m_bParamError)
            {
                // The offending name is put into the message text.
                MessageBox.Show(CNLS.loadString("ERR_HOST_VARIABLE_TOO_LONG", new string[] {badParam}), CNLS.loadString("ERR_TITLE_PARAM_NAME_LONG"));
            }
        }

        /// <summary>
        /// Adds the parameters that are not yet in the parameter list box.
        /// </summary>
        /// <param name="ParamSimpleKeyValuePairs">The parameters by name.</param>
        private void AddParameters(SortedList ParamSimpleKeyValuePairs)
        {
            // Clears the error flag before any checks, so every call leaves it false.
            m_bParamError = false;
            if (spModel == null)
                return;
            // Null or empty input adds nothing.
            if (ParamSimpleKeyValuePairs == null || ParamSimpleKeyValuePairs.Count == 0)
                return;
            foreach (string paramName in ParamSimpleKeyValuePairs.Keys)
            {
                // Skips names already in the list box, so parsing again keeps the parameters the
                // user already edited.
                if (ParamListBox.CheckForDuplicate(paramName))
                    continue;
                // Assigns through CurrentParam, so the type widget is bound to each added
                // parameter in turn and ends on the last one.
                CurrentParam = (RoutineParameter)ParamSimpleKeyValuePairs[paramName];
                ParamListBox.AddToTheListBox(CurrentParam, ((IParameterInfo)CurrentParam).GetName());
            }
        }

        /// <summary>
        /// Cancels the page change and shows the parameter page.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        /// <returns></returns>
        protected virtual bool ShowParametersPage(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling the event stops the wizard from moving to the next page in order.
            e.Cancel = true;
            // Jumps straight to the parameters page.
            WizardControl.SelectedPage = ParametersPage;
            // Returning true tells OnSqlPageNext to add the parsed parameters; a subclass can
            // return false to skip that.
            return true;
        }

        /// <summary>
        /// Called when the add button of the SQL list box is clicked.
        /// </summary>
        private void OnSqlAddClicked(object sender, System.EventArgs e)
        {
            // The add button creates a fresh statement in the model and in the list box.
            AddNewStatement();
        }

        /// <summary>
        /// Validates and stores the name of the current SQL statement.
        /// </summary>
        protected virtual void CommitSqlName(object sender, System.EventArgs e)
        {
            string oldName;

            // The name is trimmed and stripped of EXEC SQL before use.
            sqlNameField.Text = NameUtilities.RemoveEXECSQL(sqlNameField.Text.Trim());
            // An empty name is not accepted: the field gets the statement's name back and the list
            // entry is refreshed.
            if (sqlNameField.Text == null || sqlNameField.Text.Trim().Equals(""))
            {
                sqlNameField.Text = currentStatement.GetName();
                sqlListBox.ReplaceTheListBoxEntry(sqlNameField.Text, null, true);
                return;
            }
            oldName = currentStatement.GetName();
            // The statement is renamed only when the list box accepts the new text, which it does
            // not do for a duplicate. Otherwise the field shows the old name again.
            if (sqlListBox.ReplaceTheListBoxEntry(sqlNameField.Text, oldName, false))
            {
                currentStatement.SetName(sqlNameField.Text);
                return;
            }
            sqlNameField.Text = currentStatement.GetName();
        }

        /// <summary>
        /// Called when a duplicate SQL statement name is entered.
        /// </summary>
        private bool OnDuplicateStatement(object sender, string itemName)
        {
            // The duplicate name is inserted into the localized message.
            string[]      customerMessage = new string[1];
            customerMessage[0]    = itemName;
            MessageBox.Show(CNLS.loadString("WIZ_DUPLICATE_SQL", customerMessage), CNLS.loadString("WIZ_DUP_SQL_MSG_TITLE"));
            // The true value goes back to the list box.
            return true;
        }

        /// <summary>
        /// Called after a SQL statement was removed.
        /// </summary>
        private void OnSqlRemoveAfter(object sender, System.EventArgs e)
        {
            // Orders are 1-based positions. With index 2 selected after a removal, for example,
            // currentStatement gets order 3.
            currentStatement.SetOrder(sqlListBox.SelectedListBoxItemIndex + 1);
            // Shows the statement now current, or clears and disables the detail group when the
            // list is empty.
            RefreshSqlState();
        }

        /// <summary>
        /// Shows the current SQL statement in the detail fields.
        /// </summary>
        protected virtual void RefreshSqlState()
        {
            // Returns when a refresh is already running, so change events raised while filling the
            // fields do not start another.
            if (m_bRefreshing)
                return;
            m_bRefreshing = true;
            if (sqlListBox.NumberOfItemsInTheListBox != 0)
            {
                sqlDetailGroup.Enabled = true;
                // The name, text and return type are copied from currentStatement into the fields.
                sqlNameField.Text = currentStatement.GetName();
                sqlStatementEditor.Text = currentStatement.GetStatement();
                sqlReturnTypeCombo.SelectedItem = currentStatement.GetReturnType();
            }
            else
            {
                ClearSqlFields();
                sqlDetailGroup.Enabled = false;
            }
            // Enables the return type controls only for a SELECT.
            UpdateSqlDetailState();
            m_bRefreshing = false;
        }

        /// <summary>
        /// Called when another SQL statement is selected.
        /// </summary>
        private void OnSqlSelectionChanged(object sender, System.EventArgs e)
        {
            // Receives the item carried by the selection event.
            DataTypeEventArgs currentSqlStatObj;

            // An index of -1 means nothing is selected; the detail group is left as it is.
            if (sqlListBox.SelectedListBoxItemIndex == -1)
                return;
            currentSqlStatObj = (DataTypeEventArgs)e;
            if (currentSqlStatObj.GetItem() == null)
                return;
            // The selected item becomes the statement the detail handlers work on.
            currentStatement = (SqlStatement)currentSqlStatObj.GetItem();
            RefreshSqlState();
        }

        /// <summary>
        /// Clears the SQL field.
        /// </summary>
        private void OnClearSqlClicked(object sender, System.EventArgs e)
        {
            // Clears the editor and the statement text together and marks the statement changed.
            this.sqlStatementEditor.Text = null;
            currentStatement.SetStatement(null);
            currentStatement.SetModified(true);
            // An empty text is not a SELECT, so the return type is cleared and disabled.
            UpdateSqlDetailState();
        }

        /// <summary>
        /// Updates the order after a SQL statement was moved.
        /// </summary>
        private void OnSqlMoveAfter(object sender, System.EventArgs e)
        {
            // The moved statement becomes current, and its order is its new 1-based index. A move
            // to index 0, for example, gives order 1.
            DataTypeEventArgs inputObject = (DataTypeEventArgs)e;
            currentStatement = (SqlStatement)inputObject.GetItem();
            currentStatement.SetOrder(inputObject.GetIndex() + 1);
        }

        /// <summary>
        /// Updates the order before a SQL statement is moved.
        /// </summary>
        private void OnSqlMoveBefore(object sender, System.EventArgs e)
        {
            // Stores the 1-based position from the event in the statement before it moves.
            DataTypeEventArgs inputObject = (DataTypeEventArgs)e;
            SqlStatement statement = (SqlStatement)inputObject.GetItem();
            statement.SetOrder(inputObject.GetIndex() + 1);
        }

        /// <summary>
        /// Removes the SQL statement from the model before it leaves the list box.
        /// </summary>
        private bool OnSqlRemoveBefore(object sender, DataTypeEventArgs e)
        {
            // The statement is marked changed and then removed from the model by name, before the
            // list box drops it.
            SqlStatement statement = (SqlStatement)e.GetItem();
            statement.SetModified(true);
            if (statement != null)
            {
                spModel.RemoveStatement(statement.GetName());
            }
            // Returning true lets the list box go on with the removal.
            return true;
        }

        /// <summary>
        /// Renames the SQL statement in the model before its list entry is replaced.
        /// </summary>
        private void OnSqlReplaceBefore(object sender, System.EventArgs e)
        {
            // The item and the new name come from the event data.
            DataTypeEventArgs inputObject = (DataTypeEventArgs)e;
            SqlStatement statement = (SqlStatement)inputObject.GetItem();
            string newName = inputObject.GetText();
            if (statement == null)
                return;
            // The model is renamed with the old name, before the list entry changes, while the
            // statement still carries that name.
            spModel.RenameStatement(statement.GetName(), newName);
        }

        /// <summary>
        /// Updates the order of a SQL statement that moved up after a removal.
        /// </summary>
        private void OnSqlShuffleUp(object sender, System.EventArgs e)
        {
            // Statements below a removed one move up, and each one's order follows its new index.
            DataTypeEventArgs inputObject = (DataTypeEventArgs)e;
            if (inputObject.GetItem() == null)
                return;
            SqlStatement statement = (SqlStatement)inputObject.GetItem();
            statement.SetOrder(inputObject.GetIndex() + 1);
        }

        /// <summary>
        /// Called when the application is idle.
        /// </summary>
        protected virtual void OnIdleEvent(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Stores the text of the SQL editor in the current statement.
        /// </summary>
        protected virtual void OnSqlTextCommitted(object sender, System.EventArgs e)
        {
            // Stores the trimmed editor text with double-quote delimiters stripped.
            currentStatement.SetStatement(NameUtilities.StripDelimiters(this.sqlStatementEditor.Text.Trim(), '"'));
            UpdateSqlDetailState();
            currentStatement.GetReturnType();
        }

        /// <summary>
        /// Gets the title of the generated code dialog.
        /// </summary>
        protected virtual string MessageBoxTitleText
        {
            // Title of the generated code dialog; GetGeneratedCode returns it as well.
            get{return CNLS.loadString("SP_WIZ_GENERATED_CODE_TITLE");}
        }

        /// <summary>
        /// Binds the SQL list box to the statements of the model and adds a first statement.
        /// </summary>
        protected virtual void InitializeListBoxes()
        {
            // Ties the order spinner to the statement list before any statement is added.
            sqlListBox.RegisterNumericUpDownControl(sqlOrderField);
            // The list box works on the model's statement collection.
            sqlListBox.ListBoxItemObjectCollection = spModel.GetStatements();
            // Adds a first statement, so currentStatement is set before the SQL page is shown.
            AddNewStatement();
        }

        /// <summary>
        /// Enables the return type only for SELECT statements.
        /// </summary>
        public void UpdateSqlDetailState()
        {
            // Only a statement whose trimmed, upper-cased text begins with SELECT gets a return
            // type. For example, "  select * from t" gives "SELECT * FROM T" and enables the
            // combo, while "with x as (...)" disables it.
            bool isSelect = false;
            string sqlText;

            if (this.sqlStatementEditor.Text != null && this.sqlStatementEditor.Text != "")
            {
                sqlText = this.sqlStatementEditor.Text.Trim().ToUpper();
                isSelect = sqlText.StartsWith("SELECT");
            }
            sqlReturnTypeCombo.Enabled = isSelect;
            SqlReturnTypeLabel.Enabled = isSelect;
            if (isSelect)
            {
                // For a SELECT, selects the statement's stored return type.
                sqlReturnTypeCombo.SelectedItem = currentStatement.GetReturnType();
                return;
            }
            // For other statements, clears the selection. When the selection actually changes,
            // OnSqlReturnTypeChanged stores the now empty combo text in the statement.
            sqlReturnTypeCombo.SelectedItem = null;
        }

        /// <summary>
        /// Stores the comment.
        /// </summary>
        private void OnCommentChanged(object sender, System.EventArgs e)
        {
            // The comment is stored trimmed on every change.
            spModel.SetComment(this.commentField.Text.Trim());
        }

        /// <summary>
        /// Validates the SQL statement name while typing.
        /// </summary>
        protected virtual void OnSqlNameKeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Tab is skipped because that key-up arrives in the field as focus moves into it.
            if (e.KeyCode.Equals(System.Windows.Forms.Keys.Tab)) return;
            // Cuts an overlong name and puts the name into the selected list entry as it is typed.
            ValidateAndReplaceEntry(sqlNameField, sqlListBox, CNLS.loadString("ERR_SQL_NAME_TOO_LONG"), CNLS.loadString("ERR_TITLE_NAME_TOO_LONG"));
        }

        /// <summary>
        /// Stores the return type of the current statement.
        /// </summary>
        private void OnSqlReturnTypeChanged(object sender, System.EventArgs e)
        {
            // Stores the combo's displayed localized text, not an index.
            currentStatement.SetReturnType(sqlReturnTypeCombo.Text);
        }

        /// <summary>
        /// Called on a key up in the SQL editor.
        /// </summary>
		protected virtual void OnSqlEditorKeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Each key-up re-checks whether the text is a SELECT and marks the statement changed.
            UpdateSqlDetailState();
            currentStatement.SetModified(true);
        }

        /// <summary>
        /// Stores the text of the SQL editor and marks the statement as changed.
        /// </summary>
        private void OnSqlEditorTextChanged(object sender, string sqlText)
        {
            // Marks the statement changed only when a stored text exists and differs from the
            // trimmed editor text.
            if (this.currentStatement != null && this.currentStatement.GetStatement() != null
                && !this.sqlStatementEditor.Text.Trim().Equals(this.currentStatement.GetStatement()))
            {
                currentStatement.SetModified(true);
            }
            // The untrimmed text from the event is stored.
            currentStatement.SetStatement(sqlText);
        }

        /// <summary>
        /// called when the add button of the return columns list box is clicked
        /// </summary>
        protected virtual void OnAddClicked(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// called when an item was added to the return columns list box
        /// </summary>
        protected virtual void OnListItemAdded(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// called after an item of the return columns list box was moved down
        /// </summary>
        protected virtual void OnListBoxAfterMove(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// called before an item of the return columns list box is moved down
        /// </summary>
        protected virtual void OnMoveDownBefore(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// called after an item of the return columns list box was moved up
        /// </summary>
        protected virtual void OnMoveUpAfter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// called before an item of the return columns list box is moved up
        /// </summary>
        protected virtual void OnMoveUpBefore(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// called after an item of the return columns list box was removed
        /// </summary>
        protected virtual void OnRemoveAfter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// called before an item of the return columns list box is removed
        /// </summary>
        protected virtual bool AllowColumnRemoval(object sender, DataTypeEventArgs e)
        {
            // Returning true allows every removal.
            return true;
        }

        /// <summary>
        /// called when an item of the return columns list box moved up after a removal
        /// </summary>
        protected virtual void OnShuffleUpRemoved(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// called after an item of the return columns list box was replaced
        /// </summary>
        protected virtual void OnReplaceAfter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// called when another return column is selected
        /// </summary>
        protected virtual void OnColumnSelectionChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// called when a duplicate return column name is entered
        /// </summary>
        protected virtual bool CanAddEntry(object sender, string itemName)
        {
            // Returning true goes back to the list box for a duplicate name.
            return true;
        }

        /// <summary>
        /// called on a key up in the return column name field
        /// </summary>
        protected virtual void OnReturnNameKeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// called when the wizard is first shown
        /// </summary>
        protected virtual void OnFirstShow(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Cancels the page change and shows the SQL page.
        /// </summary>
        protected virtual void OnSqlPageBack(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling stops the normal step back, which would land on the return-column page.
            e.Cancel = true;
            // Goes straight back to the SQL page.
            WizardControl.SelectedPage = SqlPage;
        }

        /// <summary>
        /// Called when the back button of the parameter page is clicked.
        /// </summary>
        private void OnParametersPageBack(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
        {
            // Returns to the SQL page, then refreshes its detail fields from currentStatement.
            OnSqlPageBack(sender, e);
            RefreshSqlState();
        }

        /// <summary>
        /// Called when the next button of the parameter page is clicked.
        /// </summary>
        private void OnParametersPageNext(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
        {
            // Without a model the script page keeps its current state.
            if (spModel == null)
                return;
            // Loads the script page checkboxes and error type from the model before it is shown.
            scriptOptionsWidget.GrantPermStmnt.Checked = spModel.GetGrantPermission();
            scriptOptionsWidget.GenDropStmnt.Checked  = spModel.GetGenerateDrop();
            sqlErrorsCombo.SelectedItem               = spModel.GetErrorType();
        }

        /// <summary>
        /// Called when the next button of the welcome page is clicked; fills in the schema.
        /// </summary>
        private void OnWelcomePageNext(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
        {
            // Without a model the schema is left alone.
            if (spModel == null)
                return;
            // A schema already in the combo is kept.
            if (dB2SchemaConnComboBox1.DB2SchemaName != null && dB2SchemaConnComboBox1.DB2SchemaName.Trim().Length != 0)
                return;
            // Otherwise the model's schema is used, or the combo's default schema when the model
            // has none; the combo then shows the result.
            if (spModel.GetSchema() == null || spModel.GetSchema().Trim().Length == 0)
            {
                spModel.SetSchema(dB2SchemaConnComboBox1.DefaultSchemaName);
            }
            dB2SchemaConnComboBox1.DB2SchemaName = spModel.GetSchema();
        }

        /// <summary>
        /// Gets the proc output type string.
        /// </summary>
        /// <value>The proc output type string.</value>
        protected virtual string ProcOutPutTypeString
        {
            // Null means no output type row in the summary.
            get{ return null;}
        }

        /// <summary>
        /// Called when the back button of the wizard is clicked.
        /// </summary>
        private void OnWizardBack(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
        {
            // Makes Next the accept button again after OnSummaryPageEnter made it Finish.
            this.WizardControl.FormAcceptButton = WizardAcceptButtonDefault.NextButton;
        }

        /// <summary>
        /// called when the help button is clicked
        /// </summary>
        private void OnWizardHelpClick(object sender, EventArgs e)
        {
            // Help is requested at point (0,0); any exception is discarded and the wizard stays
            // open.
            try
            {
                this.OnHelpRequested(new System.Windows.Forms.HelpEventArgs(new System.Drawing.Point(0,0)));
            }
            catch
            {}
        }

        /// <summary>
        /// Shows the help.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnHelpButtonClick(object sender, System.EventArgs e)
        {
            // Same help request as the wizard's help button, with exceptions discarded.
            try
            {
                this.OnHelpRequested(new System.Windows.Forms.HelpEventArgs(new System.Drawing.Point(0,0)));
            }
            catch{}
        }

        /// <summary>
        /// Discards the changes of the model.
        /// </summary>
        private void CancelModel(object sender, System.EventArgs e)
        {
            // Before the model exists there is nothing to undo.
            if (spModel == null) 
                return;
            // Drops the model's changes.
            spModel.CancelChanges();
        }

        /// <summary>
        /// Called when the cancel button is clicked.
        /// </summary>
        protected override void OnCancelButtonClick(object sender, System.EventArgs e)
        {
            // The model's changes are dropped before the base class handles the cancel.
            CancelModel(sender, e);
            base.OnCancelButtonClick(sender, e);
        }

        /// <summary>
        /// Validates the fragment files and the parameters.
        /// </summary>
        /// <returns><c>true</c> if valid; otherwise, <c>false</c>.</returns>
        public override bool Validation()
        {
            string[] pStringArray;
            string	localOutPutErrorMessage;

            // Collects the header, variable declaration, pre-return and exception fragment paths,
            // in that order.
            pStringArray = new string[4];
            pStringArray[0] = spModel.GetHeaderFragFile();
            pStringArray[1] = spModel.GetVariableDeclFile();
            pStringArray[2] = spModel.GetPreReturnFile();
            pStringArray[3] = spModel.GetExceptionFile();
            // Returns a message for a path that fails the check, or null when they all pass.
            localOutPutErrorMessage = NameUtilities.FilePathsValidation(pStringArray);
            if (localOutPutErrorMessage != null)
            {
                // Shows the message and blocks exit.
                NameUtilities.MessageBox(localOutPutErrorMessage);
                return false;
            }
            // With valid paths, the result depends on the parameter error flag.
            return IsParamListValid();
        }

        /// <summary>
        /// Adds the OS/390 settings to the summary page.
        /// </summary>
        protected virtual void PopulateOs390Summary()         
        {
            // The OS/390 rows are added only for OS/390 connections.
            if (!spModel.IsOs390()) return;              
            string label = CNLS.loadString("CTL_WLM_ENV");
            // The '&' is removed from the WLM environment, stay resident and runtime options
            // labels; the other labels are used as loaded.
            label = NameUtilities.StripChar(label, '&');
            ibmvsSummaryPageWidget1.PopulateTheListView(label, spModel.GetOs390Settings().GetWlmEnvironment());
            label = CNLS.loadString("CTL_STAY_RESIDENT");
            label = NameUtilities.StripChar(label, '&');
            // The stay-resident setting is shown through its ToString text.
            ibmvsSummaryPageWidget1.PopulateTheListView(label, spModel.GetOs390Settings().GetStayResident().ToString());
            label = CNLS.loadString("CTL_EXTERNAL_SECURITY");
            ibmvsSummaryPageWidget1.PopulateTheListView(label, spModel.GetOs390Settings().GetExternalSecurity());
            label = CNLS.loadString("CTL_EXTERNAL_NAME");
            ibmvsSummaryPageWidget1.PopulateTheListView(label, spModel.GetOs390Settings().GetExternalName());
            label = CNLS.loadString("CTL_BUILD_UTILITY");
            ibmvsSummaryPageWidget1.PopulateTheListView(label, spModel.GetOs390Settings().GetBuildUtility());
            label = CNLS.loadString("CTL_PRECOMPILE_OPTIONS");
            ibmvsSummaryPageWidget1.PopulateTheListView(label, spModel.GetOs390Settings().GetPrecompileOptions());
            label = CNLS.loadString("CTL_COMPILE_OPTIONS");
            ibmvsSummaryPageWidget1.PopulateTheListView(label, spModel.GetOs390Settings().GetCompileOptions());
            label = CNLS.loadString("CTL_PRELINK_OPTIONS");
            ibmvsSummaryPageWidget1.PopulateTheListView(label, spModel.GetOs390Settings().GetPrelinkOptions());
            label = CNLS.loadString("CTL_LINK_OPTIONS");
            ibmvsSummaryPageWidget1.PopulateTheListView(label, spModel.GetOs390Settings().GetLinkOptions());
            label = CNLS.loadString("CTL_BUILD_OWNER");
            ibmvsSummaryPageWidget1.PopulateTheListView(label, spModel.GetOs390Settings().GetBuildOwner());
            label = CNLS.loadString("CTL_BIND_OPTIONS");
            ibmvsSummaryPageWidget1.PopulateTheListView(label, spModel.GetOs390Settings().GetBindOptions());
            label = CNLS.loadString("CTL_RUNTIME_OPTIONS");
            label = NameUtilities.StripChar(label, '&');
            ibmvsSummaryPageWidget1.PopulateTheListView(label, spModel.GetOs390Settings().GetRuntimeOptions());
        }

        /// <summary>
        /// Adds the parameter button click.
        /// </summary>
        private void OnParamAddClicked(object sender, System.EventArgs e)
        {
            // Creates a parameter through the model with null arguments and assigns it through
            // CurrentParam, which binds the type widget. OnParamAdded then sets its order.
            CurrentParam       = spModel.NewParameter(null, null);
            ParamListBox.AddToTheListBox(CurrentParam, ((IParameterInfo)CurrentParam).GetName());
        }

        /// <summary>
        /// Called when another parameter is selected.
        /// </summary>
        private void OnParamSelectionChanged(object sender, System.EventArgs e)
        {
            // Receives the item carried by the selection event.
            DataTypeEventArgs CurrentParamObj;

            // An index of -1 means nothing is selected.
            if (ParamListBox.SelectedListBoxItemIndex == -1)
                return;
            CurrentParamObj = (DataTypeEventArgs)e;
            if (CurrentParamObj.GetItem() == null)
                return;
            // The selected parameter becomes current through the setter, binding the type widget,
            // and the detail fields are refreshed.
            CurrentParam = (RoutineParameter)CurrentParamObj.GetItem();
            RefreshParamState();
        }

        /// <summary>
        /// Called when a duplicate parameter name is entered.
        /// </summary>
        private bool OnDuplicateParam(object sender, string itemName)
        {
            // During an import, duplicates produce no message.
            if (importingTables) return true;
            string[]      customerMessage = new string[1];
            customerMessage[0]    = itemName;
            // The duplicate name is inserted into the message.
            MessageBox.Show(CNLS.loadString("WIZ_DUPLICATE_PARAM", customerMessage), CNLS.loadString("WIZ_DUP_MSG_TITLE"));
            return true;
        }

        /// <summary>
        /// Updates the order before a parameter is moved.
        /// </summary>
        private void OnParamMoveBefore(object sender, System.EventArgs e)
        {
            // The moving parameter gets its 1-based position from the event before the move.
            DataTypeEventArgs inputObject   = (DataTypeEventArgs)e;
            RoutineParameter currChoice      = (RoutineParameter)inputObject.GetItem();
            ((IParameterInfo)currChoice).SetOrder(inputObject.GetIndex() + 1);
        }

        /// <summary>
        /// Updates the order after a parameter was moved.
        /// </summary>
        private void OnParamMoveAfter(object sender, System.EventArgs e)
        {
            // The moved parameter becomes current and its order is its new index plus one.
            DataTypeEventArgs 	inputObject        = (DataTypeEventArgs)e;
            RoutineParameter 	currChoice         = CurrentParam = (RoutineParameter)inputObject.GetItem();
            ((IParameterInfo)currChoice).SetOrder(inputObject.GetIndex() + 1); 
        }

        /// <summary>
        /// Called before a parameter is removed.
        /// </summary>
        private bool OnParamRemoveBefore(object sender, DataTypeEventArgs e)
        {
            // Allows every parameter removal without changing the model here.
            return true;
        }

        /// <summary>
        /// Called after a parameter was removed.
        /// </summary>
        private void OnParamRemoveAfter(object sender, System.EventArgs e)
        { 
            ((IParameterInfo)CurrentParam).SetOrder(ParamListBox.SelectedListBoxItemIndex + 1);
            // After the order of CurrentParam is set from the selected index plus one, the detail
            // group shows it, or is cleared and disabled if the list is empty.
            RefreshParamState();
        }

        /// <summary>
        /// Called after a parameter was added.
        /// </summary>
        private void OnParamAdded(object sender, System.EventArgs e)
        {
            ((IParameterInfo)CurrentParam).SetOrder(ParamListBox.NumberOfItemsInTheListBox);
        }

        /// <summary>
        /// Updates the order of a parameter that moved up after a removal.
        /// </summary>
        private void OnParamShuffleUp(object sender, System.EventArgs e)
        {
            // A parameter that moved up after a removal gets order index plus one; an event
            // without an item is ignored.
            DataTypeEventArgs inputObject = (DataTypeEventArgs)e;
            if (inputObject.GetItem() == null) return;
            RoutineParameter currChoice = (RoutineParameter)inputObject.GetItem();
            ((IParameterInfo)currChoice).SetOrder(inputObject.GetIndex() + 1);
        }

        /// <summary>
        /// Renames the parameter in the model after its list entry was replaced.
        /// </summary>
        private void OnParamReplaceAfter(object sender, System.EventArgs e)
        {
            // The parameter and its new name come from the event data.
            DataTypeEventArgs     inputObject       = (DataTypeEventArgs)e;
            if (inputObject.GetItem() == null) return;
            RoutineParameter      pCurrentChoice      = (RoutineParameter)inputObject.GetItem();
            string newName = inputObject.GetText();
            // Here the model is renamed after the list entry changed, unlike statements, which are
            // renamed before.
            spModel.RenameParameter(pCurrentChoice, newName);
        }

        /// <summary>
        /// Validates the parameter name while typing.
        /// </summary>
        protected virtual void OnParamNameKeyUp (object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Tab is skipped because that key-up arrives as focus enters.
            if (e.KeyCode.Equals(System.Windows.Forms.Keys.Tab)) return;
			// Cuts an overlong name and puts the typed name into the selected list entry.
			ValidateAndReplaceEntry(paramNameField, ParamListBox, CNLS.loadString("ERR_PARAM_NAME_TOO_LONG"), CNLS.loadString("ERR_TITLE_PARAM_NAME_LONG"));
        }

        /// <summary>
        /// Checks the length of the parameter comment and stores it.
        /// </summary>
        private void OnParamCommentChanged(object sender, System.EventArgs e)
        {
            // Comments are limited to 255 characters. A longer text brings a message and the
            // stored comment back; setting Text raises this handler again with the shorter text.
            if (ParamCommentField.Text.Length > 255)
            {
                MessageBox.Show(CNLS.loadString("ERR_PARAM_COMMENT_TOO_LONG"), CNLS.loadString("ERR_PARAM_COMM_TITLE"));
                ParamCommentField.Text = ((IParameterInfo)CurrentParam).GetComment();
                return;
            }
            ((IParameterInfo)CurrentParam).SetComment(ParamCommentField.Text);
        }

        /// <summary>
        /// Stores the mode of the current parameter.
        /// </summary>
        private void OnParamModeChanged(object sender, System.EventArgs e)
        {
            ((IParameterInfo)CurrentParam).SetMode((string)paramModeCombo.SelectedItem);
        }

        /// <summary>
        /// Stores the error handling type.
        /// </summary>
        private void OnErrorTypeChanged(object sender, System.EventArgs e)
        {
            // Stores the selected localized text as the error type.
            spModel.SetErrorType((string)sqlErrorsCombo.SelectedItem);
        }

        /// <summary>
        /// Shows the OS/390 options dialog.
        /// </summary>
        private void OnAdvancedOptionsClicked(object sender, System.EventArgs e)
        {
            // The button is visible only on OS/390, where ConfigureVisibility created the dialog.
            m_os390Form.ShowAndInitializeDialog(this);
        }

        /// <summary>
        /// Restores the OS/390 settings when the options dialog is cancelled.
        /// </summary>
        private void OnOs390DialogCancel(object sender, System.EventArgs e)
        {
            // The event item carries the settings to restore after the dialog is cancelled.
            DataTypeEventArgs inputObject = (DataTypeEventArgs)e;
            spModel.SetOs390Settings((Os390Settings)inputObject.GetItem());
        }

        /// <summary>
        /// Gets the generated code with the title of its dialog.
        /// </summary>
        protected override string GetGeneratedCode(out string title, out string routineName)
        {
            // Returns the dialog title, the procedure name and the code built by the model.
            title = MessageBoxTitleText;
            routineName = spModel.GetProcedureName();
            return GetCode();
        }

        /// <summary>
        /// Creates the model of the stored procedure.
        /// </summary>
        protected virtual SpDefaults CreateDescriptor(string connectionXml, string procedureName, string specificName, string schemaName, string returnTypeName)
        {
            // Note the argument order: SpDefaults takes the schema before the procedure and
            // specific names, unlike this method.
            return new SpDefaults(connectionXml, schemaName, procedureName, specificName, returnTypeName);
        }

        /// <summary>
        /// Gets the generated code.
        /// </summary>
        public override string GetCode()
        {
            // The model builds the code from its current state.
            return spModel.GetCode();
        }

        /// <summary>
        /// Clears the parameter fields.
        /// </summary>
        private void ClearParamFields()
        {
            // Empties the type, name, comment and mode fields; the parameter object is not
            // changed.
            ParameterType.Type = null;
            paramNameField.Text = null;
            ParamCommentField.Text = null;
            paramModeCombo.Text = null;
        }

        /// <summary>
        /// Shows the current parameter in the detail fields.
        /// </summary>
        private void RefreshParamState()
        {
            // Skips the refresh when one is already running.
            if (m_bRefreshing)
                return;
            m_bRefreshing = true;
            if (ParamListBox.NumberOfItemsInTheListBox != 0)
            {
                ParamParameterGroupBox.Enabled = true;
                // Selects the mode by its text, then fills the type attributes, name and comment
                // of CurrentParam.
                paramModeCombo.SelectedItem = ((IParameterInfo)CurrentParam).GetMode();
                ParameterType.SetTheParamTypeAttrs(false);
                paramNameField.Text = ((IParameterInfo)CurrentParam).GetName();
                ParamCommentField.Text = ((IParameterInfo)CurrentParam).GetComment();
            }
            else
            {
                // An empty list leaves a cleared, disabled detail group.
                ClearParamFields();
                ParamParameterGroupBox.Enabled = false;
            }
            m_bRefreshing = false;
        }

        /// <summary>
        /// Gets or sets the current parameter.
        /// </summary>
        protected RoutineParameter CurrentParam
        {
            // Getter and setter of the current parameter.
            get { return m_CurrentParam; }
            set
            {
                // The setter hands the same object, cast to DataTypeChangeData, to the type widget
                // before storing it, so the widget shows this parameter's type.
                ParameterType.IBMDB2DataTypeObject = (DataTypeChangeData)value;
                m_CurrentParam = value;
            }
        }

        /// <summary>
        /// Validates the length of the text and replaces the selected list box entry.
        /// </summary>
        protected void ValidateAndReplaceEntry(TextBox textBox, IBMVSNetListBox listBox, string message, string title)
        {
            // With an empty list box there is no entry to update, so the text is not checked.
            if (listBox.NumberOfItemsInTheListBox == 0) return;
            // Cuts the text first, so the list entry gets the shortened name.
            ValidateTextLength(textBox, message, title);
            // Puts the text into the selected entry.
            listBox.ReplaceTheListBoxEntry(textBox.Text, null, true);
        }

        /// <summary>
        /// Truncates the text when it is longer than allowed.
        /// </summary>
        protected virtual void ValidateTextLength(TextBox textBox, string message, string title)
        {
            // Reads the box text; null and blank texts are left alone.
            string text = textBox.Text;
            int maxLength;

            if (text == null)
                return;
            text = text.Trim();
            if (text == "")
                return;
            // Every box checked here is measured against the model's specific name limit. With a
            // limit of 18, for example, a 19-character name is cut to its first 18 characters.
            maxLength = spModel.GetSpecificNameMaxLength();
            if (text.Length <= maxLength)
                return;
            // The box gets the trimmed, cut text, and the message is shown with the given title.
            textBox.Text = text.Substring(0, maxLength);
            MessageBox.Show(message, title);
        }

        /// <summary>
        /// Adds a new SQL statement to the list box.
        /// </summary>
        private void AddNewStatement()
        {
            // The model creates the statement with a null argument, and it is added to the list
            // box under the statement's name.
            currentStatement = spModel.NewStatement(null);
            sqlListBox.AddToTheListBox(currentStatement, currentStatement.GetName());
            // The order is the list box's selected index after the add, plus one.
            currentStatement.SetOrder(sqlListBox.SelectedListBoxItemIndex + 1);
        }

        /// <summary>
        /// Gets the summary label of the error type.
        /// </summary>
        protected virtual string SummaryErrorTypeLabel
        {
            // Non-null here, so UpdateSummary lists the error type.
            get{return CNLS.loadString("SUMMARY_ERROR_TYPE");}
        }

        /// <summary>
        /// Gets the summary label of the drop statement option.
        /// </summary>
        protected virtual string SummaryDropGenLabel
        {
            // Summary label for the drop statement option.
            get{return CNLS.loadString("SUMMARY_SP_GEN_DROP_STMNT");}
        }

        /// <summary>
        /// Gets the summary label of the procedure name.
        /// </summary>
        protected virtual string SummaryProcNameLabel
        {
            // Summary label for the procedure name.
            get{return CNLS.loadString("SUMMARY_PROC_NAME");}
        }

        /// <summary>
        /// Gets the summary label of the specific name.
        /// </summary>
        protected virtual string SummarySpecificNameLabel
        {
            get
            {
                // On OS/390 the specific name row is labelled as the collection ID.
                if (spModel.IsOs390())
                {
                    return CNLS.loadString("SUMMARY_COLLID_NAME");
                }
                return CNLS.loadString("SUMMARY_SPECIFIC_NAME");
            }
        }

        /// <summary>
        /// Adds a row to the summary page.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="value">The value.</param>
        private void AddSummaryRow(string row, string value)
        {
            // A null or empty value is shown as the localized placeholder text.
            if (value == null || value.Equals(""))
            {
                value = CNLS.loadString("NO_KEYWORD");
            }
            // Adds the row to the summary list.
            this.ibmvsSummaryPageWidget1.PopulateTheListView(row, value);
        }

        /// <summary>
        /// Called when the settings change.
        /// </summary>
        protected virtual void OnSettingsChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Shows the message carried by the event data.
        /// </summary>
        protected virtual void OnShowMessage(object sender, System.EventArgs e)
        {
            // The message text is the event item and the title is the event text.
            DataTypeEventArgs inputObject = (DataTypeEventArgs)e;
            string message = (string)inputObject.GetItem();
            string title = inputObject.GetText();
            MessageBox.Show(message, title);
        }

        /// <summary>
        /// Called when the next button of the project page is clicked.
        /// </summary>
        private void OnProjectPageNext(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
        {
        }

        /// <summary>
        /// Makes the finish button the accept button on the summary page.
        /// </summary>
        private void OnSummaryPageEnter(object sender, System.EventArgs e)
        {
            // On the summary page, Enter presses Finish; OnWizardBack makes it Next again.
            this.WizardControl.FormAcceptButton = WizardAcceptButtonDefault.FinishButton;
        }

        /// <summary>
        /// Stores the external name.
        /// </summary>
        private void OnExternalNameChanged(object sender, System.EventArgs e)
        {
            // Without OS/390 settings the external name is not stored.
            if (spModel.GetOs390Settings() == null)
                return;
            // Stores the name without an EXEC SQL prefix, while the field keeps the typed text.
            spModel.GetOs390Settings().SetExternalName(NameUtilities.RemoveEXECSQL(externalNameField.Text));
        }

        /// <summary>
        /// Imports parameters from table columns.
        /// </summary>
        private void OnImportClicked(object sender, System.EventArgs e)
        {
            // The import dialog gets the analyzer, the connection, a localized title and the
            // current schema.
            IBMVSTblMappingImport importForm = new IBMVSTblMappingImport();
            importForm.SetSQLAnalyzer(sqlAnalyzer);
            importForm.Init(this.DataConnectionXML, CNLS.loadString("IMPORT"), spModel.GetSchema());
            importForm.ShowDialog();
            // Cancelling the dialog imports nothing.
            if (importForm.DialogResult == DialogResult.Cancel) return;
            ArrayList importedTables = importForm.ListOfImportedTables;
            // Each imported column becomes a parameter.
            AddImportedColumns(importedTables);
        }

        /// <summary>
        /// Adds a parameter for every imported column.
        /// </summary>
        private void AddImportedColumns(ArrayList importedColumns)
        {
            string selectedItem;

            // Sets the flag before the columns are added.
            ParamListBox.IgnoreSelectedIndexChanged = false;
            // Turns off the duplicate message, so columns whose names already exist in the list
            // are handled without a message box.
            importingTables = true;
            // Remembers the selected entry so it can be selected again after the adds.
            selectedItem = (string)ParamListBox.m_IBMVSListBox.SelectedItem;
            foreach (DataMapColumnObject column in importedColumns)
            {
                // Each column is copied into a new parameter, assigned to the field directly
                // without the type widget binding, and added under its name.
                m_CurrentParam = new RoutineParameter();
                SpDesignerHelper.CopyColumn(column, m_CurrentParam);
                ParamListBox.AddToTheListBox(m_CurrentParam, ((IParameterInfo)m_CurrentParam).GetName());
            }
            importingTables = false;
            ParamListBox.IgnoreSelectedIndexChanged = false;
            // The earlier selection is restored by its text; with none, the first entry is
            // selected if the list has any.
            if (selectedItem != null)
            {
                ParamListBox.m_IBMVSListBox.SelectedItem = selectedItem;
                return;
            }
            if (ParamListBox.NumberOfItemsInTheListBox <= 0)
                return;
            ParamListBox.m_IBMVSListBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Lets the user choose the code fragment files.
        /// </summary>
        private void OnCodeFragmentsClicked(object sender, System.EventArgs e)
        {
            IBMInnerScriptCodeFragForm fragmentForm;
            string helpFileName, helpTopicID;
            object[] initArgs;
            DialogResult result;
            System.Xml.XmlNode rootNode;

            // The dialog gets the four fragment paths (header, variable declaration, exception,
            // pre-return) and then the help file and topic.
            fragmentForm = new IBMInnerScriptCodeFragForm();
            GetHelpTopic(out helpFileName, out helpTopicID);
            initArgs = new object[6];
            initArgs[0] = spModel.GetHeaderFragFile();
            initArgs[1] = spModel.GetVariableDeclFile();
            initArgs[2] = spModel.GetExceptionFile();
            initArgs[3] = spModel.GetPreReturnFile();
            initArgs[4] = helpFileName;
            initArgs[5] = helpTopicID;
            fragmentForm.Initialize(this, initArgs);
            // Title and description come from the virtual option page texts.
            fragmentForm.Text = WizOptionPageTitle;
            fragmentForm.DescriptionLabel.Text = WizOptionPageDesc;
            result = fragmentForm.ShowDialog(this);
            // Changes are applied only when the dialog ends with OK.
            if (!result.Equals(DialogResult.OK))
                return;
            // After OK the four paths are read back from the manager's absolute XML node into the
            // model.
            rootNode = this.GetXMLNodeAbsolute();
            spModel.SetHeaderFragFile(NameUtilities.getAttributeText(rootNode, "HEADER_FRAG_FILE"));
            spModel.SetVariableDeclFile(NameUtilities.getAttributeText(rootNode, "VAR_DEL_FRAG_FILE"));
            spModel.SetExceptionFile(NameUtilities.getAttributeText(rootNode, "EXCEPTION_FRAG_FILE"));
            spModel.SetPreReturnFile(NameUtilities.getAttributeText(rootNode, "PRE_RETURN_FRAG_FILE"));
            // Writes the model back to the document right away.
            this.ToXML();
        }

        /// <summary>
        /// called when the import button of the return columns page is clicked
        /// </summary>
        protected virtual void OnImportReturnColumnsClicked(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// called with the tables that were imported
        /// </summary>
        protected virtual void OnTablesImported(ArrayList importedTables)
        {
        }

        /// <summary>
        /// Called when the finish button of the SQL page is clicked.
        /// </summary>
        private void OnSqlPageFinish(object sender, System.EventArgs e)
        {
            // On Finish from the SQL page the parameters are parsed and added.
            string badParam = null;
            SortedList parms = spModel.GetParameters(sqlAnalyzer, out badParam);
            // AddParameters clears the error flag, and badParam is not checked here.
            AddParameters(parms);
        }
    }
}
