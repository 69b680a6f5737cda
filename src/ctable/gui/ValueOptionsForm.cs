/*
 * A dialog that offers four ways for a column to get its value: none, a default value, a formula,
 * or identity settings made of an initial value, an increment and a cache size. The constructor
 * builds the controls from resources, sets the spin-box bounds, and then replaces the designer
 * text with localized strings and matching accessibility names. The radio-button handlers decide
 * which inputs are enabled, and SetCacheOptionsEnabled switches the four identity inputs as a
 * group. OK checks the text box of the chosen option before it sets DialogResult.OK and hides the
 * form. The controls are public fields, so the choices stay readable on the form after it hides.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EnvDTE;
using System.Resources;
using System.Data;
using IBM.Data.DB2;
using IBM.Data.Tools.Utilities.Common;
using IBM.Data.Tools.db2vutlx;
using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.db2vcnui;
using IBM.Data.Tools.db2vcmui.gutilities;


namespace IBM.Data.Tools.db2vwiz.ctable.gui
{
    /// <summary>
    /// Dialog for choosing how a column gets its value.
    /// </summary>
    public class ValueOptionsForm : Form
    {
        public RadioButton NoneRadio;
        private Label DescriptionLabel;
        public Button OkButton;
        /// <summary>
        /// Declared new, so it hides Form.CancelButton; in this class the name refers to this
        /// field, not to the form's property.
        /// </summary>
        public new Button CancelButton;
        /// <summary>
        /// Also declared new, so it hides the inherited Form.HelpButton flag with a Button field.
        /// </summary>
        public new Button HelpButton;
        public RadioButton DefaultValueRadio;
        public RadioButton FormulaRadio;
        public RadioButton IdentityRadio;
        public TextBox DefaultValueTextBox;
        public TextBox FormulaTextBox;
        private Label InitialValueLabel;
        private Label IncrementLabel;
        public CheckBox CacheCheckBox;
        public NumericUpDown InitialValueNumeric;
        public NumericUpDown IncrementNumeric;
        private bool dlgResult;
        public NumericUpDown CacheNumeric;
        private System.ComponentModel.Container components;

        public ValueOptionsForm()
        {
            ///
            /// Required for Windows Form Designer support
            ///
            this.InitializeComponent();
            // The spin boxes take the whole numbers DB2 takes; a cache holds at least 2 values.
            InitialValueNumeric.Minimum = IncrementNumeric.Minimum = int.MinValue;
            InitialValueNumeric.Maximum = IncrementNumeric.Maximum = CacheNumeric.Maximum = int.MaxValue;
            CacheNumeric.Minimum = 2;
            // Values are set after the bounds because NumericUpDown rejects a Value outside
            // Minimum..Maximum. The initial value and the increment start at 1 and the cache
            // starts at 20.
            InitialValueNumeric.Value = IncrementNumeric.Value = 1;
            CacheNumeric.Value = 20;
            GUtilities.TakeTypedNumbers(InitialValueNumeric, IncrementNumeric, CacheNumeric);
            // Runs after InitializeComponent, so the localized strings overwrite the text loaded
            // from the form's resources.
            Util();
        }

        private void Util()
        {
            localizeUI();
        }

        /// <summary>
        /// Applies defaults, theme and help binding first, then loads each caption by key. The
        /// accessibility names are copied from the freshly loaded text, so they must come after the
        /// loadString calls or they would carry the resource text.
        /// </summary>
        private void localizeUI()
        {
            ControlDefaults.ApplyDefaults((Control) this);
            ControlTheme.ApplyTheme((Control) this);
            AccessibilityHelper.LoadHelpForControl((Control) this, "vs.ibmdb.table.valueoptions");

            this.Text = CNLS.loadString("VALUE_OPTIONS_TITLEBAR");    
            CNLS.loadStringControlText("VALUE_OPTIONS_LABEL", DescriptionLabel);
            CNLS.loadStringControlText("VALUE_OPTIONS_NONE", NoneRadio);
            CNLS.loadStringControlText("VALUE_OPTIONS_DEFAULT_VALUE", DefaultValueRadio);
            CNLS.loadStringControlText("VALUE_OPTIONS_VALUE_USING_FORMULA", FormulaRadio);         
            CNLS.loadStringControlText("VALUE_OPTIONS_IDENTITY_COLUMN", IdentityRadio);
            CNLS.loadStringControlText("VALUE_INITIAL_VALUE", InitialValueLabel);
            CNLS.loadStringControlText("VALUE_OPTIONS_INCREMENT", IncrementLabel); 
            CNLS.loadStringControlText("VALUE_OPTIONS_CACHE", CacheCheckBox);
            CNLS.loadStringControlText("BTN_OK_TEXT", OkButton);
            CNLS.loadStringControlText("BTN_CANCEL_TEXT", CancelButton);
            CNLS.loadStringControlText("BTN_HELP_TEXT", HelpButton);


            //// AccessibleName and AccessibleDescription
            this.AccessibleDescription = DescriptionLabel.Text;
            this.AccessibleName = DescriptionLabel.Text;

            NoneRadio.AccessibleDescription = NoneRadio.Text;
            NoneRadio.AccessibleName = NoneRadio.Text;

            DefaultValueRadio.AccessibleDescription = DefaultValueRadio.Text;
            DefaultValueRadio.AccessibleName = DefaultValueRadio.Text;
            // The text box has no label of its own, so it is named after the radio button that
            // enables it.
            DefaultValueTextBox.AccessibleDescription = DefaultValueRadio.Text;
            DefaultValueTextBox.AccessibleName = DefaultValueRadio.Text;

            FormulaRadio.AccessibleDescription = FormulaRadio.Text;
            FormulaRadio.AccessibleName = FormulaRadio.Text;
            FormulaTextBox.AccessibleDescription = FormulaRadio.Text;
            FormulaTextBox.AccessibleName = FormulaRadio.Text;

            IdentityRadio.AccessibleDescription = IdentityRadio.Text;
            IdentityRadio.AccessibleName = IdentityRadio.Text;

            // Each spin box takes the text of the label beside it and reports the SpinButton role
            // to assistive tools.
            InitialValueNumeric.AccessibleDescription = InitialValueLabel.Text;
            InitialValueNumeric.AccessibleName = InitialValueLabel.Text;
            InitialValueNumeric.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;

            IncrementNumeric.AccessibleDescription = IncrementLabel.Text;
            IncrementNumeric.AccessibleName = IncrementLabel.Text;
            IncrementNumeric.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;

            CacheCheckBox.AccessibleDescription = CacheCheckBox.Text;
            CacheCheckBox.AccessibleName = CacheCheckBox.Text;
            // The cache spin box shares the check box caption, the only text next to it.
            CacheNumeric.AccessibleDescription = CacheCheckBox.Text;
            CacheNumeric.AccessibleName = CacheCheckBox.Text;

            OkButton.AccessibleDescription = OkButton.Text;
            OkButton.AccessibleName = OkButton.Text;

            CancelButton.AccessibleDescription = CancelButton.Text;
            CancelButton.AccessibleName = CancelButton.Text;

            HelpButton.AccessibleDescription = HelpButton.Text;
            HelpButton.AccessibleName = HelpButton.Text;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when called from Dispose() and one exists; the base call
            // always runs so the form's own handles are released.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clears DlgResult and hides the form without disposing it, so the same instance keeps its
        /// control values.
        /// </summary>
        private void HideWithoutResult(object sender, System.EventArgs e)
        {
            DlgResult = false;
            this.Hide();
        }

        /// <summary>
        /// A flag kept apart from Form.DialogResult, which the OK and Cancel handlers set; in this
        /// class only HideWithoutResult writes it.
        /// </summary>
        public bool DlgResult
        {
            get
            {
                return dlgResult;
            }
            set
            {
                dlgResult = value;
            }
        }

#region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ValueOptionsForm));
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.HelpButton = new System.Windows.Forms.Button();
            this.NoneRadio = new System.Windows.Forms.RadioButton();
            this.DefaultValueRadio = new System.Windows.Forms.RadioButton();
            this.FormulaRadio = new System.Windows.Forms.RadioButton();
            this.IdentityRadio = new System.Windows.Forms.RadioButton();
            this.DefaultValueTextBox = new System.Windows.Forms.TextBox();
            this.FormulaTextBox = new System.Windows.Forms.TextBox();
            this.InitialValueLabel = new System.Windows.Forms.Label();
            this.IncrementLabel = new System.Windows.Forms.Label();
            this.CacheCheckBox = new System.Windows.Forms.CheckBox();
            this.InitialValueNumeric = new System.Windows.Forms.NumericUpDown();
            this.IncrementNumeric = new System.Windows.Forms.NumericUpDown();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.CacheNumeric = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.InitialValueNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncrementNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CacheNumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // valueOptOKButton
            // 
            this.OkButton.AccessibleDescription = ((string)(resources.GetObject("valueOptOKButton.AccessibleDescription")));
            this.OkButton.AccessibleName = ((string)(resources.GetObject("valueOptOKButton.AccessibleName")));
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("valueOptOKButton.Anchor")));
            this.OkButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("valueOptOKButton.BackgroundImage")));
            this.OkButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("valueOptOKButton.Dock")));
            this.OkButton.Enabled = ((bool)(resources.GetObject("valueOptOKButton.Enabled")));
            this.OkButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("valueOptOKButton.FlatStyle")));
            this.OkButton.Font = ((System.Drawing.Font)(resources.GetObject("valueOptOKButton.Font")));
            this.OkButton.Image = ((System.Drawing.Image)(resources.GetObject("valueOptOKButton.Image")));
            this.OkButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("valueOptOKButton.ImageAlign")));
            this.OkButton.ImageIndex = ((int)(resources.GetObject("valueOptOKButton.ImageIndex")));
            this.OkButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("valueOptOKButton.ImeMode")));
            this.OkButton.Location = ((System.Drawing.Point)(resources.GetObject("valueOptOKButton.Location")));
            this.OkButton.Name = "valueOptOKButton";
            this.OkButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("valueOptOKButton.RightToLeft")));
            this.OkButton.Size = ((System.Drawing.Size)(resources.GetObject("valueOptOKButton.Size")));
            this.OkButton.TabIndex = ((int)(resources.GetObject("valueOptOKButton.TabIndex")));
            this.OkButton.Text = resources.GetString("valueOptOKButton.Text");
            this.OkButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("valueOptOKButton.TextAlign")));
            this.OkButton.Visible = ((bool)(resources.GetObject("valueOptOKButton.Visible")));
            this.OkButton.Click += new System.EventHandler(OkButton_Click);
            // 
            // valueOptCancelButton
            // 
            this.CancelButton.AccessibleDescription = ((string)(resources.GetObject("valueOptCancelButton.AccessibleDescription")));
            this.CancelButton.AccessibleName = ((string)(resources.GetObject("valueOptCancelButton.AccessibleName")));
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("valueOptCancelButton.Anchor")));
            this.CancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("valueOptCancelButton.BackgroundImage")));
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("valueOptCancelButton.Dock")));
            this.CancelButton.Enabled = ((bool)(resources.GetObject("valueOptCancelButton.Enabled")));
            this.CancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("valueOptCancelButton.FlatStyle")));
            this.CancelButton.Font = ((System.Drawing.Font)(resources.GetObject("valueOptCancelButton.Font")));
            this.CancelButton.Image = ((System.Drawing.Image)(resources.GetObject("valueOptCancelButton.Image")));
            this.CancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("valueOptCancelButton.ImageAlign")));
            this.CancelButton.ImageIndex = ((int)(resources.GetObject("valueOptCancelButton.ImageIndex")));
            this.CancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("valueOptCancelButton.ImeMode")));
            this.CancelButton.Location = ((System.Drawing.Point)(resources.GetObject("valueOptCancelButton.Location")));
            this.CancelButton.Name = "valueOptCancelButton";
            this.CancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("valueOptCancelButton.RightToLeft")));
            this.CancelButton.Size = ((System.Drawing.Size)(resources.GetObject("valueOptCancelButton.Size")));
            this.CancelButton.TabIndex = ((int)(resources.GetObject("valueOptCancelButton.TabIndex")));
            this.CancelButton.Text = resources.GetString("valueOptCancelButton.Text");
            this.CancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("valueOptCancelButton.TextAlign")));
            this.CancelButton.Visible = ((bool)(resources.GetObject("valueOptCancelButton.Visible")));
            this.CancelButton.Click += new System.EventHandler(CancelButton_Click);
            // 
            // valueOptHelpButton
            // 
            this.HelpButton.AccessibleDescription = ((string)(resources.GetObject("valueOptHelpButton.AccessibleDescription")));
            this.HelpButton.AccessibleName = ((string)(resources.GetObject("valueOptHelpButton.AccessibleName")));
            this.HelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("valueOptHelpButton.Anchor")));
            this.HelpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("valueOptHelpButton.BackgroundImage")));
            this.HelpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("valueOptHelpButton.Dock")));
            this.HelpButton.Enabled = ((bool)(resources.GetObject("valueOptHelpButton.Enabled")));
            this.HelpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("valueOptHelpButton.FlatStyle")));
            this.HelpButton.Font = ((System.Drawing.Font)(resources.GetObject("valueOptHelpButton.Font")));
            this.HelpButton.Image = ((System.Drawing.Image)(resources.GetObject("valueOptHelpButton.Image")));
            this.HelpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("valueOptHelpButton.ImageAlign")));
            this.HelpButton.ImageIndex = ((int)(resources.GetObject("valueOptHelpButton.ImageIndex")));
            this.HelpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("valueOptHelpButton.ImeMode")));
            this.HelpButton.Location = ((System.Drawing.Point)(resources.GetObject("valueOptHelpButton.Location")));
            this.HelpButton.Name = "valueOptHelpButton";
            this.HelpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("valueOptHelpButton.RightToLeft")));
            this.HelpButton.Size = ((System.Drawing.Size)(resources.GetObject("valueOptHelpButton.Size")));
            this.HelpButton.TabIndex = ((int)(resources.GetObject("valueOptHelpButton.TabIndex")));
            this.HelpButton.Text = resources.GetString("valueOptHelpButton.Text");
            this.HelpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("valueOptHelpButton.TextAlign")));
            this.HelpButton.Visible = ((bool)(resources.GetObject("valueOptHelpButton.Visible")));
            this.HelpButton.Click += new System.EventHandler(HelpButton_Click);
            // 
            // noneRadioButton
            // 
            this.NoneRadio.AccessibleDescription = ((string)(resources.GetObject("noneRadioButton.AccessibleDescription")));
            this.NoneRadio.AccessibleName = ((string)(resources.GetObject("noneRadioButton.AccessibleName")));
            this.NoneRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("noneRadioButton.Anchor")));
            this.NoneRadio.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("noneRadioButton.Appearance")));
            this.NoneRadio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("noneRadioButton.BackgroundImage")));
            this.NoneRadio.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("noneRadioButton.CheckAlign")));
            this.NoneRadio.Checked = true;
            this.NoneRadio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("noneRadioButton.Dock")));
            this.NoneRadio.Enabled = ((bool)(resources.GetObject("noneRadioButton.Enabled")));
            this.NoneRadio.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("noneRadioButton.FlatStyle")));
            this.NoneRadio.Font = ((System.Drawing.Font)(resources.GetObject("noneRadioButton.Font")));
            this.NoneRadio.Image = ((System.Drawing.Image)(resources.GetObject("noneRadioButton.Image")));
            this.NoneRadio.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("noneRadioButton.ImageAlign")));
            this.NoneRadio.ImageIndex = ((int)(resources.GetObject("noneRadioButton.ImageIndex")));
            this.NoneRadio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("noneRadioButton.ImeMode")));
            this.NoneRadio.Location = ((System.Drawing.Point)(resources.GetObject("noneRadioButton.Location")));
            this.NoneRadio.Name = "noneRadioButton";
            this.NoneRadio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("noneRadioButton.RightToLeft")));
            this.NoneRadio.Size = ((System.Drawing.Size)(resources.GetObject("noneRadioButton.Size")));
            this.NoneRadio.TabIndex = ((int)(resources.GetObject("noneRadioButton.TabIndex")));
            this.NoneRadio.TabStop = true;
            this.NoneRadio.Text = resources.GetString("noneRadioButton.Text");
            this.NoneRadio.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("noneRadioButton.TextAlign")));
            this.NoneRadio.Visible = ((bool)(resources.GetObject("noneRadioButton.Visible")));
            this.NoneRadio.CheckedChanged += new System.EventHandler(NoneRadio_CheckedChanged);
            // 
            // defaultValueRadioButton
            // 
            this.DefaultValueRadio.AccessibleDescription = ((string)(resources.GetObject("defaultValueRadioButton.AccessibleDescription")));
            this.DefaultValueRadio.AccessibleName = ((string)(resources.GetObject("defaultValueRadioButton.AccessibleName")));
            this.DefaultValueRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("defaultValueRadioButton.Anchor")));
            this.DefaultValueRadio.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("defaultValueRadioButton.Appearance")));
            this.DefaultValueRadio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("defaultValueRadioButton.BackgroundImage")));
            this.DefaultValueRadio.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("defaultValueRadioButton.CheckAlign")));
            this.DefaultValueRadio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("defaultValueRadioButton.Dock")));
            this.DefaultValueRadio.Enabled = ((bool)(resources.GetObject("defaultValueRadioButton.Enabled")));
            this.DefaultValueRadio.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("defaultValueRadioButton.FlatStyle")));
            this.DefaultValueRadio.Font = ((System.Drawing.Font)(resources.GetObject("defaultValueRadioButton.Font")));
            this.DefaultValueRadio.Image = ((System.Drawing.Image)(resources.GetObject("defaultValueRadioButton.Image")));
            this.DefaultValueRadio.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("defaultValueRadioButton.ImageAlign")));
            this.DefaultValueRadio.ImageIndex = ((int)(resources.GetObject("defaultValueRadioButton.ImageIndex")));
            this.DefaultValueRadio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("defaultValueRadioButton.ImeMode")));
            this.DefaultValueRadio.Location = ((System.Drawing.Point)(resources.GetObject("defaultValueRadioButton.Location")));
            this.DefaultValueRadio.Name = "defaultValueRadioButton";
            this.DefaultValueRadio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("defaultValueRadioButton.RightToLeft")));
            this.DefaultValueRadio.Size = ((System.Drawing.Size)(resources.GetObject("defaultValueRadioButton.Size")));
            this.DefaultValueRadio.TabIndex = ((int)(resources.GetObject("defaultValueRadioButton.TabIndex")));
            this.DefaultValueRadio.Text = resources.GetString("defaultValueRadioButton.Text");
            this.DefaultValueRadio.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("defaultValueRadioButton.TextAlign")));
            this.DefaultValueRadio.Visible = ((bool)(resources.GetObject("defaultValueRadioButton.Visible")));
            this.DefaultValueRadio.CheckedChanged += new System.EventHandler(DefaultValueRadio_CheckedChanged);
            // 
            // valueUsingFormulaRadioButton
            // 
            this.FormulaRadio.AccessibleDescription = ((string)(resources.GetObject("valueUsingFormulaRadioButton.AccessibleDescription")));
            this.FormulaRadio.AccessibleName = ((string)(resources.GetObject("valueUsingFormulaRadioButton.AccessibleName")));
            this.FormulaRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("valueUsingFormulaRadioButton.Anchor")));
            this.FormulaRadio.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("valueUsingFormulaRadioButton.Appearance")));
            this.FormulaRadio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("valueUsingFormulaRadioButton.BackgroundImage")));
            this.FormulaRadio.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("valueUsingFormulaRadioButton.CheckAlign")));
            this.FormulaRadio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("valueUsingFormulaRadioButton.Dock")));
            this.FormulaRadio.Enabled = ((bool)(resources.GetObject("valueUsingFormulaRadioButton.Enabled")));
            this.FormulaRadio.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("valueUsingFormulaRadioButton.FlatStyle")));
            this.FormulaRadio.Font = ((System.Drawing.Font)(resources.GetObject("valueUsingFormulaRadioButton.Font")));
            this.FormulaRadio.Image = ((System.Drawing.Image)(resources.GetObject("valueUsingFormulaRadioButton.Image")));
            this.FormulaRadio.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("valueUsingFormulaRadioButton.ImageAlign")));
            this.FormulaRadio.ImageIndex = ((int)(resources.GetObject("valueUsingFormulaRadioButton.ImageIndex")));
            this.FormulaRadio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("valueUsingFormulaRadioButton.ImeMode")));
            this.FormulaRadio.Location = ((System.Drawing.Point)(resources.GetObject("valueUsingFormulaRadioButton.Location")));
            this.FormulaRadio.Name = "valueUsingFormulaRadioButton";
            this.FormulaRadio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("valueUsingFormulaRadioButton.RightToLeft")));
            this.FormulaRadio.Size = ((System.Drawing.Size)(resources.GetObject("valueUsingFormulaRadioButton.Size")));
            this.FormulaRadio.TabIndex = ((int)(resources.GetObject("valueUsingFormulaRadioButton.TabIndex")));
            this.FormulaRadio.Text = resources.GetString("valueUsingFormulaRadioButton.Text");
            this.FormulaRadio.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("valueUsingFormulaRadioButton.TextAlign")));
            this.FormulaRadio.Visible = ((bool)(resources.GetObject("valueUsingFormulaRadioButton.Visible")));
            this.FormulaRadio.CheckedChanged += new System.EventHandler(FormulaRadio_CheckedChanged);
            // 
            // identityColumnRadioButton
            // 
            this.IdentityRadio.AccessibleDescription = ((string)(resources.GetObject("identityColumnRadioButton.AccessibleDescription")));
            this.IdentityRadio.AccessibleName = ((string)(resources.GetObject("identityColumnRadioButton.AccessibleName")));
            this.IdentityRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("identityColumnRadioButton.Anchor")));
            this.IdentityRadio.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("identityColumnRadioButton.Appearance")));
            this.IdentityRadio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("identityColumnRadioButton.BackgroundImage")));
            this.IdentityRadio.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("identityColumnRadioButton.CheckAlign")));
            this.IdentityRadio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("identityColumnRadioButton.Dock")));
            this.IdentityRadio.Enabled = ((bool)(resources.GetObject("identityColumnRadioButton.Enabled")));
            this.IdentityRadio.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("identityColumnRadioButton.FlatStyle")));
            this.IdentityRadio.Font = ((System.Drawing.Font)(resources.GetObject("identityColumnRadioButton.Font")));
            this.IdentityRadio.Image = ((System.Drawing.Image)(resources.GetObject("identityColumnRadioButton.Image")));
            this.IdentityRadio.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("identityColumnRadioButton.ImageAlign")));
            this.IdentityRadio.ImageIndex = ((int)(resources.GetObject("identityColumnRadioButton.ImageIndex")));
            this.IdentityRadio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("identityColumnRadioButton.ImeMode")));
            this.IdentityRadio.Location = ((System.Drawing.Point)(resources.GetObject("identityColumnRadioButton.Location")));
            this.IdentityRadio.Name = "identityColumnRadioButton";
            this.IdentityRadio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("identityColumnRadioButton.RightToLeft")));
            this.IdentityRadio.Size = ((System.Drawing.Size)(resources.GetObject("identityColumnRadioButton.Size")));
            this.IdentityRadio.TabIndex = ((int)(resources.GetObject("identityColumnRadioButton.TabIndex")));
            this.IdentityRadio.TabStop = true;
            this.IdentityRadio.Text = resources.GetString("identityColumnRadioButton.Text");
            this.IdentityRadio.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("identityColumnRadioButton.TextAlign")));
            this.IdentityRadio.Visible = ((bool)(resources.GetObject("identityColumnRadioButton.Visible")));
            this.IdentityRadio.CheckedChanged += new System.EventHandler(IdentityRadio_CheckedChanged);
            // 
            // defaultValueTextBox
            // 
            this.DefaultValueTextBox.AccessibleDescription = ((string)(resources.GetObject("defaultValueTextBox.AccessibleDescription")));
            this.DefaultValueTextBox.AccessibleName = ((string)(resources.GetObject("defaultValueTextBox.AccessibleName")));
            this.DefaultValueTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("defaultValueTextBox.Anchor")));
            this.DefaultValueTextBox.AutoSize = ((bool)(resources.GetObject("defaultValueTextBox.AutoSize")));
            this.DefaultValueTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("defaultValueTextBox.BackgroundImage")));
            this.DefaultValueTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("defaultValueTextBox.Dock")));
            this.DefaultValueTextBox.Enabled = ((bool)(resources.GetObject("defaultValueTextBox.Enabled")));
            this.DefaultValueTextBox.Font = ((System.Drawing.Font)(resources.GetObject("defaultValueTextBox.Font")));
            this.DefaultValueTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("defaultValueTextBox.ImeMode")));
            this.DefaultValueTextBox.Location = ((System.Drawing.Point)(resources.GetObject("defaultValueTextBox.Location")));
            this.DefaultValueTextBox.MaxLength = ((int)(resources.GetObject("defaultValueTextBox.MaxLength")));
            this.DefaultValueTextBox.Multiline = ((bool)(resources.GetObject("defaultValueTextBox.Multiline")));
            this.DefaultValueTextBox.Name = "defaultValueTextBox";
            this.DefaultValueTextBox.PasswordChar = ((char)(resources.GetObject("defaultValueTextBox.PasswordChar")));
            this.DefaultValueTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("defaultValueTextBox.RightToLeft")));
            this.DefaultValueTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("defaultValueTextBox.ScrollBars")));
            this.DefaultValueTextBox.Size = ((System.Drawing.Size)(resources.GetObject("defaultValueTextBox.Size")));
            this.DefaultValueTextBox.TabIndex = ((int)(resources.GetObject("defaultValueTextBox.TabIndex")));
            this.DefaultValueTextBox.Text = resources.GetString("defaultValueTextBox.Text");
            this.DefaultValueTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("defaultValueTextBox.TextAlign")));
            this.DefaultValueTextBox.Visible = ((bool)(resources.GetObject("defaultValueTextBox.Visible")));
            this.DefaultValueTextBox.WordWrap = ((bool)(resources.GetObject("defaultValueTextBox.WordWrap")));
            this.DefaultValueTextBox.TextChanged += new System.EventHandler(DefaultValueTextBox_TextChanged);
            // 
            // valueUsingFormulaTextBox
            // 
            this.FormulaTextBox.AccessibleDescription = ((string)(resources.GetObject("valueUsingFormulaTextBox.AccessibleDescription")));
            this.FormulaTextBox.AccessibleName = ((string)(resources.GetObject("valueUsingFormulaTextBox.AccessibleName")));
            this.FormulaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("valueUsingFormulaTextBox.Anchor")));
            this.FormulaTextBox.AutoSize = ((bool)(resources.GetObject("valueUsingFormulaTextBox.AutoSize")));
            this.FormulaTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("valueUsingFormulaTextBox.BackgroundImage")));
            this.FormulaTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("valueUsingFormulaTextBox.Dock")));
            this.FormulaTextBox.Enabled = ((bool)(resources.GetObject("valueUsingFormulaTextBox.Enabled")));
            this.FormulaTextBox.Font = ((System.Drawing.Font)(resources.GetObject("valueUsingFormulaTextBox.Font")));
            this.FormulaTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("valueUsingFormulaTextBox.ImeMode")));
            this.FormulaTextBox.Location = ((System.Drawing.Point)(resources.GetObject("valueUsingFormulaTextBox.Location")));
            this.FormulaTextBox.MaxLength = ((int)(resources.GetObject("valueUsingFormulaTextBox.MaxLength")));
            this.FormulaTextBox.Multiline = ((bool)(resources.GetObject("valueUsingFormulaTextBox.Multiline")));
            this.FormulaTextBox.Name = "valueUsingFormulaTextBox";
            this.FormulaTextBox.PasswordChar = ((char)(resources.GetObject("valueUsingFormulaTextBox.PasswordChar")));
            this.FormulaTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("valueUsingFormulaTextBox.RightToLeft")));
            this.FormulaTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("valueUsingFormulaTextBox.ScrollBars")));
            this.FormulaTextBox.Size = ((System.Drawing.Size)(resources.GetObject("valueUsingFormulaTextBox.Size")));
            this.FormulaTextBox.TabIndex = ((int)(resources.GetObject("valueUsingFormulaTextBox.TabIndex")));
            this.FormulaTextBox.Text = resources.GetString("valueUsingFormulaTextBox.Text");
            this.FormulaTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("valueUsingFormulaTextBox.TextAlign")));
            this.FormulaTextBox.Visible = ((bool)(resources.GetObject("valueUsingFormulaTextBox.Visible")));
            this.FormulaTextBox.WordWrap = ((bool)(resources.GetObject("valueUsingFormulaTextBox.WordWrap")));
            // 
            // initialValueLabel
            // 
            this.InitialValueLabel.AccessibleDescription = ((string)(resources.GetObject("initialValueLabel.AccessibleDescription")));
            this.InitialValueLabel.AccessibleName = ((string)(resources.GetObject("initialValueLabel.AccessibleName")));
            this.InitialValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("initialValueLabel.Anchor")));
            this.InitialValueLabel.AutoSize = ((bool)(resources.GetObject("initialValueLabel.AutoSize")));
            this.InitialValueLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("initialValueLabel.Dock")));
            this.InitialValueLabel.Enabled = ((bool)(resources.GetObject("initialValueLabel.Enabled")));
            this.InitialValueLabel.Font = ((System.Drawing.Font)(resources.GetObject("initialValueLabel.Font")));
            this.InitialValueLabel.Image = ((System.Drawing.Image)(resources.GetObject("initialValueLabel.Image")));
            this.InitialValueLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("initialValueLabel.ImageAlign")));
            this.InitialValueLabel.ImageIndex = ((int)(resources.GetObject("initialValueLabel.ImageIndex")));
            this.InitialValueLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("initialValueLabel.ImeMode")));
            this.InitialValueLabel.Location = ((System.Drawing.Point)(resources.GetObject("initialValueLabel.Location")));
            this.InitialValueLabel.Name = "initialValueLabel";
            this.InitialValueLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("initialValueLabel.RightToLeft")));
            this.InitialValueLabel.Size = ((System.Drawing.Size)(resources.GetObject("initialValueLabel.Size")));
            this.InitialValueLabel.TabIndex = ((int)(resources.GetObject("initialValueLabel.TabIndex")));
            this.InitialValueLabel.Text = resources.GetString("initialValueLabel.Text");
            this.InitialValueLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("initialValueLabel.TextAlign")));
            this.InitialValueLabel.Visible = ((bool)(resources.GetObject("initialValueLabel.Visible")));
            // 
            // incrementLabel
            // 
            this.IncrementLabel.AccessibleDescription = ((string)(resources.GetObject("incrementLabel.AccessibleDescription")));
            this.IncrementLabel.AccessibleName = ((string)(resources.GetObject("incrementLabel.AccessibleName")));
            this.IncrementLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("incrementLabel.Anchor")));
            this.IncrementLabel.AutoSize = ((bool)(resources.GetObject("incrementLabel.AutoSize")));
            this.IncrementLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("incrementLabel.Dock")));
            this.IncrementLabel.Enabled = ((bool)(resources.GetObject("incrementLabel.Enabled")));
            this.IncrementLabel.Font = ((System.Drawing.Font)(resources.GetObject("incrementLabel.Font")));
            this.IncrementLabel.Image = ((System.Drawing.Image)(resources.GetObject("incrementLabel.Image")));
            this.IncrementLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("incrementLabel.ImageAlign")));
            this.IncrementLabel.ImageIndex = ((int)(resources.GetObject("incrementLabel.ImageIndex")));
            this.IncrementLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("incrementLabel.ImeMode")));
            this.IncrementLabel.Location = ((System.Drawing.Point)(resources.GetObject("incrementLabel.Location")));
            this.IncrementLabel.Name = "incrementLabel";
            this.IncrementLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("incrementLabel.RightToLeft")));
            this.IncrementLabel.Size = ((System.Drawing.Size)(resources.GetObject("incrementLabel.Size")));
            this.IncrementLabel.TabIndex = ((int)(resources.GetObject("incrementLabel.TabIndex")));
            this.IncrementLabel.Text = resources.GetString("incrementLabel.Text");
            this.IncrementLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("incrementLabel.TextAlign")));
            this.IncrementLabel.Visible = ((bool)(resources.GetObject("incrementLabel.Visible")));
            // 
            // cacheCheckBox
            // 
            this.CacheCheckBox.AccessibleDescription = ((string)(resources.GetObject("cacheCheckBox.AccessibleDescription")));
            this.CacheCheckBox.AccessibleName = ((string)(resources.GetObject("cacheCheckBox.AccessibleName")));
            this.CacheCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cacheCheckBox.Anchor")));
            this.CacheCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cacheCheckBox.Appearance")));
            this.CacheCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cacheCheckBox.BackgroundImage")));
            this.CacheCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cacheCheckBox.CheckAlign")));
            this.CacheCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cacheCheckBox.Dock")));
            this.CacheCheckBox.Enabled = ((bool)(resources.GetObject("cacheCheckBox.Enabled")));
            this.CacheCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cacheCheckBox.FlatStyle")));
            this.CacheCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("cacheCheckBox.Font")));
            this.CacheCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("cacheCheckBox.Image")));
            this.CacheCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cacheCheckBox.ImageAlign")));
            this.CacheCheckBox.ImageIndex = ((int)(resources.GetObject("cacheCheckBox.ImageIndex")));
            this.CacheCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cacheCheckBox.ImeMode")));
            this.CacheCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("cacheCheckBox.Location")));
            this.CacheCheckBox.Name = "cacheCheckBox";
            this.CacheCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cacheCheckBox.RightToLeft")));
            this.CacheCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("cacheCheckBox.Size")));
            this.CacheCheckBox.TabIndex = ((int)(resources.GetObject("cacheCheckBox.TabIndex")));
            this.CacheCheckBox.Text = resources.GetString("cacheCheckBox.Text");
            this.CacheCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cacheCheckBox.TextAlign")));
            this.CacheCheckBox.Visible = ((bool)(resources.GetObject("cacheCheckBox.Visible")));
            // 
            // initialValueNumericUpDown
            // 
            this.InitialValueNumeric.AccessibleDescription = ((string)(resources.GetObject("initialValueNumericUpDown.AccessibleDescription")));
            this.InitialValueNumeric.AccessibleName = ((string)(resources.GetObject("initialValueNumericUpDown.AccessibleName")));
            this.InitialValueNumeric.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("initialValueNumericUpDown.Anchor")));
            this.InitialValueNumeric.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("initialValueNumericUpDown.Dock")));
            this.InitialValueNumeric.Enabled = ((bool)(resources.GetObject("initialValueNumericUpDown.Enabled")));
            this.InitialValueNumeric.Font = ((System.Drawing.Font)(resources.GetObject("initialValueNumericUpDown.Font")));
            this.InitialValueNumeric.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("initialValueNumericUpDown.ImeMode")));
            this.InitialValueNumeric.Location = ((System.Drawing.Point)(resources.GetObject("initialValueNumericUpDown.Location")));
            this.InitialValueNumeric.Name = "initialValueNumericUpDown";
            this.InitialValueNumeric.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("initialValueNumericUpDown.RightToLeft")));
            this.InitialValueNumeric.Size = ((System.Drawing.Size)(resources.GetObject("initialValueNumericUpDown.Size")));
            this.InitialValueNumeric.TabIndex = ((int)(resources.GetObject("initialValueNumericUpDown.TabIndex")));
            this.InitialValueNumeric.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("initialValueNumericUpDown.TextAlign")));
            this.InitialValueNumeric.ThousandsSeparator = ((bool)(resources.GetObject("initialValueNumericUpDown.ThousandsSeparator")));
            this.InitialValueNumeric.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("initialValueNumericUpDown.UpDownAlign")));
            this.InitialValueNumeric.Visible = ((bool)(resources.GetObject("initialValueNumericUpDown.Visible")));
            // 
            // incrementNumericUpDown
            // 
            this.IncrementNumeric.AccessibleDescription = ((string)(resources.GetObject("incrementNumericUpDown.AccessibleDescription")));
            this.IncrementNumeric.AccessibleName = ((string)(resources.GetObject("incrementNumericUpDown.AccessibleName")));
            this.IncrementNumeric.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("incrementNumericUpDown.Anchor")));
            this.IncrementNumeric.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("incrementNumericUpDown.Dock")));
            this.IncrementNumeric.Enabled = ((bool)(resources.GetObject("incrementNumericUpDown.Enabled")));
            this.IncrementNumeric.Font = ((System.Drawing.Font)(resources.GetObject("incrementNumericUpDown.Font")));
            this.IncrementNumeric.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("incrementNumericUpDown.ImeMode")));
            this.IncrementNumeric.Location = ((System.Drawing.Point)(resources.GetObject("incrementNumericUpDown.Location")));
            this.IncrementNumeric.Name = "incrementNumericUpDown";
            this.IncrementNumeric.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("incrementNumericUpDown.RightToLeft")));
            this.IncrementNumeric.Size = ((System.Drawing.Size)(resources.GetObject("incrementNumericUpDown.Size")));
            this.IncrementNumeric.TabIndex = ((int)(resources.GetObject("incrementNumericUpDown.TabIndex")));
            this.IncrementNumeric.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("incrementNumericUpDown.TextAlign")));
            this.IncrementNumeric.ThousandsSeparator = ((bool)(resources.GetObject("incrementNumericUpDown.ThousandsSeparator")));
            this.IncrementNumeric.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("incrementNumericUpDown.UpDownAlign")));
            this.IncrementNumeric.Visible = ((bool)(resources.GetObject("incrementNumericUpDown.Visible")));
            this.IncrementNumeric.ValueChanged += new System.EventHandler(IncrementNumeric_ValueChanged);
            // 
            // advancedOptionsDialogDescLabel
            // 
            this.DescriptionLabel.AccessibleDescription = ((string)(resources.GetObject("advancedOptionsDialogDescLabel.AccessibleDescription")));
            this.DescriptionLabel.AccessibleName = ((string)(resources.GetObject("advancedOptionsDialogDescLabel.AccessibleName")));
            this.DescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("advancedOptionsDialogDescLabel.Anchor")));
            this.DescriptionLabel.AutoSize = ((bool)(resources.GetObject("advancedOptionsDialogDescLabel.AutoSize")));
            this.DescriptionLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("advancedOptionsDialogDescLabel.Dock")));
            this.DescriptionLabel.Enabled = ((bool)(resources.GetObject("advancedOptionsDialogDescLabel.Enabled")));
            this.DescriptionLabel.Font = ((System.Drawing.Font)(resources.GetObject("advancedOptionsDialogDescLabel.Font")));
            this.DescriptionLabel.Image = ((System.Drawing.Image)(resources.GetObject("advancedOptionsDialogDescLabel.Image")));
            this.DescriptionLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("advancedOptionsDialogDescLabel.ImageAlign")));
            this.DescriptionLabel.ImageIndex = ((int)(resources.GetObject("advancedOptionsDialogDescLabel.ImageIndex")));
            this.DescriptionLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("advancedOptionsDialogDescLabel.ImeMode")));
            this.DescriptionLabel.Location = ((System.Drawing.Point)(resources.GetObject("advancedOptionsDialogDescLabel.Location")));
            this.DescriptionLabel.Name = "advancedOptionsDialogDescLabel";
            this.DescriptionLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("advancedOptionsDialogDescLabel.RightToLeft")));
            this.DescriptionLabel.Size = ((System.Drawing.Size)(resources.GetObject("advancedOptionsDialogDescLabel.Size")));
            this.DescriptionLabel.TabIndex = ((int)(resources.GetObject("advancedOptionsDialogDescLabel.TabIndex")));
            this.DescriptionLabel.Text = resources.GetString("advancedOptionsDialogDescLabel.Text");
            this.DescriptionLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("advancedOptionsDialogDescLabel.TextAlign")));
            this.DescriptionLabel.Visible = ((bool)(resources.GetObject("advancedOptionsDialogDescLabel.Visible")));
            // 
            // cacheNumericUpDown
            // 
            this.CacheNumeric.AccessibleDescription = ((string)(resources.GetObject("cacheNumericUpDown.AccessibleDescription")));
            this.CacheNumeric.AccessibleName = ((string)(resources.GetObject("cacheNumericUpDown.AccessibleName")));
            this.CacheNumeric.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cacheNumericUpDown.Anchor")));
            this.CacheNumeric.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cacheNumericUpDown.Dock")));
            this.CacheNumeric.Enabled = ((bool)(resources.GetObject("cacheNumericUpDown.Enabled")));
            this.CacheNumeric.Font = ((System.Drawing.Font)(resources.GetObject("cacheNumericUpDown.Font")));
            this.CacheNumeric.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cacheNumericUpDown.ImeMode")));
            this.CacheNumeric.Location = ((System.Drawing.Point)(resources.GetObject("cacheNumericUpDown.Location")));
            this.CacheNumeric.Name = "cacheNumericUpDown";
            this.CacheNumeric.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cacheNumericUpDown.RightToLeft")));
            this.CacheNumeric.Size = ((System.Drawing.Size)(resources.GetObject("cacheNumericUpDown.Size")));
            this.CacheNumeric.TabIndex = ((int)(resources.GetObject("cacheNumericUpDown.TabIndex")));
            this.CacheNumeric.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("cacheNumericUpDown.TextAlign")));
            this.CacheNumeric.ThousandsSeparator = ((bool)(resources.GetObject("cacheNumericUpDown.ThousandsSeparator")));
            this.CacheNumeric.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("cacheNumericUpDown.UpDownAlign")));
            this.CacheNumeric.Visible = ((bool)(resources.GetObject("cacheNumericUpDown.Visible")));
            // 
            // TableValueOptions
            // 
            this.AcceptButton = this.OkButton;
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.ControlBox = false;
            this.Controls.Add(this.CacheNumeric);
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.IncrementLabel);
            this.Controls.Add(this.InitialValueLabel);
            this.Controls.Add(this.FormulaTextBox);
            this.Controls.Add(this.DefaultValueTextBox);
            this.Controls.Add(this.IncrementNumeric);
            this.Controls.Add(this.InitialValueNumeric);
            this.Controls.Add(this.CacheCheckBox);
            this.Controls.Add(this.IdentityRadio);
            this.Controls.Add(this.FormulaRadio);
            this.Controls.Add(this.DefaultValueRadio);
            this.Controls.Add(this.NoneRadio);
            this.Controls.Add(this.HelpButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelButton);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "TableValueOptions";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            ((System.ComponentModel.ISupportInitialize)(this.InitialValueNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncrementNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CacheNumeric)).EndInit();
            this.ResumeLayout(false);
        }

#endregion

        /// <summary>
        /// If validation fails, the method returns and leaves the dialog open with its message
        /// shown, so the user can correct the entry.
        /// </summary>
        private void OkButton_Click(object sender, System.EventArgs e)
        {
            if (!ValidateInput())
            {
                return;
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Hide();
        }

        /// <summary>
        /// Only the text box of the checked option is tested. Text that trims to nothing counts as
        /// empty, so "   " shows the message and returns false. The None and Identity choices
        /// always pass.
        /// </summary>
        private bool ValidateInput()
        {
            if (DefaultValueRadio.Checked)
            {
                if (DefaultValueTextBox.Text == null || DefaultValueTextBox.Text.Trim().Length == 0)
                {
                    MessageBox.Show(CNLS.loadString("VALUE_OPTIONS_DEFAULT"), CNLS.loadString("VALUE_OPTIONS_DEFAULT_TITLE"));
                    return false;
                }
                return true;
            }
            if (FormulaRadio.Checked)
            {
                if (FormulaTextBox.Text == null || FormulaTextBox.Text.Trim().Length == 0)
                {
                    MessageBox.Show(CNLS.loadString("VALUE_OPTIONS_FORMULA"), CNLS.loadString("VALUE_OPTIONS_FORMULA_TITLE"));
                    return false;
                }
            }
            return true;
        }

        private void IncrementNumeric_ValueChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// CheckedChanged fires both when the button gains the check and when it loses it; this
        /// handler acts only on the gain.
        /// </summary>
        private void NoneRadio_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!NoneRadio.Checked)
            {
                return;
            }
            // With no value source chosen, both text boxes and every identity input are turned
            // off.
            DefaultValueTextBox.Enabled = false;
            FormulaTextBox.Enabled = false;
            this.SetCacheOptionsEnabled(false);
        }

        /// <summary>
        /// Enables only the default-value box; the formula box and the identity inputs are turned
        /// off.
        /// </summary>
        private void DefaultValueRadio_CheckedChanged(object sender, System.EventArgs e)
        {
            FormulaTextBox.Enabled = false;
            this.SetCacheOptionsEnabled(false);
            DefaultValueTextBox.Enabled = true;
        }

        /// <summary>
        /// Mirrors the default-value handler, enabling only the formula box.
        /// </summary>
        private void FormulaRadio_CheckedChanged(object sender, System.EventArgs e)
        {
            DefaultValueTextBox.Enabled = false;
            this.SetCacheOptionsEnabled(false);
            FormulaTextBox.Enabled = true;
        }

        /// <summary>
        /// Identity uses the spin boxes and the cache check box, so both text boxes are turned off.
        /// </summary>
        private void IdentityRadio_CheckedChanged(object sender, System.EventArgs e)
        {
            DefaultValueTextBox.Enabled = false;
            FormulaTextBox.Enabled = false;
            this.SetCacheOptionsEnabled(true);
        }

        /// <summary>
        /// Public, so callers can set the identity inputs directly. It covers the initial value and
        /// the increment as well as the cache controls.
        /// </summary>
        public void SetCacheOptionsEnabled(bool enabled)
        {
            IncrementNumeric.Enabled = enabled;
            CacheNumeric.Enabled = enabled;
            CacheCheckBox.Enabled = enabled;
            InitialValueNumeric.Enabled = enabled;
        }

        /// <summary>
        /// Matches the DialogResult.Cancel that InitializeComponent assigns to this button.
        /// </summary>
        private void CancelButton_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void DefaultValueTextBox_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Raises HelpRequested at point (0, 0) for the help binding made in localizeUI. Any
        /// exception from a help handler is swallowed, so the dialog stays open.
        /// </summary>
        private void HelpButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.OnHelpRequested(new HelpEventArgs(new Point(0, 0)));
            }
            catch {}
        }
    }
}
