/*
 * Hosts a seven-page wizard that lets the user pick a project of the current Visual Studio
 * solution, tick its CLR methods, describe each as a DB2 stored procedure with its parameters, and
 * produce a script. InitializeWidget creates the shared ClrGenerationSettings object and fills the
 * project list. Choosing a project and pressing Next reloads its code model and fills the method
 * list and the Sprocs table. Pressing Next on the method page builds the procedure tree from the
 * ticked methods, and ToXML and GetCode turn Sprocs into model XML and script text. The
 * populatingTheWidget flag mutes the event handlers while code fills the lists, so only user
 * actions change selection state.
 */
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.db2vcnui;
using IBM.Data.Tools.db2vwiz.clrsp.nongui;
using IBM.Data.Tools.GUI.Designers;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace IBM.Data.Tools.db2vwiz.clrsp.gui
{
	/// <summary>
	/// Wizard that maps the CLR methods of a Visual Studio project to DB2 stored procedures.
	/// </summary>
	public class ClrWizardWidget : IBM.Data.Tools.db2vwiz.DB2WizardUIManager
	{
		private ActiproSoftware.Wizard.Wizard wizard1;
		private System.Windows.Forms.Label WelcomeMainLabel;
		private System.Windows.Forms.Label WelcomeMinorLabel;
		private System.Windows.Forms.Label WelcomeClickToContinueLabel;
		internal ActiproSoftware.Wizard.WizardWelcomePage WelcomePage;
		private ActiproSoftware.Wizard.WizardPage ProjectSelectionPage;
		private System.Windows.Forms.TextBox ProjectFileNameTextField;
		private System.Windows.Forms.Label ProjectFileNameLabel;
		private System.Windows.Forms.TextBox ProjectSolutionNameTextField;
		private System.Windows.Forms.Label ProjectSolutionNameLabel;
		private System.Windows.Forms.Button ProjectSolutionNameButton;
		private System.Windows.Forms.Label ProjectCheckedListBoxLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox ProjectSelectionComboBox;
		private System.Windows.Forms.Label ProjectLanguageLabel;
		private System.Windows.Forms.TextBox ProjectLanguageTextField;
		private System.Windows.Forms.Label NoCLRProjectFoundLabel;
		private ActiproSoftware.Wizard.WizardPage DB2ProjectSelectionPage;
		private IBM.Data.Tools.db2vcmui.gui.IBMVSDB2SelectProjWidget ibmvsdB2SelectProjWidget1;
		private ActiproSoftware.Wizard.WizardPage MethodPage;
		private System.Windows.Forms.ListView MethodckListBox;
		private System.Windows.Forms.Label AvailClrMethodsLabel;
		private System.Windows.Forms.GroupBox MethodDetailGrpBox;
		private IBM.Data.Tools.db2vcmui.gui.SQLISenseCtrl MethodSignatureField;
		private System.Windows.Forms.Label CLassNameLabel;
		private System.Windows.Forms.TextBox ClassNameTextField;
		private System.Windows.Forms.TextBox MethodModName;
		private System.Windows.Forms.TextBox MethodLanguage;
		private System.Windows.Forms.Label LangLabel;
		private System.Windows.Forms.Label ModNameLabel;
		private ActiproSoftware.Wizard.WizardPage SPIdPage;
		private IBM.Data.Tools.db2vwiz.clrsp.gui.ClrParamEditor clrdbTypeWidget1;
		private System.Windows.Forms.TreeView SPIDTree;
		private System.Windows.Forms.Label MethodPageSelCLRLabel;
		private IBM.Data.Tools.db2vwiz.clrsp.gui.ClrSpIdentificationControl clrspIdentificationControl1;
		private System.Windows.Forms.Panel Panel6;
		private System.Windows.Forms.PictureBox ImagePanelPicture;
		private System.Windows.Forms.Label ImagePanelLabel;
		private IBM.Data.Tools.db2vcmui.gui.IBMVSScriptOptionsWidget wizScriptOptionsPage1;
		private ActiproSoftware.Wizard.WizardPage ScriptOptionsPage;
		private ActiproSoftware.Wizard.WizardPage SumPage;
		private IBM.Data.Tools.db2vcmui.gui.IBMVSSummaryPageWidget ibmvsSummaryPageWidget1;
		private System.Windows.Forms.ListView CLRSumListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Label SelectedCLRMethodSumLabel;
		private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Shared settings object that holds the solution, the project list, the current project
		/// and the script options. It is created in InitializeWidget, so every method below that
		/// reads it needs InitializeWidget to have run first.
		/// </summary>
		private ClrGenerationSettings theClrsp;
		/// <summary>
		/// Set to true while code fills the combo box, method list or tree. The
		/// SelectedIndexChanged, ItemCheck and AfterSelect handlers return at once while it is
		/// true.
		/// </summary>
		private bool populatingTheWidget;
		/// <summary>
		/// Set by the project combo handler. The project page's Next handler then reloads the code
		/// model and rebuilds the method list once, and clears the flag.
		/// </summary>
		private bool projectChanged;
		/// <summary>
		/// Marks that the procedure tree must be rebuilt. Ticking a method, reloading projects or
		/// initializing sets it; MethodPage_NextButtonClick rebuilds the tree only while it is true
		/// and then clears it.
		/// </summary>
		private bool skipFirstScreenEvents;
		/// <summary>
		/// When true before UpdatePageVisibility runs, the wizard writes a standalone script and
		/// drops the method and script option pages.
		/// </summary>
		public bool IsNoProjectMode;
		public bool IsDb2PageHidden;
		/// <summary>
		/// Key in ProjectsHashTable of the previously chosen project, or -1 when none is chosen, so
		/// its IsSelected can be cleared when the choice moves.
		/// </summary>
		private int ProjIndexSelectionComboBoxOld;
		/// <summary>
		/// Keyed by the int 0..n-1 in the same order as the combo box items. Because the keys equal
		/// the positions, ProjectsHashTable[i] and GetByIndex(i) return the same node.
		/// </summary>
		private SortedList ProjectsHashTable;
		/// <summary>
		/// Maps each MethodckListBox item index, as an int key, to its ClrProcedure.
		/// populateListView adds both together so the two stay aligned.
		/// </summary>
		private SortedList Sprocs;
		public string ScriptFileExtension;
		public string SolutionName;
		public string ProjectName;
		public string ExistingSolutionName;
		private System.Windows.Forms.Label MethodSignatureLabel;
		/// <summary>
		/// Upper-case words handed to MethodSignatureField as its UserDefinedKeyWords in
		/// InitializeWidget.
		/// </summary>
		public static string[] ReservedKeywords = new string[]{"PRIVATE", "PUBLIC", "PROTECTED", "VIRTUAL", "INT", "BOOL", "LONG", "DOUBLE", "STRING", "OUT", "REF", "STATIC", "SHORT", "INT16", "INT32", "INT64", "SINGLE", "DECIMAL", "TIME", "DATETIME", "BYTE[]", "[]", "BYTE", "TIMESPAN", "VOID", "BYREF", "BYVALUE", "SYSTEM.STRING", "SYSTEM.INT", "SYSTEM.BOOL", "BYVAL", "SYSTEM.BOOLEAN", "SYSTEM.SHORT", "SYSTEM.INT16", "SYSTEM.INT64", "SYSTEM.INT32", "SYSTEM.DECIMAL", "SYSTEM.TIME", "SYSTEM.DATETIME", "SYSTEM.DOUBLE", "SYSTEM.SINGLE", "SYSTEM.DATETIME", "SYSTEM.TIMESPAN", "SYSTEM.DATE", "SYSTEM.BYTE", "SHARED"};

		/// <summary>
		/// Only the controls are built here. The data state (theClrsp and the two SortedLists) is
		/// created later in InitializeWidget.
		/// </summary>
		public ClrWizardWidget()
		{
			//
			// Required designer variables.
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components, imageList1 among them, are released only on an explicit dispose
			// and not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This control implements the CLR_SP wizard page.
		/// This method generates the wizard
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ClrWizardWidget));
			this.wizard1 = new ActiproSoftware.Wizard.Wizard();
			this.WelcomePage = new ActiproSoftware.Wizard.WizardWelcomePage();
			this.WelcomeClickToContinueLabel = new System.Windows.Forms.Label();
			this.WelcomeMinorLabel = new System.Windows.Forms.Label();
			this.WelcomeMainLabel = new System.Windows.Forms.Label();
			this.ProjectSelectionPage = new ActiproSoftware.Wizard.WizardPage();
			this.ProjectFileNameTextField = new System.Windows.Forms.TextBox();
			this.ProjectFileNameLabel = new System.Windows.Forms.Label();
			this.ProjectSolutionNameTextField = new System.Windows.Forms.TextBox();
			this.ProjectSolutionNameLabel = new System.Windows.Forms.Label();
			this.ProjectSolutionNameButton = new System.Windows.Forms.Button();
			this.ProjectCheckedListBoxLabel = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ProjectSelectionComboBox = new System.Windows.Forms.ComboBox();
			this.ProjectLanguageLabel = new System.Windows.Forms.Label();
			this.ProjectLanguageTextField = new System.Windows.Forms.TextBox();
			this.NoCLRProjectFoundLabel = new System.Windows.Forms.Label();
			this.DB2ProjectSelectionPage = new ActiproSoftware.Wizard.WizardPage();
			this.ibmvsdB2SelectProjWidget1 = new IBM.Data.Tools.db2vcmui.gui.IBMVSDB2SelectProjWidget();
			this.MethodPage = new ActiproSoftware.Wizard.WizardPage();
			this.MethodckListBox = new System.Windows.Forms.ListView();
			this.AvailClrMethodsLabel = new System.Windows.Forms.Label();
			this.MethodDetailGrpBox = new System.Windows.Forms.GroupBox();
			this.MethodSignatureLabel = new System.Windows.Forms.Label();
			this.MethodSignatureField = new IBM.Data.Tools.db2vcmui.gui.SQLISenseCtrl();
			this.CLassNameLabel = new System.Windows.Forms.Label();
			this.ClassNameTextField = new System.Windows.Forms.TextBox();
			this.MethodModName = new System.Windows.Forms.TextBox();
			this.MethodLanguage = new System.Windows.Forms.TextBox();
			this.LangLabel = new System.Windows.Forms.Label();
			this.ModNameLabel = new System.Windows.Forms.Label();
			this.SPIdPage = new ActiproSoftware.Wizard.WizardPage();
			this.Panel6 = new System.Windows.Forms.Panel();
			this.ImagePanelPicture = new System.Windows.Forms.PictureBox();
			this.ImagePanelLabel = new System.Windows.Forms.Label();
			this.clrspIdentificationControl1 = new IBM.Data.Tools.db2vwiz.clrsp.gui.ClrSpIdentificationControl();
			this.clrdbTypeWidget1 = new IBM.Data.Tools.db2vwiz.clrsp.gui.ClrParamEditor();
			this.SPIDTree = new System.Windows.Forms.TreeView();
			this.MethodPageSelCLRLabel = new System.Windows.Forms.Label();
			this.ScriptOptionsPage = new ActiproSoftware.Wizard.WizardPage();
			this.wizScriptOptionsPage1 = new IBM.Data.Tools.db2vcmui.gui.IBMVSScriptOptionsWidget();
			this.SumPage = new ActiproSoftware.Wizard.WizardPage();
			this.ibmvsSummaryPageWidget1 = new IBM.Data.Tools.db2vcmui.gui.IBMVSSummaryPageWidget();
			this.CLRSumListView = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.SelectedCLRMethodSumLabel = new System.Windows.Forms.Label();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.wizard1.SuspendLayout();
			this.WelcomePage.SuspendLayout();
			this.ProjectSelectionPage.SuspendLayout();
			this.DB2ProjectSelectionPage.SuspendLayout();
			this.MethodPage.SuspendLayout();
			this.MethodDetailGrpBox.SuspendLayout();
			this.SPIdPage.SuspendLayout();
			this.Panel6.SuspendLayout();
			this.ScriptOptionsPage.SuspendLayout();
			this.SumPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// wizard1
			// 
			this.wizard1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.wizard1.BackButtonBackColor = System.Drawing.SystemColors.Control;
			this.wizard1.BackButtonWidth = 96;
			this.wizard1.ButtonFlatStyle = System.Windows.Forms.FlatStyle.System;
			this.wizard1.CancelButtonBackColor = System.Drawing.SystemColors.Control;
			this.wizard1.CancelButtonWidth = 96;
			this.wizard1.Controls.Add(this.WelcomePage);
			this.wizard1.Controls.Add(this.ProjectSelectionPage);
			this.wizard1.Controls.Add(this.DB2ProjectSelectionPage);
			this.wizard1.Controls.Add(this.MethodPage);
			this.wizard1.Controls.Add(this.SPIdPage);
			this.wizard1.Controls.Add(this.ScriptOptionsPage);
			this.wizard1.Controls.Add(this.SumPage);
			this.wizard1.FinishButtonBackColor = System.Drawing.SystemColors.Control;
			this.wizard1.FinishButtonDistinct = true;
			this.wizard1.FinishButtonWidth = 96;
			this.wizard1.FormAcceptButton = ActiproSoftware.Wizard.WizardAcceptButtonDefault.NextButton;
			this.wizard1.FormCancelButton = ActiproSoftware.Wizard.WizardCancelButtonDefault.CancelButton;
			this.wizard1.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizard1.HeaderImage")));
			this.wizard1.HelpButtonBackColor = System.Drawing.SystemColors.Control;
			this.wizard1.HelpButtonWidth = 96;
			this.wizard1.Location = new System.Drawing.Point(0, 0);
			this.wizard1.Name = "wizard1";
			this.wizard1.NextButtonBackColor = System.Drawing.SystemColors.Control;
			this.wizard1.NextButtonWidth = 96;
			this.wizard1.PageCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.wizard1.Pages.AddRange(new ActiproSoftware.Wizard.WizardPage[] {
																																					this.WelcomePage,
																																					this.ProjectSelectionPage,
																																					this.DB2ProjectSelectionPage,
																																					this.MethodPage,
																																					this.SPIdPage,
																																					this.ScriptOptionsPage,
																																					this.SumPage});
			this.wizard1.Size = new System.Drawing.Size(746, 464);
			this.wizard1.TabIndex = 0;
			this.wizard1.AfterPageSelect += new System.EventHandler(this.wizard1_AfterPageSelect);
			this.wizard1.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.wizard1_BackButtonClick);
			// 
			// WelcomePage
			// 
			this.WelcomePage.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.WelcomePage.BackColor = System.Drawing.SystemColors.Window;
			this.WelcomePage.Controls.Add(this.WelcomeClickToContinueLabel);
			this.WelcomePage.Controls.Add(this.WelcomeMinorLabel);
			this.WelcomePage.Controls.Add(this.WelcomeMainLabel);
			this.WelcomePage.IsInteriorPage = false;
			this.WelcomePage.Location = new System.Drawing.Point(0, 0);
			this.WelcomePage.Name = "WelcomePage";
			this.WelcomePage.PageCaption = "";
			this.WelcomePage.PageDescription = "";
			this.WelcomePage.PageTitleBarText = "New Wizard Page";
			this.WelcomePage.Size = new System.Drawing.Size(746, 426);
			this.WelcomePage.TabIndex = 30;
			this.WelcomePage.WatermarkBackgroundImage = ((System.Drawing.Image)(resources.GetObject("WelcomePage.WatermarkBackgroundImage")));
			this.WelcomePage.Enter += new System.EventHandler(this.WelcomePage_Enter);
			// 
			// WelcomeClickToContinueLabel
			// 
			this.WelcomeClickToContinueLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.WelcomeClickToContinueLabel.AutoSize = true;
			this.WelcomeClickToContinueLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.WelcomeClickToContinueLabel.Location = new System.Drawing.Point(178, 398);
			this.WelcomeClickToContinueLabel.Name = "WelcomeClickToContinueLabel";
			this.WelcomeClickToContinueLabel.Size = new System.Drawing.Size(0, 16);
			this.WelcomeClickToContinueLabel.TabIndex = 3;
			this.WelcomeClickToContinueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// WelcomeMinorLabel
			// 
			this.WelcomeMinorLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.WelcomeMinorLabel.Location = new System.Drawing.Point(178, 69);
			this.WelcomeMinorLabel.Name = "WelcomeMinorLabel";
			this.WelcomeMinorLabel.Size = new System.Drawing.Size(432, 244);
			this.WelcomeMinorLabel.TabIndex = 2;
			// 
			// WelcomeMainLabel
			// 
			this.WelcomeMainLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
			this.WelcomeMainLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.WelcomeMainLabel.Location = new System.Drawing.Point(176, 13);
			this.WelcomeMainLabel.Name = "WelcomeMainLabel";
			this.WelcomeMainLabel.Size = new System.Drawing.Size(432, 55);
			this.WelcomeMainLabel.TabIndex = 1;
			// 
			// ProjectSelectionPage
			// 
			this.ProjectSelectionPage.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.ProjectSelectionPage.Controls.Add(this.ProjectFileNameTextField);
			this.ProjectSelectionPage.Controls.Add(this.ProjectFileNameLabel);
			this.ProjectSelectionPage.Controls.Add(this.ProjectSolutionNameTextField);
			this.ProjectSelectionPage.Controls.Add(this.ProjectSolutionNameLabel);
			this.ProjectSelectionPage.Controls.Add(this.ProjectSolutionNameButton);
			this.ProjectSelectionPage.Controls.Add(this.ProjectCheckedListBoxLabel);
			this.ProjectSelectionPage.Controls.Add(this.groupBox1);
			this.ProjectSelectionPage.Controls.Add(this.ProjectSelectionComboBox);
			this.ProjectSelectionPage.Controls.Add(this.ProjectLanguageLabel);
			this.ProjectSelectionPage.Controls.Add(this.ProjectLanguageTextField);
			this.ProjectSelectionPage.Controls.Add(this.NoCLRProjectFoundLabel);
			this.ProjectSelectionPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.True;
			this.ProjectSelectionPage.Location = new System.Drawing.Point(17, 82);
			this.ProjectSelectionPage.Name = "ProjectSelectionPage";
			this.ProjectSelectionPage.Size = new System.Drawing.Size(712, 323);
			this.ProjectSelectionPage.TabIndex = 0;
			this.ProjectSelectionPage.Visible = false;
			this.ProjectSelectionPage.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.ProjectSelectionPage_BackButtonClick);
			this.ProjectSelectionPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.ProjectSelectionPage_NextButtonClick);
			// 
			// ProjectFileNameTextField
			// 
			this.ProjectFileNameTextField.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Left);
			this.ProjectFileNameTextField.Location = new System.Drawing.Point(0, 144);
			this.ProjectFileNameTextField.Name = "ProjectFileNameTextField";
			this.ProjectFileNameTextField.ReadOnly = true;
			this.ProjectFileNameTextField.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.ProjectFileNameTextField.Size = new System.Drawing.Size(712, 20);
			this.ProjectFileNameTextField.TabIndex = 6;
			this.ProjectFileNameTextField.Text = "";
			// 
			// ProjectFileNameLabel
			// 
			this.ProjectFileNameLabel.AutoSize = true;
			this.ProjectFileNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ProjectFileNameLabel.Location = new System.Drawing.Point(0, 120);
			this.ProjectFileNameLabel.Name = "ProjectFileNameLabel";
			this.ProjectFileNameLabel.Size = new System.Drawing.Size(88, 16);
			this.ProjectFileNameLabel.TabIndex = 5;
			this.ProjectFileNameLabel.Text = "Project file name";
			this.ProjectFileNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ProjectSolutionNameTextField
			// 
			this.ProjectSolutionNameTextField.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Left);
			this.ProjectSolutionNameTextField.Font = new System.Drawing.Font("Arial", 8.25F);
			this.ProjectSolutionNameTextField.Location = new System.Drawing.Point(0, 16);
			this.ProjectSolutionNameTextField.Name = "ProjectSolutionNameTextField";
			this.ProjectSolutionNameTextField.ReadOnly = true;
			this.ProjectSolutionNameTextField.Size = new System.Drawing.Size(712, 20);
			this.ProjectSolutionNameTextField.TabIndex = 1;
			this.ProjectSolutionNameTextField.Text = "";
			// 
			// ProjectSolutionNameLabel
			// 
			this.ProjectSolutionNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ProjectSolutionNameLabel.Location = new System.Drawing.Point(0, 0);
			this.ProjectSolutionNameLabel.Name = "ProjectSolutionNameLabel";
			this.ProjectSolutionNameLabel.Size = new System.Drawing.Size(632, 16);
			this.ProjectSolutionNameLabel.TabIndex = 0;
			this.ProjectSolutionNameLabel.Text = "Visual Studio .NET Solution";
			this.ProjectSolutionNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ProjectSolutionNameButton
			// 
			this.ProjectSolutionNameButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.ProjectSolutionNameButton.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.ProjectSolutionNameButton.Location = new System.Drawing.Point(280, 208);
			this.ProjectSolutionNameButton.Name = "ProjectSolutionNameButton";
			this.ProjectSolutionNameButton.Size = new System.Drawing.Size(32, 24);
			this.ProjectSolutionNameButton.TabIndex = 21;
			this.ProjectSolutionNameButton.Text = "...";
			this.ProjectSolutionNameButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.ProjectSolutionNameButton.Visible = false;
			// 
			// ProjectCheckedListBoxLabel
			// 
			this.ProjectCheckedListBoxLabel.AutoSize = true;
			this.ProjectCheckedListBoxLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ProjectCheckedListBoxLabel.Location = new System.Drawing.Point(0, 64);
			this.ProjectCheckedListBoxLabel.Name = "ProjectCheckedListBoxLabel";
			this.ProjectCheckedListBoxLabel.Size = new System.Drawing.Size(101, 16);
			this.ProjectCheckedListBoxLabel.TabIndex = 3;
			this.ProjectCheckedListBoxLabel.Text = "Available project(s)";
			this.ProjectCheckedListBoxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Left);
			this.groupBox1.Location = new System.Drawing.Point(8, 48);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(704, 8);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			// 
			// ProjectSelectionComboBox
			// 
			this.ProjectSelectionComboBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Left);
			this.ProjectSelectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ProjectSelectionComboBox.ItemHeight = 15;
			this.ProjectSelectionComboBox.Location = new System.Drawing.Point(0, 88);
			this.ProjectSelectionComboBox.Name = "ProjectSelectionComboBox";
			this.ProjectSelectionComboBox.Size = new System.Drawing.Size(712, 20);
			this.ProjectSelectionComboBox.TabIndex = 4;
			this.ProjectSelectionComboBox.SelectedIndexChanged += new System.EventHandler(this.ProjectSelectionComboBox_SelectedIndexChanged);
			// 
			// ProjectLanguageLabel
			// 
			this.ProjectLanguageLabel.AutoSize = true;
			this.ProjectLanguageLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ProjectLanguageLabel.Location = new System.Drawing.Point(0, 176);
			this.ProjectLanguageLabel.Name = "ProjectLanguageLabel";
			this.ProjectLanguageLabel.Size = new System.Drawing.Size(55, 16);
			this.ProjectLanguageLabel.TabIndex = 7;
			this.ProjectLanguageLabel.Text = "Language";
			this.ProjectLanguageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ProjectLanguageTextField
			// 
			this.ProjectLanguageTextField.Location = new System.Drawing.Point(0, 200);
			this.ProjectLanguageTextField.Name = "ProjectLanguageTextField";
			this.ProjectLanguageTextField.ReadOnly = true;
			this.ProjectLanguageTextField.Size = new System.Drawing.Size(144, 20);
			this.ProjectLanguageTextField.TabIndex = 8;
			this.ProjectLanguageTextField.Text = "";
			// 
			// NoCLRProjectFoundLabel
			// 
			this.NoCLRProjectFoundLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.NoCLRProjectFoundLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.NoCLRProjectFoundLabel.Location = new System.Drawing.Point(16, 264);
			this.NoCLRProjectFoundLabel.Name = "NoCLRProjectFoundLabel";
			this.NoCLRProjectFoundLabel.Size = new System.Drawing.Size(672, 48);
			this.NoCLRProjectFoundLabel.TabIndex = 29;
			this.NoCLRProjectFoundLabel.Text = "label2";
			this.NoCLRProjectFoundLabel.Visible = false;
			// 
			// DB2ProjectSelectionPage
			// 
			this.DB2ProjectSelectionPage.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.DB2ProjectSelectionPage.Controls.Add(this.ibmvsdB2SelectProjWidget1);
			this.DB2ProjectSelectionPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
			this.DB2ProjectSelectionPage.Location = new System.Drawing.Point(17, 82);
			this.DB2ProjectSelectionPage.Name = "DB2ProjectSelectionPage";
			this.DB2ProjectSelectionPage.Size = new System.Drawing.Size(712, 323);
			this.DB2ProjectSelectionPage.TabIndex = 0;
			this.DB2ProjectSelectionPage.Visible = false;
			this.DB2ProjectSelectionPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.DB2SelectionProjectPage_NextButtonClick);
			// 
			// ibmvsdB2SelectProjWidget1
			// 
			this.ibmvsdB2SelectProjWidget1.CheckBoxChecked = true;
			this.ibmvsdB2SelectProjWidget1.CheckBoxVisble = false;
			this.ibmvsdB2SelectProjWidget1.DB2Project = null;
			this.ibmvsdB2SelectProjWidget1.Location = new System.Drawing.Point(0, -8);
			this.ibmvsdB2SelectProjWidget1.MasterModelDOM = null;
			this.ibmvsdB2SelectProjWidget1.ModelDOMXpath = null;
			this.ibmvsdB2SelectProjWidget1.Name = "ibmvsdB2SelectProjWidget1";
			this.ibmvsdB2SelectProjWidget1.Size = new System.Drawing.Size(708, 248);
			this.ibmvsdB2SelectProjWidget1.TabIndex = 1;
			this.ibmvsdB2SelectProjWidget1.UIManager = null;
			this.ibmvsdB2SelectProjWidget1.UserProjectSelection = IBM.Data.Tools.GUI.Designers.IBMVSSelectProjWidget.UserSelection.EXISTING_PROJECT;
			this.ibmvsdB2SelectProjWidget1.Value = null;
			// 
			// MethodPage
			// 
			this.MethodPage.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.MethodPage.Controls.Add(this.MethodckListBox);
			this.MethodPage.Controls.Add(this.AvailClrMethodsLabel);
			this.MethodPage.Controls.Add(this.MethodDetailGrpBox);
			this.MethodPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
			this.MethodPage.Location = new System.Drawing.Point(17, 82);
			this.MethodPage.Name = "MethodPage";
			this.MethodPage.Size = new System.Drawing.Size(712, 323);
			this.MethodPage.TabIndex = 0;
			this.MethodPage.Visible = false;
			this.MethodPage.Enter += new System.EventHandler(this.MethodPage_Enter);
			this.MethodPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.MethodPage_NextButtonClick);
			// 
			// MethodckListBox
			// 
			this.MethodckListBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.MethodckListBox.CheckBoxes = true;
			this.MethodckListBox.HideSelection = false;
			this.MethodckListBox.Location = new System.Drawing.Point(0, 24);
			this.MethodckListBox.MultiSelect = false;
			this.MethodckListBox.Name = "MethodckListBox";
			this.MethodckListBox.Size = new System.Drawing.Size(216, 296);
			this.MethodckListBox.TabIndex = 1;
			this.MethodckListBox.View = System.Windows.Forms.View.List;
			this.MethodckListBox.SelectedIndexChanged += new System.EventHandler(this.MethodckListBox_SelectedIndexChanged);
			this.MethodckListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.MethodckListBox_ItemCheck);
			// 
			// AvailClrMethodsLabel
			// 
			this.AvailClrMethodsLabel.AutoSize = true;
			this.AvailClrMethodsLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AvailClrMethodsLabel.Location = new System.Drawing.Point(0, 1);
			this.AvailClrMethodsLabel.Name = "AvailClrMethodsLabel";
			this.AvailClrMethodsLabel.Size = new System.Drawing.Size(122, 16);
			this.AvailClrMethodsLabel.TabIndex = 0;
			this.AvailClrMethodsLabel.Text = "Available CLR methods";
			this.AvailClrMethodsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MethodDetailGrpBox
			// 
			this.MethodDetailGrpBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.MethodDetailGrpBox.Controls.Add(this.MethodSignatureLabel);
			this.MethodDetailGrpBox.Controls.Add(this.MethodSignatureField);
			this.MethodDetailGrpBox.Controls.Add(this.CLassNameLabel);
			this.MethodDetailGrpBox.Controls.Add(this.ClassNameTextField);
			this.MethodDetailGrpBox.Controls.Add(this.MethodModName);
			this.MethodDetailGrpBox.Controls.Add(this.MethodLanguage);
			this.MethodDetailGrpBox.Controls.Add(this.LangLabel);
			this.MethodDetailGrpBox.Controls.Add(this.ModNameLabel);
			this.MethodDetailGrpBox.Location = new System.Drawing.Point(232, 1);
			this.MethodDetailGrpBox.Name = "MethodDetailGrpBox";
			this.MethodDetailGrpBox.Size = new System.Drawing.Size(480, 320);
			this.MethodDetailGrpBox.TabIndex = 2;
			this.MethodDetailGrpBox.TabStop = false;
			this.MethodDetailGrpBox.Text = "groupBox2";
			// 
			// MethodSignatureLabel
			// 
			this.MethodSignatureLabel.AutoSize = true;
			this.MethodSignatureLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.MethodSignatureLabel.Location = new System.Drawing.Point(8, 24);
			this.MethodSignatureLabel.Name = "ModSignLabel";
			this.MethodSignatureLabel.Size = new System.Drawing.Size(129, 16);
			this.MethodSignatureLabel.TabIndex = 3;
			this.MethodSignatureLabel.Text = "Methoddddddd signature";
			this.MethodSignatureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MethodSignatureField
			// 
			this.MethodSignatureField.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Left);
			this.MethodSignatureField.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.MethodSignatureField.GrayedOutCode = null;
			this.MethodSignatureField.Location = new System.Drawing.Point(8, 48);
			this.MethodSignatureField.MakeItColorfulFromTheCurrentPosition = true;
			this.MethodSignatureField.MakeITColorfull = true;
			this.MethodSignatureField.Name = "MethodSignatureField";
			this.MethodSignatureField.ReadOnly = true;
			this.MethodSignatureField.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedHorizontal;
			this.MethodSignatureField.Size = new System.Drawing.Size(464, 40);
			this.MethodSignatureField.TabIndex = 4;
			this.MethodSignatureField.Text = "";
			this.MethodSignatureField.UserDefinedKeyWords = null;
			this.MethodSignatureField.WordWrap = false;
			// 
			// CLassNameLabel
			// 
			this.CLassNameLabel.AutoSize = true;
			this.CLassNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.CLassNameLabel.Location = new System.Drawing.Point(8, 96);
			this.CLassNameLabel.Name = "CLassNameLabel";
			this.CLassNameLabel.Size = new System.Drawing.Size(64, 16);
			this.CLassNameLabel.TabIndex = 5;
			this.CLassNameLabel.Text = "Class name";
			this.CLassNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ClassNameTextField
			// 
			this.ClassNameTextField.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.ClassNameTextField.Location = new System.Drawing.Point(8, 120);
			this.ClassNameTextField.Name = "ClassNameTextField";
			this.ClassNameTextField.ReadOnly = true;
			this.ClassNameTextField.Size = new System.Drawing.Size(464, 20);
			this.ClassNameTextField.TabIndex = 6;
			this.ClassNameTextField.Text = "";
			// 
			// MethodModName
			// 
			this.MethodModName.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.MethodModName.Location = new System.Drawing.Point(8, 176);
			this.MethodModName.Name = "MethodModTextField";
			this.MethodModName.ReadOnly = true;
			this.MethodModName.Size = new System.Drawing.Size(464, 20);
			this.MethodModName.TabIndex = 8;
			this.MethodModName.Text = "";
			// 
			// MethodLanguage
			// 
			this.MethodLanguage.Location = new System.Drawing.Point(8, 232);
			this.MethodLanguage.Name = "MethodLangTextField";
			this.MethodLanguage.ReadOnly = true;
			this.MethodLanguage.Size = new System.Drawing.Size(96, 20);
			this.MethodLanguage.TabIndex = 10;
			this.MethodLanguage.Text = "";
			// 
			// LangLabel
			// 
			this.LangLabel.AutoSize = true;
			this.LangLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LangLabel.Location = new System.Drawing.Point(8, 208);
			this.LangLabel.Name = "LangLabel";
			this.LangLabel.Size = new System.Drawing.Size(55, 16);
			this.LangLabel.TabIndex = 9;
			this.LangLabel.Text = "Language";
			this.LangLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ModNameLabel
			// 
			this.ModNameLabel.AutoSize = true;
			this.ModNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ModNameLabel.Location = new System.Drawing.Point(8, 152);
			this.ModNameLabel.Name = "ModNameLabel";
			this.ModNameLabel.Size = new System.Drawing.Size(85, 16);
			this.ModNameLabel.TabIndex = 7;
			this.ModNameLabel.Text = "Moduleeeeeeee";
			this.ModNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SPIdPage
			// 
			this.SPIdPage.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.SPIdPage.Controls.Add(this.Panel6);
			this.SPIdPage.Controls.Add(this.clrspIdentificationControl1);
			this.SPIdPage.Controls.Add(this.clrdbTypeWidget1);
			this.SPIdPage.Controls.Add(this.SPIDTree);
			this.SPIdPage.Controls.Add(this.MethodPageSelCLRLabel);
			this.SPIdPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
			this.SPIdPage.Location = new System.Drawing.Point(17, 82);
			this.SPIdPage.Name = "SPIdPage";
			this.SPIdPage.Size = new System.Drawing.Size(712, 323);
			this.SPIdPage.TabIndex = 0;
			this.SPIdPage.Visible = false;
			// 
			// Panel6
			// 
			this.Panel6.Anchor = ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Left);
			this.Panel6.Controls.Add(this.ImagePanelPicture);
			this.Panel6.Controls.Add(this.ImagePanelLabel);
			this.Panel6.Location = new System.Drawing.Point(224, 0);
			this.Panel6.Name = "ImagePanel";
			this.Panel6.Size = new System.Drawing.Size(488, 320);
			this.Panel6.TabIndex = 3;
			this.Panel6.Visible = false;
			// 
			// ImagePanelPicture
			// 
			this.ImagePanelPicture.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.ImagePanelPicture.Image = ((System.Drawing.Image)(resources.GetObject("ImagePanelPicture.Image")));
			this.ImagePanelPicture.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ImagePanelPicture.Location = new System.Drawing.Point(344, 200);
			this.ImagePanelPicture.Name = "ImagePanelPicture";
			this.ImagePanelPicture.Size = new System.Drawing.Size(136, 112);
			this.ImagePanelPicture.TabIndex = 2;
			this.ImagePanelPicture.TabStop = false;
			// 
			// ImagePanelLabel
			// 
			this.ImagePanelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.ImagePanelLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ImagePanelLabel.Location = new System.Drawing.Point(16, 40);
			this.ImagePanelLabel.Name = "ImagePanelLabel";
			this.ImagePanelLabel.Size = new System.Drawing.Size(448, 96);
			this.ImagePanelLabel.TabIndex = 1;
			this.ImagePanelLabel.Text = "label2";
			// 
			// clrspIdentificationControl1
			// 
			this.clrspIdentificationControl1.Anchor = ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Left);
			this.clrspIdentificationControl1.ConnectionXML = null;
			this.clrspIdentificationControl1.Location = new System.Drawing.Point(232, 0);
			this.clrspIdentificationControl1.Name = "clrspIdentificationControl1";
			this.clrspIdentificationControl1.Object = null;
			this.clrspIdentificationControl1.Size = new System.Drawing.Size(488, 320);
			this.clrspIdentificationControl1.TabIndex = 3;
			this.clrspIdentificationControl1.Visible = false;
			this.clrspIdentificationControl1.OnDB2MethodChanged += new IBM.Data.Tools.db2vwiz.clrsp.gui.ClrSpIdentificationControl.MethodChangedHandler(this.clrspIdentificationControl1_OnDB2MethodChanged);
			// 
			// clrdbTypeWidget1
			// 
			this.clrdbTypeWidget1.Anchor = ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Left);
			this.clrdbTypeWidget1.Location = new System.Drawing.Point(232, 0);
			this.clrdbTypeWidget1.Name = "clrdbTypeWidget1";
			this.clrdbTypeWidget1.Object = null;
			this.clrdbTypeWidget1.Size = new System.Drawing.Size(480, 320);
			this.clrdbTypeWidget1.TabIndex = 2;
			this.clrdbTypeWidget1.Visible = false;
			this.clrdbTypeWidget1.OnDB2ParamChanged += new IBM.Data.Tools.db2vwiz.clrsp.gui.ClrParamEditor.ParamChangedDelegate(this.clrdbTypeWidget1_OnDB2ParamChanged);
			// 
			// SPIDTree
			// 
			this.SPIDTree.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.SPIDTree.HideSelection = false;
			this.SPIDTree.ImageIndex = -1;
			this.SPIDTree.Indent = 19;
			this.SPIDTree.ItemHeight = 16;
			this.SPIDTree.Location = new System.Drawing.Point(0, 24);
			this.SPIDTree.Name = "SPIDTree";
			this.SPIDTree.SelectedImageIndex = -1;
			this.SPIDTree.Size = new System.Drawing.Size(216, 296);
			this.SPIDTree.TabIndex = 1;
			this.SPIDTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.SPIDTree_AfterSelect);
			// 
			// MethodPageSelCLRLabel
			// 
			this.MethodPageSelCLRLabel.AutoSize = true;
			this.MethodPageSelCLRLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.MethodPageSelCLRLabel.Location = new System.Drawing.Point(0, 0);
			this.MethodPageSelCLRLabel.Name = "MethodPageSelCLRLabel";
			this.MethodPageSelCLRLabel.Size = new System.Drawing.Size(122, 16);
			this.MethodPageSelCLRLabel.TabIndex = 0;
			this.MethodPageSelCLRLabel.Text = "Available CLR methods";
			this.MethodPageSelCLRLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ScriptOptionsPage
			// 
			this.ScriptOptionsPage.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.ScriptOptionsPage.Controls.Add(this.wizScriptOptionsPage1);
			this.ScriptOptionsPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
			this.ScriptOptionsPage.Location = new System.Drawing.Point(17, 82);
			this.ScriptOptionsPage.Name = "ScriptOptionsPage";
			this.ScriptOptionsPage.Size = new System.Drawing.Size(712, 323);
			this.ScriptOptionsPage.TabIndex = 0;
			this.ScriptOptionsPage.Visible = false;
			this.ScriptOptionsPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.ScriptOptionsPage_NextButtonClick);
			// 
			// wizScriptOptionsPage1
			// 
			this.wizScriptOptionsPage1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Left);
			this.wizScriptOptionsPage1.HideGenDropStmntCheckBox = false;
			this.wizScriptOptionsPage1.HideGrantPermStmntCheckBox = false;
			this.wizScriptOptionsPage1.Location = new System.Drawing.Point(0, 0);
			this.wizScriptOptionsPage1.MasterModelDOM = null;
			this.wizScriptOptionsPage1.ModelDOMXpath = null;
			this.wizScriptOptionsPage1.Name = "wizScriptOptionsPage1";
			this.wizScriptOptionsPage1.Size = new System.Drawing.Size(712, 240);
			this.wizScriptOptionsPage1.TabIndex = 0;
			this.wizScriptOptionsPage1.UIManager = null;
			this.wizScriptOptionsPage1.Value = null;
			// 
			// SumPage
			// 
			this.SumPage.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.SumPage.Controls.Add(this.ibmvsSummaryPageWidget1);
			this.SumPage.Controls.Add(this.CLRSumListView);
			this.SumPage.Controls.Add(this.SelectedCLRMethodSumLabel);
			this.SumPage.Location = new System.Drawing.Point(17, 82);
			this.SumPage.Name = "SumPage";
			this.SumPage.Size = new System.Drawing.Size(712, 323);
			this.SumPage.TabIndex = 0;
			this.SumPage.Visible = false;
			// 
			// ibmvsSummaryPageWidget1
			// 
			this.ibmvsSummaryPageWidget1.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.ibmvsSummaryPageWidget1.InDesignerMode = false;
			this.ibmvsSummaryPageWidget1.Location = new System.Drawing.Point(0, 152);
			this.ibmvsSummaryPageWidget1.MasterModelDOM = null;
			this.ibmvsSummaryPageWidget1.ModelDOMXpath = null;
			this.ibmvsSummaryPageWidget1.Name = "ibmvsSummaryPageWidget1";
			this.ibmvsSummaryPageWidget1.Size = new System.Drawing.Size(720, 176);
			this.ibmvsSummaryPageWidget1.TabIndex = 3;
			this.ibmvsSummaryPageWidget1.TitleForShowGeneratedCodeDlg = "...";
			this.ibmvsSummaryPageWidget1.UIManager = null;
			this.ibmvsSummaryPageWidget1.Value = null;
			// 
			// CLRSumListView
			// 
			this.CLRSumListView.AllowColumnReorder = true;
			this.CLRSumListView.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.CLRSumListView.BackColor = System.Drawing.SystemColors.Info;
			this.CLRSumListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																																										this.columnHeader1,
																																										this.columnHeader2});
			this.CLRSumListView.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.CLRSumListView.GridLines = true;
			this.CLRSumListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.CLRSumListView.Location = new System.Drawing.Point(0, 24);
			this.CLRSumListView.MultiSelect = false;
			this.CLRSumListView.Name = "CLRSumListView";
			this.CLRSumListView.Size = new System.Drawing.Size(712, 120);
			this.CLRSumListView.TabIndex = 2;
			this.CLRSumListView.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "DB2 Procedure";
			this.columnHeader1.Width = 268;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = ".NET CLR Procedure";
			this.columnHeader2.Width = 400;
			// 
			// SelectedCLRMethodSumLabel
			// 
			this.SelectedCLRMethodSumLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.SelectedCLRMethodSumLabel.Location = new System.Drawing.Point(0, 0);
			this.SelectedCLRMethodSumLabel.Name = "SelectedCLRMethodSumLabel";
			this.SelectedCLRMethodSumLabel.Size = new System.Drawing.Size(696, 16);
			this.SelectedCLRMethodSumLabel.TabIndex = 1;
			this.SelectedCLRMethodSumLabel.Text = "label2";
			this.SelectedCLRMethodSumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ClrWizardWidget
			// 
			this.Controls.Add(this.wizard1);
			this.Name = "IBMVSDB2CLRWidget";
			this.Size = new System.Drawing.Size(746, 464);
			this.wizard1.ResumeLayout(false);
			this.WelcomePage.ResumeLayout(false);
			this.ProjectSelectionPage.ResumeLayout(false);
			this.DB2ProjectSelectionPage.ResumeLayout(false);
			this.MethodPage.ResumeLayout(false);
			this.MethodDetailGrpBox.ResumeLayout(false);
			this.SPIdPage.ResumeLayout(false);
			this.Panel6.ResumeLayout(false);
			this.ScriptOptionsPage.ResumeLayout(false);
			this.SumPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Expose the image list to the clrdbTypeControl
		/// </summary>
		public ImageList ImgList
		{
			// expandNodes assigns this list to the procedure tree, and InitializeWidget gives the
			// same list to the method list view.
			get
			{
				return imageList1;
			}
		}

		#region widget overrides
		/// <summary>
		/// Creates the DB2_CLR_SPECIFICS node that ToXML, FromXML and restoreProcedure later find
		/// through GetXmlNodeRelative. The name argument is not used.
		/// </summary>
		protected override void CreateXmlNodes(string name)
		{
			base.CreateAndAppendNode("DB2_CLR_SPECIFICS", null);
		}

		/// <summary>
		/// The order matters here. Settings and tables are created before PopulateProjects uses
		/// them, and the saved project is selected only after the default CLR project has been
		/// chosen.
		/// </summary>
		protected override void InitializeWidget(IBMVSWidgetManager manager, string xpath)
		{
			// Every page gets the same help context key.
			AccessibilityHelper.LoadHelpForControl(this, "vs.ibmdb.clrsp");
			AccessibilityHelper.LoadHelpForControl(WelcomePage, "vs.ibmdb.clrsp");
			AccessibilityHelper.LoadHelpForControl(ProjectSelectionPage, "vs.ibmdb.clrsp");
			AccessibilityHelper.LoadHelpForControl(DB2ProjectSelectionPage, "vs.ibmdb.clrsp");
			AccessibilityHelper.LoadHelpForControl(MethodPage, "vs.ibmdb.clrsp");
			AccessibilityHelper.LoadHelpForControl(SPIdPage, "vs.ibmdb.clrsp");
			AccessibilityHelper.LoadHelpForControl(ScriptOptionsPage, "vs.ibmdb.clrsp");
			AccessibilityHelper.LoadHelpForControl(SumPage, "vs.ibmdb.clrsp");
			clrspIdentificationControl1.ConnectionXML = base.DataConnectionXML;
			// Locks the DB2 project page to "existing project": the no-project choice and the
			// execute-script box are disabled and unchecked.
			ibmvsdB2SelectProjWidget1.executeScriptCheckBox.Enabled = false;
			ibmvsdB2SelectProjWidget1.executeScriptCheckBox.Checked = false;
			ibmvsdB2SelectProjWidget1.noProjRadioBtn.Enabled = false;
			ibmvsdB2SelectProjWidget1.noProjRadioBtn.Checked = false;
			ibmvsdB2SelectProjWidget1.existingProjRadioBtn.Checked = true;
			// When the host names an existing solution, it is preselected, and the widget's choice
			// is written to the model at once.
			if(ExistingSolutionName != null)
			{
				ibmvsdB2SelectProjWidget1.executeScriptCheckBox.Checked = false;
				ibmvsdB2SelectProjWidget1.existingProjSelection.SelectedItem = ExistingSolutionName;
				ibmvsdB2SelectProjWidget1.existingProjRadioBtn.Checked = true;
				ibmvsdB2SelectProjWidget1.ToXML();
			}

			// The list view shows image index 0 from this list on every method item.
			MethodckListBox.SmallImageList = imageList1;
			MethodSignatureField.UserDefinedKeyWords = ReservedKeywords;
			projectChanged = false;
			// True at the start, so the first Next on the method page builds the procedure tree.
			skipFirstScreenEvents = true;
			theClrsp = new ClrGenerationSettings();
			theClrsp.ConnectionXML = base.DataConnectionXML;
			ProjectsHashTable = new SortedList();
			Sprocs = new SortedList();
			// ProjectsHashTable must already exist here, because PopulateProjects clears it before
			// filling it.
			this.PopulateProjects();

			// An empty or blank extension falls back to "db2p"; FromXML applies the same rule.
			if(ScriptFileExtension == null || ScriptFileExtension.Trim().Length == 0)
				ScriptFileExtension = "db2p";
			if(SolutionName == null)
				SolutionName = theClrsp.CurrentSolutionName;
			// This runs after PopulateProjects, so a saved project the host names can override the
			// default CLR project selection.
			if(ProjectName != null)
				selectSavedProject();
		}

		/// <summary>
		/// In no-project mode this removes pages and locks fields of the identification control. In
		/// every other mode it refills the method list from the current project choice.
		/// </summary>
		protected override void UpdatePageVisibility()
		{
			if(IsNoProjectMode)
			{
				// The standalone script flag, the hidden DB2 page and the null script options
				// widget all have to be set before base.UpdatePageVisibility reads them further
				// down.
				theClrsp.generateStandaloneScript = true;
				IsDb2PageHidden = true;
				HideDB2ProjSelPage = true;
				base.UserScriptOptionsWidget = null;
				wizard1.Pages.Remove(ScriptOptionsPage);
				wizard1.Pages.Remove(MethodPage);
				clrspIdentificationControl1.SchemaConnComboBox.Enabled = false;
				clrspIdentificationControl1.specificNameTextBox.Enabled = false;
				clrspIdentificationControl1.commentTextBox.Enabled = false;
			}
			else
			{
				// A mode of false keeps each procedure's current IsSelected and does not restore
				// selections from the model.
				this.populateListView(false);
			}
			projectChanged = false;
			// IsDb2PageHidden removes the project selection page itself. No-project mode sets it
			// above, so that page goes too.
			if(IsDb2PageHidden)
				wizard1.Pages.Remove(ProjectSelectionPage);

			// Runs after the pages are removed, so the base class sees the final page set.
			base.UpdatePageVisibility();
			// Ticks "generate drop statement" by default whenever a script options widget is
			// present.
			if(base.UserScriptOptionsWidget != null)
				base.UserScriptOptionsWidget.GenDropStmnt.Checked = true;
			// selectionPage comes from the base class. Its caption is localized only when it
			// exists and is shown.
			if(selectionPage == null)
				return;
			if(HideDB2ProjSelPage)
				return;
			selectionPage.PageCaption = IBM.Data.Tools.Utilities.Common.CNLS.loadString("DB2PROJECT_SELECTION_PAGE_TITLE");
			selectionPage.AccessibleName = selectionPage.PageCaption;
			selectionPage.PageDescription = IBM.Data.Tools.Utilities.Common.CNLS.loadString("DB2PROJECT_SELECTION_PAGE_DESC_SPECIAL");
			selectionPage.AccessibleDescription = selectionPage.PageDescription;
		}

		/// <summary>
		/// Loads every visible string by resource key through CNLS. The accessibility names further
		/// down copy label text, so they must stay after the labels are localized.
		/// </summary>
		public override void ApplyLocalizedText()
		{
			this.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_TITLE_BAR_FORM");
			wizard1.NextButtonText = IBM.Data.Tools.Utilities.Common.CNLS.loadString("WIZARD_NEXT_BUTTON_TEXT");
			wizard1.CancelButtonText = IBM.Data.Tools.Utilities.Common.CNLS.loadString("WIZARD_CANCEL_BUTTON_TEXT");
			wizard1.HelpButtonText = IBM.Data.Tools.Utilities.Common.CNLS.loadString("WIZARD_HELP_BUTTON_TEXT");
			wizard1.FinishButtonText = IBM.Data.Tools.Utilities.Common.CNLS.loadString("WIZARD_FINISH_BUTTON_TEXT");
			wizard1.BackButtonText = IBM.Data.Tools.Utilities.Common.CNLS.loadString("WIZARD_BACK_BUTTON_TEXT");
			WelcomeMainLabel.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_MAIN_WELCOME");
			WelcomeMinorLabel.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_MINOR_WELCOME");
			WelcomeClickToContinueLabel.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("WIZ_WELCOME_DETAIL2");
			ProjectSelectionPage.PageCaption = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_PRJ_SELECTION_PAGE_CAPTION");
			ProjectSelectionPage.PageDescription = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_PRJ_SELECTION_PAGE_DESC");
			ProjectSolutionNameLabel.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_SELECTED_SLN");
			ProjectCheckedListBoxLabel.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_AVAIL_PROJECTS");
			ProjectFileNameLabel.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_PROJ_FILE_NAME");
			ProjectLanguageLabel.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_LANGUAGE");
			ScriptOptionsPage.PageCaption = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_SCRIPT_OPTIONS_TITLE");
			ScriptOptionsPage.PageDescription = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_SCRIPT_OPTIONS_PAGE_DET_DESC");
			// The DB2 project page captions are set only when that page is shown.
			if(!HideDB2ProjSelPage)
			{
				DB2ProjectSelectionPage.PageCaption = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_DB2_PROJ_SEL_CAPTION");
				DB2ProjectSelectionPage.PageDescription = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_DB2_PROJ_SEL_DESC");
			}
			ImagePanelLabel.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_SPID_TREE_MSG");
			MethodPage.PageCaption = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_METHOD_PAGE_CAPTION");
			MethodPage.PageDescription = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_METHOD_PAGE_DESC");
			AvailClrMethodsLabel.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_AVAIL_CLR_METHODS");
			CLassNameLabel.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_CLASS_NAME");
			ModNameLabel.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_MOD_FILE_NAME");
			LangLabel.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_LANGUAGE");
			MethodDetailGrpBox.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_METHOD_DETAIL");
			MethodPageSelCLRLabel.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_SEL_METHODS");
			MethodSignatureLabel.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_METHOD_SIGN_TEXT");
			SPIdPage.PageCaption = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_SPID_PAGE_CAPTION");
			SPIdPage.PageDescription = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_SPID_PAGE_DESC");
			SumPage.PageCaption = IBM.Data.Tools.Utilities.Common.CNLS.loadString("WIZ_PAGE5_CAPTION");
			SumPage.PageDescription = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_SUMMARY_DESC");
			SumPage.PageTitleBarText = IBM.Data.Tools.Utilities.Common.CNLS.loadString("WIZ_PAGE5_TITLE_BAR");
			SelectedCLRMethodSumLabel.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_SUM_SELECTED_PROCS");
			columnHeader1.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_SUM_DB2_PROC");
			columnHeader2.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_DOTNET_PROC");
			// Copies the freshly localized label text into each field's accessible name. If this
			// block ran earlier, the fields would carry the designer placeholder text.
			ProjectSolutionNameTextField.AccessibleDescription = ProjectSolutionNameLabel.Text;
			ProjectSolutionNameTextField.AccessibleName = ProjectSolutionNameLabel.Text;
			ProjectSelectionComboBox.AccessibleDescription = ProjectCheckedListBoxLabel.Text;
			ProjectSelectionComboBox.AccessibleName = ProjectCheckedListBoxLabel.Text;
			ProjectFileNameTextField.AccessibleDescription = ProjectFileNameLabel.Text;
			ProjectFileNameTextField.AccessibleName = ProjectFileNameLabel.Text;
			ProjectLanguageTextField.AccessibleDescription = ProjectLanguageLabel.Text;
			ProjectLanguageTextField.AccessibleName = ProjectLanguageLabel.Text;
			if(ProjectSelectionPage != null)
			{
				ProjectSelectionPage.AccessibleDescription = ProjectSelectionPage.PageDescription;
				ProjectSelectionPage.AccessibleName = ProjectSelectionPage.PageDescription;
			}
			MethodckListBox.AccessibleDescription = AvailClrMethodsLabel.Text;
			MethodckListBox.AccessibleName = AvailClrMethodsLabel.Text;
			MethodckListBox.AccessibleRole = AccessibleRole.List;
			MethodSignatureField.SetAccessibility(MethodSignatureLabel.Text);
			ClassNameTextField.AccessibleDescription = CLassNameLabel.Text;
			ClassNameTextField.AccessibleName = CLassNameLabel.Text;
			MethodModName.AccessibleDescription = ModNameLabel.Text;
			MethodModName.AccessibleName = ModNameLabel.Text;
			MethodLanguage.AccessibleDescription = LangLabel.Text;
			MethodLanguage.AccessibleName = LangLabel.Text;
			SPIDTree.AccessibleDescription = MethodPageSelCLRLabel.Text;
			SPIDTree.AccessibleName = MethodPageSelCLRLabel.Text;
			SPIDTree.AccessibleRole = AccessibleRole.Outline;
			SPIdPage.AccessibleDescription = SPIdPage.PageDescription;
			SPIdPage.AccessibleName = SPIdPage.PageDescription;
			MethodPage.AccessibleDescription = MethodPage.PageDescription;
			MethodPage.AccessibleName = MethodPage.PageDescription;
			if(ScriptOptionsPage != null)
			{
				ScriptOptionsPage.AccessibleDescription = ScriptOptionsPage.PageDescription;
				ScriptOptionsPage.AccessibleName = ScriptOptionsPage.AccessibleDescription;
			}
			if(SumPage != null)
			{
				SumPage.AccessibleDescription = SumPage.PageDescription;
				SumPage.AccessibleName = SumPage.PageDescription;
			}
			WelcomePage.AccessibleDescription = WelcomePage.PageDescription;
			WelcomePage.AccessibleName = WelcomePage.PageDescription;
		}

		/// <summary>
		/// Does nothing without a model DOM, so GetCode then builds its script from theClrsp's
		/// settings without refreshing the model.
		/// </summary>
		public override void ToXML()
		{
			if(this.MasterModelDOM == null)
				return;

			// The script options and DB2 project widgets are read only outside no-project mode,
			// because UpdatePageVisibility removes their pages in that mode.
			if(!IsNoProjectMode)
			{
				wizScriptOptionsPage1.ToXML();
				if(!HideDB2ProjSelPage)
					ibmvsdB2SelectProjWidget1.ToXML();
				theClrsp.GenerateDropStmnt = wizScriptOptionsPage1.GenDropStmnt.Checked;
				theClrsp.GenerateGrantPermissionStmnt = wizScriptOptionsPage1.GrantPermStmnt.Checked;
				theClrsp.ScriptHeaderFileName = wizScriptOptionsPage1.ScriptHeaderField.Text;
				theClrsp.ScriptTrailerFileName = wizScriptOptionsPage1.ScriptTrailerField.Text;
			}
			// Replaces the whole DB2_CLR_SPECIFICS content with XML built from Sprocs. RemoveAll
			// clears attributes as well as children before the new InnerXml is set.
			string projectXml = theClrsp.BuildProjectXml(Sprocs);
			XmlNode specifics = base.GetXmlNodeRelative("DB2_CLR_SPECIFICS");
			specifics.RemoveAll();
			specifics.InnerXml = projectXml;
		}

		/// <summary>
		/// Reverses ToXML. It reads the options, the script extension, the solution and the project
		/// names, and rebuilds the list and the tree only when the saved project can be selected
		/// again.
		/// </summary>
		public override void FromXML()
		{
			if(!IsNoProjectMode)
			{
				if(!HideDB2ProjSelPage)
					ibmvsdB2SelectProjWidget1.FromXML();
				wizScriptOptionsPage1.FromXML();
				theClrsp.GenerateDropStmnt = wizScriptOptionsPage1.GenDropStmnt.Checked;
				theClrsp.GenerateGrantPermissionStmnt = wizScriptOptionsPage1.GrantPermStmnt.Checked;
				theClrsp.ScriptHeaderFileName = wizScriptOptionsPage1.ScriptHeaderField.Text;
				theClrsp.ScriptTrailerFileName = wizScriptOptionsPage1.ScriptTrailerField.Text;
			}
			clrspIdentificationControl1.ConnectionXML = base.DataConnectionXML;
			theClrsp.ConnectionXML = base.DataConnectionXML;
			XmlNode specifics = base.GetXmlNodeRelative("DB2_CLR_SPECIFICS");
			// An empty or missing SCRIPT_FILE_EXTENSION falls back to "db2p", as in
			// InitializeWidget.
			ScriptFileExtension = NameUtilities.ReadValue(specifics, "SCRIPT_FILE_EXTENSION");
			if(ScriptFileExtension == null || ScriptFileExtension.Trim().Length == 0)
				ScriptFileExtension = "db2p";
			SolutionName = NameUtilities.ReadValue(specifics, "VS_SOLUTION_NAME");
			theClrsp.CurrentSolutionName = SolutionName;
			ProjectName = NameUtilities.ReadValue(specifics, "VS_PROJECT_NAME");
			// On a different solution or a missing project, selectSavedProject has already told
			// the user. The list and the tree are then left as they were.
			if(!selectSavedProject())
				return;
			// A mode of true ticks exactly the methods that have a saved CLR_PROC entry.
			// expandNodes then builds their tree nodes.
			this.populateListView(true);
			expandNodes();
			projectChanged = false;
		}

		/// <summary>
		/// Leaving the wizard is never refused here.
		/// </summary>
		public override bool IsOkToExit()
		{
			return true;
		}

		/// <summary>
		/// Cancelling is never refused here.
		/// </summary>
		public override bool IsOkToCancel()
		{
			return true;
		}

		/// <summary>
		/// Shows solution, project file and language rows in the summary widget, then one row per
		/// ticked procedure. It switches the Enter key to Finish; the back button and the welcome
		/// page switch it back to Next.
		/// </summary>
		public override void UpdateSummary(IBMVSWidgetCore widget)
		{
			CLRSumListView.BeginUpdate();
			CLRSumListView.Items.Clear();
			ibmvsSummaryPageWidget1.PopulateTheListView(IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_SOLUTION_FILE"), theClrsp.CurrentSolutionName);

			// If no CLR project was found, CurrentProject stays null and there is no project file
			// to show.
			if(theClrsp.CurrentProject != null)
			{
				EnvDTE.Project p = (EnvDTE.Project)theClrsp.CurrentProject.Object;
				ibmvsSummaryPageWidget1.PopulateTheListView(IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_PROJ_FILE_NAME"), p.FullName);
			}
			ibmvsSummaryPageWidget1.PopulateTheListView(IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_UNDERLYING_PROJ_LANGUAGE"), ProjectLanguageTextField.Text);

			// Walks Sprocs in key order, which is the method list order, so the rows match the
			// order of the method page.
			for(int i = 0; i < Sprocs.Count; i++)
			{
				ClrProcedure procedure = (ClrProcedure)Sprocs.GetByIndex(i);
				if(procedure.IsSelected)
					addSummaryRow(CLRSumListView, procedure.DB2ClRDecl, procedure.VSCLRDecl);
			}
			wizard1.FormAcceptButton = ActiproSoftware.Wizard.WizardAcceptButtonDefault.FinishButton;
			CLRSumListView.EndUpdate();
		}

		/// <summary>
		/// The titles are resource strings; the code itself comes from GetCode.
		/// </summary>
		protected override string GetGeneratedCode(out string title, out string scriptTitle)
		{
			title = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_DB2_GEBERATED_SCRIPT");
			scriptTitle = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_SCRIPT");
			return GetCode();
		}

		/// <summary>
		/// Returns the code represented on the UI based on the user selections
		/// </summary>
		public override string GetCode()
		{
			// ToXML runs first so the model and theClrsp's script options are current before
			// BuildScript reads Sprocs.
			this.ToXML();
			return theClrsp.BuildScript(Sprocs);
		}//GetCode
		#endregion

		#region saved state
		/// <summary>
		/// Restores the settings of a procedure saved in the model, if there are any
		/// </summary>
		private bool restoreProcedure(ClrProcedure procedure)
		{
			// Looks for the saved CLR_PROC whose CLR_NAME, CLR_MODULE and CLR_CLASS_NAME match
			// this procedure through IsSameProcedure, and loads the first match into it. It
			// returns false when CLR_PROCS is absent or nothing matches; the result becomes the
			// procedure's IsSelected.
			XmlNode specifics = base.GetXmlNodeRelative("DB2_CLR_SPECIFICS");
			XmlNode procs = specifics.SelectSingleNode("CLR_PROCS");
			if(procs == null)
				return false;

			XmlNodeList procList = procs.SelectNodes("CLR_PROC");
			foreach(XmlNode procNode in procList)
			{
				string clrName = NameUtilities.ReadValue(procNode, "CLR_NAME");
				string clrModule = NameUtilities.ReadValue(procNode, "CLR_MODULE");
				string clrClassName = NameUtilities.ReadValue(procNode, "CLR_CLASS_NAME");
				if(procedure.IsSameProcedure(clrModule, clrClassName, clrName))
				{
					procedure.ReadXml(procNode);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Selects the project saved in the model, after checking the solution is still the same
		/// </summary>
		private bool selectSavedProject()
		{
			// With no open solution it fails silently. The other failure paths below show a
			// message first.
			if(theClrsp.CurrentSolutionName == null)
				return false;
			if(SolutionName == null)
				SolutionName = theClrsp.CurrentSolutionName;

			string savedSolution = SolutionName;
			// The solution names are compared with case-sensitive string equality, so a difference
			// only in letter case also counts as a different solution.
			if(!theClrsp.CurrentSolutionName.Equals(savedSolution))
			{
				MessageBox.Show(IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WRONG_SOLUTION", new string[]{theClrsp.CurrentSolutionName, savedSolution}), IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WRONG_SOLUTION_TITLE"));
				return false;
			}

			string savedProject = ProjectName;
			// A null ProjectName makes findProject return the first CLR project, so a model with
			// no saved project still gets a selection.
			EnvDTE.Project project = findProject(savedProject);
			if(project != null)
			{
				// Setting SelectedItem fires the combo handler, which updates CurrentProject,
				// IsSelected, the file and language fields and projectChanged.
				ProjectSelectionComboBox.SelectedItem = project.Name;
				return true;
			}

			// A blank saved name gets a generic message; a named project that can no longer be
			// found gets a message that names it.
			if(savedProject == null || savedProject.Trim().Length == 0)
				MessageBox.Show(this, IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WRONG_PROJECT_SPECIAL"), IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WRONG_PROJECT_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			else
				MessageBox.Show(this, IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WRONG_PROJECT", new string[]{savedProject}), IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WRONG_PROJECT_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return false;
		}

		/// <summary>
		/// Looks for a CLR project by its file name and makes it the current project
		/// </summary>
		private EnvDTE.Project findProject(string projectFileName)
		{
			// Returns the first CLR project whose FileName matches after trimming and lower-casing
			// both sides, and sets it as theClrsp's current project. For example, " Proj.CSPROJ"
			// matches "proj.csproj". Non-CLR projects are skipped.
			EnvDTE.Project project = null;
			for(int i = 0; i < ProjectsHashTable.Count; i++)
			{
				ProjectNode node = (ProjectNode)ProjectsHashTable.GetByIndex(i);
				if(!node.IsClr)
					continue;
				// This is an int-key lookup; since the keys are 0..n-1, it returns the same node
				// as GetByIndex(i).
				node = (ProjectNode)ProjectsHashTable[i];
				project = (EnvDTE.Project)node.Object;
				// A null file name matches the first CLR project, so callers with no saved project
				// still get a current project. When nothing matches, the method returns null.
				if(projectFileName == null || project.FileName.Trim().ToLower().Equals(projectFileName.ToLower().Trim()))
				{
					theClrsp.CurrentProject = node;
					return project;
				}
			}
			return null;
		}
		#endregion

		#region page events
		/// <summary>
		/// when user selects a project over the dropdown box..
		/// read the information into local objects
		/// </summary>
		private void ProjectSelectionComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Ignores programmatic changes and empty selections. Only a real choice marks the
			// project as changed.
			if(populatingTheWidget)
				return;
			if(this.ProjectSelectionComboBox.SelectedIndex == -1)
				return;
			if(this.ProjectSelectionComboBox.Text == null)
				return;

			projectChanged = true;
			// Clears the previous project's IsSelected, so populateListView, which gathers methods
			// from every selected project, sees only this one.
			if(ProjIndexSelectionComboBoxOld != -1)
			{
				ProjectNode oldNode = (ProjectNode)ProjectsHashTable[ProjIndexSelectionComboBoxOld];
				oldNode.IsSelected = false;
			}

			ProjIndexSelectionComboBoxOld = this.ProjectSelectionComboBox.SelectedIndex;
			ProjectNode pi = (ProjectNode)ProjectsHashTable[this.ProjectSelectionComboBox.SelectedIndex];
			theClrsp.CurrentProject = pi;
			pi.IsSelected = true;
			EnvDTE.Project p = (EnvDTE.Project)pi.Object;
			this.ProjectFileNameTextField.Text	= p.FullName;	
			string vsLang;
			// The language is read from the project and shown as plain text; the summary page
			// copies it from this field.
			ProjectFileUtilities.GetProjectLanguage(p,out vsLang);
			this.ProjectLanguageTextField.Text	= vsLang;
		}//ProjectSelectionComboBox_SelectedIndexChanged

		/// <summary>
		/// Make sure the selected project contains CLR methods
		/// </summary>
		private void ProjectSelectionPage_NextButtonClick(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
		{
			// After a project change, reloads every project's code model, marks the tree for a
			// rebuild and refills the method list without restoring model selections.
			if(projectChanged)
			{
				RefreshClrProjects();
				projectChanged = false;
				skipFirstScreenEvents = true;
				this.populateListView(false);
			}

			// With no selection, SelectedIndex is -1. That key is absent, so the SortedList
			// indexer returns null and the page change is cancelled.
			ProjectNode pi = (ProjectNode)ProjectsHashTable[this.ProjectSelectionComboBox.SelectedIndex];
			if(pi == null)
			{
				e.Cancel = true;
				return;
			}
			// IsClr was just set by RefreshClrProjects or by an earlier load. A project without
			// CLR methods shows a message naming it and keeps the user on this page.
			if(pi.IsClr)
				return;

			EnvDTE.Project p = (EnvDTE.Project)pi.Object;
			MessageBox.Show(this, IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_PROJECT_NOT_A_CLR", new string[]{p.Name}), IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_PROJECT_NOT_A_CLR_TITLE"));
			e.Cancel = true;
		}//NextButtonclick

		/// <summary>
		/// Rebuild the procedure tree when the method selection changed
		/// </summary>
		private void MethodPage_NextButtonClick(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
		{
			// The tree is rebuilt only when method ticks or the project changed since the last
			// build, so edits made on the next page survive a Back and Next.
			if(!skipFirstScreenEvents)
				return;
			skipFirstScreenEvents = false;
			expandNodes();
		}

		/// <summary>
		/// Next is enabled only while at least one method is ticked.
		/// </summary>
		private void MethodPage_Enter(object sender, System.EventArgs e)
		{
			projectChanged = false;
			if(this.MethodckListBox.CheckedItems.Count == 0)
				wizard1.NextButtonEnabled = false;
			else
				wizard1.NextButtonEnabled = true;
		}

		/// <summary>
		/// Stays on the page while the DB2 project widget reports invalid input.
		/// </summary>
		private void DB2SelectionProjectPage_NextButtonClick(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
		{
			if(!this.ibmvsdB2SelectProjWidget1.Validation())
				e.Cancel = true;
		}

		/// <summary>
		/// The node carries the resource key of its own page description. RefreshWidgets then lets
		/// the node update the shared editor controls.
		/// </summary>
		private void SPIDTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if(populatingTheWidget)
				return;

			WizardPageNode q = (WizardPageNode)e.Node;
			SPIdPage.PageDescription = IBM.Data.Tools.Utilities.Common.CNLS.loadString(q.PageDescription);
			SPIdPage.AccessibleDescription = SPIdPage.PageDescription;
			SPIdPage.AccessibleName        = SPIdPage.PageDescription;
			q.RefreshWidgets();
		}

		/// <summary>
		///inner parameter editor just called us..
		/// </summary>
		private void clrdbTypeWidget1_OnDB2ParamChanged(object o, bool state)
		{
			// The parameter editor reports its state to the selected tree node with true as the
			// second argument. The identification control below passes false.
			WizardPageNode q = (WizardPageNode)this.SPIDTree.SelectedNode;
			q.SetPageState(state, true);
		}

		/// <summary>
		///inner identification control just called us..
		/// </summary>
		private void clrspIdentificationControl1_OnDB2MethodChanged(object o, bool state)
		{
			WizardPageNode q = (WizardPageNode)this.SPIDTree.SelectedNode;
			q.SetPageState(state, false);
		}

		/// <summary>
		/// Keeps the selection state of the checked method
		/// </summary>
		private void MethodckListBox_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// ItemCheck fires before the check state changes, so CheckedItems still holds the old
			// count and the new one is derived by adding or subtracting 1. For example, with 1
			// ticked and that one unticked, the count becomes 0 and Next is disabled; with 2
			// ticked, it becomes 1 and Next stays enabled.
			if(populatingTheWidget)
				return;

			this.skipFirstScreenEvents = true;
			// e.Index is used as an int key; it matches because Sprocs keys equal the list item
			// indexes.
			ClrProcedure bt = (ClrProcedure)Sprocs[e.Index];
			bt.IsSelected = e.NewValue == CheckState.Checked;
			try
			{
				MethodckListBox.Focus();
				int checkedCount;
				if(bt.IsSelected)
					checkedCount = this.MethodckListBox.CheckedItems.Count + 1;
				else
					checkedCount = this.MethodckListBox.CheckedItems.Count - 1;

				if(checkedCount == 0)
					wizard1.NextButtonEnabled = false;
				else
					wizard1.NextButtonEnabled = true;
			}
			catch(Exception)
			{
				// If focusing or counting throws, the Next button keeps its previous state.
				return;
			}
		}//MethodckListBox_ItemCheck

		/// <summary>
		/// Gets the highlighted method on the clr page..
		/// </summary>
		private void MethodckListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Shows the details of the highlighted method. The path to the file runs from member
			// to containing type, to its module, to the file code model, to the project item, and
			// then to that item's FullPath property.
			if(populatingTheWidget)
				return;

			MethodckListBox.Focus();
			if(this.MethodckListBox.SelectedIndices.Count == 0)
				return;

			int selectedMethod = this.MethodckListBox.SelectedIndices[0];
			ClrProcedure bt = (ClrProcedure)Sprocs[selectedMethod];
			CodeMemberInfo mn = (CodeMemberInfo)bt.Object;
			CodeTypeInfo typeInfo = mn.GetContainingType();
			CodeModelAnalyzer analyzer = typeInfo.GetModule();
			EnvDTE.FileCodeModel fileCodeModel = analyzer.GetFileCodeModel();
			EnvDTE.ProjectItem projectItem = fileCodeModel.Parent;
			string fullPath = (string)projectItem.Properties.Item("FullPath").Value;

			// Displays the method signature, the class, the module name and the language..
			this.ClassNameTextField.Text     = typeInfo.GetCodeType().FullName;
			this.MethodModName.Text          = fullPath;
			this.MethodLanguage.Text         = analyzer.GetLanguage();
			this.MethodSignatureField.Text   = mn.GetSignature();
		}//MethodckListBox_SelectedIndexChanged

		/// <summary>
		/// Going back to the project page re-enables Next, which the method page may have disabled.
		/// </summary>
		private void ProjectSelectionPage_BackButtonClick(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
		{
			wizard1.NextButtonEnabled = true;
		}

		/// <summary>
		/// Stays on the page while the script options widget reports a missing header or trailer
		/// file.
		/// </summary>
		private void ScriptOptionsPage_NextButtonClick(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
		{
			if(!this.wizScriptOptionsPage1.ValidateTheFileExistance())
			{
				e.Cancel = true;
				return;
			}
		}

		/// <summary>
		/// Re-checks the Next button whenever a page is shown, because page handlers enable or
		/// disable the shared button.
		/// </summary>
		private void wizard1_AfterPageSelect(object sender, System.EventArgs e)
		{
			if(wizard1.SelectedPage.Equals(ProjectSelectionPage))
			{
				string solutionText = ProjectSolutionNameTextField.Text;
				// A named solution with no projects shows an error, with an empty name argument,
				// and blocks Next.
				if(solutionText != null && solutionText.Trim().Length != 0 
					&& (theClrsp.ListOfAllProjects == null || theClrsp.ListOfAllProjects.Count == 0))
				{
					wizard1.NextButtonEnabled = false;
					MessageBox.Show(IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_SLN_HAS_NO_PROJECT", new string[]{""}), IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_NO_RPOJ_ERROR"));
					return;
				}
				// Next stays disabled until a project has been chosen.
				if(theClrsp.NumSelectedProjects == 0)
					wizard1.NextButtonEnabled = false;
				return;
			}

			// Re-entering the method page with nothing ticked blocks Next again.
			if(wizard1.SelectedPage.Equals(MethodPage) && MethodckListBox.CheckedItems.Count == 0)
				wizard1.NextButtonEnabled = false;
		}

		/// <summary>
		/// Undoes UpdateSummary's switch of the Enter key to Finish.
		/// </summary>
		private void wizard1_BackButtonClick(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
		{
			wizard1.FormAcceptButton = ActiproSoftware.Wizard.WizardAcceptButtonDefault.NextButton;
		}

		/// <summary>
		/// The welcome page likewise makes Enter mean Next.
		/// </summary>
		private void WelcomePage_Enter(object sender, System.EventArgs e)
		{
			wizard1.FormAcceptButton = ActiproSoftware.Wizard.WizardAcceptButtonDefault.NextButton;
		}

		private void HelpButtonClicked(object sender, System.EventArgs e)
		{
			this.OnHelpRequested(new HelpEventArgs(new Point(0, 0)));
		}

		/// <summary>
		/// Any exception thrown by the help request is caught here and does not reach the wizard.
		/// </summary>
		protected override void OnHelpButtonClick(object sender, System.EventArgs e)
		{
			try
			{
				this.OnHelpRequested(new HelpEventArgs(new Point(0, 0)));
			}
			catch
			{
			}
		}
		#endregion

		#region Methods for accessing parts of the UI widget
		/// <summary>
		/// Fills the project combo box with the projects of the current solution
		/// </summary>
		private void PopulateProjects()
		{
			// Resets the current project, the combo box, the table and the fields before reading
			// the solution's projects again.
			theClrsp.CurrentProject = null;
			NoCLRProjectFoundLabel.Visible = false;
			ProjectSelectionComboBox.Items.Clear();
			ProjectsHashTable.Clear();
			SortedList allProjects = theClrsp.ListOfAllProjects;
			this.ProjectSolutionNameTextField.Text = theClrsp.CurrentSolutionName;
			this.ProjectFileNameTextField.Text = null;
			this.ProjectLanguageTextField.Text = null;

			string solutionText = this.ProjectSolutionNameTextField.Text;
			// Disables the combo box when there is no solution or no project. A blank solution
			// shows a prompt in the solution field. A named solution with no projects shows an
			// error, but only while the project page is displayed; the inner test's non-empty
			// branch can only be reached when the solution is blank.
			if(solutionText == null || solutionText.Trim().Length == 0 || allProjects == null || allProjects.Count == 0)
			{
				ProjectSelectionComboBox.Enabled = false;
				if(solutionText == null || solutionText.Trim().Length == 0 || (allProjects != null && allProjects.Count != 0))
				{
					this.ProjectSolutionNameTextField.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_PLEASE_ENTER_SLN");
				}
				else if(wizard1.SelectedPage.Equals(ProjectSelectionPage))
				{
					MessageBox.Show(IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_SLN_HAS_NO_PROJECT", new string[]{this.ProjectSolutionNameTextField.Text}), IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_NO_RPOJ_ERROR"));
				}
				if(wizard1.SelectedPage.Equals(ProjectSelectionPage))
					wizard1.NextButtonEnabled = false;
				return;
			}

			wizard1.NextButtonEnabled = true;
			ProjectSelectionComboBox.Enabled = true;
			int projIndexCounter = 0;
			// Adds the projects in allProjects key order and gives each the next int key, so combo
			// box position and table key stay equal. IsSelected is cleared on each.
			populatingTheWidget = true;
			for(IEnumerator myEnum = allProjects.Keys.GetEnumerator(); myEnum.MoveNext();)
			{
				string key = (string)myEnum.Current;
				ProjectNode pi = (ProjectNode)allProjects[key];
				EnvDTE.Project p = (EnvDTE.Project)pi.Object;
				pi.IsSelected = false;
				this.ProjectSelectionComboBox.Items.Add(p.Name);
				ProjectsHashTable.Add(projIndexCounter++,pi);
			}//foreach
			populatingTheWidget = false;

			if(ProjectsHashTable.Count == 0)
			{
				wizard1.NextButtonEnabled = false;
				return;
			}

			wizard1.NextButtonEnabled = true;
			// Index 0 is assumed to be the old choice before the first CLR project is selected.
			ProjIndexSelectionComboBoxOld = 0;
			// Selects the first CLR project. Setting SelectedItem runs the combo handler now that
			// populatingTheWidget is false, which fills the fields and sets projectChanged.
			for(int i = 0; i < ProjectsHashTable.Count; i++)
			{
				ProjectNode node = (ProjectNode)ProjectsHashTable.GetByIndex(i);
				if(!node.IsClr)
					continue;
				node = (ProjectNode)ProjectsHashTable[i];
				EnvDTE.Project project = (EnvDTE.Project)node.Object;
				ProjectSelectionComboBox.SelectedItem = project.Name;
				theClrsp.CurrentProject = node;
				return;
			}

			// No CLR project was found: nothing is selected, the old index is -1 so the handler
			// clears no node, and the warning label is shown.
			clearProjectFields();
			this.ProjectSelectionComboBox.Text = null;
			ProjectSelectionComboBox.SelectedIndex = -1;
			this.ProjIndexSelectionComboBoxOld = -1;
			NoCLRProjectFoundLabel.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString("CLR_WIZ_NO_CLR_PROJECTS");
			NoCLRProjectFoundLabel.Visible = true;
		}//PopulateProjects

		/// <summary>
		/// Reloads the code model of every project and flags the ones holding CLR methods
		/// </summary>
		private void RefreshClrProjects()
		{
			// Reloads each project's code model. A project counts as CLR exactly when, after the
			// reload, its node has at least one child.
			IEnumerator keys = theClrsp.ListOfAllProjects.Keys.GetEnumerator();
			while(keys.MoveNext())
			{
				string key = (string)keys.Current;
				ProjectNode pi = (ProjectNode)theClrsp.ListOfAllProjects[key];
				pi.Refresh(true);
				if(pi.Children.Count != 0)
					pi.IsClr = true;
				else
					pi.IsClr = false;
			}
		}

		private void clearProjectFields()
		{
			ProjectLanguageTextField.Text = null;
			ProjectFileNameTextField.Text = null;
		}

		/// <summary>
		/// Fills the list view with the CLR methods of the selected projects..
		/// </summary>
		private void populateListView(bool mode)
		{
			// Walks the project, namespace, type and method children of each selected project, and
			// adds one list item and one Sprocs entry per method under the same index. A mode of
			// true restores ticks from the model; false keeps each procedure's own IsSelected.
			populatingTheWidget = true;
			this.MethodckListBox.Items.Clear();
			IEnumerator projects = theClrsp.ListOfAllProjects.Keys.GetEnumerator();
			Sprocs.Clear();
			int count2 = 0;
			while(projects.MoveNext())
			{
				string projectKey = (string)projects.Current;
				ProjectNode pi = (ProjectNode)theClrsp.ListOfAllProjects[projectKey];
				if(!pi.IsSelected)
					continue;

				IEnumerator namespaces = pi.Children.Keys.GetEnumerator();
				while(namespaces.MoveNext())
				{
					NamespaceNode ns = (NamespaceNode)pi.Children[namespaces.Current];
					IEnumerator types = ns.Children.Keys.GetEnumerator();
					while(types.MoveNext())
					{
						TypeNode typeNode = (TypeNode)ns.Children[types.Current];
						IEnumerator methods = typeNode.Children.Keys.GetEnumerator();
						while(methods.MoveNext())
						{
							ClrProcedure tempClrSpMethod = (ClrProcedure)typeNode.Children[methods.Current];
							// Each rebuild resets the schema to the identification control's
							// current schema and also copies its connection. This happens before
							// restoreProcedure, so saved values read by ReadXml override these
							// defaults.
							tempClrSpMethod.DefaultSchemaName = clrspIdentificationControl1.SchemaConnComboBox.SchemaBoxComboBox.Text;
							tempClrSpMethod.SchemaName = tempClrSpMethod.DefaultSchemaName;
							tempClrSpMethod.CurrentModelConn = clrspIdentificationControl1.SchemaConnComboBox.CurrentModelConn;
							tempClrSpMethod.ConnectionXML = clrspIdentificationControl1.SchemaConnComboBox.CurrentConnXML;
							CodeMemberInfo member = (CodeMemberInfo)tempClrSpMethod.Object;
							if(mode)
								tempClrSpMethod.IsSelected = restoreProcedure(tempClrSpMethod);

							this.MethodckListBox.Items.Add(member.GetDisplayName());
							MethodckListBox.Focus();
							MethodckListBox.Items[count2].Focused = true;
							MethodckListBox.Items[count2].ImageIndex = 0;
							MethodckListBox.Items[count2].StateImageIndex = 0;
							MethodckListBox.Items[count2].Checked = tempClrSpMethod.IsSelected;
							// count2 is both the list item index and the Sprocs key, which keeps
							// the two aligned for the ItemCheck and SelectedIndexChanged handlers.
							Sprocs.Add(count2++, tempClrSpMethod);
						}
					}
				}
			}
			populatingTheWidget = false;

			// With no methods, the detail fields are cleared instead of showing a stale method.
			if(MethodckListBox.Items.Count == 0)
			{
				this.clearMethodPage();
				return;
			}
			MethodckListBox.Focus();
			MethodckListBox.Items[0].Focused = true;
			// The flag is already cleared, so selecting item 0 runs SelectedIndexChanged and fills
			// the detail fields.
			MethodckListBox.Items[0].Selected = true;
		}//populateListView

		/// <summary>
		/// Display the selected methods and their parameters in the tree
		/// </summary>
		private void expandNodes()
		{
			// Builds one top-level node per ticked procedure, with one child per parameter. All
			// nodes share Panel6 and the two editor controls, and they are linked to them through
			// their constructors.
			populatingTheWidget = true;
			SPIDTree.Nodes.Clear();
			// The tree's base font becomes bold italic. Nodes that come without their own font get
			// a regular font derived from it.
			Font f = new Font(SPIDTree.Font, FontStyle.Italic|FontStyle.Bold);
			SPIDTree.Font = f;
			SPIDTree.ImageList = this.ImgList;
			for(int i = 0; i < Sprocs.Count; i++)
			{
				ClrProcedure procedure = (ClrProcedure)Sprocs.GetByIndex(i);
				if(!procedure.IsSelected)
					continue;

				CodeMemberInfo member = (CodeMemberInfo)procedure.Object;
				ProcedureNode u = new ProcedureNode(procedure, member.GetDisplayName(), this.clrspIdentificationControl1, this.clrdbTypeWidget1);
				if(u.NodeFont == null)
					u.NodeFont = new Font(SPIDTree.Font, FontStyle.Regular);
				u.ImagePanel = this.Panel6;
				int tempselNDX = this.SPIDTree.Nodes.Add(u);

				CodeMethodInfo methodInfo = member.GetSPMethodSignature();
				for(int k = 0; k < methodInfo.GetParameters().Count; k++)
				{
					ClassMemberSource parm = (ClassMemberSource)methodInfo.GetParameters().GetByIndex(k);
					ParameterNode q = new ParameterNode(parm, parm.GetClrParameter().Name, this.clrdbTypeWidget1, this.clrspIdentificationControl1);
					q.ImagePanel = Panel6;
					if(q.NodeFont == null)
						q.NodeFont = new Font(SPIDTree.Font, FontStyle.Regular);
					this.SPIDTree.Nodes[tempselNDX].Nodes.Add(q);
					// Parameters that were already customized are marked on their node at once, so
					// a rebuilt tree shows their state.
					bool mapped = parm.UIObjCustomized();
					if(mapped)
						q.SetPageState(mapped, false);
				}

				WizardPageNode methodNode = (WizardPageNode)SPIDTree.Nodes[tempselNDX];
				// Each procedure node is set inactive after its parameter nodes are added.
				methodNode.SetActive(false);
			}
			populatingTheWidget = false;
			// Selecting the first node after the flag is cleared runs AfterSelect, which sets the
			// page description and refreshes the editors.
			if(SPIDTree.Nodes.Count > 0)
				SPIDTree.SelectedNode = SPIDTree.Nodes[0];
		}//expandNodes()

		/// <summary>
		/// Clears the method details on the clr page
		/// </summary>
		public void clearMethodPage()
		{
			// Empties the four detail fields of the method page; populateListView calls it when no
			// methods are found.
			MethodSignatureField.Text = null;
			ClassNameTextField.Text = null;
			MethodModName.Text = null;
			MethodLanguage.Text = null;
		}//clearMethodPage

		/// <summary>
		/// Adds one row with the DB2 text in the first column and the CLR text in the second,
		/// matching the two column headers.
		/// </summary>
		private void addSummaryRow(ListView listView, string db2Text, string clrText)
		{
			ListViewItem lvi = new ListViewItem(new string[]{db2Text, clrText});
			listView.Items.Add(lvi);
		}
		#endregion
	}
}
