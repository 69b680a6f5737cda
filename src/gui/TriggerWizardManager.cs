/*
 * Collects every part of a DB2 trigger definition across a multi-page wizard and stores the
 * answers as nodes in the shared XML model, from which a TriggerScriptGenerator produces the
 * script. InitializeWidget wires the two SQL editors and then initializeMe fills the schema,
 * timing, event and frequency choices from the data connection's platform type. A source schema
 * change loads that schema's tables and views into the table combo, and leaving the identification
 * page loads the chosen object's columns into the update-column list. ToXML and FromXML move
 * values between the controls and the model, translating localized choices to SQL keywords and
 * back. Validation requires a trigger name, a source table and an action statement, and sends the
 * user back to the page that lacks one.
 */
using System;
using System.Xml;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using IBM.Data.DB2;

using IBM.Data.Tools.Utilities.Common;

using IBM.Data.Tools.Provider.Common;
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.db2vcmui.gutilities;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.db2vcnui;
using ActiproSoftware.Wizard;
using Wizard = ActiproSoftware.Wizard;
using IBM.Data.Tools.db2vcxml;

namespace IBM.Data.Tools.db2vwiz.gui
{
	/// <summary>
	/// Create trigger wizard.
	/// </summary>
	public class TriggerWizardManager : DB2WizardUIManager
	{

		#region Private fields
		/// <summary>
		/// Wizard control that hosts the eight pages in this order: welcome, identification,
		/// execution condition, SQL condition, action, script options, project selection, summary;
		/// Validation sets its SelectedPage to send the user back.
		/// </summary>
		private Wizard.Wizard wecome;
		private Wizard.WizardWelcomePage welcomepage;
		private Wizard.WizardPage triggerExecutionConditionPage;
		private Wizard.WizardPage tableorViewConditionPage;
		private Wizard.WizardPage triggerActionPage;

		private Wizard.WizardPage scriptOptionsPage;
		/// <summary>
		/// Script options widget; ToXML and FromXML call its own ToXML and FromXML before handling
		/// this wizard's fields, and initializeMe hides its grant checkbox and checks its
		/// drop-statement box.
		/// </summary>
		private IBMVSScriptOptionsWidget findCmdPropsWidget;
		private IBMVSSummaryPageWidget ibmvsSummaryPageWidget1;

		private Label welcometotriiggerwizard;
		private Label triggerdescription;
		private Label triggeringinfo;
		private Wizard.WizardPage summaryPage;
		private Wizard.WizardPage triggerIdentificationPage;
		private GroupBox groupBox2;
		private TextBox triggerNameTextBox;
		private TextBox triggerCommentTextBox;
		private Label label3;
		private ComboBox sourceTableNameComboBox;
		private Label nameOfTableUseForCommand;
		private Label label5;
		private Label label6;
		private ComboBox triggerActionTimeComboBox;
		private ComboBox triggerActionEventComboBox;
		private Label label7;
		private Label label8;
		/// <summary>
		/// The designer seeds this list with sample names, but OnTriggerIdentificationPageNext and
		/// doTableDefnCacheOrNotExists clear it and refill it with the selected table's columns;
		/// the event handler enables it only for the Update event.
		/// </summary>
		private IBMVSCheckedListBox updateColumnListCheckedListBox;
		private TextBox newReferenceTextBox;
		private Label newReferenceLabel;
		private TextBox oldReferenceTextBox;
		private Label oldReferenceLabel;
		private Label label11;
		private Label updateColumnListLabel;
		private Label lllistLabel;
		private ComboBox triggerActionFreqComboBox;
		private Label label1;
		private Label label2;
		private Wizard.WizardPage wizardPage6;
		private IBMVSDB2SelectProjWidget ibmvsdB2SelectProjWidget1;
		/// <summary>
		/// WHEN-condition editor; it borrows the action editor's SQL analyzer in InitializeWidget
		/// and is disabled whenever the time is INSTEAD OF.
		/// </summary>
		private IBMVSSQLEditor conditionTextBox;
		private IBMVSSQLEditor triggerActionTextBox;
		private GroupBox groupBox3;
		/// <summary>
		/// DB2SQL and DB2ROW radio buttons; their CheckedChanged handlers keep exactly one of them
		/// checked, and getTriggerMode turns the choice into "db2sql" or "db2row".
		/// </summary>
		private RadioButton db2sql;
		private RadioButton db2row;
		private Label label12;
		/// <summary>
		/// Schema that will own the trigger; while bLoad is true, picking a schema here copies it
		/// into sourceSchemaNameComboBox.
		/// </summary>
		private DB2SchemaConnComboBox triggerShemaConnComboBox;
		/// <summary>
		/// Schema holding the source table or view; its change event reloads schemaTablesHashTable,
		/// schemaViewsHashTable and the table combo.
		/// </summary>
		internal DB2SchemaConnComboBox sourceSchemaNameComboBox;
		/// <summary>
		/// Database type string read from the DATACONNECTION node by initializeMe and compared,
		/// trimmed and upper-cased, with "OS390" and "AS400"; it stays null until initializeMe
		/// runs, and ApplyLocalizedText and OnSchemaConnection_Changed call Trim on it.
		/// </summary>
		internal string dbType = null;
		/// <summary>
		/// Set by the caller before initialization; when non-blank, initializeMe selects it in both
		/// schema combos, adding it first if the combo lacks it.
		/// </summary>
		public string activeSchema = null;
		/// <summary>
		/// Table or view that initializeMe selects in the table combo, only when activeSchema is
		/// non-blank.
		/// </summary>
		public string activeTableView = null;
		/// <summary>
		/// Platform name derived from dbType, used to look up the default WHEN condition and
		/// default trigger action.
		/// </summary>
		DbPlatformName m_DbType;
		Button ValidateSQLBtn;
		Button ActionValidateBtn;
		/// <summary>
		/// When non-null, OnSchemaConnection_Changed loads tables through GetVSSchemaTables with
		/// this connection instead of the combo's SchemaTables.
		/// </summary>
		private VSConnection vsConnection = null;
		public VSConnection VsConnInst { set { vsConnection = value; } get { return vsConnection; } }

		#endregion

		#region Private/Protected member variables
		Button clearButton1;
		Button clearButton2;
		private System.ComponentModel.IContainer components;
		protected HelpProvider m_helpProvider;

		/// <summary>
		/// Counter shared by every instance in the process; the static constructor sets it to 1,
		/// initializeMe appends it to the default trigger name, and each Validation call increments
		/// it, so after two Validation calls the next default name ends in 3.
		/// </summary>
		static int iniVal;
		string defaultTriggerName = null;
		private SortedList schemaTableColumnsHashTable;
		/// <summary>
		/// Table name to TableObject for the current source schema, replaced on every source schema
		/// change.
		/// </summary>
		private SortedList schemaTablesHashTable;
		/// <summary>
		/// View name to TableObject for the current source schema; OnSchemaConnection_Changed lists
		/// these only on platforms other than AS400 and OS390.
		/// </summary>
		private SortedList schemaViewsHashTable;
		/// <summary>
		/// Column map of the chosen table or view, taken from TableObject.Columns and used to fill
		/// the update-column list.
		/// </summary>
		private SortedList schemaTablesHashTableWithDisplayNames;
		/// <summary>
		/// Rebuilt by each ToXML call from the checked update columns, keyed 0, 1, 2… in checked
		/// order.
		/// </summary>
		private SortedList updateColumnsHashTable;
		/// <summary>
		/// Name of the table whose columns are loaded into the update list;
		/// OnTriggerIdentificationPageNext skips reloading while the table name matches it.
		/// </summary>
		string currTableColName = null;
		/// <summary>
		/// Starts true; OnSchemaConnection_Changed clears it once the source schema differs from
		/// the trigger schema, and from then on trigger schema changes no longer overwrite the
		/// source schema, since nothing in this class sets it back.
		/// </summary>
		private bool bLoad = true;
		#endregion

		/// <summary>
		/// Result of the last Validation call; true means the wizard may close.
		/// </summary>
		private bool m_CloseWindow = true;

		public bool CloseWindow
		{
			get { return m_CloseWindow; }
			set { m_CloseWindow = value; }
		}
		#region Constructors / Destructors

		/// <summary>
		/// Builds the controls, then sets the XML root tag name and manager ID under which this
		/// wizard's model data is kept.
		/// </summary>
		public TriggerWizardManager()
		{
			this.InitializeComponent();
			sourceTableNameComboBox.Width = 348;
			triggerActionFreqComboBox.Width = 278;

			this.XMLManagerRootTagName = "TRIGGER_WIZ_DESC";
			this.ManagerID = "TRIGGER";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on an explicit dispose, before the base class
			// releases its own resources.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TriggerWizardManager));
			
			this.wecome							= new Wizard.Wizard();
			this.welcomepage					= new Wizard.WizardWelcomePage();
			this.welcometotriiggerwizard		= new Label();
			this.triggerdescription				= new Label();
			this.triggeringinfo					= new Label();
			this.triggerIdentificationPage		= new Wizard.WizardPage();
			this.sourceSchemaNameComboBox		= new IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox();
			this.triggerShemaConnComboBox		= new IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox();
			this.sourceTableNameComboBox		= new ComboBox();
			this.lllistLabel					= new Label();
			this.nameOfTableUseForCommand		= new Label();
			this.label5							= new Label();
			this.label6							= new Label();
			this.label3							= new Label();
			this.triggerCommentTextBox			= new TextBox();
			this.triggerNameTextBox				= new TextBox();
			this.triggerExecutionConditionPage	= new Wizard.WizardPage();
			this.groupBox3						= new GroupBox();
			this.label12						= new Label();
			this.db2sql							= new RadioButton();
			this.db2row							= new RadioButton();
			this.newReferenceLabel				= new Label();
			this.groupBox2						= new GroupBox();
			this.updateColumnListLabel			= new Label();
			this.updateColumnListCheckedListBox	= new IBMVSCheckedListBox();
			this.triggerActionEventComboBox		= new ComboBox();
			this.label7							= new Label();
			this.newReferenceTextBox			= new TextBox();
			this.oldReferenceTextBox			= new TextBox();
			this.oldReferenceLabel				= new Label();
			this.triggerActionTimeComboBox		= new ComboBox();
			this.label8							= new Label();
			this.label11						= new Label();
			this.triggerActionFreqComboBox		= new ComboBox();
			this.tableorViewConditionPage		= new Wizard.WizardPage();
			this.ValidateSQLBtn					= new Button();
			this.conditionTextBox				= new IBMVSSQLEditor();
			this.label1							= new Label();
			this.clearButton1					= new Button();
			this.triggerActionPage				= new Wizard.WizardPage();
			this.ActionValidateBtn				= new Button();
			this.triggerActionTextBox			= new IBMVSSQLEditor();
			this.label2							= new Label();
			this.clearButton2					= new Button();
			this.scriptOptionsPage				= new Wizard.WizardPage();
			this.findCmdPropsWidget				= new IBMVSScriptOptionsWidget();
			this.wizardPage6					= new Wizard.WizardPage();
			this.ibmvsdB2SelectProjWidget1		= new IBMVSDB2SelectProjWidget();
			this.summaryPage					= new Wizard.WizardPage();
			this.ibmvsSummaryPageWidget1		= new IBMVSSummaryPageWidget();
			((System.Windows.Forms.Control)(this.wecome)).SuspendLayout();
			((System.Windows.Forms.Control)(this.welcomepage)).SuspendLayout();
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).SuspendLayout();
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).SuspendLayout();
			((System.Windows.Forms.Control)(this.groupBox3)).SuspendLayout();
			((System.Windows.Forms.Control)(this.groupBox2)).SuspendLayout();
			((System.Windows.Forms.Control)(this.tableorViewConditionPage)).SuspendLayout();
			((System.Windows.Forms.Control)(this.triggerActionPage)).SuspendLayout();
			((System.Windows.Forms.Control)(this.scriptOptionsPage)).SuspendLayout();
			((System.Windows.Forms.Control)(this.wizardPage6)).SuspendLayout();
			((System.Windows.Forms.Control)(this.summaryPage)).SuspendLayout();
			((System.Windows.Forms.Control)(this)).SuspendLayout(); 
			// 
			// wecome
			// 
			this.wecome.BackButtonBackColor						= SystemColors.Control;
			this.wecome.BackButtonWidth							= 90;
			this.wecome.ButtonFlatStyle							= FlatStyle.System;
			this.wecome.CancelButtonBackColor					= SystemColors.Control;
			this.wecome.CancelButtonWidth						= 90;
			((System.Windows.Forms.Control)(this.wecome)).Controls.Add(this.welcomepage);
			((System.Windows.Forms.Control)(this.wecome)).Controls.Add(this.triggerIdentificationPage);
			((System.Windows.Forms.Control)(this.wecome)).Controls.Add(this.triggerExecutionConditionPage);
			((System.Windows.Forms.Control)(this.wecome)).Controls.Add(this.tableorViewConditionPage);
			((System.Windows.Forms.Control)(this.wecome)).Controls.Add(this.triggerActionPage);
			((System.Windows.Forms.Control)(this.wecome)).Controls.Add(this.scriptOptionsPage);
			((System.Windows.Forms.Control)(this.wecome)).Controls.Add(wizardPage6);
			((System.Windows.Forms.Control)(this.wecome)).Controls.Add(summaryPage);
			((System.Windows.Forms.Control)(this.wecome)).Dock					= DockStyle.Fill;
			this.wecome.FinishButtonBackColor					= SystemColors.Control;
			this.wecome.FinishButtonDistinct					= true;
			this.wecome.FinishButtonWidth						= 90;
			this.wecome.FormCancelButton						= ActiproSoftware.Wizard.WizardCancelButtonDefault.DialogButton;
			this.wecome.HeaderImage								= ((System.Drawing.Image)(resources.GetObject("Wiz_crt_trigger.HeaderImage")));
			this.wecome.HelpButtonBackColor						= SystemColors.Control;
			this.wecome.HelpButtonWidth							= 90;
			((System.Windows.Forms.Control)(this.wecome)).Location = new System.Drawing.Point(0, 0);
			((System.Windows.Forms.Control)(this.wecome)).Name = "Wiz_crt_trigger";
			this.wecome.NextButtonBackColor						= SystemColors.Control;
			this.wecome.NextButtonWidth							= 90;
			this.wecome.PageCaptionFont							= new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wecome.PageCaptionOffset						= 15;
			this.wecome.PageDescriptionOffset					= 29;
			ActiproSoftware.Wizard.WizardPageCollection wecome_Pages_ = this.wecome.Pages;

			//
			//	'wecome.Pages' 
			//	

			ActiproSoftware.Wizard.WizardPage[]				wecome_Pages__ = new ActiproSoftware.Wizard.WizardPage[] 
			{
				this.welcomepage,
				this.triggerIdentificationPage,
				this.triggerExecutionConditionPage,
				this.tableorViewConditionPage,
				this.triggerActionPage,
				this.scriptOptionsPage,
				this.wizardPage6,
				this.summaryPage
			};
			wecome_Pages_.AddRange(wecome_Pages__);
			
			((System.Windows.Forms.Control)(this.wecome)).Size = new System.Drawing.Size(624, 440);
			((System.Windows.Forms.Control)(this.wecome)).TabIndex = 1;
			// 
			// welcomepage
			// 
			((ActiproSoftware.Wizard.WizardPage)(this.welcomepage)).BackColor = System.Drawing.SystemColors.Window;
			((System.Windows.Forms.Control)(this.welcomepage)).Controls.Add(welcometotriiggerwizard);
			((System.Windows.Forms.Control)(this.welcomepage)).Controls.Add(triggerdescription);
			((System.Windows.Forms.Control)(this.welcomepage)).Controls.Add(triggeringinfo);
			((ActiproSoftware.Wizard.WizardPage)(this.welcomepage)).FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.Never;
			((ActiproSoftware.Wizard.WizardPage)(this.welcomepage)).IsInteriorPage = false;
			((System.Windows.Forms.Control)(this.welcomepage)).Location = new System.Drawing.Point(0, 0);
			((System.Windows.Forms.Control)(this.welcomepage)).Name = "wizardWelcomePage1";
			((ActiproSoftware.Wizard.WizardPage)(this.welcomepage)).PageCaption = "Welcome to the Create Trigger Wizard";
			((ActiproSoftware.Wizard.WizardPage)(this.welcomepage)).PageDescription = "";
			((ActiproSoftware.Wizard.WizardPage)(this.welcomepage)).PageTitleBarText = "New Wizard Page";
			((System.Windows.Forms.Control)(this.welcomepage)).Size = new System.Drawing.Size(624, 402);
			((System.Windows.Forms.Control)(this.welcomepage)).TabIndex = 10;
			this.welcomepage.WatermarkImage						= ((System.Drawing.Image)(resources.GetObject("wizardWelcomePage1.WatermarkImage")));
			this.welcomepage.WatermarkImageLocation				= new System.Drawing.Point(0, 0);
			this.welcomepage.WatermarkImageSize					= new System.Drawing.Size(165, 450);
			((ActiproSoftware.Wizard.WizardPage)(this.welcomepage)).HelpButtonClick += new System.EventHandler(this.OnHelpButtonClick);
			// 
			// label3
			// 
			this.welcometotriiggerwizard.Anchor						= ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
			this.welcometotriiggerwizard.AutoSize					= true;
			this.welcometotriiggerwizard.Location					= new System.Drawing.Point(163, 373);
			this.welcometotriiggerwizard.Name						= "label3";
			this.welcometotriiggerwizard.Size						= new System.Drawing.Size(120, 13);
			this.welcometotriiggerwizard.TabIndex					= 2;
			this.welcometotriiggerwizard.Text						= "To continue, click Next.";
			this.welcometotriiggerwizard.TextAlign					= System.Drawing.ContentAlignment.MiddleLeft;

			this.triggerdescription.Location						= new System.Drawing.Point(163, 98);
			this.triggerdescription.Name							= "label2";
			this.triggerdescription.Size							= new System.Drawing.Size(381, 197);
			this.triggerdescription.TabIndex						= 1;
			this.triggerdescription.Text							= "You will create a trigger on a table or view using this wizard. You will need to specify the condition and action for the trigger.";

			this.triggeringinfo.Font								= new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
			this.triggeringinfo.Location							= new System.Drawing.Point(161, 12);
			this.triggeringinfo.Name								= "label1";
			this.triggeringinfo.Size								= new System.Drawing.Size(375, 52);
			this.triggeringinfo.TabIndex							= 0;
			this.triggeringinfo.Text								= "Welcome to the Create Trigger Wizard";
			this.triggeringinfo.TextAlign							= System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// triggerIdentificationPage
			// 
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right)));
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).Controls.Add(this.sourceSchemaNameComboBox);
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).Controls.Add(this.triggerShemaConnComboBox);
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).Controls.Add(this.sourceTableNameComboBox);
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).Controls.Add(this.lllistLabel);
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).Controls.Add(this.nameOfTableUseForCommand);
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).Controls.Add(this.label5);
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).Controls.Add(this.label6);
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).Controls.Add(this.label3);
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).Controls.Add(this.triggerCommentTextBox);
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).Controls.Add(this.triggerNameTextBox);
			this.triggerIdentificationPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.Never;
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).Location = new System.Drawing.Point(17, 82);
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).Name = "triggerIdentificationPage";
			this.triggerIdentificationPage.PageCaption = "Trigger identification";
			this.triggerIdentificationPage.PageDescription = "";
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).Size = new System.Drawing.Size(590, 299);
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).TabIndex = 0;
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).Visible = false;
			triggerIdentificationPage.HelpButtonClick += new System.EventHandler(OnHelpButtonClick);
			triggerIdentificationPage.Enter						+= new System.EventHandler(triggerIdentificationPage_OnEnter);
			triggerIdentificationPage.NextButtonClick				+= new Wizard.WizardPageCancelEventHandler(this.OnTriggerIdentificationPageNext);
			// 
			// sourceSchemaNameComboBox
			// 
			this.sourceSchemaNameComboBox.CurrentConnXML			= null;
			this.sourceSchemaNameComboBox.DB2SchemaName	= "";
			this.sourceSchemaNameComboBox.Location					= new System.Drawing.Point(0, 80);
			this.sourceSchemaNameComboBox.Name						= "sourceSchemaNameComboBox";
			this.sourceSchemaNameComboBox.Size						= new System.Drawing.Size(224, 21);
			this.sourceSchemaNameComboBox.TabIndex					= 6;
			this.sourceSchemaNameComboBox.OnDB2SchemaChanged		+= new IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox.DB2SchemaChangedDelegate(this.OnSchemaConnection_Changed);
			// 
			// schemaConnComboBox
			// 
			this.triggerShemaConnComboBox.CurrentConnXML			= null;
			this.triggerShemaConnComboBox.DB2SchemaName	= "";
			this.triggerShemaConnComboBox.Location					= new System.Drawing.Point(0, 24);
			this.triggerShemaConnComboBox.Name						= "triggerShemaConnComboBox";
			this.triggerShemaConnComboBox.Size						= new System.Drawing.Size(224, 21);
			this.triggerShemaConnComboBox.TabIndex					= 2;
			this.triggerShemaConnComboBox.OnDB2SchemaChanged			+= new IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox.DB2SchemaChangedDelegate(this.OnTriggerShemaConnection_Changed);
			// 
			// sourceTableNameComboBox
			// 
			this.sourceTableNameComboBox.Anchor						= ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.sourceTableNameComboBox.Location					= new System.Drawing.Point(240, 80);
			this.sourceTableNameComboBox.Name						= "sourceTableNameComboBox";
			this.sourceTableNameComboBox.Size						= new System.Drawing.Size(352, 21);
			this.sourceTableNameComboBox.TabIndex					= 8;
			this.sourceTableNameComboBox.Leave						+= new System.EventHandler(this.sourceTableNameComboBox_SelectedIndexChanged_Leave);
			this.sourceTableNameComboBox.SelectedIndexChanged		+= new System.EventHandler(this.sourceTableNameComboBox_SelectedIndexChanged_Leave);
			this.sourceTableNameComboBox.LostFocus				+= new System.EventHandler(this.sourceTableNameComboBox_LostFocus);
			// 
			// lllistLabel
			// 
			this.lllistLabel.Anchor									= ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.lllistLabel.AutoSize								= true;
			this.lllistLabel.Location								= new System.Drawing.Point(0, 112);
			this.lllistLabel.Name									= "triggerCommentLabel";
			this.lllistLabel.Size									= new System.Drawing.Size(86, 13);
			this.lllistLabel.TabIndex								= 9;
			this.lllistLabel.Text									= "Trigger comment";
			this.lllistLabel.TextAlign								= System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nameOfTableUseForCommand
			// 
			this.nameOfTableUseForCommand.Anchor					= ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.nameOfTableUseForCommand.AutoSize					= true;
			this.nameOfTableUseForCommand.Location					= new System.Drawing.Point(240, 56);
			this.nameOfTableUseForCommand.Name						= "sourceTableName";
			this.nameOfTableUseForCommand.Size						= new System.Drawing.Size(133, 13);
			this.nameOfTableUseForCommand.TabIndex					= 7;
			this.nameOfTableUseForCommand.Text						= "Source table or view name";
			this.nameOfTableUseForCommand.TextAlign					= System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.AutoSize									= true;
			this.label5.Location									= new System.Drawing.Point(0, 56);
			this.label5.Name										= "sourceSchemaNameLabel";
			this.label5.Size										= new System.Drawing.Size(110, 13);
			this.label5.TabIndex									= 5;
			this.label5.Text										= "Source schema name";
			this.label5.TextAlign									= System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.Anchor										= ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.label6.AutoSize									= true;
			this.label6.Location									= new System.Drawing.Point(240, 0);
			this.label6.Name										= "triggerNameLabel";
			this.label6.Size										= new System.Drawing.Size(71, 13);
			this.label6.TabIndex									= 3;
			this.label6.Text										= "Trigger Name";
			this.label6.TextAlign									= System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.AutoSize									= true;
			this.label3.Location									= new System.Drawing.Point(0, 0);
			this.label3.Name										= "trigerSchemaNameLabel";
			this.label3.Size										= new System.Drawing.Size(113, 13);
			this.label3.TabIndex									= 1;
			this.label3.Text										= "Trigger Schema Name";
			this.label3.TextAlign									= System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// triggerCommentTextBox
			// 
			this.triggerCommentTextBox.Anchor						= ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.triggerCommentTextBox.Location						= new System.Drawing.Point(0, 136);
			this.triggerCommentTextBox.MaxLength					= 254;
			this.triggerCommentTextBox.Name							= "triggerCommentTextBox";
			this.triggerCommentTextBox.Size							= new System.Drawing.Size(590, 20);
			this.triggerCommentTextBox.TabIndex						= 10;
			// 
			// triggerNameTextBox
			// 
			this.triggerNameTextBox.Anchor							= ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.triggerNameTextBox.Location						= new System.Drawing.Point(240, 24);
			this.triggerNameTextBox.Name							= "triggerNameTextBox";
			this.triggerNameTextBox.Size							= new System.Drawing.Size(348, 20);
			this.triggerNameTextBox.TabIndex						= 4;
			this.triggerNameTextBox.LostFocus						+= new System.EventHandler(this.triggerNameTextBox_LostFocus);
			// 
			// triggerExecutionConditionPage
			// 
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right)));
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).Controls.Add(this.groupBox3);
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).Controls.Add(this.newReferenceLabel);
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).Controls.Add(this.groupBox2);
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).Controls.Add(this.newReferenceTextBox);
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).Controls.Add(this.oldReferenceTextBox);
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).Controls.Add(this.oldReferenceLabel);
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).Controls.Add(this.triggerActionTimeComboBox);
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).Controls.Add(this.label8);
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).Controls.Add(this.label11);
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).Controls.Add(this.triggerActionFreqComboBox);
			this.triggerExecutionConditionPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.Never;
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).Location = new System.Drawing.Point(17, 82);
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).Name = "triggerExecutionConditionPage";
			this.triggerExecutionConditionPage.PageCaption = "Trigger execution condition";
			this.triggerExecutionConditionPage.PageDescription = "Specify the time and event to execute the trigger";
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).Size = new System.Drawing.Size(590, 299);
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).TabIndex = 0;
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).Visible = false;
			triggerExecutionConditionPage.HelpButtonClick += new System.EventHandler(OnHelpButtonClick);
			triggerExecutionConditionPage.NextButtonClick			+= new Wizard.WizardPageCancelEventHandler(this.OnTriggerExecConditionPageNext);
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor									= ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Controls.Add(this.db2sql);
			this.groupBox3.Controls.Add(this.db2row);
			this.groupBox3.Location									= new System.Drawing.Point(0, 256);
			this.groupBox3.Name										= "groupBox3";
			this.groupBox3.Size										= new System.Drawing.Size(590, 40);
			this.groupBox3.TabIndex									= 13;
			this.groupBox3.TabStop									= false;
			// 
			// label12
			// 
			this.label12.AutoSize									= true;
			this.label12.Location									= new System.Drawing.Point(8, 16);
			this.label12.Name										= "triggerMode";
			this.label12.Size										= new System.Drawing.Size(69, 13);
			this.label12.TabIndex									= 13;
			this.label12.Text										= "Trigger mode";
			this.label12.TextAlign									= System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// db2sql
			// 
			this.db2sql.Location									= new System.Drawing.Point(272, 16);
			this.db2sql.Name										= "db2sql";
			this.db2sql.Size										= new System.Drawing.Size(88, 16);
			this.db2sql.TabIndex									= 8;
			this.db2sql.Text										= "DB2SQL";
			this.db2sql.CheckedChanged					+= new System.EventHandler(this.triggerModeRdbtn_CheckChanged);
			// 
			// db2row
			// 
			this.db2row.Checked										= true;
			this.db2row.Location									= new System.Drawing.Point(152, 16);
			this.db2row.Name										= "db2row";
			this.db2row.Size										= new System.Drawing.Size(104, 16);
			this.db2row.TabIndex									= 14;
			this.db2row.TabStop										= true;
			this.db2row.Text										= "DB2ROW";
			this.db2row.CheckedChanged					+= new System.EventHandler(this.triggerModeRdbtn1_CheckChanged);
			// 
			// newReferenceLabel
			// 
			this.newReferenceLabel.Anchor							= ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.newReferenceLabel.AutoSize							= true;
			this.newReferenceLabel.Location							= new System.Drawing.Point(312, 200);
			this.newReferenceLabel.Name								= "newReferenceLabel";
			this.newReferenceLabel.Size								= new System.Drawing.Size(77, 13);
			this.newReferenceLabel.TabIndex							= 11;
			this.newReferenceLabel.Text								= "New reference";
			this.newReferenceLabel.TextAlign						= System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor									= ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.updateColumnListLabel);
			this.groupBox2.Controls.Add(this.updateColumnListCheckedListBox);
			this.groupBox2.Controls.Add(this.triggerActionEventComboBox);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Location									= new System.Drawing.Point(0, 56);
			this.groupBox2.Name										= "groupBox1";
			this.groupBox2.Size										= new System.Drawing.Size(590, 136);
			this.groupBox2.TabIndex									= 5;
			this.groupBox2.TabStop									= false;
			// 
			// updateColumnListLabel
			// 
			this.updateColumnListLabel.Anchor						= ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.updateColumnListLabel.AutoSize						= true;
			this.updateColumnListLabel.Location						= new System.Drawing.Point(312, 16);
			this.updateColumnListLabel.Name							= "updateColumnListLabel";
			this.updateColumnListLabel.Size							= new System.Drawing.Size(113, 13);
			this.updateColumnListLabel.TabIndex						= 7;
			this.updateColumnListLabel.Text							= "List of update columns";
			this.updateColumnListLabel.TextAlign					= System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// updateColumnListCheckedListBox
			// 
			this.updateColumnListCheckedListBox.Anchor				= ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.updateColumnListCheckedListBox.CheckOnClick		= true;
			this.updateColumnListCheckedListBox.Enabled				= false;
			this.updateColumnListCheckedListBox.ForeColor			= System.Drawing.SystemColors.WindowText;
			this.updateColumnListCheckedListBox.Items.AddRange(new object[] 
																   {
																	   "FNAME",
																	   "MNAME",
																	   "LNAME",
																	   "STREET",
																	   "CITY",
																	   "STATE",
																	   "ZIP"
																   });
			this.updateColumnListCheckedListBox.Location			= new System.Drawing.Point(312, 40);
			this.updateColumnListCheckedListBox.Name				= "updateColumnListCheckedListBox";
			this.updateColumnListCheckedListBox.Size				= new System.Drawing.Size(270, 79);
			this.updateColumnListCheckedListBox.TabIndex			= 8;
			// 
			// triggerActionEventComboBox
			// 
			this.triggerActionEventComboBox.DropDownStyle			= ComboBoxStyle.DropDownList;
			this.triggerActionEventComboBox.Location				= new System.Drawing.Point(8, 40);
			this.triggerActionEventComboBox.Name					= "triggerActionEventComboBox";
			this.triggerActionEventComboBox.Size					= new System.Drawing.Size(272, 21);
			this.triggerActionEventComboBox.TabIndex				= 6;
			this.triggerActionEventComboBox.SelectedIndexChanged		+= new System.EventHandler(this.triggerActionEventComboBox_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.AutoSize									= true;
			this.label7.Location									= new System.Drawing.Point(8, 16);
			this.label7.Name										= "triggerActionEventLabel";
			this.label7.Size										= new System.Drawing.Size(111, 13);
			this.label7.TabIndex									= 5;
			this.label7.Text										= "Event to trigger action";
			this.label7.TextAlign									= System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// newReferenceTextBox
			// 
			this.newReferenceTextBox.Anchor							= ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.newReferenceTextBox.Location						= new System.Drawing.Point(312, 224);
			this.newReferenceTextBox.Name							= "newReferenceTextBox";
			this.newReferenceTextBox.Size							= new System.Drawing.Size(278, 20);
			this.newReferenceTextBox.TabIndex						= 12;
			// 
			// oldReferenceTextBox
			// 
			this.oldReferenceTextBox.Location						= new System.Drawing.Point(0, 224);
			this.oldReferenceTextBox.Name							= "oldReferenceTextBox";
			this.oldReferenceTextBox.Size							= new System.Drawing.Size(280, 20);
			this.oldReferenceTextBox.TabIndex						= 10;
			// 
			// oldReferenceLabel
			// 
			this.oldReferenceLabel.AutoSize							= true;
			this.oldReferenceLabel.Location							= new System.Drawing.Point(0, 200);
			this.oldReferenceLabel.Name								= "oldReferenceLabel";
			this.oldReferenceLabel.Size								= new System.Drawing.Size(71, 13);
			this.oldReferenceLabel.TabIndex							= 9;
			this.oldReferenceLabel.Text								= "Old reference";
			this.oldReferenceLabel.TextAlign						= System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// triggerActionTimeComboBox
			// 
			this.triggerActionTimeComboBox.DropDownStyle			= ComboBoxStyle.DropDownList;
			this.triggerActionTimeComboBox.Location					= new System.Drawing.Point(0, 24);
			this.triggerActionTimeComboBox.Name						= "triggerActionTimeComboBox";
			this.triggerActionTimeComboBox.Size						= new System.Drawing.Size(280, 21);
			this.triggerActionTimeComboBox.TabIndex					= 2;
			this.triggerActionTimeComboBox.SelectedIndexChanged		+= new System.EventHandler(this.triggerActionTimeComboBox_SelectedIndexChanged);
			// 
			// label8
			// 
			this.label8.AutoSize									= true;
			this.label8.Location									= new System.Drawing.Point(0, 0);
			this.label8.Name										= "triggerActionTimeLabel";
			this.label8.Size										= new System.Drawing.Size(106, 13);
			this.label8.TabIndex									= 1;
			this.label8.Text										= "Time to trigger action";
			this.label8.TextAlign									= System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label11
			// 
			this.label11.Anchor										= ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.label11.AutoSize									= true;
			this.label11.Location									= new System.Drawing.Point(312, 0);
			this.label11.Name										= "triggerActionFreqLabel";
			this.label11.Size										= new System.Drawing.Size(133, 13);
			this.label11.TabIndex									= 3;
			this.label11.Text										= "Frequency to trigger action";
			this.label11.TextAlign									= System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// triggerActionFreqComboBox
			// 
			this.triggerActionFreqComboBox.Anchor					= ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.triggerActionFreqComboBox.DropDownStyle			= ComboBoxStyle.DropDownList;
			this.triggerActionFreqComboBox.Location					= new System.Drawing.Point(312, 24);
			this.triggerActionFreqComboBox.Name						= "triggerActionFreqComboBox";
			this.triggerActionFreqComboBox.Size						= new System.Drawing.Size(280, 21);
			this.triggerActionFreqComboBox.TabIndex					= 4;
			this.triggerActionFreqComboBox.SelectedIndexChanged		+= new System.EventHandler(this.triggerActionFreqComboBox_SelectedIndexChanged);
			// 
			// tableorViewConditionPage
			// 
			((System.Windows.Forms.Control)(this.tableorViewConditionPage)).Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right)));
			((System.Windows.Forms.Control)(this.tableorViewConditionPage)).Controls.Add(ValidateSQLBtn);
			((System.Windows.Forms.Control)(this.tableorViewConditionPage)).Controls.Add(this.conditionTextBox);
			((System.Windows.Forms.Control)(this.tableorViewConditionPage)).Controls.Add(this.label1);
			((System.Windows.Forms.Control)(this.tableorViewConditionPage)).Controls.Add(this.clearButton1);
			this.tableorViewConditionPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.Never;
			((System.Windows.Forms.Control)(this.tableorViewConditionPage)).Location = new System.Drawing.Point(17, 82);
			((System.Windows.Forms.Control)(this.tableorViewConditionPage)).Name = "tableorViewConditionPage";
			this.tableorViewConditionPage.PageCaption = "SQL condition";
			this.tableorViewConditionPage.PageDescription = "Further specify the qualified table or view condition before a trigger can be ac" +
				"tivated";
			((System.Windows.Forms.Control)(this.tableorViewConditionPage)).Size = new System.Drawing.Size(590, 299);
			((System.Windows.Forms.Control)(this.tableorViewConditionPage)).TabIndex = 0;
			((System.Windows.Forms.Control)(this.tableorViewConditionPage)).Visible = false;
			tableorViewConditionPage.HelpButtonClick += new System.EventHandler(OnHelpButtonClick);
			// 
			// ValidateSQLBtn
			// 
			this.ValidateSQLBtn.Anchor								= ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right))); 
			this.ValidateSQLBtn.Location							= new System.Drawing.Point( 256, 272 );
			this.ValidateSQLBtn.Name								= "ValidateSQLBtn";
			this.ValidateSQLBtn.Size								= new System.Drawing.Size( 160, 24 );
			this.ValidateSQLBtn.TabIndex							= 24;
			this.ValidateSQLBtn.Text								= "Validate Btn";
			this.ValidateSQLBtn.Visible							= false ;
			// 
			// conditionTextBox
			// 
			this.conditionTextBox.AccessibleRole					= System.Windows.Forms.AccessibleRole.Text;
			this.conditionTextBox.Anchor							= ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right))));
			this.conditionTextBox.CodeGenerator						= null;
			this.conditionTextBox.CollapseExpandButton				= null;
			this.conditionTextBox.DataConnectionXML					= null;
			this.conditionTextBox.DB2SQLAnalyzer					= null;
			this.conditionTextBox.DontDisplaySQLError				= false;
			this.conditionTextBox.ExpandInitially					= false;
			this.conditionTextBox.Font								= new System.Drawing.Font("Arial", 8.25F);
			this.conditionTextBox.IncludeConnectionXML				= true;
			this.conditionTextBox.Location							= new System.Drawing.Point(8, 16);
			this.conditionTextBox.MasterModelDOM					= null;
			this.conditionTextBox.Mode								= IBMVSCodeGenerator.CodeGeneratorMode.View;
			this.conditionTextBox.ModelDOMXpath						= null;
			this.conditionTextBox.Name								= "conditionTextBox";
			this.conditionTextBox.OriginalMasterModelDOM			= null;
			this.conditionTextBox.ReadOnly							= false;
			this.conditionTextBox.Sectionlize						= true;
			this.conditionTextBox.Size								= new System.Drawing.Size(576, 248);
			this.conditionTextBox.SQLValidateButton					= null;
			this.conditionTextBox.TabIndex							= 2;
			this.conditionTextBox.UIManager						= null;
			this.conditionTextBox.Value							= null;
			this.conditionTextBox.XMLManagerRootTagName			= "IBM_VS_WIDGET_MANAGER";				
			// 
			// label1
			// 
			this.label1.AutoSize									= true;
			this.label1.Location									= new System.Drawing.Point(8, 0);
			this.label1.Name										= "tableorViewConditionLabel";
			this.label1.Size										= new System.Drawing.Size(75, 13);
			this.label1.TabIndex									= 1;
			this.label1.Text										= "SQL Condition";
			this.label1.TextAlign									= System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// clearButton1
			// 
			this.clearButton1.Anchor								= ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right))); 
			this.clearButton1.Location								= new System.Drawing.Point(424, 272);
			this.clearButton1.Name									= "clearButton1";
			this.clearButton1.Size									= new System.Drawing.Size(160, 24);
			this.clearButton1.TabIndex								= 3;
			this.clearButton1.Text									= "Clear";
			this.clearButton1.Click									+= new System.EventHandler(this.clearButton1_Click);

			// 
			// triggerActionPage
			// 
			((System.Windows.Forms.Control)(this.triggerActionPage)).Controls.Add(ActionValidateBtn);
			((System.Windows.Forms.Control)(this.triggerActionPage)).Controls.Add(this.triggerActionTextBox);
			((System.Windows.Forms.Control)(this.triggerActionPage)).Controls.Add(this.label2);
			((System.Windows.Forms.Control)(this.triggerActionPage)).Controls.Add(this.clearButton2);
			this.triggerActionPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.Never;
			((System.Windows.Forms.Control)(this.triggerActionPage)).Location = new System.Drawing.Point(17, 82);
			((System.Windows.Forms.Control)(this.triggerActionPage)).Name = "triggerActionPage";
			this.triggerActionPage.PageCaption = "Trigger action";
			this.triggerActionPage.PageDescription = "Specify the action that the trigger can perforn";
			((System.Windows.Forms.Control)(this.triggerActionPage)).Size = new System.Drawing.Size(590, 299);
			((System.Windows.Forms.Control)(this.triggerActionPage)).TabIndex = 0;
			((System.Windows.Forms.Control)(this.triggerActionPage)).Visible = false;
			triggerActionPage.HelpButtonClick += new System.EventHandler(OnHelpButtonClick);
			triggerActionPage.NextButtonClick						+= new Wizard.WizardPageCancelEventHandler(this.OnTriggerActionPageNext);
			// 
			// ActionValidateBtn
			// 
			this.ActionValidateBtn.Anchor								= ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right))); 
			this.ActionValidateBtn.Location							= new System.Drawing.Point( 256, 272 );
			this.ActionValidateBtn.Name								= "ActionValidateBtn";
			this.ActionValidateBtn.Size								= new System.Drawing.Size( 160, 24 );
			this.ActionValidateBtn.TabIndex							= 3;
			this.ActionValidateBtn.Text								= "Validate Btn";
			// 
			// triggerActionTextBox
			// 
			this.triggerActionTextBox.AccessibleRole				= System.Windows.Forms.AccessibleRole.Text;
			this.triggerActionTextBox.Anchor						= ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right))));
			this.triggerActionTextBox.CodeGenerator					= null;
			this.triggerActionTextBox.CollapseExpandButton			= null;
			this.triggerActionTextBox.DataConnectionXML				= null;
			this.triggerActionTextBox.DB2SQLAnalyzer				= null;
			this.triggerActionTextBox.DontDisplaySQLError			= false;
			this.triggerActionTextBox.ExpandInitially				= false;
			this.triggerActionTextBox.Font							= new System.Drawing.Font("Arial", 8.25F);
			this.triggerActionTextBox.IncludeConnectionXML			= true;
			this.triggerActionTextBox.Location						= new System.Drawing.Point(8, 16);
			this.triggerActionTextBox.MasterModelDOM				= null;
			this.triggerActionTextBox.Mode							= IBMVSCodeGenerator.CodeGeneratorMode.View;
			this.triggerActionTextBox.ModelDOMXpath					= null;
			this.triggerActionTextBox.Name							= "triggerActionTextBox";
			this.triggerActionTextBox.OriginalMasterModelDOM		= null;
			this.triggerActionTextBox.ReadOnly						= false;
			this.triggerActionTextBox.Sectionlize					= true;
			this.triggerActionTextBox.Size							= new System.Drawing.Size(576, 248);
			this.triggerActionTextBox.SQLValidateButton				= null;
			this.triggerActionTextBox.TabIndex						= 2;
			this.triggerActionTextBox.UIManager					= null;
			this.triggerActionTextBox.Value						= null;
			this.triggerActionTextBox.XMLManagerRootTagName		= "IBM_VS_WIDGET_MANAGER";
			// 
			// label2
			// 
			this.label2.AutoSize									= true;
			this.label2.Location									= new System.Drawing.Point(8, 0);
			this.label2.Name										= "triggerActionLabel";
			this.label2.Size										= new System.Drawing.Size(121, 13);
			this.label2.TabIndex									= 1;
			this.label2.Text										= "Trigger action statement";
			this.label2.TextAlign									= System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// clearButton2
			// 
			this.clearButton2.Anchor								= ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right))); 
			this.clearButton2.Location								= new System.Drawing.Point(424, 272);
			this.clearButton2.Name									= "clearButton2";
			this.clearButton2.Size									= new System.Drawing.Size(160, 24);
			this.clearButton2.TabIndex								= 4;
			this.clearButton2.Text									= "Clear";
			this.clearButton2.Click									+= new System.EventHandler(this.clearButton2_Click);

			// 
			// scriptOptionsPage
			// 
			((System.Windows.Forms.Control)(this.scriptOptionsPage)).Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right)));
			((System.Windows.Forms.Control)(this.scriptOptionsPage)).Controls.Add(this.findCmdPropsWidget);
			this.scriptOptionsPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.Never;
			((System.Windows.Forms.Control)(this.scriptOptionsPage)).Location = new System.Drawing.Point(17, 82);
			((System.Windows.Forms.Control)(this.scriptOptionsPage)).Name = "ScriptOptionsPage";
			this.scriptOptionsPage.PageCaption = "Script options";
			this.scriptOptionsPage.PageDescription = "";
			((System.Windows.Forms.Control)(this.scriptOptionsPage)).Size = new System.Drawing.Size(590, 299);
			((System.Windows.Forms.Control)(this.scriptOptionsPage)).TabIndex = 0;
			((System.Windows.Forms.Control)(this.scriptOptionsPage)).Visible = false;
			scriptOptionsPage.HelpButtonClick += new System.EventHandler(OnHelpButtonClick);
			this.scriptOptionsPage.NextButtonClick				+= new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnTriggerScriptOptionsPageNext);
			// 
			// findCmdPropsWidget
			// 
			this.findCmdPropsWidget.Anchor							= ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.findCmdPropsWidget.CodeGenerator					= null;
			this.findCmdPropsWidget.CollapseExpandButton			= null;
			this.findCmdPropsWidget.DataConnectionXML				= null;
			this.findCmdPropsWidget.ExpandInitially					= false;
			this.findCmdPropsWidget.HideGenDropStmntCheckBox		= false;
			this.findCmdPropsWidget.HideGrantPermStmntCheckBox		= true;
			this.findCmdPropsWidget.IncludeConnectionXML			= true;
			this.findCmdPropsWidget.Location						= new System.Drawing.Point(0, 0);
			this.findCmdPropsWidget.MasterModelDOM					= null;
			this.findCmdPropsWidget.Mode							= IBMVSCodeGenerator.CodeGeneratorMode.View;
			this.findCmdPropsWidget.ModelDOMXpath					= null;
			this.findCmdPropsWidget.Name							= "ibmvsScriptOptionsWidget1";
			this.findCmdPropsWidget.OriginalMasterModelDOM			= null;
			this.findCmdPropsWidget.Sectionlize						= true;
			this.findCmdPropsWidget.Size							= new System.Drawing.Size(590, 208);
			this.findCmdPropsWidget.TabIndex						= 0;
			this.findCmdPropsWidget.UIManager					= null;
			this.findCmdPropsWidget.Value						= null;
			this.findCmdPropsWidget.XMLManagerRootTagName		= "SCRIPT_DDL_USER_OPTIONS";
			// 
			// wizardPage6
			// 
			((System.Windows.Forms.Control)(this.wizardPage6)).Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right)));
			((System.Windows.Forms.Control)(this.wizardPage6)).Controls.Add(ibmvsdB2SelectProjWidget1);
			this.wizardPage6.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.Never;
			((System.Windows.Forms.Control)(this.wizardPage6)).Location = new System.Drawing.Point(17, 82);
			((System.Windows.Forms.Control)(this.wizardPage6)).Name = "projectSelectionPage";
			this.wizardPage6.PageCaption = "db2 project selection page";
			this.wizardPage6.PageDescription = "";
			this.wizardPage6.PageTitleBarText = "";
			((System.Windows.Forms.Control)(this.wizardPage6)).Size = new System.Drawing.Size(590, 299);
			((System.Windows.Forms.Control)(this.wizardPage6)).TabIndex = 0;
			((System.Windows.Forms.Control)(this.wizardPage6)).Visible = false;
			wizardPage6.HelpButtonClick += new System.EventHandler(OnHelpButtonClick);
			// 
			// ibmvsdB2SelectProjWidget1
			// 
			this.ibmvsdB2SelectProjWidget1.Anchor					= ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.ibmvsdB2SelectProjWidget1.CheckBoxChecked			= true;
			this.ibmvsdB2SelectProjWidget1.CheckBoxVisble			= false;
			this.ibmvsdB2SelectProjWidget1.CollapseExpandButton		= null;
			this.ibmvsdB2SelectProjWidget1.DB2Project				= null;
			this.ibmvsdB2SelectProjWidget1.ExpandInitially			= false;
			this.ibmvsdB2SelectProjWidget1.Location					= new System.Drawing.Point(0, -8);
			this.ibmvsdB2SelectProjWidget1.MasterModelDOM			= null;
			this.ibmvsdB2SelectProjWidget1.ModelDOMXpath			= null;
			this.ibmvsdB2SelectProjWidget1.Name						= "ibmvsdB2SelectProjWidget1";
			this.ibmvsdB2SelectProjWidget1.Sectionlize				= true;
			this.ibmvsdB2SelectProjWidget1.Size						= new System.Drawing.Size(590, 248);
			this.ibmvsdB2SelectProjWidget1.TabIndex					= 0;
			this.ibmvsdB2SelectProjWidget1.UIManager			= null;
			this.ibmvsdB2SelectProjWidget1.UserProjectSelection		= IBMVSSelectProjWidget.UserSelection.INSERTED_PROCEDURES;
			this.ibmvsdB2SelectProjWidget1.Value				= null;
			// 
			// summaryPage
			// 
			((System.Windows.Forms.Control)(this.summaryPage)).Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right)));
			((System.Windows.Forms.Control)(this.summaryPage)).Controls.Add(this.ibmvsSummaryPageWidget1);
			this.summaryPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.Never;
			((System.Windows.Forms.Control)(this.summaryPage)).Location = new System.Drawing.Point(17, 82);
			((System.Windows.Forms.Control)(this.summaryPage)).Name = "summaryPage";
			this.summaryPage.PageCaption = "Summary";
			this.summaryPage.PageDescription = "";
			((System.Windows.Forms.Control)(this.summaryPage)).Size = new System.Drawing.Size(590, 299);
			((System.Windows.Forms.Control)(this.summaryPage)).TabIndex = 0;
			((System.Windows.Forms.Control)(this.summaryPage)).Visible = false;
			summaryPage.HelpButtonClick += new System.EventHandler(OnHelpButtonClick);
			summaryPage.BackButtonClick							+= new Wizard.WizardPageCancelEventHandler(this.OnSummaryPageBackButtonClick);
			// 
			// ibmvsSummaryPageWidget1
			// 
			this.ibmvsSummaryPageWidget1.Anchor						= ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right))));
			this.ibmvsSummaryPageWidget1.CollapseExpandButton		= null;
			this.ibmvsSummaryPageWidget1.ExpandInitially			= false;
			this.ibmvsSummaryPageWidget1.InDesignerMode				= false;
			this.ibmvsSummaryPageWidget1.Location					= new System.Drawing.Point(0, 0);
			this.ibmvsSummaryPageWidget1.MasterModelDOM				= null;
			this.ibmvsSummaryPageWidget1.ModelDOMXpath				= null;
			this.ibmvsSummaryPageWidget1.Name						= "ibmvsSummaryPageWidget1";
			this.ibmvsSummaryPageWidget1.Sectionlize				= true;
			this.ibmvsSummaryPageWidget1.Size						= new System.Drawing.Size(590, 304);
			this.ibmvsSummaryPageWidget1.TabIndex					= 0;
			this.ibmvsSummaryPageWidget1.TitleForShowGeneratedCodeDlg		= "...";
			this.ibmvsSummaryPageWidget1.UIManager				= null;
			this.ibmvsSummaryPageWidget1.Value					= null;
			// 
			// TriggerWizardManager
			// 
			((System.Windows.Forms.Control)(this)).Controls.Add(this.wecome);
			((System.Windows.Forms.Control)(this)).Name = "IBMVSCreateTriggerWidget";
			((System.Windows.Forms.Control)(this)).Size = new System.Drawing.Size(624, 440);
			((System.Windows.Forms.Control)(this.wecome)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.wecome)).PerformLayout();
			((System.Windows.Forms.Control)(this.welcomepage)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.welcomepage)).PerformLayout();
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.triggerIdentificationPage)).PerformLayout();
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.triggerExecutionConditionPage)).PerformLayout();
			((System.Windows.Forms.Control)(this.groupBox3)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.groupBox3)).PerformLayout();
			((System.Windows.Forms.Control)(this.groupBox2)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.groupBox2)).PerformLayout();
			((System.Windows.Forms.Control)(this.tableorViewConditionPage)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.tableorViewConditionPage)).PerformLayout();
			((System.Windows.Forms.Control)(this.triggerActionPage)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.triggerActionPage)).PerformLayout();
			((System.Windows.Forms.Control)(this.scriptOptionsPage)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.wizardPage6)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.summaryPage)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this)).ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Creates one empty node for each value ToXML writes and FromXML reads; the names here
		/// must stay in step with those two methods.
		/// </summary>
		protected override void CreateXmlNodes(string strXmlParameter)
		{
			this.CreateAndAppendNode("TRIGGER_SCHEMA", null);
			this.CreateAndAppendNode("TRIGGER_NAME", null);
			this.CreateAndAppendNode("TRIGGER_COMMENT", null);
			this.CreateAndAppendNode("SCHEMA_NAME", null);
			this.CreateAndAppendNode("TABLE_NAME", null);
			this.CreateAndAppendNode("TIME_TO_TRIGGER_ACTION", null);
			this.CreateAndAppendNode("EVENT_TO_TRIGGER_ACTION", null);
			this.CreateAndAppendNode("FREQUENCY_TO_TRIGGER_ACTION", null);
			this.CreateAndAppendNode("UPDATE_COLUMNS", null);
			this.CreateAndAppendNode("TABLEORVIEW_CONDITION_STMT", null);
			this.CreateAndAppendNode("TRIGGER_ACTION_STMT", null);
			this.CreateAndAppendNode("OLD_REFERENCE", null);
			this.CreateAndAppendNode("NEW_REFERENCE", null);
			this.CreateAndAppendNode("TRIGGER_MODE", null);
			this.CreateAndAppendNode("TRIGGER_PROJECTSELECTION_PAGE", null);
		}

		/// <summary>
		/// The condition editor takes the action editor's SQL analyzer after the action editor is
		/// initialized with the connection XML, so both editors check SQL the same way; each editor
		/// gets its own validate button before initializeMe fills the controls.
		/// </summary>
		protected override void InitializeWidget(IBMVSWidgetManager uiManager, string strXmlParameters)
		{
			triggerActionTextBox.Initialize(this.DataConnectionXML);
			conditionTextBox.DB2SQLAnalyzer = triggerActionTextBox.DB2SQLAnalyzer;
			conditionTextBox.SQLValidateButton = ValidateSQLBtn;
			triggerActionTextBox.SQLValidateButton = ActionValidateBtn;
			
			this.CodeGenerator = new TriggerScriptGenerator();
			initializeMe();
		}

		/// <summary>
		/// Resets caches and clears the three choice combos first, so running it again does not
		/// leave stale tables or duplicate options.
		/// </summary>
		private void initializeMe()
		{
			schemaTableColumnsHashTable = new SortedList();
			schemaTablesHashTable = new SortedList();
			schemaViewsHashTable = new SortedList();
			schemaTablesHashTableWithDisplayNames = new SortedList();
			this.updateColumnsHashTable = new SortedList();
			this.currTableColName = null;

			this.triggerActionTimeComboBox.Items.Clear();
			this.triggerActionEventComboBox.Items.Clear();
			this.triggerActionFreqComboBox.Items.Clear();
			dbType = ConnectionModelFactory.GetDatabaseType(this.GetXmlNodeRelative("DATACONNECTION"));
			m_DbType = ConnectionModelFactory.GetPlatformName(dbType);

			// Both schema combos list the connection's schemas; the source schema is then cleared
			// and set to the combo's default schema.
			this.triggerShemaConnComboBox.PopulateTheSchemaComboBox(this.DataConnectionXML);
			this.sourceSchemaNameComboBox.PopulateTheSchemaComboBox(this.DataConnectionXML);
			this.sourceSchemaNameComboBox.DB2SchemaName = null;
			this.sourceSchemaNameComboBox.DB2SchemaName = this.sourceSchemaNameComboBox.DefaultSchemaName;

			// A preselected schema overrides the default in both combos; a blank activeSchema
			// leaves the defaults and ignores activeTableView.
			if (activeSchema != null && activeSchema.Trim().Length != 0)
			{
				if (!this.triggerShemaConnComboBox.SchemaBoxComboBox.Items.Contains(activeSchema))
				{
					this.triggerShemaConnComboBox.AddSchema(activeSchema);
				}
				this.triggerShemaConnComboBox.DB2SchemaName = activeSchema;
				if (!this.sourceSchemaNameComboBox.SchemaBoxComboBox.Items.Contains(activeSchema))
				{
					this.sourceSchemaNameComboBox.AddSchema(activeSchema);
				}
				this.sourceSchemaNameComboBox.DB2SchemaName = activeSchema;
				sourceTableNameComboBox.SelectedItem = activeTableView;
			}

			// BEFORE and AFTER are offered on every platform; INSTEAD OF is added only when the
			// type is neither OS390 nor AS400, and the DB2ROW button is enabled only on AS400.
			triggerActionTimeComboBox.Items.Add(CNLS.loadString("TRIGGER_ACTION_BEFORE"));
			triggerActionTimeComboBox.Items.Add(CNLS.loadString("TRIGGER_ACTION_AFTER"));
			if (dbType.Trim().ToUpper().Equals("OS390"))
			{
				db2row.Enabled = false;
			}
			else if (dbType.Trim().ToUpper().Equals("AS400"))
			{
				db2row.Enabled = true;
			}
			else
			{
				db2row.Enabled = false;
				triggerActionTimeComboBox.Items.Add(CNLS.loadString("TRIGGER_ACTION_INSTEADOF"));
			}

			// These event names are literal, not localized, because
			// triggerActionEventComboBox_SelectedIndexChanged matches them as written and ToXML
			// stores them unchanged.
			triggerActionEventComboBox.Items.Add("Insert");
			triggerActionEventComboBox.Items.Add("Update");
			triggerActionEventComboBox.Items.Add("Delete");
			triggerActionFreqComboBox.Items.Add(CNLS.loadString("TRIGGER_FREQUENCY_OPTION1"));
			triggerActionFreqComboBox.Items.Add(CNLS.loadString("TRIGGER_FREQUENCY_OPTION2"));
			// Moving each combo from no selection to index 0 raises its SelectedIndexChanged
			// handler, which sets the initial enabled states and the default old and new reference
			// names.
			triggerActionTimeComboBox.SelectedIndex = 0;
			triggerActionEventComboBox.SelectedIndex = 0;
			triggerActionFreqComboBox.SelectedIndex = 0;
			// The default name is formatted and suffixed with the shared counter; no default is
			// set if the resource lookup returns null.
			defaultTriggerName = CNLS.loadString("TRIGGER_DEFAULT_NAME");
			if (this.defaultTriggerName != null)
			{
				this.triggerNameTextBox.Text = NameUtilities.formatName(this.defaultTriggerName) + iniVal;
			}

			// Platform-specific default texts for the condition and action editors; when no
			// default exists for the platform the editors keep their current text.
			string strDefaultWhen;
			if (ControlTheme.TryGetDefaultValue(m_DbType, "DefaultWhenCondition", out strDefaultWhen))
			{
				conditionTextBox.Text = strDefaultWhen;
			}
			string strDefaultAction;
			if (ControlTheme.TryGetDefaultValue(m_DbType, "DefaultTriggerAction", out strDefaultAction))
			{
				triggerActionTextBox.Text = strDefaultAction;
			}

			ibmvsdB2SelectProjWidget1.UserProjectSelection = IBMVSSelectProjWidget.UserSelection.INSERTED_PROCEDURES;
			AccessibilityHelper.LoadHelpForControl(this, "vs.ibmdb.trigger");
			m_helpProvider = AccessibilityHelper.Provider;
			findCmdPropsWidget.HideGrantPermStmntCheckBox = true;
			// Checking DB2SQL here replaces the designer's DB2ROW default, and its CheckedChanged
			// handler unchecks DB2ROW.
			db2sql.Checked = true;
			findCmdPropsWidget.GenDropStmnt.Checked = true;
		}

		/// <summary>
		/// Loads every caption from localized resources and copies each into the matching
		/// accessible name; it reads dbType, so it needs initializeMe to have run first.
		/// </summary>
		public override void ApplyLocalizedText()
		{
			triggeringinfo.Text = CNLS.loadString("TRIGGER_WELCOMEPAGE_TITLE"); triggeringinfo.AccessibleName = triggeringinfo.Text;
			triggerdescription.Text	= CNLS.loadString("TRIGGER_WELCOMEPAGE_DESC"); triggerdescription.AccessibleName = triggerdescription.Text;
			welcometotriiggerwizard.Text		= CNLS.loadString("TRIGGER_WELCOMEPAGE_ACTION"); welcometotriiggerwizard.AccessibleName = welcometotriiggerwizard.Text;

			triggerIdentificationPage.PageCaption 	= CNLS.loadString("TRIGGER_IDENTIFICATIONPAGE_TITLE"); triggerIdentificationPage.AccessibleName = triggerIdentificationPage.PageCaption;
			triggerIdentificationPage.PageDescription =CNLS.loadString("TRIGGER_IDENTIFICATIONPAGE_DESC");  triggerIdentificationPage.AccessibleDescription = triggerIdentificationPage.PageDescription;
 
			label3.Text = CNLS.loadString("TRIGGER_SCHEMA_NAME"); label3.AccessibleName = label3.Text;
			this.triggerShemaConnComboBox.SchemaBoxComboBox.AccessibleName = label3.Text;
			label6.Text = CNLS.loadString("TRIGGER_NAME"); label6.AccessibleName = label6.Text;
			this.triggerNameTextBox.AccessibleName = label6.Text;
			this.lllistLabel.Text = CNLS.loadString("TRIGGER_COMMENT"); this.lllistLabel.AccessibleName = this.lllistLabel.Text;
			this.triggerCommentTextBox.AccessibleName = this.lllistLabel.Text;
			label5.Text = CNLS.loadString("TRIGGER_SOURCE_SCHEMA_NAME"); label5.AccessibleName = label5.Text;
			this.sourceSchemaNameComboBox.SchemaBoxComboBox.AccessibleName = CNLS.loadString("TRIGGER_SOURCE_SCHEMA_NAME");
			
			// AS400 and OS390 get their own captions for the source name and, below, the condition
			// label.
			if (dbType.Trim().ToUpper().Equals("AS400") || dbType.Trim().ToUpper().Equals("OS390"))
			{
				nameOfTableUseForCommand.Text = CNLS.loadString("TRIGGER_SOURCE_NAME_DB2390");
			}
			else
				nameOfTableUseForCommand.Text = CNLS.loadString("TRIGGER_SOURCE_NAME");
			nameOfTableUseForCommand.AccessibleName = nameOfTableUseForCommand.Text;
			this.sourceTableNameComboBox.AccessibleName = nameOfTableUseForCommand.Text;

			triggerExecutionConditionPage.PageCaption 	= CNLS.loadString("TRIGGER_EXECUTIONPAGE_CONDITION_TITLE");triggerExecutionConditionPage.AccessibleName =  CNLS.loadString("TRIGGER_EXECUTIONPAGE_CONDITION_TITLE") + CNLS.loadString("TRIGGER_EXECUTIONPAGE_CONDITION_DESC");
			triggerExecutionConditionPage.PageDescription =CNLS.loadString("TRIGGER_EXECUTIONPAGE_CONDITION_DESC");  triggerExecutionConditionPage.AccessibleDescription = triggerExecutionConditionPage.PageDescription;
 
			label8.Text = CNLS.loadString("TRIGGER_TIME"); label8.AccessibleName = label8.Text;
			triggerActionTimeComboBox.AccessibleName = CNLS.loadString("TRIGGER_TIME");
			label7.Text = CNLS.loadString("TRIGGER_EVENT");label7.AccessibleName = label7.Text;
			triggerActionEventComboBox.AccessibleName = CNLS.loadString("TRIGGER_EVENT");
			label11.Text = CNLS.loadString("TRIGGER_FREQUENCY"); label11.AccessibleName = label11.Text;
			triggerActionFreqComboBox.AccessibleName = CNLS.loadString("TRIGGER_FREQUENCY");
			updateColumnListLabel.Text = CNLS.loadString("TRIGGER_UPDATE_COLUMNS"); updateColumnListLabel.AccessibleName = updateColumnListLabel.Text;
			updateColumnListCheckedListBox.AccessibleName = CNLS.loadString("TRIGGER_UPDATE_COLUMNS");
			oldReferenceLabel.Text = CNLS.loadString("TRIGGER_OLD_REFERENCE"); oldReferenceLabel.AccessibleName = oldReferenceLabel.Text;
			oldReferenceTextBox.AccessibleName = CNLS.loadString("TRIGGER_OLD_REFERENCE");
			newReferenceLabel.Text = CNLS.loadString("TRIGGER_NEW_REFERENCE"); newReferenceLabel.AccessibleName = newReferenceLabel.Text;
			newReferenceTextBox.AccessibleName = CNLS.loadString("TRIGGER_NEW_REFERENCE"); 

			label12.Text = CNLS.loadString("TRIGGER_MODE"); label12.AccessibleName = label12.Text;
			db2sql.AccessibleRole = AccessibleRole.RadioButton;
			db2sql.AccessibleName = CNLS.loadString("TRIGGER_MODE") + "db2sql";
			db2row.AccessibleRole = AccessibleRole.RadioButton;
			db2row.AccessibleName = CNLS.loadString("TRIGGER_MODE") + "db2row";

			tableorViewConditionPage.PageCaption 	= CNLS.loadString("TRIGGER_CONDITIONPAGE_TITLE");tableorViewConditionPage.AccessibleName =  CNLS.loadString("TRIGGER_CONDITIONPAGE_TITLE") + CNLS.loadString("TRIGGER_CONDITIONPAGE_DESC");
			tableorViewConditionPage.PageDescription =CNLS.loadString("TRIGGER_CONDITIONPAGE_DESC");  tableorViewConditionPage.AccessibleDescription = tableorViewConditionPage.PageDescription;
 
			if (dbType.Trim().ToUpper().Equals("AS400") || dbType.Trim().ToUpper().Equals("OS390"))
			{
				label1.Text = CNLS.loadString("TRIGGER_TABLE_VIEW_CONDITION_DB2390");
			}
			else
				label1.Text = CNLS.loadString("TRIGGER_TABLE_VIEW_CONDITION"); 
			label1.AccessibleName = label1.Text;
			conditionTextBox.AccessibleName = CNLS.loadString("TRIGGER_TABLE_VIEW_CONDITION");
			conditionTextBox.SetAccessiblity(CNLS.loadString("TRIGGER_TABLE_VIEW_CONDITION"));

			triggerActionPage.PageCaption 	= CNLS.loadString("TRIGGER_ACTIONPAGE_TITLE");triggerActionPage.AccessibleName =  CNLS.loadString("TRIGGER_ACTIONPAGE_TITLE") + CNLS.loadString("TRIGGER_ACTIONPAGE_DESC");
			triggerActionPage.PageDescription =CNLS.loadString("TRIGGER_ACTIONPAGE_DESC");  triggerActionPage.AccessibleDescription = triggerActionPage.PageDescription;
 
			label2.Text = CNLS.loadString("TRIGGER_ACTION"); label2.AccessibleName = label2.Text;
			triggerActionTextBox.AccessibleName = CNLS.loadString("TRIGGER_ACTION");
			triggerActionTextBox.SetAccessiblity(CNLS.loadString("TRIGGER_ACTION"));

			scriptOptionsPage.PageCaption 	= CNLS.loadString("TRIGGER_SCRIPTOPTIONSPAGE_TITLE"); scriptOptionsPage.AccessibleName = scriptOptionsPage.PageCaption; 
			scriptOptionsPage.PageDescription =CNLS.loadString("TRIGGER_SCRIPTOPTIONS_DESC");  scriptOptionsPage.AccessibleDescription = scriptOptionsPage.PageDescription;
			CNLS.loadStringControlText("TRIGGER_SCRIPTOPTIONS_DROPST",this.findCmdPropsWidget.GenDropStmnt );

			wizardPage6.PageCaption 	= CNLS.loadString("DB2PROJECT_SELECTION_PAGE_TITLE");wizardPage6.AccessibleName =  CNLS.loadString("DB2PROJECT_SELECTION_PAGE_TITLE") + CNLS.loadString("DB2PROJECT_SELECTION_PAGE_DESC");
			wizardPage6.PageDescription =CNLS.loadString("DB2PROJECT_SELECTION_PAGE_DESC");  wizardPage6.AccessibleDescription = wizardPage6.PageDescription;

			summaryPage.PageCaption 	= CNLS.loadString("TRIGGER_SUMMARYPAGE_TITLE");			
			summaryPage.PageDescription =CNLS.loadString("TRIGGER_SUMMARY_DESC");
			summaryPage.AccessibleName = CNLS.loadString("TRIGGER_SUMMARYPAGE_TITLE") + CNLS.loadString("TRIGGER_SUMMARY_DESC");

			// Next and Back labels get ">" and "<" added around the localized text.
			wecome.NextButtonText = CNLS.loadString("TRIGGER_NEXT_BUTTON")+">"; wecome.FinishButtonText = CNLS.loadString("TRIGGER_FINISH_BUTTON");
			wecome.BackButtonText = "<"+CNLS.loadString("TRIGGER_BACK_BUTTON"); wecome.CancelButtonText = CNLS.loadString("TRIGGER_CANCEL_BUTTON");
			wecome.HelpButtonText = CNLS.loadString("TRIGGER_HELP_BUTTON");

			clearButton1.Text = CNLS.loadString("TRIGGER_CLEAR_BUTTON");	clearButton1.AccessibleName = clearButton1.Text;
			clearButton2.Text = CNLS.loadString("TRIGGER_CLEAR_BUTTON");	clearButton2.AccessibleName = clearButton2.Text;
			ibmvsdB2SelectProjWidget1.NLSize();
		}

		/// <summary>
		/// Each summary row pairs a control's current caption with its value, so the summary shows
		/// the same localized labels as the pages.
		/// </summary>
		public override void UpdateSummary(IBMVSWidgetCore summaryWidget)
		{
			this.SummaryWidget.PopulateTheListView(label3.Text, triggerShemaConnComboBox.DB2SchemaName);
			this.SummaryWidget.PopulateTheListView(label6.Text, triggerNameTextBox.Text);
			this.SummaryWidget.PopulateTheListView(lllistLabel.Text, triggerCommentTextBox.Text);
			this.SummaryWidget.PopulateTheListView(label5.Text, sourceSchemaNameComboBox.DB2SchemaName);
			this.SummaryWidget.PopulateTheListView(nameOfTableUseForCommand.Text, sourceTableNameComboBox.Text);
			this.SummaryWidget.PopulateTheListView(label8.Text, triggerActionTimeComboBox.Text);
			this.SummaryWidget.PopulateTheListView(label7.Text, triggerActionEventComboBox.Text);
			this.SummaryWidget.PopulateTheListView(label11.Text, triggerActionFreqComboBox.Text);
			this.SummaryWidget.PopulateTheListView(oldReferenceLabel.Text, oldReferenceTextBox.Text);
			this.SummaryWidget.PopulateTheListView(newReferenceLabel.Text, newReferenceTextBox.Text);
			this.SummaryWidget.PopulateTheListView(label1.Text, conditionTextBox.Text);
			this.SummaryWidget.PopulateTheListView(label2.Text, triggerActionTextBox.Text);
		}

		#region implemented codeGenerator methods
		/// <summary>
		/// Writes nothing unless a model DOM exists. Schema, trigger and table names go through
		/// replaceApostrophe; the comment, references and SQL text are stored as typed.
		/// </summary>
		public override void ToXML()
		{
			string strTime = null;
			string strFrequency = null;

			if (this.MasterModelDOM != null)
			{
				this.findCmdPropsWidget.ToXML();
				this.ibmvsdB2SelectProjWidget1.ToXML();
				
				this.SetXmlNodeValueRelative("TRIGGER_SCHEMA", NameUtilities.replaceApostrophe(this.triggerShemaConnComboBox.DB2SchemaName));
				this.SetXmlNodeValueRelative("TRIGGER_NAME", NameUtilities.replaceApostrophe(triggerNameTextBox.Text));
				this.SetXmlNodeValueRelative("TRIGGER_COMMENT", triggerCommentTextBox.Text);
				this.SetXmlNodeValueRelative("SCHEMA_NAME", NameUtilities.replaceApostrophe(sourceSchemaNameComboBox.DB2SchemaName));
				this.SetXmlNodeValueRelative("TABLE_NAME", NameUtilities.replaceApostrophe(sourceTableNameComboBox.Text));

				// The localized time choice becomes a SQL clause by a trimmed, case-insensitive
				// match: BEFORE gives "NO CASCADE BEFORE", AFTER gives "AFTER", and any other
				// text, including an empty combo, gives "INSTEAD OF".
				if (this.triggerActionTimeComboBox.Text.Trim().ToUpper().Equals(CNLS.loadString("TRIGGER_ACTION_BEFORE").Trim().ToUpper()))
				{
					strTime = "NO CASCADE BEFORE";
				}
				else if (this.triggerActionTimeComboBox.Text.Trim().ToUpper().Equals(CNLS.loadString("TRIGGER_ACTION_AFTER").Trim().ToUpper()))
				{
					strTime = "AFTER";
				}
				else
				{
					strTime = "INSTEAD OF";
				}
				this.SetXmlNodeValueRelative("TIME_TO_TRIGGER_ACTION", strTime );
				this.SetXmlNodeValueRelative("EVENT_TO_TRIGGER_ACTION", triggerActionEventComboBox.Text);

				// Only the first frequency option maps to "FOR EACH ROW"; every other value,
				// including an empty combo, becomes "FOR EACH STATEMENT".
				if (this.triggerActionFreqComboBox.Text.Trim().ToUpper().Equals(CNLS.loadString("TRIGGER_FREQUENCY_OPTION1").Trim().ToUpper()))
				{
					strFrequency = "FOR EACH ROW";
				}
				else
				{
					strFrequency = "FOR EACH STATEMENT";
				}

				this.SetXmlNodeValueRelative("FREQUENCY_TO_TRIGGER_ACTION", strFrequency);
				// The column node is emptied and rebuilt on every call; checking CITY then ZIP
				// yields keys 0 and 1 and two COLUMN children whose name attributes are CITY and
				// ZIP, in that order.
				XmlNode	updateClNode = GetXmlNodeRelative("UPDATE_COLUMNS");
				updateClNode.RemoveAll();

				this.updateColumnsHashTable.Clear();

				for (int count = 0; count < this.updateColumnListCheckedListBox.CheckedItems.Count; count++)
				{
					this.updateColumnsHashTable.Add(count, this.updateColumnListCheckedListBox.CheckedItems[count].ToString());
				}

				if (this.updateColumnsHashTable.Count != 0)
				{
					foreach (Object key in this.updateColumnsHashTable.Keys)
					{
						int int_key = (int) key;
						string strVal = (string) this.updateColumnsHashTable[int_key];
						XmlNode updateCol = this.CreateAndAppendNode("COLUMN", updateClNode);
						XmlAttribute  attr = this.MasterModelDOM.CreateAttribute("name");
						attr.Value = NameUtilities.replaceApostrophe(strVal) ;
						updateCol.Attributes.Append(attr);
					}
				}

				this.SetXmlNodeValueRelative("OLD_REFERENCE",this.oldReferenceTextBox.Text);
				this.SetXmlNodeValueRelative("NEW_REFERENCE",this.newReferenceTextBox.Text);
				this.SetXmlNodeValueRelative("TRIGGER_MODE",getTriggerMode());
				this.SetXmlNodeValueRelative("TABLEORVIEW_CONDITION_STMT",conditionTextBox.Text);
				this.SetXmlNodeValueRelative("TRIGGER_ACTION_STMT",triggerActionTextBox.Text);
			}
		}

		/// <summary>
		/// Restores controls in dependency order: names first, then the column list is rebuilt for
		/// the restored table so saved update columns can be checked, then references, mode and SQL
		/// text.
		/// </summary>
		public override void FromXML()
		{

			bool doTableDefinitionXMLExists = false;
			
			findCmdPropsWidget.FromXML();
			this.ibmvsdB2SelectProjWidget1.FromXML();

			this.triggerShemaConnComboBox.DB2SchemaName = NameUtilities.restoreReplacedApostrophe(GetXmlNodeValueRelative("TRIGGER_SCHEMA"));
			this.triggerNameTextBox.Text = NameUtilities.restoreReplacedApostrophe(GetXmlNodeValueRelative("TRIGGER_NAME"));
			this.triggerCommentTextBox.Text = GetXmlNodeValueRelative("TRIGGER_COMMENT");
			this.sourceSchemaNameComboBox.DB2SchemaName = NameUtilities.restoreReplacedApostrophe(GetXmlNodeValueRelative("SCHEMA_NAME"));
			this.sourceTableNameComboBox.Text = NameUtilities.restoreReplacedApostrophe(GetXmlNodeValueRelative("TABLE_NAME"));

			// Reverses the ToXML time mapping; any stored value other than the BEFORE or AFTER
			// clause, including an empty one, selects the INSTEAD OF choice.
			if( GetXmlNodeValueRelative("TIME_TO_TRIGGER_ACTION").Trim().ToUpper().Equals("NO CASCADE BEFORE") )
			{
				this.triggerActionTimeComboBox.Text = CNLS.loadString("TRIGGER_ACTION_BEFORE");
			}
			else if( GetXmlNodeValueRelative("TIME_TO_TRIGGER_ACTION").Trim().ToUpper().Equals("AFTER") )
			{
				this.triggerActionTimeComboBox.Text = CNLS.loadString("TRIGGER_ACTION_AFTER");
			}
			else
			{
				this.triggerActionTimeComboBox.Text = CNLS.loadString("TRIGGER_ACTION_INSTEADOF");
			}
			// Frequency is read back only when the time is AFTER; for BEFORE and INSTEAD OF the
			// frequency combo keeps what it already holds.
			if (this.triggerActionTimeComboBox.Text.Equals(CNLS.loadString("TRIGGER_ACTION_AFTER")))
			{
				if( GetXmlNodeValueRelative("FREQUENCY_TO_TRIGGER_ACTION").Trim().ToUpper().Equals("FOR EACH ROW") )
				{
					this.triggerActionFreqComboBox.Text = CNLS.loadString("TRIGGER_FREQUENCY_OPTION1");
				}
				else
				{
					this.triggerActionFreqComboBox.Text = CNLS.loadString("TRIGGER_FREQUENCY_OPTION2");
				}
			}

			this.triggerActionEventComboBox.Text =GetXmlNodeValueRelative("EVENT_TO_TRIGGER_ACTION");
			this.doTableDefnCacheOrNotExists();
			XmlNode	updateClnNode = GetXmlNodeRelative("UPDATE_COLUMNS");
			doTableDefinitionXMLExists = updateClnNode.HasChildNodes;
			if (doTableDefinitionXMLExists)
			{
				foreach (XmlNode colMax in updateClnNode.ChildNodes)
				{
					string strcol = null;
					// A COLUMN node without a name attribute ends FromXML at once, so the
					// references, mode and SQL text after this loop are not restored.
					XmlAttribute colAttr = (XmlAttribute) colMax.Attributes.GetNamedItem("name");
					if (colAttr == null)
					{
						return;
					}
					strcol = NameUtilities.restoreReplacedApostrophe(colAttr.Value);
					// Saved columns that are not in the rebuilt list, for example because the
					// table changed, are silently skipped.
					if (this.updateColumnListCheckedListBox.Items.Count != 0 && this.updateColumnListCheckedListBox.Items.Contains(strcol))
					{
						int index = this.updateColumnListCheckedListBox.Items.IndexOf(strcol);
						this.updateColumnListCheckedListBox.SetItemCheckState(index, System.Windows.Forms.CheckState.Checked);
					}
				}
			}
			this.oldReferenceTextBox.Text = GetXmlNodeValueRelative("OLD_REFERENCE");
			this.newReferenceTextBox.Text = GetXmlNodeValueRelative("NEW_REFERENCE");
			this.setTriggerMode(GetXmlNodeValueRelative("TRIGGER_MODE"));
			this.conditionTextBox.Text = GetXmlNodeValueRelative("TABLEORVIEW_CONDITION_STMT");
			this.triggerActionTextBox.Text = GetXmlNodeValueRelative("TRIGGER_ACTION_STMT");		 
		}

		private string getTriggerMode()
		{
			if(db2row.Checked)
				return "db2row";
			return "db2sql";
		}

		/// <summary>
		/// Null or blank input leaves the current mode; the match ignores case, and values other
		/// than db2row and db2sql are ignored.
		/// </summary>
		private void setTriggerMode(string mode)
		{
			if(mode == null) return;
			if(mode.Trim().Length == 0) return;

			if(mode.ToUpper().Equals("DB2ROW"))
				db2row.Checked = true;
			else if(mode.ToUpper().Equals("DB2SQL"))
				db2sql.Checked = true;
		}

		public override bool IsOkToExit()
		{
			return Validation();
		}

		/// <summary>
		/// Builds one message listing the caption of each blank required field. If all three are
		/// filled it returns true; otherwise it shows the message and moves to the first page
		/// needing work. With the name filled but table and action blank, the message lists both
		/// captions and the wizard returns to the identification page, state 1.
		/// </summary>
		public override bool Validation()
		{
			bool bNameOk = false;
			bool bTableOk = false;
			bool bActionOk = false;
			string strMessage = null;

			strMessage = strMessage + CNLS.loadString("FINAL_ERRORMESSAGE_TEXT") + "\r\n";
			// Runs on every call, passing or failing, so each validation attempt advances the
			// default-name counter for later wizards.
			iniVal++;

			bNameOk = IsValidText(triggerNameTextBox.Text);
			if (!bNameOk)
			{
				strMessage = strMessage + GUtilities.replaceAmpersand(label6.Text) + "\r\n";
			}
			bTableOk = IsValidText(sourceTableNameComboBox.Text);
			if (!bTableOk)
			{
				strMessage = strMessage + GUtilities.replaceAmpersand(nameOfTableUseForCommand.Text) + "\r\n";
			}
			bActionOk = IsValidText(triggerActionTextBox.Text);
			if (!bActionOk)
			{
				strMessage = strMessage + GUtilities.replaceAmpersand(label2.Text) + "\r\n";
			}

			MessageBoxButtons buttons = MessageBoxButtons.OK;
			if (bNameOk && bTableOk && bActionOk)
			{
				CloseWindow = true;
				return CloseWindow;
			}

			// The box offers only OK; any other result returns the current CloseWindow value
			// without changing the page.
			if (MessageBox.Show(this, strMessage, CNLS.loadString("FINAL_ERRORMESSAGE_CAPTION"), buttons) != DialogResult.OK)
			{
				return CloseWindow;
			}

			// A missing name or table wins over a missing action, because both live on the earlier
			// identification page.
			if (!bNameOk || !bTableOk)
			{
				wecome.SelectedPage = triggerIdentificationPage;
				ManagerState = 1;
			}
			else
			{
				wecome.SelectedPage = triggerActionPage;
				ManagerState = 4;
			}
			CloseWindow = false;
			return CloseWindow;
		}

		/// <summary>
		/// Null or whitespace-only text counts as missing.
		/// </summary>
		private bool IsValidText(string strText)
		{
			if (strText == null)
				return false;
			if (strText.Trim().Length == 0)
				return false;
			return true;
		}

		/// <summary>
		/// Wired to both Leave and SelectedIndexChanged; a typed table name not already listed is
		/// added, so names entered by hand remain selectable.
		/// </summary>
		private void sourceTableNameComboBox_SelectedIndexChanged_Leave(object sender, System.EventArgs e)
		{
			if (sourceTableNameComboBox.Text == null)
				return;
			if (sourceTableNameComboBox.Text.Trim().Length == 0)
				return;
			if (sourceTableNameComboBox.Items.Contains(sourceTableNameComboBox.Text))
				return;
			sourceTableNameComboBox.Items.Add(sourceTableNameComboBox.Text);
		}

		/// <summary>
		/// Reformats a typed table name with formatName when focus leaves; blank text is left
		/// alone.
		/// </summary>
		private void sourceTableNameComboBox_LostFocus(object sender, System.EventArgs e)
		{
			if (sourceTableNameComboBox.Text == null)
				return;
			if (sourceTableNameComboBox.Text.Trim().Length == 0)
				return;
			sourceTableNameComboBox.Text = NameUtilities.formatName(sourceTableNameComboBox.Text);
		}

		/// <summary>
		/// Reformats the trigger name with formatName when focus leaves; blank text is left alone.
		/// </summary>
		private void triggerNameTextBox_LostFocus(object sender, System.EventArgs e)
		{
			if (triggerNameTextBox.Text == null)
				return;
			if (triggerNameTextBox.Text.Trim().Length == 0)
				return;
			triggerNameTextBox.Text = NameUtilities.formatName(triggerNameTextBox.Text);
		}

		/// <summary>
		/// INSTEAD OF disables the condition editor. BEFORE and INSTEAD OF force the first
		/// frequency option and lock the combo, and AFTER unlocks it, matching what FromXML expects
		/// when it restores frequency only for AFTER.
		/// </summary>
		private void triggerActionTimeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (triggerActionTimeComboBox.Text.Equals(CNLS.loadString("TRIGGER_ACTION_INSTEADOF")))
				conditionTextBox.Enabled = false;
			else
				conditionTextBox.Enabled = true;

			if (triggerActionTimeComboBox.Text.Equals(CNLS.loadString("TRIGGER_ACTION_INSTEADOF"))
				|| triggerActionTimeComboBox.Text.Equals(CNLS.loadString("TRIGGER_ACTION_BEFORE")))
			{
				triggerActionFreqComboBox.Text = CNLS.loadString("TRIGGER_FREQUENCY_OPTION1");
				triggerActionFreqComboBox.Enabled = false;
			}
			else
			{
				triggerActionFreqComboBox.Enabled = true;
			}
		}

		/// <summary>
		/// Update columns apply only to Update; Insert has no old row and Delete no new row. For
		/// Delete: column list off, old reference on, new reference off.
		/// </summary>
		private void triggerActionEventComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (triggerActionEventComboBox.Text.Equals("Insert") || triggerActionEventComboBox.Text.Equals("Delete"))
				updateColumnListCheckedListBox.Enabled = false;
			else
				updateColumnListCheckedListBox.Enabled = true;

			if (triggerActionEventComboBox.Text.Equals("Insert"))
				oldReferenceTextBox.Enabled = false;
			else
				oldReferenceTextBox.Enabled = true;

			if (triggerActionEventComboBox.Text.Equals("Delete"))
				newReferenceTextBox.Enabled = false;
			else
				newReferenceTextBox.Enabled = true;
		}

		/// <summary>
		/// Swaps the default reference names between correlation names (first option) and table
		/// names (second option), but only when a box is empty or still holds the other option's
		/// default, so names the user typed survive.
		/// </summary>
		private void triggerActionFreqComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (triggerActionFreqComboBox.Text.Equals(CNLS.loadString("TRIGGER_FREQUENCY_OPTION1")))
			{
				if (oldReferenceTextBox.Text == null || oldReferenceTextBox.Text.Length == 0
					|| oldReferenceTextBox.Text.Equals(CNLS.loadString("TRIGGER_OLD_TABLE_NAME")))
				{
					oldReferenceTextBox.Text = CNLS.loadString("TRIGGER_OLD_CORELATION_NAME");
				}
				if (newReferenceTextBox.Text == null || newReferenceTextBox.Text.Length == 0
					|| newReferenceTextBox.Text.Equals(CNLS.loadString("TRIGGER_NEW_TABLE_NAME")))
				{
					newReferenceTextBox.Text = CNLS.loadString("TRIGGER_NEW_CORELATION_NAME");
				}
			}
			else
			{
				if (oldReferenceTextBox.Text == null || oldReferenceTextBox.Text.Length == 0
					|| oldReferenceTextBox.Text.Equals(CNLS.loadString("TRIGGER_OLD_CORELATION_NAME")))
				{
					oldReferenceTextBox.Text = CNLS.loadString("TRIGGER_OLD_TABLE_NAME");
				}
				if (newReferenceTextBox.Text == null || newReferenceTextBox.Text.Length == 0
					|| newReferenceTextBox.Text.Equals(CNLS.loadString("TRIGGER_NEW_CORELATION_NAME")))
				{
					newReferenceTextBox.Text = CNLS.loadString("TRIGGER_NEW_TABLE_NAME");
				}
			}
		}

		/// <summary>
		/// Keeps DB2ROW the opposite of DB2SQL; the two handlers call each other once, and the
		/// second call finds the state already consistent.
		/// </summary>
		private void triggerModeRdbtn_CheckChanged(object sender, System.EventArgs e)
		{
			if (db2sql.Checked)
				db2row.Checked = false;
			else
				db2row.Checked = true;
		}

		private void triggerModeRdbtn1_CheckChanged(object sender, System.EventArgs e)
		{
			if (db2row.Checked)
				db2sql.Checked = false;
			else
				db2sql.Checked = true;
		}

		private void clearButton2_Click(object sender, System.EventArgs e)
		{
			this.triggerActionTextBox.Text="";
		}

		private void clearButton1_Click(object sender, System.EventArgs e)
		{
			this.conditionTextBox.Text="";
		}

		/// <summary>
		/// Reloads the update-column list only when the table name changed since the last load. A
		/// table re-enables the time combo at BEFORE; any name not found among the tables is
		/// treated as a view, forcing and locking INSTEAD OF even if the view lookup then returns
		/// null.
		/// </summary>
		private void OnTriggerIdentificationPageNext(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
		{
			TableObject to = null;

			if (currTableColName != null && currTableColName.Equals(sourceTableNameComboBox.Text))
			{
				return;
			}
			currTableColName = sourceTableNameComboBox.Text;
			updateColumnListCheckedListBox.Items.Clear();

			if (currTableColName == null || currTableColName.Trim().Length == 0)
			{
				return;
			}
			// On AS400 and OS390 only tables are loaded, so an empty table map stops here;
			// elsewhere both maps must be empty to stop.
			if (sourceSchemaNameComboBox.m_AS400 || sourceSchemaNameComboBox.m_OS390)
			{
				if (schemaTablesHashTable.Count == 0)
					return;
			}
			else
			{
				if (schemaTablesHashTable.Count == 0 && schemaViewsHashTable.Count == 0)
					return;
			}

			if (schemaTablesHashTable.Contains(sourceTableNameComboBox.Text))
			{
				to = (TableObject) this.schemaTablesHashTable[this.sourceTableNameComboBox.Text];
				triggerActionTimeComboBox.SelectedIndex = 0;
				triggerActionTimeComboBox.Enabled = true;
			}
			else
			{
				to = (TableObject) this.schemaViewsHashTable[this.sourceTableNameComboBox.Text];
				triggerActionTimeComboBox.Text = CNLS.loadString("TRIGGER_ACTION_INSTEADOF");
				triggerActionTimeComboBox.Enabled = false;
			}

			if (to == null)
			{
				return;
			}
			// The column map's keys are parsed as integers and used to fetch each display name, so
			// columns are added in key order; keys 0, 1, 2 list the first, second and third
			// columns.
			schemaTablesHashTableWithDisplayNames = to.Columns;
			IList keys = schemaTablesHashTableWithDisplayNames.GetKeyList();
			for (int i = 0; i < keys.Count; i++)
			{
				updateColumnListCheckedListBox.Items.Add((string)schemaTablesHashTableWithDisplayNames[int.Parse(keys[i].ToString())], CheckState.Unchecked);
			}
		}

		/// <summary>
		/// Re-applies the condition editor's enabled state on leaving the page, in case the time
		/// was set without raising the time handler.
		/// </summary>
		private void OnTriggerExecConditionPageNext(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
		{
			if (triggerActionTimeComboBox.Text.Equals(CNLS.loadString("TRIGGER_ACTION_INSTEADOF")))
				conditionTextBox.Enabled = false;
			else
				conditionTextBox.Enabled = true;
		}

		private void OnTriggerActionPageNext(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
		{

		}

		private void OnTriggerScriptOptionsPageNext(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
		{

		}

		private void OnSummaryPageBackButtonClick(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
		{

		}
		#endregion

		/// <summary>
		/// The generated script's title comes from resources and its tag is the trigger name as
		/// currently typed.
		/// </summary>
		protected override string GetGeneratedCode(out string strDdlSummaryTitle, out string strDdlXmlTagName)
		{
			strDdlSummaryTitle 	= 	CNLS.loadString("GENERATED_CODE");
			strDdlXmlTagName	=	this.triggerNameTextBox.Text;
			return GetCode();
		}
		/// <summary>
		/// Opens help using the namespace and keyword of the provider that initializeMe assigned.
		/// </summary>
		private void OnHelpButtonClick(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Help.ShowHelp(this, this.m_helpProvider.HelpNamespace, this.m_helpProvider.GetHelpKeyword(this));
		}

		/// <summary>
		/// Used by FromXML to rebuild the update-column list for the restored table without
		/// changing the time combo. It records the table in currTableColName, so the next
		/// identification Next skips a reload, and it needs at least one table in the schema even
		/// if the name is a view.
		/// </summary>
		private void doTableDefnCacheOrNotExists()
		{
			TableObject to;

			this.currTableColName = this.sourceTableNameComboBox.Text;
			this.updateColumnListCheckedListBox.Items.Clear();

			if (this.currTableColName == null || this.currTableColName.Trim().Length == 0)
			{
				return;
			}
			if (this.schemaTablesHashTable.Count == 0)
			{
				return;
			}

			if (this.schemaTablesHashTable.Contains(this.sourceTableNameComboBox.Text))
			{
				to = (TableObject)this.schemaTablesHashTable[this.sourceTableNameComboBox.Text];
			}
			else
			{
				to = (TableObject)this.schemaViewsHashTable[this.sourceTableNameComboBox.Text];
			}
			if (to == null)
			{
				return;
			}

			this.schemaTablesHashTableWithDisplayNames = to.Columns;
			// Here the column map is indexed by position i rather than by its parsed keys.
			for (int i = 0; i < this.schemaTablesHashTableWithDisplayNames.Count; i++)
			{
				this.updateColumnListCheckedListBox.Items.Add((string)this.schemaTablesHashTableWithDisplayNames[i], CheckState.Unchecked);
			}
		}

		private SortedList getUpdateColumnsHashTable()
		{
			return this.updateColumnsHashTable;
		}

		/// <summary>
		/// Copies a non-blank trigger schema into the source schema, which in turn reloads the
		/// table list, until bLoad is cleared.
		/// </summary>
		private void OnTriggerShemaConnection_Changed(object sender, string p_strSchema)
		{
			if (bLoad == false)
				return;
			if (triggerShemaConnComboBox.DB2SchemaName == null)
				return;
			if (triggerShemaConnComboBox.DB2SchemaName.Trim().Length == 0)
				return;
			sourceSchemaNameComboBox.DB2SchemaName = triggerShemaConnComboBox.DB2SchemaName;
		}

		/// <summary>
		/// Replaces both maps, clears the table combo, then lists views (except on AS400 and OS390)
		/// followed by tables, and selects the first entry; an empty schema leaves the combo empty.
		/// </summary>
		private void OnSchemaConnection_Changed(object sender, string p_strSchema)
		{
			TableObject to;

			if (!this.sourceSchemaNameComboBox.DB2SchemaName.Equals(this.triggerShemaConnComboBox.DB2SchemaName))
			{
				bLoad = false;
			}

			if (this.vsConnection == null)
			{
				this.schemaTablesHashTable = this.sourceSchemaNameComboBox.SchemaTables;
			}
			else
			{
				this.schemaTablesHashTable = this.sourceSchemaNameComboBox.GetVSSchemaTables(this.vsConnection);
			}
			this.schemaViewsHashTable = this.sourceSchemaNameComboBox.SchemaViews;
			this.sourceTableNameComboBox.Items.Clear();
			this.sourceTableNameComboBox.Text = null;

			if (dbType.Trim().ToUpper().Equals("AS400") || dbType.Trim().ToUpper().Equals("OS390"))
			{
				if (this.schemaTablesHashTable.Count == 0)
				{
					return;
				}
			}
			else
			{
				if (this.schemaTablesHashTable.Count == 0 && this.schemaViewsHashTable.Count == 0)
				{
					return;
				}
				for(int i=0; i< this.schemaViewsHashTable.Count; i++)
				{
					to = (TableObject)this.schemaViewsHashTable.GetByIndex(i);
					sourceTableNameComboBox.Items.Add(to.Name);
				}
			}

			for(int i=0; i< this.schemaTablesHashTable.Count; i++)
			{
				to = (TableObject)this.schemaTablesHashTable.GetByIndex(i);
				sourceTableNameComboBox.Items.Add(to.Name);
			}
			// Selecting index 0 raises the table combo's SelectedIndexChanged handler, which finds
			// the name already listed and adds nothing.
			sourceTableNameComboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Focus visits the source schema and table combos before ending on the trigger schema
		/// combo, so the table combo's LostFocus handler formats its name on entering the page.
		/// </summary>
		private void triggerIdentificationPage_OnEnter(object sender, EventArgs e)
		{
			this.sourceSchemaNameComboBox.Focus();
			this.sourceTableNameComboBox.Focus();
			this.triggerShemaConnComboBox.Focus();
		}

		/// <summary>
		/// Starts the shared default-name counter at 1 before any instance exists.
		/// </summary>
		static TriggerWizardManager()
		{
			TriggerWizardManager.iniVal = 1;	
		}

	}
}
