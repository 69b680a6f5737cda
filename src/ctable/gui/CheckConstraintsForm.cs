/*
 * A dialog for building a table's list of check constraints, each with a name, a check condition
 * and a comment. The list box shares the AllConstraints collection, and currentConstraint is the
 * one item being edited: selection, add, remove and move events change it, and the text handlers
 * write edits straight into it. Each time the form is shown or activated, a snapshot of copies is
 * taken, keyed by Ordinal. Cancel rebuilds the list from that snapshot. OK closes only when every
 * constraint has a non-blank condition; otherwise the dialog stays open and the snapshot is kept.
 */
namespace IBM.Data.Tools.db2vwiz.ctable.gui {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Collections;
    using System.Windows.Forms;
    using IBM.Data.Tools.Utilities.Common;
    using IBM.Data.Tools.db2vcnui;
    using IBM.Data.Tools.db2vcxml;
    using IBM.Data.Tools.db2vutlx;
    
    public class CheckConstraintsForm : System.Windows.Forms.Form {
        /// <summary>
        /// Upper bound on the constraint name box, applied only by the constructor that takes a
        /// tree path.
        /// </summary>
        public const int MaxConstraintNameLength = 18;
        public IBM.Data.Tools.db2vcmui.gui.IBMVSNetListBox ConstraintListBox;
        private Label descriptionLabel;
        private Label checkConditionLabel;
        public new System.Windows.Forms.Button HelpButton;
        public new System.Windows.Forms.Button CancelButton;
        public System.Windows.Forms.Button OkButton;
        private GroupBox constraintGroupBox;
        public TextBox ConstraintNameTextBox;
        private Label constraintNameLabel;
        public TextBox CommentTextBox;
        private Label commentLabel;
        private bool dlgResult;
        /// <summary>
        /// Handed to the list box as its item collection in Initialize. ValidateConstraints and the
        /// activation snapshot read constraints from it through ListOfConstraints.
        /// </summary>
        public SortedList AllConstraints;
        /// <summary>
        /// Snapshot of copies keyed by Ordinal, rebuilt on each counted activation and replayed in
        /// ascending key order by RestoreOriginalConstraints.
        /// </summary>
        private SortedList originalConstraints;
        /// <summary>
        /// The constraint that the edit fields write into; while it is null, the comment and
        /// condition handlers do nothing.
        /// </summary>
        private CheckConstraint currentConstraint;
        /// <summary>
        /// Set by OK when validation fails, then read and cleared by Form_Activated.
        /// </summary>
        public bool HasValidationError;
        private System.ComponentModel.Container components;
        private IBM.Data.Tools.db2vcmui.gui.IBMVSSQLEditor checkConditionEditor;
        private IBM.Data.Tools.db2vcmui.nongui.DB2SQLParserAnalyzer sqlAnalyzer;
        
        /// <summary>
        /// Builds the controls without calling Initialize, so no theme, SQL analyzer, constraint
        /// collection or name-length limit is set up; only the edit fields are disabled.
        /// </summary>
        public CheckConstraintsForm() {
            this.InitializeComponent();
            this.EnableEditFields(false);
            AccessibilityHelper.LoadHelpForControl(this, "vs.ibmdb.table.addcheckconstraints");
        }
        public CheckConstraintsForm(string dbTreePath) {
            InitializeComponent();
            Initialize(dbTreePath);
        }
        /// <summary>
        /// Order matters here: the analyzer must exist before the editor is given it, and
        /// AllConstraints must be created before the list box is pointed at it. The edit fields
        /// start disabled and are enabled only by the Add button.
        /// </summary>
        private void Initialize(string dbTreePath) {
            ControlDefaults.ApplyDefaults(this);
            ControlTheme.ApplyTheme(this);
            AccessibilityHelper.LoadHelpForControl(this, "vs.ibmdb.table.addcheckconstraints");
            this.sqlAnalyzer = new IBM.Data.Tools.db2vcmui.nongui.DB2SQLParserAnalyzer(dbTreePath);
            this.checkConditionEditor.DB2SQLAnalyzer = this.sqlAnalyzer;
            this.LoadLocalizedText();
            this.AllConstraints = new SortedList();
            this.ConstraintListBox.ListBoxItemObjectCollection = this.AllConstraints;
            this.ConstraintNameTextBox.LostFocus += new EventHandler(this.ConstraintNameTextBox_LostFocus);
            // Showing the dialog takes the snapshot too: Mono raises Activated only through a window manager.
            this.VisibleChanged += delegate { if (this.Visible) this.Form_Activated(this, EventArgs.Empty); };
            // Overrides the length that InitializeComponent loaded from resources.
            this.ConstraintNameTextBox.MaxLength = MaxConstraintNameLength;
            this.EnableEditFields(false);
        }
        /// <summary>
        /// Replaces the resource texts with localized strings, then copies the final label and
        /// button texts into the accessible names and descriptions, so the copying must come after
        /// the loads.
        /// </summary>
        private void LoadLocalizedText() {
            this.Text = CNLS.loadString("ADD_CHECK_CONSTRAINTS_TITLEBAR");
            this.descriptionLabel.Text = CNLS.loadString("ADD_CHECK_CONSTRAINTS_DESC");
            CNLS.loadStringControlText("ADD_CHECK_CONSTRAINTS_GROUP_BOX", this.constraintGroupBox);
            CNLS.loadStringControlText("ADD_CHECK_CONSTRAINTS_NAME", this.constraintNameLabel);
            CNLS.loadStringControlText("ADD_CHECK_CONSTRAINTS_CHECK_CONDITION", this.checkConditionLabel);
            CNLS.loadStringControlText("INDX_WIZ_COMMENT", this.commentLabel);
            CNLS.loadStringControlText("BTN_OK_TEXT", this.OkButton);
            CNLS.loadStringControlText("BTN_CANCEL_TEXT", this.CancelButton);
            CNLS.loadStringControlText("BTN_HELP_TEXT", this.HelpButton);
            this.ConstraintListBox.ListBoxLabel = CNLS.loadString("ADD_CHECK_CONSTRAINTS_LISTBOX_LABEL");
            this.ConstraintListBox.AddButtonText = CNLS.loadString("ADD_CHECK_CONSTRAINTS_ADD_BUTTON");
            this.ConstraintListBox.RemoveButtonText = CNLS.loadString("ADD_CHECK_CONSTRAINTS_REMOVE_BUTTON");
            this.constraintGroupBox.AccessibleDescription = this.constraintGroupBox.Text;
            this.constraintGroupBox.AccessibleName = this.constraintGroupBox.Text;
            this.ConstraintNameTextBox.AccessibleDescription = this.constraintNameLabel.Text;
            this.ConstraintNameTextBox.AccessibleName = this.constraintNameLabel.Text;
            this.checkConditionEditor.SetAccessiblity(this.checkConditionLabel.Text);
            this.CommentTextBox.AccessibleDescription = this.commentLabel.Text;
            this.CommentTextBox.AccessibleName = this.commentLabel.Text;
            this.OkButton.AccessibleDescription = this.OkButton.Text;
            this.OkButton.AccessibleName = this.OkButton.Text;
            this.CancelButton.AccessibleDescription = this.CancelButton.Text;
            this.CancelButton.AccessibleName = this.CancelButton.Text;
            this.HelpButton.AccessibleDescription = this.HelpButton.Text;
            this.HelpButton.AccessibleName = this.HelpButton.Text;
        }
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds every control from the form's resources and wires the list box, button, editor
        /// and text box events; Initialize later overrides the texts and the name length.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CheckConstraintsForm));
            this.ConstraintListBox = new IBM.Data.Tools.db2vcmui.gui.IBMVSNetListBox();
            this.HelpButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.descriptionLabel = new Label();
            this.constraintGroupBox = new GroupBox();
            this.checkConditionEditor = new IBM.Data.Tools.db2vcmui.gui.IBMVSSQLEditor();
            this.ConstraintNameTextBox = new System.Windows.Forms.TextBox();
            this.constraintNameLabel = new Label();
            this.CommentTextBox = new System.Windows.Forms.TextBox();
            this.commentLabel = new Label();
            this.checkConditionLabel = new Label();
            this.constraintGroupBox.SuspendLayout();
            this.SuspendLayout();
            this.ConstraintListBox.AccessibleDescription = resources.GetString("ibmvsNetListBox1.AccessibleDescription");
            this.ConstraintListBox.AccessibleName = resources.GetString("ibmvsNetListBox1.AccessibleName");
            this.ConstraintListBox.AddButtonText = "&Add";
            this.ConstraintListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ibmvsNetListBox1.Anchor")));
            this.ConstraintListBox.AutoScroll = ((bool)(resources.GetObject("ibmvsNetListBox1.AutoScroll")));
            this.ConstraintListBox.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ibmvsNetListBox1.AutoScrollMargin")));
            this.ConstraintListBox.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ibmvsNetListBox1.AutoScrollMinSize")));
            this.ConstraintListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ibmvsNetListBox1.BackgroundImage")));
            this.ConstraintListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ibmvsNetListBox1.Dock")));
            this.ConstraintListBox.DontTouchTheEnability = false;
            this.ConstraintListBox.DuplicateNotAllowed = true;
            this.ConstraintListBox.Enabled = ((bool)(resources.GetObject("ibmvsNetListBox1.Enabled")));
            this.ConstraintListBox.Font = ((System.Drawing.Font)(resources.GetObject("ibmvsNetListBox1.Font")));
            this.ConstraintListBox.IgnoreSelectedIndexChanged = false;
            this.ConstraintListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ibmvsNetListBox1.ImeMode")));
            this.ConstraintListBox.ListBoxItemObjectCollection = null;
            this.ConstraintListBox.ListBoxLabel = "Check constraints";
            this.ConstraintListBox.Location = ((System.Drawing.Point)(resources.GetObject("ibmvsNetListBox1.Location")));
            this.ConstraintListBox.Name = "ibmvsNetListBox1";
            this.ConstraintListBox.RemoveButtonText = "&Remove";
            this.ConstraintListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ibmvsNetListBox1.RightToLeft")));
            this.ConstraintListBox.SelectedListBoxItemIndex = -1;
            this.ConstraintListBox.Size = ((System.Drawing.Size)(resources.GetObject("ibmvsNetListBox1.Size")));
            this.ConstraintListBox.TabIndex = ((int)(resources.GetObject("ibmvsNetListBox1.TabIndex")));
            this.ConstraintListBox.Visible = ((bool)(resources.GetObject("ibmvsNetListBox1.Visible")));
            this.ConstraintListBox.OnSelectedItemChanged += new System.EventHandler(this.ConstraintListBox_SelectedItemChanged);
            this.ConstraintListBox.OnMoveUpListItemBefore += new System.EventHandler(this.ConstraintListBox_MoveUpBefore);
            this.ConstraintListBox.OnAddClickButton += new System.EventHandler(this.ConstraintListBox_AddClick);
            this.ConstraintListBox.OnRemoveShuffleUp += new System.EventHandler(this.ConstraintListBox_RemoveShuffleUp);
            this.ConstraintListBox.Load += new System.EventHandler(this.ConstraintListBox_Load);
            this.ConstraintListBox.OnRemoveListItemAfter += new System.EventHandler(this.ConstraintListBox_RemoveAfter);
            this.ConstraintListBox.OnMoveDownListItemAfter += new System.EventHandler(this.ConstraintListBox_MoveDownAfter);
            this.ConstraintListBox.OnMoveDownListItemBefore += new System.EventHandler(this.ConstraintListBox_MoveDownBefore);
            this.ConstraintListBox.OnMoveUpListItemAfter += new System.EventHandler(this.ConstraintListBox_MoveUpAfter);
            this.HelpButton.AccessibleDescription = resources.GetString("checkConstraintsHelpButton.AccessibleDescription");
            this.HelpButton.AccessibleName = resources.GetString("checkConstraintsHelpButton.AccessibleName");
            this.HelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkConstraintsHelpButton.Anchor")));
            this.HelpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkConstraintsHelpButton.BackgroundImage")));
            this.HelpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkConstraintsHelpButton.Dock")));
            this.HelpButton.Enabled = ((bool)(resources.GetObject("checkConstraintsHelpButton.Enabled")));
            this.HelpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkConstraintsHelpButton.FlatStyle")));
            this.HelpButton.Font = ((System.Drawing.Font)(resources.GetObject("checkConstraintsHelpButton.Font")));
            this.HelpButton.Image = ((System.Drawing.Image)(resources.GetObject("checkConstraintsHelpButton.Image")));
            this.HelpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkConstraintsHelpButton.ImageAlign")));
            this.HelpButton.ImageIndex = ((int)(resources.GetObject("checkConstraintsHelpButton.ImageIndex")));
            this.HelpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkConstraintsHelpButton.ImeMode")));
            this.HelpButton.Location = ((System.Drawing.Point)(resources.GetObject("checkConstraintsHelpButton.Location")));
            this.HelpButton.Name = "checkConstraintsHelpButton";
            this.HelpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkConstraintsHelpButton.RightToLeft")));
            this.HelpButton.Size = ((System.Drawing.Size)(resources.GetObject("checkConstraintsHelpButton.Size")));
            this.HelpButton.TabIndex = ((int)(resources.GetObject("checkConstraintsHelpButton.TabIndex")));
            this.HelpButton.Text = resources.GetString("checkConstraintsHelpButton.Text");
            this.HelpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkConstraintsHelpButton.TextAlign")));
            this.HelpButton.Visible = ((bool)(resources.GetObject("checkConstraintsHelpButton.Visible")));
            this.HelpButton.Click += new System.EventHandler(this.HelpButton_Click);
            this.CancelButton.AccessibleDescription = resources.GetString("checkConstraintsCancelButton.AccessibleDescription");
            this.CancelButton.AccessibleName = resources.GetString("checkConstraintsCancelButton.AccessibleName");
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkConstraintsCancelButton.Anchor")));
            this.CancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkConstraintsCancelButton.BackgroundImage")));
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkConstraintsCancelButton.Dock")));
            this.CancelButton.Enabled = ((bool)(resources.GetObject("checkConstraintsCancelButton.Enabled")));
            this.CancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkConstraintsCancelButton.FlatStyle")));
            this.CancelButton.Font = ((System.Drawing.Font)(resources.GetObject("checkConstraintsCancelButton.Font")));
            this.CancelButton.Image = ((System.Drawing.Image)(resources.GetObject("checkConstraintsCancelButton.Image")));
            this.CancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkConstraintsCancelButton.ImageAlign")));
            this.CancelButton.ImageIndex = ((int)(resources.GetObject("checkConstraintsCancelButton.ImageIndex")));
            this.CancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkConstraintsCancelButton.ImeMode")));
            this.CancelButton.Location = ((System.Drawing.Point)(resources.GetObject("checkConstraintsCancelButton.Location")));
            this.CancelButton.Name = "checkConstraintsCancelButton";
            this.CancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkConstraintsCancelButton.RightToLeft")));
            this.CancelButton.Size = ((System.Drawing.Size)(resources.GetObject("checkConstraintsCancelButton.Size")));
            this.CancelButton.TabIndex = ((int)(resources.GetObject("checkConstraintsCancelButton.TabIndex")));
            this.CancelButton.Text = resources.GetString("checkConstraintsCancelButton.Text");
            this.CancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkConstraintsCancelButton.TextAlign")));
            this.CancelButton.Visible = ((bool)(resources.GetObject("checkConstraintsCancelButton.Visible")));
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            this.OkButton.AccessibleDescription = resources.GetString("checkConstraintsOkButton.AccessibleDescription");
            this.OkButton.AccessibleName = resources.GetString("checkConstraintsOkButton.AccessibleName");
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkConstraintsOkButton.Anchor")));
            this.OkButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkConstraintsOkButton.BackgroundImage")));
            this.OkButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkConstraintsOkButton.Dock")));
            this.OkButton.Enabled = ((bool)(resources.GetObject("checkConstraintsOkButton.Enabled")));
            this.OkButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkConstraintsOkButton.FlatStyle")));
            this.OkButton.Font = ((System.Drawing.Font)(resources.GetObject("checkConstraintsOkButton.Font")));
            this.OkButton.Image = ((System.Drawing.Image)(resources.GetObject("checkConstraintsOkButton.Image")));
            this.OkButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkConstraintsOkButton.ImageAlign")));
            this.OkButton.ImageIndex = ((int)(resources.GetObject("checkConstraintsOkButton.ImageIndex")));
            this.OkButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkConstraintsOkButton.ImeMode")));
            this.OkButton.Location = ((System.Drawing.Point)(resources.GetObject("checkConstraintsOkButton.Location")));
            this.OkButton.Name = "checkConstraintsOkButton";
            this.OkButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkConstraintsOkButton.RightToLeft")));
            this.OkButton.Size = ((System.Drawing.Size)(resources.GetObject("checkConstraintsOkButton.Size")));
            this.OkButton.TabIndex = ((int)(resources.GetObject("checkConstraintsOkButton.TabIndex")));
            this.OkButton.Text = resources.GetString("checkConstraintsOkButton.Text");
            this.OkButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkConstraintsOkButton.TextAlign")));
            this.OkButton.Visible = ((bool)(resources.GetObject("checkConstraintsOkButton.Visible")));
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            this.descriptionLabel.AccessibleDescription = resources.GetString("checkConstraintsDialogDescLabel.AccessibleDescription");
            this.descriptionLabel.AccessibleName = resources.GetString("checkConstraintsDialogDescLabel.AccessibleName");
            this.descriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkConstraintsDialogDescLabel.Anchor")));
            this.descriptionLabel.AutoSize = ((bool)(resources.GetObject("checkConstraintsDialogDescLabel.AutoSize")));
            this.descriptionLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkConstraintsDialogDescLabel.Dock")));
            this.descriptionLabel.Enabled = ((bool)(resources.GetObject("checkConstraintsDialogDescLabel.Enabled")));
            this.descriptionLabel.Font = ((System.Drawing.Font)(resources.GetObject("checkConstraintsDialogDescLabel.Font")));
            this.descriptionLabel.Image = ((System.Drawing.Image)(resources.GetObject("checkConstraintsDialogDescLabel.Image")));
            this.descriptionLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkConstraintsDialogDescLabel.ImageAlign")));
            this.descriptionLabel.ImageIndex = ((int)(resources.GetObject("checkConstraintsDialogDescLabel.ImageIndex")));
            this.descriptionLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkConstraintsDialogDescLabel.ImeMode")));
            this.descriptionLabel.Location = ((System.Drawing.Point)(resources.GetObject("checkConstraintsDialogDescLabel.Location")));
            this.descriptionLabel.Name = "checkConstraintsDialogDescLabel";
            this.descriptionLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkConstraintsDialogDescLabel.RightToLeft")));
            this.descriptionLabel.Size = ((System.Drawing.Size)(resources.GetObject("checkConstraintsDialogDescLabel.Size")));
            this.descriptionLabel.TabIndex = ((int)(resources.GetObject("checkConstraintsDialogDescLabel.TabIndex")));
            this.descriptionLabel.Text = resources.GetString("checkConstraintsDialogDescLabel.Text");
            this.descriptionLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkConstraintsDialogDescLabel.TextAlign")));
            this.descriptionLabel.Visible = ((bool)(resources.GetObject("checkConstraintsDialogDescLabel.Visible")));
            this.constraintGroupBox.AccessibleDescription = resources.GetString("checkConstraintsGroupBox.AccessibleDescription");
            this.constraintGroupBox.AccessibleName = resources.GetString("checkConstraintsGroupBox.AccessibleName");
            this.constraintGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkConstraintsGroupBox.Anchor")));
            this.constraintGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkConstraintsGroupBox.BackgroundImage")));
            this.constraintGroupBox.Controls.Add(this.checkConditionEditor);
            this.constraintGroupBox.Controls.Add(this.ConstraintNameTextBox);
            this.constraintGroupBox.Controls.Add(this.constraintNameLabel);
            this.constraintGroupBox.Controls.Add(this.CommentTextBox);
            this.constraintGroupBox.Controls.Add(this.commentLabel);
            this.constraintGroupBox.Controls.Add(this.checkConditionLabel);
            this.constraintGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkConstraintsGroupBox.Dock")));
            this.constraintGroupBox.Enabled = ((bool)(resources.GetObject("checkConstraintsGroupBox.Enabled")));
            this.constraintGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("checkConstraintsGroupBox.Font")));
            this.constraintGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkConstraintsGroupBox.ImeMode")));
            this.constraintGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("checkConstraintsGroupBox.Location")));
            this.constraintGroupBox.Name = "checkConstraintsGroupBox";
            this.constraintGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkConstraintsGroupBox.RightToLeft")));
            this.constraintGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("checkConstraintsGroupBox.Size")));
            this.constraintGroupBox.TabIndex = ((int)(resources.GetObject("checkConstraintsGroupBox.TabIndex")));
            this.constraintGroupBox.TabStop = false;
            this.constraintGroupBox.Text = resources.GetString("checkConstraintsGroupBox.Text");
            this.constraintGroupBox.Visible = ((bool)(resources.GetObject("checkConstraintsGroupBox.Visible")));
            this.checkConditionEditor.AccessibleDescription = resources.GetString("checkConditionTextBox.AccessibleDescription");
            this.checkConditionEditor.AccessibleName = resources.GetString("checkConditionTextBox.AccessibleName");
            this.checkConditionEditor.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.checkConditionEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkConditionTextBox.Anchor")));
            this.checkConditionEditor.AutoScroll = ((bool)(resources.GetObject("checkConditionTextBox.AutoScroll")));
            this.checkConditionEditor.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("checkConditionTextBox.AutoScrollMargin")));
            this.checkConditionEditor.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("checkConditionTextBox.AutoScrollMinSize")));
            this.checkConditionEditor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkConditionTextBox.BackgroundImage")));
            this.checkConditionEditor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkConditionTextBox.Dock")));
            this.checkConditionEditor.DontDisplaySQLError = false;
            this.checkConditionEditor.Enabled = ((bool)(resources.GetObject("checkConditionTextBox.Enabled")));
            this.checkConditionEditor.Font = ((System.Drawing.Font)(resources.GetObject("checkConditionTextBox.Font")));
            this.checkConditionEditor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkConditionTextBox.ImeMode")));
            this.checkConditionEditor.Location = ((System.Drawing.Point)(resources.GetObject("checkConditionTextBox.Location")));
            this.checkConditionEditor.Name = "checkConditionTextBox";
            this.checkConditionEditor.ReadOnly = false;
            this.checkConditionEditor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkConditionTextBox.RightToLeft")));
            this.checkConditionEditor.Size = ((System.Drawing.Size)(resources.GetObject("checkConditionTextBox.Size")));
            this.checkConditionEditor.SQLValidateButton = null;
            this.checkConditionEditor.TabIndex = ((int)(resources.GetObject("checkConditionTextBox.TabIndex")));
            this.checkConditionEditor.Visible = ((bool)(resources.GetObject("checkConditionTextBox.Visible")));
            this.checkConditionEditor.OnDB2EditorTextChanged += new IBM.Data.Tools.GUI.Designers.IBMIntellisenseEditor.IBMEditorTextChangedEventHandler(this.CheckConditionEditor_TextChanged);
            this.ConstraintNameTextBox.AccessibleDescription = resources.GetString("addCheckConsConstraintNameTextBox.AccessibleDescription");
            this.ConstraintNameTextBox.AccessibleName = resources.GetString("addCheckConsConstraintNameTextBox.AccessibleName");
            this.ConstraintNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addCheckConsConstraintNameTextBox.Anchor")));
            this.ConstraintNameTextBox.AutoSize = ((bool)(resources.GetObject("addCheckConsConstraintNameTextBox.AutoSize")));
            this.ConstraintNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addCheckConsConstraintNameTextBox.BackgroundImage")));
            this.ConstraintNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addCheckConsConstraintNameTextBox.Dock")));
            this.ConstraintNameTextBox.Enabled = ((bool)(resources.GetObject("addCheckConsConstraintNameTextBox.Enabled")));
            this.ConstraintNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("addCheckConsConstraintNameTextBox.Font")));
            this.ConstraintNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addCheckConsConstraintNameTextBox.ImeMode")));
            this.ConstraintNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("addCheckConsConstraintNameTextBox.Location")));
            this.ConstraintNameTextBox.MaxLength = ((int)(resources.GetObject("addCheckConsConstraintNameTextBox.MaxLength")));
            this.ConstraintNameTextBox.Multiline = ((bool)(resources.GetObject("addCheckConsConstraintNameTextBox.Multiline")));
            this.ConstraintNameTextBox.Name = "addCheckConsConstraintNameTextBox";
            this.ConstraintNameTextBox.PasswordChar = ((char)(resources.GetObject("addCheckConsConstraintNameTextBox.PasswordChar")));
            this.ConstraintNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addCheckConsConstraintNameTextBox.RightToLeft")));
            this.ConstraintNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("addCheckConsConstraintNameTextBox.ScrollBars")));
            this.ConstraintNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("addCheckConsConstraintNameTextBox.Size")));
            this.ConstraintNameTextBox.TabIndex = ((int)(resources.GetObject("addCheckConsConstraintNameTextBox.TabIndex")));
            this.ConstraintNameTextBox.Text = resources.GetString("addCheckConsConstraintNameTextBox.Text");
            this.ConstraintNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("addCheckConsConstraintNameTextBox.TextAlign")));
            this.ConstraintNameTextBox.Visible = ((bool)(resources.GetObject("addCheckConsConstraintNameTextBox.Visible")));
            this.ConstraintNameTextBox.WordWrap = ((bool)(resources.GetObject("addCheckConsConstraintNameTextBox.WordWrap")));
            this.ConstraintNameTextBox.TextChanged += new System.EventHandler(this.ConstraintNameTextBox_TextChanged);
            this.ConstraintNameTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ConstraintNameTextBox_KeyUp);
            this.constraintNameLabel.AccessibleDescription = resources.GetString("addCheckConsConstraintNameLabel.AccessibleDescription");
            this.constraintNameLabel.AccessibleName = resources.GetString("addCheckConsConstraintNameLabel.AccessibleName");
            this.constraintNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addCheckConsConstraintNameLabel.Anchor")));
            this.constraintNameLabel.AutoSize = ((bool)(resources.GetObject("addCheckConsConstraintNameLabel.AutoSize")));
            this.constraintNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addCheckConsConstraintNameLabel.Dock")));
            this.constraintNameLabel.Enabled = ((bool)(resources.GetObject("addCheckConsConstraintNameLabel.Enabled")));
            this.constraintNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("addCheckConsConstraintNameLabel.Font")));
            this.constraintNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("addCheckConsConstraintNameLabel.Image")));
            this.constraintNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("addCheckConsConstraintNameLabel.ImageAlign")));
            this.constraintNameLabel.ImageIndex = ((int)(resources.GetObject("addCheckConsConstraintNameLabel.ImageIndex")));
            this.constraintNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addCheckConsConstraintNameLabel.ImeMode")));
            this.constraintNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("addCheckConsConstraintNameLabel.Location")));
            this.constraintNameLabel.Name = "addCheckConsConstraintNameLabel";
            this.constraintNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addCheckConsConstraintNameLabel.RightToLeft")));
            this.constraintNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("addCheckConsConstraintNameLabel.Size")));
            this.constraintNameLabel.TabIndex = ((int)(resources.GetObject("addCheckConsConstraintNameLabel.TabIndex")));
            this.constraintNameLabel.Text = resources.GetString("addCheckConsConstraintNameLabel.Text");
            this.constraintNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("addCheckConsConstraintNameLabel.TextAlign")));
            this.constraintNameLabel.Visible = ((bool)(resources.GetObject("addCheckConsConstraintNameLabel.Visible")));
            this.CommentTextBox.AccessibleDescription = resources.GetString("addCheckConsCommentCommentTextBox.AccessibleDescription");
            this.CommentTextBox.AccessibleName = resources.GetString("addCheckConsCommentCommentTextBox.AccessibleName");
            this.CommentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addCheckConsCommentCommentTextBox.Anchor")));
            this.CommentTextBox.AutoSize = ((bool)(resources.GetObject("addCheckConsCommentCommentTextBox.AutoSize")));
            this.CommentTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addCheckConsCommentCommentTextBox.BackgroundImage")));
            this.CommentTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addCheckConsCommentCommentTextBox.Dock")));
            this.CommentTextBox.Enabled = ((bool)(resources.GetObject("addCheckConsCommentCommentTextBox.Enabled")));
            this.CommentTextBox.Font = ((System.Drawing.Font)(resources.GetObject("addCheckConsCommentCommentTextBox.Font")));
            this.CommentTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addCheckConsCommentCommentTextBox.ImeMode")));
            this.CommentTextBox.Location = ((System.Drawing.Point)(resources.GetObject("addCheckConsCommentCommentTextBox.Location")));
            this.CommentTextBox.MaxLength = ((int)(resources.GetObject("addCheckConsCommentCommentTextBox.MaxLength")));
            this.CommentTextBox.Multiline = ((bool)(resources.GetObject("addCheckConsCommentCommentTextBox.Multiline")));
            this.CommentTextBox.Name = "addCheckConsCommentCommentTextBox";
            this.CommentTextBox.PasswordChar = ((char)(resources.GetObject("addCheckConsCommentCommentTextBox.PasswordChar")));
            this.CommentTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addCheckConsCommentCommentTextBox.RightToLeft")));
            this.CommentTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("addCheckConsCommentCommentTextBox.ScrollBars")));
            this.CommentTextBox.Size = ((System.Drawing.Size)(resources.GetObject("addCheckConsCommentCommentTextBox.Size")));
            this.CommentTextBox.TabIndex = ((int)(resources.GetObject("addCheckConsCommentCommentTextBox.TabIndex")));
            this.CommentTextBox.Text = resources.GetString("addCheckConsCommentCommentTextBox.Text");
            this.CommentTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("addCheckConsCommentCommentTextBox.TextAlign")));
            this.CommentTextBox.Visible = ((bool)(resources.GetObject("addCheckConsCommentCommentTextBox.Visible")));
            this.CommentTextBox.WordWrap = ((bool)(resources.GetObject("addCheckConsCommentCommentTextBox.WordWrap")));
            this.CommentTextBox.TextChanged += new System.EventHandler(this.CommentTextBox_TextChanged);
            this.commentLabel.AccessibleDescription = resources.GetString("addCheckConsCommentLabel.AccessibleDescription");
            this.commentLabel.AccessibleName = resources.GetString("addCheckConsCommentLabel.AccessibleName");
            this.commentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addCheckConsCommentLabel.Anchor")));
            this.commentLabel.AutoSize = ((bool)(resources.GetObject("addCheckConsCommentLabel.AutoSize")));
            this.commentLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addCheckConsCommentLabel.Dock")));
            this.commentLabel.Enabled = ((bool)(resources.GetObject("addCheckConsCommentLabel.Enabled")));
            this.commentLabel.Font = ((System.Drawing.Font)(resources.GetObject("addCheckConsCommentLabel.Font")));
            this.commentLabel.Image = ((System.Drawing.Image)(resources.GetObject("addCheckConsCommentLabel.Image")));
            this.commentLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("addCheckConsCommentLabel.ImageAlign")));
            this.commentLabel.ImageIndex = ((int)(resources.GetObject("addCheckConsCommentLabel.ImageIndex")));
            this.commentLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addCheckConsCommentLabel.ImeMode")));
            this.commentLabel.Location = ((System.Drawing.Point)(resources.GetObject("addCheckConsCommentLabel.Location")));
            this.commentLabel.Name = "addCheckConsCommentLabel";
            this.commentLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addCheckConsCommentLabel.RightToLeft")));
            this.commentLabel.Size = ((System.Drawing.Size)(resources.GetObject("addCheckConsCommentLabel.Size")));
            this.commentLabel.TabIndex = ((int)(resources.GetObject("addCheckConsCommentLabel.TabIndex")));
            this.commentLabel.Text = resources.GetString("addCheckConsCommentLabel.Text");
            this.commentLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("addCheckConsCommentLabel.TextAlign")));
            this.commentLabel.Visible = ((bool)(resources.GetObject("addCheckConsCommentLabel.Visible")));
            this.checkConditionLabel.AccessibleDescription = resources.GetString("checkConditionLabel.AccessibleDescription");
            this.checkConditionLabel.AccessibleName = resources.GetString("checkConditionLabel.AccessibleName");
            this.checkConditionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkConditionLabel.Anchor")));
            this.checkConditionLabel.AutoSize = ((bool)(resources.GetObject("checkConditionLabel.AutoSize")));
            this.checkConditionLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkConditionLabel.Dock")));
            this.checkConditionLabel.Enabled = ((bool)(resources.GetObject("checkConditionLabel.Enabled")));
            this.checkConditionLabel.Font = ((System.Drawing.Font)(resources.GetObject("checkConditionLabel.Font")));
            this.checkConditionLabel.Image = ((System.Drawing.Image)(resources.GetObject("checkConditionLabel.Image")));
            this.checkConditionLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkConditionLabel.ImageAlign")));
            this.checkConditionLabel.ImageIndex = ((int)(resources.GetObject("checkConditionLabel.ImageIndex")));
            this.checkConditionLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkConditionLabel.ImeMode")));
            this.checkConditionLabel.Location = ((System.Drawing.Point)(resources.GetObject("checkConditionLabel.Location")));
            this.checkConditionLabel.Name = "checkConditionLabel";
            this.checkConditionLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkConditionLabel.RightToLeft")));
            this.checkConditionLabel.Size = ((System.Drawing.Size)(resources.GetObject("checkConditionLabel.Size")));
            this.checkConditionLabel.TabIndex = ((int)(resources.GetObject("checkConditionLabel.TabIndex")));
            this.checkConditionLabel.Text = resources.GetString("checkConditionLabel.Text");
            this.checkConditionLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkConditionLabel.TextAlign")));
            this.checkConditionLabel.Visible = ((bool)(resources.GetObject("checkConditionLabel.Visible")));
            this.AcceptButton = this.OkButton;
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.ControlBox = false;
            this.Controls.Add(this.constraintGroupBox);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.HelpButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.ConstraintListBox);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            base.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimizeBox = false;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "TableCheckConstraints";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Activated += new System.EventHandler(this.Form_Activated);
            this.constraintGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Returns the same collection object as AllConstraints, not a separate list.
        /// </summary>
        public System.Collections.SortedList ListOfConstraints {
            get {
                return this.AllConstraints;
            }
        }
        /// <summary>
        /// Clears the list box, then re-adds each snapshot copy in ascending Ordinal order through
        /// AddCurrentConstraintToList, which sets each Ordinal to its new position: keys 0, 1 and 2
        /// come back as ordinals 0, 1 and 2. The restored items are the snapshot objects
        /// themselves, and the next activation snapshots them again.
        /// </summary>
        private void RestoreOriginalConstraints() {
            this.ConstraintListBox.Clear();
            IEnumerator enumerator = this.originalConstraints.Keys.GetEnumerator();
            while (enumerator.MoveNext()) {
                this.currentConstraint = ((CheckConstraint)(this.originalConstraints[enumerator.Current]));
                this.AddCurrentConstraintToList();
            }
            this.ConstraintListBox.ListBoxItemObjectCollection = this.AllConstraints;
            // When at least one constraint was restored, the last one added stays current and its
            // values stay in the fields; only an empty snapshot clears and disables them.
            if ((this.originalConstraints.Count != 0)) {
                return;
            }
            this.currentConstraint = null;
            this.ShowCurrentConstraint();
        }
        /// <summary>
        /// Walks the constraints in the list's key order and stops at the first one whose condition
        /// is null, empty or only whitespace. It shows an error naming that constraint and returns
        /// false, so at most one message appears per OK click.
        /// </summary>
        private bool ValidateConstraints() {
            IEnumerator enumerator = this.ListOfConstraints.Keys.GetEnumerator();
            while (enumerator.MoveNext()) {
                CheckConstraint constraint = ((CheckConstraint)(this.ListOfConstraints[enumerator.Current]));
                if (((constraint.CheckCondition == null) || (constraint.CheckCondition.Trim().Length == 0))) {
                    this.HasValidationError = true;
                    string[] args = new string[] {
                            constraint.ConstraintName};
                    System.Windows.Forms.MessageBox.Show(CNLS.loadString("TBL_CONST_ERR_NO_CHK_CONDITION", args), CNLS.loadString("TBL_CONST_ERR"));
                    return false;
                }
            }
            return true;
        }
        private void OkButton_Click(object sender, System.EventArgs e) {
            // On failure the method returns before DialogResult is set, so the dialog stays open
            // for correction.
            this.HasValidationError = !(this.ValidateConstraints());
            if (this.HasValidationError) {
                return;
            }
            // Setting DialogResult ends a modal ShowDialog; Hide also removes the form when it was
            // shown without ShowDialog.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Hide();
        }
        /// <summary>
        /// Undoes every add, remove, rename and edit made since the last snapshot by rebuilding the
        /// list from originalConstraints.
        /// </summary>
        private void CancelButton_Click(object sender, System.EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.RestoreOriginalConstraints();
        }
        private void EnableEditFields(bool enable) {
            this.ConstraintNameTextBox.Enabled = enable;
            this.checkConditionEditor.Enabled = enable;
            this.CommentTextBox.Enabled = enable;
        }
        /// <summary>
        /// Appends a new constraint with default values, makes it current and enables the fields so
        /// it can be filled in.
        /// </summary>
        private void ConstraintListBox_AddClick(object sender, System.EventArgs e) {
            this.EnableEditFields(true);
            this.currentConstraint = new CheckConstraint();
            this.AddCurrentConstraintToList();
        }
        /// <summary>
        /// Ordinal is the item count before the add, which is the new item's zero-based position:
        /// with two items present, the new one gets 2.
        /// </summary>
        private void AddCurrentConstraintToList() {
            this.currentConstraint.Ordinal = this.ConstraintListBox.NumberOfItemsInTheListBox;
            this.ConstraintListBox.AddToTheListBox(this.currentConstraint, this.currentConstraint.ConstraintName);
            this.ShowCurrentConstraint();
        }
        /// <summary>
        /// A null constraint clears and disables the fields. Otherwise the values are copied into
        /// the fields without re-enabling them, and setting CommentTextBox.Text raises TextChanged,
        /// which writes the same comment back.
        /// </summary>
        private void ShowCurrentConstraint() {
            if ((this.currentConstraint == null)) {
                this.ConstraintNameTextBox.Text = null;
                this.checkConditionEditor.Text = null;
                this.CommentTextBox.Text = null;
                this.EnableEditFields(false);
                return;
            }
            this.ConstraintNameTextBox.Text = this.currentConstraint.ConstraintName;
            this.checkConditionEditor.Text = this.currentConstraint.CheckCondition;
            this.CommentTextBox.Text = this.currentConstraint.ConstraintComment;
        }
        private void ConstraintListBox_Load(object sender, System.EventArgs e) {
        }
        /// <summary>
        /// The index -1 and a null item both leave the current constraint unchanged; any other
        /// selection makes the selected constraint current and shows it.
        /// </summary>
        private void ConstraintListBox_SelectedItemChanged(object sender, System.EventArgs e) {
            if ((this.ConstraintListBox.SelectedListBoxItemIndex == -1)) {
                return;
            }
            IBM.Data.Tools.db2vcmui.eventargs.DataTypeEventArgs args = ((IBM.Data.Tools.db2vcmui.eventargs.DataTypeEventArgs)(e));
            if ((args.GetItem() == null)) {
                return;
            }
            this.currentConstraint = ((CheckConstraint)(args.GetItem()));
            this.ShowCurrentConstraint();
        }
        private void ConstraintNameTextBox_TextChanged(object sender, System.EventArgs e) {
            return;
        }
        /// <summary>
        /// The comment is stored on every keystroke, so there is no separate save step.
        /// </summary>
        private void CommentTextBox_TextChanged(object sender, System.EventArgs e) {
            if ((this.currentConstraint == null)) {
                return;
            }
            this.currentConstraint.ConstraintComment = this.CommentTextBox.Text;
        }
        /// <summary>
        /// Normalizes the typed name with formatName, renames the list entry, then stores the name.
        /// The rename must come first because it looks the entry up by the constraint's old name.
        /// </summary>
        private void ConstraintNameTextBox_LostFocus(object sender, System.EventArgs e) {
            this.ConstraintNameTextBox.Text = IBM.Data.Tools.db2vcmui.nongui.utilities.NameUtilities.formatName(this.ConstraintNameTextBox.Text);
            if ((this.ConstraintListBox.NumberOfItemsInTheListBox == 0)) {
                return;
            }
            this.ConstraintListBox.ReplaceTheListBoxEntry(this.ConstraintNameTextBox.Text, this.currentConstraint.ConstraintName, false);
            if ((this.currentConstraint == null)) {
                return;
            }
            this.currentConstraint.ConstraintName = this.ConstraintNameTextBox.Text;
        }
        /// <summary>
        /// The after-move events set the moved item's Ordinal to the index the event carries and
        /// make that item current, so Ordinal follows its list position.
        /// </summary>
        private void ConstraintListBox_MoveUpAfter(object sender, System.EventArgs e) {
            IBM.Data.Tools.db2vcmui.eventargs.DataTypeEventArgs args = ((IBM.Data.Tools.db2vcmui.eventargs.DataTypeEventArgs)(e));
            CheckConstraint constraint = this.currentConstraint = ((CheckConstraint)(args.GetItem()));
            constraint.Ordinal = args.GetIndex();
        }
        /// <summary>
        /// The before-move events only renumber the item the event carries and leave the current
        /// constraint unchanged.
        /// </summary>
        private void ConstraintListBox_MoveUpBefore(object sender, System.EventArgs e) {
            IBM.Data.Tools.db2vcmui.eventargs.DataTypeEventArgs args = ((IBM.Data.Tools.db2vcmui.eventargs.DataTypeEventArgs)(e));
            CheckConstraint constraint = ((CheckConstraint)(args.GetItem()));
            constraint.Ordinal = args.GetIndex();
        }
        private void ConstraintListBox_MoveDownAfter(object sender, System.EventArgs e) {
            IBM.Data.Tools.db2vcmui.eventargs.DataTypeEventArgs args = ((IBM.Data.Tools.db2vcmui.eventargs.DataTypeEventArgs)(e));
            CheckConstraint constraint = this.currentConstraint = ((CheckConstraint)(args.GetItem()));
            constraint.Ordinal = args.GetIndex();
        }
        private void ConstraintListBox_MoveDownBefore(object sender, System.EventArgs e) {
            IBM.Data.Tools.db2vcmui.eventargs.DataTypeEventArgs args = ((IBM.Data.Tools.db2vcmui.eventargs.DataTypeEventArgs)(e));
            CheckConstraint constraint = ((CheckConstraint)(args.GetItem()));
            constraint.Ordinal = args.GetIndex();
        }
        /// <summary>
        /// The condition is stored as it is typed, and this stored value is what
        /// ValidateConstraints checks on OK.
        /// </summary>
        private void CheckConditionEditor_TextChanged(object sender, string text) {
            if ((this.currentConstraint == null)) {
                return;
            }
            this.currentConstraint.CheckCondition = text;
        }
        /// <summary>
        /// Removing the last item clears and disables the fields. Otherwise the current constraint
        /// takes the selected index as its Ordinal and is shown.
        /// </summary>
        private void ConstraintListBox_RemoveAfter(object sender, System.EventArgs e) {
            if ((this.ConstraintListBox.NumberOfItemsInTheListBox == 0)) {
                this.currentConstraint = null;
                this.ShowCurrentConstraint();
                return;
            }
            this.currentConstraint.Ordinal = this.ConstraintListBox.SelectedListBoxItemIndex;
            this.ShowCurrentConstraint();
        }
        /// <summary>
        /// Called for items that move up after a removal; each item's Ordinal is set to its new
        /// index, so the ordinals stay unique for the next snapshot.
        /// </summary>
        private void ConstraintListBox_RemoveShuffleUp(object sender, System.EventArgs e) {
            IBM.Data.Tools.db2vcmui.eventargs.DataTypeEventArgs args = ((IBM.Data.Tools.db2vcmui.eventargs.DataTypeEventArgs)(e));
            if ((args.GetItem() == null)) {
                return;
            }
            CheckConstraint constraint = ((CheckConstraint)(args.GetItem()));
            constraint.Ordinal = args.GetIndex();
        }
        /// <summary>
        /// Renames the list entry live on each key release while the list is not empty; Tab is
        /// ignored, and the formatted rename happens later in LostFocus.
        /// </summary>
        private void ConstraintNameTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode.Equals(System.Windows.Forms.Keys.Tab)) {
                return;
            }
            if ((this.ConstraintListBox.NumberOfItemsInTheListBox == 0)) {
                return;
            }
            this.ConstraintListBox.ReplaceTheListBoxEntry(this.ConstraintNameTextBox.Text, null, true);
        }
        /// <summary>
        /// Raises HelpRequested at point (0, 0); any exception from the help handlers is caught and
        /// discarded.
        /// </summary>
        private void HelpButton_Click(object sender, System.EventArgs e) {
            try {
                this.OnHelpRequested(new System.Windows.Forms.HelpEventArgs(new Point(0, 0)));
            }
            catch (Exception ) {
            }
        }
        /// <summary>
        /// Takes a snapshot of the list each time the form is shown or activated, keyed by Ordinal, so
        /// Cancel can put it back. Ordinals must be unique here, because SortedList.Add throws on a
        /// duplicate key. After a refused OK, the flag skips one activation so the snapshot is not
        /// replaced by the edited state. The flag is cleared so the next activation snapshots
        /// again.
        /// </summary>
        private void Form_Activated(object sender, System.EventArgs e) {
            if (this.HasValidationError) {
                this.HasValidationError = false;
                return;
            }
            this.originalConstraints = new System.Collections.SortedList();
            System.Collections.IEnumerator enumerator = (ListOfConstraints.Keys).GetEnumerator();
            while (enumerator.MoveNext()) {
                CheckConstraint constraint = ((CheckConstraint)(this.ListOfConstraints[enumerator.Current]));
                this.originalConstraints.Add(constraint.Ordinal, constraint.Copy());
            }
        }
        public bool DlgResult {
            get {
                return this.dlgResult;
            }
            set {
                this.dlgResult = value;
            }
        }
    }
}
