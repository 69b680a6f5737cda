/*
 * Collects the settings for a DB2 index over several wizard pages: index name and schema, table
 * schema and table, a comment, unique and specification-only flags, the ordered key columns, and
 * the cluster, reverse-scan and space options from an advanced dialog. Choosing a table schema
 * fills the table list and the name-to-table map. Leaving the name page loads that table's columns
 * into the available list. The arrow buttons move columns between that list and the key grid.
 * ValidateKeyColumns turns the grid into the clause strings and the name/order pairs that ToXML,
 * UpdateSummary and code generation read. Next and Finish are switched on and off again by table
 * text changes, page changes and column moves.
 */
using ActiproSoftware.Wizard;
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.db2vcmui.gutilities;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.db2vcnui;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.Provider.Common;
using IBM.Data.Tools.Utilities.Common;
using IBM.Data.Tools.Widgets;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Xml;

namespace IBM.Data.Tools.db2vwiz.cindx.gui
{
    /// <summary>
    /// The base class calls the overrides below: widget setup, XML save and load, exit checks, the
    /// summary and the generated-code title.
    /// </summary>
    public class CreateIndexWizardWidget : IBM.Data.Tools.db2vwiz.DB2WizardUIManager
    {
        // Fields
        private const int DefaultFreeSpace = 10;
        /// <summary>
        /// Along with DefaultFreeSpace, InitializeWidget turns this into the string "10", which
        /// stays in use until the advanced options dialog or FromXML replaces it.
        /// </summary>
        private const int DefaultUsedSpace = 10;
        /// <summary>
        /// InitializeWidget uses this as the fallback index name when no TableName was preset.
        /// </summary>
        public const string DefaultIndexName = "INDEX1";
        private Wizard wizard;
        private Label welcomeDetailLabel;
        private Label wizardDescriptionLabel;
        private Label wizardTitleLabel;
        private WizardWelcomePage welcomePage;
        internal WizardPage IndexNamePage;
        internal DB2SchemaConnComboBox TableSchemaComboBox;
        private Label tableSchemaLabel;
        internal DB2SchemaConnComboBox IndexSchemaComboBox;
        internal ComboBox TableNameComboBox;
        internal CheckBox UniqueCheckBox;
        private Label indexSchemaLabel;
        private Label indexNameLabel;
        private Label commentLabel;
        internal TextBox CommentTextBox;
        internal TextBox IndexNameTextBox;
        private Label tableNameLabel;
        private WizardPage keyColumnsPage;
        internal DB2ColumnGridWidget KeysListWidget;
        private Label availableColumnsLabel;
        private Label selectedColumnsLabel;
        private Button moveLeftButton;
        private Button moveRightButton;
        private Button moveDownButton;
        private Button moveUpButton;
        private WizardPage scriptOptionsPage;
        private IBMVSScriptOptionsWidget scriptOptionsWidget;
        internal WizardPage ProjectSelectionPage;
        internal WizardPage SummaryPage;
        private IBMVSSummaryPageWidget summaryWidget;
        private IContainer components;
        /// <summary>
        /// The name put back by indexNameTextBox_LostFocus when the box is left blank. It is built
        /// from TableName plus "_INDEX1", or is DefaultIndexName.
        /// </summary>
        private string initialIndexName;
        /// <summary>
        /// Maps each table name in the current schema to its TableObject. LoadTables fills it, and
        /// LoadTableColumns and tableName_SelectedIndexChanged read it.
        /// </summary>
        private SortedList tables;
        /// <summary>
        /// Name of the table whose columns are loaded. When it still matches the selected table,
        /// indexNamePage_NextButtonClick skips reloading, so the chosen keys survive going back and
        /// forth. LoadTables sets it to null to force a reload.
        /// </summary>
        internal string PreviousTableName;
        /// <summary>
        /// Flat list of name and order pairs, e.g. ["C1", "ASC", "C2", "DESC"]. ToXML reads it two
        /// items at a time.
        /// </summary>
        internal ArrayList KeyColumnEntries;
        /// <summary>
        /// Set only from the advanced options dialog or FromXML, and saved as the CLUSTER node.
        /// </summary>
        internal bool ClusterIndex;
        internal bool ReverseScans;
        /// <summary>
        /// Kept as text because the dialog hands back the NumericUpDown Text. FromXML stores
        /// whatever FREE_SPACE holds, trimmed.
        /// </summary>
        internal string FreeSpace;
        internal string UsedSpace;
        private IBMVSDB2SelectProjWidget selectProjectWidget;
        /// <summary>
        /// Parenthesised key list such as "(C1 ASC, C2 DESC)", built by ValidateKeyColumns and
        /// shown on the summary page.
        /// </summary>
        internal string KeyColumnsClause;
        internal CheckBox SpecificationOnlyCheckBox;
        /// <summary>
        /// The same keys with each one on its own line after CRLF and a tab, with the final comma
        /// removed.
        /// </summary>
        internal string OrderByClause;
        /// <summary>
        /// When set before InitializeWidget, both schema boxes get this schema and select it.
        /// </summary>
        public string SchemaName;
        private ListView availableColumnsListView;
        private ColumnHeader columnNameHeader;
        private ColumnHeader columnTypeHeader;
        /// <summary>
        /// When set before InitializeWidget, it seeds the default index name and the initial table
        /// selection.
        /// </summary>
        public string TableName;
        public Button AdvancedOptionsButton;
        /// <summary>
        /// Maps each column name to its single ListViewItem, so moving a column between the list
        /// and the grid reuses the same item.
        /// </summary>
        private SortedList columnItems;
        /// <summary>
        /// When not null, LoadTables gets the schema's tables through this connection instead of
        /// the schema box's SchemaTables.
        /// </summary>
        private VSConnection vsConnection;
        /// <summary>
        /// Replaced by the connection's identifier length in InitializeWidget when a UI manager is
        /// given; it caps the length of the index name box.
        /// </summary>
        public int MaxIdentifierLength = 128;

        // Methods
        public CreateIndexWizardWidget()
        {
            // The width changes must run after InitializeComponent, or the designer sizes from the
            // resources would overwrite them.
            this.InitializeComponent();
            // Both controls end up 2 pixels narrower than their designer size.
            TableNameComboBox.Width = TableNameComboBox.Width - 2;
            IndexNameTextBox.Width = IndexNameTextBox.Width - 2;
        }

        public VSConnection VsConnInst
        {
            get
            {
                return vsConnection;
            }
            set
            {
                vsConnection = value;
            }
        }

        /// <summary>
        /// Disposes the designer components container before handing off to the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds six pages in this order: welcome, index name, key columns, script options,
        /// project selection and summary. It also hooks up the page and control events handled
        /// below. Most layout values come from this class's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CreateIndexWizardWidget));
            this.wizard = new ActiproSoftware.Wizard.Wizard();
            this.welcomePage = new ActiproSoftware.Wizard.WizardWelcomePage();
            this.wizardTitleLabel = new System.Windows.Forms.Label();
            this.wizardDescriptionLabel = new System.Windows.Forms.Label();
            this.welcomeDetailLabel = new System.Windows.Forms.Label();
            this.IndexNamePage = new ActiproSoftware.Wizard.WizardPage();
            this.SpecificationOnlyCheckBox = new System.Windows.Forms.CheckBox();
            this.TableSchemaComboBox = new IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox();
            this.tableSchemaLabel = new System.Windows.Forms.Label();
            this.IndexSchemaComboBox = new IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox();
            this.TableNameComboBox = new System.Windows.Forms.ComboBox();
            this.UniqueCheckBox = new System.Windows.Forms.CheckBox();
            this.indexSchemaLabel = new System.Windows.Forms.Label();
            this.indexNameLabel = new System.Windows.Forms.Label();
            this.commentLabel = new System.Windows.Forms.Label();
            this.CommentTextBox = new System.Windows.Forms.TextBox();
            this.IndexNameTextBox = new System.Windows.Forms.TextBox();
            this.tableNameLabel = new System.Windows.Forms.Label();
            this.keyColumnsPage = new ActiproSoftware.Wizard.WizardPage();
            this.availableColumnsListView = new System.Windows.Forms.ListView();
            this.columnNameHeader = new System.Windows.Forms.ColumnHeader();
            this.columnTypeHeader = new System.Windows.Forms.ColumnHeader();
            this.KeysListWidget = new IBM.Data.Tools.Widgets.DB2ColumnGridWidget();
            this.availableColumnsLabel = new System.Windows.Forms.Label();
            this.selectedColumnsLabel = new System.Windows.Forms.Label();
            this.moveLeftButton = new System.Windows.Forms.Button();
            this.moveRightButton = new System.Windows.Forms.Button();
            this.moveDownButton = new System.Windows.Forms.Button();
            this.moveUpButton = new System.Windows.Forms.Button();
            this.scriptOptionsPage = new ActiproSoftware.Wizard.WizardPage();
            this.AdvancedOptionsButton = new System.Windows.Forms.Button();
            this.scriptOptionsWidget = new IBM.Data.Tools.db2vcmui.gui.IBMVSScriptOptionsWidget();
            this.ProjectSelectionPage = new ActiproSoftware.Wizard.WizardPage();
            this.selectProjectWidget = new IBM.Data.Tools.db2vcmui.gui.IBMVSDB2SelectProjWidget();
            this.SummaryPage = new ActiproSoftware.Wizard.WizardPage();
            this.summaryWidget = new IBM.Data.Tools.db2vcmui.gui.IBMVSSummaryPageWidget();
            this.wizard.SuspendLayout();
            this.welcomePage.SuspendLayout();
            this.IndexNamePage.SuspendLayout();
            this.keyColumnsPage.SuspendLayout();
            this.scriptOptionsPage.SuspendLayout();
            this.ProjectSelectionPage.SuspendLayout();
            this.SummaryPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard.AccessibleDescription = resources.GetString("wizard1.AccessibleDescription");
            this.wizard.AccessibleName = resources.GetString("wizard1.AccessibleName");
            this.wizard.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("wizard1.Anchor")));
            this.wizard.AutoScroll = ((bool)(resources.GetObject("wizard1.AutoScroll")));
            this.wizard.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("wizard1.AutoScrollMargin")));
            this.wizard.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("wizard1.AutoScrollMinSize")));
            this.wizard.BackButtonBackColor = System.Drawing.SystemColors.Control;
            this.wizard.BackButtonText = resources.GetString("wizard1.BackButtonText");
            this.wizard.BackButtonWidth = ((int)(resources.GetObject("wizard1.BackButtonWidth")));
            this.wizard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wizard1.BackgroundImage")));
            this.wizard.ButtonFlatStyle = System.Windows.Forms.FlatStyle.System;
            this.wizard.CancelButtonBackColor = System.Drawing.SystemColors.Control;
            this.wizard.CancelButtonText = resources.GetString("wizard1.CancelButtonText");
            this.wizard.CancelButtonWidth = ((int)(resources.GetObject("wizard1.CancelButtonWidth")));
            this.wizard.Controls.Add(this.welcomePage);
            this.wizard.Controls.Add(this.IndexNamePage);
            this.wizard.Controls.Add(this.keyColumnsPage);
            this.wizard.Controls.Add(this.scriptOptionsPage);
            this.wizard.Controls.Add(this.ProjectSelectionPage);
            this.wizard.Controls.Add(this.SummaryPage);
            this.wizard.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("wizard1.Dock")));
            this.wizard.Enabled = ((bool)(resources.GetObject("wizard1.Enabled")));
            this.wizard.FinishButtonBackColor = System.Drawing.SystemColors.Control;
            this.wizard.FinishButtonDistinct = true;
            this.wizard.FinishButtonText = resources.GetString("wizard1.FinishButtonText");
            this.wizard.FinishButtonWidth = ((int)(resources.GetObject("wizard1.FinishButtonWidth")));
            this.wizard.Font = ((System.Drawing.Font)(resources.GetObject("wizard1.Font")));
            this.wizard.FormAcceptButton = ActiproSoftware.Wizard.WizardAcceptButtonDefault.NextButton;
            this.wizard.FormCancelButton = ActiproSoftware.Wizard.WizardCancelButtonDefault.CancelButton;
            this.wizard.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizard1.HeaderImage")));
            this.wizard.HelpButtonBackColor = System.Drawing.SystemColors.Control;
            this.wizard.HelpButtonText = resources.GetString("wizard1.HelpButtonText");
            this.wizard.HelpButtonWidth = ((int)(resources.GetObject("wizard1.HelpButtonWidth")));
            this.wizard.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("wizard1.ImeMode")));
            this.wizard.Location = ((System.Drawing.Point)(resources.GetObject("wizard1.Location")));
            this.wizard.Name = "wizard1";
            this.wizard.NextButtonBackColor = System.Drawing.SystemColors.Control;
            this.wizard.NextButtonText = resources.GetString("wizard1.NextButtonText");
            this.wizard.NextButtonWidth = ((int)(resources.GetObject("wizard1.NextButtonWidth")));
            this.wizard.PageCaptionFont = ((System.Drawing.Font)(resources.GetObject("wizard1.PageCaptionFont")));
            this.wizard.PageDescriptionFont = ((System.Drawing.Font)(resources.GetObject("wizard1.PageDescriptionFont")));
            this.wizard.Pages.AddRange(new ActiproSoftware.Wizard.WizardPage[] {
            this.welcomePage,
            this.IndexNamePage,
            this.keyColumnsPage,
            this.scriptOptionsPage,
            this.ProjectSelectionPage,
            this.SummaryPage});
            this.wizard.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("wizard1.RightToLeft")));
            this.wizard.Size = ((System.Drawing.Size)(resources.GetObject("wizard1.Size")));
            this.wizard.TabIndex = ((int)(resources.GetObject("wizard1.TabIndex")));
            this.wizard.Visible = ((bool)(resources.GetObject("wizard1.Visible")));
            this.wizard.AfterPageSelect += new System.EventHandler(this.wizard_AfterPageSelect);
            // 
            // WelcomePage
            // 
            this.welcomePage.AccessibleDescription = resources.GetString("WelcomePage.AccessibleDescription");
            this.welcomePage.AccessibleName = resources.GetString("WelcomePage.AccessibleName");
            this.welcomePage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("WelcomePage.Anchor")));
            this.welcomePage.AutoScroll = ((bool)(resources.GetObject("WelcomePage.AutoScroll")));
            this.welcomePage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("WelcomePage.AutoScrollMargin")));
            this.welcomePage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("WelcomePage.AutoScrollMinSize")));
            this.welcomePage.BackColor = System.Drawing.SystemColors.Window;
            this.welcomePage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("WelcomePage.BackgroundImage")));
            this.welcomePage.Controls.Add(this.wizardTitleLabel);
            this.welcomePage.Controls.Add(this.wizardDescriptionLabel);
            this.welcomePage.Controls.Add(this.welcomeDetailLabel);
            this.welcomePage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("WelcomePage.Dock")));
            this.welcomePage.Enabled = ((bool)(resources.GetObject("WelcomePage.Enabled")));
            this.welcomePage.Font = ((System.Drawing.Font)(resources.GetObject("WelcomePage.Font")));
            this.welcomePage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("WelcomePage.ImeMode")));
            this.welcomePage.IsInteriorPage = false;
            this.welcomePage.Location = ((System.Drawing.Point)(resources.GetObject("WelcomePage.Location")));
            this.welcomePage.Name = "WelcomePage";
            this.welcomePage.PageCaption = resources.GetString("WelcomePage.PageCaption");
            this.welcomePage.PageDescription = resources.GetString("WelcomePage.PageDescription");
            this.welcomePage.PageTitleBarText = resources.GetString("WelcomePage.PageTitleBarText");
            this.welcomePage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("WelcomePage.RightToLeft")));
            this.welcomePage.Size = ((System.Drawing.Size)(resources.GetObject("WelcomePage.Size")));
            this.welcomePage.TabIndex = ((int)(resources.GetObject("WelcomePage.TabIndex")));
            this.welcomePage.Visible = ((bool)(resources.GetObject("WelcomePage.Visible")));
            this.welcomePage.WatermarkBackgroundImage = ((System.Drawing.Image)(resources.GetObject("WelcomePage.WatermarkBackgroundImage")));
            this.welcomePage.Enter += new System.EventHandler(this.welcomePage_Enter);
            // 
            // wizardTitleLabel
            // 
            this.wizardTitleLabel.AccessibleDescription = resources.GetString("wizardTitleLabel.AccessibleDescription");
            this.wizardTitleLabel.AccessibleName = resources.GetString("wizardTitleLabel.AccessibleName");
            this.wizardTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("wizardTitleLabel.Anchor")));
            this.wizardTitleLabel.AutoSize = ((bool)(resources.GetObject("wizardTitleLabel.AutoSize")));
            this.wizardTitleLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("wizardTitleLabel.Dock")));
            this.wizardTitleLabel.Enabled = ((bool)(resources.GetObject("wizardTitleLabel.Enabled")));
            this.wizardTitleLabel.Font = ((System.Drawing.Font)(resources.GetObject("wizardTitleLabel.Font")));
            this.wizardTitleLabel.Image = ((System.Drawing.Image)(resources.GetObject("wizardTitleLabel.Image")));
            this.wizardTitleLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("wizardTitleLabel.ImageAlign")));
            this.wizardTitleLabel.ImageIndex = ((int)(resources.GetObject("wizardTitleLabel.ImageIndex")));
            this.wizardTitleLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("wizardTitleLabel.ImeMode")));
            this.wizardTitleLabel.Location = ((System.Drawing.Point)(resources.GetObject("wizardTitleLabel.Location")));
            this.wizardTitleLabel.Name = "wizardTitleLabel";
            this.wizardTitleLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("wizardTitleLabel.RightToLeft")));
            this.wizardTitleLabel.Size = ((System.Drawing.Size)(resources.GetObject("wizardTitleLabel.Size")));
            this.wizardTitleLabel.TabIndex = ((int)(resources.GetObject("wizardTitleLabel.TabIndex")));
            this.wizardTitleLabel.Text = resources.GetString("wizardTitleLabel.Text");
            this.wizardTitleLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("wizardTitleLabel.TextAlign")));
            this.wizardTitleLabel.Visible = ((bool)(resources.GetObject("wizardTitleLabel.Visible")));
            // 
            // wizardDescriptionLabel
            // 
            this.wizardDescriptionLabel.AccessibleDescription = resources.GetString("wizardDescriptionLabel.AccessibleDescription");
            this.wizardDescriptionLabel.AccessibleName = resources.GetString("wizardDescriptionLabel.AccessibleName");
            this.wizardDescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("wizardDescriptionLabel.Anchor")));
            this.wizardDescriptionLabel.AutoSize = ((bool)(resources.GetObject("wizardDescriptionLabel.AutoSize")));
            this.wizardDescriptionLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("wizardDescriptionLabel.Dock")));
            this.wizardDescriptionLabel.Enabled = ((bool)(resources.GetObject("wizardDescriptionLabel.Enabled")));
            this.wizardDescriptionLabel.Font = ((System.Drawing.Font)(resources.GetObject("wizardDescriptionLabel.Font")));
            this.wizardDescriptionLabel.Image = ((System.Drawing.Image)(resources.GetObject("wizardDescriptionLabel.Image")));
            this.wizardDescriptionLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("wizardDescriptionLabel.ImageAlign")));
            this.wizardDescriptionLabel.ImageIndex = ((int)(resources.GetObject("wizardDescriptionLabel.ImageIndex")));
            this.wizardDescriptionLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("wizardDescriptionLabel.ImeMode")));
            this.wizardDescriptionLabel.Location = ((System.Drawing.Point)(resources.GetObject("wizardDescriptionLabel.Location")));
            this.wizardDescriptionLabel.Name = "wizardDescriptionLabel";
            this.wizardDescriptionLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("wizardDescriptionLabel.RightToLeft")));
            this.wizardDescriptionLabel.Size = ((System.Drawing.Size)(resources.GetObject("wizardDescriptionLabel.Size")));
            this.wizardDescriptionLabel.TabIndex = ((int)(resources.GetObject("wizardDescriptionLabel.TabIndex")));
            this.wizardDescriptionLabel.Text = resources.GetString("wizardDescriptionLabel.Text");
            this.wizardDescriptionLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("wizardDescriptionLabel.TextAlign")));
            this.wizardDescriptionLabel.Visible = ((bool)(resources.GetObject("wizardDescriptionLabel.Visible")));
            // 
            // label3
            // 
            this.welcomeDetailLabel.AccessibleDescription = resources.GetString("label3.AccessibleDescription");
            this.welcomeDetailLabel.AccessibleName = resources.GetString("label3.AccessibleName");
            this.welcomeDetailLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
            this.welcomeDetailLabel.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
            this.welcomeDetailLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
            this.welcomeDetailLabel.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
            this.welcomeDetailLabel.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
            this.welcomeDetailLabel.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
            this.welcomeDetailLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
            this.welcomeDetailLabel.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
            this.welcomeDetailLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
            this.welcomeDetailLabel.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
            this.welcomeDetailLabel.Name = "label3";
            this.welcomeDetailLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
            this.welcomeDetailLabel.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
            this.welcomeDetailLabel.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
            this.welcomeDetailLabel.Text = resources.GetString("label3.Text");
            this.welcomeDetailLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
            this.welcomeDetailLabel.Visible = ((bool)(resources.GetObject("label3.Visible")));
            // 
            // indexIdPage
            // 
            this.IndexNamePage.AccessibleDescription = resources.GetString("indexIdPage.AccessibleDescription");
            this.IndexNamePage.AccessibleName = resources.GetString("indexIdPage.AccessibleName");
            this.IndexNamePage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("indexIdPage.Anchor")));
            this.IndexNamePage.AutoScroll = ((bool)(resources.GetObject("indexIdPage.AutoScroll")));
            this.IndexNamePage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("indexIdPage.AutoScrollMargin")));
            this.IndexNamePage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("indexIdPage.AutoScrollMinSize")));
            this.IndexNamePage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("indexIdPage.BackgroundImage")));
            this.IndexNamePage.Controls.Add(this.SpecificationOnlyCheckBox);
            this.IndexNamePage.Controls.Add(this.TableSchemaComboBox);
            this.IndexNamePage.Controls.Add(this.tableSchemaLabel);
            this.IndexNamePage.Controls.Add(this.IndexSchemaComboBox);
            this.IndexNamePage.Controls.Add(this.TableNameComboBox);
            this.IndexNamePage.Controls.Add(this.UniqueCheckBox);
            this.IndexNamePage.Controls.Add(this.indexSchemaLabel);
            this.IndexNamePage.Controls.Add(this.indexNameLabel);
            this.IndexNamePage.Controls.Add(this.commentLabel);
            this.IndexNamePage.Controls.Add(this.CommentTextBox);
            this.IndexNamePage.Controls.Add(this.IndexNameTextBox);
            this.IndexNamePage.Controls.Add(this.tableNameLabel);
            this.IndexNamePage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("indexIdPage.Dock")));
            this.IndexNamePage.Enabled = ((bool)(resources.GetObject("indexIdPage.Enabled")));
            this.IndexNamePage.Font = ((System.Drawing.Font)(resources.GetObject("indexIdPage.Font")));
            this.IndexNamePage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("indexIdPage.ImeMode")));
            this.IndexNamePage.Location = ((System.Drawing.Point)(resources.GetObject("indexIdPage.Location")));
            this.IndexNamePage.Name = "indexIdPage";
            this.IndexNamePage.PageCaption = resources.GetString("indexIdPage.PageCaption");
            this.IndexNamePage.PageDescription = resources.GetString("indexIdPage.PageDescription");
            this.IndexNamePage.PageTitleBarText = resources.GetString("indexIdPage.PageTitleBarText");
            this.IndexNamePage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("indexIdPage.RightToLeft")));
            this.IndexNamePage.Size = ((System.Drawing.Size)(resources.GetObject("indexIdPage.Size")));
            this.IndexNamePage.TabIndex = ((int)(resources.GetObject("indexIdPage.TabIndex")));
            this.IndexNamePage.Visible = ((bool)(resources.GetObject("indexIdPage.Visible")));
            this.IndexNamePage.Enter += new System.EventHandler(this.indexNamePage_Enter);
            this.IndexNamePage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.indexNamePage_NextButtonClick);
            // 
            // SpecificationOnlyCheckBox
            // 
            this.SpecificationOnlyCheckBox.AccessibleDescription = resources.GetString("SpecificationOnlyCheckBox.AccessibleDescription");
            this.SpecificationOnlyCheckBox.AccessibleName = resources.GetString("SpecificationOnlyCheckBox.AccessibleName");
            this.SpecificationOnlyCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SpecificationOnlyCheckBox.Anchor")));
            this.SpecificationOnlyCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("SpecificationOnlyCheckBox.Appearance")));
            this.SpecificationOnlyCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SpecificationOnlyCheckBox.BackgroundImage")));
            this.SpecificationOnlyCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SpecificationOnlyCheckBox.CheckAlign")));
            this.SpecificationOnlyCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SpecificationOnlyCheckBox.Dock")));
            this.SpecificationOnlyCheckBox.Enabled = ((bool)(resources.GetObject("SpecificationOnlyCheckBox.Enabled")));
            this.SpecificationOnlyCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("SpecificationOnlyCheckBox.FlatStyle")));
            this.SpecificationOnlyCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("SpecificationOnlyCheckBox.Font")));
            this.SpecificationOnlyCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("SpecificationOnlyCheckBox.Image")));
            this.SpecificationOnlyCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SpecificationOnlyCheckBox.ImageAlign")));
            this.SpecificationOnlyCheckBox.ImageIndex = ((int)(resources.GetObject("SpecificationOnlyCheckBox.ImageIndex")));
            this.SpecificationOnlyCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SpecificationOnlyCheckBox.ImeMode")));
            this.SpecificationOnlyCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("SpecificationOnlyCheckBox.Location")));
            this.SpecificationOnlyCheckBox.Name = "SpecificationOnlyCheckBox";
            this.SpecificationOnlyCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SpecificationOnlyCheckBox.RightToLeft")));
            this.SpecificationOnlyCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("SpecificationOnlyCheckBox.Size")));
            this.SpecificationOnlyCheckBox.TabIndex = ((int)(resources.GetObject("SpecificationOnlyCheckBox.TabIndex")));
            this.SpecificationOnlyCheckBox.Text = resources.GetString("SpecificationOnlyCheckBox.Text");
            this.SpecificationOnlyCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SpecificationOnlyCheckBox.TextAlign")));
            this.SpecificationOnlyCheckBox.Visible = ((bool)(resources.GetObject("SpecificationOnlyCheckBox.Visible")));
            // 
            // TableSchemaComboBox
            // 
            this.TableSchemaComboBox.AccessibleDescription = resources.GetString("TableSchemaComboBox.AccessibleDescription");
            this.TableSchemaComboBox.AccessibleName = resources.GetString("TableSchemaComboBox.AccessibleName");
            this.TableSchemaComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("TableSchemaComboBox.Anchor")));
            this.TableSchemaComboBox.AutoScroll = ((bool)(resources.GetObject("TableSchemaComboBox.AutoScroll")));
            this.TableSchemaComboBox.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("TableSchemaComboBox.AutoScrollMargin")));
            this.TableSchemaComboBox.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("TableSchemaComboBox.AutoScrollMinSize")));
            this.TableSchemaComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TableSchemaComboBox.BackgroundImage")));
            this.TableSchemaComboBox.CurrentConnXML = null;
            this.TableSchemaComboBox.DB2SchemaName = "";
            this.TableSchemaComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("TableSchemaComboBox.Dock")));
            this.TableSchemaComboBox.Enabled = ((bool)(resources.GetObject("TableSchemaComboBox.Enabled")));
            this.TableSchemaComboBox.Font = ((System.Drawing.Font)(resources.GetObject("TableSchemaComboBox.Font")));
            this.TableSchemaComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("TableSchemaComboBox.ImeMode")));
            this.TableSchemaComboBox.Location = ((System.Drawing.Point)(resources.GetObject("TableSchemaComboBox.Location")));
            this.TableSchemaComboBox.Name = "TableSchemaComboBox";
            this.TableSchemaComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("TableSchemaComboBox.RightToLeft")));
            this.TableSchemaComboBox.Size = ((System.Drawing.Size)(resources.GetObject("TableSchemaComboBox.Size")));
            this.TableSchemaComboBox.TabIndex = ((int)(resources.GetObject("TableSchemaComboBox.TabIndex")));
            this.TableSchemaComboBox.Visible = ((bool)(resources.GetObject("TableSchemaComboBox.Visible")));
            this.TableSchemaComboBox.OnDB2SchemaChanged += new IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox.DB2SchemaChangedDelegate(this.tableSchema_Changed);
            this.TableSchemaComboBox.OnDB2SchemaBoxLostFocus += new IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox.DB2SchemaChangedDelegate(this.tableSchema_LostFocus);
            // 
            // tableSchemaLabel
            // 
            this.tableSchemaLabel.AccessibleDescription = resources.GetString("tableSchemaLabel.AccessibleDescription");
            this.tableSchemaLabel.AccessibleName = resources.GetString("tableSchemaLabel.AccessibleName");
            this.tableSchemaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tableSchemaLabel.Anchor")));
            this.tableSchemaLabel.AutoSize = ((bool)(resources.GetObject("tableSchemaLabel.AutoSize")));
            this.tableSchemaLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tableSchemaLabel.Dock")));
            this.tableSchemaLabel.Enabled = ((bool)(resources.GetObject("tableSchemaLabel.Enabled")));
            this.tableSchemaLabel.Font = ((System.Drawing.Font)(resources.GetObject("tableSchemaLabel.Font")));
            this.tableSchemaLabel.Image = ((System.Drawing.Image)(resources.GetObject("tableSchemaLabel.Image")));
            this.tableSchemaLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tableSchemaLabel.ImageAlign")));
            this.tableSchemaLabel.ImageIndex = ((int)(resources.GetObject("tableSchemaLabel.ImageIndex")));
            this.tableSchemaLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tableSchemaLabel.ImeMode")));
            this.tableSchemaLabel.Location = ((System.Drawing.Point)(resources.GetObject("tableSchemaLabel.Location")));
            this.tableSchemaLabel.Name = "tableSchemaLabel";
            this.tableSchemaLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tableSchemaLabel.RightToLeft")));
            this.tableSchemaLabel.Size = ((System.Drawing.Size)(resources.GetObject("tableSchemaLabel.Size")));
            this.tableSchemaLabel.TabIndex = ((int)(resources.GetObject("tableSchemaLabel.TabIndex")));
            this.tableSchemaLabel.Text = resources.GetString("tableSchemaLabel.Text");
            this.tableSchemaLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tableSchemaLabel.TextAlign")));
            this.tableSchemaLabel.Visible = ((bool)(resources.GetObject("tableSchemaLabel.Visible")));
            // 
            // indexSchemaComboBox
            // 
            this.IndexSchemaComboBox.AccessibleDescription = resources.GetString("indexSchemaComboBox.AccessibleDescription");
            this.IndexSchemaComboBox.AccessibleName = resources.GetString("indexSchemaComboBox.AccessibleName");
            this.IndexSchemaComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("indexSchemaComboBox.Anchor")));
            this.IndexSchemaComboBox.AutoScroll = ((bool)(resources.GetObject("indexSchemaComboBox.AutoScroll")));
            this.IndexSchemaComboBox.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("indexSchemaComboBox.AutoScrollMargin")));
            this.IndexSchemaComboBox.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("indexSchemaComboBox.AutoScrollMinSize")));
            this.IndexSchemaComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("indexSchemaComboBox.BackgroundImage")));
            this.IndexSchemaComboBox.CurrentConnXML = null;
            this.IndexSchemaComboBox.DB2SchemaName = "";
            this.IndexSchemaComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("indexSchemaComboBox.Dock")));
            this.IndexSchemaComboBox.Enabled = ((bool)(resources.GetObject("indexSchemaComboBox.Enabled")));
            this.IndexSchemaComboBox.Font = ((System.Drawing.Font)(resources.GetObject("indexSchemaComboBox.Font")));
            this.IndexSchemaComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("indexSchemaComboBox.ImeMode")));
            this.IndexSchemaComboBox.Location = ((System.Drawing.Point)(resources.GetObject("indexSchemaComboBox.Location")));
            this.IndexSchemaComboBox.Name = "indexSchemaComboBox";
            this.IndexSchemaComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("indexSchemaComboBox.RightToLeft")));
            this.IndexSchemaComboBox.Size = ((System.Drawing.Size)(resources.GetObject("indexSchemaComboBox.Size")));
            this.IndexSchemaComboBox.TabIndex = ((int)(resources.GetObject("indexSchemaComboBox.TabIndex")));
            this.IndexSchemaComboBox.Visible = ((bool)(resources.GetObject("indexSchemaComboBox.Visible")));
            this.IndexSchemaComboBox.OnDB2SchemaChanged += new IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox.DB2SchemaChangedDelegate(this.indexSchema_Changed);
            // 
            // tableNameComboBox
            // 
            this.TableNameComboBox.AccessibleDescription = resources.GetString("tableNameComboBox.AccessibleDescription");
            this.TableNameComboBox.AccessibleName = resources.GetString("tableNameComboBox.AccessibleName");
            this.TableNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tableNameComboBox.Anchor")));
            this.TableNameComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tableNameComboBox.BackgroundImage")));
            this.TableNameComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tableNameComboBox.Dock")));
            this.TableNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TableNameComboBox.Enabled = ((bool)(resources.GetObject("tableNameComboBox.Enabled")));
            this.TableNameComboBox.Font = ((System.Drawing.Font)(resources.GetObject("tableNameComboBox.Font")));
            this.TableNameComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tableNameComboBox.ImeMode")));
            this.TableNameComboBox.IntegralHeight = ((bool)(resources.GetObject("tableNameComboBox.IntegralHeight")));
            this.TableNameComboBox.ItemHeight = ((int)(resources.GetObject("tableNameComboBox.ItemHeight")));
            this.TableNameComboBox.Location = ((System.Drawing.Point)(resources.GetObject("tableNameComboBox.Location")));
            this.TableNameComboBox.MaxDropDownItems = ((int)(resources.GetObject("tableNameComboBox.MaxDropDownItems")));
            this.TableNameComboBox.MaxLength = ((int)(resources.GetObject("tableNameComboBox.MaxLength")));
            this.TableNameComboBox.Name = "tableNameComboBox";
            this.TableNameComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tableNameComboBox.RightToLeft")));
            this.TableNameComboBox.Size = ((System.Drawing.Size)(resources.GetObject("tableNameComboBox.Size")));
            this.TableNameComboBox.TabIndex = ((int)(resources.GetObject("tableNameComboBox.TabIndex")));
            this.TableNameComboBox.Text = resources.GetString("tableNameComboBox.Text");
            this.TableNameComboBox.Visible = ((bool)(resources.GetObject("tableNameComboBox.Visible")));
            this.TableNameComboBox.TextChanged += new System.EventHandler(this.tableName_TextChanged);
            this.TableNameComboBox.SelectedIndexChanged += new System.EventHandler(this.tableName_SelectedIndexChanged);
            // 
            // uniqueCheckBox
            // 
            this.UniqueCheckBox.AccessibleDescription = resources.GetString("uniqueCheckBox.AccessibleDescription");
            this.UniqueCheckBox.AccessibleName = resources.GetString("uniqueCheckBox.AccessibleName");
            this.UniqueCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uniqueCheckBox.Anchor")));
            this.UniqueCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("uniqueCheckBox.Appearance")));
            this.UniqueCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uniqueCheckBox.BackgroundImage")));
            this.UniqueCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uniqueCheckBox.CheckAlign")));
            this.UniqueCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uniqueCheckBox.Dock")));
            this.UniqueCheckBox.Enabled = ((bool)(resources.GetObject("uniqueCheckBox.Enabled")));
            this.UniqueCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("uniqueCheckBox.FlatStyle")));
            this.UniqueCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("uniqueCheckBox.Font")));
            this.UniqueCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("uniqueCheckBox.Image")));
            this.UniqueCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uniqueCheckBox.ImageAlign")));
            this.UniqueCheckBox.ImageIndex = ((int)(resources.GetObject("uniqueCheckBox.ImageIndex")));
            this.UniqueCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uniqueCheckBox.ImeMode")));
            this.UniqueCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("uniqueCheckBox.Location")));
            this.UniqueCheckBox.Name = "uniqueCheckBox";
            this.UniqueCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uniqueCheckBox.RightToLeft")));
            this.UniqueCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("uniqueCheckBox.Size")));
            this.UniqueCheckBox.TabIndex = ((int)(resources.GetObject("uniqueCheckBox.TabIndex")));
            this.UniqueCheckBox.Text = resources.GetString("uniqueCheckBox.Text");
            this.UniqueCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uniqueCheckBox.TextAlign")));
            this.UniqueCheckBox.Visible = ((bool)(resources.GetObject("uniqueCheckBox.Visible")));
            // 
            // indexSchemaLabel
            // 
            this.indexSchemaLabel.AccessibleDescription = resources.GetString("indexSchemaLabel.AccessibleDescription");
            this.indexSchemaLabel.AccessibleName = resources.GetString("indexSchemaLabel.AccessibleName");
            this.indexSchemaLabel.AllowDrop = true;
            this.indexSchemaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("indexSchemaLabel.Anchor")));
            this.indexSchemaLabel.AutoSize = ((bool)(resources.GetObject("indexSchemaLabel.AutoSize")));
            this.indexSchemaLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("indexSchemaLabel.Dock")));
            this.indexSchemaLabel.Enabled = ((bool)(resources.GetObject("indexSchemaLabel.Enabled")));
            this.indexSchemaLabel.Font = ((System.Drawing.Font)(resources.GetObject("indexSchemaLabel.Font")));
            this.indexSchemaLabel.Image = ((System.Drawing.Image)(resources.GetObject("indexSchemaLabel.Image")));
            this.indexSchemaLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("indexSchemaLabel.ImageAlign")));
            this.indexSchemaLabel.ImageIndex = ((int)(resources.GetObject("indexSchemaLabel.ImageIndex")));
            this.indexSchemaLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("indexSchemaLabel.ImeMode")));
            this.indexSchemaLabel.Location = ((System.Drawing.Point)(resources.GetObject("indexSchemaLabel.Location")));
            this.indexSchemaLabel.Name = "indexSchemaLabel";
            this.indexSchemaLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("indexSchemaLabel.RightToLeft")));
            this.indexSchemaLabel.Size = ((System.Drawing.Size)(resources.GetObject("indexSchemaLabel.Size")));
            this.indexSchemaLabel.TabIndex = ((int)(resources.GetObject("indexSchemaLabel.TabIndex")));
            this.indexSchemaLabel.Text = resources.GetString("indexSchemaLabel.Text");
            this.indexSchemaLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("indexSchemaLabel.TextAlign")));
            this.indexSchemaLabel.Visible = ((bool)(resources.GetObject("indexSchemaLabel.Visible")));
            // 
            // indexNameLabel
            // 
            this.indexNameLabel.AccessibleDescription = resources.GetString("indexNameLabel.AccessibleDescription");
            this.indexNameLabel.AccessibleName = resources.GetString("indexNameLabel.AccessibleName");
            this.indexNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("indexNameLabel.Anchor")));
            this.indexNameLabel.AutoSize = ((bool)(resources.GetObject("indexNameLabel.AutoSize")));
            this.indexNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("indexNameLabel.Dock")));
            this.indexNameLabel.Enabled = ((bool)(resources.GetObject("indexNameLabel.Enabled")));
            this.indexNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("indexNameLabel.Font")));
            this.indexNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("indexNameLabel.Image")));
            this.indexNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("indexNameLabel.ImageAlign")));
            this.indexNameLabel.ImageIndex = ((int)(resources.GetObject("indexNameLabel.ImageIndex")));
            this.indexNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("indexNameLabel.ImeMode")));
            this.indexNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("indexNameLabel.Location")));
            this.indexNameLabel.Name = "indexNameLabel";
            this.indexNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("indexNameLabel.RightToLeft")));
            this.indexNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("indexNameLabel.Size")));
            this.indexNameLabel.TabIndex = ((int)(resources.GetObject("indexNameLabel.TabIndex")));
            this.indexNameLabel.Text = resources.GetString("indexNameLabel.Text");
            this.indexNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("indexNameLabel.TextAlign")));
            this.indexNameLabel.Visible = ((bool)(resources.GetObject("indexNameLabel.Visible")));
            // 
            // commentLabel
            // 
            this.commentLabel.AccessibleDescription = resources.GetString("commentLabel.AccessibleDescription");
            this.commentLabel.AccessibleName = resources.GetString("commentLabel.AccessibleName");
            this.commentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("commentLabel.Anchor")));
            this.commentLabel.AutoSize = ((bool)(resources.GetObject("commentLabel.AutoSize")));
            this.commentLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("commentLabel.Dock")));
            this.commentLabel.Enabled = ((bool)(resources.GetObject("commentLabel.Enabled")));
            this.commentLabel.Font = ((System.Drawing.Font)(resources.GetObject("commentLabel.Font")));
            this.commentLabel.Image = ((System.Drawing.Image)(resources.GetObject("commentLabel.Image")));
            this.commentLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("commentLabel.ImageAlign")));
            this.commentLabel.ImageIndex = ((int)(resources.GetObject("commentLabel.ImageIndex")));
            this.commentLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("commentLabel.ImeMode")));
            this.commentLabel.Location = ((System.Drawing.Point)(resources.GetObject("commentLabel.Location")));
            this.commentLabel.Name = "commentLabel";
            this.commentLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("commentLabel.RightToLeft")));
            this.commentLabel.Size = ((System.Drawing.Size)(resources.GetObject("commentLabel.Size")));
            this.commentLabel.TabIndex = ((int)(resources.GetObject("commentLabel.TabIndex")));
            this.commentLabel.Text = resources.GetString("commentLabel.Text");
            this.commentLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("commentLabel.TextAlign")));
            this.commentLabel.Visible = ((bool)(resources.GetObject("commentLabel.Visible")));
            // 
            // commentTextBox
            // 
            this.CommentTextBox.AccessibleDescription = resources.GetString("commentTextBox.AccessibleDescription");
            this.CommentTextBox.AccessibleName = resources.GetString("commentTextBox.AccessibleName");
            this.CommentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("commentTextBox.Anchor")));
            this.CommentTextBox.AutoSize = ((bool)(resources.GetObject("commentTextBox.AutoSize")));
            this.CommentTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("commentTextBox.BackgroundImage")));
            this.CommentTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("commentTextBox.Dock")));
            this.CommentTextBox.Enabled = ((bool)(resources.GetObject("commentTextBox.Enabled")));
            this.CommentTextBox.Font = ((System.Drawing.Font)(resources.GetObject("commentTextBox.Font")));
            this.CommentTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("commentTextBox.ImeMode")));
            this.CommentTextBox.Location = ((System.Drawing.Point)(resources.GetObject("commentTextBox.Location")));
            this.CommentTextBox.MaxLength = ((int)(resources.GetObject("commentTextBox.MaxLength")));
            this.CommentTextBox.Multiline = ((bool)(resources.GetObject("commentTextBox.Multiline")));
            this.CommentTextBox.Name = "commentTextBox";
            this.CommentTextBox.PasswordChar = ((char)(resources.GetObject("commentTextBox.PasswordChar")));
            this.CommentTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("commentTextBox.RightToLeft")));
            this.CommentTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("commentTextBox.ScrollBars")));
            this.CommentTextBox.Size = ((System.Drawing.Size)(resources.GetObject("commentTextBox.Size")));
            this.CommentTextBox.TabIndex = ((int)(resources.GetObject("commentTextBox.TabIndex")));
            this.CommentTextBox.Text = resources.GetString("commentTextBox.Text");
            this.CommentTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("commentTextBox.TextAlign")));
            this.CommentTextBox.Visible = ((bool)(resources.GetObject("commentTextBox.Visible")));
            this.CommentTextBox.WordWrap = ((bool)(resources.GetObject("commentTextBox.WordWrap")));
            // 
            // indexNameTextBox
            // 
            this.IndexNameTextBox.AccessibleDescription = resources.GetString("indexNameTextBox.AccessibleDescription");
            this.IndexNameTextBox.AccessibleName = resources.GetString("indexNameTextBox.AccessibleName");
            this.IndexNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("indexNameTextBox.Anchor")));
            this.IndexNameTextBox.AutoSize = ((bool)(resources.GetObject("indexNameTextBox.AutoSize")));
            this.IndexNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("indexNameTextBox.BackgroundImage")));
            this.IndexNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("indexNameTextBox.Dock")));
            this.IndexNameTextBox.Enabled = ((bool)(resources.GetObject("indexNameTextBox.Enabled")));
            this.IndexNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("indexNameTextBox.Font")));
            this.IndexNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("indexNameTextBox.ImeMode")));
            this.IndexNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("indexNameTextBox.Location")));
            this.IndexNameTextBox.MaxLength = ((int)(resources.GetObject("indexNameTextBox.MaxLength")));
            this.IndexNameTextBox.Multiline = ((bool)(resources.GetObject("indexNameTextBox.Multiline")));
            this.IndexNameTextBox.Name = "indexNameTextBox";
            this.IndexNameTextBox.PasswordChar = ((char)(resources.GetObject("indexNameTextBox.PasswordChar")));
            this.IndexNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("indexNameTextBox.RightToLeft")));
            this.IndexNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("indexNameTextBox.ScrollBars")));
            this.IndexNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("indexNameTextBox.Size")));
            this.IndexNameTextBox.TabIndex = ((int)(resources.GetObject("indexNameTextBox.TabIndex")));
            this.IndexNameTextBox.Text = resources.GetString("indexNameTextBox.Text");
            this.IndexNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("indexNameTextBox.TextAlign")));
            this.IndexNameTextBox.Visible = ((bool)(resources.GetObject("indexNameTextBox.Visible")));
            this.IndexNameTextBox.WordWrap = ((bool)(resources.GetObject("indexNameTextBox.WordWrap")));
            // 
            // tableNameLabel
            // 
            this.tableNameLabel.AccessibleDescription = resources.GetString("tableNameLabel.AccessibleDescription");
            this.tableNameLabel.AccessibleName = resources.GetString("tableNameLabel.AccessibleName");
            this.tableNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tableNameLabel.Anchor")));
            this.tableNameLabel.AutoSize = ((bool)(resources.GetObject("tableNameLabel.AutoSize")));
            this.tableNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tableNameLabel.Dock")));
            this.tableNameLabel.Enabled = ((bool)(resources.GetObject("tableNameLabel.Enabled")));
            this.tableNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("tableNameLabel.Font")));
            this.tableNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("tableNameLabel.Image")));
            this.tableNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tableNameLabel.ImageAlign")));
            this.tableNameLabel.ImageIndex = ((int)(resources.GetObject("tableNameLabel.ImageIndex")));
            this.tableNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tableNameLabel.ImeMode")));
            this.tableNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("tableNameLabel.Location")));
            this.tableNameLabel.Name = "tableNameLabel";
            this.tableNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tableNameLabel.RightToLeft")));
            this.tableNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("tableNameLabel.Size")));
            this.tableNameLabel.TabIndex = ((int)(resources.GetObject("tableNameLabel.TabIndex")));
            this.tableNameLabel.Text = resources.GetString("tableNameLabel.Text");
            this.tableNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tableNameLabel.TextAlign")));
            this.tableNameLabel.Visible = ((bool)(resources.GetObject("tableNameLabel.Visible")));
            // 
            // indexKeyColumnspage
            // 
            this.keyColumnsPage.AccessibleDescription = resources.GetString("indexKeyColumnspage.AccessibleDescription");
            this.keyColumnsPage.AccessibleName = resources.GetString("indexKeyColumnspage.AccessibleName");
            this.keyColumnsPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("indexKeyColumnspage.Anchor")));
            this.keyColumnsPage.AutoScroll = ((bool)(resources.GetObject("indexKeyColumnspage.AutoScroll")));
            this.keyColumnsPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("indexKeyColumnspage.AutoScrollMargin")));
            this.keyColumnsPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("indexKeyColumnspage.AutoScrollMinSize")));
            this.keyColumnsPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("indexKeyColumnspage.BackgroundImage")));
            this.keyColumnsPage.Controls.Add(this.availableColumnsListView);
            this.keyColumnsPage.Controls.Add(this.KeysListWidget);
            this.keyColumnsPage.Controls.Add(this.availableColumnsLabel);
            this.keyColumnsPage.Controls.Add(this.selectedColumnsLabel);
            this.keyColumnsPage.Controls.Add(this.moveLeftButton);
            this.keyColumnsPage.Controls.Add(this.moveRightButton);
            this.keyColumnsPage.Controls.Add(this.moveDownButton);
            this.keyColumnsPage.Controls.Add(this.moveUpButton);
            this.keyColumnsPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("indexKeyColumnspage.Dock")));
            this.keyColumnsPage.Enabled = ((bool)(resources.GetObject("indexKeyColumnspage.Enabled")));
            this.keyColumnsPage.Font = ((System.Drawing.Font)(resources.GetObject("indexKeyColumnspage.Font")));
            this.keyColumnsPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("indexKeyColumnspage.ImeMode")));
            this.keyColumnsPage.Location = ((System.Drawing.Point)(resources.GetObject("indexKeyColumnspage.Location")));
            this.keyColumnsPage.Name = "indexKeyColumnspage";
            this.keyColumnsPage.PageCaption = resources.GetString("indexKeyColumnspage.PageCaption");
            this.keyColumnsPage.PageDescription = resources.GetString("indexKeyColumnspage.PageDescription");
            this.keyColumnsPage.PageTitleBarText = resources.GetString("indexKeyColumnspage.PageTitleBarText");
            this.keyColumnsPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("indexKeyColumnspage.RightToLeft")));
            this.keyColumnsPage.Size = ((System.Drawing.Size)(resources.GetObject("indexKeyColumnspage.Size")));
            this.keyColumnsPage.TabIndex = ((int)(resources.GetObject("indexKeyColumnspage.TabIndex")));
            this.keyColumnsPage.Visible = ((bool)(resources.GetObject("indexKeyColumnspage.Visible")));
            this.keyColumnsPage.Enter += new System.EventHandler(this.keyColumnsPage_Enter);
            this.keyColumnsPage.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.keyColumnsPage_BackButtonClick);
            this.keyColumnsPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.keyColumnsPage_NextButtonClick);
            // 
            // availListViewColumns
            // 
            this.availableColumnsListView.AccessibleDescription = resources.GetString("availListViewColumns.AccessibleDescription");
            this.availableColumnsListView.AccessibleName = resources.GetString("availListViewColumns.AccessibleName");
            this.availableColumnsListView.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("availListViewColumns.Alignment")));
            this.availableColumnsListView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("availListViewColumns.Anchor")));
            this.availableColumnsListView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("availListViewColumns.BackgroundImage")));
            this.availableColumnsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnNameHeader,
            this.columnTypeHeader});
            this.availableColumnsListView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("availListViewColumns.Dock")));
            this.availableColumnsListView.Enabled = ((bool)(resources.GetObject("availListViewColumns.Enabled")));
            this.availableColumnsListView.Font = ((System.Drawing.Font)(resources.GetObject("availListViewColumns.Font")));
            this.availableColumnsListView.FullRowSelect = true;
            this.availableColumnsListView.GridLines = true;
            this.availableColumnsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.availableColumnsListView.HideSelection = false;
            this.availableColumnsListView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("availListViewColumns.ImeMode")));
            this.availableColumnsListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("availListViewColumns.Items"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("availListViewColumns.Items1")))});
            this.availableColumnsListView.LabelWrap = ((bool)(resources.GetObject("availListViewColumns.LabelWrap")));
            this.availableColumnsListView.Location = ((System.Drawing.Point)(resources.GetObject("availListViewColumns.Location")));
            this.availableColumnsListView.Name = "availListViewColumns";
            this.availableColumnsListView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("availListViewColumns.RightToLeft")));
            this.availableColumnsListView.Size = ((System.Drawing.Size)(resources.GetObject("availListViewColumns.Size")));
            this.availableColumnsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.availableColumnsListView.TabIndex = ((int)(resources.GetObject("availListViewColumns.TabIndex")));
            this.availableColumnsListView.Text = resources.GetString("availListViewColumns.Text");
            this.availableColumnsListView.View = System.Windows.Forms.View.Details;
            this.availableColumnsListView.Visible = ((bool)(resources.GetObject("availListViewColumns.Visible")));
            // 
            // AvailColHeader1
            // 
            this.columnNameHeader.Text = resources.GetString("AvailColHeader1.Text");
            this.columnNameHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("AvailColHeader1.TextAlign")));
            this.columnNameHeader.Width = ((int)(resources.GetObject("AvailColHeader1.Width")));
            // 
            // AvailColHeader2
            // 
            this.columnTypeHeader.Text = resources.GetString("AvailColHeader2.Text");
            this.columnTypeHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("AvailColHeader2.TextAlign")));
            this.columnTypeHeader.Width = ((int)(resources.GetObject("AvailColHeader2.Width")));
            // 
            // KeysListWidget
            // 
            this.KeysListWidget.AccessibleDescription = resources.GetString("KeysListWidget.AccessibleDescription");
            this.KeysListWidget.AccessibleName = resources.GetString("KeysListWidget.AccessibleName");
            this.KeysListWidget.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("KeysListWidget.Anchor")));
            this.KeysListWidget.AutoScroll = ((bool)(resources.GetObject("KeysListWidget.AutoScroll")));
            this.KeysListWidget.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("KeysListWidget.AutoScrollMargin")));
            this.KeysListWidget.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("KeysListWidget.AutoScrollMinSize")));
            this.KeysListWidget.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("KeysListWidget.BackgroundImage")));
            this.KeysListWidget.ComboBoxColumnHeaderLabel = null;
            this.KeysListWidget.ComboBoxEntries = null;
            this.KeysListWidget.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("KeysListWidget.Dock")));
            this.KeysListWidget.Enabled = ((bool)(resources.GetObject("KeysListWidget.Enabled")));
            this.KeysListWidget.Font = ((System.Drawing.Font)(resources.GetObject("KeysListWidget.Font")));
            this.KeysListWidget.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("KeysListWidget.ImeMode")));
            this.KeysListWidget.Location = ((System.Drawing.Point)(resources.GetObject("KeysListWidget.Location")));
            this.KeysListWidget.Name = "KeysListWidget";
            this.KeysListWidget.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("KeysListWidget.RightToLeft")));
            this.KeysListWidget.Size = ((System.Drawing.Size)(resources.GetObject("KeysListWidget.Size")));
            this.KeysListWidget.TabIndex = ((int)(resources.GetObject("KeysListWidget.TabIndex")));
            this.KeysListWidget.TextFieldColumnHeaderLabel = null;
            this.KeysListWidget.Visible = ((bool)(resources.GetObject("KeysListWidget.Visible")));
            // 
            // availableColumnsLabel
            // 
            this.availableColumnsLabel.AccessibleDescription = resources.GetString("availableColumnsLabel.AccessibleDescription");
            this.availableColumnsLabel.AccessibleName = resources.GetString("availableColumnsLabel.AccessibleName");
            this.availableColumnsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("availableColumnsLabel.Anchor")));
            this.availableColumnsLabel.AutoSize = ((bool)(resources.GetObject("availableColumnsLabel.AutoSize")));
            this.availableColumnsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("availableColumnsLabel.Dock")));
            this.availableColumnsLabel.Enabled = ((bool)(resources.GetObject("availableColumnsLabel.Enabled")));
            this.availableColumnsLabel.Font = ((System.Drawing.Font)(resources.GetObject("availableColumnsLabel.Font")));
            this.availableColumnsLabel.Image = ((System.Drawing.Image)(resources.GetObject("availableColumnsLabel.Image")));
            this.availableColumnsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("availableColumnsLabel.ImageAlign")));
            this.availableColumnsLabel.ImageIndex = ((int)(resources.GetObject("availableColumnsLabel.ImageIndex")));
            this.availableColumnsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("availableColumnsLabel.ImeMode")));
            this.availableColumnsLabel.Location = ((System.Drawing.Point)(resources.GetObject("availableColumnsLabel.Location")));
            this.availableColumnsLabel.Name = "availableColumnsLabel";
            this.availableColumnsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("availableColumnsLabel.RightToLeft")));
            this.availableColumnsLabel.Size = ((System.Drawing.Size)(resources.GetObject("availableColumnsLabel.Size")));
            this.availableColumnsLabel.TabIndex = ((int)(resources.GetObject("availableColumnsLabel.TabIndex")));
            this.availableColumnsLabel.Text = resources.GetString("availableColumnsLabel.Text");
            this.availableColumnsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("availableColumnsLabel.TextAlign")));
            this.availableColumnsLabel.Visible = ((bool)(resources.GetObject("availableColumnsLabel.Visible")));
            // 
            // selectedColumnsLabel
            // 
            this.selectedColumnsLabel.AccessibleDescription = resources.GetString("selectedColumnsLabel.AccessibleDescription");
            this.selectedColumnsLabel.AccessibleName = resources.GetString("selectedColumnsLabel.AccessibleName");
            this.selectedColumnsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("selectedColumnsLabel.Anchor")));
            this.selectedColumnsLabel.AutoSize = ((bool)(resources.GetObject("selectedColumnsLabel.AutoSize")));
            this.selectedColumnsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("selectedColumnsLabel.Dock")));
            this.selectedColumnsLabel.Enabled = ((bool)(resources.GetObject("selectedColumnsLabel.Enabled")));
            this.selectedColumnsLabel.Font = ((System.Drawing.Font)(resources.GetObject("selectedColumnsLabel.Font")));
            this.selectedColumnsLabel.Image = ((System.Drawing.Image)(resources.GetObject("selectedColumnsLabel.Image")));
            this.selectedColumnsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("selectedColumnsLabel.ImageAlign")));
            this.selectedColumnsLabel.ImageIndex = ((int)(resources.GetObject("selectedColumnsLabel.ImageIndex")));
            this.selectedColumnsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("selectedColumnsLabel.ImeMode")));
            this.selectedColumnsLabel.Location = ((System.Drawing.Point)(resources.GetObject("selectedColumnsLabel.Location")));
            this.selectedColumnsLabel.Name = "selectedColumnsLabel";
            this.selectedColumnsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("selectedColumnsLabel.RightToLeft")));
            this.selectedColumnsLabel.Size = ((System.Drawing.Size)(resources.GetObject("selectedColumnsLabel.Size")));
            this.selectedColumnsLabel.TabIndex = ((int)(resources.GetObject("selectedColumnsLabel.TabIndex")));
            this.selectedColumnsLabel.Text = resources.GetString("selectedColumnsLabel.Text");
            this.selectedColumnsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("selectedColumnsLabel.TextAlign")));
            this.selectedColumnsLabel.Visible = ((bool)(resources.GetObject("selectedColumnsLabel.Visible")));
            // 
            // moveLeftButton
            // 
            this.moveLeftButton.AccessibleDescription = resources.GetString("moveLeftButton.AccessibleDescription");
            this.moveLeftButton.AccessibleName = resources.GetString("moveLeftButton.AccessibleName");
            this.moveLeftButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("moveLeftButton.Anchor")));
            this.moveLeftButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("moveLeftButton.BackgroundImage")));
            this.moveLeftButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("moveLeftButton.Dock")));
            this.moveLeftButton.Enabled = ((bool)(resources.GetObject("moveLeftButton.Enabled")));
            this.moveLeftButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("moveLeftButton.FlatStyle")));
            this.moveLeftButton.Font = ((System.Drawing.Font)(resources.GetObject("moveLeftButton.Font")));
            this.moveLeftButton.Image = ((System.Drawing.Image)(resources.GetObject("moveLeftButton.Image")));
            this.moveLeftButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("moveLeftButton.ImageAlign")));
            this.moveLeftButton.ImageIndex = ((int)(resources.GetObject("moveLeftButton.ImageIndex")));
            this.moveLeftButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("moveLeftButton.ImeMode")));
            this.moveLeftButton.Location = ((System.Drawing.Point)(resources.GetObject("moveLeftButton.Location")));
            this.moveLeftButton.Name = "moveLeftButton";
            this.moveLeftButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("moveLeftButton.RightToLeft")));
            this.moveLeftButton.Size = ((System.Drawing.Size)(resources.GetObject("moveLeftButton.Size")));
            this.moveLeftButton.TabIndex = ((int)(resources.GetObject("moveLeftButton.TabIndex")));
            this.moveLeftButton.Text = resources.GetString("moveLeftButton.Text");
            this.moveLeftButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("moveLeftButton.TextAlign")));
            this.moveLeftButton.Visible = ((bool)(resources.GetObject("moveLeftButton.Visible")));
            this.moveLeftButton.Click += new System.EventHandler(this.moveLeftButton_Click);
            // 
            // moverRightButton
            // 
            this.moveRightButton.AccessibleDescription = resources.GetString("moverRightButton.AccessibleDescription");
            this.moveRightButton.AccessibleName = resources.GetString("moverRightButton.AccessibleName");
            this.moveRightButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("moverRightButton.Anchor")));
            this.moveRightButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("moverRightButton.BackgroundImage")));
            this.moveRightButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("moverRightButton.Dock")));
            this.moveRightButton.Enabled = ((bool)(resources.GetObject("moverRightButton.Enabled")));
            this.moveRightButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("moverRightButton.FlatStyle")));
            this.moveRightButton.Font = ((System.Drawing.Font)(resources.GetObject("moverRightButton.Font")));
            this.moveRightButton.Image = ((System.Drawing.Image)(resources.GetObject("moverRightButton.Image")));
            this.moveRightButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("moverRightButton.ImageAlign")));
            this.moveRightButton.ImageIndex = ((int)(resources.GetObject("moverRightButton.ImageIndex")));
            this.moveRightButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("moverRightButton.ImeMode")));
            this.moveRightButton.Location = ((System.Drawing.Point)(resources.GetObject("moverRightButton.Location")));
            this.moveRightButton.Name = "moverRightButton";
            this.moveRightButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("moverRightButton.RightToLeft")));
            this.moveRightButton.Size = ((System.Drawing.Size)(resources.GetObject("moverRightButton.Size")));
            this.moveRightButton.TabIndex = ((int)(resources.GetObject("moverRightButton.TabIndex")));
            this.moveRightButton.Text = resources.GetString("moverRightButton.Text");
            this.moveRightButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("moverRightButton.TextAlign")));
            this.moveRightButton.Visible = ((bool)(resources.GetObject("moverRightButton.Visible")));
            this.moveRightButton.Click += new System.EventHandler(this.moveRightButton_Click);
            // 
            // moveDownButton1
            // 
            this.moveDownButton.AccessibleDescription = resources.GetString("moveDownButton1.AccessibleDescription");
            this.moveDownButton.AccessibleName = resources.GetString("moveDownButton1.AccessibleName");
            this.moveDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("moveDownButton1.Anchor")));
            this.moveDownButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("moveDownButton1.BackgroundImage")));
            this.moveDownButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("moveDownButton1.Dock")));
            this.moveDownButton.Enabled = ((bool)(resources.GetObject("moveDownButton1.Enabled")));
            this.moveDownButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("moveDownButton1.FlatStyle")));
            this.moveDownButton.Font = ((System.Drawing.Font)(resources.GetObject("moveDownButton1.Font")));
            this.moveDownButton.Image = ((System.Drawing.Image)(resources.GetObject("moveDownButton1.Image")));
            this.moveDownButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("moveDownButton1.ImageAlign")));
            this.moveDownButton.ImageIndex = ((int)(resources.GetObject("moveDownButton1.ImageIndex")));
            this.moveDownButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("moveDownButton1.ImeMode")));
            this.moveDownButton.Location = ((System.Drawing.Point)(resources.GetObject("moveDownButton1.Location")));
            this.moveDownButton.Name = "moveDownButton1";
            this.moveDownButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("moveDownButton1.RightToLeft")));
            this.moveDownButton.Size = ((System.Drawing.Size)(resources.GetObject("moveDownButton1.Size")));
            this.moveDownButton.TabIndex = ((int)(resources.GetObject("moveDownButton1.TabIndex")));
            this.moveDownButton.Text = resources.GetString("moveDownButton1.Text");
            this.moveDownButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("moveDownButton1.TextAlign")));
            this.moveDownButton.Visible = ((bool)(resources.GetObject("moveDownButton1.Visible")));
            this.moveDownButton.Click += new System.EventHandler(this.moveDownButton_Click);
            // 
            // moveUpButton1
            // 
            this.moveUpButton.AccessibleDescription = resources.GetString("moveUpButton1.AccessibleDescription");
            this.moveUpButton.AccessibleName = resources.GetString("moveUpButton1.AccessibleName");
            this.moveUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("moveUpButton1.Anchor")));
            this.moveUpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("moveUpButton1.BackgroundImage")));
            this.moveUpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("moveUpButton1.Dock")));
            this.moveUpButton.Enabled = ((bool)(resources.GetObject("moveUpButton1.Enabled")));
            this.moveUpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("moveUpButton1.FlatStyle")));
            this.moveUpButton.Font = ((System.Drawing.Font)(resources.GetObject("moveUpButton1.Font")));
            this.moveUpButton.Image = ((System.Drawing.Image)(resources.GetObject("moveUpButton1.Image")));
            this.moveUpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("moveUpButton1.ImageAlign")));
            this.moveUpButton.ImageIndex = ((int)(resources.GetObject("moveUpButton1.ImageIndex")));
            this.moveUpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("moveUpButton1.ImeMode")));
            this.moveUpButton.Location = ((System.Drawing.Point)(resources.GetObject("moveUpButton1.Location")));
            this.moveUpButton.Name = "moveUpButton1";
            this.moveUpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("moveUpButton1.RightToLeft")));
            this.moveUpButton.Size = ((System.Drawing.Size)(resources.GetObject("moveUpButton1.Size")));
            this.moveUpButton.TabIndex = ((int)(resources.GetObject("moveUpButton1.TabIndex")));
            this.moveUpButton.Text = resources.GetString("moveUpButton1.Text");
            this.moveUpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("moveUpButton1.TextAlign")));
            this.moveUpButton.Visible = ((bool)(resources.GetObject("moveUpButton1.Visible")));
            this.moveUpButton.Click += new System.EventHandler(this.moveUpButton_Click);
            // 
            // scriptOptionsPage
            // 
            this.scriptOptionsPage.AccessibleDescription = resources.GetString("scriptOptionsPage.AccessibleDescription");
            this.scriptOptionsPage.AccessibleName = resources.GetString("scriptOptionsPage.AccessibleName");
            this.scriptOptionsPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scriptOptionsPage.Anchor")));
            this.scriptOptionsPage.AutoScroll = ((bool)(resources.GetObject("scriptOptionsPage.AutoScroll")));
            this.scriptOptionsPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("scriptOptionsPage.AutoScrollMargin")));
            this.scriptOptionsPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("scriptOptionsPage.AutoScrollMinSize")));
            this.scriptOptionsPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scriptOptionsPage.BackgroundImage")));
            this.scriptOptionsPage.Controls.Add(this.AdvancedOptionsButton);
            this.scriptOptionsPage.Controls.Add(this.scriptOptionsWidget);
            this.scriptOptionsPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scriptOptionsPage.Dock")));
            this.scriptOptionsPage.Enabled = ((bool)(resources.GetObject("scriptOptionsPage.Enabled")));
            this.scriptOptionsPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.scriptOptionsPage.Font = ((System.Drawing.Font)(resources.GetObject("scriptOptionsPage.Font")));
            this.scriptOptionsPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scriptOptionsPage.ImeMode")));
            this.scriptOptionsPage.Location = ((System.Drawing.Point)(resources.GetObject("scriptOptionsPage.Location")));
            this.scriptOptionsPage.Name = "scriptOptionsPage";
            this.scriptOptionsPage.PageCaption = resources.GetString("scriptOptionsPage.PageCaption");
            this.scriptOptionsPage.PageDescription = resources.GetString("scriptOptionsPage.PageDescription");
            this.scriptOptionsPage.PageTitleBarText = resources.GetString("scriptOptionsPage.PageTitleBarText");
            this.scriptOptionsPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scriptOptionsPage.RightToLeft")));
            this.scriptOptionsPage.Size = ((System.Drawing.Size)(resources.GetObject("scriptOptionsPage.Size")));
            this.scriptOptionsPage.TabIndex = ((int)(resources.GetObject("scriptOptionsPage.TabIndex")));
            this.scriptOptionsPage.Visible = ((bool)(resources.GetObject("scriptOptionsPage.Visible")));
            this.scriptOptionsPage.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.scriptOptionsPage_BackButtonClick);
            this.scriptOptionsPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.scriptOptionsPage_NextButtonClick);
            // 
            // advancedOptionsButton
            // 
            this.AdvancedOptionsButton.AccessibleDescription = resources.GetString("advancedOptionsButton.AccessibleDescription");
            this.AdvancedOptionsButton.AccessibleName = resources.GetString("advancedOptionsButton.AccessibleName");
            this.AdvancedOptionsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("advancedOptionsButton.Anchor")));
            this.AdvancedOptionsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("advancedOptionsButton.BackgroundImage")));
            this.AdvancedOptionsButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("advancedOptionsButton.Dock")));
            this.AdvancedOptionsButton.Enabled = ((bool)(resources.GetObject("advancedOptionsButton.Enabled")));
            this.AdvancedOptionsButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("advancedOptionsButton.FlatStyle")));
            this.AdvancedOptionsButton.Font = ((System.Drawing.Font)(resources.GetObject("advancedOptionsButton.Font")));
            this.AdvancedOptionsButton.Image = ((System.Drawing.Image)(resources.GetObject("advancedOptionsButton.Image")));
            this.AdvancedOptionsButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("advancedOptionsButton.ImageAlign")));
            this.AdvancedOptionsButton.ImageIndex = ((int)(resources.GetObject("advancedOptionsButton.ImageIndex")));
            this.AdvancedOptionsButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("advancedOptionsButton.ImeMode")));
            this.AdvancedOptionsButton.Location = ((System.Drawing.Point)(resources.GetObject("advancedOptionsButton.Location")));
            this.AdvancedOptionsButton.Name = "advancedOptionsButton";
            this.AdvancedOptionsButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("advancedOptionsButton.RightToLeft")));
            this.AdvancedOptionsButton.Size = ((System.Drawing.Size)(resources.GetObject("advancedOptionsButton.Size")));
            this.AdvancedOptionsButton.TabIndex = ((int)(resources.GetObject("advancedOptionsButton.TabIndex")));
            this.AdvancedOptionsButton.Text = resources.GetString("advancedOptionsButton.Text");
            this.AdvancedOptionsButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("advancedOptionsButton.TextAlign")));
            this.AdvancedOptionsButton.Visible = ((bool)(resources.GetObject("advancedOptionsButton.Visible")));
            this.AdvancedOptionsButton.Click += new System.EventHandler(this.advancedOptionsButton_Click);
            // 
            // wizScriptOptionsPage1
            // 
            this.scriptOptionsWidget.AccessibleDescription = resources.GetString("wizScriptOptionsPage1.AccessibleDescription");
            this.scriptOptionsWidget.AccessibleName = resources.GetString("wizScriptOptionsPage1.AccessibleName");
            this.scriptOptionsWidget.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("wizScriptOptionsPage1.Anchor")));
            this.scriptOptionsWidget.AutoScroll = ((bool)(resources.GetObject("wizScriptOptionsPage1.AutoScroll")));
            this.scriptOptionsWidget.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("wizScriptOptionsPage1.AutoScrollMargin")));
            this.scriptOptionsWidget.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("wizScriptOptionsPage1.AutoScrollMinSize")));
            this.scriptOptionsWidget.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wizScriptOptionsPage1.BackgroundImage")));
            this.scriptOptionsWidget.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("wizScriptOptionsPage1.Dock")));
            this.scriptOptionsWidget.Enabled = ((bool)(resources.GetObject("wizScriptOptionsPage1.Enabled")));
            this.scriptOptionsWidget.Font = ((System.Drawing.Font)(resources.GetObject("wizScriptOptionsPage1.Font")));
            this.scriptOptionsWidget.HideGenDropStmntCheckBox = false;
            this.scriptOptionsWidget.HideGrantPermStmntCheckBox = false;
            this.scriptOptionsWidget.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("wizScriptOptionsPage1.ImeMode")));
            this.scriptOptionsWidget.Location = ((System.Drawing.Point)(resources.GetObject("wizScriptOptionsPage1.Location")));
            this.scriptOptionsWidget.MasterModelDOM = null;
            this.scriptOptionsWidget.ModelDOMXpath = null;
            this.scriptOptionsWidget.Name = "wizScriptOptionsPage1";
            this.scriptOptionsWidget.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("wizScriptOptionsPage1.RightToLeft")));
            this.scriptOptionsWidget.Size = ((System.Drawing.Size)(resources.GetObject("wizScriptOptionsPage1.Size")));
            this.scriptOptionsWidget.TabIndex = ((int)(resources.GetObject("wizScriptOptionsPage1.TabIndex")));
            this.scriptOptionsWidget.UIManager = null;
            this.scriptOptionsWidget.Value = null;
            this.scriptOptionsWidget.Visible = ((bool)(resources.GetObject("wizScriptOptionsPage1.Visible")));
            // 
            // ProjectSelectionPage
            // 
            this.ProjectSelectionPage.AccessibleDescription = resources.GetString("ProjectSelectionPage.AccessibleDescription");
            this.ProjectSelectionPage.AccessibleName = resources.GetString("ProjectSelectionPage.AccessibleName");
            this.ProjectSelectionPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ProjectSelectionPage.Anchor")));
            this.ProjectSelectionPage.AutoScroll = ((bool)(resources.GetObject("ProjectSelectionPage.AutoScroll")));
            this.ProjectSelectionPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ProjectSelectionPage.AutoScrollMargin")));
            this.ProjectSelectionPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ProjectSelectionPage.AutoScrollMinSize")));
            this.ProjectSelectionPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ProjectSelectionPage.BackgroundImage")));
            this.ProjectSelectionPage.Controls.Add(this.selectProjectWidget);
            this.ProjectSelectionPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ProjectSelectionPage.Dock")));
            this.ProjectSelectionPage.Enabled = ((bool)(resources.GetObject("ProjectSelectionPage.Enabled")));
            this.ProjectSelectionPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.ProjectSelectionPage.Font = ((System.Drawing.Font)(resources.GetObject("ProjectSelectionPage.Font")));
            this.ProjectSelectionPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ProjectSelectionPage.ImeMode")));
            this.ProjectSelectionPage.Location = ((System.Drawing.Point)(resources.GetObject("ProjectSelectionPage.Location")));
            this.ProjectSelectionPage.Name = "ProjectSelectionPage";
            this.ProjectSelectionPage.PageCaption = resources.GetString("ProjectSelectionPage.PageCaption");
            this.ProjectSelectionPage.PageDescription = resources.GetString("ProjectSelectionPage.PageDescription");
            this.ProjectSelectionPage.PageTitleBarText = resources.GetString("ProjectSelectionPage.PageTitleBarText");
            this.ProjectSelectionPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ProjectSelectionPage.RightToLeft")));
            this.ProjectSelectionPage.Size = ((System.Drawing.Size)(resources.GetObject("ProjectSelectionPage.Size")));
            this.ProjectSelectionPage.TabIndex = ((int)(resources.GetObject("ProjectSelectionPage.TabIndex")));
            this.ProjectSelectionPage.Visible = ((bool)(resources.GetObject("ProjectSelectionPage.Visible")));
            this.ProjectSelectionPage.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.projectSelectionPage_BackButtonClick);
            this.ProjectSelectionPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.projectSelectionPage_NextButtonClick);
            //
            // ibmvsdB2SelectProjWidget
            //
            this.selectProjectWidget.AccessibleDescription = resources.GetString("ibmvsdB2SelectProjWidget.AccessibleDescription");
            this.selectProjectWidget.AccessibleName = resources.GetString("ibmvsdB2SelectProjWidget.AccessibleName");
            this.selectProjectWidget.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ibmvsdB2SelectProjWidget.Anchor")));
            this.selectProjectWidget.AutoScroll = ((bool)(resources.GetObject("ibmvsdB2SelectProjWidget.AutoScroll")));
            this.selectProjectWidget.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ibmvsdB2SelectProjWidget.AutoScrollMargin")));
            this.selectProjectWidget.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ibmvsdB2SelectProjWidget.AutoScrollMinSize")));
            this.selectProjectWidget.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ibmvsdB2SelectProjWidget.BackgroundImage")));
            this.selectProjectWidget.CheckBoxChecked = true;
            this.selectProjectWidget.CheckBoxVisble = true;
            this.selectProjectWidget.DB2Project = null;
            this.selectProjectWidget.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ibmvsdB2SelectProjWidget.Dock")));
            this.selectProjectWidget.Enabled = ((bool)(resources.GetObject("ibmvsdB2SelectProjWidget.Enabled")));
            this.selectProjectWidget.Font = ((System.Drawing.Font)(resources.GetObject("ibmvsdB2SelectProjWidget.Font")));
            this.selectProjectWidget.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ibmvsdB2SelectProjWidget.ImeMode")));
            this.selectProjectWidget.Location = ((System.Drawing.Point)(resources.GetObject("ibmvsdB2SelectProjWidget.Location")));
            this.selectProjectWidget.MasterModelDOM = null;
            this.selectProjectWidget.ModelDOMXpath = null;
            this.selectProjectWidget.Name = "ibmvsdB2SelectProjWidget";
            this.selectProjectWidget.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ibmvsdB2SelectProjWidget.RightToLeft")));
            this.selectProjectWidget.Size = ((System.Drawing.Size)(resources.GetObject("ibmvsdB2SelectProjWidget.Size")));
            this.selectProjectWidget.TabIndex = ((int)(resources.GetObject("ibmvsdB2SelectProjWidget.TabIndex")));
            this.selectProjectWidget.UIManager = null;
            this.selectProjectWidget.UserProjectSelection = IBM.Data.Tools.GUI.Designers.IBMVSSelectProjWidget.UserSelection.sqljProject;
            this.selectProjectWidget.Value = null;
            this.selectProjectWidget.Visible = ((bool)(resources.GetObject("ibmvsdB2SelectProjWidget.Visible")));
            // 
            // summaryPage
            // 
            this.SummaryPage.AccessibleDescription = resources.GetString("summaryPage.AccessibleDescription");
            this.SummaryPage.AccessibleName = resources.GetString("summaryPage.AccessibleName");
            this.SummaryPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("summaryPage.Anchor")));
            this.SummaryPage.AutoScroll = ((bool)(resources.GetObject("summaryPage.AutoScroll")));
            this.SummaryPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("summaryPage.AutoScrollMargin")));
            this.SummaryPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("summaryPage.AutoScrollMinSize")));
            this.SummaryPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("summaryPage.BackgroundImage")));
            this.SummaryPage.Controls.Add(this.summaryWidget);
            this.SummaryPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("summaryPage.Dock")));
            this.SummaryPage.Enabled = ((bool)(resources.GetObject("summaryPage.Enabled")));
            this.SummaryPage.Font = ((System.Drawing.Font)(resources.GetObject("summaryPage.Font")));
            this.SummaryPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("summaryPage.ImeMode")));
            this.SummaryPage.Location = ((System.Drawing.Point)(resources.GetObject("summaryPage.Location")));
            this.SummaryPage.Name = "summaryPage";
            this.SummaryPage.PageCaption = resources.GetString("summaryPage.PageCaption");
            this.SummaryPage.PageDescription = resources.GetString("summaryPage.PageDescription");
            this.SummaryPage.PageTitleBarText = resources.GetString("summaryPage.PageTitleBarText");
            this.SummaryPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("summaryPage.RightToLeft")));
            this.SummaryPage.Size = ((System.Drawing.Size)(resources.GetObject("summaryPage.Size")));
            this.SummaryPage.TabIndex = ((int)(resources.GetObject("summaryPage.TabIndex")));
            this.SummaryPage.Visible = ((bool)(resources.GetObject("summaryPage.Visible")));
            // 
            // ibmvsSummaryPageWidget1
            // 
            this.summaryWidget.AccessibleDescription = resources.GetString("ibmvsSummaryPageWidget1.AccessibleDescription");
            this.summaryWidget.AccessibleName = resources.GetString("ibmvsSummaryPageWidget1.AccessibleName");
            this.summaryWidget.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ibmvsSummaryPageWidget1.Anchor")));
            this.summaryWidget.AutoScroll = ((bool)(resources.GetObject("ibmvsSummaryPageWidget1.AutoScroll")));
            this.summaryWidget.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ibmvsSummaryPageWidget1.AutoScrollMargin")));
            this.summaryWidget.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ibmvsSummaryPageWidget1.AutoScrollMinSize")));
            this.summaryWidget.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ibmvsSummaryPageWidget1.BackgroundImage")));
            this.summaryWidget.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ibmvsSummaryPageWidget1.Dock")));
            this.summaryWidget.Enabled = ((bool)(resources.GetObject("ibmvsSummaryPageWidget1.Enabled")));
            this.summaryWidget.Font = ((System.Drawing.Font)(resources.GetObject("ibmvsSummaryPageWidget1.Font")));
            this.summaryWidget.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ibmvsSummaryPageWidget1.ImeMode")));
            this.summaryWidget.InDesignerMode = false;
            this.summaryWidget.Location = ((System.Drawing.Point)(resources.GetObject("ibmvsSummaryPageWidget1.Location")));
            this.summaryWidget.MasterModelDOM = null;
            this.summaryWidget.ModelDOMXpath = null;
            this.summaryWidget.Name = "ibmvsSummaryPageWidget1";
            this.summaryWidget.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ibmvsSummaryPageWidget1.RightToLeft")));
            this.summaryWidget.Size = ((System.Drawing.Size)(resources.GetObject("ibmvsSummaryPageWidget1.Size")));
            this.summaryWidget.TabIndex = ((int)(resources.GetObject("ibmvsSummaryPageWidget1.TabIndex")));
            this.summaryWidget.TitleForShowGeneratedCodeDlg = "...";
            this.summaryWidget.UIManager = null;
            this.summaryWidget.Value = null;
            this.summaryWidget.Visible = ((bool)(resources.GetObject("ibmvsSummaryPageWidget1.Visible")));
            // 
            // IBMVSWizCreateIndexWidget
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.wizard);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "IBMVSWizCreateIndexWidget";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.wizard.ResumeLayout(false);
            this.welcomePage.ResumeLayout(false);
            this.IndexNamePage.ResumeLayout(false);
            this.keyColumnsPage.ResumeLayout(false);
            this.scriptOptionsPage.ResumeLayout(false);
            this.ProjectSelectionPage.ResumeLayout(false);
            this.SummaryPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Creates the child nodes that ToXML and FromXML read and write. The names must match
        /// those used there.
        /// </summary>
        protected override void CreateXmlNodes(string nodeName)
        {
            base.CreateAndAppendNode("INDX_NAME", null);
            base.CreateAndAppendNode("INDX_SCHEMA", null);
            base.CreateAndAppendNode("SCHEMA_NAME", null);
            base.CreateAndAppendNode("TABLE_NAME", null);
            base.CreateAndAppendNode("COMMENT", null);
            base.CreateAndAppendNode("UNIQUE", null);
            base.CreateAndAppendNode("SPECIFICATION_ONLY", null);
            base.CreateAndAppendNode("CLUSTER", null);
            base.CreateAndAppendNode("REVERSE_SCANS", null);
            base.CreateAndAppendNode("FREE_SPACE", null);
            base.CreateAndAppendNode("USED_SPACE", null);
            // COLUMNS starts empty. ToXML rebuilds it with one COLUMN child per key column.
            base.CreateAndAppendNode("COLUMNS", null);
        }

        /// <summary>
        /// Raises HelpRequested at point (0,0). Any exception from the handlers is caught and
        /// dropped, so a help failure does not escape the button click.
        /// </summary>
        protected override void OnHelpButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.OnHelpRequested(new HelpEventArgs(new Point(0, 0)));
            }
            catch
            {
            }
        }

        protected override void InitializeWidget(IBMVSWidgetManager uiManager, string modelXPath)
        {
            // Every page gets the same help keyword, so help opens the same topic from any page.
            AccessibilityHelper.LoadHelpForControl(this, "vs.ibmdb.index");
            AccessibilityHelper.LoadHelpForControl(this.welcomePage, "vs.ibmdb.index");
            AccessibilityHelper.LoadHelpForControl(this.IndexNamePage, "vs.ibmdb.index");
            AccessibilityHelper.LoadHelpForControl(this.keyColumnsPage, "vs.ibmdb.index");
            AccessibilityHelper.LoadHelpForControl(this.scriptOptionsPage, "vs.ibmdb.index");
            AccessibilityHelper.LoadHelpForControl(this.ProjectSelectionPage, "vs.ibmdb.index");
            AccessibilityHelper.LoadHelpForControl(this.SummaryPage, "vs.ibmdb.index");
            // Without a UI manager the default identifier length of 128 stays in place.
            if (uiManager != null)
            {
                this.MaxIdentifierLength = GUtilities.GetTheDefaultSQLIdentifierLength(base.DataConnectionXML);
            }
            // Applies the identifier limit before any default name is written, so the box never
            // accepts a longer name.
            this.IndexNameTextBox.MaxLength = this.MaxIdentifierLength;
            this.columnItems = new SortedList();
            base.CodeGenerator = new IndexCodeGenerator();
            // Splits the list width between the two columns, with the type column 4 pixels
            // narrower. For example, a width of 300 gives 150 and 146.
            this.columnNameHeader.Width = this.availableColumnsListView.Width / 2;
            this.columnTypeHeader.Width = (this.availableColumnsListView.Width / 2) - 4;
            this.KeyColumnEntries = new ArrayList();
            this.FreeSpace = DefaultFreeSpace.ToString();
            this.UsedSpace = DefaultUsedSpace.ToString();
            this.IndexNameTextBox.LostFocus += new EventHandler(indexNameTextBox_LostFocus);
            // A preset table name yields a default like ORDERS_INDEX1, passed through
            // AddDelimiters and then StripDelimiters.
            if ((this.TableName != null) && (this.TableName.Trim().Length != 0))
            {
                this.initialIndexName = NameUtilities.StripDelimiters(NameUtilities.AddDelimiters(this.TableName + "_INDEX1"));
            }
            else
            {
                this.initialIndexName = DefaultIndexName;
            }
            this.IndexNameTextBox.Text = initialIndexName;
            this.tables = new SortedList();
            // The order choices are keyed by their localized text. Because this is a SortedList,
            // the drop-down shows them in that text's sort order.
            SortedList orderEntries = new SortedList();
            string order = CNLS.loadString("Ascending");
            orderEntries.Add(order, order);
            order = CNLS.loadString("Descending");
            orderEntries.Add(order, order);
            this.KeysListWidget.ComboBoxEntries = orderEntries;
            // Takes 40 pixels off the grid width and splits the rest evenly. For example, a width
            // of 240 gives 100 for the name column and 100 for the order column.
            this.KeysListWidget.TextColumnWidth = (this.KeysListWidget.Width - 40) / 2;
            this.KeysListWidget.ComboBoxWidth = (this.KeysListWidget.Width - 40) / 2;
            this.KeysListWidget.Initialize(orderEntries, CNLS.loadString("INDX_WIZ_KEY_LIST_COLUMNS"), CNLS.loadString("INDX_WIZ_KEY_LIST_ORDER"));
            this.TableSchemaComboBox.PopulateTheSchemaComboBox(base.DataConnectionXML);
            this.IndexSchemaComboBox.PopulateTheSchemaComboBox(base.DataConnectionXML);
            // A preset schema is added to each box's list first if it is missing, so selecting it
            // works even when the connection did not list it.
            if ((this.SchemaName != null) && (this.SchemaName.Trim().Length != 0))
            {
                if (!this.IndexSchemaComboBox.SchemaBoxComboBox.Items.Contains(this.SchemaName))
                {
                    this.IndexSchemaComboBox.AddSchema(this.SchemaName);
                }
                this.IndexSchemaComboBox.DB2SchemaName = this.SchemaName;
                if (!this.TableSchemaComboBox.SchemaBoxComboBox.Items.Contains(this.SchemaName))
                {
                    this.TableSchemaComboBox.AddSchema(this.SchemaName);
                }
                this.TableSchemaComboBox.DB2SchemaName = this.SchemaName;
            }
            // The selection only takes hold if the formatted name is already in the table list,
            // which is filled by LoadTables for the table schema.
            if ((this.TableName != null) && (this.TableName.Trim().Length != 0))
            {
                string tableName = NameUtilities.formatName(this.TableName);
                this.TableNameComboBox.SelectedItem = tableName;
            }
        }

        /// <summary>
        /// Replaces the designer texts with CNLS strings, then copies the captions and label texts
        /// into the accessible names and descriptions.
        /// </summary>
        public override void ApplyLocalizedText()
        {
            this.columnNameHeader.Text = CNLS.loadString("COL_NDX_NAME");
            this.columnTypeHeader.Text = CNLS.loadString("Type");
            this.SpecificationOnlyCheckBox.Text = CNLS.loadString("INDEX_SPEC_ONLY");
            this.indexSchemaLabel.Text = CNLS.loadString("INDX_WIZ_SCHEMA_NAME");
            this.tableSchemaLabel.Text = CNLS.loadString("INDX_WIZ_INDEX_SCHEMA_NAME");
            this.IndexNamePage.PageCaption = CNLS.loadString("INDX_WIZ_PAGE1_CAPTION");
            this.IndexNamePage.PageDescription = CNLS.loadString("INDX_WIZ_PAGE1_DESC");
            CNLS.loadStringControlText("INDX_WIZ_WELCOME_TITLE", this.wizardTitleLabel);
            CNLS.loadStringControlText("INDX_WIZ_DESCRIPTION", this.wizardDescriptionLabel);
            CNLS.loadStringControlText("WIZ_WELCOME_DETAIL2", this.welcomeDetailLabel);
            this.wizard.BackButtonText = CNLS.loadString("WIZARD_BACK_BUTTON_TEXT");
            this.wizard.NextButtonText = CNLS.loadString("WIZARD_NEXT_BUTTON_TEXT");
            this.wizard.FinishButtonText = CNLS.loadString("WIZARD_FINISH_BUTTON_TEXT");
            this.wizard.CancelButtonText = CNLS.loadString("WIZARD_CANCEL_BUTTON_TEXT");
            this.wizard.HelpButtonText = CNLS.loadString("WIZARD_HELP_BUTTON_TEXT");
            CNLS.loadStringControlText("INDX_WIZ_TABLENAME", this.tableNameLabel);
            CNLS.loadStringControlText("INDX_WIZ_INDEX_NAME", this.indexNameLabel);
            CNLS.loadStringControlText("INDX_WIZ_COMMENT", this.commentLabel);
            CNLS.loadStringControlText("INDX_WIZ_UNIQUE", this.UniqueCheckBox);
            this.keyColumnsPage.PageCaption = CNLS.loadString("INDX_WIZ_PAGE2_CAPTION");
            this.keyColumnsPage.PageDescription = CNLS.loadString("INDX_WIZ_PAGE2_DESC");
            CNLS.loadStringControlText("INDX_WIZ_AVAIL_COLUMNS", this.availableColumnsLabel);
            CNLS.loadStringControlText("INDX_WIZ_SELECTED_COLUMNS", this.selectedColumnsLabel);
            CNLS.loadStringControlText("INDX_WIZ_DROP_INDEX", this.scriptOptionsWidget.GenDropStmnt);
            CNLS.loadStringControlText("INDX_WIZ_GRANT_PERMISSION", this.scriptOptionsWidget.GrantPermStmnt);
            CNLS.loadStringControlText("INDX_WIZ_SCRIPT_HEADER", this.scriptOptionsWidget.ScriptHeaderLabel);
            CNLS.loadStringControlText("INDX_WIZ_SCRIPT_TRAILER", this.scriptOptionsWidget.ScriptTrailerLabel);
            CNLS.loadStringControlText("INDX_WIZ_ADVANCED_OPTIONS", this.AdvancedOptionsButton);
            this.scriptOptionsPage.PageCaption = CNLS.loadString("INDX_WIZ_PAGE3_CAPTION");
            this.scriptOptionsPage.PageDescription = CNLS.loadString("INDX_WIZ_PAGE3_DESC");
            this.SummaryPage.PageCaption = CNLS.loadString("INDX_WIZ_PAGE4_CAPTION");
            this.SummaryPage.PageDescription = CNLS.loadString("INDX_WIZ_PAGE4_DESC");
            this.ProjectSelectionPage.PageCaption = CNLS.loadString("CLR_WIZ_DB2_PROJ_SEL_CAPTION");
            this.ProjectSelectionPage.PageDescription = CNLS.loadString("CLR_WIZ_DB2_PROJ_SEL_DESC");
            // Each arrow button's accessible name repeats its localized description, because the
            // buttons carry no readable text.
            this.moveLeftButton.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_LEFT_ARROW");
            this.moveLeftButton.AccessibleName = this.moveLeftButton.AccessibleDescription;
            this.moveRightButton.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_RIGHT_ARROW");
            this.moveRightButton.AccessibleName = this.moveRightButton.AccessibleDescription;
            this.moveUpButton.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_UP_ARROW");
            this.moveUpButton.AccessibleName = CNLS.loadString("GENERAL_MOVE_UP_ARROW");
            this.moveDownButton.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_DOWN_ARROW");
            this.moveDownButton.AccessibleName = this.moveDownButton.AccessibleDescription;
            // Page accessible names copy the captions, so these lines must come after the captions
            // are set above. The welcome page keeps its designer caption.
            this.welcomePage.AccessibleName = this.welcomePage.PageCaption;
            this.welcomePage.AccessibleDescription = this.welcomePage.PageDescription;
            this.IndexNamePage.AccessibleName = this.IndexNamePage.PageCaption;
            this.IndexNamePage.AccessibleDescription = this.IndexNamePage.PageDescription;
            this.keyColumnsPage.AccessibleName = this.keyColumnsPage.PageCaption;
            this.keyColumnsPage.AccessibleDescription = this.keyColumnsPage.PageDescription;
            this.scriptOptionsPage.AccessibleName = this.scriptOptionsPage.PageCaption;
            this.scriptOptionsPage.AccessibleDescription = this.scriptOptionsPage.PageDescription;
            this.ProjectSelectionPage.AccessibleName = this.ProjectSelectionPage.PageCaption;
            this.ProjectSelectionPage.AccessibleDescription = this.ProjectSelectionPage.PageDescription;
            this.SummaryPage.AccessibleName = this.SummaryPage.PageCaption;
            this.SummaryPage.AccessibleDescription = this.SummaryPage.PageDescription;
            // These copies read the label and checkbox texts loaded above, so moving them earlier
            // would expose the designer texts instead.
            this.UniqueCheckBox.AccessibleDescription = this.UniqueCheckBox.Text;
            this.UniqueCheckBox.AccessibleName = this.UniqueCheckBox.Text;
            this.IndexSchemaComboBox.AccessibleDescription = this.tableSchemaLabel.Text;
            this.IndexSchemaComboBox.SchemaBoxComboBox.AccessibleDescription = this.tableSchemaLabel.Text;
            this.IndexSchemaComboBox.SchemaBoxComboBox.AccessibleName = this.tableSchemaLabel.Text;
            this.IndexSchemaComboBox.AccessibleName = this.tableSchemaLabel.Text;
            this.IndexNameTextBox.AccessibleDescription = this.indexNameLabel.Text;
            this.IndexNameTextBox.AccessibleName = this.indexNameLabel.Text;
            this.TableSchemaComboBox.AccessibleDescription = this.indexSchemaLabel.Text;
            this.TableSchemaComboBox.SchemaBoxComboBox.AccessibleDescription = this.indexSchemaLabel.Text;
            this.TableSchemaComboBox.AccessibleName = this.indexSchemaLabel.Text;
            this.TableSchemaComboBox.SchemaBoxComboBox.AccessibleName = this.indexSchemaLabel.Text;
            this.TableNameComboBox.AccessibleDescription = this.tableNameLabel.Text;
            this.TableNameComboBox.AccessibleName = this.tableNameLabel.Text;
            this.CommentTextBox.AccessibleDescription = this.commentLabel.Text;
            this.CommentTextBox.AccessibleName = this.commentLabel.Text;
            this.SpecificationOnlyCheckBox.AccessibleDescription = this.SpecificationOnlyCheckBox.Text;
            this.SpecificationOnlyCheckBox.AccessibleName = this.SpecificationOnlyCheckBox.Text;
            this.availableColumnsListView.AccessibleDescription = this.availableColumnsLabel.Text;
            this.availableColumnsListView.AccessibleName = this.availableColumnsLabel.Text;
            this.KeysListWidget.AccessibleDescription = this.selectedColumnsLabel.Text;
            this.KeysListWidget.AccessibleName = this.selectedColumnsLabel.Text;
            this.AdvancedOptionsButton.AccessibleDescription = this.AdvancedOptionsButton.Text;
            this.AdvancedOptionsButton.AccessibleName = this.AdvancedOptionsButton.Text;
        }

        /// <summary>
        /// Does nothing without a model DOM. Otherwise it saves the child widgets first, then this
        /// page's values, wrapping identifiers with AddDelimiters.
        /// </summary>
        public override void ToXML()
        {
            if (this.MasterModelDOM == null)
            {
                return;
            }
            this.scriptOptionsWidget.ToXML();
            this.selectProjectWidget.ToXML();
            base.SetXmlNodeValueRelative("INDX_NAME", NameUtilities.AddDelimiters(IndexNameTextBox.Text));
            base.SetXmlNodeValueRelative("INDX_SCHEMA", NameUtilities.AddDelimiters(IndexSchemaComboBox.DB2SchemaName));
            base.SetXmlNodeValueRelative("SCHEMA_NAME", NameUtilities.AddDelimiters(TableSchemaComboBox.DB2SchemaName));
            base.SetXmlNodeValueRelative("TABLE_NAME", NameUtilities.AddDelimiters(TableNameComboBox.Text));
            base.SetXmlNodeValueRelative("COMMENT", CommentTextBox.Text);
            string uniqueNodeName = "UNIQUE";
            bool isChecked = UniqueCheckBox.Checked;
            // Booleans are stored as bool.ToString text, "True" or "False", which FromXML matches
            // without regard to case.
            base.SetXmlNodeValueRelative(uniqueNodeName, isChecked.ToString());
            string specificationNodeName = "SPECIFICATION_ONLY";
            isChecked = SpecificationOnlyCheckBox.Checked;
            base.SetXmlNodeValueRelative(specificationNodeName, isChecked.ToString());
            base.SetXmlNodeValueRelative("CLUSTER", this.ClusterIndex.ToString());
            base.SetXmlNodeValueRelative("REVERSE_SCANS", this.ReverseScans.ToString());
            base.SetXmlNodeValueRelative("FREE_SPACE", this.FreeSpace.ToString());
            base.SetXmlNodeValueRelative("USED_SPACE", this.UsedSpace.ToString());
            // COLUMNS is emptied before rebuilding, so saving more than once does not duplicate
            // the key columns.
            XmlNode columnsNode = base.GetXmlNodeRelative("COLUMNS");
            columnsNode.RemoveAll();
            int index = 0;
            int sequence = 0;
            // Each pass uses two entries and writes one COLUMN with a 1-based SEQ. For example,
            // ["C1","ASC","C2","DESC"] becomes C1/ASC/1 and C2/DESC/2.
            while (index < this.KeyColumnEntries.Count)
            {
                sequence++;
                string columnName = (string) this.KeyColumnEntries[index++];
                string order = (string) this.KeyColumnEntries[index++];
                string sequenceText = sequence.ToString();
                XmlNode columnNode = base.CreateAndAppendNode("COLUMN", columnsNode);
                XmlNode valueNode = base.CreateAndAppendNode("NAME", columnNode);
                valueNode.InnerText = NameUtilities.AddDelimiters(columnName);
                valueNode = base.CreateAndAppendNode("ORDER", columnNode);
                valueNode.InnerText = order;
                valueNode = base.CreateAndAppendNode("SEQ", columnNode);
                valueNode.InnerText = sequenceText;
            }
        }

        /// <summary>
        /// Restores the page from the XML nodes, removing delimiters from identifiers. It then
        /// reloads the selected table's columns and moves the saved keys from the available list
        /// into the grid.
        /// </summary>
        public override void FromXML()
        {
            IndexNameTextBox.Text = NameUtilities.StripDelimiters(base.GetXmlNodeValueRelative("INDX_NAME"));
            IndexSchemaComboBox.DB2SchemaName = NameUtilities.StripDelimiters(base.GetXmlNodeValueRelative("INDX_SCHEMA"));
            TableSchemaComboBox.DB2SchemaName = NameUtilities.StripDelimiters(base.GetXmlNodeValueRelative("SCHEMA_NAME"));
            TableNameComboBox.Text = NameUtilities.StripDelimiters(base.GetXmlNodeValueRelative("TABLE_NAME"));
            CommentTextBox.Text = base.GetXmlNodeValueRelative("COMMENT");
            string flag = base.GetXmlNodeValueRelative("UNIQUE");
            // Any case of "TRUE", with surrounding spaces ignored, checks the box. Any other value
            // clears it.
            UniqueCheckBox.Checked = (flag.ToUpper().Trim().Equals("TRUE"));
            flag = base.GetXmlNodeValueRelative("SPECIFICATION_ONLY");
            SpecificationOnlyCheckBox.Checked = (flag.ToUpper().Trim().Equals("TRUE"));
            this.ClusterIndex = (base.GetXmlNodeValueRelative("CLUSTER").ToUpper().Equals("TRUE"));
            this.ReverseScans = (base.GetXmlNodeValueRelative("REVERSE_SCANS").ToUpper().Equals("TRUE"));
            // If reading either value throws, the values already held are kept. On a first load
            // these are the defaults of 10 set in InitializeWidget. If only USED_SPACE fails,
            // FREE_SPACE has already been updated.
            try
            {
                this.FreeSpace = base.GetXmlNodeValueRelative("FREE_SPACE").Trim();
                this.UsedSpace = base.GetXmlNodeValueRelative("USED_SPACE").Trim();
            }
            catch (Exception)
            {
            }
            // The child widgets read their own parts of the model after this page's scalar values.
            this.scriptOptionsWidget.FromXML();
            this.selectProjectWidget.FromXML();
            XmlNode columnsNode = base.GetXmlNodeRelative("COLUMNS");
            XmlNodeList columnNodes = columnsNode.SelectNodes("COLUMN");
            this.KeyColumnEntries.Clear();
            int index = 0;
            SortedList columnNames = new SortedList();
            SortedList columnOrders = new SortedList();
            // LoadTableColumns clears the grid and refills the available list. It must run before
            // the loop so the restored keys can be taken out of that list.
            this.LoadTableColumns();
            SortedList orderEntries = new SortedList();
            string entry = CNLS.loadString("Ascending");
            orderEntries.Add(entry, entry);
            entry = CNLS.loadString("Descending");
            orderEntries.Add(entry, entry);
            // The order choices are set again so the grid can show the localized Ascending and
            // Descending values filled in below.
            this.KeysListWidget.ComboBoxEntries = orderEntries;
            this.KeysListWidget.TextColumnWidth = (this.KeysListWidget.Width - 40) / 2;
            this.KeysListWidget.ComboBoxWidth = (this.KeysListWidget.Width - 40) / 2;
            foreach (XmlNode columnNode in columnNodes)
            {
                // Saved names are delimiter-stripped and formatted, so they match the columnItems
                // keys that LoadTableColumns created.
                string columnName = NameUtilities.formatName(NameUtilities.StripDelimiters(NameUtilities.ReadValue(columnNode, "NAME")));
                string order = NameUtilities.ReadValue(columnNode, "ORDER");
                string sequence = NameUtilities.ReadValue(columnNode, "SEQ");
                this.KeyColumnEntries.Add(columnName);
                ListViewItem item = (ListViewItem) this.columnItems[columnName];
                if (this.availableColumnsListView.Items.Contains(item))
                {
                    this.availableColumnsListView.Items.Remove(item);
                }
                // The order is stored as read from XML. The grid gets the localized word instead.
                this.KeyColumnEntries.Add(order);
                columnNames.Add(index, columnName);
                // Only "DESC", in any case, maps to Descending. Any other saved order, including a
                // blank one, shows as Ascending.
                if (order.ToUpper().Equals("DESC"))
                {
                    order = CNLS.loadString("Descending");
                }
                else
                {
                    order = CNLS.loadString("Ascending");
                }
                columnOrders.Add(index++, order);
            }
            // Both lists are keyed by position, 0, 1, 2…, so the grid rows keep the saved SEQ
            // order.
            this.KeysListWidget.SetTheGridColumnValues(columnNames, columnOrders);
            // The clauses the script and the summary read are made from the restored keys.
            if (this.KeysListWidget.Count != 0)
            {
                // Besides the clauses, this replaces KeyColumnEntries with normalised ASC and DESC
                // pairs. It is skipped for an empty grid because it would show a message box.
                this.ValidateKeyColumns();
            }
            // Loading the columns turned Next and Finish off; they follow the table again, as
            // when the wizard starts.
            this.UpdateNavigationButtons();
        }

        /// <summary>
        /// Leaving through Finish is allowed only when at least one key column is in the grid.
        /// Otherwise the user sees the select-columns message.
        /// </summary>
        public override bool IsOkToExit()
        {
            return this.ValidateKeyColumns();
        }

        /// <summary>
        /// Cancelling is always allowed; nothing needs checking.
        /// </summary>
        public override bool IsOkToCancel()
        {
            return true;
        }

        /// <summary>
        /// Lists the chosen values on the summary page. The key columns row shows KeyColumnsClause
        /// as of the last successful validation, which is null if validation has never succeeded.
        /// </summary>
        public override void UpdateSummary(IBMVSWidgetCore widget)
        {
            this.summaryWidget.Clear();
            this.summaryWidget.PopulateTheListView(CNLS.loadString("INDX_WIZ_KEY_NAME"), this.IndexNameTextBox.Text);
            this.summaryWidget.PopulateTheListView(CNLS.loadString("INDX_WIZ_INDEX_SCHEMA_NAME"), this.IndexSchemaComboBox.DB2SchemaName);
            this.summaryWidget.PopulateTheListView(CNLS.loadString("INDX_WIZ_TABLENAME"), this.TableNameComboBox.Text);
            this.summaryWidget.PopulateTheListView(CNLS.loadString("INDX_WIZ_SCHEMA_NAME"), this.TableSchemaComboBox.DB2SchemaName);
            string value;
            if (this.UniqueCheckBox.Checked)
            {
                value = CNLS.loadString("YES_KEYWORD");
            }
            else
            {
                value = CNLS.loadString("NO_KEYWORD");
            }
            this.summaryWidget.PopulateTheListView(CNLS.loadString("INDX_WIZ_UNIQUE"), value);
            if (this.SpecificationOnlyCheckBox.Checked)
            {
                value = CNLS.loadString("YES_KEYWORD");
            }
            else
            {
                value = CNLS.loadString("NO_KEYWORD");
            }
            this.summaryWidget.PopulateTheListView(CNLS.loadString("INDEX_SPEC_ONLY"), value);
            this.summaryWidget.PopulateTheListView(CNLS.loadString("INDX_WIZ_KEY_COLUMNS"), this.KeyColumnsClause);
        }

        /// <summary>
        /// A blank index name stops the page change with a message. The columns reload only when
        /// the table differs from PreviousTableName, because a reload throws away the chosen keys.
        /// </summary>
        private void indexNamePage_NextButtonClick(object sender, WizardPageCancelEventArgs e)
        {
            if ((this.IndexNameTextBox.Text == null) || (this.IndexNameTextBox.Text.Trim().Length == 0))
            {
                System.Windows.Forms.MessageBox.Show(CNLS.loadString("INDX_WIZ_INDEX_NAME_SPECIFIED"), CNLS.loadString("INDX_WIZ_INDEX_NAME_SPECIFIED_TITLE"));
                e.Cancel = true;
                return;
            }
            if ((this.PreviousTableName != null) && this.PreviousTableName.Equals(this.TableNameComboBox.Text))
            {
                return;
            }
            this.LoadTableColumns();
        }

        /// <summary>
        /// Sets PreviousTableName, clears the grid and the column list, and turns off Next and
        /// Finish. It then lists the selected table's columns in the key order of its column
        /// SortedList.
        /// </summary>
        private void LoadTableColumns()
        {
            this.PreviousTableName = this.TableNameComboBox.Text;
            this.KeysListWidget.Clear();
            this.wizard.NextButtonEnabled = false;
            this.wizard.FinishButtonEnabled = false;
            this.availableColumnsListView.Items.Clear();
            // With no table selected, or an empty map, the key-column controls are disabled.
            if ((this.PreviousTableName != null) && (this.PreviousTableName.Trim().Length != 0) && (this.tables.Count != 0))
            {
                TableObject table = (TableObject) this.tables[this.TableNameComboBox.Text];
                SortedList columns = table.Columns;
                this.columnItems.Clear();
                IList keys = columns.GetKeyList();
                for (int i = 0; i < columns.Count; i++)
                {
                    // The keys are converted to int before the lookup, so the columns and their
                    // data types are matched by the same position number.
                    string columnName = (string) columns[int.Parse(keys[i].ToString())];
                    DataType dataType = (DataType) table.ColDB2DataTypes[int.Parse(keys[i].ToString())];
                    ListViewItem item = this.AddAvailableColumn(columnName, dataType.ToDisplayString(false, false));
                    this.columnItems.Add(columnName, item);
                }
                // A table with no columns returns here, leaving the controls enabled or disabled
                // as they already were.
                if (this.availableColumnsListView.Items.Count == 0)
                {
                    return;
                }
                this.EnableKeyColumnControls(true);
                return;
            }
            this.EnableKeyColumnControls(false);
        }

        /// <summary>
        /// Ignored until the index schema box has a connection. Then it fills a blank table schema
        /// from the index schema, and never overwrites one already chosen.
        /// </summary>
        private void indexSchema_Changed(object sender, string schemaName)
        {
            if (this.IndexSchemaComboBox.CurrentConnXML == null)
            {
                return;
            }
            if ((this.TableSchemaComboBox.DB2SchemaName == null) || (this.TableSchemaComboBox.DB2SchemaName.Trim().Length == 0))
            {
                this.TableSchemaComboBox.DB2SchemaName = this.IndexSchemaComboBox.DB2SchemaName;
            }
        }

        /// <summary>
        /// When the table schema box loses focus while blank, it takes the index schema, so a table
        /// list can still be loaded.
        /// </summary>
        private void tableSchema_LostFocus(object sender, string schemaName)
        {
            if ((this.TableSchemaComboBox.DB2SchemaName == null) || (this.TableSchemaComboBox.DB2SchemaName.Trim().Length == 0))
            {
                this.TableSchemaComboBox.DB2SchemaName = this.IndexSchemaComboBox.DB2SchemaName;
            }
        }

        /// <summary>
        /// Any table schema change rebuilds the table list, which also clears the selected keys.
        /// </summary>
        private void tableSchema_Changed(object sender, string schemaName)
        {
            this.LoadTables();
        }

        /// <summary>
        /// Only the last call decides the final focus, which is the index schema box.
        /// </summary>
        private void indexNamePage_Enter(object sender, EventArgs e)
        {
            this.TableSchemaComboBox.Focus();
            this.IndexNameTextBox.Focus();
            this.IndexSchemaComboBox.Focus();
        }

        /// <summary>
        /// Selected names are gathered into a SortedList keyed by name, so several columns enter
        /// the grid in name order, not in the order they were clicked.
        /// </summary>
        private void moveRightButton_Click(object sender, EventArgs e)
        {
            SortedList selectedColumns = new SortedList();
            for (int i = 0; i < this.availableColumnsListView.SelectedItems.Count; i++)
            {
                ListViewItem selectedItem = this.availableColumnsListView.SelectedItems[i];
                string columnName = selectedItem.Text;
                selectedColumns.Add(columnName, columnName);
            }
            for (int i = 0; i < selectedColumns.Count; i++)
            {
                string columnName = (string) selectedColumns.GetByIndex(i);
                ListViewItem item = (ListViewItem) this.columnItems[columnName];
                this.availableColumnsListView.Items.Remove(item);
            }
            // Next and Finish are available only while the grid holds at least one column.
            this.KeysListWidget.AddToTheDataGrid(selectedColumns, false);
            if (this.KeysListWidget.Count != 0)
            {
                this.wizard.NextButtonEnabled = true;
                this.wizard.FinishButtonEnabled = true;
            }
            else
            {
                this.wizard.NextButtonEnabled = false;
                this.wizard.FinishButtonEnabled = false;
            }
        }

        /// <summary>
        /// Removed rows go back as their original ListViewItems. The list sorts ascending, so each
        /// returns to its alphabetical place.
        /// </summary>
        private void moveLeftButton_Click(object sender, EventArgs e)
        {
            SortedList selectedNames = new SortedList();
            SortedList selectedOrders = new SortedList();
            this.KeysListWidget.GetTheSelectedDataGridItems(selectedNames, selectedOrders);
            this.KeysListWidget.RemoveFromTheDataGrid(selectedNames);
            for (int i = 0; i < selectedNames.Count; i++)
            {
                string columnName = (string) selectedNames.GetByIndex(i);
                ListViewItem item = (ListViewItem) this.columnItems[columnName];
                this.availableColumnsListView.Items.Add(item);
            }
            if (this.KeysListWidget.Count != 0)
            {
                this.wizard.NextButtonEnabled = true;
                this.wizard.FinishButtonEnabled = true;
            }
            else
            {
                this.wizard.NextButtonEnabled = false;
                this.wizard.FinishButtonEnabled = false;
            }
        }

        private void moveUpButton_Click(object sender, EventArgs e)
        {
            // Moves the current grid row up by one position, which changes its place in the key
            // order and later its SEQ value.
            this.KeysListWidget.MoveUpTheCurrentRow(1);
        }

        private void moveDownButton_Click(object sender, EventArgs e)
        {
            this.KeysListWidget.MoveDownTheCurrentRow(1);
        }

        /// <summary>
        /// Going back from the key page turns Next and Finish on. wizard_AfterPageSelect then sets
        /// them again from the table name on the name page.
        /// </summary>
        private void keyColumnsPage_BackButtonClick(object sender, WizardPageCancelEventArgs e)
        {
            this.wizard.NextButtonEnabled = true;
            this.wizard.FinishButtonEnabled = true;
        }

        /// <summary>
        /// Next and Finish follow whether the column list is enabled, which means whether
        /// LoadTableColumns found a table.
        /// </summary>
        private void keyColumnsPage_Enter(object sender, EventArgs e)
        {
            this.wizard.NextButtonEnabled = this.availableColumnsListView.Enabled;
            this.wizard.FinishButtonEnabled = this.availableColumnsListView.Enabled;
        }

        /// <summary>
        /// Stops the page change when the grid is empty. Otherwise it builds the clauses and
        /// entries used later.
        /// </summary>
        private void keyColumnsPage_NextButtonClick(object sender, WizardPageCancelEventArgs e)
        {
            if (!this.ValidateKeyColumns())
            {
                e.Cancel = true;
            }
        }

        private void scriptOptionsPage_BackButtonClick(object sender, WizardPageCancelEventArgs e)
        {
        }

        /// <summary>
        /// The script options widget decides whether the page may be left, based on its file check.
        /// </summary>
        private void scriptOptionsPage_NextButtonClick(object sender, WizardPageCancelEventArgs e)
        {
            if (!this.scriptOptionsWidget.ValidateTheFileExistance())
            {
                e.Cancel = true;
            }
        }

        private void projectSelectionPage_BackButtonClick(object sender, WizardPageCancelEventArgs e)
        {
        }

        private void projectSelectionPage_NextButtonClick(object sender, WizardPageCancelEventArgs e)
        {
        }

        /// <summary>
        /// Supplies the dialog title and the index name as the object name. The code text comes
        /// from GetCode.
        /// </summary>
        protected override string GetGeneratedCode(out string title, out string objectName)
        {
            title = CNLS.loadString("INDX_WIZ_GENERATE_CODE");
            objectName = IndexNameTextBox.Text;
            return GetCode();
        }

        /// <summary>
        /// A blank name reverts to initialIndexName. The result is always passed through
        /// formatName.
        /// </summary>
        private void indexNameTextBox_LostFocus(object sender, EventArgs e)
        {
            if ((this.IndexNameTextBox.Text == null) || (this.IndexNameTextBox.Text.Trim().Length == 0))
            {
                this.IndexNameTextBox.Text = this.initialIndexName;
            }
            this.IndexNameTextBox.Text = NameUtilities.formatName(this.IndexNameTextBox.Text);
        }

        /// <summary>
        /// All six key-column controls are switched together, so they are never out of step.
        /// </summary>
        private void EnableKeyColumnControls(bool enabled)
        {
            this.moveDownButton.Enabled = enabled;
            this.moveUpButton.Enabled = enabled;
            this.moveLeftButton.Enabled = enabled;
            this.moveRightButton.Enabled = enabled;
            this.availableColumnsListView.Enabled = enabled;
            this.KeysListWidget.Enabled = enabled;
        }

        /// <summary>
        /// Clearing the items before UpdateNavigationButtons makes that call turn Next and Finish
        /// off while the list is being rebuilt.
        /// </summary>
        private void LoadTables()
        {
            this.TableNameComboBox.Items.Clear();
            this.UpdateNavigationButtons();
            this.TableNameComboBox.Text = null;
            this.KeysListWidget.Clear();
            // The cleared keys go back to the column list on the next load, even for a table of
            // the same name.
            this.PreviousTableName = null;
            this.tables.Clear();
            SortedList schemaTables = this.TableSchemaComboBox.SchemaTables;
            // Which source supplies the tables depends only on whether a VS connection was given.
            if (this.vsConnection != null)
            {
                schemaTables = this.TableSchemaComboBox.GetVSSchemaTables(this.vsConnection);
            }
            else
            {
                schemaTables = this.TableSchemaComboBox.SchemaTables;
            }
            // Each table goes into both the drop-down and the name map, so the two stay in step.
            for (int i = 0; i < schemaTables.Count; i++)
            {
                TableObject table = (TableObject) schemaTables.GetByIndex(i);
                this.TableNameComboBox.Items.Add(table.Name);
                this.tables.Add(table.Name, table);
            }
            // With no tables, nothing is selected and Next and Finish stay off.
            if (this.tables.Count == 0)
            {
                return;
            }
            this.TableNameComboBox.SelectedIndex = 0;
            // Mono raises no TextChanged when a drop-down list selects an item.
            this.UpdateNavigationButtons();
        }

        /// <summary>
        /// Reads the grid in row order and builds KeyColumnsClause, OrderByClause and
        /// KeyColumnEntries. For example, C1 Ascending and C2 Descending give "(C1 ASC, C2 DESC)",
        /// "\r\n\tC1 ASC,\r\n\tC2 DESC" and [C1, ASC, C2, DESC].
        /// </summary>
        private bool ValidateKeyColumns()
        {
            string keyColumns = null;
            SortedList columnNames = new SortedList();
            SortedList columnOrders = new SortedList();
            this.KeysListWidget.GetTheGridColumnValues(columnNames, columnOrders);
            ArrayList entries = new ArrayList();
            // Reset first so the clause reflects only the current grid. On an empty grid it stays
            // null, while KeyColumnsClause and KeyColumnEntries keep their earlier values.
            this.OrderByClause = null;
            for (int i = 0; i < columnNames.Count; i++)
            {
                string columnName = (string) columnNames.GetByIndex(i);
                string order = (string) columnOrders.GetByIndex(i);
                // The comparison ignores case and uses the localized Ascending word. Any other
                // order text becomes DESC.
                if (order.ToUpper().Equals(CNLS.loadString("Ascending").ToUpper()))
                {
                    order = "ASC";
                }
                else
                {
                    order = "DESC";
                }
                keyColumns = keyColumns + columnName + " " + order + ", ";
                this.OrderByClause = this.OrderByClause + "\r\n\t" + columnName + " " + order + ",";
                entries.Add(columnName);
                entries.Add(order);
            }
            if (null == keyColumns)
            {
                System.Windows.Forms.MessageBox.Show(CNLS.loadString("INDX_WIZ_SELECT_COLUMNS"), CNLS.loadString("INDX_WIZ_SELECT_COLUMNS_TITLE"));
                return false;
            }
            // Cuts the trailing ", " and adds parentheses. The next line cuts only the final
            // comma.
            keyColumns = "(" + keyColumns.Substring(0, keyColumns.Length - 2) + ")";
            this.OrderByClause = this.OrderByClause.Substring(0, this.OrderByClause.Length - 1);
            this.KeyColumnsClause = keyColumns;
            this.KeyColumnEntries = entries;
            return true;
        }

        /// <summary>
        /// Opens the advanced options preloaded with the current values. The four settings change
        /// only when the dialog reports acceptance.
        /// </summary>
        private void advancedOptionsButton_Click(object sender, EventArgs e)
        {
            AdvancedOptionsForm dialog = new AdvancedOptionsForm();
            dialog.ClusterCheckBox.Checked = this.ClusterIndex;
            dialog.ReverseScansCheckBox.Checked = this.ReverseScans;
            dialog.FreeSpaceNumericUpDown.Text = this.FreeSpace;
            dialog.UsedSpaceNumericUpDown.Text = this.UsedSpace;
            try
            {
                // If a saved value is not a valid number, parsing throws. The spinners then keep
                // only the Text set above, and the dialog still opens.
                dialog.FreeSpaceNumericUpDown.Value = decimal.Parse(this.FreeSpace.Trim());
                dialog.UsedSpaceNumericUpDown.Value = decimal.Parse(this.UsedSpace.Trim());
            }
            catch (Exception)
            {
            }
            dialog.ShowDialog(this);
            if (!dialog.DlgResult)
            {
                return;
            }
            this.ClusterIndex = dialog.ClusterCheckBox.Checked;
            this.ReverseScans = dialog.ReverseScansCheckBox.Checked;
            // The values are taken from the spinner Text, so FreeSpace and UsedSpace stay strings.
            this.FreeSpace = dialog.FreeSpaceNumericUpDown.Text;
            this.UsedSpace = dialog.UsedSpaceNumericUpDown.Text;
        }

        /// <summary>
        /// Gives the base the help key and the object type "INDEX".
        /// </summary>
        protected override void ConstructSelf(out string helpKey, out string objectType)
        {
            helpKey = "INDX_WIZ_DESC";
            objectType = "INDEX";
        }

        /// <summary>
        /// Creates a two-cell row with the name and the display type. The caller keeps the returned
        /// item in columnItems so the same row can be moved between the list and the grid later.
        /// </summary>
        private ListViewItem AddAvailableColumn(string columnName, string columnType)
        {
            ListViewItem item = new ListViewItem(new string[] {
                columnName,
                columnType
            });
            this.availableColumnsListView.Items.Add(item);
            return item;
        }

        /// <summary>
        /// A nickname table forces the specification-only box to be checked and enabled. Any other
        /// table leaves it unchecked and disabled. Names not in the map are ignored.
        /// </summary>
        private void tableName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tables == null)
            {
                return;
            }
            if (!this.tables.Contains(this.TableNameComboBox.Text))
            {
                return;
            }
            TableObject table = (TableObject) this.tables[this.TableNameComboBox.Text];
            this.SpecificationOnlyCheckBox.Checked = table.NickName;
            this.SpecificationOnlyCheckBox.Enabled = table.NickName;
        }

        /// <summary>
        /// On the key page, Next and Finish follow the grid count. On the name page they follow the
        /// table text. Other pages keep their current state.
        /// </summary>
        private void wizard_AfterPageSelect(object sender, EventArgs e)
        {
            if (this.wizard.SelectedPage == this.keyColumnsPage)
            {
                if (this.KeysListWidget.Count != 0)
                {
                    this.wizard.NextButtonEnabled = true;
                    this.wizard.FinishButtonEnabled = true;
                    return;
                }
                this.wizard.NextButtonEnabled = false;
                this.wizard.FinishButtonEnabled = false;
                return;
            }
            if (this.wizard.SelectedPage != this.IndexNamePage)
            {
                return;
            }
            this.UpdateNavigationButtons();
        }

        private void tableName_TextChanged(object sender, EventArgs e)
        {
            this.UpdateNavigationButtons();
        }

        /// <summary>
        /// Next and Finish need a non-blank table text and a non-empty table list. For example, a
        /// list with items but no selected text disables both.
        /// </summary>
        private void UpdateNavigationButtons()
        {
            if ((this.TableNameComboBox.Text != null) && (this.TableNameComboBox.Text.Trim().Length != 0) && (this.TableNameComboBox.Items.Count != 0))
            {
                this.wizard.NextButtonEnabled = true;
                this.wizard.FinishButtonEnabled = true;
            }
            else
            {
                this.wizard.NextButtonEnabled = false;
                this.wizard.FinishButtonEnabled = false;
            }
        }

        /// <summary>
        /// Entering the welcome page sets Next back as the button that Enter presses.
        /// </summary>
        private void welcomePage_Enter(object sender, EventArgs e)
        {
            this.wizard.FormAcceptButton = WizardAcceptButtonDefault.NextButton;
        }
    }
}
