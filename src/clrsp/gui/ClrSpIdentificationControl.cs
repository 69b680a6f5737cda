/*
 * Binds a ClrProcedure model, held in the Object property, to the page's text boxes, schema
 * connection combo, SQL usage combo and result-set spinner. RefreshFromModel copies model values
 * into the controls. The change handlers copy user edits back into the model, pass names through
 * the subscribers' filter events and then call Ads, which reports whether the model's names are
 * valid. All of them share the m_bInhibitEvents flag. It is raised around programmatic text and
 * schema assignments so that the text and schema handlers return at once instead of feeding those
 * values back. Object must be set before RefreshFromModel runs or the user edits a name or
 * comment, since those paths cast and dereference it without a null check.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using IBM.Data.Tools.Utilities.Common;
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.db2vcmui.gutilities;
using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.db2vwiz.clrsp.nongui;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.GUI.Designers.SP;

namespace IBM.Data.Tools.db2vwiz.clrsp.gui 
{
    /// <summary>
    /// ClrSpIdentificationControl class inherits from System.Windows.Forms.UserControl.
    /// It provides an interface to collect information about the stored procedure identification.
    /// </summary>
    public class ClrSpIdentificationControl : UserControl
	{
		/// <summary>
		/// Delegate used to hand a text value to a subscriber.  The subscriber returns the valid text.
		/// </summary>
		public delegate string TextFilterHandler ( object sender, string szText );

		/// <summary>
		/// This event is fired when the procedure name textbox text changes.From the subscriber of this event,
        /// the valid procedure name is handed to.
		/// </summary>
		public event TextFilterHandler OnDB2ProcNameTextChanged;

		/// <summary>
		/// This event is fired when the specific name textbox text changes.From the subscriber of this event,
        /// the valid specific name is handed to.
		/// </summary>
		public event TextFilterHandler OnDB2SpecificNameNameTextChanged;

		/// <summary>
		/// This event is fired when the schema name changes.From the subscriber of this event,
        /// the valid schema name is handed to.
		/// </summary>
		public event TextFilterHandler OnDB2SchemaNameTextChanged;

		/// <summary>
		/// This event is fired when the comments textbox text changes.From the subscriber of this event,
        /// the valid comments are handed to.
		/// </summary>
		public event TextFilterHandler OnDB2CommentsTextChanged;

        /// <summary>
        /// This event is fired after a change with the result of the model's name validation
        /// </summary>
        public delegate void MethodChangedHandler ( object sender, bool bMethod );
        /// <summary>
        /// Raised only from Ads, carrying Model.AreNamesValid(). The inhibit flag is set while
        /// subscribers run, so text they assign to this control's boxes is not handled again.
        /// </summary>
        public event MethodChangedHandler OnDB2MethodChanged;

        /// <summary>
        /// This event is fired when the SQL usage combobox selection changes.
        /// A true return lets the new SQL usage be stored in the model.
        /// </summary>
        public delegate bool SqlUsageCheckHandler(object sender, ClrProcedure.SqlUsage sqlUsage);
        /// <summary>
        /// As with any multicast delegate that returns a value, only the last subscriber's return
        /// counts when several are attached. With no subscriber, the new usage is stored directly
        /// whenever a model is set.
        /// </summary>
        public event SqlUsageCheckHandler OnDB2SQLUsageChanged;

        /// <summary>
        /// This event is fired when the schema connection combo box gets set and we can
        /// determine which OS Platform type we're using.
        /// </summary>
        public delegate void PlatformChangedHandler ( object sender, DB2SchemaConnComboBox.OSPlatformID id, DbPlatformVersion platformVersion);
        /// <summary>
        /// Raised before the name limits and the model's platform are updated, so subscribers still
        /// see the model's previous platform.
        /// </summary>
        public event PlatformChangedHandler OnDB2PlatformIDChanged;

       //Public String constants for the different Combo Box Strings
        public static String NoSqlDataLabel = CNLS.loadString("CLR_NO_SQL_DATA");
        /// <summary>
        /// SQLUsageComboBox_ChangeCommitted maps the combo text back to a usage by comparing it
        /// with these strings in order, so they must be distinct. If two resources loaded the same
        /// text, the first matching branch would always win.
        /// </summary>
        public static String ModifiesSqlDataLabel = CNLS.loadString("CLR_MODIFIEDS_SQL_DATA");
        public static String ReadsSqlDataLabel = CNLS.loadString("CLR_READ_SQL_DATA");
        public static String ContainsSqlLabel = CNLS.loadString("CLR_CONTAINS_SQL");

        //Gui Control members
        private GroupBox IdModGroupBox;
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// True while code assigns control values. The proc name, specific name, comment and schema
        /// handlers check it first and return, so programmatic values do not reach the model or the
        /// filter events. The SQL usage, result-set and platform handlers ignore it.
        /// </summary>
        private bool m_bInhibitEvents = false;

        //Controls members
		public DB2SchemaConnComboBox SchemaConnComboBox;
        /// <summary>
        /// Read-only in the designer; RefreshFromModel fills it with the full path of the file
        /// holding the procedure's containing type.
        /// </summary>
        public System.Windows.Forms.TextBox moduleNameTextBox;
        private System.Windows.Forms.Label my_SPIdModLabel;
        /// <summary>
        /// Read-only; RefreshFromModel shows the containing type's full name here.
        /// </summary>
        public System.Windows.Forms.TextBox classNameTextBox;
        private System.Windows.Forms.Label my_SPClassLabel;
        public System.Windows.Forms.TextBox commentTextBox;
        private System.Windows.Forms.Label my_SPCommentLabel;
        private System.Windows.Forms.Label my_SPSchemaNameLabel;
        public System.Windows.Forms.TextBox specificNameTextBox;
        private System.Windows.Forms.Label my_SPSpecificNameLabel;
        /// <summary>
        /// Its MaxLength, like the specific name box's, depends on the platform and is set by both
        /// RefreshFromModel and SchemaName_OnOSPlatformChanged.
        /// </summary>
        public System.Windows.Forms.TextBox procNameTextBox;
        private System.Windows.Forms.Label my_SPProcNameLabel;

		private Label DB2ProcDetailLBL;
		private GroupBox SPDetailGroupBox;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label CLRProcDetailLBL;
        private Label NumResultSetsLabel;
 
		/// <summary>
		/// The ClrProcedure being edited, typed as object. Handlers cast it on every call, so
		/// assigning any other type makes them throw InvalidCastException.
		/// </summary>
		private object m_model;

        /// <summary>
        /// Its ValueChanged and TextChanged events both write Value into the model and call Ads.
        /// </summary>
        private NumericUpDown NumResultSetsNumericUpDown;
        private Label      SQLUsageLabel;
        /// <summary>
        /// DropDownList style, so its text is one of the four labels added in
        /// InitializeClassMembers, or empty while nothing is selected.
        /// </summary>
        private ComboBox   SQLUsageComboBox;

        //Constructors
		/// <summary>
		/// Constructor.
        /// Creates class whose children inherit from the UserControl class.
		/// Calls the private InitializeComponent() method.
		/// </summary>
		public ClrSpIdentificationControl() 
		{
            // Must run first, because InitializeClassMembers sets texts, items and accessibility
            // fields on the controls created here.
            InitializeComponent();
            // If selecting the default SQL usage raises SelectedIndexChanged here, the handler
            // stores nothing, since no subscriber can exist yet and the model is still null.
            InitializeClassMembers();
		}
		/// <summary>
		/// Property which get the Model from each Page
		/// </summary>
		public object Object
		{
            get { return m_model; }
            // Setting the model does not update the controls; call RefreshFromModel afterwards.
            set { m_model = value; }
        } 

		/// <summary>
		/// Property for the connection XML of the schema connection combo box.
		/// Setting it populates the schema combo box.
		/// </summary>
		public string ConnectionXML
		{
            // Reads the combo's current connection, not the model's ConnectionXML, which the
            // schema handler only copies from the combo when it runs.
            get { return SchemaConnComboBox.CurrentConnXML; }
            // Populates without raising the inhibit flag, so a schema event raised by the combo
            // reaches SchemaName_OnDB2SchemaChanged and is stored in the model when one is set.
            set { SchemaConnComboBox.PopulateTheSchemaComboBox(value); }
        }

		//Clean up any resources being used.
        /// <summary>
        /// Dispose ( bool disposing )
        /// Clean up any resources being used.
        /// Overrides the parent's dispose method.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
            //if disposing is true, the managed resources are disposed
            if( disposing )
                if (components != null)
                    components.Dispose();

            // the unmanaged resources are disposed
            base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IBM.Data.Tools.db2vwiz.clrsp.gui.ClrSpIdentificationControl));
            this.IdModGroupBox = new System.Windows.Forms.GroupBox();
            this.SPDetailGroupBox = new System.Windows.Forms.GroupBox();
            this.SchemaConnComboBox = new IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox();
            this.moduleNameTextBox = new System.Windows.Forms.TextBox();
            this.my_SPIdModLabel = new System.Windows.Forms.Label();
            this.classNameTextBox = new System.Windows.Forms.TextBox();
            this.my_SPClassLabel = new System.Windows.Forms.Label();
            this.commentTextBox = new System.Windows.Forms.TextBox();
            this.my_SPCommentLabel = new System.Windows.Forms.Label();
            this.my_SPSchemaNameLabel = new System.Windows.Forms.Label();
            this.specificNameTextBox = new System.Windows.Forms.TextBox();
            this.my_SPSpecificNameLabel = new System.Windows.Forms.Label();
            this.procNameTextBox = new System.Windows.Forms.TextBox();
            this.my_SPProcNameLabel = new System.Windows.Forms.Label();
            this.DB2ProcDetailLBL = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.CLRProcDetailLBL = new System.Windows.Forms.Label();
            this.NumResultSetsLabel = new System.Windows.Forms.Label();
            this.NumResultSetsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.SQLUsageLabel = new System.Windows.Forms.Label();
            this.SQLUsageComboBox = new System.Windows.Forms.ComboBox();
            this.IdModGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.NumResultSetsNumericUpDown.BeginInit();
            this.SuspendLayout();
            // 
            // IdModGroupBox
            // 
            this.IdModGroupBox.AccessibleDescription = resources.GetString("SpIDGroupBox.AccessibleDescription");
            this.IdModGroupBox.AccessibleName = resources.GetString("SpIDGroupBox.AccessibleName");
            this.IdModGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SpIDGroupBox.Anchor")));
            this.IdModGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SpIDGroupBox.BackgroundImage")));
            this.IdModGroupBox.Controls.Add(this.SPDetailGroupBox);
            this.IdModGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SpIDGroupBox.Dock")));
            this.IdModGroupBox.Enabled = ((bool)(resources.GetObject("SpIDGroupBox.Enabled")));
            this.IdModGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("SpIDGroupBox.Font")));
            this.IdModGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SpIDGroupBox.ImeMode")));
            this.IdModGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("SpIDGroupBox.Location")));
            this.IdModGroupBox.Name = "SpIDGroupBox";
            this.IdModGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SpIDGroupBox.RightToLeft")));
            this.IdModGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("SpIDGroupBox.Size")));
            this.IdModGroupBox.TabIndex = ((int)(resources.GetObject("SpIDGroupBox.TabIndex")));
            this.IdModGroupBox.TabStop = false;
            this.IdModGroupBox.Text = resources.GetString("SpIDGroupBox.Text");
            this.IdModGroupBox.Visible = ((bool)(resources.GetObject("SpIDGroupBox.Visible")));
            // 
            // SPDetailGroupBox
            // 
            this.SPDetailGroupBox.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
            this.SPDetailGroupBox.AccessibleName = resources.GetString("groupBox1.AccessibleName");
            this.SPDetailGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
            this.SPDetailGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.SPDetailGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
            this.SPDetailGroupBox.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
            this.SPDetailGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
            this.SPDetailGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
            this.SPDetailGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
            this.SPDetailGroupBox.Name = "groupBox1";
            this.SPDetailGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
            this.SPDetailGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
            this.SPDetailGroupBox.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
            this.SPDetailGroupBox.TabStop = false;
            this.SPDetailGroupBox.Text = resources.GetString("groupBox1.Text");
            this.SPDetailGroupBox.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
            // 
            // SchemaConnComboBox
            // 
            this.SchemaConnComboBox.AccessibleDescription = resources.GetString("SPIDSchemaConnComboBox1.AccessibleDescription");
            this.SchemaConnComboBox.AccessibleName = resources.GetString("SPIDSchemaConnComboBox1.AccessibleName");
            this.SchemaConnComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SPIDSchemaConnComboBox1.Anchor")));
            this.SchemaConnComboBox.AutoScroll = ((bool)(resources.GetObject("SPIDSchemaConnComboBox1.AutoScroll")));
            this.SchemaConnComboBox.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("SPIDSchemaConnComboBox1.AutoScrollMargin")));
            this.SchemaConnComboBox.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("SPIDSchemaConnComboBox1.AutoScrollMinSize")));
            this.SchemaConnComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SPIDSchemaConnComboBox1.BackgroundImage")));
            this.SchemaConnComboBox.CurrentConnXML = null;
            this.SchemaConnComboBox.DB2SchemaName = "";
            this.SchemaConnComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SPIDSchemaConnComboBox1.Dock")));
            this.SchemaConnComboBox.Enabled = ((bool)(resources.GetObject("SPIDSchemaConnComboBox1.Enabled")));
            this.SchemaConnComboBox.Font = ((System.Drawing.Font)(resources.GetObject("SPIDSchemaConnComboBox1.Font")));
            this.SchemaConnComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SPIDSchemaConnComboBox1.ImeMode")));
            this.SchemaConnComboBox.Location = ((System.Drawing.Point)(resources.GetObject("SPIDSchemaConnComboBox1.Location")));
            this.SchemaConnComboBox.Name = "SPIDSchemaConnComboBox1";
            this.SchemaConnComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SPIDSchemaConnComboBox1.RightToLeft")));
            this.SchemaConnComboBox.Size = ((System.Drawing.Size)(resources.GetObject("SPIDSchemaConnComboBox1.Size")));
            this.SchemaConnComboBox.TabIndex = ((int)(resources.GetObject("SPIDSchemaConnComboBox1.TabIndex")));
            this.SchemaConnComboBox.Visible = ((bool)(resources.GetObject("SPIDSchemaConnComboBox1.Visible")));
            this.SchemaConnComboBox.OnDB2SchemaChanged += new IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox.DB2SchemaChangedDelegate(this.SchemaName_OnDB2SchemaChanged);
            this.SchemaConnComboBox.OnOSPlatformChanged += new IBM.Data.Tools.db2vcmui.gui.DB2SchemaConnComboBox.DB2PlatformIDDelegate(this.SchemaName_OnOSPlatformChanged);
            // 
            // moduleNameTextBox
            // 
            this.moduleNameTextBox.AccessibleDescription = resources.GetString("SpIdModTextField.AccessibleDescription");
            this.moduleNameTextBox.AccessibleName = resources.GetString("SpIdModTextField.AccessibleName");
            this.moduleNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SpIdModTextField.Anchor")));
            this.moduleNameTextBox.AutoSize = ((bool)(resources.GetObject("SpIdModTextField.AutoSize")));
            this.moduleNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SpIdModTextField.BackgroundImage")));
            this.moduleNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SpIdModTextField.Dock")));
            this.moduleNameTextBox.Enabled = ((bool)(resources.GetObject("SpIdModTextField.Enabled")));
            this.moduleNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("SpIdModTextField.Font")));
            this.moduleNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SpIdModTextField.ImeMode")));
            this.moduleNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("SpIdModTextField.Location")));
            this.moduleNameTextBox.MaxLength = ((int)(resources.GetObject("SpIdModTextField.MaxLength")));
            this.moduleNameTextBox.Multiline = ((bool)(resources.GetObject("SpIdModTextField.Multiline")));
            this.moduleNameTextBox.Name = "SpIdModTextField";
            this.moduleNameTextBox.PasswordChar = ((char)(resources.GetObject("SpIdModTextField.PasswordChar")));
            this.moduleNameTextBox.ReadOnly = true;
            this.moduleNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SpIdModTextField.RightToLeft")));
            this.moduleNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("SpIdModTextField.ScrollBars")));
            this.moduleNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("SpIdModTextField.Size")));
            this.moduleNameTextBox.TabIndex = ((int)(resources.GetObject("SpIdModTextField.TabIndex")));
            this.moduleNameTextBox.Text = resources.GetString("SpIdModTextField.Text");
            this.moduleNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("SpIdModTextField.TextAlign")));
            this.moduleNameTextBox.Visible = ((bool)(resources.GetObject("SpIdModTextField.Visible")));
            this.moduleNameTextBox.WordWrap = ((bool)(resources.GetObject("SpIdModTextField.WordWrap")));
            // 
            // my_SPIdModLabel
            // 
            this.my_SPIdModLabel.AccessibleDescription = resources.GetString("SpIDModNameLabel.AccessibleDescription");
            this.my_SPIdModLabel.AccessibleName = resources.GetString("SpIDModNameLabel.AccessibleName");
            this.my_SPIdModLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SpIDModNameLabel.Anchor")));
            this.my_SPIdModLabel.AutoSize = ((bool)(resources.GetObject("SpIDModNameLabel.AutoSize")));
            this.my_SPIdModLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SpIDModNameLabel.Dock")));
            this.my_SPIdModLabel.Enabled = ((bool)(resources.GetObject("SpIDModNameLabel.Enabled")));
            this.my_SPIdModLabel.Font = ((System.Drawing.Font)(resources.GetObject("SpIDModNameLabel.Font")));
            this.my_SPIdModLabel.Image = ((System.Drawing.Image)(resources.GetObject("SpIDModNameLabel.Image")));
            this.my_SPIdModLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SpIDModNameLabel.ImageAlign")));
            this.my_SPIdModLabel.ImageIndex = ((int)(resources.GetObject("SpIDModNameLabel.ImageIndex")));
            this.my_SPIdModLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SpIDModNameLabel.ImeMode")));
            this.my_SPIdModLabel.Location = ((System.Drawing.Point)(resources.GetObject("SpIDModNameLabel.Location")));
            this.my_SPIdModLabel.Name = "SpIDModNameLabel";
            this.my_SPIdModLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SpIDModNameLabel.RightToLeft")));
            this.my_SPIdModLabel.Size = ((System.Drawing.Size)(resources.GetObject("SpIDModNameLabel.Size")));
            this.my_SPIdModLabel.TabIndex = ((int)(resources.GetObject("SpIDModNameLabel.TabIndex")));
            this.my_SPIdModLabel.Text = resources.GetString("SpIDModNameLabel.Text");
            this.my_SPIdModLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SpIDModNameLabel.TextAlign")));
            this.my_SPIdModLabel.Visible = ((bool)(resources.GetObject("SpIDModNameLabel.Visible")));
            // 
            // classNameTextBox
            // 
            this.classNameTextBox.AccessibleDescription = resources.GetString("SpIDClassNameTextField.AccessibleDescription");
            this.classNameTextBox.AccessibleName = resources.GetString("SpIDClassNameTextField.AccessibleName");
            this.classNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SpIDClassNameTextField.Anchor")));
            this.classNameTextBox.AutoSize = ((bool)(resources.GetObject("SpIDClassNameTextField.AutoSize")));
            this.classNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SpIDClassNameTextField.BackgroundImage")));
            this.classNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SpIDClassNameTextField.Dock")));
            this.classNameTextBox.Enabled = ((bool)(resources.GetObject("SpIDClassNameTextField.Enabled")));
            this.classNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("SpIDClassNameTextField.Font")));
            this.classNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SpIDClassNameTextField.ImeMode")));
            this.classNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("SpIDClassNameTextField.Location")));
            this.classNameTextBox.MaxLength = ((int)(resources.GetObject("SpIDClassNameTextField.MaxLength")));
            this.classNameTextBox.Multiline = ((bool)(resources.GetObject("SpIDClassNameTextField.Multiline")));
            this.classNameTextBox.Name = "SpIDClassNameTextField";
            this.classNameTextBox.PasswordChar = ((char)(resources.GetObject("SpIDClassNameTextField.PasswordChar")));
            this.classNameTextBox.ReadOnly = true;
            this.classNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SpIDClassNameTextField.RightToLeft")));
            this.classNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("SpIDClassNameTextField.ScrollBars")));
            this.classNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("SpIDClassNameTextField.Size")));
            this.classNameTextBox.TabIndex = ((int)(resources.GetObject("SpIDClassNameTextField.TabIndex")));
            this.classNameTextBox.Text = resources.GetString("SpIDClassNameTextField.Text");
            this.classNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("SpIDClassNameTextField.TextAlign")));
            this.classNameTextBox.Visible = ((bool)(resources.GetObject("SpIDClassNameTextField.Visible")));
            this.classNameTextBox.WordWrap = ((bool)(resources.GetObject("SpIDClassNameTextField.WordWrap")));
            // 
            // my_SPClassLabel
            // 
            this.my_SPClassLabel.AccessibleDescription = resources.GetString("SpIDClassNameLabel.AccessibleDescription");
            this.my_SPClassLabel.AccessibleName = resources.GetString("SpIDClassNameLabel.AccessibleName");
            this.my_SPClassLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SpIDClassNameLabel.Anchor")));
            this.my_SPClassLabel.AutoSize = ((bool)(resources.GetObject("SpIDClassNameLabel.AutoSize")));
            this.my_SPClassLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SpIDClassNameLabel.Dock")));
            this.my_SPClassLabel.Enabled = ((bool)(resources.GetObject("SpIDClassNameLabel.Enabled")));
            this.my_SPClassLabel.Font = ((System.Drawing.Font)(resources.GetObject("SpIDClassNameLabel.Font")));
            this.my_SPClassLabel.Image = ((System.Drawing.Image)(resources.GetObject("SpIDClassNameLabel.Image")));
            this.my_SPClassLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SpIDClassNameLabel.ImageAlign")));
            this.my_SPClassLabel.ImageIndex = ((int)(resources.GetObject("SpIDClassNameLabel.ImageIndex")));
            this.my_SPClassLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SpIDClassNameLabel.ImeMode")));
            this.my_SPClassLabel.Location = ((System.Drawing.Point)(resources.GetObject("SpIDClassNameLabel.Location")));
            this.my_SPClassLabel.Name = "SpIDClassNameLabel";
            this.my_SPClassLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SpIDClassNameLabel.RightToLeft")));
            this.my_SPClassLabel.Size = ((System.Drawing.Size)(resources.GetObject("SpIDClassNameLabel.Size")));
            this.my_SPClassLabel.TabIndex = ((int)(resources.GetObject("SpIDClassNameLabel.TabIndex")));
            this.my_SPClassLabel.Text = resources.GetString("SpIDClassNameLabel.Text");
            this.my_SPClassLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SpIDClassNameLabel.TextAlign")));
            this.my_SPClassLabel.Visible = ((bool)(resources.GetObject("SpIDClassNameLabel.Visible")));
            this.my_SPClassLabel.Click += new System.EventHandler(this.my_SPClassLabel_Click);
            // 
            // commentTextBox
            // 
            this.commentTextBox.AccessibleDescription = resources.GetString("SpIDCommentTextField.AccessibleDescription");
            this.commentTextBox.AccessibleName = resources.GetString("SpIDCommentTextField.AccessibleName");
            this.commentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SpIDCommentTextField.Anchor")));
            this.commentTextBox.AutoSize = ((bool)(resources.GetObject("SpIDCommentTextField.AutoSize")));
            this.commentTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SpIDCommentTextField.BackgroundImage")));
            this.commentTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SpIDCommentTextField.Dock")));
            this.commentTextBox.Enabled = ((bool)(resources.GetObject("SpIDCommentTextField.Enabled")));
            this.commentTextBox.Font = ((System.Drawing.Font)(resources.GetObject("SpIDCommentTextField.Font")));
            this.commentTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SpIDCommentTextField.ImeMode")));
            this.commentTextBox.Location = ((System.Drawing.Point)(resources.GetObject("SpIDCommentTextField.Location")));
            this.commentTextBox.MaxLength = ((int)(resources.GetObject("SpIDCommentTextField.MaxLength")));
            this.commentTextBox.Multiline = ((bool)(resources.GetObject("SpIDCommentTextField.Multiline")));
            this.commentTextBox.Name = "SpIDCommentTextField";
            this.commentTextBox.PasswordChar = ((char)(resources.GetObject("SpIDCommentTextField.PasswordChar")));
            this.commentTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SpIDCommentTextField.RightToLeft")));
            this.commentTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("SpIDCommentTextField.ScrollBars")));
            this.commentTextBox.Size = ((System.Drawing.Size)(resources.GetObject("SpIDCommentTextField.Size")));
            this.commentTextBox.TabIndex = ((int)(resources.GetObject("SpIDCommentTextField.TabIndex")));
            this.commentTextBox.Text = resources.GetString("SpIDCommentTextField.Text");
            this.commentTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("SpIDCommentTextField.TextAlign")));
            this.commentTextBox.Visible = ((bool)(resources.GetObject("SpIDCommentTextField.Visible")));
            this.commentTextBox.WordWrap = ((bool)(resources.GetObject("SpIDCommentTextField.WordWrap")));
            this.commentTextBox.TextChanged += new System.EventHandler(this.my_SPCommentTextField_TextChanged);
            // 
            // my_SPCommentLabel
            // 
            this.my_SPCommentLabel.AccessibleDescription = resources.GetString("SpIDCommentLabel.AccessibleDescription");
            this.my_SPCommentLabel.AccessibleName = resources.GetString("SpIDCommentLabel.AccessibleName");
            this.my_SPCommentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SpIDCommentLabel.Anchor")));
            this.my_SPCommentLabel.AutoSize = ((bool)(resources.GetObject("SpIDCommentLabel.AutoSize")));
            this.my_SPCommentLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SpIDCommentLabel.Dock")));
            this.my_SPCommentLabel.Enabled = ((bool)(resources.GetObject("SpIDCommentLabel.Enabled")));
            this.my_SPCommentLabel.Font = ((System.Drawing.Font)(resources.GetObject("SpIDCommentLabel.Font")));
            this.my_SPCommentLabel.Image = ((System.Drawing.Image)(resources.GetObject("SpIDCommentLabel.Image")));
            this.my_SPCommentLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SpIDCommentLabel.ImageAlign")));
            this.my_SPCommentLabel.ImageIndex = ((int)(resources.GetObject("SpIDCommentLabel.ImageIndex")));
            this.my_SPCommentLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SpIDCommentLabel.ImeMode")));
            this.my_SPCommentLabel.Location = ((System.Drawing.Point)(resources.GetObject("SpIDCommentLabel.Location")));
            this.my_SPCommentLabel.Name = "SpIDCommentLabel";
            this.my_SPCommentLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SpIDCommentLabel.RightToLeft")));
            this.my_SPCommentLabel.Size = ((System.Drawing.Size)(resources.GetObject("SpIDCommentLabel.Size")));
            this.my_SPCommentLabel.TabIndex = ((int)(resources.GetObject("SpIDCommentLabel.TabIndex")));
            this.my_SPCommentLabel.Text = resources.GetString("SpIDCommentLabel.Text");
            this.my_SPCommentLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SpIDCommentLabel.TextAlign")));
            this.my_SPCommentLabel.Visible = ((bool)(resources.GetObject("SpIDCommentLabel.Visible")));
            // 
            // my_SPSchemaNameLabel
            // 
            this.my_SPSchemaNameLabel.AccessibleDescription = resources.GetString("SpIDSchemaNameLabel.AccessibleDescription");
            this.my_SPSchemaNameLabel.AccessibleName = resources.GetString("SpIDSchemaNameLabel.AccessibleName");
            this.my_SPSchemaNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SpIDSchemaNameLabel.Anchor")));
            this.my_SPSchemaNameLabel.AutoSize = ((bool)(resources.GetObject("SpIDSchemaNameLabel.AutoSize")));
            this.my_SPSchemaNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SpIDSchemaNameLabel.Dock")));
            this.my_SPSchemaNameLabel.Enabled = ((bool)(resources.GetObject("SpIDSchemaNameLabel.Enabled")));
            this.my_SPSchemaNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("SpIDSchemaNameLabel.Font")));
            this.my_SPSchemaNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("SpIDSchemaNameLabel.Image")));
            this.my_SPSchemaNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SpIDSchemaNameLabel.ImageAlign")));
            this.my_SPSchemaNameLabel.ImageIndex = ((int)(resources.GetObject("SpIDSchemaNameLabel.ImageIndex")));
            this.my_SPSchemaNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SpIDSchemaNameLabel.ImeMode")));
            this.my_SPSchemaNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("SpIDSchemaNameLabel.Location")));
            this.my_SPSchemaNameLabel.Name = "SpIDSchemaNameLabel";
            this.my_SPSchemaNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SpIDSchemaNameLabel.RightToLeft")));
            this.my_SPSchemaNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("SpIDSchemaNameLabel.Size")));
            this.my_SPSchemaNameLabel.TabIndex = ((int)(resources.GetObject("SpIDSchemaNameLabel.TabIndex")));
            this.my_SPSchemaNameLabel.Text = resources.GetString("SpIDSchemaNameLabel.Text");
            this.my_SPSchemaNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SpIDSchemaNameLabel.TextAlign")));
            this.my_SPSchemaNameLabel.Visible = ((bool)(resources.GetObject("SpIDSchemaNameLabel.Visible")));
            // 
            // specificNameTextBox
            // 
            this.specificNameTextBox.AccessibleDescription = resources.GetString("SpIDSpecNameTextField.AccessibleDescription");
            this.specificNameTextBox.AccessibleName = resources.GetString("SpIDSpecNameTextField.AccessibleName");
            this.specificNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SpIDSpecNameTextField.Anchor")));
            this.specificNameTextBox.AutoSize = ((bool)(resources.GetObject("SpIDSpecNameTextField.AutoSize")));
            this.specificNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SpIDSpecNameTextField.BackgroundImage")));
            this.specificNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SpIDSpecNameTextField.Dock")));
            this.specificNameTextBox.Enabled = ((bool)(resources.GetObject("SpIDSpecNameTextField.Enabled")));
            this.specificNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("SpIDSpecNameTextField.Font")));
            this.specificNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SpIDSpecNameTextField.ImeMode")));
            this.specificNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("SpIDSpecNameTextField.Location")));
            this.specificNameTextBox.MaxLength = ((int)(resources.GetObject("SpIDSpecNameTextField.MaxLength")));
            this.specificNameTextBox.Multiline = ((bool)(resources.GetObject("SpIDSpecNameTextField.Multiline")));
            this.specificNameTextBox.Name = "SpIDSpecNameTextField";
            this.specificNameTextBox.PasswordChar = ((char)(resources.GetObject("SpIDSpecNameTextField.PasswordChar")));
            this.specificNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SpIDSpecNameTextField.RightToLeft")));
            this.specificNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("SpIDSpecNameTextField.ScrollBars")));
            this.specificNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("SpIDSpecNameTextField.Size")));
            this.specificNameTextBox.TabIndex = ((int)(resources.GetObject("SpIDSpecNameTextField.TabIndex")));
            this.specificNameTextBox.Text = resources.GetString("SpIDSpecNameTextField.Text");
            this.specificNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("SpIDSpecNameTextField.TextAlign")));
            this.specificNameTextBox.Visible = ((bool)(resources.GetObject("SpIDSpecNameTextField.Visible")));
            this.specificNameTextBox.WordWrap = ((bool)(resources.GetObject("SpIDSpecNameTextField.WordWrap")));
            this.specificNameTextBox.LostFocus += new System.EventHandler(this.my_SPSpecificNameTextField_LostFocus);
            this.specificNameTextBox.TextChanged += new System.EventHandler(this.my_SPSpecificNameTextField_TextChanged);
            // 
            // my_SPSpecificNameLabel
            // 
            this.my_SPSpecificNameLabel.AccessibleDescription = resources.GetString("SpIDSpecNameLabel.AccessibleDescription");
            this.my_SPSpecificNameLabel.AccessibleName = resources.GetString("SpIDSpecNameLabel.AccessibleName");
            this.my_SPSpecificNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SpIDSpecNameLabel.Anchor")));
            this.my_SPSpecificNameLabel.AutoSize = ((bool)(resources.GetObject("SpIDSpecNameLabel.AutoSize")));
            this.my_SPSpecificNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SpIDSpecNameLabel.Dock")));
            this.my_SPSpecificNameLabel.Enabled = ((bool)(resources.GetObject("SpIDSpecNameLabel.Enabled")));
            this.my_SPSpecificNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("SpIDSpecNameLabel.Font")));
            this.my_SPSpecificNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("SpIDSpecNameLabel.Image")));
            this.my_SPSpecificNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SpIDSpecNameLabel.ImageAlign")));
            this.my_SPSpecificNameLabel.ImageIndex = ((int)(resources.GetObject("SpIDSpecNameLabel.ImageIndex")));
            this.my_SPSpecificNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SpIDSpecNameLabel.ImeMode")));
            this.my_SPSpecificNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("SpIDSpecNameLabel.Location")));
            this.my_SPSpecificNameLabel.Name = "SpIDSpecNameLabel";
            this.my_SPSpecificNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SpIDSpecNameLabel.RightToLeft")));
            this.my_SPSpecificNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("SpIDSpecNameLabel.Size")));
            this.my_SPSpecificNameLabel.TabIndex = ((int)(resources.GetObject("SpIDSpecNameLabel.TabIndex")));
            this.my_SPSpecificNameLabel.Text = resources.GetString("SpIDSpecNameLabel.Text");
            this.my_SPSpecificNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SpIDSpecNameLabel.TextAlign")));
            this.my_SPSpecificNameLabel.Visible = ((bool)(resources.GetObject("SpIDSpecNameLabel.Visible")));
            // 
            // procNameTextBox
            // 
            this.procNameTextBox.AccessibleDescription = resources.GetString("SpIDProcNameTextField.AccessibleDescription");
            this.procNameTextBox.AccessibleName = resources.GetString("SpIDProcNameTextField.AccessibleName");
            this.procNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SpIDProcNameTextField.Anchor")));
            this.procNameTextBox.AutoSize = ((bool)(resources.GetObject("SpIDProcNameTextField.AutoSize")));
            this.procNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SpIDProcNameTextField.BackgroundImage")));
            this.procNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SpIDProcNameTextField.Dock")));
            this.procNameTextBox.Enabled = ((bool)(resources.GetObject("SpIDProcNameTextField.Enabled")));
            this.procNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("SpIDProcNameTextField.Font")));
            this.procNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SpIDProcNameTextField.ImeMode")));
            this.procNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("SpIDProcNameTextField.Location")));
            this.procNameTextBox.MaxLength = ((int)(resources.GetObject("SpIDProcNameTextField.MaxLength")));
            this.procNameTextBox.Multiline = ((bool)(resources.GetObject("SpIDProcNameTextField.Multiline")));
            this.procNameTextBox.Name = "SpIDProcNameTextField";
            this.procNameTextBox.PasswordChar = ((char)(resources.GetObject("SpIDProcNameTextField.PasswordChar")));
            this.procNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SpIDProcNameTextField.RightToLeft")));
            this.procNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("SpIDProcNameTextField.ScrollBars")));
            this.procNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("SpIDProcNameTextField.Size")));
            this.procNameTextBox.TabIndex = ((int)(resources.GetObject("SpIDProcNameTextField.TabIndex")));
            this.procNameTextBox.Text = resources.GetString("SpIDProcNameTextField.Text");
            this.procNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("SpIDProcNameTextField.TextAlign")));
            this.procNameTextBox.Visible = ((bool)(resources.GetObject("SpIDProcNameTextField.Visible")));
            this.procNameTextBox.WordWrap = ((bool)(resources.GetObject("SpIDProcNameTextField.WordWrap")));
            this.procNameTextBox.LostFocus += new System.EventHandler(this.my_SPProcNameTextField_LostFocus);
            this.procNameTextBox.TextChanged += new System.EventHandler(this.my_SPProcNameTextField_TextChanged);
            // 
            // my_SPProcNameLabel
            // 
            this.my_SPProcNameLabel.AccessibleDescription = resources.GetString("SpIDProcNameLabel.AccessibleDescription");
            this.my_SPProcNameLabel.AccessibleName = resources.GetString("SpIDProcNameLabel.AccessibleName");
            this.my_SPProcNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SpIDProcNameLabel.Anchor")));
            this.my_SPProcNameLabel.AutoSize = ((bool)(resources.GetObject("SpIDProcNameLabel.AutoSize")));
            this.my_SPProcNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SpIDProcNameLabel.Dock")));
            this.my_SPProcNameLabel.Enabled = ((bool)(resources.GetObject("SpIDProcNameLabel.Enabled")));
            this.my_SPProcNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("SpIDProcNameLabel.Font")));
            this.my_SPProcNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("SpIDProcNameLabel.Image")));
            this.my_SPProcNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SpIDProcNameLabel.ImageAlign")));
            this.my_SPProcNameLabel.ImageIndex = ((int)(resources.GetObject("SpIDProcNameLabel.ImageIndex")));
            this.my_SPProcNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SpIDProcNameLabel.ImeMode")));
            this.my_SPProcNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("SpIDProcNameLabel.Location")));
            this.my_SPProcNameLabel.Name = "SpIDProcNameLabel";
            this.my_SPProcNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SpIDProcNameLabel.RightToLeft")));
            this.my_SPProcNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("SpIDProcNameLabel.Size")));
            this.my_SPProcNameLabel.TabIndex = ((int)(resources.GetObject("SpIDProcNameLabel.TabIndex")));
            this.my_SPProcNameLabel.Text = resources.GetString("SpIDProcNameLabel.Text");
            this.my_SPProcNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SpIDProcNameLabel.TextAlign")));
            this.my_SPProcNameLabel.Visible = ((bool)(resources.GetObject("SpIDProcNameLabel.Visible")));
            // 
            // DB2ProcDetailLBL
            // 
            this.DB2ProcDetailLBL.AccessibleDescription = resources.GetString("DB2ProcDetailLBL.AccessibleDescription");
            this.DB2ProcDetailLBL.AccessibleName = resources.GetString("DB2ProcDetailLBL.AccessibleName");
            this.DB2ProcDetailLBL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("DB2ProcDetailLBL.Anchor")));
            this.DB2ProcDetailLBL.AutoSize = ((bool)(resources.GetObject("DB2ProcDetailLBL.AutoSize")));
            this.DB2ProcDetailLBL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("DB2ProcDetailLBL.Dock")));
            this.DB2ProcDetailLBL.Enabled = ((bool)(resources.GetObject("DB2ProcDetailLBL.Enabled")));
            this.DB2ProcDetailLBL.Font = ((System.Drawing.Font)(resources.GetObject("DB2ProcDetailLBL.Font")));
            this.DB2ProcDetailLBL.Image = ((System.Drawing.Image)(resources.GetObject("DB2ProcDetailLBL.Image")));
            this.DB2ProcDetailLBL.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("DB2ProcDetailLBL.ImageAlign")));
            this.DB2ProcDetailLBL.ImageIndex = ((int)(resources.GetObject("DB2ProcDetailLBL.ImageIndex")));
            this.DB2ProcDetailLBL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("DB2ProcDetailLBL.ImeMode")));
            this.DB2ProcDetailLBL.Location = ((System.Drawing.Point)(resources.GetObject("DB2ProcDetailLBL.Location")));
            this.DB2ProcDetailLBL.Name = "DB2ProcDetailLBL";
            this.DB2ProcDetailLBL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DB2ProcDetailLBL.RightToLeft")));
            this.DB2ProcDetailLBL.Size = ((System.Drawing.Size)(resources.GetObject("DB2ProcDetailLBL.Size")));
            this.DB2ProcDetailLBL.TabIndex = ((int)(resources.GetObject("DB2ProcDetailLBL.TabIndex")));
            this.DB2ProcDetailLBL.Text = resources.GetString("DB2ProcDetailLBL.Text");
            this.DB2ProcDetailLBL.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("DB2ProcDetailLBL.TextAlign")));
            this.DB2ProcDetailLBL.Visible = ((bool)(resources.GetObject("DB2ProcDetailLBL.Visible")));
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = resources.GetString("groupBox2.AccessibleDescription");
            this.groupBox2.AccessibleName = resources.GetString("groupBox2.AccessibleName");
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox2.Anchor")));
            this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox2.Dock")));
            this.groupBox2.Enabled = ((bool)(resources.GetObject("groupBox2.Enabled")));
            this.groupBox2.Font = ((System.Drawing.Font)(resources.GetObject("groupBox2.Font")));
            this.groupBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox2.ImeMode")));
            this.groupBox2.Location = ((System.Drawing.Point)(resources.GetObject("groupBox2.Location")));
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox2.RightToLeft")));
            this.groupBox2.Size = ((System.Drawing.Size)(resources.GetObject("groupBox2.Size")));
            this.groupBox2.TabIndex = ((int)(resources.GetObject("groupBox2.TabIndex")));
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = resources.GetString("groupBox2.Text");
            this.groupBox2.Visible = ((bool)(resources.GetObject("groupBox2.Visible")));
            // 
            // groupBox3
            // 
            this.groupBox3.AccessibleDescription = resources.GetString("groupBox3.AccessibleDescription");
            this.groupBox3.AccessibleName = resources.GetString("groupBox3.AccessibleName");
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox3.Anchor")));
            this.groupBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox3.BackgroundImage")));
            this.groupBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox3.Dock")));
            this.groupBox3.Enabled = ((bool)(resources.GetObject("groupBox3.Enabled")));
            this.groupBox3.Font = ((System.Drawing.Font)(resources.GetObject("groupBox3.Font")));
            this.groupBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox3.ImeMode")));
            this.groupBox3.Location = ((System.Drawing.Point)(resources.GetObject("groupBox3.Location")));
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox3.RightToLeft")));
            this.groupBox3.Size = ((System.Drawing.Size)(resources.GetObject("groupBox3.Size")));
            this.groupBox3.TabIndex = ((int)(resources.GetObject("groupBox3.TabIndex")));
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = resources.GetString("groupBox3.Text");
            this.groupBox3.Visible = ((bool)(resources.GetObject("groupBox3.Visible")));
            // 
            // CLRProcDetailLBL
            // 
            this.CLRProcDetailLBL.AccessibleDescription = resources.GetString("CLRProcDetailLBL.AccessibleDescription");
            this.CLRProcDetailLBL.AccessibleName = resources.GetString("CLRProcDetailLBL.AccessibleName");
            this.CLRProcDetailLBL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("CLRProcDetailLBL.Anchor")));
            this.CLRProcDetailLBL.AutoSize = ((bool)(resources.GetObject("CLRProcDetailLBL.AutoSize")));
            this.CLRProcDetailLBL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("CLRProcDetailLBL.Dock")));
            this.CLRProcDetailLBL.Enabled = ((bool)(resources.GetObject("CLRProcDetailLBL.Enabled")));
            this.CLRProcDetailLBL.Font = ((System.Drawing.Font)(resources.GetObject("CLRProcDetailLBL.Font")));
            this.CLRProcDetailLBL.Image = ((System.Drawing.Image)(resources.GetObject("CLRProcDetailLBL.Image")));
            this.CLRProcDetailLBL.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CLRProcDetailLBL.ImageAlign")));
            this.CLRProcDetailLBL.ImageIndex = ((int)(resources.GetObject("CLRProcDetailLBL.ImageIndex")));
            this.CLRProcDetailLBL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("CLRProcDetailLBL.ImeMode")));
            this.CLRProcDetailLBL.Location = ((System.Drawing.Point)(resources.GetObject("CLRProcDetailLBL.Location")));
            this.CLRProcDetailLBL.Name = "CLRProcDetailLBL";
            this.CLRProcDetailLBL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("CLRProcDetailLBL.RightToLeft")));
            this.CLRProcDetailLBL.Size = ((System.Drawing.Size)(resources.GetObject("CLRProcDetailLBL.Size")));
            this.CLRProcDetailLBL.TabIndex = ((int)(resources.GetObject("CLRProcDetailLBL.TabIndex")));
            this.CLRProcDetailLBL.Text = resources.GetString("CLRProcDetailLBL.Text");
            this.CLRProcDetailLBL.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CLRProcDetailLBL.TextAlign")));
            this.CLRProcDetailLBL.Visible = ((bool)(resources.GetObject("CLRProcDetailLBL.Visible")));
            // 
            // NumResultSetsLabel
            // 
            this.NumResultSetsLabel.AccessibleDescription = resources.GetString("NumResultSetsLabel.AccessibleDescription");
            this.NumResultSetsLabel.AccessibleName = resources.GetString("NumResultSetsLabel.AccessibleName");
            this.NumResultSetsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("NumResultSetsLabel.Anchor")));
            this.NumResultSetsLabel.AutoSize = ((bool)(resources.GetObject("NumResultSetsLabel.AutoSize")));
            this.NumResultSetsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("NumResultSetsLabel.Dock")));
            this.NumResultSetsLabel.Enabled = ((bool)(resources.GetObject("NumResultSetsLabel.Enabled")));
            this.NumResultSetsLabel.Font = ((System.Drawing.Font)(resources.GetObject("NumResultSetsLabel.Font")));
            this.NumResultSetsLabel.Image = ((System.Drawing.Image)(resources.GetObject("NumResultSetsLabel.Image")));
            this.NumResultSetsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("NumResultSetsLabel.ImageAlign")));
            this.NumResultSetsLabel.ImageIndex = ((int)(resources.GetObject("NumResultSetsLabel.ImageIndex")));
            this.NumResultSetsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("NumResultSetsLabel.ImeMode")));
            this.NumResultSetsLabel.Location = ((System.Drawing.Point)(resources.GetObject("NumResultSetsLabel.Location")));
            this.NumResultSetsLabel.Name = "NumResultSetsLabel";
            this.NumResultSetsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("NumResultSetsLabel.RightToLeft")));
            this.NumResultSetsLabel.Size = ((System.Drawing.Size)(resources.GetObject("NumResultSetsLabel.Size")));
            this.NumResultSetsLabel.TabIndex = ((int)(resources.GetObject("NumResultSetsLabel.TabIndex")));
            this.NumResultSetsLabel.Text = resources.GetString("NumResultSetsLabel.Text");
            this.NumResultSetsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("NumResultSetsLabel.TextAlign")));
            this.NumResultSetsLabel.Visible = ((bool)(resources.GetObject("NumResultSetsLabel.Visible")));
            // 
            // NumResultSetsNumericUpDown
            // 
            this.NumResultSetsNumericUpDown.AccessibleDescription = resources.GetString("NumResultSetsNumericUpDown.AccessibleDescription");
            this.NumResultSetsNumericUpDown.AccessibleName = resources.GetString("NumResultSetsNumericUpDown.AccessibleName");
            this.NumResultSetsNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("NumResultSetsNumericUpDown.Anchor")));
            this.NumResultSetsNumericUpDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("NumResultSetsNumericUpDown.Dock")));
            this.NumResultSetsNumericUpDown.Enabled = ((bool)(resources.GetObject("NumResultSetsNumericUpDown.Enabled")));
            this.NumResultSetsNumericUpDown.Font = ((System.Drawing.Font)(resources.GetObject("NumResultSetsNumericUpDown.Font")));
            this.NumResultSetsNumericUpDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("NumResultSetsNumericUpDown.ImeMode")));
            this.NumResultSetsNumericUpDown.Location = ((System.Drawing.Point)(resources.GetObject("NumResultSetsNumericUpDown.Location")));
            this.NumResultSetsNumericUpDown.Name = "NumResultSetsNumericUpDown";
            this.NumResultSetsNumericUpDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("NumResultSetsNumericUpDown.RightToLeft")));
            this.NumResultSetsNumericUpDown.Size = ((System.Drawing.Size)(resources.GetObject("NumResultSetsNumericUpDown.Size")));
            this.NumResultSetsNumericUpDown.TabIndex = ((int)(resources.GetObject("NumResultSetsNumericUpDown.TabIndex")));
            this.NumResultSetsNumericUpDown.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("NumResultSetsNumericUpDown.TextAlign")));
            this.NumResultSetsNumericUpDown.ThousandsSeparator = ((bool)(resources.GetObject("NumResultSetsNumericUpDown.ThousandsSeparator")));
            this.NumResultSetsNumericUpDown.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("NumResultSetsNumericUpDown.UpDownAlign")));
            this.NumResultSetsNumericUpDown.Visible = ((bool)(resources.GetObject("NumResultSetsNumericUpDown.Visible")));
            this.NumResultSetsNumericUpDown.TextChanged += new System.EventHandler(this.NumResultSetsNumericUpDown_ChangeCommitted);
            this.NumResultSetsNumericUpDown.ValueChanged += new System.EventHandler(this.NumResultSetsNumericUpDown_ValueChanged);
            // 
            // SQLUsageLabel
            // 
            this.SQLUsageLabel.AccessibleDescription = resources.GetString("SQLUsageLabel.AccessibleDescription");
            this.SQLUsageLabel.AccessibleName = resources.GetString("SQLUsageLabel.AccessibleName");
            this.SQLUsageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SQLUsageLabel.Anchor")));
            this.SQLUsageLabel.AutoSize = ((bool)(resources.GetObject("SQLUsageLabel.AutoSize")));
            this.SQLUsageLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SQLUsageLabel.Dock")));
            this.SQLUsageLabel.Enabled = ((bool)(resources.GetObject("SQLUsageLabel.Enabled")));
            this.SQLUsageLabel.Font = ((System.Drawing.Font)(resources.GetObject("SQLUsageLabel.Font")));
            this.SQLUsageLabel.Image = ((System.Drawing.Image)(resources.GetObject("SQLUsageLabel.Image")));
            this.SQLUsageLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SQLUsageLabel.ImageAlign")));
            this.SQLUsageLabel.ImageIndex = ((int)(resources.GetObject("SQLUsageLabel.ImageIndex")));
            this.SQLUsageLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SQLUsageLabel.ImeMode")));
            this.SQLUsageLabel.Location = ((System.Drawing.Point)(resources.GetObject("SQLUsageLabel.Location")));
            this.SQLUsageLabel.Name = "SQLUsageLabel";
            this.SQLUsageLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SQLUsageLabel.RightToLeft")));
            this.SQLUsageLabel.Size = ((System.Drawing.Size)(resources.GetObject("SQLUsageLabel.Size")));
            this.SQLUsageLabel.TabIndex = ((int)(resources.GetObject("SQLUsageLabel.TabIndex")));
            this.SQLUsageLabel.Text = resources.GetString("SQLUsageLabel.Text");
            this.SQLUsageLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SQLUsageLabel.TextAlign")));
            this.SQLUsageLabel.Visible = ((bool)(resources.GetObject("SQLUsageLabel.Visible")));
            // 
            // SQLUsageComboBox
            // 
            this.SQLUsageComboBox.AccessibleDescription = resources.GetString("SQLUsageComboBox.AccessibleDescription");
            this.SQLUsageComboBox.AccessibleName = resources.GetString("SQLUsageComboBox.AccessibleName");
            this.SQLUsageComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SQLUsageComboBox.Anchor")));
            this.SQLUsageComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SQLUsageComboBox.BackgroundImage")));
            this.SQLUsageComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SQLUsageComboBox.Dock")));
            this.SQLUsageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SQLUsageComboBox.Enabled = ((bool)(resources.GetObject("SQLUsageComboBox.Enabled")));
            this.SQLUsageComboBox.Font = ((System.Drawing.Font)(resources.GetObject("SQLUsageComboBox.Font")));
            this.SQLUsageComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SQLUsageComboBox.ImeMode")));
            this.SQLUsageComboBox.IntegralHeight = ((bool)(resources.GetObject("SQLUsageComboBox.IntegralHeight")));
            this.SQLUsageComboBox.ItemHeight = ((int)(resources.GetObject("SQLUsageComboBox.ItemHeight")));
            this.SQLUsageComboBox.Location = ((System.Drawing.Point)(resources.GetObject("SQLUsageComboBox.Location")));
            this.SQLUsageComboBox.MaxDropDownItems = ((int)(resources.GetObject("SQLUsageComboBox.MaxDropDownItems")));
            this.SQLUsageComboBox.MaxLength = ((int)(resources.GetObject("SQLUsageComboBox.MaxLength")));
            this.SQLUsageComboBox.Name = "SQLUsageComboBox";
            this.SQLUsageComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SQLUsageComboBox.RightToLeft")));
            this.SQLUsageComboBox.Size = ((System.Drawing.Size)(resources.GetObject("SQLUsageComboBox.Size")));
            this.SQLUsageComboBox.TabIndex = ((int)(resources.GetObject("SQLUsageComboBox.TabIndex")));
            this.SQLUsageComboBox.Text = resources.GetString("SQLUsageComboBox.Text");
            this.SQLUsageComboBox.Visible = ((bool)(resources.GetObject("SQLUsageComboBox.Visible")));
            this.SQLUsageComboBox.SelectedIndexChanged += new System.EventHandler(this.SQLUsageComboBox_ChangeCommitted);
            // 
            // ClrSpIdentificationControl
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.SQLUsageComboBox);
            this.Controls.Add(this.SQLUsageLabel);
            this.Controls.Add(this.NumResultSetsNumericUpDown);
            this.Controls.Add(this.NumResultSetsLabel);
            this.Controls.Add(this.CLRProcDetailLBL);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.DB2ProcDetailLBL);
            this.Controls.Add(this.SchemaConnComboBox);
            this.Controls.Add(this.moduleNameTextBox);
            this.Controls.Add(this.my_SPIdModLabel);
            this.Controls.Add(this.classNameTextBox);
            this.Controls.Add(this.my_SPClassLabel);
            this.Controls.Add(this.commentTextBox);
            this.Controls.Add(this.my_SPCommentLabel);
            this.Controls.Add(this.my_SPSchemaNameLabel);
            this.Controls.Add(this.specificNameTextBox);
            this.Controls.Add(this.my_SPSpecificNameLabel);
            this.Controls.Add(this.procNameTextBox);
            this.Controls.Add(this.my_SPProcNameLabel);
            this.Controls.Add(this.IdModGroupBox);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "CLRSPIdentificationControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.IdModGroupBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.NumResultSetsNumericUpDown.EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #region Helper Methods
        /// <summary>
        /// Sets the text of a control without running our own change handlers.
        /// Nothing is done when the control already shows the value.
        /// </summary>
        /// <param name="GUIControlA">the control to set</param>
        /// <param name="ValueA">the text to show</param>
        private void LGUI_InhibitEvents (Control GUIControlA , string ValueA )
        {
            // The loop body runs once, with break used as an early exit, as in the handlers below.
            while (true)
            {
                // A null value never matches, so null is always assigned, and a TextBox shows a
                // null Text as empty. For example, if the box shows "proc1" and the filter returns
                // "PROC1", the text is replaced; if it returns "proc1", nothing happens.
                if (ValueA != null && ValueA.Equals ( GUIControlA.Text ) )
                    break;

                //set flag to know wether we are putting in a value programmetically
                m_bInhibitEvents = true;
                // Setting Text raises TextChanged synchronously. The flag makes that nested call
                // return at once, so the model keeps the text the calling handler stored before
                // filtering.
                GUIControlA.Text = ValueA;
                // Cleared unconditionally, so a caller that had raised the flag before calling
                // this loses it here.
                m_bInhibitEvents = false;
                break;
            }
        }

		/// <summary>
		/// Handles the Click event of the sp_class_lbl control.  
		/// </summary>
		private void my_SPClassLabel_Click(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// Refreshes the controls from the procedure model: name lengths for the platform,
        /// names, comments, schema connection, SQL usage and the number of result sets.
        /// </summary>
        public void RefreshFromModel() 
        {
            //Our Model and its code member
            ClrProcedure Model = (ClrProcedure) Object;  
            // The model must also be a CodeModelNode whose Object is a CodeMemberInfo, or these
            // casts throw InvalidCastException. A null model throws NullReferenceException on this
            // line.
            CodeMemberInfo codeMember = (CodeMemberInfo) ((CodeModelNode) Model).Object;
            
            // set up the name lengths for the platform
            if (Model.OSPlatformID.Equals("LUW"))
            {
                // LUW (Win and Unix) uses separate procedure and specific name limits. All other
                // platforms share one limit.
                procNameTextBox.MaxLength     = SpDefaults.MaxProcNameLength;
                // Reached only when OSPlatformID equals "LUW"; every other value falls to the
                // single shared limit below.
                specificNameTextBox.MaxLength = SpDefaults.MaxSpecificNameLength;
            }
            else
            {
                // MaxLength limits only typing. Longer names already in the model are still shown
                // in full when assigned below.
                procNameTextBox.MaxLength     = SpDefaults.ZosMaxNameLength;
                specificNameTextBox.MaxLength = SpDefaults.ZosMaxNameLength;
            }

            //Comments
            commentTextBox.Text     = Model.Comments;

            //Connection object to populate the SchemaBoxComboBox. The connection's default
            //schema it shows meanwhile is not stored in the model.
            if (Model.ConnectionXML != null && Model.ConnectionXML.Trim().Length != 0)
            {
                // Only the schema handler checks this flag. An OS platform event raised while the
                // combo is repopulated still runs SchemaName_OnOSPlatformChanged, which updates
                // the limits and the model's platform.
                m_bInhibitEvents = true;
                SchemaConnComboBox.PopulateTheSchemaComboBox(Model.ConnectionXML);
                m_bInhibitEvents = false;
            }

            // Text Fields
            SchemaConnComboBox.DB2SchemaName = Model.SchemaName;
            // These assignments, like the comment text above, run with the flag clear. Each one
            // triggers its TextChanged handler, which stores the value back into the model, passes
            // it through the filter event and, for the names, calls Ads.
            procNameTextBox.Text     = Model.SPName;
            specificNameTextBox.Text = Model.SpecificName;
            // Follows the member to its containing type, that type's module and file code model,
            // then reads the FullPath property of the file's parent item.
            moduleNameTextBox.Text   = (string) codeMember.GetContainingType().GetModule().GetFileCodeModel().Parent.Properties.Item ("FullPath").Value;
            classNameTextBox.Text    = codeMember.GetContainingType().GetFullName();

            // Checked in the same order as the combo lists the labels. A usage matching none of
            // the four leaves the current selection unchanged. Changing the selection raises
            // SelectedIndexChanged, which runs SQLUsageComboBox_ChangeCommitted and passes the
            // usage to the subscriber.
            if (Model.SQLUsage.Equals(ClrProcedure.SqlUsage.NoSql))
            {
                SQLUsageComboBox.SelectedItem = NoSqlDataLabel;
            }
            else if (Model.SQLUsage.Equals(ClrProcedure.SqlUsage.ModifiesSqlData))
            {
                SQLUsageComboBox.SelectedItem = ModifiesSqlDataLabel;
            }
            else if (Model.SQLUsage.Equals(ClrProcedure.SqlUsage.ReadsSqlData))
            {
                SQLUsageComboBox.SelectedItem = ReadsSqlDataLabel;
            }
            else if (Model.SQLUsage.Equals(ClrProcedure.SqlUsage.ContainsSql))
            {
                SQLUsageComboBox.SelectedItem = ContainsSqlLabel;
            }

            //Number of Dynamic Result Sets
            NumResultSetsNumericUpDown.Value = Model.NumDynamicResultSets;
        }
        #endregion
        /// <summary>
        /// Handles the selection change of the SQL usage combo box.  The subscriber of our event
        /// decides whether the new SQL usage is stored in the model.
        /// </summary>
        private void SQLUsageComboBox_ChangeCommitted ( object sender , System.EventArgs e)
        {
            // Single pass; break is the only exit.
            while ( true ) 
            {
                // Text Fields
                String selectedItem = SQLUsageComboBox.Text;
                ClrProcedure.SqlUsage SQLUsage;

                // Ordinal string comparison against the label texts loaded at type initialization.
                if (selectedItem.Equals(NoSqlDataLabel))
                {
                    SQLUsage = ClrProcedure.SqlUsage.NoSql;       
                }                    
                else if (selectedItem.Equals(ModifiesSqlDataLabel))
                {
                    SQLUsage = ClrProcedure.SqlUsage.ModifiesSqlData;
                }                    
                else if (selectedItem.Equals(ReadsSqlDataLabel))
                {
                    SQLUsage = ClrProcedure.SqlUsage.ReadsSqlData;
                }                    
                else
                {
                    // Any other text becomes ContainsSql, including empty text when no item is
                    // selected.
                    SQLUsage = ClrProcedure.SqlUsage.ContainsSql;
                }                    

                //Our Model
                ClrProcedure Model = (ClrProcedure) Object;

                // call the method delegate
                if (OnDB2SQLUsageChanged != null)
                {
                    // A false return leaves the model's usage unchanged while the combo keeps
                    // showing the new choice.
                    bool bRC = OnDB2SQLUsageChanged ( this,  SQLUsage );
                    if (bRC)
                        Model.SQLUsage = SQLUsage;
                }
                else if (Model != null)
                    Model.SQLUsage = SQLUsage;

                // Runs whether or not the usage was stored, so validity is reported after every
                // selection change.
                Ads();
                break;
            }
            return;
        }
        /// <summary>
        /// Sets the label texts, the SQL usage choices and the accessibility fields of the controls.
        /// </summary>
        private void InitializeClassMembers() 
        {
            //Turn off the GUI initializing
            m_bInhibitEvents = false;

            //Label texts
            DB2ProcDetailLBL.Text       = CNLS.loadString("CLR_DB2_SP_DETAIL");
            // These string ids replace the label texts that InitializeComponent loaded from the
            // designer resources.
            CLRProcDetailLBL.Text       = CNLS.loadString("CLR_DB2_PRIC_DETAIL");
            my_SPIdModLabel.Text        = CNLS.loadString("CLR_MOD_NM");
            my_SPClassLabel.Text        = CNLS.loadString("CLR_CLS_NM");
            my_SPProcNameLabel.Text     = CNLS.loadString("WIZ_PROC_NAME");
            my_SPSpecificNameLabel.Text = CNLS.loadString("WIZ_SPECIFIC_NAME");
            my_SPSchemaNameLabel.Text   = CNLS.loadString("WIZ_SCHEMA_NAME");
            my_SPCommentLabel.Text      = CNLS.loadString("WIZ_COMMENT");
            NumResultSetsLabel.Text     = CNLS.loadString("CLR_NUM_RESULT_SETS");
            SQLUsageLabel.Text          = CNLS.loadString("CLR_SQL_USAGE");

            //SQL usage choices
            SQLUsageComboBox.Items.Add(NoSqlDataLabel);
            SQLUsageComboBox.Items.Add(ModifiesSqlDataLabel);
            SQLUsageComboBox.Items.Add(ReadsSqlDataLabel);
            SQLUsageComboBox.Items.Add(ContainsSqlLabel);
            // Selects by the model class's text constant, not by one of the labels just added.
            // ComboBox changes the selection only if that constant equals one of the items;
            // otherwise nothing is selected.
            SQLUsageComboBox.SelectedItem = ClrProcedure.ModifiesSqlDataText;

            //A number of result sets typed in is taken at once, as one set by the arrows
            GUtilities.TakeTypedNumbers(NumResultSetsNumericUpDown);

            //set the accessibility field of the SchemaBoxComboBox
            SchemaConnComboBox.SchemaBoxComboBox.AccessibleDescription = my_SPSchemaNameLabel.Text;
            // Accessibility names reuse the label texts loaded above, so this block must follow
            // the label assignments.
            SchemaConnComboBox.SchemaBoxComboBox.AccessibleName = my_SPSchemaNameLabel.Text;

            //set the accessibility field of the SchemaConnComboBox
            SchemaConnComboBox.AccessibleDescription = my_SPSchemaNameLabel.Text;
            SchemaConnComboBox.AccessibleName = my_SPSchemaNameLabel.Text;

            //set the accessibility field of the ModNameTextBox
            moduleNameTextBox.AccessibleDescription     = my_SPIdModLabel.Text;
            moduleNameTextBox.AccessibleName            = my_SPIdModLabel.Text;

            //set the accessibility field of the class name textbox
            classNameTextBox.AccessibleDescription     = my_SPClassLabel.Text;
            classNameTextBox.AccessibleName            = my_SPClassLabel.Text;

            //set the accessibility field of the ProcedureName
            procNameTextBox.AccessibleDescription = my_SPProcNameLabel.Text;
            procNameTextBox.AccessibleName        = my_SPProcNameLabel.Text;

            //set the accessibility field of the SpecificNameTextBox
            specificNameTextBox.AccessibleDescription = my_SPSpecificNameLabel.Text;
            specificNameTextBox.AccessibleName        = my_SPSpecificNameLabel.Text;

            //set the accessibility field of the Comment textbox
            commentTextBox.AccessibleDescription     = my_SPCommentLabel.Text;
            commentTextBox.AccessibleName            = my_SPCommentLabel.Text;

            //set the accessibility field of the ResultSetNumericUpDownBox
            NumResultSetsNumericUpDown.AccessibleDescription = NumResultSetsLabel.Text;
            NumResultSetsNumericUpDown.AccessibleName        = NumResultSetsLabel.Text;
            // Reported to accessibility tools as a spin button.
            NumResultSetsNumericUpDown.AccessibleRole        = AccessibleRole.SpinButton;

            //set the accessibility field of the SQLUsageComboBox
            SQLUsageComboBox.AccessibleDescription = SQLUsageLabel.Text;
            SQLUsageComboBox.AccessibleName        = SQLUsageLabel.Text;
        }
		/// <summary>
		/// Handles the Leave action of the SPSpecificNameTextbox control.  An empty value is replaced
        /// by the CLR name, semicolons are stripped off and the value is then populated into the model.
		/// </summary>
		/// <param name=" sender ">N/A</param>
		/// <param name=" e ">N/A</param>
        private void my_SPSpecificNameTextField_LostFocus ( object sender, System.EventArgs e)
        {
            // Typing has already run the TextChanged handler, so the model holds the typed text.
            // This pass replaces a blank value and strips semicolons.
            ClrProcedure Model = (ClrProcedure) Object;

            // Whitespace-only text counts as empty, so "   " becomes the model's CLRName.
            if (specificNameTextBox.Text == null || specificNameTextBox.Text.Trim().Length == 0)
            {
                // The flag is clear, so this assignment and the next also run the TextChanged
                // handler, which stores the value and puts back the filter's text.
                specificNameTextBox.Text = Model.CLRName;
            }

            specificNameTextBox.Text = NameUtilities.StripChar(specificNameTextBox.Text, ';');
            // Reads the box again after that handler ran, so the model receives exactly what the
            // box now shows.
            Model.SpecificName = specificNameTextBox.Text;
            // Reports name validity after the final value is stored.
            Ads();
        }

		/// <summary>
		/// Handles the Leave action of the SPNameTextbox control.  An empty value is replaced
        /// by the CLR name, semicolons are stripped off and the value is then populated into the model.
		/// </summary>
		/// <param name=" sender ">N/A</param>
		/// <param name=" e ">N/A</param>
        private void my_SPProcNameTextField_LostFocus ( object sender, System.EventArgs e) 
        {
            // Works like the specific name handler above, for the procedure name box and
            // Model.SPName.
            ClrProcedure Model = (ClrProcedure) Object;

            // Whitespace-only input is treated as empty and replaced by CLRName.
            if (procNameTextBox.Text == null || procNameTextBox.Text.Trim().Length == 0)
            {
                procNameTextBox.Text = Model.CLRName;
            }

            procNameTextBox.Text = NameUtilities.StripChar(procNameTextBox.Text, ';');
            // Reads the box after the TextChanged handler ran, so any filtered text is what gets
            // stored.
            Model.SPName = procNameTextBox.Text;
            Ads();
        }
        
		/// <summary>
		/// Handles the TextChanged event of the SPNameTextBox control.  The text is stored in the model
        /// and sent to the Delegate's invoke method.  The delegate will do some validity checking
        /// and return the valid text, which we then display in the textbox.
		/// </summary>
		/// <param name=" sender ">N/A</param>
		/// <param name=" e ">N/A</param>
        private void my_SPProcNameTextField_TextChanged ( object sender, System.EventArgs e )
        {
            // Single pass; the first break skips everything when the change came from code.
            while ( true ) 
            {
                // Make sure stuff is being initialized.
                if ( m_bInhibitEvents )
                    break;

                // Our data model
                ClrProcedure Model = (ClrProcedure) Object;
                // Stored before filtering. Because the filtered text is put back under the flag,
                // this handler does not run for it, and the model keeps the typed text until the
                // box loses focus.
                Model.SPName = procNameTextBox.Text;

                //Null check of our class member
                if ( OnDB2ProcNameTextChanged!=null ) 
                {
                    //Invoke the method to verify the name is valid.  The text returned is then shown in the textbox.
                    String szText = OnDB2ProcNameTextChanged ( this, procNameTextBox.Text );
					// Only when a subscriber exists; without one, the typed text stands.
					LGUI_InhibitEvents (procNameTextBox, szText);
                }
                // Runs for every user edit, whether or not a filter is attached.
                Ads();
                //Break out of control structure
                break;
            }
            return;				
        }

		/// <summary>
		/// Handles the TextChanged event of the sp_id_spec_name text_field control.  The text is stored in the model
        /// and sent to the Delegate's invoke method.  The delegate will do some validity checking
        /// and return the valid text, which we then display in the textbox.
		/// </summary>
		/// <param name=" sender ">N/A</param>
		/// <param name=" e ">N/A</param>
		private void my_SPSpecificNameTextField_TextChanged ( object sender, System.EventArgs e)
		{
            while ( true ) 
            {
                // Make sure stuff is being initialized.
                if ( m_bInhibitEvents )
                    break;

                // Our data model
                ClrProcedure Model = (ClrProcedure) Object;
                // As with the procedure name, the unfiltered text stays in the model until the
                // LostFocus handler writes the box's text.
                Model.SpecificName = specificNameTextBox.Text;
				
                //Null check of our class member
                if ( OnDB2SpecificNameNameTextChanged!=null ) 
                {
                    //Invoke the method to verify the name is valid.  The text returned is then shown in the textbox.
                    String szText = OnDB2SpecificNameNameTextChanged ( this, specificNameTextBox.Text );
					// Puts the subscriber's text back without re-entering this handler; a null
					// return empties the box.
					LGUI_InhibitEvents ( specificNameTextBox, szText);
                }

                Ads();
                //Break out of the while statement
                break;
			}
			return;
		}
	
		/// <summary>
		/// Handles the TextChanged event of the sp_id_comment_tfield control.  The text is stored in the model
        /// and sent to the Delegate's invoke method.  The delegate will do some validity checking
        /// and return the valid text, which we then display in the textbox.
		/// </summary>
		/// <param name=" sender ">N/A</param>
		/// <param name=" e ">N/A</param>
		private void my_SPCommentTextField_TextChanged ( object sender, System.EventArgs e)
		{
            while ( true )
            {
                // Make sure stuff is being initialized.
                if ( m_bInhibitEvents  )
                    break;

                // Our data model
                ClrProcedure Model = (ClrProcedure) Object;
                // The comment box has no focus handler, so the model keeps the text as typed even
                // when the filter changes what the box shows. Unlike the name handlers, this one
                // does not call Ads.
                Model.Comments = commentTextBox.Text;

                //Null check of our class member				
                if ( OnDB2CommentsTextChanged!=null ) 
                {
                    //Invoke the method to verify the comments are valid.  The text returned is then shown in the textbox.
                    String szText = OnDB2CommentsTextChanged ( this, commentTextBox.Text );
					LGUI_InhibitEvents ( commentTextBox, szText);
                }

                //Break out of the while statement
                break;
            }
			return;
		}

		/// <summary>
		/// Handles the schema changed event of the schema connection combo box.  The schema and connection
        /// are stored in the model, then the schema name is sent to the Delegate's invoke method.  The delegate
        /// will do some validity checking and return the valid schema name, which we then display.
		/// </summary>
		/// <param name=" sender ">N/A</param>
		/// <param name=" szSchemaName ">the new schema name</param>
		private void SchemaName_OnDB2SchemaChanged ( object sender, string szSchemaName)
		{
            // Single pass; it exits early while the flag is set or no model is assigned.
            while ( true ) 
            {
                // Make sure stuff is being initialized.
                if ( m_bInhibitEvents  )
                    break;

                //Our model
                ClrProcedure Model = (ClrProcedure) Object;
                // Returns without storing anything or calling Ads when no model is set.
                if (Model == null)
                    break;

                //Set the connection object with the current schema name
                Model.SchemaName = szSchemaName;
                // Connection XML and model connection are read from the combo at event time, so
                // they stay paired with the schema name just stored.
                Model.ConnectionXML = SchemaConnComboBox.CurrentConnXML;
                Model.CurrentModelConn = SchemaConnComboBox.CurrentModelConn;
	
                //Subscribers of our events and NULL check of the class member
                if ( OnDB2SchemaNameTextChanged!=null ) 
                {
                    //Invoke the method to valid the schema and return the trimmed schema name
                    String szText = OnDB2SchemaNameTextChanged ( this, szSchemaName );
                    // For example, if the filter returns "SALES" while the combo shows "sales",
                    // the combo is set to "SALES". A null return is also written to the combo,
                    // while the model keeps the unfiltered name.
                    if (szText == null || !szText.Equals(SchemaConnComboBox.DB2SchemaName))
                    {
                        // Prevents the combo's own schema event for this assignment from
                        // re-entering this handler.
                        m_bInhibitEvents = true;
                        SchemaConnComboBox.DB2SchemaName = szText;
                        m_bInhibitEvents = false;
                    }
                }

                // Reports name validity after the schema and connection are stored.
                Ads();
                //Break out of control structure
                break;
            }
			return;
		}

		/// <summary>
		/// Handles the OS Platform Changed event from the DB2SchemaConnComboBox.  Notifies the
		/// Parameters Page of the change and makes adjustments in this window.
		/// </summary>
		/// <param name=" sender ">N/A</param>
		/// <param name=" id ">the OS platform</param>
		/// <param name=" platformVersion ">the platform version</param>
		private void SchemaName_OnOSPlatformChanged ( object sender , DB2SchemaConnComboBox.OSPlatformID id, DbPlatformVersion platformVersion)
		{
            //Our model
            ClrProcedure Model = (ClrProcedure) Object;
			
            while ( true )
            {
                // Without a model nothing happens, and subscribers are not told of the platform.
                if (Model == null)
                    break;

                // Subscribers of our events and NULL check of the class member
                if (OnDB2PlatformIDChanged != null)
                    OnDB2PlatformIDChanged(this, id, platformVersion);

                // Win and Unix take the separate procedure and specific name limits; every other
                // platform id takes the shared limit.
                if (id.Equals(DB2SchemaConnComboBox.OSPlatformID.Win) || id.Equals(DB2SchemaConnComboBox.OSPlatformID.Unix))
                {
                    procNameTextBox.MaxLength     = SpDefaults.MaxProcNameLength;
                    specificNameTextBox.MaxLength = SpDefaults.MaxSpecificNameLength;
                }
                else
                {
                    procNameTextBox.MaxLength     = SpDefaults.ZosMaxNameLength;
                    specificNameTextBox.MaxLength = SpDefaults.ZosMaxNameLength;
                }

                // OS Platform assignment
                Model.SetPlatform(id.ToString(), platformVersion);
				
                // Reloads the names under the flag, so the boxes show the model's values after
                // SetPlatform without the TextChanged handlers writing them back or filtering
                // them.
                m_bInhibitEvents = true;
                //Set class members with model values
                specificNameTextBox.Text = Model.SpecificName;
                procNameTextBox.Text     = Model.SPName;
                
                // Cleared only after both boxes are assigned, so neither assignment reaches its
                // handler.
                m_bInhibitEvents = false;

                //Break out of control structure
                break;
            }
			return;
		}

        /// <summary>
        /// Tells the subscriber of our event whether the names of the model are valid.
        /// </summary>
        private void Ads() 
        {
            // Single pass; the flag is set only around the subscriber call.
            while (true) 
            {
                //Set the start of the initializing of GUI
                m_bInhibitEvents  = true;
                //Our model
                ClrProcedure Model = (ClrProcedure) Object;
                if (OnDB2MethodChanged != null) 
                {
                    // The model is cast without a null check and AreNamesValid is called only when
                    // a subscriber exists.
                    OnDB2MethodChanged ( this, Model.AreNamesValid() );
                }
        
                //Turn off the initializing of the GUI
                m_bInhibitEvents = false;

                // The flag was cleared above regardless of its earlier value, so callers must not
                // rely on it staying set across this call.
                break;
			}
        }
		/// <summary>
		/// Handles the ValueChange event of the NumResults NumericUpDown.
		/// </summary>
		/// <param name=" sender ">N/A</param>
		/// <param name=" e ">N/A</param>
        private void NumResultSetsNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            while ( true ) 
            {
                // Our data model
                ClrProcedure Model = (ClrProcedure) Object;

                // Value is a decimal. RefreshFromModel's assignment raises this event only when
                // the value actually changes, and the same value is then written back.
                Model.NumDynamicResultSets = NumResultSetsNumericUpDown.Value;
                
                Ads();
                
                break;
            }
			return;
		}
		/// <summary>
		/// Handles the TextChanged event of the NumResults NumericUpDown.
		/// </summary>
		/// <param name=" sender ">N/A</param>
		/// <param name=" e ">N/A</param>
		private void NumResultSetsNumericUpDown_ChangeCommitted(object sender, System.EventArgs e)
		{
            while ( true )
            {
                // Our data model
                ClrProcedure Model = (ClrProcedure) Object;

                // Fires on text edits but stores Value, not the text, so it records whatever Value
                // holds at that moment.
                Model.NumDynamicResultSets = NumResultSetsNumericUpDown.Value;

                // Reports validity on each text edit as well as on value changes, so one user
                // change can trigger two reports.
                Ads();
                break;
            }

			return;
		}
    }
}
