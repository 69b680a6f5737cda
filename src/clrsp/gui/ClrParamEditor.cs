/*
 * A user control shows one CLR parameter's name, mode and type as read-only text beside an
 * editable DB2 parameter name, a read-only DB2 mode and a DB2 data type widget, all backed by the
 * ClassMemberSource stored in Object. A caller sets Object, fills the type list with
 * LoadDataTypes, then calls DisplayParam to copy the model into the fields. User edits go the
 * other way: the name or type is written into the model, the matching name or type event is
 * raised, and then OnDB2ParamChanged reports the model's validity. The shared chgInternal flag is
 * set around every programmatic write so the change handlers ignore those writes.
 */
namespace IBM.Data.Tools.db2vwiz.clrsp.gui
{
  using System;
  using System.Collections;
  using System.Drawing;
  using System.Windows.Forms;
  using IBM.Data.Tools.db2vcmui.gui;
  using IBM.Data.Tools.db2vcmui.nongui;
  using IBM.Data.Tools.db2vcmui.eventargs;
  using IBM.Data.Tools.GUI.Designers.SP;
  using IBM.Data.Tools.Utilities.Common;

  /// <summary>
  /// Shows a CLR parameter and lets the user set its DB2 name and data type.
  /// </summary>
  public class ClrParamEditor : System.Windows.Forms.UserControl
  {
    private System.Windows.Forms.GroupBox CLRParamGroupBox;
    private System.ComponentModel.Container components = null;

    /************************************************************************/
    /*** Flag to track internal or External update to a Control. ************/
    /************************************************************************/
    private bool chgInternal = false;

    /************************************************************************/
    /*** Track Object.  *****************************************************/
    /************************************************************************/
    private object _Object;

    /************************************************************************/
    /*** Value passed to the name length check when focus is lost.  *********/
    /************************************************************************/
    private string SaveCLRParamName;

    /// <summary>
    /// InitializeComponent makes the three CLR text boxes and Db2ModeTextBox read-only, so
    /// Db2NameTextBox is the only text field the user can edit.
    /// </summary>
    public System.Windows.Forms.TextBox ClrNameTextBox;
    public System.Windows.Forms.TextBox ClrModeTextBox;
    private System.Windows.Forms.Label CLRMode;
    public System.Windows.Forms.TextBox ClrTypeTextBox;
    private System.Windows.Forms.Label CLRParamType;
    private System.Windows.Forms.Label CLRParamNameLabel;
    public System.Windows.Forms.TextBox Db2ModeTextBox;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label DB2ParamModeLabel;
    public System.Windows.Forms.TextBox Db2NameTextBox;
    private System.Windows.Forms.Label DB2NameLabel;
    /// <summary>
    /// InitializeComponent wires this widget's three events to DB2DataTypeWidget_TypeChanged,
    /// DB2DataTypeWidget_OnDataTypeChange and DB2DataTypeWidget_OnDataTypeAttributesChanged.
    /// </summary>
    public IBMDB2DataTypeWidget DataTypeWidget;
    
    /// <summary>
    /// This delegate is used to notify the DB2 param name changes
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="db2paramName"></param>
    /// <returns>The text to show in the DB2 param name field</returns>
    public delegate string ParamNameTextChangedDelegate( object sender, string db2paramName );
    /// <summary>
    /// The handler's return value becomes the field text and the stored name. With several
    /// subscribers, C# keeps only the last handler's return value.
    /// </summary>
    public event ParamNameTextChangedDelegate OnDB2ParamNameTextChanged;
    
    /// <summary>
    /// This delegate is used to notify the DB2 param data type changes
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="dataType"></param>
    public delegate void DataTypeChangedDelegate( object sender, DataType dataType );
    /// <summary>
    /// Raised after the model's data type has been set and before OnDB2ParamChanged.
    /// </summary>
    public event DataTypeChangedDelegate OnDB2DataTypeChanged;
    
    /// <summary>
    /// This delegate is used to notify changes in the param information
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="valid"></param>
    public delegate void ParamChangedDelegate(object sender, bool valid );
    /// <summary>
    /// The valid flag is the result of ClassMemberSource.IsValid on Object, read at the moment of
    /// each change.
    /// </summary>
    public event ParamChangedDelegate OnDB2ParamChanged;
    
    
    private System.Windows.Forms.Label lblCLRParamDetailDesc;
    private System.Windows.Forms.Label lblDB2PDetailDescLBL;
    public static int MaxParamNameLength = 28;

    public ClrParamEditor()
    {
      // InitializeComponent must run first, because ApplyLocalizedText writes to the controls it
      // creates.
      InitializeComponent();
      ApplyLocalizedText();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if ( components != null )
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// The handlers and DisplayParam cast this value to ClassMemberSource. It must hold one before
    /// the control is shown or edited, or the cast throws or the following call fails on null.
    /// </summary>
    public Object Object
    {
      get
      {
        return this._Object;
      }
      set
      {
        this._Object = value;
      }
    }

    /// <summary>
    /// One Time Initialization of the Widget
    /// </summary>
    public void ApplyLocalizedText()
    {
      // Clearing the flag makes sure later user edits reach the change handlers.
      chgInternal = false;

      // DropDownList limits the type box to the listed names and blocks free text.
      DataTypeWidget.ParamSQLTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;

      // These strings, loaded by key, replace the label texts that InitializeComponent read from
      // resources.
      lblCLRParamDetailDesc.Text = CNLS.loadString("CLR_PARAMETER_DETAIL_DESC");
      lblDB2PDetailDescLBL.Text = CNLS.loadString("DB2_PARAMETER_DETAIL_DESC");
      CLRParamNameLabel.Text  = CNLS.loadString("CLR_PARAMNAME");
      CLRParamType.Text       = CNLS.loadString("CLR_PARAMTYPE");
      CLRMode.Text            = CNLS.loadString("CLR_PARAMMODE");
      DB2NameLabel.Text       = CNLS.loadString("CLR_DB2_PARAMNAME");
      DB2ParamModeLabel.Text  = CNLS.loadString("CLR_DB2PARAM_MODE");

      // Set accessibility fields
      ClrNameTextBox.AccessibleDescription = CLRParamNameLabel.Text;
      // The accessible names are copied after the labels are set, so screen readers get the
      // localized label text.
      ClrNameTextBox.AccessibleName        = CLRParamNameLabel.Text;
      ClrTypeTextBox.AccessibleDescription = CLRParamType.Text;
      ClrTypeTextBox.AccessibleName        = CLRParamType.Text;
      ClrModeTextBox.AccessibleDescription = CLRMode.Text;
      ClrModeTextBox.AccessibleName        = CLRMode.Text;
      Db2NameTextBox.AccessibleDescription = DB2NameLabel.Text;
      Db2NameTextBox.AccessibleName        = DB2NameLabel.Text;
      Db2ModeTextBox.AccessibleDescription = DB2ParamModeLabel.Text;
      Db2ModeTextBox.AccessibleName        = DB2ParamModeLabel.Text;

      groupBox1.AccessibleName        = lblDB2PDetailDescLBL.Text;
      groupBox1.AccessibleDescription = lblDB2PDetailDescLBL.Text;
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( ClrParamEditor ) );
      this.CLRParamGroupBox = new System.Windows.Forms.GroupBox();
      this.ClrNameTextBox = new System.Windows.Forms.TextBox();
      this.ClrModeTextBox = new System.Windows.Forms.TextBox();
      this.CLRMode = new System.Windows.Forms.Label();
      this.ClrTypeTextBox = new System.Windows.Forms.TextBox();
      this.CLRParamType = new System.Windows.Forms.Label();
      this.CLRParamNameLabel = new System.Windows.Forms.Label();
      this.Db2ModeTextBox = new System.Windows.Forms.TextBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.DB2ParamModeLabel = new System.Windows.Forms.Label();
      this.Db2NameTextBox = new System.Windows.Forms.TextBox();
      this.DB2NameLabel = new System.Windows.Forms.Label();
      this.DataTypeWidget = new IBM.Data.Tools.db2vcmui.gui.IBMDB2DataTypeWidget();
      this.lblCLRParamDetailDesc = new System.Windows.Forms.Label();
      this.lblDB2PDetailDescLBL = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // CLRParamGroupBox
      // 
      this.CLRParamGroupBox.AccessibleDescription = resources.GetString("DB2ParamGroupBox.AccessibleDescription");
      this.CLRParamGroupBox.AccessibleName = resources.GetString("DB2ParamGroupBox.AccessibleName");
      this.CLRParamGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("DB2ParamGroupBox.Anchor")));
      this.CLRParamGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DB2ParamGroupBox.BackgroundImage")));
      this.CLRParamGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("DB2ParamGroupBox.Dock")));
      this.CLRParamGroupBox.Enabled = ((bool)(resources.GetObject("DB2ParamGroupBox.Enabled")));
      this.CLRParamGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("DB2ParamGroupBox.Font")));
      this.CLRParamGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("DB2ParamGroupBox.ImeMode")));
      this.CLRParamGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("DB2ParamGroupBox.Location")));
      this.CLRParamGroupBox.Name = "DB2ParamGroupBox";
      this.CLRParamGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DB2ParamGroupBox.RightToLeft")));
      this.CLRParamGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("DB2ParamGroupBox.Size")));
      this.CLRParamGroupBox.TabIndex = ((int)(resources.GetObject("DB2ParamGroupBox.TabIndex")));
      this.CLRParamGroupBox.TabStop = false;
      this.CLRParamGroupBox.Text = resources.GetString("DB2ParamGroupBox.Text");
      this.CLRParamGroupBox.Visible = ((bool)(resources.GetObject("DB2ParamGroupBox.Visible")));
      // 
      // ClrNameTextBox
      // 
      this.ClrNameTextBox.AccessibleDescription = resources.GetString("CLRNameTextField.AccessibleDescription");
      this.ClrNameTextBox.AccessibleName = resources.GetString("CLRNameTextField.AccessibleName");
      this.ClrNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("CLRNameTextField.Anchor")));
      this.ClrNameTextBox.AutoSize = ((bool)(resources.GetObject("CLRNameTextField.AutoSize")));
      this.ClrNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CLRNameTextField.BackgroundImage")));
      this.ClrNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("CLRNameTextField.Dock")));
      this.ClrNameTextBox.Enabled = ((bool)(resources.GetObject("CLRNameTextField.Enabled")));
      this.ClrNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("CLRNameTextField.Font")));
      this.ClrNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("CLRNameTextField.ImeMode")));
      this.ClrNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("CLRNameTextField.Location")));
      this.ClrNameTextBox.MaxLength = ((int)(resources.GetObject("CLRNameTextField.MaxLength")));
      this.ClrNameTextBox.Multiline = ((bool)(resources.GetObject("CLRNameTextField.Multiline")));
      this.ClrNameTextBox.Name = "CLRNameTextField";
      this.ClrNameTextBox.PasswordChar = ((char)(resources.GetObject("CLRNameTextField.PasswordChar")));
      this.ClrNameTextBox.ReadOnly = true;
      this.ClrNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("CLRNameTextField.RightToLeft")));
      this.ClrNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("CLRNameTextField.ScrollBars")));
      this.ClrNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("CLRNameTextField.Size")));
      this.ClrNameTextBox.TabIndex = ((int)(resources.GetObject("CLRNameTextField.TabIndex")));
      this.ClrNameTextBox.Text = resources.GetString("CLRNameTextField.Text");
      this.ClrNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("CLRNameTextField.TextAlign")));
      this.ClrNameTextBox.Visible = ((bool)(resources.GetObject("CLRNameTextField.Visible")));
      this.ClrNameTextBox.WordWrap = ((bool)(resources.GetObject("CLRNameTextField.WordWrap")));
      // 
      // ClrModeTextBox
      // 
      this.ClrModeTextBox.AccessibleDescription = resources.GetString("CLRModeTextField.AccessibleDescription");
      this.ClrModeTextBox.AccessibleName = resources.GetString("CLRModeTextField.AccessibleName");
      this.ClrModeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("CLRModeTextField.Anchor")));
      this.ClrModeTextBox.AutoSize = ((bool)(resources.GetObject("CLRModeTextField.AutoSize")));
      this.ClrModeTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CLRModeTextField.BackgroundImage")));
      this.ClrModeTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("CLRModeTextField.Dock")));
      this.ClrModeTextBox.Enabled = ((bool)(resources.GetObject("CLRModeTextField.Enabled")));
      this.ClrModeTextBox.Font = ((System.Drawing.Font)(resources.GetObject("CLRModeTextField.Font")));
      this.ClrModeTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("CLRModeTextField.ImeMode")));
      this.ClrModeTextBox.Location = ((System.Drawing.Point)(resources.GetObject("CLRModeTextField.Location")));
      this.ClrModeTextBox.MaxLength = ((int)(resources.GetObject("CLRModeTextField.MaxLength")));
      this.ClrModeTextBox.Multiline = ((bool)(resources.GetObject("CLRModeTextField.Multiline")));
      this.ClrModeTextBox.Name = "CLRModeTextField";
      this.ClrModeTextBox.PasswordChar = ((char)(resources.GetObject("CLRModeTextField.PasswordChar")));
      this.ClrModeTextBox.ReadOnly = true;
      this.ClrModeTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("CLRModeTextField.RightToLeft")));
      this.ClrModeTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("CLRModeTextField.ScrollBars")));
      this.ClrModeTextBox.Size = ((System.Drawing.Size)(resources.GetObject("CLRModeTextField.Size")));
      this.ClrModeTextBox.TabIndex = ((int)(resources.GetObject("CLRModeTextField.TabIndex")));
      this.ClrModeTextBox.Text = resources.GetString("CLRModeTextField.Text");
      this.ClrModeTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("CLRModeTextField.TextAlign")));
      this.ClrModeTextBox.Visible = ((bool)(resources.GetObject("CLRModeTextField.Visible")));
      this.ClrModeTextBox.WordWrap = ((bool)(resources.GetObject("CLRModeTextField.WordWrap")));
      // 
      // CLRMode
      // 
      this.CLRMode.AccessibleDescription = resources.GetString("CLRParamMode.AccessibleDescription");
      this.CLRMode.AccessibleName = resources.GetString("CLRParamMode.AccessibleName");
      this.CLRMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("CLRParamMode.Anchor")));
      this.CLRMode.AutoSize = ((bool)(resources.GetObject("CLRParamMode.AutoSize")));
      this.CLRMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("CLRParamMode.Dock")));
      this.CLRMode.Enabled = ((bool)(resources.GetObject("CLRParamMode.Enabled")));
      this.CLRMode.Font = ((System.Drawing.Font)(resources.GetObject("CLRParamMode.Font")));
      this.CLRMode.Image = ((System.Drawing.Image)(resources.GetObject("CLRParamMode.Image")));
      this.CLRMode.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CLRParamMode.ImageAlign")));
      this.CLRMode.ImageIndex = ((int)(resources.GetObject("CLRParamMode.ImageIndex")));
      this.CLRMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("CLRParamMode.ImeMode")));
      this.CLRMode.Location = ((System.Drawing.Point)(resources.GetObject("CLRParamMode.Location")));
      this.CLRMode.Name = "CLRParamMode";
      this.CLRMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("CLRParamMode.RightToLeft")));
      this.CLRMode.Size = ((System.Drawing.Size)(resources.GetObject("CLRParamMode.Size")));
      this.CLRMode.TabIndex = ((int)(resources.GetObject("CLRParamMode.TabIndex")));
      this.CLRMode.Text = resources.GetString("CLRParamMode.Text");
      this.CLRMode.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CLRParamMode.TextAlign")));
      this.CLRMode.Visible = ((bool)(resources.GetObject("CLRParamMode.Visible")));
      // 
      // ClrTypeTextBox
      // 
      this.ClrTypeTextBox.AccessibleDescription = resources.GetString("CLRTypeTextField.AccessibleDescription");
      this.ClrTypeTextBox.AccessibleName = resources.GetString("CLRTypeTextField.AccessibleName");
      this.ClrTypeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("CLRTypeTextField.Anchor")));
      this.ClrTypeTextBox.AutoSize = ((bool)(resources.GetObject("CLRTypeTextField.AutoSize")));
      this.ClrTypeTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CLRTypeTextField.BackgroundImage")));
      this.ClrTypeTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("CLRTypeTextField.Dock")));
      this.ClrTypeTextBox.Enabled = ((bool)(resources.GetObject("CLRTypeTextField.Enabled")));
      this.ClrTypeTextBox.Font = ((System.Drawing.Font)(resources.GetObject("CLRTypeTextField.Font")));
      this.ClrTypeTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("CLRTypeTextField.ImeMode")));
      this.ClrTypeTextBox.Location = ((System.Drawing.Point)(resources.GetObject("CLRTypeTextField.Location")));
      this.ClrTypeTextBox.MaxLength = ((int)(resources.GetObject("CLRTypeTextField.MaxLength")));
      this.ClrTypeTextBox.Multiline = ((bool)(resources.GetObject("CLRTypeTextField.Multiline")));
      this.ClrTypeTextBox.Name = "CLRTypeTextField";
      this.ClrTypeTextBox.PasswordChar = ((char)(resources.GetObject("CLRTypeTextField.PasswordChar")));
      this.ClrTypeTextBox.ReadOnly = true;
      this.ClrTypeTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("CLRTypeTextField.RightToLeft")));
      this.ClrTypeTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("CLRTypeTextField.ScrollBars")));
      this.ClrTypeTextBox.Size = ((System.Drawing.Size)(resources.GetObject("CLRTypeTextField.Size")));
      this.ClrTypeTextBox.TabIndex = ((int)(resources.GetObject("CLRTypeTextField.TabIndex")));
      this.ClrTypeTextBox.Text = resources.GetString("CLRTypeTextField.Text");
      this.ClrTypeTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("CLRTypeTextField.TextAlign")));
      this.ClrTypeTextBox.Visible = ((bool)(resources.GetObject("CLRTypeTextField.Visible")));
      this.ClrTypeTextBox.WordWrap = ((bool)(resources.GetObject("CLRTypeTextField.WordWrap")));
      // 
      // CLRParamType
      // 
      this.CLRParamType.AccessibleDescription = resources.GetString("CLRParamType.AccessibleDescription");
      this.CLRParamType.AccessibleName = resources.GetString("CLRParamType.AccessibleName");
      this.CLRParamType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("CLRParamType.Anchor")));
      this.CLRParamType.AutoSize = ((bool)(resources.GetObject("CLRParamType.AutoSize")));
      this.CLRParamType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("CLRParamType.Dock")));
      this.CLRParamType.Enabled = ((bool)(resources.GetObject("CLRParamType.Enabled")));
      this.CLRParamType.Font = ((System.Drawing.Font)(resources.GetObject("CLRParamType.Font")));
      this.CLRParamType.Image = ((System.Drawing.Image)(resources.GetObject("CLRParamType.Image")));
      this.CLRParamType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CLRParamType.ImageAlign")));
      this.CLRParamType.ImageIndex = ((int)(resources.GetObject("CLRParamType.ImageIndex")));
      this.CLRParamType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("CLRParamType.ImeMode")));
      this.CLRParamType.Location = ((System.Drawing.Point)(resources.GetObject("CLRParamType.Location")));
      this.CLRParamType.Name = "CLRParamType";
      this.CLRParamType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("CLRParamType.RightToLeft")));
      this.CLRParamType.Size = ((System.Drawing.Size)(resources.GetObject("CLRParamType.Size")));
      this.CLRParamType.TabIndex = ((int)(resources.GetObject("CLRParamType.TabIndex")));
      this.CLRParamType.Text = resources.GetString("CLRParamType.Text");
      this.CLRParamType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CLRParamType.TextAlign")));
      this.CLRParamType.Visible = ((bool)(resources.GetObject("CLRParamType.Visible")));
      // 
      // CLRParamNameLabel
      // 
      this.CLRParamNameLabel.AccessibleDescription = resources.GetString("CLRParamNameLabel.AccessibleDescription");
      this.CLRParamNameLabel.AccessibleName = resources.GetString("CLRParamNameLabel.AccessibleName");
      this.CLRParamNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("CLRParamNameLabel.Anchor")));
      this.CLRParamNameLabel.AutoSize = ((bool)(resources.GetObject("CLRParamNameLabel.AutoSize")));
      this.CLRParamNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("CLRParamNameLabel.Dock")));
      this.CLRParamNameLabel.Enabled = ((bool)(resources.GetObject("CLRParamNameLabel.Enabled")));
      this.CLRParamNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("CLRParamNameLabel.Font")));
      this.CLRParamNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("CLRParamNameLabel.Image")));
      this.CLRParamNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CLRParamNameLabel.ImageAlign")));
      this.CLRParamNameLabel.ImageIndex = ((int)(resources.GetObject("CLRParamNameLabel.ImageIndex")));
      this.CLRParamNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("CLRParamNameLabel.ImeMode")));
      this.CLRParamNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("CLRParamNameLabel.Location")));
      this.CLRParamNameLabel.Name = "CLRParamNameLabel";
      this.CLRParamNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("CLRParamNameLabel.RightToLeft")));
      this.CLRParamNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("CLRParamNameLabel.Size")));
      this.CLRParamNameLabel.TabIndex = ((int)(resources.GetObject("CLRParamNameLabel.TabIndex")));
      this.CLRParamNameLabel.Text = resources.GetString("CLRParamNameLabel.Text");
      this.CLRParamNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CLRParamNameLabel.TextAlign")));
      this.CLRParamNameLabel.Visible = ((bool)(resources.GetObject("CLRParamNameLabel.Visible")));
      // 
      // Db2ModeTextBox
      // 
      this.Db2ModeTextBox.AccessibleDescription = resources.GetString("DB2PModeTextField.AccessibleDescription");
      this.Db2ModeTextBox.AccessibleName = resources.GetString("DB2PModeTextField.AccessibleName");
      this.Db2ModeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("DB2PModeTextField.Anchor")));
      this.Db2ModeTextBox.AutoSize = ((bool)(resources.GetObject("DB2PModeTextField.AutoSize")));
      this.Db2ModeTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DB2PModeTextField.BackgroundImage")));
      this.Db2ModeTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("DB2PModeTextField.Dock")));
      this.Db2ModeTextBox.Enabled = ((bool)(resources.GetObject("DB2PModeTextField.Enabled")));
      this.Db2ModeTextBox.Font = ((System.Drawing.Font)(resources.GetObject("DB2PModeTextField.Font")));
      this.Db2ModeTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("DB2PModeTextField.ImeMode")));
      this.Db2ModeTextBox.Location = ((System.Drawing.Point)(resources.GetObject("DB2PModeTextField.Location")));
      this.Db2ModeTextBox.MaxLength = ((int)(resources.GetObject("DB2PModeTextField.MaxLength")));
      this.Db2ModeTextBox.Multiline = ((bool)(resources.GetObject("DB2PModeTextField.Multiline")));
      this.Db2ModeTextBox.Name = "DB2PModeTextField";
      this.Db2ModeTextBox.PasswordChar = ((char)(resources.GetObject("DB2PModeTextField.PasswordChar")));
      this.Db2ModeTextBox.ReadOnly = true;
      this.Db2ModeTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DB2PModeTextField.RightToLeft")));
      this.Db2ModeTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("DB2PModeTextField.ScrollBars")));
      this.Db2ModeTextBox.Size = ((System.Drawing.Size)(resources.GetObject("DB2PModeTextField.Size")));
      this.Db2ModeTextBox.TabIndex = ((int)(resources.GetObject("DB2PModeTextField.TabIndex")));
      this.Db2ModeTextBox.Text = resources.GetString("DB2PModeTextField.Text");
      this.Db2ModeTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("DB2PModeTextField.TextAlign")));
      this.Db2ModeTextBox.Visible = ((bool)(resources.GetObject("DB2PModeTextField.Visible")));
      this.Db2ModeTextBox.WordWrap = ((bool)(resources.GetObject("DB2PModeTextField.WordWrap")));
      // 
      // groupBox1
      // 
      this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
      this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
      this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
      this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
      this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
      this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
      this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
      this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
      this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
      this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = resources.GetString("groupBox1.Text");
      this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
      // 
      // DB2ParamModeLabel
      // 
      this.DB2ParamModeLabel.AccessibleDescription = resources.GetString("DB2ParamModeLabel.AccessibleDescription");
      this.DB2ParamModeLabel.AccessibleName = resources.GetString("DB2ParamModeLabel.AccessibleName");
      this.DB2ParamModeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("DB2ParamModeLabel.Anchor")));
      this.DB2ParamModeLabel.AutoSize = ((bool)(resources.GetObject("DB2ParamModeLabel.AutoSize")));
      this.DB2ParamModeLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("DB2ParamModeLabel.Dock")));
      this.DB2ParamModeLabel.Enabled = ((bool)(resources.GetObject("DB2ParamModeLabel.Enabled")));
      this.DB2ParamModeLabel.Font = ((System.Drawing.Font)(resources.GetObject("DB2ParamModeLabel.Font")));
      this.DB2ParamModeLabel.Image = ((System.Drawing.Image)(resources.GetObject("DB2ParamModeLabel.Image")));
      this.DB2ParamModeLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("DB2ParamModeLabel.ImageAlign")));
      this.DB2ParamModeLabel.ImageIndex = ((int)(resources.GetObject("DB2ParamModeLabel.ImageIndex")));
      this.DB2ParamModeLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("DB2ParamModeLabel.ImeMode")));
      this.DB2ParamModeLabel.Location = ((System.Drawing.Point)(resources.GetObject("DB2ParamModeLabel.Location")));
      this.DB2ParamModeLabel.Name = "DB2ParamModeLabel";
      this.DB2ParamModeLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DB2ParamModeLabel.RightToLeft")));
      this.DB2ParamModeLabel.Size = ((System.Drawing.Size)(resources.GetObject("DB2ParamModeLabel.Size")));
      this.DB2ParamModeLabel.TabIndex = ((int)(resources.GetObject("DB2ParamModeLabel.TabIndex")));
      this.DB2ParamModeLabel.Text = resources.GetString("DB2ParamModeLabel.Text");
      this.DB2ParamModeLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("DB2ParamModeLabel.TextAlign")));
      this.DB2ParamModeLabel.Visible = ((bool)(resources.GetObject("DB2ParamModeLabel.Visible")));
      // 
      // Db2NameTextBox
      // 
      this.Db2NameTextBox.AccessibleDescription = resources.GetString("DB2NameTextField.AccessibleDescription");
      this.Db2NameTextBox.AccessibleName = resources.GetString("DB2NameTextField.AccessibleName");
      this.Db2NameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("DB2NameTextField.Anchor")));
      this.Db2NameTextBox.AutoSize = ((bool)(resources.GetObject("DB2NameTextField.AutoSize")));
      this.Db2NameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DB2NameTextField.BackgroundImage")));
      this.Db2NameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("DB2NameTextField.Dock")));
      this.Db2NameTextBox.Enabled = ((bool)(resources.GetObject("DB2NameTextField.Enabled")));
      this.Db2NameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("DB2NameTextField.Font")));
      this.Db2NameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("DB2NameTextField.ImeMode")));
      this.Db2NameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("DB2NameTextField.Location")));
      this.Db2NameTextBox.MaxLength = ((int)(resources.GetObject("DB2NameTextField.MaxLength")));
      this.Db2NameTextBox.Multiline = ((bool)(resources.GetObject("DB2NameTextField.Multiline")));
      this.Db2NameTextBox.Name = "DB2NameTextField";
      this.Db2NameTextBox.PasswordChar = ((char)(resources.GetObject("DB2NameTextField.PasswordChar")));
      this.Db2NameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DB2NameTextField.RightToLeft")));
      this.Db2NameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("DB2NameTextField.ScrollBars")));
      this.Db2NameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("DB2NameTextField.Size")));
      this.Db2NameTextBox.TabIndex = ((int)(resources.GetObject("DB2NameTextField.TabIndex")));
      this.Db2NameTextBox.Text = resources.GetString("DB2NameTextField.Text");
      this.Db2NameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("DB2NameTextField.TextAlign")));
      this.Db2NameTextBox.Visible = ((bool)(resources.GetObject("DB2NameTextField.Visible")));
      this.Db2NameTextBox.WordWrap = ((bool)(resources.GetObject("DB2NameTextField.WordWrap")));
      this.Db2NameTextBox.LostFocus += new System.EventHandler(this.DB2NameTextField_LostFocus);
      this.Db2NameTextBox.TextChanged += new System.EventHandler(this.DB2NameTextField_TextChanged);
      // 
      // DB2NameLabel
      // 
      this.DB2NameLabel.AccessibleDescription = resources.GetString("DB2NameLabel.AccessibleDescription");
      this.DB2NameLabel.AccessibleName = resources.GetString("DB2NameLabel.AccessibleName");
      this.DB2NameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("DB2NameLabel.Anchor")));
      this.DB2NameLabel.AutoSize = ((bool)(resources.GetObject("DB2NameLabel.AutoSize")));
      this.DB2NameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("DB2NameLabel.Dock")));
      this.DB2NameLabel.Enabled = ((bool)(resources.GetObject("DB2NameLabel.Enabled")));
      this.DB2NameLabel.Font = ((System.Drawing.Font)(resources.GetObject("DB2NameLabel.Font")));
      this.DB2NameLabel.Image = ((System.Drawing.Image)(resources.GetObject("DB2NameLabel.Image")));
      this.DB2NameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("DB2NameLabel.ImageAlign")));
      this.DB2NameLabel.ImageIndex = ((int)(resources.GetObject("DB2NameLabel.ImageIndex")));
      this.DB2NameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("DB2NameLabel.ImeMode")));
      this.DB2NameLabel.Location = ((System.Drawing.Point)(resources.GetObject("DB2NameLabel.Location")));
      this.DB2NameLabel.Name = "DB2NameLabel";
      this.DB2NameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DB2NameLabel.RightToLeft")));
      this.DB2NameLabel.Size = ((System.Drawing.Size)(resources.GetObject("DB2NameLabel.Size")));
      this.DB2NameLabel.TabIndex = ((int)(resources.GetObject("DB2NameLabel.TabIndex")));
      this.DB2NameLabel.Text = resources.GetString("DB2NameLabel.Text");
      this.DB2NameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("DB2NameLabel.TextAlign")));
      this.DB2NameLabel.Visible = ((bool)(resources.GetObject("DB2NameLabel.Visible")));
      // 
      // DataTypeWidget
      // 
      this.DataTypeWidget.AccessibleDescription = resources.GetString("DB2DataTypeWidget.AccessibleDescription");
      this.DataTypeWidget.AccessibleName = resources.GetString("DB2DataTypeWidget.AccessibleName");
      this.DataTypeWidget.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("DB2DataTypeWidget.Anchor")));
      this.DataTypeWidget.AS400 = false;
      this.DataTypeWidget.AutoScroll = ((bool)(resources.GetObject("DB2DataTypeWidget.AutoScroll")));
      this.DataTypeWidget.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("DB2DataTypeWidget.AutoScrollMargin")));
      this.DataTypeWidget.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("DB2DataTypeWidget.AutoScrollMinSize")));
      this.DataTypeWidget.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DB2DataTypeWidget.BackgroundImage")));
      this.DataTypeWidget.DecimalPrecisionMaximumValue = new decimal(new int[] {
                                                                                    1,
                                                                                    0,
                                                                                    0,
                                                                                    -2147483648});
      this.DataTypeWidget.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("DB2DataTypeWidget.Dock")));
      this.DataTypeWidget.Enabled = ((bool)(resources.GetObject("DB2DataTypeWidget.Enabled")));
      this.DataTypeWidget.Font = ((System.Drawing.Font)(resources.GetObject("DB2DataTypeWidget.Font")));
      this.DataTypeWidget.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("DB2DataTypeWidget.ImeMode")));
      this.DataTypeWidget.Location = ((System.Drawing.Point)(resources.GetObject("DB2DataTypeWidget.Location")));
      this.DataTypeWidget.Name = "DB2DataTypeWidget";
      this.DataTypeWidget.OS390 = false;
      this.DataTypeWidget.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DB2DataTypeWidget.RightToLeft")));
      this.DataTypeWidget.Size = ((System.Drawing.Size)(resources.GetObject("DB2DataTypeWidget.Size")));
      this.DataTypeWidget.TabIndex = ((int)(resources.GetObject("DB2DataTypeWidget.TabIndex")));
      this.DataTypeWidget.Type = "";
      this.DataTypeWidget.Visible = ((bool)(resources.GetObject("DB2DataTypeWidget.Visible")));
      this.DataTypeWidget.OnSQLTypeChanged += new System.EventHandler(this.DB2DataTypeWidget_TypeChanged);
      this.DataTypeWidget.OnDataTypeChange += new IBMDB2DataTypeWidget.NotifyOfDtypeChangedDelegate(this.DB2DataTypeWidget_OnDataTypeChange);
      this.DataTypeWidget.OnDataTypeAttributesChanged += new IBMDB2DataTypeWidget.NotifyOfDtypeAttrChangedDelegate(this.DB2DataTypeWidget_OnDataTypeAttributesChanged);
      // 
      // lblCLRParamDetailDesc
      // 
      this.lblCLRParamDetailDesc.AccessibleDescription = resources.GetString("CLRParamDetailDescLbl.AccessibleDescription");
      this.lblCLRParamDetailDesc.AccessibleName = resources.GetString("CLRParamDetailDescLbl.AccessibleName");
      this.lblCLRParamDetailDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("CLRParamDetailDescLbl.Anchor")));
      this.lblCLRParamDetailDesc.AutoSize = ((bool)(resources.GetObject("CLRParamDetailDescLbl.AutoSize")));
      this.lblCLRParamDetailDesc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("CLRParamDetailDescLbl.Dock")));
      this.lblCLRParamDetailDesc.Enabled = ((bool)(resources.GetObject("CLRParamDetailDescLbl.Enabled")));
      this.lblCLRParamDetailDesc.Font = ((System.Drawing.Font)(resources.GetObject("CLRParamDetailDescLbl.Font")));
      this.lblCLRParamDetailDesc.Image = ((System.Drawing.Image)(resources.GetObject("CLRParamDetailDescLbl.Image")));
      this.lblCLRParamDetailDesc.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CLRParamDetailDescLbl.ImageAlign")));
      this.lblCLRParamDetailDesc.ImageIndex = ((int)(resources.GetObject("CLRParamDetailDescLbl.ImageIndex")));
      this.lblCLRParamDetailDesc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("CLRParamDetailDescLbl.ImeMode")));
      this.lblCLRParamDetailDesc.Location = ((System.Drawing.Point)(resources.GetObject("CLRParamDetailDescLbl.Location")));
      this.lblCLRParamDetailDesc.Name = "CLRParamDetailDescLbl";
      this.lblCLRParamDetailDesc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("CLRParamDetailDescLbl.RightToLeft")));
      this.lblCLRParamDetailDesc.Size = ((System.Drawing.Size)(resources.GetObject("CLRParamDetailDescLbl.Size")));
      this.lblCLRParamDetailDesc.TabIndex = ((int)(resources.GetObject("CLRParamDetailDescLbl.TabIndex")));
      this.lblCLRParamDetailDesc.Text = resources.GetString("CLRParamDetailDescLbl.Text");
      this.lblCLRParamDetailDesc.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CLRParamDetailDescLbl.TextAlign")));
      this.lblCLRParamDetailDesc.Visible = ((bool)(resources.GetObject("CLRParamDetailDescLbl.Visible")));
      // 
      // lblDB2PDetailDescLBL
      // 
      this.lblDB2PDetailDescLBL.AccessibleDescription = resources.GetString("DB2PDetailDescLBL.AccessibleDescription");
      this.lblDB2PDetailDescLBL.AccessibleName = resources.GetString("DB2PDetailDescLBL.AccessibleName");
      this.lblDB2PDetailDescLBL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("DB2PDetailDescLBL.Anchor")));
      this.lblDB2PDetailDescLBL.AutoSize = ((bool)(resources.GetObject("DB2PDetailDescLBL.AutoSize")));
      this.lblDB2PDetailDescLBL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("DB2PDetailDescLBL.Dock")));
      this.lblDB2PDetailDescLBL.Enabled = ((bool)(resources.GetObject("DB2PDetailDescLBL.Enabled")));
      this.lblDB2PDetailDescLBL.Font = ((System.Drawing.Font)(resources.GetObject("DB2PDetailDescLBL.Font")));
      this.lblDB2PDetailDescLBL.Image = ((System.Drawing.Image)(resources.GetObject("DB2PDetailDescLBL.Image")));
      this.lblDB2PDetailDescLBL.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("DB2PDetailDescLBL.ImageAlign")));
      this.lblDB2PDetailDescLBL.ImageIndex = ((int)(resources.GetObject("DB2PDetailDescLBL.ImageIndex")));
      this.lblDB2PDetailDescLBL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("DB2PDetailDescLBL.ImeMode")));
      this.lblDB2PDetailDescLBL.Location = ((System.Drawing.Point)(resources.GetObject("DB2PDetailDescLBL.Location")));
      this.lblDB2PDetailDescLBL.Name = "DB2PDetailDescLBL";
      this.lblDB2PDetailDescLBL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DB2PDetailDescLBL.RightToLeft")));
      this.lblDB2PDetailDescLBL.Size = ((System.Drawing.Size)(resources.GetObject("DB2PDetailDescLBL.Size")));
      this.lblDB2PDetailDescLBL.TabIndex = ((int)(resources.GetObject("DB2PDetailDescLBL.TabIndex")));
      this.lblDB2PDetailDescLBL.Text = resources.GetString("DB2PDetailDescLBL.Text");
      this.lblDB2PDetailDescLBL.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("DB2PDetailDescLBL.TextAlign")));
      this.lblDB2PDetailDescLBL.Visible = ((bool)(resources.GetObject("DB2PDetailDescLBL.Visible")));
      // 
      // ClrParamEditor
      // 
      this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
      this.AccessibleName = resources.GetString("$this.AccessibleName");
      this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
      this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
      this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.Controls.Add(this.lblDB2PDetailDescLBL);
      this.Controls.Add(this.lblCLRParamDetailDesc);
      this.Controls.Add(this.ClrNameTextBox);
      this.Controls.Add(this.ClrModeTextBox);
      this.Controls.Add(this.CLRMode);
      this.Controls.Add(this.ClrTypeTextBox);
      this.Controls.Add(this.CLRParamType);
      this.Controls.Add(this.CLRParamNameLabel);
      this.Controls.Add(this.Db2ModeTextBox);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.DB2ParamModeLabel);
      this.Controls.Add(this.Db2NameTextBox);
      this.Controls.Add(this.DB2NameLabel);
      this.Controls.Add(this.DataTypeWidget);
      this.Controls.Add(this.CLRParamGroupBox);
      this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
      this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
      this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
      this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
      this.Name = "CLRDBTypeWidget";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
      this.ResumeLayout(false);
    }
    
    #region Private Stuff
    //*******************************************************************
    // Method to Fire Event
    //*******************************************************************
    private void NotifyOfParamChange()
    {
      // The cast fails unless Object holds a ClassMemberSource.
      ClassMemberSource spOvload = (ClassMemberSource)Object;
      bool valid = spOvload.IsValid();
      if (OnDB2ParamChanged != null)
        OnDB2ParamChanged(this, valid);
    }
    
    //*******************************************************************
    // Store the DB2 param name, fire the Name Change Verify event and
    // then the param changed event
    //*******************************************************************
    private void DB2NameTextField_TextChanged(object sender, EventArgs e)
    {
      // Skips writes made by DisplayParam, ApplyNameLengthLimit with init set, and SetControlText.
      if (chgInternal)
        return;
      ClassMemberSource spOvload = (ClassMemberSource)Object;
      // The model takes the typed text first, so a subscriber already sees it stored.
      spOvload.SetDb2ParamName(Db2NameTextBox.Text);
      if (OnDB2ParamNameTextChanged != null)
      {
        string message = OnDB2ParamNameTextChanged(this, Db2NameTextBox.Text);
        // SetControlText sets chgInternal, so replacing the text here does not re-enter this
        // handler.
        SetControlText(Db2NameTextBox, message);
        // The model takes the name the field now shows.
        spOvload.SetDb2ParamName(Db2NameTextBox.Text);
      }
      // Fires even when no name subscriber exists.
      NotifyOfParamChange();
    }
    
    //*******************************************************************
    // SetControlText
    //*******************************************************************
    private void SetControlText(Control cntrl, string Message)
    {
      // The write is skipped only when the message equals the current text. For example, typed
      // "P1" with a returned "P1" leaves the field alone, while a returned "P1X" replaces it. A
      // null message is still assigned.
      if ((Message != null) && Message.Equals(cntrl.Text))          /* return if same - **/
        return;
      chgInternal = true;
      cntrl.Text = Message;
      chgInternal = false;
    }
    
    //*******************************************************************
    // Set the ParamType List with Valid Param Types - Add Database UDTs.
    //*******************************************************************
    public void LoadDataTypes(ClassMemberSource DataTypeList)
    {
      // Clearing first keeps repeated calls from adding duplicate names.
      DataTypeWidget.ParamSQLTypeComboBox.Items.Clear();
      // The type names are added in the SortedList's key order.
      SortedList SLParamTypes = DataTypeList.GetDataTypes();
      // The flag stays set through SetTheParamTypeAttrs, so any type change events raised while
      // loading are ignored by DB2DataTypeWidget_TypeChanged.
      chgInternal = true;
      for (int J = 0; J < SLParamTypes.Count;J ++)
      {
        DataType dtproc = (DataType)(SLParamTypes.GetByIndex(J));
        DataTypeWidget.ParamSQLTypeComboBox.Items.Add(dtproc.Name);
      }
      // The widget's data type object receives the model's UDT list along with the built-in names.
      DataTypeWidget.IBMDB2DataTypeObject.UDTList = DataTypeList.GetUdtList();
      DataTypeWidget.SetTheParamTypeAttrs(false);
      chgInternal = false;
    }
    
    //*******************************************************************
    // DB2DataType Change Event
    //*******************************************************************
    private void DB2DataTypeWidget_TypeChanged(object sender, EventArgs e)
    {
      if (chgInternal)
        return;
      // Expects the widget to pass a DataTypeEventArgs whose item is a DataTypeChangeData; any
      // other args throw here.
      DataTypeEventArgs chg = (DataTypeEventArgs)e;
      DataTypeChangeData changeData = (DataTypeChangeData)chg.GetItem();
      DataType dataType = changeData.DataType;
      ClassMemberSource spparam = (ClassMemberSource)Object;
      // The model is updated before either event fires, so subscribers and IsValid see the new
      // type.
      spparam.SetDataType(dataType);
      if (OnDB2DataTypeChanged != null)
        OnDB2DataTypeChanged(this, dataType);
      NotifyOfParamChange();
    }
    
    //*******************************************************************
    // Initialize the control fields if intializing new param
    //*******************************************************************
    public void DisplayParam(string paramName)
    {
      // Kept so DB2NameTextField_LostFocus can pass the same value to ApplyNameLengthLimit.
      SaveCLRParamName = paramName;

      ClassMemberSource spOverload = (ClassMemberSource)Object;
      // Every field write below runs with the flag set, so loading a parameter does not write back
      // into the model or raise events.
      chgInternal = true;
      DataTypeWidget.IBMDB2DataTypeDBTypeObject = spOverload.GetParamType();
      Db2NameTextBox.Text = spOverload.GetDb2ParamName();
      Db2ModeTextBox.Text = spOverload.GetParamModifier();
      ClrNameTextBox.Text = spOverload.GetClrParameter().Name;
      ClrModeTextBox.Text = spOverload.GetClrParamMode();
      ClrTypeTextBox.Text = spOverload.GetClrTypeName();
      chgInternal = false;
      // Runs once the name field shows this parameter's stored name, so only an empty one gets the
      // default; with init true it suppresses its own text write.
      this.ApplyNameLengthLimit(paramName, true);
    }
    
    //*******************************************************************
    // Check the DB2 param name when the field loses focus
    //*******************************************************************
    private void DB2NameTextField_LostFocus(object sender, EventArgs e)
    {
      // Runs with init false, so filling an empty name here fires TextChanged and through it the
      // name and param-changed events.
      ApplyNameLengthLimit(SaveCLRParamName, false);
    }
    
    //*******************************************************************
    // Limit the DB2 param name length and fill in an empty name
    //*******************************************************************
    public void ApplyNameLengthLimit(string nname, bool init)
    {
      // MaxLength picks one of two SpDefaults limits, depending on whether nname equals "AS400"
      // exactly.
      if (nname.Equals("AS400"))
        Db2NameTextBox.MaxLength = SpDefaults.MAX_PARAMNAME_LENGTH;
      else
        Db2NameTextBox.MaxLength = SpDefaults.MAX_PARAM_NAME;
      ClassMemberSource spOvload = (ClassMemberSource)Object;
      // A non-blank name is left unchanged, and only MaxLength is updated. A blank or
      // whitespace-only name falls through to the default.
      if ((Db2NameTextBox.Text != null) && (Db2NameTextBox.Text.Trim().Length != 0))
        return;
      int length = SpDefaults.MAX_PARAM_NAME;
      if (nname.Equals("AS400"))
        length = SpDefaults.MAX_PARAMNAME_LENGTH;
      // The default is the CLR parameter name, cut to the limit. For example, with a limit of 8,
      // "customerId" becomes "customer".
      spOvload.SetDb2ParamName(spOvload.GetClrParameter().Name);
      if (spOvload.GetDb2ParamName().Length > length)
        spOvload.SetDb2ParamName(spOvload.GetDb2ParamName().Substring(0, length));
      // With init set, the flag keeps TextChanged from firing. Without it, the write runs the full
      // TextChanged path: the model update, the name callback and OnDB2ParamChanged.
      if (init)
      {
        chgInternal = true;
        Db2NameTextBox.Text = spOvload.GetDb2ParamName();
        chgInternal = false;
      }
      else
        Db2NameTextBox.Text = spOvload.GetDb2ParamName();
    }
    
    //*******************************************************************
    // Look up the data type for a type name
    //*******************************************************************
    private DataType DB2DataTypeWidget_OnDataTypeChange(object sender, string typeName)
    {
      ClassMemberSource spOvload = (ClassMemberSource)Object;
      // Returns a clone, so changes the widget makes do not alter the shared entry in the model's
      // type list. An unknown type name returns null.
      if (spOvload.GetDataTypes().Contains(typeName))
      {
        DataType spParam = (DataType)spOvload.GetDataTypes()[typeName];
        return spParam.Clone();
      }
      return null;
    }
    
    //*******************************************************************
    // ChangeDataTypeAttrs
    //*******************************************************************
    private DataType DB2DataTypeWidget_OnDataTypeAttributesChanged(object sender, DataType DataType)
    {
      // Validity is checked again, and the attributes are passed back to the widget unchanged.
      NotifyOfParamChange();
      return DataType;
    }
    #endregion Private Stuff
  }
}
