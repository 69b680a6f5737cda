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
            this.columnLabel = new System.Windows.Forms.Label();
            this.tableLabel = new System.Windows.Forms.Label();
            this.schemaLabel = new System.Windows.Forms.Label();
            this.IntroPage = new ActiproSoftware.Wizard.WizardPage();
            this.ConnectionComboBox = new IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.SchemaTextBox = new System.Windows.Forms.TextBox();
            this.typeLabel = new System.Windows.Forms.Label();
            this.TypeComboBox = new System.Windows.Forms.ComboBox();
            this.nullableLabel = new System.Windows.Forms.Label();
            this.defaultLabel = new System.Windows.Forms.Label();
            this.lengthLabel = new System.Windows.Forms.Label();
            this.columnsPage = new ActiproSoftware.Wizard.WizardPage();
            this.refreshButton = new System.Windows.Forms.Button();
            this.columnDetailsGroup = new System.Windows.Forms.GroupBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.CommentTextBox = new System.Windows.Forms.TextBox();
            this.commentLabel = new System.Windows.Forms.Label();
            this.nullableCheckBox = new System.Windows.Forms.CheckBox();
            this.indexNameTextBox = new System.Windows.Forms.TextBox();
            this.indexLabel = new System.Windows.Forms.Label();
            this.dataTypeWidget = new IBM.Data.Tools.db2vcmui.gui.IBMDB2DataTypeWidget();
            this.columnListBox = new IBM.Data.Tools.db2vcmui.gui.IBMVSNetListBox();
            this.keysPage = new ActiproSoftware.Wizard.WizardPage();
            this.keyColumnsListBox = new System.Windows.Forms.ListBox();
            this.primaryKeyRadio = new System.Windows.Forms.RadioButton();
            this.descendingRadio = new System.Windows.Forms.RadioButton();
            this.orderLabel = new System.Windows.Forms.Label();
            this.addButton = new System.Windows.Forms.Button();
            this.addPrimaryKeyColumnButton = new System.Windows.Forms.Button();
            this.availableColumnsListBox = new System.Windows.Forms.ListBox();
            this.sourceLabel = new System.Windows.Forms.Label();
            this.expressionTextBox = new System.Windows.Forms.TextBox();
            this.moveKeyColumnUpButton = new System.Windows.Forms.Button();
            this.downButton = new System.Windows.Forms.Button();
            this.expressionLabel = new System.Windows.Forms.Label();
            this.summaryPage2 = new ActiproSoftware.Wizard.WizardPage();
            this.foreignKeyListBox = new System.Windows.Forms.ListBox();
            this.foreignKeyLabel = new System.Windows.Forms.Label();
            this.keyComboBox = new System.Windows.Forms.ComboBox();
            this.referenceLabel = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.addButton2 = new System.Windows.Forms.Button();
            this.moveLeftButton = new System.Windows.Forms.Button();
            this.moveAllRightButton = new System.Windows.Forms.Button();
            this.downButton2 = new System.Windows.Forms.Button();
            this.availableColumns = new System.Windows.Forms.ListBox();
            this.clearButton = new System.Windows.Forms.Button();
            this.addKeyButton = new System.Windows.Forms.Button();
            this.scriptPage = new ActiproSoftware.Wizard.WizardPage();
            this.ForeignKeyWidget = new IBM.Data.Tools.Widgets.IBMVSDb2ForeignKeyWidget();
            this.optionsPage = new ActiproSoftware.Wizard.WizardPage();
            this.scriptOptionsWidget = new IBM.Data.Tools.db2vcmui.gui.IBMVSScriptOptionsWidget();
            this.cancelButton = new System.Windows.Forms.Button();
            this.ProjectPage = new ActiproSoftware.Wizard.WizardPage();
            this.projectWidget = new IBM.Data.Tools.db2vcmui.gui.IBMVSDB2SelectProjWidget();
            this.finishPage = new ActiproSoftware.Wizard.WizardPage();
            this.summaryWidget = new IBM.Data.Tools.db2vcmui.gui.IBMVSSummaryPageWidget();
            this.wizard.SuspendLayout();
            this.WelcomePage.SuspendLayout();
            this.IntroPage.SuspendLayout();
            this.columnsPage.SuspendLayout();
            this.columnDetailsGroup.SuspendLayout();
            this.keysPage.SuspendLayout();
            this.summaryPage2.SuspendLayout();
            this.scriptPage.SuspendLayout();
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
            this.wizard.Controls.Add(this.IntroPage);
            this.wizard.Controls.Add(this.columnsPage);
            this.wizard.Controls.Add(this.keysPage);
            this.wizard.Controls.Add(this.summaryPage2);
            this.wizard.Controls.Add(this.scriptPage);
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
                        this.IntroPage,
                        this.columnsPage,
                        this.keysPage,
                        this.summaryPage2,
                        this.scriptPage,
                        this.optionsPage,
                        this.ProjectPage,
                        this.finishPage});
            this.wizard.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("wizard1.RightToLeft")));
            this.wizard.Size = ((System.Drawing.Size)(resources.GetObject("wizard1.Size")));
            this.wizard.TabIndex = ((int)(resources.GetObject("wizard1.TabIndex")));
            this.wizard.Visible = ((bool)(resources.GetObject("wizard1.Visible")));
            this.wizard.AfterPageSelect += new System.EventHandler(this.OnSelectedPageChanged);
            this.wizard.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnWizardFinishing);
            this.wizard.BeforePageSelect += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnWizardMoving);
            this.wizard.CancelButtonClick += new System.EventHandler(this.OnPageLeave);
            this.wizard.FinishButtonClick += new System.EventHandler(this.OnPageLoad);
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
            this.WelcomePage.Controls.Add(this.columnLabel);
            this.WelcomePage.Controls.Add(this.tableLabel);
            this.WelcomePage.Controls.Add(this.schemaLabel);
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
            this.WelcomePage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnWizardBack);
            // 
            // WelcomePageClickNextToContinueLabel
            // 
            this.columnLabel.AccessibleDescription = ((string)(resources.GetObject("WelcomePageClickNextToContinueLabel.AccessibleDescription")));
            this.columnLabel.AccessibleName = ((string)(resources.GetObject("WelcomePageClickNextToContinueLabel.AccessibleName")));
            this.columnLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("WelcomePageClickNextToContinueLabel.Anchor")));
            this.columnLabel.AutoSize = ((bool)(resources.GetObject("WelcomePageClickNextToContinueLabel.AutoSize")));
            this.columnLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("WelcomePageClickNextToContinueLabel.Dock")));
            this.columnLabel.Enabled = ((bool)(resources.GetObject("WelcomePageClickNextToContinueLabel.Enabled")));
            this.columnLabel.Font = ((System.Drawing.Font)(resources.GetObject("WelcomePageClickNextToContinueLabel.Font")));
            this.columnLabel.Image = ((System.Drawing.Image)(resources.GetObject("WelcomePageClickNextToContinueLabel.Image")));
            this.columnLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("WelcomePageClickNextToContinueLabel.ImageAlign")));
            this.columnLabel.ImageIndex = ((int)(resources.GetObject("WelcomePageClickNextToContinueLabel.ImageIndex")));
            this.columnLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("WelcomePageClickNextToContinueLabel.ImeMode")));
            this.columnLabel.Location = ((System.Drawing.Point)(resources.GetObject("WelcomePageClickNextToContinueLabel.Location")));
            this.columnLabel.Name = "WelcomePageClickNextToContinueLabel";
            this.columnLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("WelcomePageClickNextToContinueLabel.RightToLeft")));
            this.columnLabel.Size = ((System.Drawing.Size)(resources.GetObject("WelcomePageClickNextToContinueLabel.Size")));
            this.columnLabel.TabIndex = ((int)(resources.GetObject("WelcomePageClickNextToContinueLabel.TabIndex")));
            this.columnLabel.Text = resources.GetString("WelcomePageClickNextToContinueLabel.Text");
            this.columnLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("WelcomePageClickNextToContinueLabel.TextAlign")));
            this.columnLabel.Visible = ((bool)(resources.GetObject("WelcomePageClickNextToContinueLabel.Visible")));
            // 
            // WelcomePageDescriptionLabel
            // 
            this.tableLabel.AccessibleDescription = ((string)(resources.GetObject("WelcomePageDescriptionLabel.AccessibleDescription")));
            this.tableLabel.AccessibleName = ((string)(resources.GetObject("WelcomePageDescriptionLabel.AccessibleName")));
            this.tableLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("WelcomePageDescriptionLabel.Anchor")));
            this.tableLabel.AutoSize = ((bool)(resources.GetObject("WelcomePageDescriptionLabel.AutoSize")));
            this.tableLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("WelcomePageDescriptionLabel.Dock")));
            this.tableLabel.Enabled = ((bool)(resources.GetObject("WelcomePageDescriptionLabel.Enabled")));
            this.tableLabel.Font = ((System.Drawing.Font)(resources.GetObject("WelcomePageDescriptionLabel.Font")));
            this.tableLabel.Image = ((System.Drawing.Image)(resources.GetObject("WelcomePageDescriptionLabel.Image")));
            this.tableLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("WelcomePageDescriptionLabel.ImageAlign")));
            this.tableLabel.ImageIndex = ((int)(resources.GetObject("WelcomePageDescriptionLabel.ImageIndex")));
            this.tableLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("WelcomePageDescriptionLabel.ImeMode")));
            this.tableLabel.Location = ((System.Drawing.Point)(resources.GetObject("WelcomePageDescriptionLabel.Location")));
            this.tableLabel.Name = "WelcomePageDescriptionLabel";
            this.tableLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("WelcomePageDescriptionLabel.RightToLeft")));
            this.tableLabel.Size = ((System.Drawing.Size)(resources.GetObject("WelcomePageDescriptionLabel.Size")));
            this.tableLabel.TabIndex = ((int)(resources.GetObject("WelcomePageDescriptionLabel.TabIndex")));
            this.tableLabel.Text = resources.GetString("WelcomePageDescriptionLabel.Text");
            this.tableLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("WelcomePageDescriptionLabel.TextAlign")));
            this.tableLabel.Visible = ((bool)(resources.GetObject("WelcomePageDescriptionLabel.Visible")));
            // 
            // WelcomePageTitleDescLabel
            // 
            this.schemaLabel.AccessibleDescription = ((string)(resources.GetObject("WelcomePageTitleDescLabel.AccessibleDescription")));
            this.schemaLabel.AccessibleName = ((string)(resources.GetObject("WelcomePageTitleDescLabel.AccessibleName")));
            this.schemaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("WelcomePageTitleDescLabel.Anchor")));
            this.schemaLabel.AutoSize = ((bool)(resources.GetObject("WelcomePageTitleDescLabel.AutoSize")));
            this.schemaLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("WelcomePageTitleDescLabel.Dock")));
            this.schemaLabel.Enabled = ((bool)(resources.GetObject("WelcomePageTitleDescLabel.Enabled")));
            this.schemaLabel.Font = ((System.Drawing.Font)(resources.GetObject("WelcomePageTitleDescLabel.Font")));
            this.schemaLabel.Image = ((System.Drawing.Image)(resources.GetObject("WelcomePageTitleDescLabel.Image")));
            this.schemaLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("WelcomePageTitleDescLabel.ImageAlign")));
            this.schemaLabel.ImageIndex = ((int)(resources.GetObject("WelcomePageTitleDescLabel.ImageIndex")));
            this.schemaLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("WelcomePageTitleDescLabel.ImeMode")));
            this.schemaLabel.Location = ((System.Drawing.Point)(resources.GetObject("WelcomePageTitleDescLabel.Location")));
            this.schemaLabel.Name = "WelcomePageTitleDescLabel";
            this.schemaLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("WelcomePageTitleDescLabel.RightToLeft")));
            this.schemaLabel.Size = ((System.Drawing.Size)(resources.GetObject("WelcomePageTitleDescLabel.Size")));
            this.schemaLabel.TabIndex = ((int)(resources.GetObject("WelcomePageTitleDescLabel.TabIndex")));
            this.schemaLabel.Text = resources.GetString("WelcomePageTitleDescLabel.Text");
            this.schemaLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("WelcomePageTitleDescLabel.TextAlign")));
            this.schemaLabel.Visible = ((bool)(resources.GetObject("WelcomePageTitleDescLabel.Visible")));
            // 
            // identificationPage
            // 
            this.IntroPage.AccessibleDescription = ((string)(resources.GetObject("identificationPage.AccessibleDescription")));
            this.IntroPage.AccessibleName = ((string)(resources.GetObject("identificationPage.AccessibleName")));
            this.IntroPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("identificationPage.Anchor")));
            this.IntroPage.AutoScroll = ((bool)(resources.GetObject("identificationPage.AutoScroll")));
            this.IntroPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("identificationPage.AutoScrollMargin")));
            this.IntroPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("identificationPage.AutoScrollMinSize")));
            this.IntroPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("identificationPage.BackgroundImage")));
            this.IntroPage.Controls.Add(this.ConnectionComboBox);
            this.IntroPage.Controls.Add(this.NameTextBox);
            this.IntroPage.Controls.Add(this.SchemaTextBox);
            this.IntroPage.Controls.Add(this.typeLabel);
            this.IntroPage.Controls.Add(this.TypeComboBox);
            this.IntroPage.Controls.Add(this.nullableLabel);
            this.IntroPage.Controls.Add(this.defaultLabel);
            this.IntroPage.Controls.Add(this.lengthLabel);
            this.IntroPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("identificationPage.Dock")));
            this.IntroPage.Enabled = ((bool)(resources.GetObject("identificationPage.Enabled")));
            this.IntroPage.Font = ((System.Drawing.Font)(resources.GetObject("identificationPage.Font")));
            this.IntroPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("identificationPage.ImeMode")));
            this.IntroPage.Location = ((System.Drawing.Point)(resources.GetObject("identificationPage.Location")));
            this.IntroPage.Name = "identificationPage";
            this.IntroPage.PageCaption = resources.GetString("identificationPage.PageCaption");
            this.IntroPage.PageDescription = resources.GetString("identificationPage.PageDescription");
            this.IntroPage.PageTitleBarText = resources.GetString("identificationPage.PageTitleBarText");
            this.IntroPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("identificationPage.RightToLeft")));
            this.IntroPage.Size = ((System.Drawing.Size)(resources.GetObject("identificationPage.Size")));
            this.IntroPage.TabIndex = ((int)(resources.GetObject("identificationPage.TabIndex")));
            this.IntroPage.Visible = ((bool)(resources.GetObject("identificationPage.Visible")));
            this.IntroPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.ValidateTableName);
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
            this.SchemaTextBox.AccessibleDescription = ((string)(resources.GetObject("idCommentTextBox.AccessibleDescription")));
            this.SchemaTextBox.AccessibleName = ((string)(resources.GetObject("idCommentTextBox.AccessibleName")));
            this.SchemaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("idCommentTextBox.Anchor")));
            this.SchemaTextBox.AutoSize = ((bool)(resources.GetObject("idCommentTextBox.AutoSize")));
            this.SchemaTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("idCommentTextBox.BackgroundImage")));
            this.SchemaTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("idCommentTextBox.Dock")));
            this.SchemaTextBox.Enabled = ((bool)(resources.GetObject("idCommentTextBox.Enabled")));
            this.SchemaTextBox.Font = ((System.Drawing.Font)(resources.GetObject("idCommentTextBox.Font")));
            this.SchemaTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("idCommentTextBox.ImeMode")));
            this.SchemaTextBox.Location = ((System.Drawing.Point)(resources.GetObject("idCommentTextBox.Location")));
            this.SchemaTextBox.MaxLength = ((int)(resources.GetObject("idCommentTextBox.MaxLength")));
            this.SchemaTextBox.Multiline = ((bool)(resources.GetObject("idCommentTextBox.Multiline")));
            this.SchemaTextBox.Name = "idCommentTextBox";
            this.SchemaTextBox.PasswordChar = ((char)(resources.GetObject("idCommentTextBox.PasswordChar")));
            this.SchemaTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("idCommentTextBox.RightToLeft")));
            this.SchemaTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("idCommentTextBox.ScrollBars")));
            this.SchemaTextBox.Size = ((System.Drawing.Size)(resources.GetObject("idCommentTextBox.Size")));
            this.SchemaTextBox.TabIndex = ((int)(resources.GetObject("idCommentTextBox.TabIndex")));
            this.SchemaTextBox.Text = resources.GetString("idCommentTextBox.Text");
            this.SchemaTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("idCommentTextBox.TextAlign")));
            this.SchemaTextBox.Visible = ((bool)(resources.GetObject("idCommentTextBox.Visible")));
            this.SchemaTextBox.WordWrap = ((bool)(resources.GetObject("idCommentTextBox.WordWrap")));
            // 
            // idCommentLabel
            // 
            this.typeLabel.AccessibleDescription = ((string)(resources.GetObject("idCommentLabel.AccessibleDescription")));
            this.typeLabel.AccessibleName = ((string)(resources.GetObject("idCommentLabel.AccessibleName")));
            this.typeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("idCommentLabel.Anchor")));
            this.typeLabel.AutoSize = ((bool)(resources.GetObject("idCommentLabel.AutoSize")));
            this.typeLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("idCommentLabel.Dock")));
            this.typeLabel.Enabled = ((bool)(resources.GetObject("idCommentLabel.Enabled")));
            this.typeLabel.Font = ((System.Drawing.Font)(resources.GetObject("idCommentLabel.Font")));
            this.typeLabel.Image = ((System.Drawing.Image)(resources.GetObject("idCommentLabel.Image")));
            this.typeLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idCommentLabel.ImageAlign")));
            this.typeLabel.ImageIndex = ((int)(resources.GetObject("idCommentLabel.ImageIndex")));
            this.typeLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("idCommentLabel.ImeMode")));
            this.typeLabel.Location = ((System.Drawing.Point)(resources.GetObject("idCommentLabel.Location")));
            this.typeLabel.Name = "idCommentLabel";
            this.typeLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("idCommentLabel.RightToLeft")));
            this.typeLabel.Size = ((System.Drawing.Size)(resources.GetObject("idCommentLabel.Size")));
            this.typeLabel.TabIndex = ((int)(resources.GetObject("idCommentLabel.TabIndex")));
            this.typeLabel.Text = resources.GetString("idCommentLabel.Text");
            this.typeLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idCommentLabel.TextAlign")));
            this.typeLabel.Visible = ((bool)(resources.GetObject("idCommentLabel.Visible")));
            // 
            // tablespaceComboBox
            // 
            this.TypeComboBox.AccessibleDescription = ((string)(resources.GetObject("tablespaceComboBox.AccessibleDescription")));
            this.TypeComboBox.AccessibleName = ((string)(resources.GetObject("tablespaceComboBox.AccessibleName")));
            this.TypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tablespaceComboBox.Anchor")));
            this.TypeComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tablespaceComboBox.BackgroundImage")));
            this.TypeComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tablespaceComboBox.Dock")));
            this.TypeComboBox.Enabled = ((bool)(resources.GetObject("tablespaceComboBox.Enabled")));
            this.TypeComboBox.Font = ((System.Drawing.Font)(resources.GetObject("tablespaceComboBox.Font")));
            this.TypeComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tablespaceComboBox.ImeMode")));
            this.TypeComboBox.IntegralHeight = ((bool)(resources.GetObject("tablespaceComboBox.IntegralHeight")));
            this.TypeComboBox.ItemHeight = ((int)(resources.GetObject("tablespaceComboBox.ItemHeight")));
            this.TypeComboBox.Location = ((System.Drawing.Point)(resources.GetObject("tablespaceComboBox.Location")));
            this.TypeComboBox.MaxDropDownItems = ((int)(resources.GetObject("tablespaceComboBox.MaxDropDownItems")));
            this.TypeComboBox.MaxLength = ((int)(resources.GetObject("tablespaceComboBox.MaxLength")));
            this.TypeComboBox.Name = "tablespaceComboBox";
            this.TypeComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tablespaceComboBox.RightToLeft")));
            this.TypeComboBox.Size = ((System.Drawing.Size)(resources.GetObject("tablespaceComboBox.Size")));
            this.TypeComboBox.TabIndex = ((int)(resources.GetObject("tablespaceComboBox.TabIndex")));
            this.TypeComboBox.Text = resources.GetString("tablespaceComboBox.Text");
            this.TypeComboBox.Visible = ((bool)(resources.GetObject("tablespaceComboBox.Visible")));
            // 
            // tableSpaceLabel
            // 
            this.nullableLabel.AccessibleDescription = ((string)(resources.GetObject("tableSpaceLabel.AccessibleDescription")));
            this.nullableLabel.AccessibleName = ((string)(resources.GetObject("tableSpaceLabel.AccessibleName")));
            this.nullableLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tableSpaceLabel.Anchor")));
            this.nullableLabel.AutoSize = ((bool)(resources.GetObject("tableSpaceLabel.AutoSize")));
            this.nullableLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tableSpaceLabel.Dock")));
            this.nullableLabel.Enabled = ((bool)(resources.GetObject("tableSpaceLabel.Enabled")));
            this.nullableLabel.Font = ((System.Drawing.Font)(resources.GetObject("tableSpaceLabel.Font")));
            this.nullableLabel.Image = ((System.Drawing.Image)(resources.GetObject("tableSpaceLabel.Image")));
            this.nullableLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tableSpaceLabel.ImageAlign")));
            this.nullableLabel.ImageIndex = ((int)(resources.GetObject("tableSpaceLabel.ImageIndex")));
            this.nullableLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tableSpaceLabel.ImeMode")));
            this.nullableLabel.Location = ((System.Drawing.Point)(resources.GetObject("tableSpaceLabel.Location")));
            this.nullableLabel.Name = "tableSpaceLabel";
            this.nullableLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tableSpaceLabel.RightToLeft")));
            this.nullableLabel.Size = ((System.Drawing.Size)(resources.GetObject("tableSpaceLabel.Size")));
            this.nullableLabel.TabIndex = ((int)(resources.GetObject("tableSpaceLabel.TabIndex")));
            this.nullableLabel.Text = resources.GetString("tableSpaceLabel.Text");
            this.nullableLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tableSpaceLabel.TextAlign")));
            this.nullableLabel.Visible = ((bool)(resources.GetObject("tableSpaceLabel.Visible")));
            // 
            // idTableNameLabel
            // 
            this.defaultLabel.AccessibleDescription = ((string)(resources.GetObject("idTableNameLabel.AccessibleDescription")));
            this.defaultLabel.AccessibleName = ((string)(resources.GetObject("idTableNameLabel.AccessibleName")));
            this.defaultLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("idTableNameLabel.Anchor")));
            this.defaultLabel.AutoSize = ((bool)(resources.GetObject("idTableNameLabel.AutoSize")));
            this.defaultLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("idTableNameLabel.Dock")));
            this.defaultLabel.Enabled = ((bool)(resources.GetObject("idTableNameLabel.Enabled")));
            this.defaultLabel.Font = ((System.Drawing.Font)(resources.GetObject("idTableNameLabel.Font")));
            this.defaultLabel.Image = ((System.Drawing.Image)(resources.GetObject("idTableNameLabel.Image")));
            this.defaultLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idTableNameLabel.ImageAlign")));
            this.defaultLabel.ImageIndex = ((int)(resources.GetObject("idTableNameLabel.ImageIndex")));
            this.defaultLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("idTableNameLabel.ImeMode")));
            this.defaultLabel.Location = ((System.Drawing.Point)(resources.GetObject("idTableNameLabel.Location")));
            this.defaultLabel.Name = "idTableNameLabel";
            this.defaultLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("idTableNameLabel.RightToLeft")));
            this.defaultLabel.Size = ((System.Drawing.Size)(resources.GetObject("idTableNameLabel.Size")));
            this.defaultLabel.TabIndex = ((int)(resources.GetObject("idTableNameLabel.TabIndex")));
            this.defaultLabel.Text = resources.GetString("idTableNameLabel.Text");
            this.defaultLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idTableNameLabel.TextAlign")));
            this.defaultLabel.Visible = ((bool)(resources.GetObject("idTableNameLabel.Visible")));
            // 
            // idSchemaNameLabel
            // 
            this.lengthLabel.AccessibleDescription = ((string)(resources.GetObject("idSchemaNameLabel.AccessibleDescription")));
            this.lengthLabel.AccessibleName = ((string)(resources.GetObject("idSchemaNameLabel.AccessibleName")));
            this.lengthLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("idSchemaNameLabel.Anchor")));
            this.lengthLabel.AutoSize = ((bool)(resources.GetObject("idSchemaNameLabel.AutoSize")));
            this.lengthLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("idSchemaNameLabel.Dock")));
            this.lengthLabel.Enabled = ((bool)(resources.GetObject("idSchemaNameLabel.Enabled")));
            this.lengthLabel.Font = ((System.Drawing.Font)(resources.GetObject("idSchemaNameLabel.Font")));
            this.lengthLabel.Image = ((System.Drawing.Image)(resources.GetObject("idSchemaNameLabel.Image")));
            this.lengthLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idSchemaNameLabel.ImageAlign")));
            this.lengthLabel.ImageIndex = ((int)(resources.GetObject("idSchemaNameLabel.ImageIndex")));
            this.lengthLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("idSchemaNameLabel.ImeMode")));
            this.lengthLabel.Location = ((System.Drawing.Point)(resources.GetObject("idSchemaNameLabel.Location")));
            this.lengthLabel.Name = "idSchemaNameLabel";
            this.lengthLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("idSchemaNameLabel.RightToLeft")));
            this.lengthLabel.Size = ((System.Drawing.Size)(resources.GetObject("idSchemaNameLabel.Size")));
            this.lengthLabel.TabIndex = ((int)(resources.GetObject("idSchemaNameLabel.TabIndex")));
            this.lengthLabel.Text = resources.GetString("idSchemaNameLabel.Text");
            this.lengthLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idSchemaNameLabel.TextAlign")));
            this.lengthLabel.Visible = ((bool)(resources.GetObject("idSchemaNameLabel.Visible")));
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
            this.columnsPage.Controls.Add(this.refreshButton);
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
            this.columnsPage.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnWizardFinish);
            this.columnsPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnPageValidating2);
            // 
            // ImportButton
            // 
            this.refreshButton.AccessibleDescription = ((string)(resources.GetObject("ImportButton.AccessibleDescription")));
            this.refreshButton.AccessibleName = ((string)(resources.GetObject("ImportButton.AccessibleName")));
            this.refreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ImportButton.Anchor")));
            this.refreshButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ImportButton.BackgroundImage")));
            this.refreshButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ImportButton.Dock")));
            this.refreshButton.Enabled = ((bool)(resources.GetObject("ImportButton.Enabled")));
            this.refreshButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("ImportButton.FlatStyle")));
            this.refreshButton.Font = ((System.Drawing.Font)(resources.GetObject("ImportButton.Font")));
            this.refreshButton.Image = ((System.Drawing.Image)(resources.GetObject("ImportButton.Image")));
            this.refreshButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ImportButton.ImageAlign")));
            this.refreshButton.ImageIndex = ((int)(resources.GetObject("ImportButton.ImageIndex")));
            this.refreshButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ImportButton.ImeMode")));
            this.refreshButton.Location = ((System.Drawing.Point)(resources.GetObject("ImportButton.Location")));
            this.refreshButton.Name = "ImportButton";
            this.refreshButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ImportButton.RightToLeft")));
            this.refreshButton.Size = ((System.Drawing.Size)(resources.GetObject("ImportButton.Size")));
            this.refreshButton.TabIndex = ((int)(resources.GetObject("ImportButton.TabIndex")));
            this.refreshButton.Text = resources.GetString("ImportButton.Text");
            this.refreshButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ImportButton.TextAlign")));
            this.refreshButton.Visible = ((bool)(resources.GetObject("ImportButton.Visible")));
            this.refreshButton.Click += new System.EventHandler(this.ImportTables);
            // 
            // columnDetailsGroupBox
            // 
            this.columnDetailsGroup.AccessibleDescription = ((string)(resources.GetObject("columnDetailsGroupBox.AccessibleDescription")));
            this.columnDetailsGroup.AccessibleName = ((string)(resources.GetObject("columnDetailsGroupBox.AccessibleName")));
            this.columnDetailsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("columnDetailsGroupBox.Anchor")));
            this.columnDetailsGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("columnDetailsGroupBox.BackgroundImage")));
            this.columnDetailsGroup.Controls.Add(this.browseButton);
            this.columnDetailsGroup.Controls.Add(this.CommentTextBox);
            this.columnDetailsGroup.Controls.Add(this.commentLabel);
            this.columnDetailsGroup.Controls.Add(this.nullableCheckBox);
            this.columnDetailsGroup.Controls.Add(this.indexNameTextBox);
            this.columnDetailsGroup.Controls.Add(this.indexLabel);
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
            this.browseButton.AccessibleDescription = ((string)(resources.GetObject("valueOptionsButton.AccessibleDescription")));
            this.browseButton.AccessibleName = ((string)(resources.GetObject("valueOptionsButton.AccessibleName")));
            this.browseButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("valueOptionsButton.Anchor")));
            this.browseButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("valueOptionsButton.BackgroundImage")));
            this.browseButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("valueOptionsButton.Dock")));
            this.browseButton.Enabled = ((bool)(resources.GetObject("valueOptionsButton.Enabled")));
            this.browseButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("valueOptionsButton.FlatStyle")));
            this.browseButton.Font = ((System.Drawing.Font)(resources.GetObject("valueOptionsButton.Font")));
            this.browseButton.Image = ((System.Drawing.Image)(resources.GetObject("valueOptionsButton.Image")));
            this.browseButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("valueOptionsButton.ImageAlign")));
            this.browseButton.ImageIndex = ((int)(resources.GetObject("valueOptionsButton.ImageIndex")));
            this.browseButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("valueOptionsButton.ImeMode")));
            this.browseButton.Location = ((System.Drawing.Point)(resources.GetObject("valueOptionsButton.Location")));
            this.browseButton.Name = "valueOptionsButton";
            this.browseButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("valueOptionsButton.RightToLeft")));
            this.browseButton.Size = ((System.Drawing.Size)(resources.GetObject("valueOptionsButton.Size")));
            this.browseButton.TabIndex = ((int)(resources.GetObject("valueOptionsButton.TabIndex")));
            this.browseButton.Text = resources.GetString("valueOptionsButton.Text");
            this.browseButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("valueOptionsButton.TextAlign")));
            this.browseButton.Visible = ((bool)(resources.GetObject("valueOptionsButton.Visible")));
            this.browseButton.Click += new System.EventHandler(this.OnValueOptionChanged);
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
            this.indexNameTextBox.AccessibleDescription = ((string)(resources.GetObject("columNameTextBox.AccessibleDescription")));
            this.indexNameTextBox.AccessibleName = ((string)(resources.GetObject("columNameTextBox.AccessibleName")));
            this.indexNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("columNameTextBox.Anchor")));
            this.indexNameTextBox.AutoSize = ((bool)(resources.GetObject("columNameTextBox.AutoSize")));
            this.indexNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("columNameTextBox.BackgroundImage")));
            this.indexNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("columNameTextBox.Dock")));
            this.indexNameTextBox.Enabled = ((bool)(resources.GetObject("columNameTextBox.Enabled")));
            this.indexNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("columNameTextBox.Font")));
            this.indexNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("columNameTextBox.ImeMode")));
            this.indexNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("columNameTextBox.Location")));
            this.indexNameTextBox.MaxLength = ((int)(resources.GetObject("columNameTextBox.MaxLength")));
            this.indexNameTextBox.Multiline = ((bool)(resources.GetObject("columNameTextBox.Multiline")));
            this.indexNameTextBox.Name = "columNameTextBox";
            this.indexNameTextBox.PasswordChar = ((char)(resources.GetObject("columNameTextBox.PasswordChar")));
            this.indexNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("columNameTextBox.RightToLeft")));
            this.indexNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("columNameTextBox.ScrollBars")));
            this.indexNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("columNameTextBox.Size")));
            this.indexNameTextBox.TabIndex = ((int)(resources.GetObject("columNameTextBox.TabIndex")));
            this.indexNameTextBox.Text = resources.GetString("columNameTextBox.Text");
            this.indexNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columNameTextBox.TextAlign")));
            this.indexNameTextBox.Visible = ((bool)(resources.GetObject("columNameTextBox.Visible")));
            this.indexNameTextBox.WordWrap = ((bool)(resources.GetObject("columNameTextBox.WordWrap")));
            this.indexNameTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnColumnNameKeyDown);
            // 
            // columnNameLabel
            // 
            this.indexLabel.AccessibleDescription = ((string)(resources.GetObject("columnNameLabel.AccessibleDescription")));
            this.indexLabel.AccessibleName = ((string)(resources.GetObject("columnNameLabel.AccessibleName")));
            this.indexLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("columnNameLabel.Anchor")));
            this.indexLabel.AutoSize = ((bool)(resources.GetObject("columnNameLabel.AutoSize")));
            this.indexLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("columnNameLabel.Dock")));
            this.indexLabel.Enabled = ((bool)(resources.GetObject("columnNameLabel.Enabled")));
            this.indexLabel.Font = ((System.Drawing.Font)(resources.GetObject("columnNameLabel.Font")));
            this.indexLabel.Image = ((System.Drawing.Image)(resources.GetObject("columnNameLabel.Image")));
            this.indexLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("columnNameLabel.ImageAlign")));
            this.indexLabel.ImageIndex = ((int)(resources.GetObject("columnNameLabel.ImageIndex")));
            this.indexLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("columnNameLabel.ImeMode")));
            this.indexLabel.Location = ((System.Drawing.Point)(resources.GetObject("columnNameLabel.Location")));
            this.indexLabel.Name = "columnNameLabel";
            this.indexLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("columnNameLabel.RightToLeft")));
            this.indexLabel.Size = ((System.Drawing.Size)(resources.GetObject("columnNameLabel.Size")));
            this.indexLabel.TabIndex = ((int)(resources.GetObject("columnNameLabel.TabIndex")));
            this.indexLabel.Text = resources.GetString("columnNameLabel.Text");
            this.indexLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("columnNameLabel.TextAlign")));
            this.indexLabel.Visible = ((bool)(resources.GetObject("columnNameLabel.Visible")));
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
            this.columnListBox.OnMoveUpListItemBefore += new System.EventHandler(this.OnColumnSelected);
            this.columnListBox.OnAddClickButton += new System.EventHandler(this.OnPageEntering);
            this.columnListBox.OnRemoveShuffleUp += new System.EventHandler(this.OnColumnListClicked);
            this.columnListBox.OnRemoveListItemAfter += new System.EventHandler(this.OnColumnListRefreshed);
            this.columnListBox.OnMoveDownListItemAfter += new System.EventHandler(this.OnColumnChangedSetCurrent);
            this.columnListBox.OnMoveDownListItemBefore += new System.EventHandler(this.OnColumnChanged);
            this.columnListBox.OnMoveUpListItemAfter += new System.EventHandler(this.OnColumnSelectedSetCurrent);
            // 
            // primaryKeyPage
            // 
            this.keysPage.AccessibleDescription = ((string)(resources.GetObject("primaryKeyPage.AccessibleDescription")));
            this.keysPage.AccessibleName = ((string)(resources.GetObject("primaryKeyPage.AccessibleName")));
            this.keysPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("primaryKeyPage.Anchor")));
            this.keysPage.AutoScroll = ((bool)(resources.GetObject("primaryKeyPage.AutoScroll")));
            this.keysPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("primaryKeyPage.AutoScrollMargin")));
            this.keysPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("primaryKeyPage.AutoScrollMinSize")));
            this.keysPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("primaryKeyPage.BackgroundImage")));
            this.keysPage.Controls.Add(this.keyColumnsListBox);
            this.keysPage.Controls.Add(this.primaryKeyRadio);
            this.keysPage.Controls.Add(this.descendingRadio);
            this.keysPage.Controls.Add(this.orderLabel);
            this.keysPage.Controls.Add(this.addButton);
            this.keysPage.Controls.Add(this.addPrimaryKeyColumnButton);
            this.keysPage.Controls.Add(this.availableColumnsListBox);
            this.keysPage.Controls.Add(this.sourceLabel);
            this.keysPage.Controls.Add(this.expressionTextBox);
            this.keysPage.Controls.Add(this.moveKeyColumnUpButton);
            this.keysPage.Controls.Add(this.downButton);
            this.keysPage.Controls.Add(this.expressionLabel);
            this.keysPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("primaryKeyPage.Dock")));
            this.keysPage.Enabled = ((bool)(resources.GetObject("primaryKeyPage.Enabled")));
            this.keysPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.keysPage.Font = ((System.Drawing.Font)(resources.GetObject("primaryKeyPage.Font")));
            this.keysPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("primaryKeyPage.ImeMode")));
            this.keysPage.Location = ((System.Drawing.Point)(resources.GetObject("primaryKeyPage.Location")));
            this.keysPage.Name = "primaryKeyPage";
            this.keysPage.PageCaption = resources.GetString("primaryKeyPage.PageCaption");
            this.keysPage.PageDescription = resources.GetString("primaryKeyPage.PageDescription");
            this.keysPage.PageTitleBarText = resources.GetString("primaryKeyPage.PageTitleBarText");
            this.keysPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("primaryKeyPage.RightToLeft")));
            this.keysPage.Size = ((System.Drawing.Size)(resources.GetObject("primaryKeyPage.Size")));
            this.keysPage.TabIndex = ((int)(resources.GetObject("primaryKeyPage.TabIndex")));
            this.keysPage.Visible = ((bool)(resources.GetObject("primaryKeyPage.Visible")));
            this.keysPage.LostFocus += new System.EventHandler(this.OnWidgetChanged);
            this.keysPage.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnWizardCancel);
            this.keysPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnPageCommitting);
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
            this.descendingRadio.AccessibleDescription = ((string)(resources.GetObject("noPrimaryKeyRadioButton.AccessibleDescription")));
            this.descendingRadio.AccessibleName = ((string)(resources.GetObject("noPrimaryKeyRadioButton.AccessibleName")));
            this.descendingRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("noPrimaryKeyRadioButton.Anchor")));
            this.descendingRadio.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("noPrimaryKeyRadioButton.Appearance")));
            this.descendingRadio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("noPrimaryKeyRadioButton.BackgroundImage")));
            this.descendingRadio.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("noPrimaryKeyRadioButton.CheckAlign")));
            this.descendingRadio.Checked = true;
            this.descendingRadio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("noPrimaryKeyRadioButton.Dock")));
            this.descendingRadio.Enabled = ((bool)(resources.GetObject("noPrimaryKeyRadioButton.Enabled")));
            this.descendingRadio.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("noPrimaryKeyRadioButton.FlatStyle")));
            this.descendingRadio.Font = ((System.Drawing.Font)(resources.GetObject("noPrimaryKeyRadioButton.Font")));
            this.descendingRadio.Image = ((System.Drawing.Image)(resources.GetObject("noPrimaryKeyRadioButton.Image")));
            this.descendingRadio.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("noPrimaryKeyRadioButton.ImageAlign")));
            this.descendingRadio.ImageIndex = ((int)(resources.GetObject("noPrimaryKeyRadioButton.ImageIndex")));
            this.descendingRadio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("noPrimaryKeyRadioButton.ImeMode")));
            this.descendingRadio.Location = ((System.Drawing.Point)(resources.GetObject("noPrimaryKeyRadioButton.Location")));
            this.descendingRadio.Name = "noPrimaryKeyRadioButton";
            this.descendingRadio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("noPrimaryKeyRadioButton.RightToLeft")));
            this.descendingRadio.Size = ((System.Drawing.Size)(resources.GetObject("noPrimaryKeyRadioButton.Size")));
            this.descendingRadio.TabIndex = ((int)(resources.GetObject("noPrimaryKeyRadioButton.TabIndex")));
            this.descendingRadio.TabStop = true;
            this.descendingRadio.Text = resources.GetString("noPrimaryKeyRadioButton.Text");
            this.descendingRadio.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("noPrimaryKeyRadioButton.TextAlign")));
            this.descendingRadio.Visible = ((bool)(resources.GetObject("noPrimaryKeyRadioButton.Visible")));
            // 
            // primaryKeyAvailableColumnsLabel
            // 
            this.orderLabel.AccessibleDescription = ((string)(resources.GetObject("primaryKeyAvailableColumnsLabel.AccessibleDescription")));
            this.orderLabel.AccessibleName = ((string)(resources.GetObject("primaryKeyAvailableColumnsLabel.AccessibleName")));
            this.orderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("primaryKeyAvailableColumnsLabel.Anchor")));
            this.orderLabel.AutoSize = ((bool)(resources.GetObject("primaryKeyAvailableColumnsLabel.AutoSize")));
            this.orderLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("primaryKeyAvailableColumnsLabel.Dock")));
            this.orderLabel.Enabled = ((bool)(resources.GetObject("primaryKeyAvailableColumnsLabel.Enabled")));
            this.orderLabel.Font = ((System.Drawing.Font)(resources.GetObject("primaryKeyAvailableColumnsLabel.Font")));
            this.orderLabel.Image = ((System.Drawing.Image)(resources.GetObject("primaryKeyAvailableColumnsLabel.Image")));
            this.orderLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("primaryKeyAvailableColumnsLabel.ImageAlign")));
            this.orderLabel.ImageIndex = ((int)(resources.GetObject("primaryKeyAvailableColumnsLabel.ImageIndex")));
            this.orderLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("primaryKeyAvailableColumnsLabel.ImeMode")));
            this.orderLabel.Location = ((System.Drawing.Point)(resources.GetObject("primaryKeyAvailableColumnsLabel.Location")));
            this.orderLabel.Name = "primaryKeyAvailableColumnsLabel";
            this.orderLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("primaryKeyAvailableColumnsLabel.RightToLeft")));
            this.orderLabel.Size = ((System.Drawing.Size)(resources.GetObject("primaryKeyAvailableColumnsLabel.Size")));
            this.orderLabel.TabIndex = ((int)(resources.GetObject("primaryKeyAvailableColumnsLabel.TabIndex")));
            this.orderLabel.Text = resources.GetString("primaryKeyAvailableColumnsLabel.Text");
            this.orderLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("primaryKeyAvailableColumnsLabel.TextAlign")));
            this.orderLabel.Visible = ((bool)(resources.GetObject("primaryKeyAvailableColumnsLabel.Visible")));
            // 
            // pkMoveLeftButton
            // 
            this.addButton.AccessibleDescription = ((string)(resources.GetObject("pkMoveLeftButton.AccessibleDescription")));
            this.addButton.AccessibleName = ((string)(resources.GetObject("pkMoveLeftButton.AccessibleName")));
            this.addButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pkMoveLeftButton.Anchor")));
            this.addButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pkMoveLeftButton.BackgroundImage")));
            this.addButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pkMoveLeftButton.Dock")));
            this.addButton.Enabled = ((bool)(resources.GetObject("pkMoveLeftButton.Enabled")));
            this.addButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("pkMoveLeftButton.FlatStyle")));
            this.addButton.Font = ((System.Drawing.Font)(resources.GetObject("pkMoveLeftButton.Font")));
            this.addButton.Image = ((System.Drawing.Image)(resources.GetObject("pkMoveLeftButton.Image")));
            this.addButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pkMoveLeftButton.ImageAlign")));
            this.addButton.ImageIndex = ((int)(resources.GetObject("pkMoveLeftButton.ImageIndex")));
            this.addButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pkMoveLeftButton.ImeMode")));
            this.addButton.Location = ((System.Drawing.Point)(resources.GetObject("pkMoveLeftButton.Location")));
            this.addButton.Name = "pkMoveLeftButton";
            this.addButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pkMoveLeftButton.RightToLeft")));
            this.addButton.Size = ((System.Drawing.Size)(resources.GetObject("pkMoveLeftButton.Size")));
            this.addButton.TabIndex = ((int)(resources.GetObject("pkMoveLeftButton.TabIndex")));
            this.addButton.Text = resources.GetString("pkMoveLeftButton.Text");
            this.addButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pkMoveLeftButton.TextAlign")));
            this.addButton.Visible = ((bool)(resources.GetObject("pkMoveLeftButton.Visible")));
            this.addButton.Click += new System.EventHandler(this.MoveKeyColumnsToAvailable);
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
            this.sourceLabel.AccessibleDescription = ((string)(resources.GetObject("primaryKeySelectedColumnsLabel.AccessibleDescription")));
            this.sourceLabel.AccessibleName = ((string)(resources.GetObject("primaryKeySelectedColumnsLabel.AccessibleName")));
            this.sourceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("primaryKeySelectedColumnsLabel.Anchor")));
            this.sourceLabel.AutoSize = ((bool)(resources.GetObject("primaryKeySelectedColumnsLabel.AutoSize")));
            this.sourceLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("primaryKeySelectedColumnsLabel.Dock")));
            this.sourceLabel.Enabled = ((bool)(resources.GetObject("primaryKeySelectedColumnsLabel.Enabled")));
            this.sourceLabel.Font = ((System.Drawing.Font)(resources.GetObject("primaryKeySelectedColumnsLabel.Font")));
            this.sourceLabel.Image = ((System.Drawing.Image)(resources.GetObject("primaryKeySelectedColumnsLabel.Image")));
            this.sourceLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("primaryKeySelectedColumnsLabel.ImageAlign")));
            this.sourceLabel.ImageIndex = ((int)(resources.GetObject("primaryKeySelectedColumnsLabel.ImageIndex")));
            this.sourceLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("primaryKeySelectedColumnsLabel.ImeMode")));
            this.sourceLabel.Location = ((System.Drawing.Point)(resources.GetObject("primaryKeySelectedColumnsLabel.Location")));
            this.sourceLabel.Name = "primaryKeySelectedColumnsLabel";
            this.sourceLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("primaryKeySelectedColumnsLabel.RightToLeft")));
            this.sourceLabel.Size = ((System.Drawing.Size)(resources.GetObject("primaryKeySelectedColumnsLabel.Size")));
            this.sourceLabel.TabIndex = ((int)(resources.GetObject("primaryKeySelectedColumnsLabel.TabIndex")));
            this.sourceLabel.Text = resources.GetString("primaryKeySelectedColumnsLabel.Text");
            this.sourceLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("primaryKeySelectedColumnsLabel.TextAlign")));
            this.sourceLabel.Visible = ((bool)(resources.GetObject("primaryKeySelectedColumnsLabel.Visible")));
            // 
            // primaryKeyNameTextBox
            // 
            this.expressionTextBox.AccessibleDescription = ((string)(resources.GetObject("primaryKeyNameTextBox.AccessibleDescription")));
            this.expressionTextBox.AccessibleName = ((string)(resources.GetObject("primaryKeyNameTextBox.AccessibleName")));
            this.expressionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("primaryKeyNameTextBox.Anchor")));
            this.expressionTextBox.AutoSize = ((bool)(resources.GetObject("primaryKeyNameTextBox.AutoSize")));
            this.expressionTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("primaryKeyNameTextBox.BackgroundImage")));
            this.expressionTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("primaryKeyNameTextBox.Dock")));
            this.expressionTextBox.Enabled = ((bool)(resources.GetObject("primaryKeyNameTextBox.Enabled")));
            this.expressionTextBox.Font = ((System.Drawing.Font)(resources.GetObject("primaryKeyNameTextBox.Font")));
            this.expressionTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("primaryKeyNameTextBox.ImeMode")));
            this.expressionTextBox.Location = ((System.Drawing.Point)(resources.GetObject("primaryKeyNameTextBox.Location")));
            this.expressionTextBox.MaxLength = ((int)(resources.GetObject("primaryKeyNameTextBox.MaxLength")));
            this.expressionTextBox.Multiline = ((bool)(resources.GetObject("primaryKeyNameTextBox.Multiline")));
            this.expressionTextBox.Name = "primaryKeyNameTextBox";
            this.expressionTextBox.PasswordChar = ((char)(resources.GetObject("primaryKeyNameTextBox.PasswordChar")));
            this.expressionTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("primaryKeyNameTextBox.RightToLeft")));
            this.expressionTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("primaryKeyNameTextBox.ScrollBars")));
            this.expressionTextBox.Size = ((System.Drawing.Size)(resources.GetObject("primaryKeyNameTextBox.Size")));
            this.expressionTextBox.TabIndex = ((int)(resources.GetObject("primaryKeyNameTextBox.TabIndex")));
            this.expressionTextBox.Text = resources.GetString("primaryKeyNameTextBox.Text");
            this.expressionTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("primaryKeyNameTextBox.TextAlign")));
            this.expressionTextBox.Visible = ((bool)(resources.GetObject("primaryKeyNameTextBox.Visible")));
            this.expressionTextBox.WordWrap = ((bool)(resources.GetObject("primaryKeyNameTextBox.WordWrap")));
            // 
            // pkMoveDownButton
            // 
            this.moveKeyColumnUpButton.AccessibleDescription = ((string)(resources.GetObject("pkMoveDownButton.AccessibleDescription")));
            this.moveKeyColumnUpButton.AccessibleName = ((string)(resources.GetObject("pkMoveDownButton.AccessibleName")));
            this.moveKeyColumnUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pkMoveDownButton.Anchor")));
            this.moveKeyColumnUpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pkMoveDownButton.BackgroundImage")));
            this.moveKeyColumnUpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pkMoveDownButton.Dock")));
            this.moveKeyColumnUpButton.Enabled = ((bool)(resources.GetObject("pkMoveDownButton.Enabled")));
            this.moveKeyColumnUpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("pkMoveDownButton.FlatStyle")));
            this.moveKeyColumnUpButton.Font = ((System.Drawing.Font)(resources.GetObject("pkMoveDownButton.Font")));
            this.moveKeyColumnUpButton.Image = ((System.Drawing.Image)(resources.GetObject("pkMoveDownButton.Image")));
            this.moveKeyColumnUpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pkMoveDownButton.ImageAlign")));
            this.moveKeyColumnUpButton.ImageIndex = ((int)(resources.GetObject("pkMoveDownButton.ImageIndex")));
            this.moveKeyColumnUpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pkMoveDownButton.ImeMode")));
            this.moveKeyColumnUpButton.Location = ((System.Drawing.Point)(resources.GetObject("pkMoveDownButton.Location")));
            this.moveKeyColumnUpButton.Name = "pkMoveDownButton";
            this.moveKeyColumnUpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pkMoveDownButton.RightToLeft")));
            this.moveKeyColumnUpButton.Size = ((System.Drawing.Size)(resources.GetObject("pkMoveDownButton.Size")));
            this.moveKeyColumnUpButton.TabIndex = ((int)(resources.GetObject("pkMoveDownButton.TabIndex")));
            this.moveKeyColumnUpButton.Text = resources.GetString("pkMoveDownButton.Text");
            this.moveKeyColumnUpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pkMoveDownButton.TextAlign")));
            this.moveKeyColumnUpButton.Visible = ((bool)(resources.GetObject("pkMoveDownButton.Visible")));
            this.moveKeyColumnUpButton.Click += new System.EventHandler(this.MoveKeyColumnDown);
            // 
            // pkMoveUpButton
            // 
            this.downButton.AccessibleDescription = ((string)(resources.GetObject("pkMoveUpButton.AccessibleDescription")));
            this.downButton.AccessibleName = ((string)(resources.GetObject("pkMoveUpButton.AccessibleName")));
            this.downButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pkMoveUpButton.Anchor")));
            this.downButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pkMoveUpButton.BackgroundImage")));
            this.downButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pkMoveUpButton.Dock")));
            this.downButton.Enabled = ((bool)(resources.GetObject("pkMoveUpButton.Enabled")));
            this.downButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("pkMoveUpButton.FlatStyle")));
            this.downButton.Font = ((System.Drawing.Font)(resources.GetObject("pkMoveUpButton.Font")));
            this.downButton.Image = ((System.Drawing.Image)(resources.GetObject("pkMoveUpButton.Image")));
            this.downButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pkMoveUpButton.ImageAlign")));
            this.downButton.ImageIndex = ((int)(resources.GetObject("pkMoveUpButton.ImageIndex")));
            this.downButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pkMoveUpButton.ImeMode")));
            this.downButton.Location = ((System.Drawing.Point)(resources.GetObject("pkMoveUpButton.Location")));
            this.downButton.Name = "pkMoveUpButton";
            this.downButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pkMoveUpButton.RightToLeft")));
            this.downButton.Size = ((System.Drawing.Size)(resources.GetObject("pkMoveUpButton.Size")));
            this.downButton.TabIndex = ((int)(resources.GetObject("pkMoveUpButton.TabIndex")));
            this.downButton.Text = resources.GetString("pkMoveUpButton.Text");
            this.downButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pkMoveUpButton.TextAlign")));
            this.downButton.Visible = ((bool)(resources.GetObject("pkMoveUpButton.Visible")));
            this.downButton.Click += new System.EventHandler(this.MoveKeyColumnUp);
            // 
            // primaryKeyNameLabel
            // 
            this.expressionLabel.AccessibleDescription = ((string)(resources.GetObject("primaryKeyNameLabel.AccessibleDescription")));
            this.expressionLabel.AccessibleName = ((string)(resources.GetObject("primaryKeyNameLabel.AccessibleName")));
            this.expressionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("primaryKeyNameLabel.Anchor")));
            this.expressionLabel.AutoSize = ((bool)(resources.GetObject("primaryKeyNameLabel.AutoSize")));
            this.expressionLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("primaryKeyNameLabel.Dock")));
            this.expressionLabel.Enabled = ((bool)(resources.GetObject("primaryKeyNameLabel.Enabled")));
            this.expressionLabel.Font = ((System.Drawing.Font)(resources.GetObject("primaryKeyNameLabel.Font")));
            this.expressionLabel.Image = ((System.Drawing.Image)(resources.GetObject("primaryKeyNameLabel.Image")));
            this.expressionLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("primaryKeyNameLabel.ImageAlign")));
            this.expressionLabel.ImageIndex = ((int)(resources.GetObject("primaryKeyNameLabel.ImageIndex")));
            this.expressionLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("primaryKeyNameLabel.ImeMode")));
            this.expressionLabel.Location = ((System.Drawing.Point)(resources.GetObject("primaryKeyNameLabel.Location")));
            this.expressionLabel.Name = "primaryKeyNameLabel";
            this.expressionLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("primaryKeyNameLabel.RightToLeft")));
            this.expressionLabel.Size = ((System.Drawing.Size)(resources.GetObject("primaryKeyNameLabel.Size")));
            this.expressionLabel.TabIndex = ((int)(resources.GetObject("primaryKeyNameLabel.TabIndex")));
            this.expressionLabel.Text = resources.GetString("primaryKeyNameLabel.Text");
            this.expressionLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("primaryKeyNameLabel.TextAlign")));
            this.expressionLabel.Visible = ((bool)(resources.GetObject("primaryKeyNameLabel.Visible")));
            // 
            // uniqueKeysPage
            // 
            this.summaryPage2.AccessibleDescription = ((string)(resources.GetObject("uniqueKeysPage.AccessibleDescription")));
            this.summaryPage2.AccessibleName = ((string)(resources.GetObject("uniqueKeysPage.AccessibleName")));
            this.summaryPage2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uniqueKeysPage.Anchor")));
            this.summaryPage2.AutoScroll = ((bool)(resources.GetObject("uniqueKeysPage.AutoScroll")));
            this.summaryPage2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("uniqueKeysPage.AutoScrollMargin")));
            this.summaryPage2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("uniqueKeysPage.AutoScrollMinSize")));
            this.summaryPage2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uniqueKeysPage.BackgroundImage")));
            this.summaryPage2.Controls.Add(this.foreignKeyListBox);
            this.summaryPage2.Controls.Add(this.foreignKeyLabel);
            this.summaryPage2.Controls.Add(this.keyComboBox);
            this.summaryPage2.Controls.Add(this.referenceLabel);
            this.summaryPage2.Controls.Add(this.StatusLabel);
            this.summaryPage2.Controls.Add(this.addButton2);
            this.summaryPage2.Controls.Add(this.moveLeftButton);
            this.summaryPage2.Controls.Add(this.moveAllRightButton);
            this.summaryPage2.Controls.Add(this.downButton2);
            this.summaryPage2.Controls.Add(this.availableColumns);
            this.summaryPage2.Controls.Add(this.clearButton);
            this.summaryPage2.Controls.Add(this.addKeyButton);
            this.summaryPage2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uniqueKeysPage.Dock")));
            this.summaryPage2.Enabled = ((bool)(resources.GetObject("uniqueKeysPage.Enabled")));
            this.summaryPage2.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.summaryPage2.Font = ((System.Drawing.Font)(resources.GetObject("uniqueKeysPage.Font")));
            this.summaryPage2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uniqueKeysPage.ImeMode")));
            this.summaryPage2.Location = ((System.Drawing.Point)(resources.GetObject("uniqueKeysPage.Location")));
            this.summaryPage2.Name = "uniqueKeysPage";
            this.summaryPage2.PageCaption = resources.GetString("uniqueKeysPage.PageCaption");
            this.summaryPage2.PageDescription = resources.GetString("uniqueKeysPage.PageDescription");
            this.summaryPage2.PageTitleBarText = resources.GetString("uniqueKeysPage.PageTitleBarText");
            this.summaryPage2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uniqueKeysPage.RightToLeft")));
            this.summaryPage2.Size = ((System.Drawing.Size)(resources.GetObject("uniqueKeysPage.Size")));
            this.summaryPage2.TabIndex = ((int)(resources.GetObject("uniqueKeysPage.TabIndex")));
            this.summaryPage2.Visible = ((bool)(resources.GetObject("uniqueKeysPage.Visible")));
            this.summaryPage2.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnPageValidating);
            this.summaryPage2.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnPageCancel);
            // 
            // selectedUKColumns
            // 
            this.foreignKeyListBox.AccessibleDescription = ((string)(resources.GetObject("selectedUKColumns.AccessibleDescription")));
            this.foreignKeyListBox.AccessibleName = ((string)(resources.GetObject("selectedUKColumns.AccessibleName")));
            this.foreignKeyListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("selectedUKColumns.Anchor")));
            this.foreignKeyListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectedUKColumns.BackgroundImage")));
            this.foreignKeyListBox.ColumnWidth = ((int)(resources.GetObject("selectedUKColumns.ColumnWidth")));
            this.foreignKeyListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("selectedUKColumns.Dock")));
            this.foreignKeyListBox.Enabled = ((bool)(resources.GetObject("selectedUKColumns.Enabled")));
            this.foreignKeyListBox.Font = ((System.Drawing.Font)(resources.GetObject("selectedUKColumns.Font")));
            this.foreignKeyListBox.HorizontalExtent = ((int)(resources.GetObject("selectedUKColumns.HorizontalExtent")));
            this.foreignKeyListBox.HorizontalScrollbar = ((bool)(resources.GetObject("selectedUKColumns.HorizontalScrollbar")));
            this.foreignKeyListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("selectedUKColumns.ImeMode")));
            this.foreignKeyListBox.IntegralHeight = ((bool)(resources.GetObject("selectedUKColumns.IntegralHeight")));
            this.foreignKeyListBox.ItemHeight = ((int)(resources.GetObject("selectedUKColumns.ItemHeight")));
            this.foreignKeyListBox.Location = ((System.Drawing.Point)(resources.GetObject("selectedUKColumns.Location")));
            this.foreignKeyListBox.Name = "selectedUKColumns";
            this.foreignKeyListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("selectedUKColumns.RightToLeft")));
            this.foreignKeyListBox.ScrollAlwaysVisible = ((bool)(resources.GetObject("selectedUKColumns.ScrollAlwaysVisible")));
            this.foreignKeyListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.foreignKeyListBox.Size = ((System.Drawing.Size)(resources.GetObject("selectedUKColumns.Size")));
            this.foreignKeyListBox.TabIndex = ((int)(resources.GetObject("selectedUKColumns.TabIndex")));
            this.foreignKeyListBox.Visible = ((bool)(resources.GetObject("selectedUKColumns.Visible")));
            // 
            // uniqueKeysLabel
            // 
            this.foreignKeyLabel.AccessibleDescription = ((string)(resources.GetObject("uniqueKeysLabel.AccessibleDescription")));
            this.foreignKeyLabel.AccessibleName = ((string)(resources.GetObject("uniqueKeysLabel.AccessibleName")));
            this.foreignKeyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uniqueKeysLabel.Anchor")));
            this.foreignKeyLabel.AutoSize = ((bool)(resources.GetObject("uniqueKeysLabel.AutoSize")));
            this.foreignKeyLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uniqueKeysLabel.Dock")));
            this.foreignKeyLabel.Enabled = ((bool)(resources.GetObject("uniqueKeysLabel.Enabled")));
            this.foreignKeyLabel.Font = ((System.Drawing.Font)(resources.GetObject("uniqueKeysLabel.Font")));
            this.foreignKeyLabel.Image = ((System.Drawing.Image)(resources.GetObject("uniqueKeysLabel.Image")));
            this.foreignKeyLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uniqueKeysLabel.ImageAlign")));
            this.foreignKeyLabel.ImageIndex = ((int)(resources.GetObject("uniqueKeysLabel.ImageIndex")));
            this.foreignKeyLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uniqueKeysLabel.ImeMode")));
            this.foreignKeyLabel.Location = ((System.Drawing.Point)(resources.GetObject("uniqueKeysLabel.Location")));
            this.foreignKeyLabel.Name = "uniqueKeysLabel";
            this.foreignKeyLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uniqueKeysLabel.RightToLeft")));
            this.foreignKeyLabel.Size = ((System.Drawing.Size)(resources.GetObject("uniqueKeysLabel.Size")));
            this.foreignKeyLabel.TabIndex = ((int)(resources.GetObject("uniqueKeysLabel.TabIndex")));
            this.foreignKeyLabel.Text = resources.GetString("uniqueKeysLabel.Text");
            this.foreignKeyLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uniqueKeysLabel.TextAlign")));
            this.foreignKeyLabel.Visible = ((bool)(resources.GetObject("uniqueKeysLabel.Visible")));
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
            this.referenceLabel.AccessibleDescription = ((string)(resources.GetObject("uKSelectedColumnsLabel.AccessibleDescription")));
            this.referenceLabel.AccessibleName = ((string)(resources.GetObject("uKSelectedColumnsLabel.AccessibleName")));
            this.referenceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uKSelectedColumnsLabel.Anchor")));
            this.referenceLabel.AutoSize = ((bool)(resources.GetObject("uKSelectedColumnsLabel.AutoSize")));
            this.referenceLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uKSelectedColumnsLabel.Dock")));
            this.referenceLabel.Enabled = ((bool)(resources.GetObject("uKSelectedColumnsLabel.Enabled")));
            this.referenceLabel.Font = ((System.Drawing.Font)(resources.GetObject("uKSelectedColumnsLabel.Font")));
            this.referenceLabel.Image = ((System.Drawing.Image)(resources.GetObject("uKSelectedColumnsLabel.Image")));
            this.referenceLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uKSelectedColumnsLabel.ImageAlign")));
            this.referenceLabel.ImageIndex = ((int)(resources.GetObject("uKSelectedColumnsLabel.ImageIndex")));
            this.referenceLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uKSelectedColumnsLabel.ImeMode")));
            this.referenceLabel.Location = ((System.Drawing.Point)(resources.GetObject("uKSelectedColumnsLabel.Location")));
            this.referenceLabel.Name = "uKSelectedColumnsLabel";
            this.referenceLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uKSelectedColumnsLabel.RightToLeft")));
            this.referenceLabel.Size = ((System.Drawing.Size)(resources.GetObject("uKSelectedColumnsLabel.Size")));
            this.referenceLabel.TabIndex = ((int)(resources.GetObject("uKSelectedColumnsLabel.TabIndex")));
            this.referenceLabel.Text = resources.GetString("uKSelectedColumnsLabel.Text");
            this.referenceLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uKSelectedColumnsLabel.TextAlign")));
            this.referenceLabel.Visible = ((bool)(resources.GetObject("uKSelectedColumnsLabel.Visible")));
            // 
            // uKAvailableColumnsLabel
            // 
            this.StatusLabel.AccessibleDescription = ((string)(resources.GetObject("uKAvailableColumnsLabel.AccessibleDescription")));
            this.StatusLabel.AccessibleName = ((string)(resources.GetObject("uKAvailableColumnsLabel.AccessibleName")));
            this.StatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uKAvailableColumnsLabel.Anchor")));
            this.StatusLabel.AutoSize = ((bool)(resources.GetObject("uKAvailableColumnsLabel.AutoSize")));
            this.StatusLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uKAvailableColumnsLabel.Dock")));
            this.StatusLabel.Enabled = ((bool)(resources.GetObject("uKAvailableColumnsLabel.Enabled")));
            this.StatusLabel.Font = ((System.Drawing.Font)(resources.GetObject("uKAvailableColumnsLabel.Font")));
            this.StatusLabel.Image = ((System.Drawing.Image)(resources.GetObject("uKAvailableColumnsLabel.Image")));
            this.StatusLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uKAvailableColumnsLabel.ImageAlign")));
            this.StatusLabel.ImageIndex = ((int)(resources.GetObject("uKAvailableColumnsLabel.ImageIndex")));
            this.StatusLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uKAvailableColumnsLabel.ImeMode")));
            this.StatusLabel.Location = ((System.Drawing.Point)(resources.GetObject("uKAvailableColumnsLabel.Location")));
            this.StatusLabel.Name = "uKAvailableColumnsLabel";
            this.StatusLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uKAvailableColumnsLabel.RightToLeft")));
            this.StatusLabel.Size = ((System.Drawing.Size)(resources.GetObject("uKAvailableColumnsLabel.Size")));
            this.StatusLabel.TabIndex = ((int)(resources.GetObject("uKAvailableColumnsLabel.TabIndex")));
            this.StatusLabel.Text = resources.GetString("uKAvailableColumnsLabel.Text");
            this.StatusLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uKAvailableColumnsLabel.TextAlign")));
            this.StatusLabel.Visible = ((bool)(resources.GetObject("uKAvailableColumnsLabel.Visible")));
            // 
            // ukMoveDownButton
            // 
            this.addButton2.AccessibleDescription = ((string)(resources.GetObject("ukMoveDownButton.AccessibleDescription")));
            this.addButton2.AccessibleName = ((string)(resources.GetObject("ukMoveDownButton.AccessibleName")));
            this.addButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ukMoveDownButton.Anchor")));
            this.addButton2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ukMoveDownButton.BackgroundImage")));
            this.addButton2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ukMoveDownButton.Dock")));
            this.addButton2.Enabled = ((bool)(resources.GetObject("ukMoveDownButton.Enabled")));
            this.addButton2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("ukMoveDownButton.FlatStyle")));
            this.addButton2.Font = ((System.Drawing.Font)(resources.GetObject("ukMoveDownButton.Font")));
            this.addButton2.Image = ((System.Drawing.Image)(resources.GetObject("ukMoveDownButton.Image")));
            this.addButton2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ukMoveDownButton.ImageAlign")));
            this.addButton2.ImageIndex = ((int)(resources.GetObject("ukMoveDownButton.ImageIndex")));
            this.addButton2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ukMoveDownButton.ImeMode")));
            this.addButton2.Location = ((System.Drawing.Point)(resources.GetObject("ukMoveDownButton.Location")));
            this.addButton2.Name = "ukMoveDownButton";
            this.addButton2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ukMoveDownButton.RightToLeft")));
            this.addButton2.Size = ((System.Drawing.Size)(resources.GetObject("ukMoveDownButton.Size")));
            this.addButton2.TabIndex = ((int)(resources.GetObject("ukMoveDownButton.TabIndex")));
            this.addButton2.Text = resources.GetString("ukMoveDownButton.Text");
            this.addButton2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ukMoveDownButton.TextAlign")));
            this.addButton2.Visible = ((bool)(resources.GetObject("ukMoveDownButton.Visible")));
            this.addButton2.Click += new System.EventHandler(this.OnMoveColumnDown);
            // 
            // ukMoveUpButton
            // 
            this.moveLeftButton.AccessibleDescription = ((string)(resources.GetObject("ukMoveUpButton.AccessibleDescription")));
            this.moveLeftButton.AccessibleName = ((string)(resources.GetObject("ukMoveUpButton.AccessibleName")));
            this.moveLeftButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ukMoveUpButton.Anchor")));
            this.moveLeftButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ukMoveUpButton.BackgroundImage")));
            this.moveLeftButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ukMoveUpButton.Dock")));
            this.moveLeftButton.Enabled = ((bool)(resources.GetObject("ukMoveUpButton.Enabled")));
            this.moveLeftButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("ukMoveUpButton.FlatStyle")));
            this.moveLeftButton.Font = ((System.Drawing.Font)(resources.GetObject("ukMoveUpButton.Font")));
            this.moveLeftButton.Image = ((System.Drawing.Image)(resources.GetObject("ukMoveUpButton.Image")));
            this.moveLeftButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ukMoveUpButton.ImageAlign")));
            this.moveLeftButton.ImageIndex = ((int)(resources.GetObject("ukMoveUpButton.ImageIndex")));
            this.moveLeftButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ukMoveUpButton.ImeMode")));
            this.moveLeftButton.Location = ((System.Drawing.Point)(resources.GetObject("ukMoveUpButton.Location")));
            this.moveLeftButton.Name = "ukMoveUpButton";
            this.moveLeftButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ukMoveUpButton.RightToLeft")));
            this.moveLeftButton.Size = ((System.Drawing.Size)(resources.GetObject("ukMoveUpButton.Size")));
            this.moveLeftButton.TabIndex = ((int)(resources.GetObject("ukMoveUpButton.TabIndex")));
            this.moveLeftButton.Text = resources.GetString("ukMoveUpButton.Text");
            this.moveLeftButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ukMoveUpButton.TextAlign")));
            this.moveLeftButton.Visible = ((bool)(resources.GetObject("ukMoveUpButton.Visible")));
            this.moveLeftButton.Click += new System.EventHandler(this.OnMoveColumnUp);
            // 
            // ukmoveLeftButton
            // 
            this.moveAllRightButton.AccessibleDescription = ((string)(resources.GetObject("ukmoveLeftButton.AccessibleDescription")));
            this.moveAllRightButton.AccessibleName = ((string)(resources.GetObject("ukmoveLeftButton.AccessibleName")));
            this.moveAllRightButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ukmoveLeftButton.Anchor")));
            this.moveAllRightButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ukmoveLeftButton.BackgroundImage")));
            this.moveAllRightButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ukmoveLeftButton.Dock")));
            this.moveAllRightButton.Enabled = ((bool)(resources.GetObject("ukmoveLeftButton.Enabled")));
            this.moveAllRightButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("ukmoveLeftButton.FlatStyle")));
            this.moveAllRightButton.Font = ((System.Drawing.Font)(resources.GetObject("ukmoveLeftButton.Font")));
            this.moveAllRightButton.Image = ((System.Drawing.Image)(resources.GetObject("ukmoveLeftButton.Image")));
            this.moveAllRightButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ukmoveLeftButton.ImageAlign")));
            this.moveAllRightButton.ImageIndex = ((int)(resources.GetObject("ukmoveLeftButton.ImageIndex")));
            this.moveAllRightButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ukmoveLeftButton.ImeMode")));
            this.moveAllRightButton.Location = ((System.Drawing.Point)(resources.GetObject("ukmoveLeftButton.Location")));
            this.moveAllRightButton.Name = "ukmoveLeftButton";
            this.moveAllRightButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ukmoveLeftButton.RightToLeft")));
            this.moveAllRightButton.Size = ((System.Drawing.Size)(resources.GetObject("ukmoveLeftButton.Size")));
            this.moveAllRightButton.TabIndex = ((int)(resources.GetObject("ukmoveLeftButton.TabIndex")));
            this.moveAllRightButton.Text = resources.GetString("ukmoveLeftButton.Text");
            this.moveAllRightButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ukmoveLeftButton.TextAlign")));
            this.moveAllRightButton.Visible = ((bool)(resources.GetObject("ukmoveLeftButton.Visible")));
            this.moveAllRightButton.Click += new System.EventHandler(this.OnRemoveColumns);
            // 
            // ukMoveRightButton
            // 
            this.downButton2.AccessibleDescription = ((string)(resources.GetObject("ukMoveRightButton.AccessibleDescription")));
            this.downButton2.AccessibleName = ((string)(resources.GetObject("ukMoveRightButton.AccessibleName")));
            this.downButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ukMoveRightButton.Anchor")));
            this.downButton2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ukMoveRightButton.BackgroundImage")));
            this.downButton2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ukMoveRightButton.Dock")));
            this.downButton2.Enabled = ((bool)(resources.GetObject("ukMoveRightButton.Enabled")));
            this.downButton2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("ukMoveRightButton.FlatStyle")));
            this.downButton2.Font = ((System.Drawing.Font)(resources.GetObject("ukMoveRightButton.Font")));
            this.downButton2.Image = ((System.Drawing.Image)(resources.GetObject("ukMoveRightButton.Image")));
            this.downButton2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ukMoveRightButton.ImageAlign")));
            this.downButton2.ImageIndex = ((int)(resources.GetObject("ukMoveRightButton.ImageIndex")));
            this.downButton2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ukMoveRightButton.ImeMode")));
            this.downButton2.Location = ((System.Drawing.Point)(resources.GetObject("ukMoveRightButton.Location")));
            this.downButton2.Name = "ukMoveRightButton";
            this.downButton2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ukMoveRightButton.RightToLeft")));
            this.downButton2.Size = ((System.Drawing.Size)(resources.GetObject("ukMoveRightButton.Size")));
            this.downButton2.TabIndex = ((int)(resources.GetObject("ukMoveRightButton.TabIndex")));
            this.downButton2.Text = resources.GetString("ukMoveRightButton.Text");
            this.downButton2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ukMoveRightButton.TextAlign")));
            this.downButton2.Visible = ((bool)(resources.GetObject("ukMoveRightButton.Visible")));
            this.downButton2.Click += new System.EventHandler(this.OnAddColumns);
            // 
            // ukAvailableColumnsListView
            // 
            this.availableColumns.AccessibleDescription = ((string)(resources.GetObject("ukAvailableColumnsListView.AccessibleDescription")));
            this.availableColumns.AccessibleName = ((string)(resources.GetObject("ukAvailableColumnsListView.AccessibleName")));
            this.availableColumns.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ukAvailableColumnsListView.Anchor")));
            this.availableColumns.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ukAvailableColumnsListView.BackgroundImage")));
            this.availableColumns.ColumnWidth = ((int)(resources.GetObject("ukAvailableColumnsListView.ColumnWidth")));
            this.availableColumns.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ukAvailableColumnsListView.Dock")));
            this.availableColumns.Enabled = ((bool)(resources.GetObject("ukAvailableColumnsListView.Enabled")));
            this.availableColumns.Font = ((System.Drawing.Font)(resources.GetObject("ukAvailableColumnsListView.Font")));
            this.availableColumns.HorizontalExtent = ((int)(resources.GetObject("ukAvailableColumnsListView.HorizontalExtent")));
            this.availableColumns.HorizontalScrollbar = ((bool)(resources.GetObject("ukAvailableColumnsListView.HorizontalScrollbar")));
            this.availableColumns.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ukAvailableColumnsListView.ImeMode")));
            this.availableColumns.IntegralHeight = ((bool)(resources.GetObject("ukAvailableColumnsListView.IntegralHeight")));
            this.availableColumns.ItemHeight = ((int)(resources.GetObject("ukAvailableColumnsListView.ItemHeight")));
            this.availableColumns.Location = ((System.Drawing.Point)(resources.GetObject("ukAvailableColumnsListView.Location")));
            this.availableColumns.Name = "ukAvailableColumnsListView";
            this.availableColumns.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ukAvailableColumnsListView.RightToLeft")));
            this.availableColumns.ScrollAlwaysVisible = ((bool)(resources.GetObject("ukAvailableColumnsListView.ScrollAlwaysVisible")));
            this.availableColumns.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.availableColumns.Size = ((System.Drawing.Size)(resources.GetObject("ukAvailableColumnsListView.Size")));
            this.availableColumns.Sorted = true;
            this.availableColumns.TabIndex = ((int)(resources.GetObject("ukAvailableColumnsListView.TabIndex")));
            this.availableColumns.Visible = ((bool)(resources.GetObject("ukAvailableColumnsListView.Visible")));
            // 
            // uniqueKeysRemoveButton
            // 
            this.clearButton.AccessibleDescription = ((string)(resources.GetObject("uniqueKeysRemoveButton.AccessibleDescription")));
            this.clearButton.AccessibleName = ((string)(resources.GetObject("uniqueKeysRemoveButton.AccessibleName")));
            this.clearButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uniqueKeysRemoveButton.Anchor")));
            this.clearButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uniqueKeysRemoveButton.BackgroundImage")));
            this.clearButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uniqueKeysRemoveButton.Dock")));
            this.clearButton.Enabled = ((bool)(resources.GetObject("uniqueKeysRemoveButton.Enabled")));
            this.clearButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("uniqueKeysRemoveButton.FlatStyle")));
            this.clearButton.Font = ((System.Drawing.Font)(resources.GetObject("uniqueKeysRemoveButton.Font")));
            this.clearButton.Image = ((System.Drawing.Image)(resources.GetObject("uniqueKeysRemoveButton.Image")));
            this.clearButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uniqueKeysRemoveButton.ImageAlign")));
            this.clearButton.ImageIndex = ((int)(resources.GetObject("uniqueKeysRemoveButton.ImageIndex")));
            this.clearButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uniqueKeysRemoveButton.ImeMode")));
            this.clearButton.Location = ((System.Drawing.Point)(resources.GetObject("uniqueKeysRemoveButton.Location")));
            this.clearButton.Name = "uniqueKeysRemoveButton";
            this.clearButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uniqueKeysRemoveButton.RightToLeft")));
            this.clearButton.Size = ((System.Drawing.Size)(resources.GetObject("uniqueKeysRemoveButton.Size")));
            this.clearButton.TabIndex = ((int)(resources.GetObject("uniqueKeysRemoveButton.TabIndex")));
            this.clearButton.Text = resources.GetString("uniqueKeysRemoveButton.Text");
            this.clearButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uniqueKeysRemoveButton.TextAlign")));
            this.clearButton.Visible = ((bool)(resources.GetObject("uniqueKeysRemoveButton.Visible")));
            this.clearButton.Click += new System.EventHandler(this.OnRemoveTable);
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
            this.addKeyButton.Click += new System.EventHandler(this.OnTableSelected);
            // 
            // foreignKeysPage
            // 
            this.scriptPage.AccessibleDescription = ((string)(resources.GetObject("foreignKeysPage.AccessibleDescription")));
            this.scriptPage.AccessibleName = ((string)(resources.GetObject("foreignKeysPage.AccessibleName")));
            this.scriptPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("foreignKeysPage.Anchor")));
            this.scriptPage.AutoScroll = ((bool)(resources.GetObject("foreignKeysPage.AutoScroll")));
            this.scriptPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("foreignKeysPage.AutoScrollMargin")));
            this.scriptPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("foreignKeysPage.AutoScrollMinSize")));
            this.scriptPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("foreignKeysPage.BackgroundImage")));
            this.scriptPage.Controls.Add(this.ForeignKeyWidget);
            this.scriptPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("foreignKeysPage.Dock")));
            this.scriptPage.Enabled = ((bool)(resources.GetObject("foreignKeysPage.Enabled")));
            this.scriptPage.FinishButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.scriptPage.Font = ((System.Drawing.Font)(resources.GetObject("foreignKeysPage.Font")));
            this.scriptPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("foreignKeysPage.ImeMode")));
            this.scriptPage.Location = ((System.Drawing.Point)(resources.GetObject("foreignKeysPage.Location")));
            this.scriptPage.Name = "foreignKeysPage";
            this.scriptPage.PageCaption = resources.GetString("foreignKeysPage.PageCaption");
            this.scriptPage.PageDescription = resources.GetString("foreignKeysPage.PageDescription");
            this.scriptPage.PageTitleBarText = resources.GetString("foreignKeysPage.PageTitleBarText");
            this.scriptPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("foreignKeysPage.RightToLeft")));
            this.scriptPage.Size = ((System.Drawing.Size)(resources.GetObject("foreignKeysPage.Size")));
            this.scriptPage.TabIndex = ((int)(resources.GetObject("foreignKeysPage.TabIndex")));
            this.scriptPage.Visible = ((bool)(resources.GetObject("foreignKeysPage.Visible")));
            this.scriptPage.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnWizardHelp);
            this.scriptPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnPageLeaving);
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
            this.optionsPage.Controls.Add(this.cancelButton);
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
            this.optionsPage.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnWizardSave);
            this.optionsPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnWizardValidate);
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
            this.cancelButton.AccessibleDescription = ((string)(resources.GetObject("checkConstraintsButton.AccessibleDescription")));
            this.cancelButton.AccessibleName = ((string)(resources.GetObject("checkConstraintsButton.AccessibleName")));
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkConstraintsButton.Anchor")));
            this.cancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkConstraintsButton.BackgroundImage")));
            this.cancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkConstraintsButton.Dock")));
            this.cancelButton.Enabled = ((bool)(resources.GetObject("checkConstraintsButton.Enabled")));
            this.cancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkConstraintsButton.FlatStyle")));
            this.cancelButton.Font = ((System.Drawing.Font)(resources.GetObject("checkConstraintsButton.Font")));
            this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("checkConstraintsButton.Image")));
            this.cancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkConstraintsButton.ImageAlign")));
            this.cancelButton.ImageIndex = ((int)(resources.GetObject("checkConstraintsButton.ImageIndex")));
            this.cancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkConstraintsButton.ImeMode")));
            this.cancelButton.Location = ((System.Drawing.Point)(resources.GetObject("checkConstraintsButton.Location")));
            this.cancelButton.Name = "checkConstraintsButton";
            this.cancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkConstraintsButton.RightToLeft")));
            this.cancelButton.Size = ((System.Drawing.Size)(resources.GetObject("checkConstraintsButton.Size")));
            this.cancelButton.TabIndex = ((int)(resources.GetObject("checkConstraintsButton.TabIndex")));
            this.cancelButton.Text = resources.GetString("checkConstraintsButton.Text");
            this.cancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkConstraintsButton.TextAlign")));
            this.cancelButton.Visible = ((bool)(resources.GetObject("checkConstraintsButton.Visible")));
            this.cancelButton.Click += new System.EventHandler(this.OnShowDetails);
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
            this.ProjectPage.NextButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.OnWizardClosing);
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
            this.IntroPage.ResumeLayout(false);
            this.columnsPage.ResumeLayout(false);
            this.columnDetailsGroup.ResumeLayout(false);
            this.keysPage.ResumeLayout(false);
            this.summaryPage2.ResumeLayout(false);
            this.scriptPage.ResumeLayout(false);
            this.optionsPage.ResumeLayout(false);
            this.ProjectPage.ResumeLayout(false);
            this.finishPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
