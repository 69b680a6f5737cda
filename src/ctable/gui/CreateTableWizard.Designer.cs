namespace IBM.Data.Tools.db2vwiz.ctable.gui {
    using System;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    using IBM.Data.Tools.db2vcmui.gui;
    using IBM.Data.Tools.Widgets;

    public partial class CreateTableWizard : IBM.Data.Tools.db2vwiz.DB2WizardUIManager {
        /// <summary>
        /// Builds the nine wizard pages; most property values are loaded from localized resources.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CreateTableWizard));
            this.wizard = new ActiproSoftware.Wizard.Wizard();
            this.WelcomePage = new ActiproSoftware.Wizard.WizardWelcomePage();
            this.welcomeClickNextLabel = new System.Windows.Forms.Label();
            this.welcomeDescriptionLabel = new System.Windows.Forms.Label();
            this.welcomeTitleLabel = new System.Windows.Forms.Label();
            this.identificationPage = new ActiproSoftware.Wizard.WizardPage();
            this.ConnectionComboBox = new IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.TableCommentTextBox = new System.Windows.Forms.TextBox();
            this.tableCommentLabel = new System.Windows.Forms.Label();
            this.TableSpaceComboBox = new System.Windows.Forms.ComboBox();
            this.tableSpaceLabel = new System.Windows.Forms.Label();
            this.tableNameLabel = new System.Windows.Forms.Label();
            this.schemaNameLabel = new System.Windows.Forms.Label();
            this.columnsPage = new ActiproSoftware.Wizard.WizardPage();
            this.importButton = new System.Windows.Forms.Button();
            this.columnDetailsGroup = new System.Windows.Forms.GroupBox();
            this.valueOptionsButton = new System.Windows.Forms.Button();
            this.CommentTextBox = new System.Windows.Forms.TextBox();
            this.commentLabel = new System.Windows.Forms.Label();
            this.nullableCheckBox = new System.Windows.Forms.CheckBox();
            this.columnNameTextBox = new System.Windows.Forms.TextBox();
            this.columnNameLabel = new System.Windows.Forms.Label();
            this.dataTypeWidget = new IBM.Data.Tools.db2vcmui.gui.IBMDB2DataTypeWidget();
            this.columnListBox = new IBM.Data.Tools.db2vcmui.gui.IBMVSNetListBox();
            this.primaryKeyPage = new ActiproSoftware.Wizard.WizardPage();
            this.keyColumnsListBox = new System.Windows.Forms.ListBox();
            this.primaryKeyRadio = new System.Windows.Forms.RadioButton();
            this.noPrimaryKeyRadio = new System.Windows.Forms.RadioButton();
            this.primaryKeyAvailableColumnsLabel = new System.Windows.Forms.Label();
            this.removePrimaryKeyColumnButton = new System.Windows.Forms.Button();
            this.addPrimaryKeyColumnButton = new System.Windows.Forms.Button();
            this.availableColumnsListBox = new System.Windows.Forms.ListBox();
            this.primaryKeySelectedColumnsLabel = new System.Windows.Forms.Label();
            this.primaryKeyNameTextBox = new System.Windows.Forms.TextBox();
            this.moveKeyColumnDownButton = new System.Windows.Forms.Button();
            this.moveKeyColumnUpButton = new System.Windows.Forms.Button();
            this.primaryKeyNameLabel = new System.Windows.Forms.Label();
            this.uniqueKeysPage = new ActiproSoftware.Wizard.WizardPage();
            this.uniqueKeyColumnsListBox = new System.Windows.Forms.ListBox();
            this.uniqueKeysLabel = new System.Windows.Forms.Label();
            this.keyComboBox = new System.Windows.Forms.ComboBox();
            this.uniqueKeySelectedColumnsLabel = new System.Windows.Forms.Label();
            this.uniqueKeyAvailableColumnsLabel = new System.Windows.Forms.Label();
            this.moveUniqueKeyColumnDownButton = new System.Windows.Forms.Button();
            this.moveUniqueKeyColumnUpButton = new System.Windows.Forms.Button();
            this.removeUniqueKeyColumnButton = new System.Windows.Forms.Button();
            this.addUniqueKeyColumnButton = new System.Windows.Forms.Button();
            this.uniqueKeyAvailableColumnsListBox = new System.Windows.Forms.ListBox();
            this.removeKeyButton = new System.Windows.Forms.Button();
            this.addKeyButton = new System.Windows.Forms.Button();
            this.foreignKeysPage = new ActiproSoftware.Wizard.WizardPage();
            this.ForeignKeyWidget = new IBM.Data.Tools.Widgets.IBMVSDb2ForeignKeyWidget();
            this.optionsPage = new ActiproSoftware.Wizard.WizardPage();
            this.scriptOptionsWidget = new IBM.Data.Tools.db2vcmui.gui.IBMVSScriptOptionsWidget();
            this.checkConstraintsButton = new System.Windows.Forms.Button();
            this.ProjectPage = new ActiproSoftware.Wizard.WizardPage();
            this.projectWidget = new IBM.Data.Tools.db2vcmui.gui.IBMVSDB2SelectProjWidget();
            this.finishPage = new ActiproSoftware.Wizard.WizardPage();
            this.summaryWidget = new IBM.Data.Tools.db2vcmui.gui.IBMVSSummaryPageWidget();
            this.wizard.SuspendLayout();
            this.WelcomePage.SuspendLayout();
            this.identificationPage.SuspendLayout();
            this.columnsPage.SuspendLayout();
            this.columnDetailsGroup.SuspendLayout();
            this.primaryKeyPage.SuspendLayout();
            this.uniqueKeysPage.SuspendLayout();
            this.foreignKeysPage.SuspendLayout();
            this.optionsPage.SuspendLayout();
            this.ProjectPage.SuspendLayout();
            this.finishPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard.AccessibleDescription = ((string)(resources.GetObject("wizard1.AccessibleDescription")));
            this.wizard.AccessibleName = ((string)(resources.GetObject("wizard1.AccessibleName")));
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
            this.wizard.Controls.Add(this.WelcomePage);
            this.wizard.Controls.Add(this.identificationPage);
            this.wizard.Controls.Add(this.columnsPage);
            this.wizard.Controls.Add(this.primaryKeyPage);
            this.wizard.Controls.Add(this.uniqueKeysPage);
            this.wizard.Controls.Add(this.foreignKeysPage);
            this.wizard.Controls.Add(this.optionsPage);
            this.wizard.Controls.Add(this.ProjectPage);
            this.wizard.Controls.Add(this.finishPage);
            this.wizard.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("wizard1.Dock")));
            this.wizard.Enabled = ((bool)(resources.GetObject("wizard1.Enabled")));
            this.wizard.FinishButtonBackColor = System.Drawing.SystemColors.Control;
            this.wizard.FinishButtonDistinct = true;
            this.wizard.FinishButtonText = resources.GetString("wizard1.FinishButtonText");
            this.wizard.FinishButtonWidth = ((int)(resources.GetObject("wizard1.FinishButtonWidth")));
            this.wizard.Font = ((System.Drawing.Font)(resources.GetObject("wizard1.Font")));
            this.wizard.FormAcceptButton = ActiproSoftware.Wizard.WizardAcceptButtonDefault.FinishButton;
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
                        this.WelcomePage,
                        this.identificationPage,
                        this.columnsPage,
                        this.primaryKeyPage,
                        this.uniqueKeysPage,
                        this.foreignKeysPage,
                        this.optionsPage,
                        this.ProjectPage,
                        this.finishPage});
            this.wizard.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("wizard1.RightToLeft")));
            this.wizard.Size = ((System.Drawing.Size)(resources.GetObject("wizard1.Size")));
            this.wizard.TabIndex = ((int)(resources.GetObject("wizard1.TabIndex")));
            this.wizard.Visible = ((bool)(resources.GetObject("wizard1.Visible")));
            this.wizard.AfterPageSelect += new System.EventHandler(this.OnSelectedPageChanged);
            this.wizard.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnWizardBack);
            this.wizard.BeforePageSelect += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnWizardMoving);
            this.wizard.CancelButtonClick += new System.EventHandler(this.OnWizardCancel);
            this.wizard.FinishButtonClick += new System.EventHandler(this.OnWizardFinish);
            this.wizard.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnWizardNext);
            // 
            // wizardWelcomePage1
            // 
            this.WelcomePage.AccessibleDescription = ((string)(resources.GetObject("wizardWelcomePage1.AccessibleDescription")));
            this.WelcomePage.AccessibleName = ((string)(resources.GetObject("wizardWelcomePage1.AccessibleName")));
            this.WelcomePage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("wizardWelcomePage1.Anchor")));
            this.WelcomePage.AutoScroll = ((bool)(resources.GetObject("wizardWelcomePage1.AutoScroll")));
            this.WelcomePage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("wizardWelcomePage1.AutoScrollMargin")));
            this.WelcomePage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("wizardWelcomePage1.AutoScrollMinSize")));
            this.WelcomePage.BackColor = System.Drawing.SystemColors.Window;
            this.WelcomePage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wizardWelcomePage1.BackgroundImage")));
            this.WelcomePage.Controls.Add(this.welcomeClickNextLabel);
            this.WelcomePage.Controls.Add(this.welcomeDescriptionLabel);
            this.WelcomePage.Controls.Add(this.welcomeTitleLabel);
            this.WelcomePage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("wizardWelcomePage1.Dock")));
            this.WelcomePage.Enabled = ((bool)(resources.GetObject("wizardWelcomePage1.Enabled")));
            this.WelcomePage.Font = ((System.Drawing.Font)(resources.GetObject("wizardWelcomePage1.Font")));
            this.WelcomePage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("wizardWelcomePage1.ImeMode")));
            this.WelcomePage.IsInteriorPage = false;
            this.WelcomePage.Location = ((System.Drawing.Point)(resources.GetObject("wizardWelcomePage1.Location")));
            this.WelcomePage.Name = "wizardWelcomePage1";
            this.WelcomePage.PageCaption = resources.GetString("wizardWelcomePage1.PageCaption");
            this.WelcomePage.PageDescription = resources.GetString("wizardWelcomePage1.PageDescription");
            this.WelcomePage.PageTitleBarText = resources.GetString("wizardWelcomePage1.PageTitleBarText");
            this.WelcomePage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("wizardWelcomePage1.RightToLeft")));
            this.WelcomePage.Size = ((System.Drawing.Size)(resources.GetObject("wizardWelcomePage1.Size")));
            this.WelcomePage.TabIndex = ((int)(resources.GetObject("wizardWelcomePage1.TabIndex")));
            this.WelcomePage.Visible = ((bool)(resources.GetObject("wizardWelcomePage1.Visible")));
            this.WelcomePage.WatermarkBackgroundImage = ((System.Drawing.Image)(resources.GetObject("wizardWelcomePage1.WatermarkBackgroundImage")));
            this.WelcomePage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnWelcomePageNext);
            // 
            // WelcomePageClickNextToContinueLabel
            // 
            this.welcomeClickNextLabel.AccessibleDescription = ((string)(resources.GetObject("WelcomePageClickNextToContinueLabel.AccessibleDescription")));
            this.welcomeClickNextLabel.AccessibleName = ((string)(resources.GetObject("WelcomePageClickNextToContinueLabel.AccessibleName")));
            this.welcomeClickNextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("WelcomePageClickNextToContinueLabel.Anchor")));
            this.welcomeClickNextLabel.AutoSize = ((bool)(resources.GetObject("WelcomePageClickNextToContinueLabel.AutoSize")));
            this.welcomeClickNextLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("WelcomePageClickNextToContinueLabel.Dock")));
            this.welcomeClickNextLabel.Enabled = ((bool)(resources.GetObject("WelcomePageClickNextToContinueLabel.Enabled")));
            this.welcomeClickNextLabel.Font = ((System.Drawing.Font)(resources.GetObject("WelcomePageClickNextToContinueLabel.Font")));
            this.welcomeClickNextLabel.Image = ((System.Drawing.Image)(resources.GetObject("WelcomePageClickNextToContinueLabel.Image")));
            this.welcomeClickNextLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("WelcomePageClickNextToContinueLabel.ImageAlign")));
            this.welcomeClickNextLabel.ImageIndex = ((int)(resources.GetObject("WelcomePageClickNextToContinueLabel.ImageIndex")));
            this.welcomeClickNextLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("WelcomePageClickNextToContinueLabel.ImeMode")));
            this.welcomeClickNextLabel.Location = ((System.Drawing.Point)(resources.GetObject("WelcomePageClickNextToContinueLabel.Location")));
            this.welcomeClickNextLabel.Name = "WelcomePageClickNextToContinueLabel";
            this.welcomeClickNextLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("WelcomePageClickNextToContinueLabel.RightToLeft")));
            this.welcomeClickNextLabel.Size = ((System.Drawing.Size)(resources.GetObject("WelcomePageClickNextToContinueLabel.Size")));
            this.welcomeClickNextLabel.TabIndex = ((int)(resources.GetObject("WelcomePageClickNextToContinueLabel.TabIndex")));
            this.welcomeClickNextLabel.Text = resources.GetString("WelcomePageClickNextToContinueLabel.Text");
            this.welcomeClickNextLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("WelcomePageClickNextToContinueLabel.TextAlign")));
            this.welcomeClickNextLabel.Visible = ((bool)(resources.GetObject("WelcomePageClickNextToContinueLabel.Visible")));
            // 
            // WelcomePageDescriptionLabel
            // 
            this.welcomeDescriptionLabel.AccessibleDescription = ((string)(resources.GetObject("WelcomePageDescriptionLabel.AccessibleDescription")));
            this.welcomeDescriptionLabel.AccessibleName = ((string)(resources.GetObject("WelcomePageDescriptionLabel.AccessibleName")));
            this.welcomeDescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("WelcomePageDescriptionLabel.Anchor")));
            this.welcomeDescriptionLabel.AutoSize = ((bool)(resources.GetObject("WelcomePageDescriptionLabel.AutoSize")));
            this.welcomeDescriptionLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("WelcomePageDescriptionLabel.Dock")));
            this.welcomeDescriptionLabel.Enabled = ((bool)(resources.GetObject("WelcomePageDescriptionLabel.Enabled")));
            this.welcomeDescriptionLabel.Font = ((System.Drawing.Font)(resources.GetObject("WelcomePageDescriptionLabel.Font")));
            this.welcomeDescriptionLabel.Image = ((System.Drawing.Image)(resources.GetObject("WelcomePageDescriptionLabel.Image")));
            this.welcomeDescriptionLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("WelcomePageDescriptionLabel.ImageAlign")));
            this.welcomeDescriptionLabel.ImageIndex = ((int)(resources.GetObject("WelcomePageDescriptionLabel.ImageIndex")));
            this.welcomeDescriptionLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("WelcomePageDescriptionLabel.ImeMode")));
            this.welcomeDescriptionLabel.Location = ((System.Drawing.Point)(resources.GetObject("WelcomePageDescriptionLabel.Location")));
            this.welcomeDescriptionLabel.Name = "WelcomePageDescriptionLabel";
            this.welcomeDescriptionLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("WelcomePageDescriptionLabel.RightToLeft")));
            this.welcomeDescriptionLabel.Size = ((System.Drawing.Size)(resources.GetObject("WelcomePageDescriptionLabel.Size")));
            this.welcomeDescriptionLabel.TabIndex = ((int)(resources.GetObject("WelcomePageDescriptionLabel.TabIndex")));
            this.welcomeDescriptionLabel.Text = resources.GetString("WelcomePageDescriptionLabel.Text");
            this.welcomeDescriptionLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("WelcomePageDescriptionLabel.TextAlign")));
            this.welcomeDescriptionLabel.Visible = ((bool)(resources.GetObject("WelcomePageDescriptionLabel.Visible")));
            // 
            // WelcomePageTitleDescLabel
            // 
            this.welcomeTitleLabel.AccessibleDescription = ((string)(resources.GetObject("WelcomePageTitleDescLabel.AccessibleDescription")));
            this.welcomeTitleLabel.AccessibleName = ((string)(resources.GetObject("WelcomePageTitleDescLabel.AccessibleName")));
            this.welcomeTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("WelcomePageTitleDescLabel.Anchor")));
            this.welcomeTitleLabel.AutoSize = ((bool)(resources.GetObject("WelcomePageTitleDescLabel.AutoSize")));
            this.welcomeTitleLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("WelcomePageTitleDescLabel.Dock")));
            this.welcomeTitleLabel.Enabled = ((bool)(resources.GetObject("WelcomePageTitleDescLabel.Enabled")));
            this.welcomeTitleLabel.Font = ((System.Drawing.Font)(resources.GetObject("WelcomePageTitleDescLabel.Font")));
            this.welcomeTitleLabel.Image = ((System.Drawing.Image)(resources.GetObject("WelcomePageTitleDescLabel.Image")));
            this.welcomeTitleLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("WelcomePageTitleDescLabel.ImageAlign")));
            this.welcomeTitleLabel.ImageIndex = ((int)(resources.GetObject("WelcomePageTitleDescLabel.ImageIndex")));
            this.welcomeTitleLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("WelcomePageTitleDescLabel.ImeMode")));
            this.welcomeTitleLabel.Location = ((System.Drawing.Point)(resources.GetObject("WelcomePageTitleDescLabel.Location")));
            this.welcomeTitleLabel.Name = "WelcomePageTitleDescLabel";
            this.welcomeTitleLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("WelcomePageTitleDescLabel.RightToLeft")));
            this.welcomeTitleLabel.Size = ((System.Drawing.Size)(resources.GetObject("WelcomePageTitleDescLabel.Size")));
            this.welcomeTitleLabel.TabIndex = ((int)(resources.GetObject("WelcomePageTitleDescLabel.TabIndex")));
            this.welcomeTitleLabel.Text = resources.GetString("WelcomePageTitleDescLabel.Text");
            this.welcomeTitleLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("WelcomePageTitleDescLabel.TextAlign")));
            this.welcomeTitleLabel.Visible = ((bool)(resources.GetObject("WelcomePageTitleDescLabel.Visible")));
            // 
            // identificationPage
            // 
            this.identificationPage.AccessibleDescription = ((string)(resources.GetObject("identificationPage.AccessibleDescription")));
            this.identificationPage.AccessibleName = ((string)(resources.GetObject("identificationPage.AccessibleName")));
            this.identificationPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("identificationPage.Anchor")));
            this.identificationPage.AutoScroll = ((bool)(resources.GetObject("identificationPage.AutoScroll")));
            this.identificationPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("identificationPage.AutoScrollMargin")));
            this.identificationPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("identificationPage.AutoScrollMinSize")));
            this.identificationPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("identificationPage.BackgroundImage")));
            this.identificationPage.Controls.Add(this.ConnectionComboBox);
            this.identificationPage.Controls.Add(this.NameTextBox);
            this.identificationPage.Controls.Add(this.TableCommentTextBox);
            this.identificationPage.Controls.Add(this.tableCommentLabel);
            this.identificationPage.Controls.Add(this.TableSpaceComboBox);
            this.identificationPage.Controls.Add(this.tableSpaceLabel);
            this.identificationPage.Controls.Add(this.tableNameLabel);
            this.identificationPage.Controls.Add(this.schemaNameLabel);
            this.identificationPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("identificationPage.Dock")));
            this.identificationPage.Enabled = ((bool)(resources.GetObject("identificationPage.Enabled")));
            this.identificationPage.Font = ((System.Drawing.Font)(resources.GetObject("identificationPage.Font")));
            this.identificationPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("identificationPage.ImeMode")));
            this.identificationPage.Location = ((System.Drawing.Point)(resources.GetObject("identificationPage.Location")));
            this.identificationPage.Name = "identificationPage";
            this.identificationPage.PageCaption = resources.GetString("identificationPage.PageCaption");
            this.identificationPage.PageDescription = resources.GetString("identificationPage.PageDescription");
            this.identificationPage.PageTitleBarText = resources.GetString("identificationPage.PageTitleBarText");
            this.identificationPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("identificationPage.RightToLeft")));
            this.identificationPage.Size = ((System.Drawing.Size)(resources.GetObject("identificationPage.Size")));
            this.identificationPage.TabIndex = ((int)(resources.GetObject("identificationPage.TabIndex")));
            this.identificationPage.Visible = ((bool)(resources.GetObject("identificationPage.Visible")));
            this.identificationPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.ValidateTableName);
            // 
            // idSchemaNameComboBox
            // 
            this.ConnectionComboBox.AccessibleDescription = ((string)(resources.GetObject("idSchemaNameComboBox.AccessibleDescription")));
            this.ConnectionComboBox.AccessibleName = ((string)(resources.GetObject("idSchemaNameComboBox.AccessibleName")));
            this.ConnectionComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("idSchemaNameComboBox.Anchor")));
            this.ConnectionComboBox.AutoScroll = ((bool)(resources.GetObject("idSchemaNameComboBox.AutoScroll")));
            this.ConnectionComboBox.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("idSchemaNameComboBox.AutoScrollMargin")));
            this.ConnectionComboBox.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("idSchemaNameComboBox.AutoScrollMinSize")));
            this.ConnectionComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("idSchemaNameComboBox.BackgroundImage")));
            this.ConnectionComboBox.CurrentConnXML = null;
            this.ConnectionComboBox.DB2SchemaName = "";
            this.ConnectionComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("idSchemaNameComboBox.Dock")));
            this.ConnectionComboBox.Enabled = ((bool)(resources.GetObject("idSchemaNameComboBox.Enabled")));
            this.ConnectionComboBox.Font = ((System.Drawing.Font)(resources.GetObject("idSchemaNameComboBox.Font")));
            this.ConnectionComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("idSchemaNameComboBox.ImeMode")));
            this.ConnectionComboBox.Location = ((System.Drawing.Point)(resources.GetObject("idSchemaNameComboBox.Location")));
            this.ConnectionComboBox.Name = "idSchemaNameComboBox";
            this.ConnectionComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("idSchemaNameComboBox.RightToLeft")));
            this.ConnectionComboBox.Size = ((System.Drawing.Size)(resources.GetObject("idSchemaNameComboBox.Size")));
            this.ConnectionComboBox.TabIndex = ((int)(resources.GetObject("idSchemaNameComboBox.TabIndex")));
            this.ConnectionComboBox.Visible = ((bool)(resources.GetObject("idSchemaNameComboBox.Visible")));
            // 
            // idTableNameTextBox
            // 
            this.NameTextBox.AccessibleDescription = ((string)(resources.GetObject("idTableNameTextBox.AccessibleDescription")));
            this.NameTextBox.AccessibleName = ((string)(resources.GetObject("idTableNameTextBox.AccessibleName")));
            this.NameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("idTableNameTextBox.Anchor")));
            this.NameTextBox.AutoSize = ((bool)(resources.GetObject("idTableNameTextBox.AutoSize")));
            this.NameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("idTableNameTextBox.BackgroundImage")));
            this.NameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("idTableNameTextBox.Dock")));
            this.NameTextBox.Enabled = ((bool)(resources.GetObject("idTableNameTextBox.Enabled")));
            this.NameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("idTableNameTextBox.Font")));
            this.NameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("idTableNameTextBox.ImeMode")));
            this.NameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("idTableNameTextBox.Location")));
            this.NameTextBox.MaxLength = ((int)(resources.GetObject("idTableNameTextBox.MaxLength")));
            this.NameTextBox.Multiline = ((bool)(resources.GetObject("idTableNameTextBox.Multiline")));
            this.NameTextBox.Name = "idTableNameTextBox";
            this.NameTextBox.PasswordChar = ((char)(resources.GetObject("idTableNameTextBox.PasswordChar")));
            this.NameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("idTableNameTextBox.RightToLeft")));
            this.NameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("idTableNameTextBox.ScrollBars")));
            this.NameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("idTableNameTextBox.Size")));
            this.NameTextBox.TabIndex = ((int)(resources.GetObject("idTableNameTextBox.TabIndex")));
            this.NameTextBox.Text = resources.GetString("idTableNameTextBox.Text");
            this.NameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("idTableNameTextBox.TextAlign")));
            this.NameTextBox.Visible = ((bool)(resources.GetObject("idTableNameTextBox.Visible")));
            this.NameTextBox.WordWrap = ((bool)(resources.GetObject("idTableNameTextBox.WordWrap")));
            this.NameTextBox.TextChanged += new System.EventHandler(this.UpdateNextButton);
            // 
            // idCommentTextBox
            // 
            this.TableCommentTextBox.AccessibleDescription = ((string)(resources.GetObject("idCommentTextBox.AccessibleDescription")));
            this.TableCommentTextBox.AccessibleName = ((string)(resources.GetObject("idCommentTextBox.AccessibleName")));
            this.TableCommentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("idCommentTextBox.Anchor")));
            this.TableCommentTextBox.AutoSize = ((bool)(resources.GetObject("idCommentTextBox.AutoSize")));
            this.TableCommentTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("idCommentTextBox.BackgroundImage")));
            this.TableCommentTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("idCommentTextBox.Dock")));
            this.TableCommentTextBox.Enabled = ((bool)(resources.GetObject("idCommentTextBox.Enabled")));
            this.TableCommentTextBox.Font = ((System.Drawing.Font)(resources.GetObject("idCommentTextBox.Font")));
            this.TableCommentTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("idCommentTextBox.ImeMode")));
            this.TableCommentTextBox.Location = ((System.Drawing.Point)(resources.GetObject("idCommentTextBox.Location")));
            this.TableCommentTextBox.MaxLength = ((int)(resources.GetObject("idCommentTextBox.MaxLength")));
            this.TableCommentTextBox.Multiline = ((bool)(resources.GetObject("idCommentTextBox.Multiline")));
            this.TableCommentTextBox.Name = "idCommentTextBox";
            this.TableCommentTextBox.PasswordChar = ((char)(resources.GetObject("idCommentTextBox.PasswordChar")));
            this.TableCommentTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("idCommentTextBox.RightToLeft")));
            this.TableCommentTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("idCommentTextBox.ScrollBars")));
            this.TableCommentTextBox.Size = ((System.Drawing.Size)(resources.GetObject("idCommentTextBox.Size")));
            this.TableCommentTextBox.TabIndex = ((int)(resources.GetObject("idCommentTextBox.TabIndex")));
            this.TableCommentTextBox.Text = resources.GetString("idCommentTextBox.Text");
            this.TableCommentTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("idCommentTextBox.TextAlign")));
            this.TableCommentTextBox.Visible = ((bool)(resources.GetObject("idCommentTextBox.Visible")));
            this.TableCommentTextBox.WordWrap = ((bool)(resources.GetObject("idCommentTextBox.WordWrap")));
            // 
            // idCommentLabel
            // 
            this.tableCommentLabel.AccessibleDescription = ((string)(resources.GetObject("idCommentLabel.AccessibleDescription")));
            this.tableCommentLabel.AccessibleName = ((string)(resources.GetObject("idCommentLabel.AccessibleName")));
            this.tableCommentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("idCommentLabel.Anchor")));
            this.tableCommentLabel.AutoSize = ((bool)(resources.GetObject("idCommentLabel.AutoSize")));
            this.tableCommentLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("idCommentLabel.Dock")));
            this.tableCommentLabel.Enabled = ((bool)(resources.GetObject("idCommentLabel.Enabled")));
            this.tableCommentLabel.Font = ((System.Drawing.Font)(resources.GetObject("idCommentLabel.Font")));
            this.tableCommentLabel.Image = ((System.Drawing.Image)(resources.GetObject("idCommentLabel.Image")));
            this.tableCommentLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idCommentLabel.ImageAlign")));
            this.tableCommentLabel.ImageIndex = ((int)(resources.GetObject("idCommentLabel.ImageIndex")));
            this.tableCommentLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("idCommentLabel.ImeMode")));
            this.tableCommentLabel.Location = ((System.Drawing.Point)(resources.GetObject("idCommentLabel.Location")));
            this.tableCommentLabel.Name = "idCommentLabel";
            this.tableCommentLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("idCommentLabel.RightToLeft")));
            this.tableCommentLabel.Size = ((System.Drawing.Size)(resources.GetObject("idCommentLabel.Size")));
            this.tableCommentLabel.TabIndex = ((int)(resources.GetObject("idCommentLabel.TabIndex")));
            this.tableCommentLabel.Text = resources.GetString("idCommentLabel.Text");
            this.tableCommentLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idCommentLabel.TextAlign")));
            this.tableCommentLabel.Visible = ((bool)(resources.GetObject("idCommentLabel.Visible")));
            // 
            // tablespaceComboBox
            // 
            this.TableSpaceComboBox.AccessibleDescription = ((string)(resources.GetObject("tablespaceComboBox.AccessibleDescription")));
            this.TableSpaceComboBox.AccessibleName = ((string)(resources.GetObject("tablespaceComboBox.AccessibleName")));
            this.TableSpaceComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tablespaceComboBox.Anchor")));
            this.TableSpaceComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tablespaceComboBox.BackgroundImage")));
            this.TableSpaceComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tablespaceComboBox.Dock")));
            this.TableSpaceComboBox.Enabled = ((bool)(resources.GetObject("tablespaceComboBox.Enabled")));
            this.TableSpaceComboBox.Font = ((System.Drawing.Font)(resources.GetObject("tablespaceComboBox.Font")));
            this.TableSpaceComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tablespaceComboBox.ImeMode")));
            this.TableSpaceComboBox.IntegralHeight = ((bool)(resources.GetObject("tablespaceComboBox.IntegralHeight")));
            this.TableSpaceComboBox.ItemHeight = ((int)(resources.GetObject("tablespaceComboBox.ItemHeight")));
            this.TableSpaceComboBox.Location = ((System.Drawing.Point)(resources.GetObject("tablespaceComboBox.Location")));
            this.TableSpaceComboBox.MaxDropDownItems = ((int)(resources.GetObject("tablespaceComboBox.MaxDropDownItems")));
            this.TableSpaceComboBox.MaxLength = ((int)(resources.GetObject("tablespaceComboBox.MaxLength")));
            this.TableSpaceComboBox.Name = "tablespaceComboBox";
            this.TableSpaceComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tablespaceComboBox.RightToLeft")));
            this.TableSpaceComboBox.Size = ((System.Drawing.Size)(resources.GetObject("tablespaceComboBox.Size")));
            this.TableSpaceComboBox.TabIndex = ((int)(resources.GetObject("tablespaceComboBox.TabIndex")));
            this.TableSpaceComboBox.Text = resources.GetString("tablespaceComboBox.Text");
            this.TableSpaceComboBox.Visible = ((bool)(resources.GetObject("tablespaceComboBox.Visible")));
            // 
            // tableSpaceLabel
            // 
            this.tableSpaceLabel.AccessibleDescription = ((string)(resources.GetObject("tableSpaceLabel.AccessibleDescription")));
            this.tableSpaceLabel.AccessibleName = ((string)(resources.GetObject("tableSpaceLabel.AccessibleName")));
            this.tableSpaceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tableSpaceLabel.Anchor")));
            this.tableSpaceLabel.AutoSize = ((bool)(resources.GetObject("tableSpaceLabel.AutoSize")));
            this.tableSpaceLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tableSpaceLabel.Dock")));
            this.tableSpaceLabel.Enabled = ((bool)(resources.GetObject("tableSpaceLabel.Enabled")));
            this.tableSpaceLabel.Font = ((System.Drawing.Font)(resources.GetObject("tableSpaceLabel.Font")));
            this.tableSpaceLabel.Image = ((System.Drawing.Image)(resources.GetObject("tableSpaceLabel.Image")));
            this.tableSpaceLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tableSpaceLabel.ImageAlign")));
            this.tableSpaceLabel.ImageIndex = ((int)(resources.GetObject("tableSpaceLabel.ImageIndex")));
            this.tableSpaceLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tableSpaceLabel.ImeMode")));
            this.tableSpaceLabel.Location = ((System.Drawing.Point)(resources.GetObject("tableSpaceLabel.Location")));
            this.tableSpaceLabel.Name = "tableSpaceLabel";
            this.tableSpaceLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tableSpaceLabel.RightToLeft")));
            this.tableSpaceLabel.Size = ((System.Drawing.Size)(resources.GetObject("tableSpaceLabel.Size")));
            this.tableSpaceLabel.TabIndex = ((int)(resources.GetObject("tableSpaceLabel.TabIndex")));
            this.tableSpaceLabel.Text = resources.GetString("tableSpaceLabel.Text");
            this.tableSpaceLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tableSpaceLabel.TextAlign")));
            this.tableSpaceLabel.Visible = ((bool)(resources.GetObject("tableSpaceLabel.Visible")));
            // 
            // idTableNameLabel
            // 
            this.tableNameLabel.AccessibleDescription = ((string)(resources.GetObject("idTableNameLabel.AccessibleDescription")));
            this.tableNameLabel.AccessibleName = ((string)(resources.GetObject("idTableNameLabel.AccessibleName")));
            this.tableNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("idTableNameLabel.Anchor")));
            this.tableNameLabel.AutoSize = ((bool)(resources.GetObject("idTableNameLabel.AutoSize")));
            this.tableNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("idTableNameLabel.Dock")));
            this.tableNameLabel.Enabled = ((bool)(resources.GetObject("idTableNameLabel.Enabled")));
            this.tableNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("idTableNameLabel.Font")));
            this.tableNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("idTableNameLabel.Image")));
            this.tableNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idTableNameLabel.ImageAlign")));
            this.tableNameLabel.ImageIndex = ((int)(resources.GetObject("idTableNameLabel.ImageIndex")));
            this.tableNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("idTableNameLabel.ImeMode")));
            this.tableNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("idTableNameLabel.Location")));
            this.tableNameLabel.Name = "idTableNameLabel";
            this.tableNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("idTableNameLabel.RightToLeft")));
            this.tableNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("idTableNameLabel.Size")));
            this.tableNameLabel.TabIndex = ((int)(resources.GetObject("idTableNameLabel.TabIndex")));
            this.tableNameLabel.Text = resources.GetString("idTableNameLabel.Text");
            this.tableNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idTableNameLabel.TextAlign")));
            this.tableNameLabel.Visible = ((bool)(resources.GetObject("idTableNameLabel.Visible")));
            // 
            // idSchemaNameLabel
            // 
            this.schemaNameLabel.AccessibleDescription = ((string)(resources.GetObject("idSchemaNameLabel.AccessibleDescription")));
            this.schemaNameLabel.AccessibleName = ((string)(resources.GetObject("idSchemaNameLabel.AccessibleName")));
            this.schemaNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("idSchemaNameLabel.Anchor")));
            this.schemaNameLabel.AutoSize = ((bool)(resources.GetObject("idSchemaNameLabel.AutoSize")));
            this.schemaNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("idSchemaNameLabel.Dock")));
            this.schemaNameLabel.Enabled = ((bool)(resources.GetObject("idSchemaNameLabel.Enabled")));
            this.schemaNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("idSchemaNameLabel.Font")));
            this.schemaNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("idSchemaNameLabel.Image")));
            this.schemaNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idSchemaNameLabel.ImageAlign")));
            this.schemaNameLabel.ImageIndex = ((int)(resources.GetObject("idSchemaNameLabel.ImageIndex")));
            this.schemaNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("idSchemaNameLabel.ImeMode")));
            this.schemaNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("idSchemaNameLabel.Location")));
            this.schemaNameLabel.Name = "idSchemaNameLabel";
            this.schemaNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("idSchemaNameLabel.RightToLeft")));
            this.schemaNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("idSchemaNameLabel.Size")));
            this.schemaNameLabel.TabIndex = ((int)(resources.GetObject("idSchemaNameLabel.TabIndex")));
            this.schemaNameLabel.Text = resources.GetString("idSchemaNameLabel.Text");
            this.schemaNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idSchemaNameLabel.TextAlign")));
            this.schemaNameLabel.Visible = ((bool)(resources.GetObject("idSchemaNameLabel.Visible")));
            // 
            // columnDefinitionsPage
            // 
            this.columnsPage.AccessibleDescription = ((string)(resources.GetObject("columnDefinitionsPage.AccessibleDescription")));
            this.columnsPage.AccessibleName = ((string)(resources.GetObject("columnDefinitionsPage.AccessibleName")));
            this.columnsPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("columnDefinitionsPage.Anchor")));
            this.columnsPage.AutoScroll = ((bool)(resources.GetObject("columnDefinitionsPage.AutoScroll")));
            this.columnsPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("columnDefinitionsPage.AutoScrollMargin")));
            this.columnsPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("columnDefinitionsPage.AutoScrollMinSize")));
            this.columnsPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("columnDefinitionsPage.BackgroundImage")));
            this.columnsPage.Controls.Add(this.importButton);
            this.columnsPage.Controls.Add(this.columnDetailsGroup);
            this.columnsPage.Controls.Add(this.columnListBox);
            this.columnsPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("columnDefinitionsPage.Dock")));
            this.columnsPage.Enabled = ((bool)(resources.GetObject("columnDefinitionsPage.Enabled")));
            this.columnsPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.columnsPage.Font = ((System.Drawing.Font)(resources.GetObject("columnDefinitionsPage.Font")));
            this.columnsPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("columnDefinitionsPage.ImeMode")));
            this.columnsPage.Location = ((System.Drawing.Point)(resources.GetObject("columnDefinitionsPage.Location")));
            this.columnsPage.Name = "columnDefinitionsPage";
            this.columnsPage.PageCaption = resources.GetString("columnDefinitionsPage.PageCaption");
            this.columnsPage.PageDescription = resources.GetString("columnDefinitionsPage.PageDescription");
            this.columnsPage.PageTitleBarText = resources.GetString("columnDefinitionsPage.PageTitleBarText");
            this.columnsPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("columnDefinitionsPage.RightToLeft")));
            this.columnsPage.Size = ((System.Drawing.Size)(resources.GetObject("columnDefinitionsPage.Size")));
            this.columnsPage.TabIndex = ((int)(resources.GetObject("columnDefinitionsPage.TabIndex")));
            this.columnsPage.Visible = ((bool)(resources.GetObject("columnDefinitionsPage.Visible")));
            this.columnsPage.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnColumnsPageBack);
            this.columnsPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnColumnsPageNext);
            // 
            // ImportButton
            // 
            this.importButton.AccessibleDescription = ((string)(resources.GetObject("ImportButton.AccessibleDescription")));
            this.importButton.AccessibleName = ((string)(resources.GetObject("ImportButton.AccessibleName")));
            this.importButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ImportButton.Anchor")));
            this.importButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ImportButton.BackgroundImage")));
            this.importButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ImportButton.Dock")));
            this.importButton.Enabled = ((bool)(resources.GetObject("ImportButton.Enabled")));
            this.importButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("ImportButton.FlatStyle")));
            this.importButton.Font = ((System.Drawing.Font)(resources.GetObject("ImportButton.Font")));
            this.importButton.Image = ((System.Drawing.Image)(resources.GetObject("ImportButton.Image")));
            this.importButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ImportButton.ImageAlign")));
            this.importButton.ImageIndex = ((int)(resources.GetObject("ImportButton.ImageIndex")));
            this.importButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ImportButton.ImeMode")));
            this.importButton.Location = ((System.Drawing.Point)(resources.GetObject("ImportButton.Location")));
            this.importButton.Name = "ImportButton";
            this.importButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ImportButton.RightToLeft")));
            this.importButton.Size = ((System.Drawing.Size)(resources.GetObject("ImportButton.Size")));
            this.importButton.TabIndex = ((int)(resources.GetObject("ImportButton.TabIndex")));
            this.importButton.Text = resources.GetString("ImportButton.Text");
            this.importButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ImportButton.TextAlign")));
            this.importButton.Visible = ((bool)(resources.GetObject("ImportButton.Visible")));
            this.importButton.Click += new System.EventHandler(this.ImportTables);
            // 
            // columnDetailsGroupBox
            // 
            this.columnDetailsGroup.AccessibleDescription = ((string)(resources.GetObject("columnDetailsGroupBox.AccessibleDescription")));
            this.columnDetailsGroup.AccessibleName = ((string)(resources.GetObject("columnDetailsGroupBox.AccessibleName")));
            this.columnDetailsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("columnDetailsGroupBox.Anchor")));
            this.columnDetailsGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("columnDetailsGroupBox.BackgroundImage")));
            this.columnDetailsGroup.Controls.Add(this.valueOptionsButton);
            this.columnDetailsGroup.Controls.Add(this.CommentTextBox);
            this.columnDetailsGroup.Controls.Add(this.commentLabel);
            this.columnDetailsGroup.Controls.Add(this.nullableCheckBox);
            this.columnDetailsGroup.Controls.Add(this.columnNameTextBox);
            this.columnDetailsGroup.Controls.Add(this.columnNameLabel);
            this.columnDetailsGroup.Controls.Add(this.dataTypeWidget);
            this.columnDetailsGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("columnDetailsGroupBox.Dock")));
            this.columnDetailsGroup.Enabled = ((bool)(resources.GetObject("columnDetailsGroupBox.Enabled")));
            this.columnDetailsGroup.Font = ((System.Drawing.Font)(resources.GetObject("columnDetailsGroupBox.Font")));
            this.columnDetailsGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("columnDetailsGroupBox.ImeMode")));
            this.columnDetailsGroup.Location = ((System.Drawing.Point)(resources.GetObject("columnDetailsGroupBox.Location")));
            this.columnDetailsGroup.Name = "columnDetailsGroupBox";
            this.columnDetailsGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("columnDetailsGroupBox.RightToLeft")));
            this.columnDetailsGroup.Size = ((System.Drawing.Size)(resources.GetObject("columnDetailsGroupBox.Size")));
            this.columnDetailsGroup.TabIndex = ((int)(resources.GetObject("columnDetailsGroupBox.TabIndex")));
            this.columnDetailsGroup.TabStop = false;
            this.columnDetailsGroup.Text = resources.GetString("columnDetailsGroupBox.Text");
            this.columnDetailsGroup.Visible = ((bool)(resources.GetObject("columnDetailsGroupBox.Visible")));
            // 
            // valueOptionsButton
            // 
            this.valueOptionsButton.AccessibleDescription = ((string)(resources.GetObject("valueOptionsButton.AccessibleDescription")));
            this.valueOptionsButton.AccessibleName = ((string)(resources.GetObject("valueOptionsButton.AccessibleName")));
            this.valueOptionsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("valueOptionsButton.Anchor")));
            this.valueOptionsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("valueOptionsButton.BackgroundImage")));
            this.valueOptionsButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("valueOptionsButton.Dock")));
            this.valueOptionsButton.Enabled = ((bool)(resources.GetObject("valueOptionsButton.Enabled")));
            this.valueOptionsButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("valueOptionsButton.FlatStyle")));
            this.valueOptionsButton.Font = ((System.Drawing.Font)(resources.GetObject("valueOptionsButton.Font")));
            this.valueOptionsButton.Image = ((System.Drawing.Image)(resources.GetObject("valueOptionsButton.Image")));
            this.valueOptionsButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("valueOptionsButton.ImageAlign")));
            this.valueOptionsButton.ImageIndex = ((int)(resources.GetObject("valueOptionsButton.ImageIndex")));
            this.valueOptionsButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("valueOptionsButton.ImeMode")));
            this.valueOptionsButton.Location = ((System.Drawing.Point)(resources.GetObject("valueOptionsButton.Location")));
            this.valueOptionsButton.Name = "valueOptionsButton";
            this.valueOptionsButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("valueOptionsButton.RightToLeft")));
            this.valueOptionsButton.Size = ((System.Drawing.Size)(resources.GetObject("valueOptionsButton.Size")));
            this.valueOptionsButton.TabIndex = ((int)(resources.GetObject("valueOptionsButton.TabIndex")));
            this.valueOptionsButton.Text = resources.GetString("valueOptionsButton.Text");
            this.valueOptionsButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("valueOptionsButton.TextAlign")));
            this.valueOptionsButton.Visible = ((bool)(resources.GetObject("valueOptionsButton.Visible")));
            this.valueOptionsButton.Click += new System.EventHandler(this.OnShowValueOptions);
            // 
            // columndefcommentTextBox
            // 
            this.CommentTextBox.AccessibleDescription = ((string)(resources.GetObject("columndefcommentTextBox.AccessibleDescription")));
            this.CommentTextBox.AccessibleName = ((string)(resources.GetObject("columndefcommentTextBox.AccessibleName")));
            this.CommentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("columndefcommentTextBox.Anchor")));
            this.CommentTextBox.AutoSize = ((bool)(resources.GetObject("columndefcommentTextBox.AutoSize")));
            this.CommentTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("columndefcommentTextBox.BackgroundImage")));
            this.CommentTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("columndefcommentTextBox.Dock")));
            this.CommentTextBox.Enabled = ((bool)(resources.GetObject("columndefcommentTextBox.Enabled")));
            this.CommentTextBox.Font = ((System.Drawing.Font)(resources.GetObject("columndefcommentTextBox.Font")));
            this.CommentTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("columndefcommentTextBox.ImeMode")));
            this.CommentTextBox.Location = ((System.Drawing.Point)(resources.GetObject("columndefcommentTextBox.Location")));
            this.CommentTextBox.MaxLength = ((int)(resources.GetObject("columndefcommentTextBox.MaxLength")));
            this.CommentTextBox.Multiline = ((bool)(resources.GetObject("columndefcommentTextBox.Multiline")));
            this.CommentTextBox.Name = "columndefcommentTextBox";
            this.CommentTextBox.PasswordChar = ((char)(resources.GetObject("columndefcommentTextBox.PasswordChar")));
            this.CommentTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("columndefcommentTextBox.RightToLeft")));
            this.CommentTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("columndefcommentTextBox.ScrollBars")));
            this.CommentTextBox.Size = ((System.Drawing.Size)(resources.GetObject("columndefcommentTextBox.Size")));
            this.CommentTextBox.TabIndex = ((int)(resources.GetObject("columndefcommentTextBox.TabIndex")));
            this.CommentTextBox.Text = resources.GetString("columndefcommentTextBox.Text");
            this.CommentTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columndefcommentTextBox.TextAlign")));
            this.CommentTextBox.Visible = ((bool)(resources.GetObject("columndefcommentTextBox.Visible")));
            this.CommentTextBox.WordWrap = ((bool)(resources.GetObject("columndefcommentTextBox.WordWrap")));
            this.CommentTextBox.TextChanged += new System.EventHandler(this.OnCommentChanged);
            // 
            // columndefcommentLabel
            // 
            this.commentLabel.AccessibleDescription = ((string)(resources.GetObject("columndefcommentLabel.AccessibleDescription")));
            this.commentLabel.AccessibleName = ((string)(resources.GetObject("columndefcommentLabel.AccessibleName")));
            this.commentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("columndefcommentLabel.Anchor")));
            this.commentLabel.AutoSize = ((bool)(resources.GetObject("columndefcommentLabel.AutoSize")));
            this.commentLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("columndefcommentLabel.Dock")));
            this.commentLabel.Enabled = ((bool)(resources.GetObject("columndefcommentLabel.Enabled")));
            this.commentLabel.Font = ((System.Drawing.Font)(resources.GetObject("columndefcommentLabel.Font")));
            this.commentLabel.Image = ((System.Drawing.Image)(resources.GetObject("columndefcommentLabel.Image")));
            this.commentLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("columndefcommentLabel.ImageAlign")));
            this.commentLabel.ImageIndex = ((int)(resources.GetObject("columndefcommentLabel.ImageIndex")));
            this.commentLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("columndefcommentLabel.ImeMode")));
            this.commentLabel.Location = ((System.Drawing.Point)(resources.GetObject("columndefcommentLabel.Location")));
            this.commentLabel.Name = "columndefcommentLabel";
            this.commentLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("columndefcommentLabel.RightToLeft")));
            this.commentLabel.Size = ((System.Drawing.Size)(resources.GetObject("columndefcommentLabel.Size")));
            this.commentLabel.TabIndex = ((int)(resources.GetObject("columndefcommentLabel.TabIndex")));
            this.commentLabel.Text = resources.GetString("columndefcommentLabel.Text");
            this.commentLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("columndefcommentLabel.TextAlign")));
            this.commentLabel.Visible = ((bool)(resources.GetObject("columndefcommentLabel.Visible")));
            // 
            // allowNullCheckBox
            // 
            this.nullableCheckBox.AccessibleDescription = ((string)(resources.GetObject("allowNullCheckBox.AccessibleDescription")));
            this.nullableCheckBox.AccessibleName = ((string)(resources.GetObject("allowNullCheckBox.AccessibleName")));
            this.nullableCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("allowNullCheckBox.Anchor")));
            this.nullableCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("allowNullCheckBox.Appearance")));
            this.nullableCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("allowNullCheckBox.BackgroundImage")));
            this.nullableCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("allowNullCheckBox.CheckAlign")));
            this.nullableCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("allowNullCheckBox.Dock")));
            this.nullableCheckBox.Enabled = ((bool)(resources.GetObject("allowNullCheckBox.Enabled")));
            this.nullableCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("allowNullCheckBox.FlatStyle")));
            this.nullableCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("allowNullCheckBox.Font")));
            this.nullableCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("allowNullCheckBox.Image")));
            this.nullableCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("allowNullCheckBox.ImageAlign")));
            this.nullableCheckBox.ImageIndex = ((int)(resources.GetObject("allowNullCheckBox.ImageIndex")));
            this.nullableCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("allowNullCheckBox.ImeMode")));
            this.nullableCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("allowNullCheckBox.Location")));
            this.nullableCheckBox.Name = "allowNullCheckBox";
            this.nullableCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("allowNullCheckBox.RightToLeft")));
            this.nullableCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("allowNullCheckBox.Size")));
            this.nullableCheckBox.TabIndex = ((int)(resources.GetObject("allowNullCheckBox.TabIndex")));
            this.nullableCheckBox.Text = resources.GetString("allowNullCheckBox.Text");
            this.nullableCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("allowNullCheckBox.TextAlign")));
            this.nullableCheckBox.Visible = ((bool)(resources.GetObject("allowNullCheckBox.Visible")));
            this.nullableCheckBox.CheckedChanged += new System.EventHandler(this.OnNullableChanged);
            // 
            // columNameTextBox
            // 
            this.columnNameTextBox.AccessibleDescription = ((string)(resources.GetObject("columNameTextBox.AccessibleDescription")));
            this.columnNameTextBox.AccessibleName = ((string)(resources.GetObject("columNameTextBox.AccessibleName")));
            this.columnNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("columNameTextBox.Anchor")));
            this.columnNameTextBox.AutoSize = ((bool)(resources.GetObject("columNameTextBox.AutoSize")));
            this.columnNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("columNameTextBox.BackgroundImage")));
            this.columnNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("columNameTextBox.Dock")));
            this.columnNameTextBox.Enabled = ((bool)(resources.GetObject("columNameTextBox.Enabled")));
            this.columnNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("columNameTextBox.Font")));
            this.columnNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("columNameTextBox.ImeMode")));
            this.columnNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("columNameTextBox.Location")));
            this.columnNameTextBox.MaxLength = ((int)(resources.GetObject("columNameTextBox.MaxLength")));
            this.columnNameTextBox.Multiline = ((bool)(resources.GetObject("columNameTextBox.Multiline")));
            this.columnNameTextBox.Name = "columNameTextBox";
            this.columnNameTextBox.PasswordChar = ((char)(resources.GetObject("columNameTextBox.PasswordChar")));
            this.columnNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("columNameTextBox.RightToLeft")));
            this.columnNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("columNameTextBox.ScrollBars")));
            this.columnNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("columNameTextBox.Size")));
            this.columnNameTextBox.TabIndex = ((int)(resources.GetObject("columNameTextBox.TabIndex")));
            this.columnNameTextBox.Text = resources.GetString("columNameTextBox.Text");
            this.columnNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columNameTextBox.TextAlign")));
            this.columnNameTextBox.Visible = ((bool)(resources.GetObject("columNameTextBox.Visible")));
            this.columnNameTextBox.WordWrap = ((bool)(resources.GetObject("columNameTextBox.WordWrap")));
            this.columnNameTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnColumnNameKeyUp);
            // 
            // columnNameLabel
            // 
            this.columnNameLabel.AccessibleDescription = ((string)(resources.GetObject("columnNameLabel.AccessibleDescription")));
            this.columnNameLabel.AccessibleName = ((string)(resources.GetObject("columnNameLabel.AccessibleName")));
            this.columnNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("columnNameLabel.Anchor")));
            this.columnNameLabel.AutoSize = ((bool)(resources.GetObject("columnNameLabel.AutoSize")));
            this.columnNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("columnNameLabel.Dock")));
            this.columnNameLabel.Enabled = ((bool)(resources.GetObject("columnNameLabel.Enabled")));
            this.columnNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("columnNameLabel.Font")));
            this.columnNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("columnNameLabel.Image")));
            this.columnNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("columnNameLabel.ImageAlign")));
            this.columnNameLabel.ImageIndex = ((int)(resources.GetObject("columnNameLabel.ImageIndex")));
            this.columnNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("columnNameLabel.ImeMode")));
            this.columnNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("columnNameLabel.Location")));
            this.columnNameLabel.Name = "columnNameLabel";
            this.columnNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("columnNameLabel.RightToLeft")));
            this.columnNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("columnNameLabel.Size")));
            this.columnNameLabel.TabIndex = ((int)(resources.GetObject("columnNameLabel.TabIndex")));
            this.columnNameLabel.Text = resources.GetString("columnNameLabel.Text");
            this.columnNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("columnNameLabel.TextAlign")));
            this.columnNameLabel.Visible = ((bool)(resources.GetObject("columnNameLabel.Visible")));
            // 
            // ibmdB2DataTypeWidget1
            // 
            this.dataTypeWidget.AccessibleDescription = ((string)(resources.GetObject("ibmdB2DataTypeWidget1.AccessibleDescription")));
            this.dataTypeWidget.AccessibleName = ((string)(resources.GetObject("ibmdB2DataTypeWidget1.AccessibleName")));
            this.dataTypeWidget.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ibmdB2DataTypeWidget1.Anchor")));
            this.dataTypeWidget.AS400 = false;
            this.dataTypeWidget.AutoScroll = ((bool)(resources.GetObject("ibmdB2DataTypeWidget1.AutoScroll")));
            this.dataTypeWidget.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ibmdB2DataTypeWidget1.AutoScrollMargin")));
            this.dataTypeWidget.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ibmdB2DataTypeWidget1.AutoScrollMinSize")));
            this.dataTypeWidget.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ibmdB2DataTypeWidget1.BackgroundImage")));
            this.dataTypeWidget.DecimalPrecisionMaximumValue = new decimal(new int[] {
                        1,
                        0,
                        0,
                        -2147483648});
            this.dataTypeWidget.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ibmdB2DataTypeWidget1.Dock")));
            this.dataTypeWidget.Enabled = ((bool)(resources.GetObject("ibmdB2DataTypeWidget1.Enabled")));
            this.dataTypeWidget.Font = ((System.Drawing.Font)(resources.GetObject("ibmdB2DataTypeWidget1.Font")));
            this.dataTypeWidget.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ibmdB2DataTypeWidget1.ImeMode")));
            this.dataTypeWidget.Location = ((System.Drawing.Point)(resources.GetObject("ibmdB2DataTypeWidget1.Location")));
            this.dataTypeWidget.Name = "ibmdB2DataTypeWidget1";
            this.dataTypeWidget.OS390 = false;
            this.dataTypeWidget.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ibmdB2DataTypeWidget1.RightToLeft")));
            this.dataTypeWidget.Size = ((System.Drawing.Size)(resources.GetObject("ibmdB2DataTypeWidget1.Size")));
            this.dataTypeWidget.TabIndex = ((int)(resources.GetObject("ibmdB2DataTypeWidget1.TabIndex")));
            this.dataTypeWidget.Type = "";
            this.dataTypeWidget.Visible = ((bool)(resources.GetObject("ibmdB2DataTypeWidget1.Visible")));
            this.dataTypeWidget.OnSQLTypeChanged += new System.EventHandler(this.OnDataTypeWidgetChanged);
            this.dataTypeWidget.OnDataTypeChange += new IBM.Data.Tools.db2vcmui.gui.IBMDB2DataTypeWidget.NotifyOfDtypeChangedDelegate(this.CreateDataType);
            this.dataTypeWidget.OnDataTypeAttributesChanged += new IBM.Data.Tools.db2vcmui.gui.IBMDB2DataTypeWidget.NotifyOfDtypeAttrChangedDelegate(this.SetColumnType);
            // 
            // columnListBox
            // 
            this.columnListBox.AccessibleDescription = ((string)(resources.GetObject("columnListBox.AccessibleDescription")));
            this.columnListBox.AccessibleName = ((string)(resources.GetObject("columnListBox.AccessibleName")));
            this.columnListBox.AddButtonText = "&Add";
            this.columnListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("columnListBox.Anchor")));
            this.columnListBox.AutoScroll = ((bool)(resources.GetObject("columnListBox.AutoScroll")));
            this.columnListBox.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("columnListBox.AutoScrollMargin")));
            this.columnListBox.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("columnListBox.AutoScrollMinSize")));
            this.columnListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("columnListBox.BackgroundImage")));
            this.columnListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("columnListBox.Dock")));
            this.columnListBox.DontTouchTheEnability = false;
            this.columnListBox.DuplicateNotAllowed = true;
            this.columnListBox.Enabled = ((bool)(resources.GetObject("columnListBox.Enabled")));
            this.columnListBox.Font = ((System.Drawing.Font)(resources.GetObject("columnListBox.Font")));
            this.columnListBox.IgnoreSelectedIndexChanged = false;
            this.columnListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("columnListBox.ImeMode")));
            this.columnListBox.ListBoxItemObjectCollection = null;
            this.columnListBox.ListBoxLabel = "Columns";
            this.columnListBox.Location = ((System.Drawing.Point)(resources.GetObject("columnListBox.Location")));
            this.columnListBox.Name = "columnListBox";
            this.columnListBox.RemoveButtonText = "&Remove";
            this.columnListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("columnListBox.RightToLeft")));
            this.columnListBox.SelectedListBoxItemIndex = -1;
            this.columnListBox.Size = ((System.Drawing.Size)(resources.GetObject("columnListBox.Size")));
            this.columnListBox.TabIndex = ((int)(resources.GetObject("columnListBox.TabIndex")));
            this.columnListBox.Visible = ((bool)(resources.GetObject("columnListBox.Visible")));
            this.columnListBox.OnSelectedItemChanged += new System.EventHandler(this.OnColumnListIndexChanged);
            this.columnListBox.OnMoveUpListItemBefore += new System.EventHandler(this.OnColumnMoveUpBefore);
            this.columnListBox.OnAddClickButton += new System.EventHandler(this.OnColumnAddClick);
            this.columnListBox.OnRemoveShuffleUp += new System.EventHandler(this.OnColumnRemoveShuffleUp);
            this.columnListBox.OnRemoveListItemAfter += new System.EventHandler(this.OnColumnRemoveAfter);
            this.columnListBox.OnMoveDownListItemAfter += new System.EventHandler(this.OnColumnMoveDownAfter);
            this.columnListBox.OnMoveDownListItemBefore += new System.EventHandler(this.OnColumnMoveDownBefore);
            this.columnListBox.OnMoveUpListItemAfter += new System.EventHandler(this.OnColumnMoveUpAfter);
            // 
            // primaryKeyPage
            // 
            this.primaryKeyPage.AccessibleDescription = ((string)(resources.GetObject("primaryKeyPage.AccessibleDescription")));
            this.primaryKeyPage.AccessibleName = ((string)(resources.GetObject("primaryKeyPage.AccessibleName")));
            this.primaryKeyPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("primaryKeyPage.Anchor")));
            this.primaryKeyPage.AutoScroll = ((bool)(resources.GetObject("primaryKeyPage.AutoScroll")));
            this.primaryKeyPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("primaryKeyPage.AutoScrollMargin")));
            this.primaryKeyPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("primaryKeyPage.AutoScrollMinSize")));
            this.primaryKeyPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("primaryKeyPage.BackgroundImage")));
            this.primaryKeyPage.Controls.Add(this.keyColumnsListBox);
            this.primaryKeyPage.Controls.Add(this.primaryKeyRadio);
            this.primaryKeyPage.Controls.Add(this.noPrimaryKeyRadio);
            this.primaryKeyPage.Controls.Add(this.primaryKeyAvailableColumnsLabel);
            this.primaryKeyPage.Controls.Add(this.removePrimaryKeyColumnButton);
            this.primaryKeyPage.Controls.Add(this.addPrimaryKeyColumnButton);
            this.primaryKeyPage.Controls.Add(this.availableColumnsListBox);
            this.primaryKeyPage.Controls.Add(this.primaryKeySelectedColumnsLabel);
            this.primaryKeyPage.Controls.Add(this.primaryKeyNameTextBox);
            this.primaryKeyPage.Controls.Add(this.moveKeyColumnDownButton);
            this.primaryKeyPage.Controls.Add(this.moveKeyColumnUpButton);
            this.primaryKeyPage.Controls.Add(this.primaryKeyNameLabel);
            this.primaryKeyPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("primaryKeyPage.Dock")));
            this.primaryKeyPage.Enabled = ((bool)(resources.GetObject("primaryKeyPage.Enabled")));
            this.primaryKeyPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.primaryKeyPage.Font = ((System.Drawing.Font)(resources.GetObject("primaryKeyPage.Font")));
            this.primaryKeyPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("primaryKeyPage.ImeMode")));
            this.primaryKeyPage.Location = ((System.Drawing.Point)(resources.GetObject("primaryKeyPage.Location")));
            this.primaryKeyPage.Name = "primaryKeyPage";
            this.primaryKeyPage.PageCaption = resources.GetString("primaryKeyPage.PageCaption");
            this.primaryKeyPage.PageDescription = resources.GetString("primaryKeyPage.PageDescription");
            this.primaryKeyPage.PageTitleBarText = resources.GetString("primaryKeyPage.PageTitleBarText");
            this.primaryKeyPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("primaryKeyPage.RightToLeft")));
            this.primaryKeyPage.Size = ((System.Drawing.Size)(resources.GetObject("primaryKeyPage.Size")));
            this.primaryKeyPage.TabIndex = ((int)(resources.GetObject("primaryKeyPage.TabIndex")));
            this.primaryKeyPage.Visible = ((bool)(resources.GetObject("primaryKeyPage.Visible")));
            this.primaryKeyPage.LostFocus += new System.EventHandler(this.OnPrimaryKeyPageLostFocus);
            this.primaryKeyPage.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnPrimaryKeyPageBack);
            this.primaryKeyPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnPrimaryKeyPageNext);
            // 
            // selectedPKColsListBox
            // 
            this.keyColumnsListBox.AccessibleDescription = ((string)(resources.GetObject("selectedPKColsListBox.AccessibleDescription")));
            this.keyColumnsListBox.AccessibleName = ((string)(resources.GetObject("selectedPKColsListBox.AccessibleName")));
            this.keyColumnsListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("selectedPKColsListBox.Anchor")));
            this.keyColumnsListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectedPKColsListBox.BackgroundImage")));
            this.keyColumnsListBox.ColumnWidth = ((int)(resources.GetObject("selectedPKColsListBox.ColumnWidth")));
            this.keyColumnsListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("selectedPKColsListBox.Dock")));
            this.keyColumnsListBox.Enabled = ((bool)(resources.GetObject("selectedPKColsListBox.Enabled")));
            this.keyColumnsListBox.Font = ((System.Drawing.Font)(resources.GetObject("selectedPKColsListBox.Font")));
            this.keyColumnsListBox.HorizontalExtent = ((int)(resources.GetObject("selectedPKColsListBox.HorizontalExtent")));
            this.keyColumnsListBox.HorizontalScrollbar = ((bool)(resources.GetObject("selectedPKColsListBox.HorizontalScrollbar")));
            this.keyColumnsListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("selectedPKColsListBox.ImeMode")));
            this.keyColumnsListBox.IntegralHeight = ((bool)(resources.GetObject("selectedPKColsListBox.IntegralHeight")));
            this.keyColumnsListBox.ItemHeight = ((int)(resources.GetObject("selectedPKColsListBox.ItemHeight")));
            this.keyColumnsListBox.Location = ((System.Drawing.Point)(resources.GetObject("selectedPKColsListBox.Location")));
            this.keyColumnsListBox.Name = "selectedPKColsListBox";
            this.keyColumnsListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("selectedPKColsListBox.RightToLeft")));
            this.keyColumnsListBox.ScrollAlwaysVisible = ((bool)(resources.GetObject("selectedPKColsListBox.ScrollAlwaysVisible")));
            this.keyColumnsListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.keyColumnsListBox.Size = ((System.Drawing.Size)(resources.GetObject("selectedPKColsListBox.Size")));
            this.keyColumnsListBox.TabIndex = ((int)(resources.GetObject("selectedPKColsListBox.TabIndex")));
            this.keyColumnsListBox.Visible = ((bool)(resources.GetObject("selectedPKColsListBox.Visible")));
            // 
            // includePrimaryKeyRadioButton
            // 
            this.primaryKeyRadio.AccessibleDescription = ((string)(resources.GetObject("includePrimaryKeyRadioButton.AccessibleDescription")));
            this.primaryKeyRadio.AccessibleName = ((string)(resources.GetObject("includePrimaryKeyRadioButton.AccessibleName")));
            this.primaryKeyRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("includePrimaryKeyRadioButton.Anchor")));
            this.primaryKeyRadio.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("includePrimaryKeyRadioButton.Appearance")));
            this.primaryKeyRadio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("includePrimaryKeyRadioButton.BackgroundImage")));
            this.primaryKeyRadio.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("includePrimaryKeyRadioButton.CheckAlign")));
            this.primaryKeyRadio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("includePrimaryKeyRadioButton.Dock")));
            this.primaryKeyRadio.Enabled = ((bool)(resources.GetObject("includePrimaryKeyRadioButton.Enabled")));
            this.primaryKeyRadio.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("includePrimaryKeyRadioButton.FlatStyle")));
            this.primaryKeyRadio.Font = ((System.Drawing.Font)(resources.GetObject("includePrimaryKeyRadioButton.Font")));
            this.primaryKeyRadio.Image = ((System.Drawing.Image)(resources.GetObject("includePrimaryKeyRadioButton.Image")));
            this.primaryKeyRadio.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("includePrimaryKeyRadioButton.ImageAlign")));
            this.primaryKeyRadio.ImageIndex = ((int)(resources.GetObject("includePrimaryKeyRadioButton.ImageIndex")));
            this.primaryKeyRadio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("includePrimaryKeyRadioButton.ImeMode")));
            this.primaryKeyRadio.Location = ((System.Drawing.Point)(resources.GetObject("includePrimaryKeyRadioButton.Location")));
            this.primaryKeyRadio.Name = "includePrimaryKeyRadioButton";
            this.primaryKeyRadio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("includePrimaryKeyRadioButton.RightToLeft")));
            this.primaryKeyRadio.Size = ((System.Drawing.Size)(resources.GetObject("includePrimaryKeyRadioButton.Size")));
            this.primaryKeyRadio.TabIndex = ((int)(resources.GetObject("includePrimaryKeyRadioButton.TabIndex")));
            this.primaryKeyRadio.Text = resources.GetString("includePrimaryKeyRadioButton.Text");
            this.primaryKeyRadio.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("includePrimaryKeyRadioButton.TextAlign")));
            this.primaryKeyRadio.Visible = ((bool)(resources.GetObject("includePrimaryKeyRadioButton.Visible")));
            this.primaryKeyRadio.CheckedChanged += new System.EventHandler(this.OnPrimaryKeyRadioChanged);
            // 
            // noPrimaryKeyRadioButton
            // 
            this.noPrimaryKeyRadio.AccessibleDescription = ((string)(resources.GetObject("noPrimaryKeyRadioButton.AccessibleDescription")));
            this.noPrimaryKeyRadio.AccessibleName = ((string)(resources.GetObject("noPrimaryKeyRadioButton.AccessibleName")));
            this.noPrimaryKeyRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("noPrimaryKeyRadioButton.Anchor")));
            this.noPrimaryKeyRadio.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("noPrimaryKeyRadioButton.Appearance")));
            this.noPrimaryKeyRadio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("noPrimaryKeyRadioButton.BackgroundImage")));
            this.noPrimaryKeyRadio.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("noPrimaryKeyRadioButton.CheckAlign")));
            this.noPrimaryKeyRadio.Checked = true;
            this.noPrimaryKeyRadio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("noPrimaryKeyRadioButton.Dock")));
            this.noPrimaryKeyRadio.Enabled = ((bool)(resources.GetObject("noPrimaryKeyRadioButton.Enabled")));
            this.noPrimaryKeyRadio.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("noPrimaryKeyRadioButton.FlatStyle")));
            this.noPrimaryKeyRadio.Font = ((System.Drawing.Font)(resources.GetObject("noPrimaryKeyRadioButton.Font")));
            this.noPrimaryKeyRadio.Image = ((System.Drawing.Image)(resources.GetObject("noPrimaryKeyRadioButton.Image")));
            this.noPrimaryKeyRadio.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("noPrimaryKeyRadioButton.ImageAlign")));
            this.noPrimaryKeyRadio.ImageIndex = ((int)(resources.GetObject("noPrimaryKeyRadioButton.ImageIndex")));
            this.noPrimaryKeyRadio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("noPrimaryKeyRadioButton.ImeMode")));
            this.noPrimaryKeyRadio.Location = ((System.Drawing.Point)(resources.GetObject("noPrimaryKeyRadioButton.Location")));
            this.noPrimaryKeyRadio.Name = "noPrimaryKeyRadioButton";
            this.noPrimaryKeyRadio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("noPrimaryKeyRadioButton.RightToLeft")));
            this.noPrimaryKeyRadio.Size = ((System.Drawing.Size)(resources.GetObject("noPrimaryKeyRadioButton.Size")));
            this.noPrimaryKeyRadio.TabIndex = ((int)(resources.GetObject("noPrimaryKeyRadioButton.TabIndex")));
            this.noPrimaryKeyRadio.TabStop = true;
            this.noPrimaryKeyRadio.Text = resources.GetString("noPrimaryKeyRadioButton.Text");
            this.noPrimaryKeyRadio.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("noPrimaryKeyRadioButton.TextAlign")));
            this.noPrimaryKeyRadio.Visible = ((bool)(resources.GetObject("noPrimaryKeyRadioButton.Visible")));
            // 
            // primaryKeyAvailableColumnsLabel
            // 
            this.primaryKeyAvailableColumnsLabel.AccessibleDescription = ((string)(resources.GetObject("primaryKeyAvailableColumnsLabel.AccessibleDescription")));
            this.primaryKeyAvailableColumnsLabel.AccessibleName = ((string)(resources.GetObject("primaryKeyAvailableColumnsLabel.AccessibleName")));
            this.primaryKeyAvailableColumnsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("primaryKeyAvailableColumnsLabel.Anchor")));
            this.primaryKeyAvailableColumnsLabel.AutoSize = ((bool)(resources.GetObject("primaryKeyAvailableColumnsLabel.AutoSize")));
            this.primaryKeyAvailableColumnsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("primaryKeyAvailableColumnsLabel.Dock")));
            this.primaryKeyAvailableColumnsLabel.Enabled = ((bool)(resources.GetObject("primaryKeyAvailableColumnsLabel.Enabled")));
            this.primaryKeyAvailableColumnsLabel.Font = ((System.Drawing.Font)(resources.GetObject("primaryKeyAvailableColumnsLabel.Font")));
            this.primaryKeyAvailableColumnsLabel.Image = ((System.Drawing.Image)(resources.GetObject("primaryKeyAvailableColumnsLabel.Image")));
            this.primaryKeyAvailableColumnsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("primaryKeyAvailableColumnsLabel.ImageAlign")));
            this.primaryKeyAvailableColumnsLabel.ImageIndex = ((int)(resources.GetObject("primaryKeyAvailableColumnsLabel.ImageIndex")));
            this.primaryKeyAvailableColumnsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("primaryKeyAvailableColumnsLabel.ImeMode")));
            this.primaryKeyAvailableColumnsLabel.Location = ((System.Drawing.Point)(resources.GetObject("primaryKeyAvailableColumnsLabel.Location")));
            this.primaryKeyAvailableColumnsLabel.Name = "primaryKeyAvailableColumnsLabel";
            this.primaryKeyAvailableColumnsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("primaryKeyAvailableColumnsLabel.RightToLeft")));
            this.primaryKeyAvailableColumnsLabel.Size = ((System.Drawing.Size)(resources.GetObject("primaryKeyAvailableColumnsLabel.Size")));
            this.primaryKeyAvailableColumnsLabel.TabIndex = ((int)(resources.GetObject("primaryKeyAvailableColumnsLabel.TabIndex")));
            this.primaryKeyAvailableColumnsLabel.Text = resources.GetString("primaryKeyAvailableColumnsLabel.Text");
            this.primaryKeyAvailableColumnsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("primaryKeyAvailableColumnsLabel.TextAlign")));
            this.primaryKeyAvailableColumnsLabel.Visible = ((bool)(resources.GetObject("primaryKeyAvailableColumnsLabel.Visible")));
            // 
            // pkMoveLeftButton
            // 
            this.removePrimaryKeyColumnButton.AccessibleDescription = ((string)(resources.GetObject("pkMoveLeftButton.AccessibleDescription")));
            this.removePrimaryKeyColumnButton.AccessibleName = ((string)(resources.GetObject("pkMoveLeftButton.AccessibleName")));
            this.removePrimaryKeyColumnButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pkMoveLeftButton.Anchor")));
            this.removePrimaryKeyColumnButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pkMoveLeftButton.BackgroundImage")));
            this.removePrimaryKeyColumnButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pkMoveLeftButton.Dock")));
            this.removePrimaryKeyColumnButton.Enabled = ((bool)(resources.GetObject("pkMoveLeftButton.Enabled")));
            this.removePrimaryKeyColumnButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("pkMoveLeftButton.FlatStyle")));
            this.removePrimaryKeyColumnButton.Font = ((System.Drawing.Font)(resources.GetObject("pkMoveLeftButton.Font")));
            this.removePrimaryKeyColumnButton.Image = ((System.Drawing.Image)(resources.GetObject("pkMoveLeftButton.Image")));
            this.removePrimaryKeyColumnButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pkMoveLeftButton.ImageAlign")));
            this.removePrimaryKeyColumnButton.ImageIndex = ((int)(resources.GetObject("pkMoveLeftButton.ImageIndex")));
            this.removePrimaryKeyColumnButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pkMoveLeftButton.ImeMode")));
            this.removePrimaryKeyColumnButton.Location = ((System.Drawing.Point)(resources.GetObject("pkMoveLeftButton.Location")));
            this.removePrimaryKeyColumnButton.Name = "pkMoveLeftButton";
            this.removePrimaryKeyColumnButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pkMoveLeftButton.RightToLeft")));
            this.removePrimaryKeyColumnButton.Size = ((System.Drawing.Size)(resources.GetObject("pkMoveLeftButton.Size")));
            this.removePrimaryKeyColumnButton.TabIndex = ((int)(resources.GetObject("pkMoveLeftButton.TabIndex")));
            this.removePrimaryKeyColumnButton.Text = resources.GetString("pkMoveLeftButton.Text");
            this.removePrimaryKeyColumnButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pkMoveLeftButton.TextAlign")));
            this.removePrimaryKeyColumnButton.Visible = ((bool)(resources.GetObject("pkMoveLeftButton.Visible")));
            this.removePrimaryKeyColumnButton.Click += new System.EventHandler(this.MoveKeyColumnsToAvailable);
            // 
            // pkMoveRightButton
            // 
            this.addPrimaryKeyColumnButton.AccessibleDescription = ((string)(resources.GetObject("pkMoveRightButton.AccessibleDescription")));
            this.addPrimaryKeyColumnButton.AccessibleName = ((string)(resources.GetObject("pkMoveRightButton.AccessibleName")));
            this.addPrimaryKeyColumnButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pkMoveRightButton.Anchor")));
            this.addPrimaryKeyColumnButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pkMoveRightButton.BackgroundImage")));
            this.addPrimaryKeyColumnButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pkMoveRightButton.Dock")));
            this.addPrimaryKeyColumnButton.Enabled = ((bool)(resources.GetObject("pkMoveRightButton.Enabled")));
            this.addPrimaryKeyColumnButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("pkMoveRightButton.FlatStyle")));
            this.addPrimaryKeyColumnButton.Font = ((System.Drawing.Font)(resources.GetObject("pkMoveRightButton.Font")));
            this.addPrimaryKeyColumnButton.Image = ((System.Drawing.Image)(resources.GetObject("pkMoveRightButton.Image")));
            this.addPrimaryKeyColumnButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pkMoveRightButton.ImageAlign")));
            this.addPrimaryKeyColumnButton.ImageIndex = ((int)(resources.GetObject("pkMoveRightButton.ImageIndex")));
            this.addPrimaryKeyColumnButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pkMoveRightButton.ImeMode")));
            this.addPrimaryKeyColumnButton.Location = ((System.Drawing.Point)(resources.GetObject("pkMoveRightButton.Location")));
            this.addPrimaryKeyColumnButton.Name = "pkMoveRightButton";
            this.addPrimaryKeyColumnButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pkMoveRightButton.RightToLeft")));
            this.addPrimaryKeyColumnButton.Size = ((System.Drawing.Size)(resources.GetObject("pkMoveRightButton.Size")));
            this.addPrimaryKeyColumnButton.TabIndex = ((int)(resources.GetObject("pkMoveRightButton.TabIndex")));
            this.addPrimaryKeyColumnButton.Text = resources.GetString("pkMoveRightButton.Text");
            this.addPrimaryKeyColumnButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pkMoveRightButton.TextAlign")));
            this.addPrimaryKeyColumnButton.Visible = ((bool)(resources.GetObject("pkMoveRightButton.Visible")));
            this.addPrimaryKeyColumnButton.Click += new System.EventHandler(this.MoveSelectedToKeyColumns);
            // 
            // pkAvailableColumnsListView
            // 
            this.availableColumnsListBox.AccessibleDescription = ((string)(resources.GetObject("pkAvailableColumnsListView.AccessibleDescription")));
            this.availableColumnsListBox.AccessibleName = ((string)(resources.GetObject("pkAvailableColumnsListView.AccessibleName")));
            this.availableColumnsListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pkAvailableColumnsListView.Anchor")));
            this.availableColumnsListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pkAvailableColumnsListView.BackgroundImage")));
            this.availableColumnsListBox.ColumnWidth = ((int)(resources.GetObject("pkAvailableColumnsListView.ColumnWidth")));
            this.availableColumnsListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pkAvailableColumnsListView.Dock")));
            this.availableColumnsListBox.Enabled = ((bool)(resources.GetObject("pkAvailableColumnsListView.Enabled")));
            this.availableColumnsListBox.Font = ((System.Drawing.Font)(resources.GetObject("pkAvailableColumnsListView.Font")));
            this.availableColumnsListBox.HorizontalExtent = ((int)(resources.GetObject("pkAvailableColumnsListView.HorizontalExtent")));
            this.availableColumnsListBox.HorizontalScrollbar = ((bool)(resources.GetObject("pkAvailableColumnsListView.HorizontalScrollbar")));
            this.availableColumnsListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pkAvailableColumnsListView.ImeMode")));
            this.availableColumnsListBox.IntegralHeight = ((bool)(resources.GetObject("pkAvailableColumnsListView.IntegralHeight")));
            this.availableColumnsListBox.ItemHeight = ((int)(resources.GetObject("pkAvailableColumnsListView.ItemHeight")));
            this.availableColumnsListBox.Location = ((System.Drawing.Point)(resources.GetObject("pkAvailableColumnsListView.Location")));
            this.availableColumnsListBox.Name = "pkAvailableColumnsListView";
            this.availableColumnsListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pkAvailableColumnsListView.RightToLeft")));
            this.availableColumnsListBox.ScrollAlwaysVisible = ((bool)(resources.GetObject("pkAvailableColumnsListView.ScrollAlwaysVisible")));
            this.availableColumnsListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.availableColumnsListBox.Size = ((System.Drawing.Size)(resources.GetObject("pkAvailableColumnsListView.Size")));
            this.availableColumnsListBox.Sorted = true;
            this.availableColumnsListBox.TabIndex = ((int)(resources.GetObject("pkAvailableColumnsListView.TabIndex")));
            this.availableColumnsListBox.Visible = ((bool)(resources.GetObject("pkAvailableColumnsListView.Visible")));
            // 
            // primaryKeySelectedColumnsLabel
            // 
            this.primaryKeySelectedColumnsLabel.AccessibleDescription = ((string)(resources.GetObject("primaryKeySelectedColumnsLabel.AccessibleDescription")));
            this.primaryKeySelectedColumnsLabel.AccessibleName = ((string)(resources.GetObject("primaryKeySelectedColumnsLabel.AccessibleName")));
            this.primaryKeySelectedColumnsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("primaryKeySelectedColumnsLabel.Anchor")));
            this.primaryKeySelectedColumnsLabel.AutoSize = ((bool)(resources.GetObject("primaryKeySelectedColumnsLabel.AutoSize")));
            this.primaryKeySelectedColumnsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("primaryKeySelectedColumnsLabel.Dock")));
            this.primaryKeySelectedColumnsLabel.Enabled = ((bool)(resources.GetObject("primaryKeySelectedColumnsLabel.Enabled")));
            this.primaryKeySelectedColumnsLabel.Font = ((System.Drawing.Font)(resources.GetObject("primaryKeySelectedColumnsLabel.Font")));
            this.primaryKeySelectedColumnsLabel.Image = ((System.Drawing.Image)(resources.GetObject("primaryKeySelectedColumnsLabel.Image")));
            this.primaryKeySelectedColumnsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("primaryKeySelectedColumnsLabel.ImageAlign")));
            this.primaryKeySelectedColumnsLabel.ImageIndex = ((int)(resources.GetObject("primaryKeySelectedColumnsLabel.ImageIndex")));
            this.primaryKeySelectedColumnsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("primaryKeySelectedColumnsLabel.ImeMode")));
            this.primaryKeySelectedColumnsLabel.Location = ((System.Drawing.Point)(resources.GetObject("primaryKeySelectedColumnsLabel.Location")));
            this.primaryKeySelectedColumnsLabel.Name = "primaryKeySelectedColumnsLabel";
            this.primaryKeySelectedColumnsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("primaryKeySelectedColumnsLabel.RightToLeft")));
            this.primaryKeySelectedColumnsLabel.Size = ((System.Drawing.Size)(resources.GetObject("primaryKeySelectedColumnsLabel.Size")));
            this.primaryKeySelectedColumnsLabel.TabIndex = ((int)(resources.GetObject("primaryKeySelectedColumnsLabel.TabIndex")));
            this.primaryKeySelectedColumnsLabel.Text = resources.GetString("primaryKeySelectedColumnsLabel.Text");
            this.primaryKeySelectedColumnsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("primaryKeySelectedColumnsLabel.TextAlign")));
            this.primaryKeySelectedColumnsLabel.Visible = ((bool)(resources.GetObject("primaryKeySelectedColumnsLabel.Visible")));
            // 
            // primaryKeyNameTextBox
            // 
            this.primaryKeyNameTextBox.AccessibleDescription = ((string)(resources.GetObject("primaryKeyNameTextBox.AccessibleDescription")));
            this.primaryKeyNameTextBox.AccessibleName = ((string)(resources.GetObject("primaryKeyNameTextBox.AccessibleName")));
            this.primaryKeyNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("primaryKeyNameTextBox.Anchor")));
            this.primaryKeyNameTextBox.AutoSize = ((bool)(resources.GetObject("primaryKeyNameTextBox.AutoSize")));
            this.primaryKeyNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("primaryKeyNameTextBox.BackgroundImage")));
            this.primaryKeyNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("primaryKeyNameTextBox.Dock")));
            this.primaryKeyNameTextBox.Enabled = ((bool)(resources.GetObject("primaryKeyNameTextBox.Enabled")));
            this.primaryKeyNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("primaryKeyNameTextBox.Font")));
            this.primaryKeyNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("primaryKeyNameTextBox.ImeMode")));
            this.primaryKeyNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("primaryKeyNameTextBox.Location")));
            this.primaryKeyNameTextBox.MaxLength = ((int)(resources.GetObject("primaryKeyNameTextBox.MaxLength")));
            this.primaryKeyNameTextBox.Multiline = ((bool)(resources.GetObject("primaryKeyNameTextBox.Multiline")));
            this.primaryKeyNameTextBox.Name = "primaryKeyNameTextBox";
            this.primaryKeyNameTextBox.PasswordChar = ((char)(resources.GetObject("primaryKeyNameTextBox.PasswordChar")));
            this.primaryKeyNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("primaryKeyNameTextBox.RightToLeft")));
            this.primaryKeyNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("primaryKeyNameTextBox.ScrollBars")));
            this.primaryKeyNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("primaryKeyNameTextBox.Size")));
            this.primaryKeyNameTextBox.TabIndex = ((int)(resources.GetObject("primaryKeyNameTextBox.TabIndex")));
            this.primaryKeyNameTextBox.Text = resources.GetString("primaryKeyNameTextBox.Text");
            this.primaryKeyNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("primaryKeyNameTextBox.TextAlign")));
            this.primaryKeyNameTextBox.Visible = ((bool)(resources.GetObject("primaryKeyNameTextBox.Visible")));
            this.primaryKeyNameTextBox.WordWrap = ((bool)(resources.GetObject("primaryKeyNameTextBox.WordWrap")));
            // 
            // pkMoveDownButton
            // 
            this.moveKeyColumnDownButton.AccessibleDescription = ((string)(resources.GetObject("pkMoveDownButton.AccessibleDescription")));
            this.moveKeyColumnDownButton.AccessibleName = ((string)(resources.GetObject("pkMoveDownButton.AccessibleName")));
            this.moveKeyColumnDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pkMoveDownButton.Anchor")));
            this.moveKeyColumnDownButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pkMoveDownButton.BackgroundImage")));
            this.moveKeyColumnDownButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pkMoveDownButton.Dock")));
            this.moveKeyColumnDownButton.Enabled = ((bool)(resources.GetObject("pkMoveDownButton.Enabled")));
            this.moveKeyColumnDownButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("pkMoveDownButton.FlatStyle")));
            this.moveKeyColumnDownButton.Font = ((System.Drawing.Font)(resources.GetObject("pkMoveDownButton.Font")));
            this.moveKeyColumnDownButton.Image = ((System.Drawing.Image)(resources.GetObject("pkMoveDownButton.Image")));
            this.moveKeyColumnDownButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pkMoveDownButton.ImageAlign")));
            this.moveKeyColumnDownButton.ImageIndex = ((int)(resources.GetObject("pkMoveDownButton.ImageIndex")));
            this.moveKeyColumnDownButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pkMoveDownButton.ImeMode")));
            this.moveKeyColumnDownButton.Location = ((System.Drawing.Point)(resources.GetObject("pkMoveDownButton.Location")));
            this.moveKeyColumnDownButton.Name = "pkMoveDownButton";
            this.moveKeyColumnDownButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pkMoveDownButton.RightToLeft")));
            this.moveKeyColumnDownButton.Size = ((System.Drawing.Size)(resources.GetObject("pkMoveDownButton.Size")));
            this.moveKeyColumnDownButton.TabIndex = ((int)(resources.GetObject("pkMoveDownButton.TabIndex")));
            this.moveKeyColumnDownButton.Text = resources.GetString("pkMoveDownButton.Text");
            this.moveKeyColumnDownButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pkMoveDownButton.TextAlign")));
            this.moveKeyColumnDownButton.Visible = ((bool)(resources.GetObject("pkMoveDownButton.Visible")));
            this.moveKeyColumnDownButton.Click += new System.EventHandler(this.MoveKeyColumnDown);
            // 
            // pkMoveUpButton
            // 
            this.moveKeyColumnUpButton.AccessibleDescription = ((string)(resources.GetObject("pkMoveUpButton.AccessibleDescription")));
            this.moveKeyColumnUpButton.AccessibleName = ((string)(resources.GetObject("pkMoveUpButton.AccessibleName")));
            this.moveKeyColumnUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pkMoveUpButton.Anchor")));
            this.moveKeyColumnUpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pkMoveUpButton.BackgroundImage")));
            this.moveKeyColumnUpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pkMoveUpButton.Dock")));
            this.moveKeyColumnUpButton.Enabled = ((bool)(resources.GetObject("pkMoveUpButton.Enabled")));
            this.moveKeyColumnUpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("pkMoveUpButton.FlatStyle")));
            this.moveKeyColumnUpButton.Font = ((System.Drawing.Font)(resources.GetObject("pkMoveUpButton.Font")));
            this.moveKeyColumnUpButton.Image = ((System.Drawing.Image)(resources.GetObject("pkMoveUpButton.Image")));
            this.moveKeyColumnUpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pkMoveUpButton.ImageAlign")));
            this.moveKeyColumnUpButton.ImageIndex = ((int)(resources.GetObject("pkMoveUpButton.ImageIndex")));
            this.moveKeyColumnUpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pkMoveUpButton.ImeMode")));
            this.moveKeyColumnUpButton.Location = ((System.Drawing.Point)(resources.GetObject("pkMoveUpButton.Location")));
            this.moveKeyColumnUpButton.Name = "pkMoveUpButton";
            this.moveKeyColumnUpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pkMoveUpButton.RightToLeft")));
            this.moveKeyColumnUpButton.Size = ((System.Drawing.Size)(resources.GetObject("pkMoveUpButton.Size")));
            this.moveKeyColumnUpButton.TabIndex = ((int)(resources.GetObject("pkMoveUpButton.TabIndex")));
            this.moveKeyColumnUpButton.Text = resources.GetString("pkMoveUpButton.Text");
            this.moveKeyColumnUpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pkMoveUpButton.TextAlign")));
            this.moveKeyColumnUpButton.Visible = ((bool)(resources.GetObject("pkMoveUpButton.Visible")));
            this.moveKeyColumnUpButton.Click += new System.EventHandler(this.MoveKeyColumnUp);
            // 
            // primaryKeyNameLabel
            // 
            this.primaryKeyNameLabel.AccessibleDescription = ((string)(resources.GetObject("primaryKeyNameLabel.AccessibleDescription")));
            this.primaryKeyNameLabel.AccessibleName = ((string)(resources.GetObject("primaryKeyNameLabel.AccessibleName")));
            this.primaryKeyNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("primaryKeyNameLabel.Anchor")));
            this.primaryKeyNameLabel.AutoSize = ((bool)(resources.GetObject("primaryKeyNameLabel.AutoSize")));
            this.primaryKeyNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("primaryKeyNameLabel.Dock")));
            this.primaryKeyNameLabel.Enabled = ((bool)(resources.GetObject("primaryKeyNameLabel.Enabled")));
            this.primaryKeyNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("primaryKeyNameLabel.Font")));
            this.primaryKeyNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("primaryKeyNameLabel.Image")));
            this.primaryKeyNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("primaryKeyNameLabel.ImageAlign")));
            this.primaryKeyNameLabel.ImageIndex = ((int)(resources.GetObject("primaryKeyNameLabel.ImageIndex")));
            this.primaryKeyNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("primaryKeyNameLabel.ImeMode")));
            this.primaryKeyNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("primaryKeyNameLabel.Location")));
            this.primaryKeyNameLabel.Name = "primaryKeyNameLabel";
            this.primaryKeyNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("primaryKeyNameLabel.RightToLeft")));
            this.primaryKeyNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("primaryKeyNameLabel.Size")));
            this.primaryKeyNameLabel.TabIndex = ((int)(resources.GetObject("primaryKeyNameLabel.TabIndex")));
            this.primaryKeyNameLabel.Text = resources.GetString("primaryKeyNameLabel.Text");
            this.primaryKeyNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("primaryKeyNameLabel.TextAlign")));
            this.primaryKeyNameLabel.Visible = ((bool)(resources.GetObject("primaryKeyNameLabel.Visible")));
            // 
            // uniqueKeysPage
            // 
            this.uniqueKeysPage.AccessibleDescription = ((string)(resources.GetObject("uniqueKeysPage.AccessibleDescription")));
            this.uniqueKeysPage.AccessibleName = ((string)(resources.GetObject("uniqueKeysPage.AccessibleName")));
            this.uniqueKeysPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uniqueKeysPage.Anchor")));
            this.uniqueKeysPage.AutoScroll = ((bool)(resources.GetObject("uniqueKeysPage.AutoScroll")));
            this.uniqueKeysPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("uniqueKeysPage.AutoScrollMargin")));
            this.uniqueKeysPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("uniqueKeysPage.AutoScrollMinSize")));
            this.uniqueKeysPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uniqueKeysPage.BackgroundImage")));
            this.uniqueKeysPage.Controls.Add(this.uniqueKeyColumnsListBox);
            this.uniqueKeysPage.Controls.Add(this.uniqueKeysLabel);
            this.uniqueKeysPage.Controls.Add(this.keyComboBox);
            this.uniqueKeysPage.Controls.Add(this.uniqueKeySelectedColumnsLabel);
            this.uniqueKeysPage.Controls.Add(this.uniqueKeyAvailableColumnsLabel);
            this.uniqueKeysPage.Controls.Add(this.moveUniqueKeyColumnDownButton);
            this.uniqueKeysPage.Controls.Add(this.moveUniqueKeyColumnUpButton);
            this.uniqueKeysPage.Controls.Add(this.removeUniqueKeyColumnButton);
            this.uniqueKeysPage.Controls.Add(this.addUniqueKeyColumnButton);
            this.uniqueKeysPage.Controls.Add(this.uniqueKeyAvailableColumnsListBox);
            this.uniqueKeysPage.Controls.Add(this.removeKeyButton);
            this.uniqueKeysPage.Controls.Add(this.addKeyButton);
            this.uniqueKeysPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uniqueKeysPage.Dock")));
            this.uniqueKeysPage.Enabled = ((bool)(resources.GetObject("uniqueKeysPage.Enabled")));
            this.uniqueKeysPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.uniqueKeysPage.Font = ((System.Drawing.Font)(resources.GetObject("uniqueKeysPage.Font")));
            this.uniqueKeysPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uniqueKeysPage.ImeMode")));
            this.uniqueKeysPage.Location = ((System.Drawing.Point)(resources.GetObject("uniqueKeysPage.Location")));
            this.uniqueKeysPage.Name = "uniqueKeysPage";
            this.uniqueKeysPage.PageCaption = resources.GetString("uniqueKeysPage.PageCaption");
            this.uniqueKeysPage.PageDescription = resources.GetString("uniqueKeysPage.PageDescription");
            this.uniqueKeysPage.PageTitleBarText = resources.GetString("uniqueKeysPage.PageTitleBarText");
            this.uniqueKeysPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uniqueKeysPage.RightToLeft")));
            this.uniqueKeysPage.Size = ((System.Drawing.Size)(resources.GetObject("uniqueKeysPage.Size")));
            this.uniqueKeysPage.TabIndex = ((int)(resources.GetObject("uniqueKeysPage.TabIndex")));
            this.uniqueKeysPage.Visible = ((bool)(resources.GetObject("uniqueKeysPage.Visible")));
            this.uniqueKeysPage.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnUniqueKeysPageBack);
            this.uniqueKeysPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnUniqueKeysPageNext);
            // 
            // selectedUKColumns
            // 
            this.uniqueKeyColumnsListBox.AccessibleDescription = ((string)(resources.GetObject("selectedUKColumns.AccessibleDescription")));
            this.uniqueKeyColumnsListBox.AccessibleName = ((string)(resources.GetObject("selectedUKColumns.AccessibleName")));
            this.uniqueKeyColumnsListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("selectedUKColumns.Anchor")));
            this.uniqueKeyColumnsListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectedUKColumns.BackgroundImage")));
            this.uniqueKeyColumnsListBox.ColumnWidth = ((int)(resources.GetObject("selectedUKColumns.ColumnWidth")));
            this.uniqueKeyColumnsListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("selectedUKColumns.Dock")));
            this.uniqueKeyColumnsListBox.Enabled = ((bool)(resources.GetObject("selectedUKColumns.Enabled")));
            this.uniqueKeyColumnsListBox.Font = ((System.Drawing.Font)(resources.GetObject("selectedUKColumns.Font")));
            this.uniqueKeyColumnsListBox.HorizontalExtent = ((int)(resources.GetObject("selectedUKColumns.HorizontalExtent")));
            this.uniqueKeyColumnsListBox.HorizontalScrollbar = ((bool)(resources.GetObject("selectedUKColumns.HorizontalScrollbar")));
            this.uniqueKeyColumnsListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("selectedUKColumns.ImeMode")));
            this.uniqueKeyColumnsListBox.IntegralHeight = ((bool)(resources.GetObject("selectedUKColumns.IntegralHeight")));
            this.uniqueKeyColumnsListBox.ItemHeight = ((int)(resources.GetObject("selectedUKColumns.ItemHeight")));
            this.uniqueKeyColumnsListBox.Location = ((System.Drawing.Point)(resources.GetObject("selectedUKColumns.Location")));
            this.uniqueKeyColumnsListBox.Name = "selectedUKColumns";
            this.uniqueKeyColumnsListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("selectedUKColumns.RightToLeft")));
            this.uniqueKeyColumnsListBox.ScrollAlwaysVisible = ((bool)(resources.GetObject("selectedUKColumns.ScrollAlwaysVisible")));
            this.uniqueKeyColumnsListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.uniqueKeyColumnsListBox.Size = ((System.Drawing.Size)(resources.GetObject("selectedUKColumns.Size")));
            this.uniqueKeyColumnsListBox.TabIndex = ((int)(resources.GetObject("selectedUKColumns.TabIndex")));
            this.uniqueKeyColumnsListBox.Visible = ((bool)(resources.GetObject("selectedUKColumns.Visible")));
            // 
            // uniqueKeysLabel
            // 
            this.uniqueKeysLabel.AccessibleDescription = ((string)(resources.GetObject("uniqueKeysLabel.AccessibleDescription")));
            this.uniqueKeysLabel.AccessibleName = ((string)(resources.GetObject("uniqueKeysLabel.AccessibleName")));
            this.uniqueKeysLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uniqueKeysLabel.Anchor")));
            this.uniqueKeysLabel.AutoSize = ((bool)(resources.GetObject("uniqueKeysLabel.AutoSize")));
            this.uniqueKeysLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uniqueKeysLabel.Dock")));
            this.uniqueKeysLabel.Enabled = ((bool)(resources.GetObject("uniqueKeysLabel.Enabled")));
            this.uniqueKeysLabel.Font = ((System.Drawing.Font)(resources.GetObject("uniqueKeysLabel.Font")));
            this.uniqueKeysLabel.Image = ((System.Drawing.Image)(resources.GetObject("uniqueKeysLabel.Image")));
            this.uniqueKeysLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uniqueKeysLabel.ImageAlign")));
            this.uniqueKeysLabel.ImageIndex = ((int)(resources.GetObject("uniqueKeysLabel.ImageIndex")));
            this.uniqueKeysLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uniqueKeysLabel.ImeMode")));
            this.uniqueKeysLabel.Location = ((System.Drawing.Point)(resources.GetObject("uniqueKeysLabel.Location")));
            this.uniqueKeysLabel.Name = "uniqueKeysLabel";
            this.uniqueKeysLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uniqueKeysLabel.RightToLeft")));
            this.uniqueKeysLabel.Size = ((System.Drawing.Size)(resources.GetObject("uniqueKeysLabel.Size")));
            this.uniqueKeysLabel.TabIndex = ((int)(resources.GetObject("uniqueKeysLabel.TabIndex")));
            this.uniqueKeysLabel.Text = resources.GetString("uniqueKeysLabel.Text");
            this.uniqueKeysLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uniqueKeysLabel.TextAlign")));
            this.uniqueKeysLabel.Visible = ((bool)(resources.GetObject("uniqueKeysLabel.Visible")));
            // 
            // uniqueKeysComboBox
            // 
            this.keyComboBox.AccessibleDescription = ((string)(resources.GetObject("uniqueKeysComboBox.AccessibleDescription")));
            this.keyComboBox.AccessibleName = ((string)(resources.GetObject("uniqueKeysComboBox.AccessibleName")));
            this.keyComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uniqueKeysComboBox.Anchor")));
            this.keyComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uniqueKeysComboBox.BackgroundImage")));
            this.keyComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uniqueKeysComboBox.Dock")));
            this.keyComboBox.Enabled = ((bool)(resources.GetObject("uniqueKeysComboBox.Enabled")));
            this.keyComboBox.Font = ((System.Drawing.Font)(resources.GetObject("uniqueKeysComboBox.Font")));
            this.keyComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uniqueKeysComboBox.ImeMode")));
            this.keyComboBox.IntegralHeight = ((bool)(resources.GetObject("uniqueKeysComboBox.IntegralHeight")));
            this.keyComboBox.ItemHeight = ((int)(resources.GetObject("uniqueKeysComboBox.ItemHeight")));
            this.keyComboBox.Location = ((System.Drawing.Point)(resources.GetObject("uniqueKeysComboBox.Location")));
            this.keyComboBox.MaxDropDownItems = ((int)(resources.GetObject("uniqueKeysComboBox.MaxDropDownItems")));
            this.keyComboBox.MaxLength = ((int)(resources.GetObject("uniqueKeysComboBox.MaxLength")));
            this.keyComboBox.Name = "uniqueKeysComboBox";
            this.keyComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uniqueKeysComboBox.RightToLeft")));
            this.keyComboBox.Size = ((System.Drawing.Size)(resources.GetObject("uniqueKeysComboBox.Size")));
            this.keyComboBox.TabIndex = ((int)(resources.GetObject("uniqueKeysComboBox.TabIndex")));
            this.keyComboBox.Text = resources.GetString("uniqueKeysComboBox.Text");
            this.keyComboBox.Visible = ((bool)(resources.GetObject("uniqueKeysComboBox.Visible")));
            this.keyComboBox.SelectedIndexChanged += new System.EventHandler(this.OnKeyNameChanged);
            this.keyComboBox.Enter += new System.EventHandler(this.OnKeyNameSelected);
            // 
            // uKSelectedColumnsLabel
            // 
            this.uniqueKeySelectedColumnsLabel.AccessibleDescription = ((string)(resources.GetObject("uKSelectedColumnsLabel.AccessibleDescription")));
            this.uniqueKeySelectedColumnsLabel.AccessibleName = ((string)(resources.GetObject("uKSelectedColumnsLabel.AccessibleName")));
            this.uniqueKeySelectedColumnsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uKSelectedColumnsLabel.Anchor")));
            this.uniqueKeySelectedColumnsLabel.AutoSize = ((bool)(resources.GetObject("uKSelectedColumnsLabel.AutoSize")));
            this.uniqueKeySelectedColumnsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uKSelectedColumnsLabel.Dock")));
            this.uniqueKeySelectedColumnsLabel.Enabled = ((bool)(resources.GetObject("uKSelectedColumnsLabel.Enabled")));
            this.uniqueKeySelectedColumnsLabel.Font = ((System.Drawing.Font)(resources.GetObject("uKSelectedColumnsLabel.Font")));
            this.uniqueKeySelectedColumnsLabel.Image = ((System.Drawing.Image)(resources.GetObject("uKSelectedColumnsLabel.Image")));
            this.uniqueKeySelectedColumnsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uKSelectedColumnsLabel.ImageAlign")));
            this.uniqueKeySelectedColumnsLabel.ImageIndex = ((int)(resources.GetObject("uKSelectedColumnsLabel.ImageIndex")));
            this.uniqueKeySelectedColumnsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uKSelectedColumnsLabel.ImeMode")));
            this.uniqueKeySelectedColumnsLabel.Location = ((System.Drawing.Point)(resources.GetObject("uKSelectedColumnsLabel.Location")));
            this.uniqueKeySelectedColumnsLabel.Name = "uKSelectedColumnsLabel";
            this.uniqueKeySelectedColumnsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uKSelectedColumnsLabel.RightToLeft")));
            this.uniqueKeySelectedColumnsLabel.Size = ((System.Drawing.Size)(resources.GetObject("uKSelectedColumnsLabel.Size")));
            this.uniqueKeySelectedColumnsLabel.TabIndex = ((int)(resources.GetObject("uKSelectedColumnsLabel.TabIndex")));
            this.uniqueKeySelectedColumnsLabel.Text = resources.GetString("uKSelectedColumnsLabel.Text");
            this.uniqueKeySelectedColumnsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uKSelectedColumnsLabel.TextAlign")));
            this.uniqueKeySelectedColumnsLabel.Visible = ((bool)(resources.GetObject("uKSelectedColumnsLabel.Visible")));
            // 
            // uKAvailableColumnsLabel
            // 
            this.uniqueKeyAvailableColumnsLabel.AccessibleDescription = ((string)(resources.GetObject("uKAvailableColumnsLabel.AccessibleDescription")));
            this.uniqueKeyAvailableColumnsLabel.AccessibleName = ((string)(resources.GetObject("uKAvailableColumnsLabel.AccessibleName")));
            this.uniqueKeyAvailableColumnsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uKAvailableColumnsLabel.Anchor")));
            this.uniqueKeyAvailableColumnsLabel.AutoSize = ((bool)(resources.GetObject("uKAvailableColumnsLabel.AutoSize")));
            this.uniqueKeyAvailableColumnsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uKAvailableColumnsLabel.Dock")));
            this.uniqueKeyAvailableColumnsLabel.Enabled = ((bool)(resources.GetObject("uKAvailableColumnsLabel.Enabled")));
            this.uniqueKeyAvailableColumnsLabel.Font = ((System.Drawing.Font)(resources.GetObject("uKAvailableColumnsLabel.Font")));
            this.uniqueKeyAvailableColumnsLabel.Image = ((System.Drawing.Image)(resources.GetObject("uKAvailableColumnsLabel.Image")));
            this.uniqueKeyAvailableColumnsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uKAvailableColumnsLabel.ImageAlign")));
            this.uniqueKeyAvailableColumnsLabel.ImageIndex = ((int)(resources.GetObject("uKAvailableColumnsLabel.ImageIndex")));
            this.uniqueKeyAvailableColumnsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uKAvailableColumnsLabel.ImeMode")));
            this.uniqueKeyAvailableColumnsLabel.Location = ((System.Drawing.Point)(resources.GetObject("uKAvailableColumnsLabel.Location")));
            this.uniqueKeyAvailableColumnsLabel.Name = "uKAvailableColumnsLabel";
            this.uniqueKeyAvailableColumnsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uKAvailableColumnsLabel.RightToLeft")));
            this.uniqueKeyAvailableColumnsLabel.Size = ((System.Drawing.Size)(resources.GetObject("uKAvailableColumnsLabel.Size")));
            this.uniqueKeyAvailableColumnsLabel.TabIndex = ((int)(resources.GetObject("uKAvailableColumnsLabel.TabIndex")));
            this.uniqueKeyAvailableColumnsLabel.Text = resources.GetString("uKAvailableColumnsLabel.Text");
            this.uniqueKeyAvailableColumnsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uKAvailableColumnsLabel.TextAlign")));
            this.uniqueKeyAvailableColumnsLabel.Visible = ((bool)(resources.GetObject("uKAvailableColumnsLabel.Visible")));
            // 
            // ukMoveDownButton
            // 
            this.moveUniqueKeyColumnDownButton.AccessibleDescription = ((string)(resources.GetObject("ukMoveDownButton.AccessibleDescription")));
            this.moveUniqueKeyColumnDownButton.AccessibleName = ((string)(resources.GetObject("ukMoveDownButton.AccessibleName")));
            this.moveUniqueKeyColumnDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ukMoveDownButton.Anchor")));
            this.moveUniqueKeyColumnDownButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ukMoveDownButton.BackgroundImage")));
            this.moveUniqueKeyColumnDownButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ukMoveDownButton.Dock")));
            this.moveUniqueKeyColumnDownButton.Enabled = ((bool)(resources.GetObject("ukMoveDownButton.Enabled")));
            this.moveUniqueKeyColumnDownButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("ukMoveDownButton.FlatStyle")));
            this.moveUniqueKeyColumnDownButton.Font = ((System.Drawing.Font)(resources.GetObject("ukMoveDownButton.Font")));
            this.moveUniqueKeyColumnDownButton.Image = ((System.Drawing.Image)(resources.GetObject("ukMoveDownButton.Image")));
            this.moveUniqueKeyColumnDownButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ukMoveDownButton.ImageAlign")));
            this.moveUniqueKeyColumnDownButton.ImageIndex = ((int)(resources.GetObject("ukMoveDownButton.ImageIndex")));
            this.moveUniqueKeyColumnDownButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ukMoveDownButton.ImeMode")));
            this.moveUniqueKeyColumnDownButton.Location = ((System.Drawing.Point)(resources.GetObject("ukMoveDownButton.Location")));
            this.moveUniqueKeyColumnDownButton.Name = "ukMoveDownButton";
            this.moveUniqueKeyColumnDownButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ukMoveDownButton.RightToLeft")));
            this.moveUniqueKeyColumnDownButton.Size = ((System.Drawing.Size)(resources.GetObject("ukMoveDownButton.Size")));
            this.moveUniqueKeyColumnDownButton.TabIndex = ((int)(resources.GetObject("ukMoveDownButton.TabIndex")));
            this.moveUniqueKeyColumnDownButton.Text = resources.GetString("ukMoveDownButton.Text");
            this.moveUniqueKeyColumnDownButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ukMoveDownButton.TextAlign")));
            this.moveUniqueKeyColumnDownButton.Visible = ((bool)(resources.GetObject("ukMoveDownButton.Visible")));
            this.moveUniqueKeyColumnDownButton.Click += new System.EventHandler(this.OnMoveColumnDown);
            // 
            // ukMoveUpButton
            // 
            this.moveUniqueKeyColumnUpButton.AccessibleDescription = ((string)(resources.GetObject("ukMoveUpButton.AccessibleDescription")));
            this.moveUniqueKeyColumnUpButton.AccessibleName = ((string)(resources.GetObject("ukMoveUpButton.AccessibleName")));
            this.moveUniqueKeyColumnUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ukMoveUpButton.Anchor")));
            this.moveUniqueKeyColumnUpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ukMoveUpButton.BackgroundImage")));
            this.moveUniqueKeyColumnUpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ukMoveUpButton.Dock")));
            this.moveUniqueKeyColumnUpButton.Enabled = ((bool)(resources.GetObject("ukMoveUpButton.Enabled")));
            this.moveUniqueKeyColumnUpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("ukMoveUpButton.FlatStyle")));
            this.moveUniqueKeyColumnUpButton.Font = ((System.Drawing.Font)(resources.GetObject("ukMoveUpButton.Font")));
            this.moveUniqueKeyColumnUpButton.Image = ((System.Drawing.Image)(resources.GetObject("ukMoveUpButton.Image")));
            this.moveUniqueKeyColumnUpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ukMoveUpButton.ImageAlign")));
            this.moveUniqueKeyColumnUpButton.ImageIndex = ((int)(resources.GetObject("ukMoveUpButton.ImageIndex")));
            this.moveUniqueKeyColumnUpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ukMoveUpButton.ImeMode")));
            this.moveUniqueKeyColumnUpButton.Location = ((System.Drawing.Point)(resources.GetObject("ukMoveUpButton.Location")));
            this.moveUniqueKeyColumnUpButton.Name = "ukMoveUpButton";
            this.moveUniqueKeyColumnUpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ukMoveUpButton.RightToLeft")));
            this.moveUniqueKeyColumnUpButton.Size = ((System.Drawing.Size)(resources.GetObject("ukMoveUpButton.Size")));
            this.moveUniqueKeyColumnUpButton.TabIndex = ((int)(resources.GetObject("ukMoveUpButton.TabIndex")));
            this.moveUniqueKeyColumnUpButton.Text = resources.GetString("ukMoveUpButton.Text");
            this.moveUniqueKeyColumnUpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ukMoveUpButton.TextAlign")));
            this.moveUniqueKeyColumnUpButton.Visible = ((bool)(resources.GetObject("ukMoveUpButton.Visible")));
            this.moveUniqueKeyColumnUpButton.Click += new System.EventHandler(this.OnMoveColumnUp);
            // 
            // ukmoveLeftButton
            // 
            this.removeUniqueKeyColumnButton.AccessibleDescription = ((string)(resources.GetObject("ukmoveLeftButton.AccessibleDescription")));
            this.removeUniqueKeyColumnButton.AccessibleName = ((string)(resources.GetObject("ukmoveLeftButton.AccessibleName")));
            this.removeUniqueKeyColumnButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ukmoveLeftButton.Anchor")));
            this.removeUniqueKeyColumnButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ukmoveLeftButton.BackgroundImage")));
            this.removeUniqueKeyColumnButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ukmoveLeftButton.Dock")));
            this.removeUniqueKeyColumnButton.Enabled = ((bool)(resources.GetObject("ukmoveLeftButton.Enabled")));
            this.removeUniqueKeyColumnButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("ukmoveLeftButton.FlatStyle")));
            this.removeUniqueKeyColumnButton.Font = ((System.Drawing.Font)(resources.GetObject("ukmoveLeftButton.Font")));
            this.removeUniqueKeyColumnButton.Image = ((System.Drawing.Image)(resources.GetObject("ukmoveLeftButton.Image")));
            this.removeUniqueKeyColumnButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ukmoveLeftButton.ImageAlign")));
            this.removeUniqueKeyColumnButton.ImageIndex = ((int)(resources.GetObject("ukmoveLeftButton.ImageIndex")));
            this.removeUniqueKeyColumnButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ukmoveLeftButton.ImeMode")));
            this.removeUniqueKeyColumnButton.Location = ((System.Drawing.Point)(resources.GetObject("ukmoveLeftButton.Location")));
            this.removeUniqueKeyColumnButton.Name = "ukmoveLeftButton";
            this.removeUniqueKeyColumnButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ukmoveLeftButton.RightToLeft")));
            this.removeUniqueKeyColumnButton.Size = ((System.Drawing.Size)(resources.GetObject("ukmoveLeftButton.Size")));
            this.removeUniqueKeyColumnButton.TabIndex = ((int)(resources.GetObject("ukmoveLeftButton.TabIndex")));
            this.removeUniqueKeyColumnButton.Text = resources.GetString("ukmoveLeftButton.Text");
            this.removeUniqueKeyColumnButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ukmoveLeftButton.TextAlign")));
            this.removeUniqueKeyColumnButton.Visible = ((bool)(resources.GetObject("ukmoveLeftButton.Visible")));
            this.removeUniqueKeyColumnButton.Click += new System.EventHandler(this.OnRemoveColumns);
            // 
            // ukMoveRightButton
            // 
            this.addUniqueKeyColumnButton.AccessibleDescription = ((string)(resources.GetObject("ukMoveRightButton.AccessibleDescription")));
            this.addUniqueKeyColumnButton.AccessibleName = ((string)(resources.GetObject("ukMoveRightButton.AccessibleName")));
            this.addUniqueKeyColumnButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ukMoveRightButton.Anchor")));
            this.addUniqueKeyColumnButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ukMoveRightButton.BackgroundImage")));
            this.addUniqueKeyColumnButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ukMoveRightButton.Dock")));
            this.addUniqueKeyColumnButton.Enabled = ((bool)(resources.GetObject("ukMoveRightButton.Enabled")));
            this.addUniqueKeyColumnButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("ukMoveRightButton.FlatStyle")));
            this.addUniqueKeyColumnButton.Font = ((System.Drawing.Font)(resources.GetObject("ukMoveRightButton.Font")));
            this.addUniqueKeyColumnButton.Image = ((System.Drawing.Image)(resources.GetObject("ukMoveRightButton.Image")));
            this.addUniqueKeyColumnButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ukMoveRightButton.ImageAlign")));
            this.addUniqueKeyColumnButton.ImageIndex = ((int)(resources.GetObject("ukMoveRightButton.ImageIndex")));
            this.addUniqueKeyColumnButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ukMoveRightButton.ImeMode")));
            this.addUniqueKeyColumnButton.Location = ((System.Drawing.Point)(resources.GetObject("ukMoveRightButton.Location")));
            this.addUniqueKeyColumnButton.Name = "ukMoveRightButton";
            this.addUniqueKeyColumnButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ukMoveRightButton.RightToLeft")));
            this.addUniqueKeyColumnButton.Size = ((System.Drawing.Size)(resources.GetObject("ukMoveRightButton.Size")));
            this.addUniqueKeyColumnButton.TabIndex = ((int)(resources.GetObject("ukMoveRightButton.TabIndex")));
            this.addUniqueKeyColumnButton.Text = resources.GetString("ukMoveRightButton.Text");
            this.addUniqueKeyColumnButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ukMoveRightButton.TextAlign")));
            this.addUniqueKeyColumnButton.Visible = ((bool)(resources.GetObject("ukMoveRightButton.Visible")));
            this.addUniqueKeyColumnButton.Click += new System.EventHandler(this.OnAddColumns);
            // 
            // ukAvailableColumnsListView
            // 
            this.uniqueKeyAvailableColumnsListBox.AccessibleDescription = ((string)(resources.GetObject("ukAvailableColumnsListView.AccessibleDescription")));
            this.uniqueKeyAvailableColumnsListBox.AccessibleName = ((string)(resources.GetObject("ukAvailableColumnsListView.AccessibleName")));
            this.uniqueKeyAvailableColumnsListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ukAvailableColumnsListView.Anchor")));
            this.uniqueKeyAvailableColumnsListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ukAvailableColumnsListView.BackgroundImage")));
            this.uniqueKeyAvailableColumnsListBox.ColumnWidth = ((int)(resources.GetObject("ukAvailableColumnsListView.ColumnWidth")));
            this.uniqueKeyAvailableColumnsListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ukAvailableColumnsListView.Dock")));
            this.uniqueKeyAvailableColumnsListBox.Enabled = ((bool)(resources.GetObject("ukAvailableColumnsListView.Enabled")));
            this.uniqueKeyAvailableColumnsListBox.Font = ((System.Drawing.Font)(resources.GetObject("ukAvailableColumnsListView.Font")));
            this.uniqueKeyAvailableColumnsListBox.HorizontalExtent = ((int)(resources.GetObject("ukAvailableColumnsListView.HorizontalExtent")));
            this.uniqueKeyAvailableColumnsListBox.HorizontalScrollbar = ((bool)(resources.GetObject("ukAvailableColumnsListView.HorizontalScrollbar")));
            this.uniqueKeyAvailableColumnsListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ukAvailableColumnsListView.ImeMode")));
            this.uniqueKeyAvailableColumnsListBox.IntegralHeight = ((bool)(resources.GetObject("ukAvailableColumnsListView.IntegralHeight")));
            this.uniqueKeyAvailableColumnsListBox.ItemHeight = ((int)(resources.GetObject("ukAvailableColumnsListView.ItemHeight")));
            this.uniqueKeyAvailableColumnsListBox.Location = ((System.Drawing.Point)(resources.GetObject("ukAvailableColumnsListView.Location")));
            this.uniqueKeyAvailableColumnsListBox.Name = "ukAvailableColumnsListView";
            this.uniqueKeyAvailableColumnsListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ukAvailableColumnsListView.RightToLeft")));
            this.uniqueKeyAvailableColumnsListBox.ScrollAlwaysVisible = ((bool)(resources.GetObject("ukAvailableColumnsListView.ScrollAlwaysVisible")));
            this.uniqueKeyAvailableColumnsListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.uniqueKeyAvailableColumnsListBox.Size = ((System.Drawing.Size)(resources.GetObject("ukAvailableColumnsListView.Size")));
            this.uniqueKeyAvailableColumnsListBox.Sorted = true;
            this.uniqueKeyAvailableColumnsListBox.TabIndex = ((int)(resources.GetObject("ukAvailableColumnsListView.TabIndex")));
            this.uniqueKeyAvailableColumnsListBox.Visible = ((bool)(resources.GetObject("ukAvailableColumnsListView.Visible")));
            // 
            // uniqueKeysRemoveButton
            // 
            this.removeKeyButton.AccessibleDescription = ((string)(resources.GetObject("uniqueKeysRemoveButton.AccessibleDescription")));
            this.removeKeyButton.AccessibleName = ((string)(resources.GetObject("uniqueKeysRemoveButton.AccessibleName")));
            this.removeKeyButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uniqueKeysRemoveButton.Anchor")));
            this.removeKeyButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uniqueKeysRemoveButton.BackgroundImage")));
            this.removeKeyButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uniqueKeysRemoveButton.Dock")));
            this.removeKeyButton.Enabled = ((bool)(resources.GetObject("uniqueKeysRemoveButton.Enabled")));
            this.removeKeyButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("uniqueKeysRemoveButton.FlatStyle")));
            this.removeKeyButton.Font = ((System.Drawing.Font)(resources.GetObject("uniqueKeysRemoveButton.Font")));
            this.removeKeyButton.Image = ((System.Drawing.Image)(resources.GetObject("uniqueKeysRemoveButton.Image")));
            this.removeKeyButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uniqueKeysRemoveButton.ImageAlign")));
            this.removeKeyButton.ImageIndex = ((int)(resources.GetObject("uniqueKeysRemoveButton.ImageIndex")));
            this.removeKeyButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uniqueKeysRemoveButton.ImeMode")));
            this.removeKeyButton.Location = ((System.Drawing.Point)(resources.GetObject("uniqueKeysRemoveButton.Location")));
            this.removeKeyButton.Name = "uniqueKeysRemoveButton";
            this.removeKeyButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uniqueKeysRemoveButton.RightToLeft")));
            this.removeKeyButton.Size = ((System.Drawing.Size)(resources.GetObject("uniqueKeysRemoveButton.Size")));
            this.removeKeyButton.TabIndex = ((int)(resources.GetObject("uniqueKeysRemoveButton.TabIndex")));
            this.removeKeyButton.Text = resources.GetString("uniqueKeysRemoveButton.Text");
            this.removeKeyButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uniqueKeysRemoveButton.TextAlign")));
            this.removeKeyButton.Visible = ((bool)(resources.GetObject("uniqueKeysRemoveButton.Visible")));
            this.removeKeyButton.Click += new System.EventHandler(this.OnRemoveKey);
            // 
            // uniqueKeysAddButton
            // 
            this.addKeyButton.AccessibleDescription = ((string)(resources.GetObject("uniqueKeysAddButton.AccessibleDescription")));
            this.addKeyButton.AccessibleName = ((string)(resources.GetObject("uniqueKeysAddButton.AccessibleName")));
            this.addKeyButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uniqueKeysAddButton.Anchor")));
            this.addKeyButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uniqueKeysAddButton.BackgroundImage")));
            this.addKeyButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uniqueKeysAddButton.Dock")));
            this.addKeyButton.Enabled = ((bool)(resources.GetObject("uniqueKeysAddButton.Enabled")));
            this.addKeyButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("uniqueKeysAddButton.FlatStyle")));
            this.addKeyButton.Font = ((System.Drawing.Font)(resources.GetObject("uniqueKeysAddButton.Font")));
            this.addKeyButton.Image = ((System.Drawing.Image)(resources.GetObject("uniqueKeysAddButton.Image")));
            this.addKeyButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uniqueKeysAddButton.ImageAlign")));
            this.addKeyButton.ImageIndex = ((int)(resources.GetObject("uniqueKeysAddButton.ImageIndex")));
            this.addKeyButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uniqueKeysAddButton.ImeMode")));
            this.addKeyButton.Location = ((System.Drawing.Point)(resources.GetObject("uniqueKeysAddButton.Location")));
            this.addKeyButton.Name = "uniqueKeysAddButton";
            this.addKeyButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uniqueKeysAddButton.RightToLeft")));
            this.addKeyButton.Size = ((System.Drawing.Size)(resources.GetObject("uniqueKeysAddButton.Size")));
            this.addKeyButton.TabIndex = ((int)(resources.GetObject("uniqueKeysAddButton.TabIndex")));
            this.addKeyButton.Text = resources.GetString("uniqueKeysAddButton.Text");
            this.addKeyButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uniqueKeysAddButton.TextAlign")));
            this.addKeyButton.Visible = ((bool)(resources.GetObject("uniqueKeysAddButton.Visible")));
            this.addKeyButton.Click += new System.EventHandler(this.OnAddKey);
            // 
            // foreignKeysPage
            // 
            this.foreignKeysPage.AccessibleDescription = ((string)(resources.GetObject("foreignKeysPage.AccessibleDescription")));
            this.foreignKeysPage.AccessibleName = ((string)(resources.GetObject("foreignKeysPage.AccessibleName")));
            this.foreignKeysPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("foreignKeysPage.Anchor")));
            this.foreignKeysPage.AutoScroll = ((bool)(resources.GetObject("foreignKeysPage.AutoScroll")));
            this.foreignKeysPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("foreignKeysPage.AutoScrollMargin")));
            this.foreignKeysPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("foreignKeysPage.AutoScrollMinSize")));
            this.foreignKeysPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("foreignKeysPage.BackgroundImage")));
            this.foreignKeysPage.Controls.Add(this.ForeignKeyWidget);
            this.foreignKeysPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("foreignKeysPage.Dock")));
            this.foreignKeysPage.Enabled = ((bool)(resources.GetObject("foreignKeysPage.Enabled")));
            this.foreignKeysPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.foreignKeysPage.Font = ((System.Drawing.Font)(resources.GetObject("foreignKeysPage.Font")));
            this.foreignKeysPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("foreignKeysPage.ImeMode")));
            this.foreignKeysPage.Location = ((System.Drawing.Point)(resources.GetObject("foreignKeysPage.Location")));
            this.foreignKeysPage.Name = "foreignKeysPage";
            this.foreignKeysPage.PageCaption = resources.GetString("foreignKeysPage.PageCaption");
            this.foreignKeysPage.PageDescription = resources.GetString("foreignKeysPage.PageDescription");
            this.foreignKeysPage.PageTitleBarText = resources.GetString("foreignKeysPage.PageTitleBarText");
            this.foreignKeysPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("foreignKeysPage.RightToLeft")));
            this.foreignKeysPage.Size = ((System.Drawing.Size)(resources.GetObject("foreignKeysPage.Size")));
            this.foreignKeysPage.TabIndex = ((int)(resources.GetObject("foreignKeysPage.TabIndex")));
            this.foreignKeysPage.Visible = ((bool)(resources.GetObject("foreignKeysPage.Visible")));
            this.foreignKeysPage.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnForeignKeysPageBack);
            this.foreignKeysPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnForeignKeysPageNext);
            // 
            // ibmvsDb2ForeignKeyWidget1
            // 
            this.ForeignKeyWidget.AccessibleDescription = ((string)(resources.GetObject("ibmvsDb2ForeignKeyWidget1.AccessibleDescription")));
            this.ForeignKeyWidget.AccessibleName = ((string)(resources.GetObject("ibmvsDb2ForeignKeyWidget1.AccessibleName")));
            this.ForeignKeyWidget.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ibmvsDb2ForeignKeyWidget1.Anchor")));
            this.ForeignKeyWidget.AutoScroll = ((bool)(resources.GetObject("ibmvsDb2ForeignKeyWidget1.AutoScroll")));
            this.ForeignKeyWidget.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ibmvsDb2ForeignKeyWidget1.AutoScrollMargin")));
            this.ForeignKeyWidget.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ibmvsDb2ForeignKeyWidget1.AutoScrollMinSize")));
            this.ForeignKeyWidget.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ibmvsDb2ForeignKeyWidget1.BackgroundImage")));
            this.ForeignKeyWidget.ConnectionStringXML = null;
            this.ForeignKeyWidget.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ibmvsDb2ForeignKeyWidget1.Dock")));
            this.ForeignKeyWidget.Enabled = ((bool)(resources.GetObject("ibmvsDb2ForeignKeyWidget1.Enabled")));
            this.ForeignKeyWidget.Font = ((System.Drawing.Font)(resources.GetObject("ibmvsDb2ForeignKeyWidget1.Font")));
            this.ForeignKeyWidget.GridTableColumns = null;
            this.ForeignKeyWidget.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ibmvsDb2ForeignKeyWidget1.ImeMode")));
            this.ForeignKeyWidget.InDesignerMode = false;
            this.ForeignKeyWidget.Location = ((System.Drawing.Point)(resources.GetObject("ibmvsDb2ForeignKeyWidget1.Location")));
            this.ForeignKeyWidget.MasterModelDOM = null;
            this.ForeignKeyWidget.ModelDOMXpath = null;
            this.ForeignKeyWidget.Name = "ibmvsDb2ForeignKeyWidget1";
            this.ForeignKeyWidget.ParentTableName = null;
            this.ForeignKeyWidget.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ibmvsDb2ForeignKeyWidget1.RightToLeft")));
            this.ForeignKeyWidget.Size = ((System.Drawing.Size)(resources.GetObject("ibmvsDb2ForeignKeyWidget1.Size")));
            this.ForeignKeyWidget.TabIndex = ((int)(resources.GetObject("ibmvsDb2ForeignKeyWidget1.TabIndex")));
            this.ForeignKeyWidget.UIManager = null;
            this.ForeignKeyWidget.Value = null;
            this.ForeignKeyWidget.Visible = ((bool)(resources.GetObject("ibmvsDb2ForeignKeyWidget1.Visible")));
            this.ForeignKeyWidget.OnAdvancedOptionBtnClick += new IBM.Data.Tools.Widgets.IBMVSDb2ForeignKeyWidget.IBMVSForeignKeyEvent(this.EditForeignKey);
            // 
            // scriptOptionsPage
            // 
            this.optionsPage.AccessibleDescription = ((string)(resources.GetObject("scriptOptionsPage.AccessibleDescription")));
            this.optionsPage.AccessibleName = ((string)(resources.GetObject("scriptOptionsPage.AccessibleName")));
            this.optionsPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scriptOptionsPage.Anchor")));
            this.optionsPage.AutoScroll = ((bool)(resources.GetObject("scriptOptionsPage.AutoScroll")));
            this.optionsPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("scriptOptionsPage.AutoScrollMargin")));
            this.optionsPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("scriptOptionsPage.AutoScrollMinSize")));
            this.optionsPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scriptOptionsPage.BackgroundImage")));
            this.optionsPage.Controls.Add(this.scriptOptionsWidget);
            this.optionsPage.Controls.Add(this.checkConstraintsButton);
            this.optionsPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scriptOptionsPage.Dock")));
            this.optionsPage.Enabled = ((bool)(resources.GetObject("scriptOptionsPage.Enabled")));
            this.optionsPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.optionsPage.Font = ((System.Drawing.Font)(resources.GetObject("scriptOptionsPage.Font")));
            this.optionsPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scriptOptionsPage.ImeMode")));
            this.optionsPage.Location = ((System.Drawing.Point)(resources.GetObject("scriptOptionsPage.Location")));
            this.optionsPage.Name = "scriptOptionsPage";
            this.optionsPage.PageCaption = resources.GetString("scriptOptionsPage.PageCaption");
            this.optionsPage.PageDescription = resources.GetString("scriptOptionsPage.PageDescription");
            this.optionsPage.PageTitleBarText = resources.GetString("scriptOptionsPage.PageTitleBarText");
            this.optionsPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scriptOptionsPage.RightToLeft")));
            this.optionsPage.Size = ((System.Drawing.Size)(resources.GetObject("scriptOptionsPage.Size")));
            this.optionsPage.TabIndex = ((int)(resources.GetObject("scriptOptionsPage.TabIndex")));
            this.optionsPage.Visible = ((bool)(resources.GetObject("scriptOptionsPage.Visible")));
            this.optionsPage.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnScriptOptionsPageBack);
            this.optionsPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnScriptOptionsPageNext);
            // 
            // scriptOptionWidget
            // 
            this.scriptOptionsWidget.AccessibleDescription = ((string)(resources.GetObject("scriptOptionWidget.AccessibleDescription")));
            this.scriptOptionsWidget.AccessibleName = ((string)(resources.GetObject("scriptOptionWidget.AccessibleName")));
            this.scriptOptionsWidget.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scriptOptionWidget.Anchor")));
            this.scriptOptionsWidget.AutoScroll = ((bool)(resources.GetObject("scriptOptionWidget.AutoScroll")));
            this.scriptOptionsWidget.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("scriptOptionWidget.AutoScrollMargin")));
            this.scriptOptionsWidget.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("scriptOptionWidget.AutoScrollMinSize")));
            this.scriptOptionsWidget.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scriptOptionWidget.BackgroundImage")));
            this.scriptOptionsWidget.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scriptOptionWidget.Dock")));
            this.scriptOptionsWidget.Enabled = ((bool)(resources.GetObject("scriptOptionWidget.Enabled")));
            this.scriptOptionsWidget.Font = ((System.Drawing.Font)(resources.GetObject("scriptOptionWidget.Font")));
            this.scriptOptionsWidget.HideGenDropStmntCheckBox = false;
            this.scriptOptionsWidget.HideGrantPermStmntCheckBox = false;
            this.scriptOptionsWidget.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scriptOptionWidget.ImeMode")));
            this.scriptOptionsWidget.Location = ((System.Drawing.Point)(resources.GetObject("scriptOptionWidget.Location")));
            this.scriptOptionsWidget.MasterModelDOM = null;
            this.scriptOptionsWidget.ModelDOMXpath = null;
            this.scriptOptionsWidget.Name = "scriptOptionWidget";
            this.scriptOptionsWidget.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scriptOptionWidget.RightToLeft")));
            this.scriptOptionsWidget.Size = ((System.Drawing.Size)(resources.GetObject("scriptOptionWidget.Size")));
            this.scriptOptionsWidget.TabIndex = ((int)(resources.GetObject("scriptOptionWidget.TabIndex")));
            this.scriptOptionsWidget.UIManager = null;
            this.scriptOptionsWidget.Value = null;
            this.scriptOptionsWidget.Visible = ((bool)(resources.GetObject("scriptOptionWidget.Visible")));
            // 
            // checkConstraintsButton
            // 
            this.checkConstraintsButton.AccessibleDescription = ((string)(resources.GetObject("checkConstraintsButton.AccessibleDescription")));
            this.checkConstraintsButton.AccessibleName = ((string)(resources.GetObject("checkConstraintsButton.AccessibleName")));
            this.checkConstraintsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkConstraintsButton.Anchor")));
            this.checkConstraintsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkConstraintsButton.BackgroundImage")));
            this.checkConstraintsButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkConstraintsButton.Dock")));
            this.checkConstraintsButton.Enabled = ((bool)(resources.GetObject("checkConstraintsButton.Enabled")));
            this.checkConstraintsButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkConstraintsButton.FlatStyle")));
            this.checkConstraintsButton.Font = ((System.Drawing.Font)(resources.GetObject("checkConstraintsButton.Font")));
            this.checkConstraintsButton.Image = ((System.Drawing.Image)(resources.GetObject("checkConstraintsButton.Image")));
            this.checkConstraintsButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkConstraintsButton.ImageAlign")));
            this.checkConstraintsButton.ImageIndex = ((int)(resources.GetObject("checkConstraintsButton.ImageIndex")));
            this.checkConstraintsButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkConstraintsButton.ImeMode")));
            this.checkConstraintsButton.Location = ((System.Drawing.Point)(resources.GetObject("checkConstraintsButton.Location")));
            this.checkConstraintsButton.Name = "checkConstraintsButton";
            this.checkConstraintsButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkConstraintsButton.RightToLeft")));
            this.checkConstraintsButton.Size = ((System.Drawing.Size)(resources.GetObject("checkConstraintsButton.Size")));
            this.checkConstraintsButton.TabIndex = ((int)(resources.GetObject("checkConstraintsButton.TabIndex")));
            this.checkConstraintsButton.Text = resources.GetString("checkConstraintsButton.Text");
            this.checkConstraintsButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkConstraintsButton.TextAlign")));
            this.checkConstraintsButton.Visible = ((bool)(resources.GetObject("checkConstraintsButton.Visible")));
            this.checkConstraintsButton.Click += new System.EventHandler(this.OnShowCheckConstraints);
            // 
            // ProjectSelectionPage
            // 
            this.ProjectPage.AccessibleDescription = ((string)(resources.GetObject("ProjectSelectionPage.AccessibleDescription")));
            this.ProjectPage.AccessibleName = ((string)(resources.GetObject("ProjectSelectionPage.AccessibleName")));
            this.ProjectPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ProjectSelectionPage.Anchor")));
            this.ProjectPage.AutoScroll = ((bool)(resources.GetObject("ProjectSelectionPage.AutoScroll")));
            this.ProjectPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ProjectSelectionPage.AutoScrollMargin")));
            this.ProjectPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ProjectSelectionPage.AutoScrollMinSize")));
            this.ProjectPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ProjectSelectionPage.BackgroundImage")));
            this.ProjectPage.Controls.Add(this.projectWidget);
            this.ProjectPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ProjectSelectionPage.Dock")));
            this.ProjectPage.Enabled = ((bool)(resources.GetObject("ProjectSelectionPage.Enabled")));
            this.ProjectPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.ProjectPage.Font = ((System.Drawing.Font)(resources.GetObject("ProjectSelectionPage.Font")));
            this.ProjectPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ProjectSelectionPage.ImeMode")));
            this.ProjectPage.Location = ((System.Drawing.Point)(resources.GetObject("ProjectSelectionPage.Location")));
            this.ProjectPage.Name = "ProjectSelectionPage";
            this.ProjectPage.PageCaption = resources.GetString("ProjectSelectionPage.PageCaption");
            this.ProjectPage.PageDescription = resources.GetString("ProjectSelectionPage.PageDescription");
            this.ProjectPage.PageTitleBarText = resources.GetString("ProjectSelectionPage.PageTitleBarText");
            this.ProjectPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ProjectSelectionPage.RightToLeft")));
            this.ProjectPage.Size = ((System.Drawing.Size)(resources.GetObject("ProjectSelectionPage.Size")));
            this.ProjectPage.TabIndex = ((int)(resources.GetObject("ProjectSelectionPage.TabIndex")));
            this.ProjectPage.Visible = ((bool)(resources.GetObject("ProjectSelectionPage.Visible")));
            this.ProjectPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnProjectPageNext);
            // 
            // ibmvsdB2SelectProjWidget1
            // 
            this.projectWidget.AccessibleDescription = ((string)(resources.GetObject("ibmvsdB2SelectProjWidget1.AccessibleDescription")));
            this.projectWidget.AccessibleName = ((string)(resources.GetObject("ibmvsdB2SelectProjWidget1.AccessibleName")));
            this.projectWidget.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ibmvsdB2SelectProjWidget1.Anchor")));
            this.projectWidget.AutoScroll = ((bool)(resources.GetObject("ibmvsdB2SelectProjWidget1.AutoScroll")));
            this.projectWidget.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ibmvsdB2SelectProjWidget1.AutoScrollMargin")));
            this.projectWidget.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ibmvsdB2SelectProjWidget1.AutoScrollMinSize")));
            this.projectWidget.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ibmvsdB2SelectProjWidget1.BackgroundImage")));
            this.projectWidget.CheckBoxChecked = true;
            this.projectWidget.CheckBoxVisble = false;
            this.projectWidget.DB2Project = null;
            this.projectWidget.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ibmvsdB2SelectProjWidget1.Dock")));
            this.projectWidget.Enabled = ((bool)(resources.GetObject("ibmvsdB2SelectProjWidget1.Enabled")));
            this.projectWidget.Font = ((System.Drawing.Font)(resources.GetObject("ibmvsdB2SelectProjWidget1.Font")));
            this.projectWidget.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ibmvsdB2SelectProjWidget1.ImeMode")));
            this.projectWidget.Location = ((System.Drawing.Point)(resources.GetObject("ibmvsdB2SelectProjWidget1.Location")));
            this.projectWidget.MasterModelDOM = null;
            this.projectWidget.ModelDOMXpath = null;
            this.projectWidget.Name = "ibmvsdB2SelectProjWidget1";
            this.projectWidget.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ibmvsdB2SelectProjWidget1.RightToLeft")));
            this.projectWidget.Size = ((System.Drawing.Size)(resources.GetObject("ibmvsdB2SelectProjWidget1.Size")));
            this.projectWidget.TabIndex = ((int)(resources.GetObject("ibmvsdB2SelectProjWidget1.TabIndex")));
            this.projectWidget.UIManager = null;
            this.projectWidget.UserProjectSelection = IBM.Data.Tools.GUI.Designers.IBMVSSelectProjWidget.UserSelection.NONE;
            this.projectWidget.Value = null;
            this.projectWidget.Visible = ((bool)(resources.GetObject("ibmvsdB2SelectProjWidget1.Visible")));
            // 
            // summaryPage
            // 
            this.finishPage.AccessibleDescription = ((string)(resources.GetObject("summaryPage.AccessibleDescription")));
            this.finishPage.AccessibleName = ((string)(resources.GetObject("summaryPage.AccessibleName")));
            this.finishPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("summaryPage.Anchor")));
            this.finishPage.AutoScroll = ((bool)(resources.GetObject("summaryPage.AutoScroll")));
            this.finishPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("summaryPage.AutoScrollMargin")));
            this.finishPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("summaryPage.AutoScrollMinSize")));
            this.finishPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("summaryPage.BackgroundImage")));
            this.finishPage.Controls.Add(this.summaryWidget);
            this.finishPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("summaryPage.Dock")));
            this.finishPage.Enabled = ((bool)(resources.GetObject("summaryPage.Enabled")));
            this.finishPage.Font = ((System.Drawing.Font)(resources.GetObject("summaryPage.Font")));
            this.finishPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("summaryPage.ImeMode")));
            this.finishPage.Location = ((System.Drawing.Point)(resources.GetObject("summaryPage.Location")));
            this.finishPage.Name = "summaryPage";
            this.finishPage.PageCaption = resources.GetString("summaryPage.PageCaption");
            this.finishPage.PageDescription = resources.GetString("summaryPage.PageDescription");
            this.finishPage.PageTitleBarText = resources.GetString("summaryPage.PageTitleBarText");
            this.finishPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("summaryPage.RightToLeft")));
            this.finishPage.Size = ((System.Drawing.Size)(resources.GetObject("summaryPage.Size")));
            this.finishPage.TabIndex = ((int)(resources.GetObject("summaryPage.TabIndex")));
            this.finishPage.Visible = ((bool)(resources.GetObject("summaryPage.Visible")));
            // 
            // summaryWidget
            // 
            this.summaryWidget.AccessibleDescription = ((string)(resources.GetObject("summaryWidget.AccessibleDescription")));
            this.summaryWidget.AccessibleName = ((string)(resources.GetObject("summaryWidget.AccessibleName")));
            this.summaryWidget.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("summaryWidget.Anchor")));
            this.summaryWidget.AutoScroll = ((bool)(resources.GetObject("summaryWidget.AutoScroll")));
            this.summaryWidget.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("summaryWidget.AutoScrollMargin")));
            this.summaryWidget.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("summaryWidget.AutoScrollMinSize")));
            this.summaryWidget.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("summaryWidget.BackgroundImage")));
            this.summaryWidget.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("summaryWidget.Dock")));
            this.summaryWidget.Enabled = ((bool)(resources.GetObject("summaryWidget.Enabled")));
            this.summaryWidget.Font = ((System.Drawing.Font)(resources.GetObject("summaryWidget.Font")));
            this.summaryWidget.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("summaryWidget.ImeMode")));
            this.summaryWidget.InDesignerMode = false;
            this.summaryWidget.Location = ((System.Drawing.Point)(resources.GetObject("summaryWidget.Location")));
            this.summaryWidget.MasterModelDOM = null;
            this.summaryWidget.ModelDOMXpath = null;
            this.summaryWidget.Name = "summaryWidget";
            this.summaryWidget.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("summaryWidget.RightToLeft")));
            this.summaryWidget.Size = ((System.Drawing.Size)(resources.GetObject("summaryWidget.Size")));
            this.summaryWidget.TabIndex = ((int)(resources.GetObject("summaryWidget.TabIndex")));
            this.summaryWidget.TitleForShowGeneratedCodeDlg = "Generate DDL";
            this.summaryWidget.UIManager = null;
            this.summaryWidget.Value = null;
            this.summaryWidget.Visible = ((bool)(resources.GetObject("summaryWidget.Visible")));
            // 
            // IBMVSWizCreateTblWidget
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.wizard);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "IBMVSWizCreateTblWidget";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.wizard.ResumeLayout(false);
            this.WelcomePage.ResumeLayout(false);
            this.identificationPage.ResumeLayout(false);
            this.columnsPage.ResumeLayout(false);
            this.columnDetailsGroup.ResumeLayout(false);
            this.primaryKeyPage.ResumeLayout(false);
            this.uniqueKeysPage.ResumeLayout(false);
            this.foreignKeysPage.ResumeLayout(false);
            this.optionsPage.ResumeLayout(false);
            this.ProjectPage.ResumeLayout(false);
            this.finishPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
