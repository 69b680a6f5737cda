/*
 * Shows a fixed-border form where the user picks ON DELETE and ON UPDATE rules for a constraint
 * from fixed drop-down lists. The constructor first builds the controls from the resource file. It
 * then applies defaults, theme, localized texts, accessible names and help, and fills the lists;
 * this order is required because the second step uses controls the first one creates. The OK and
 * Cancel buttons report the user's choice through the standard Form.DialogResult. The DlgResult
 * flag and the ConstraintName, OnUpdate and OnDelete properties are plain public stores.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using IBM.Data.Tools.Utilities.Common;
using IBM.Data.Tools.db2vutlx;
using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.db2vcnui;


namespace IBM.Data.Tools.db2vwiz.ctable.gui {
	/// <summary>
	/// Dialog for choosing the ON DELETE and ON UPDATE rules of a constraint.
	/// </summary>
	public class AdvancedOptionsDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label advancedOptionsDialogDescLabel;
		
        /// <summary>
        /// Public fields; the update list holds only NO ACTION and RESTRICT, while the delete list
        /// also offers CASCADE and SET NULL.
        /// </summary>
        public System.Windows.Forms.ComboBox OnUpdateCombo;
		public System.Windows.Forms.ComboBox OnDeleteCombo;

		private System.Windows.Forms.Label onUpdateLabel;
		private System.Windows.Forms.Label onDeleteLabel;
        /// <summary>
        /// The new modifier hides the inherited Form.HelpButton and Form.CancelButton properties,
        /// so inside this class these two names refer to the button fields and not to the form
        /// settings.
        /// </summary>
        public new System.Windows.Forms.Button HelpButton;
        public System.Windows.Forms.Button OkButton;
        public new System.Windows.Forms.Button CancelButton;

		//Added for instantiating dialog that is true or false depending
		//on whether the user pressed ok or pressed cancel
		private bool dlgResult;
		private string constraintName;
		/// <summary>
		/// These are held exactly as set; nothing in this class copies them to or from the combo
		/// boxes.
		/// </summary>
		private string onUpdate;
		private string onDelete;
		private System.ComponentModel.Container components;
                
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <see cref="AdvancedOptionsDialog"/> class.
		/// </summary>
		public AdvancedOptionsDialog()
		{
			// Must run first, because InitializeAdditionalComponents and ApplyNLS dereference the
			// controls created here and would throw on null fields otherwise.
			InitializeComponent();

			InitializeAdditionalComponents();			
		}
		#endregion

		#region InitializeComponent
		/// <summary>
		/// This method is called in the constructor of the dialog after the
		/// designer generated components have been created.
		/// 
		/// It applies the default look and theme, the localized texts,
		/// the accessibility settings and fills the combo boxes.
		/// </summary>
		private void InitializeAdditionalComponents()
		{
            // Runs after InitializeComponent, so any defaults or theme applied here override the
            // resource values loaded there.
            ControlDefaults.ApplyDefaults(this);
            ControlTheme.ApplyTheme(this);

			//Set NLS information for controls on this dialog
			ApplyNLS();

            AccessibilityHelper.LoadHelpForControl(this, "vs.ibmdb.table.advancedoptions");

			//This will make sure that the user can only pick
			//From the user provided list of valid "OnDelete"
			//and "OnUpdate" options

			OnDeleteCombo.Items.Add("NO ACTION");
			OnDeleteCombo.Items.Add("RESTRICT");
			OnDeleteCombo.Items.Add("CASCADE");
			OnDeleteCombo.Items.Add("SET NULL");
			// The update list stops at RESTRICT, so CASCADE and SET NULL can only be chosen as
			// delete rules.
			OnUpdateCombo.Items.Add("NO ACTION");
			OnUpdateCombo.Items.Add("RESTRICT");
        }

		/// <summary>
		/// Loads the title, label and button texts from the string table, then copies them into
		/// accessible names and descriptions. The copying must follow the loading, or screen
		/// readers would get the resource texts set in InitializeComponent.
		/// </summary>
		private void ApplyNLS()
		{
			this.Text = CNLS.loadString("ADV_OPTIONS_TITLEBAR");

			advancedOptionsDialogDescLabel.Text = CNLS.loadString("ADV_OPTIONS_DESC");
			CNLS.loadStringControlText("ADV_OPTIONS_ON_DELETE", this.onDeleteLabel);
			CNLS.loadStringControlText("ADV_OPTIONS_ON_UPDATE", this.onUpdateLabel);
			CNLS.loadStringControlText("BTN_OK_TEXT", this.OkButton);
			CNLS.loadStringControlText("BTN_CANCEL_TEXT", this.CancelButton);

            CNLS.loadStringControlText("BTN_HELP_TEXT", this.HelpButton);

            //add accessibility labels/names
            this.AccessibleDescription = advancedOptionsDialogDescLabel.Text;
            this.AccessibleName = advancedOptionsDialogDescLabel.Text;

            //Now for the Label/Combo pairs
            OnDeleteCombo.AccessibleDescription = onDeleteLabel.Text;
            OnDeleteCombo.AccessibleName = onDeleteLabel.Text;

            OnUpdateCombo.AccessibleDescription = onUpdateLabel.Text;
            OnUpdateCombo.AccessibleName = onUpdateLabel.Text;

            //Now for the buttons
            OkButton.AccessibleDescription = OkButton.Text;
            OkButton.AccessibleName = OkButton.Text;

            CancelButton.AccessibleDescription = CancelButton.Text;
            CancelButton.AccessibleName = CancelButton.Text;

            HelpButton.AccessibleDescription = HelpButton.Text;
            HelpButton.AccessibleName = HelpButton.Text;
		}

		/// <summary>
		/// This method is called by the environment under the auspices of 
		/// cleaning up after a dialogbox has closed.
		/// 
		/// Any local garbage used by this dialogbox in creating itself is cleaned up
		/// here
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; on finalization just the
			// base cleanup runs.
			if( disposing )
			{
				if (components != null)
					components.Dispose();							
   
            }

            base.Dispose(disposing);
		}
		#endregion

		#region EventHandling

		private void exitHelper(object sender, System.EventArgs e)
		{			
			DlgResult = false;
			Close();
		}
	
		
		private void okHelper(object sender, System.EventArgs e)
		{
			//If this code is run, then the OK button was pressed so the dialog
			//result for this dialog should be set to "true"
			DlgResult = true;
			Close();
		}
		#endregion

		#region Accessors
		/// <summary>
		///DlgResult is true is the user presses the OK button, false if the user presses
		/// the cancel button.
		/// 
		/// This field is used by the dialog launcher to decide whether to 
		/// commit changes in the dialog to the temporary model (true) or discard
		/// them (false).
		/// </summary>
		public bool DlgResult
		{
			get { return dlgResult; }
			set { dlgResult = value; }
		}

		/// <summary>
		/// Accessor for ConstraintName
		/// </summary>
		public string ConstraintName
		{
			get { return constraintName; }
			set { constraintName = value; }
		}

		/// <summary>
		/// Accessor for OnUpdate
		/// Warning: This is a string may be either "RESTRICT", "NO ACTION", or "" for this dialog
		/// </summary>
		public string OnUpdate
		{
			get { return onUpdate;  }
			set { onUpdate = value; }
		}

		/// <summary>
		/// Accessor for OnDelete
		/// 
		/// Warning: This value is a string may be either one of "NO ACTION", "RESTRICT", "CASCADE", "SET NULL", or "" for this dialog
		/// </summary>
		public string OnDelete
		{
			get { return onDelete; }
			set { onDelete = value; }
		}
  
		#endregion
   
        /// <summary>
        /// Reads every layout value from resources keyed by the control names in quotes, not the
        /// field names. If a key is missing, GetObject returns null, and the casts to bool or int
        /// then throw. SuspendLayout and ResumeLayout batch the layout work.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AdvancedOptionsDialog));
            this.OnUpdateCombo = new System.Windows.Forms.ComboBox();
            this.OnDeleteCombo = new System.Windows.Forms.ComboBox();
            this.onUpdateLabel = new System.Windows.Forms.Label();
            this.onDeleteLabel = new System.Windows.Forms.Label();
            this.HelpButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.advancedOptionsDialogDescLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // onUpdateComboBox
            // 
            this.OnUpdateCombo.AccessibleDescription = resources.GetString("onUpdateComboBox.AccessibleDescription");
            this.OnUpdateCombo.AccessibleName = resources.GetString("onUpdateComboBox.AccessibleName");
            this.OnUpdateCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("onUpdateComboBox.Anchor")));
            this.OnUpdateCombo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("onUpdateComboBox.BackgroundImage")));
            this.OnUpdateCombo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("onUpdateComboBox.Dock")));
            this.OnUpdateCombo.Enabled = ((bool)(resources.GetObject("onUpdateComboBox.Enabled")));
            this.OnUpdateCombo.Font = ((System.Drawing.Font)(resources.GetObject("onUpdateComboBox.Font")));
            this.OnUpdateCombo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("onUpdateComboBox.ImeMode")));
            this.OnUpdateCombo.IntegralHeight = ((bool)(resources.GetObject("onUpdateComboBox.IntegralHeight")));
            this.OnUpdateCombo.ItemHeight = ((int)(resources.GetObject("onUpdateComboBox.ItemHeight")));
            this.OnUpdateCombo.Location = ((System.Drawing.Point)(resources.GetObject("onUpdateComboBox.Location")));
            this.OnUpdateCombo.MaxDropDownItems = ((int)(resources.GetObject("onUpdateComboBox.MaxDropDownItems")));
            this.OnUpdateCombo.MaxLength = ((int)(resources.GetObject("onUpdateComboBox.MaxLength")));
            this.OnUpdateCombo.Name = "onUpdateComboBox";
            this.OnUpdateCombo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("onUpdateComboBox.RightToLeft")));
            this.OnUpdateCombo.Size = ((System.Drawing.Size)(resources.GetObject("onUpdateComboBox.Size")));
            this.OnUpdateCombo.TabIndex = ((int)(resources.GetObject("onUpdateComboBox.TabIndex")));
            this.OnUpdateCombo.Text = resources.GetString("onUpdateComboBox.Text");
            this.OnUpdateCombo.Visible = ((bool)(resources.GetObject("onUpdateComboBox.Visible")));
            // 
            // onDeleteComboBox
            // 
            this.OnDeleteCombo.AccessibleDescription = resources.GetString("onDeleteComboBox.AccessibleDescription");
            this.OnDeleteCombo.AccessibleName = resources.GetString("onDeleteComboBox.AccessibleName");
            this.OnDeleteCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("onDeleteComboBox.Anchor")));
            this.OnDeleteCombo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("onDeleteComboBox.BackgroundImage")));
            this.OnDeleteCombo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("onDeleteComboBox.Dock")));
            this.OnDeleteCombo.Enabled = ((bool)(resources.GetObject("onDeleteComboBox.Enabled")));
            this.OnDeleteCombo.Font = ((System.Drawing.Font)(resources.GetObject("onDeleteComboBox.Font")));
            this.OnDeleteCombo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("onDeleteComboBox.ImeMode")));
            this.OnDeleteCombo.IntegralHeight = ((bool)(resources.GetObject("onDeleteComboBox.IntegralHeight")));
            this.OnDeleteCombo.ItemHeight = ((int)(resources.GetObject("onDeleteComboBox.ItemHeight")));
            this.OnDeleteCombo.Location = ((System.Drawing.Point)(resources.GetObject("onDeleteComboBox.Location")));
            this.OnDeleteCombo.MaxDropDownItems = ((int)(resources.GetObject("onDeleteComboBox.MaxDropDownItems")));
            this.OnDeleteCombo.MaxLength = ((int)(resources.GetObject("onDeleteComboBox.MaxLength")));
            this.OnDeleteCombo.Name = "onDeleteComboBox";
            this.OnDeleteCombo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("onDeleteComboBox.RightToLeft")));
            this.OnDeleteCombo.Size = ((System.Drawing.Size)(resources.GetObject("onDeleteComboBox.Size")));
            this.OnDeleteCombo.TabIndex = ((int)(resources.GetObject("onDeleteComboBox.TabIndex")));
            this.OnDeleteCombo.Text = resources.GetString("onDeleteComboBox.Text");
            this.OnDeleteCombo.Visible = ((bool)(resources.GetObject("onDeleteComboBox.Visible")));
            // 
            // onUpdateLabel
            // 
            this.onUpdateLabel.AccessibleDescription = resources.GetString("onUpdateLabel.AccessibleDescription");
            this.onUpdateLabel.AccessibleName = resources.GetString("onUpdateLabel.AccessibleName");
            this.onUpdateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("onUpdateLabel.Anchor")));
            this.onUpdateLabel.AutoSize = ((bool)(resources.GetObject("onUpdateLabel.AutoSize")));
            this.onUpdateLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("onUpdateLabel.Dock")));
            this.onUpdateLabel.Enabled = ((bool)(resources.GetObject("onUpdateLabel.Enabled")));
            this.onUpdateLabel.Font = ((System.Drawing.Font)(resources.GetObject("onUpdateLabel.Font")));
            this.onUpdateLabel.Image = ((System.Drawing.Image)(resources.GetObject("onUpdateLabel.Image")));
            this.onUpdateLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("onUpdateLabel.ImageAlign")));
            this.onUpdateLabel.ImageIndex = ((int)(resources.GetObject("onUpdateLabel.ImageIndex")));
            this.onUpdateLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("onUpdateLabel.ImeMode")));
            this.onUpdateLabel.Location = ((System.Drawing.Point)(resources.GetObject("onUpdateLabel.Location")));
            this.onUpdateLabel.Name = "onUpdateLabel";
            this.onUpdateLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("onUpdateLabel.RightToLeft")));
            this.onUpdateLabel.Size = ((System.Drawing.Size)(resources.GetObject("onUpdateLabel.Size")));
            this.onUpdateLabel.TabIndex = ((int)(resources.GetObject("onUpdateLabel.TabIndex")));
            this.onUpdateLabel.Text = resources.GetString("onUpdateLabel.Text");
            this.onUpdateLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("onUpdateLabel.TextAlign")));
            this.onUpdateLabel.Visible = ((bool)(resources.GetObject("onUpdateLabel.Visible")));
            // 
            // onDeleteLabel
            // 
            this.onDeleteLabel.AccessibleDescription = resources.GetString("onDeleteLabel.AccessibleDescription");
            this.onDeleteLabel.AccessibleName = resources.GetString("onDeleteLabel.AccessibleName");
            this.onDeleteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("onDeleteLabel.Anchor")));
            this.onDeleteLabel.AutoSize = ((bool)(resources.GetObject("onDeleteLabel.AutoSize")));
            this.onDeleteLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("onDeleteLabel.Dock")));
            this.onDeleteLabel.Enabled = ((bool)(resources.GetObject("onDeleteLabel.Enabled")));
            this.onDeleteLabel.Font = ((System.Drawing.Font)(resources.GetObject("onDeleteLabel.Font")));
            this.onDeleteLabel.Image = ((System.Drawing.Image)(resources.GetObject("onDeleteLabel.Image")));
            this.onDeleteLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("onDeleteLabel.ImageAlign")));
            this.onDeleteLabel.ImageIndex = ((int)(resources.GetObject("onDeleteLabel.ImageIndex")));
            this.onDeleteLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("onDeleteLabel.ImeMode")));
            this.onDeleteLabel.Location = ((System.Drawing.Point)(resources.GetObject("onDeleteLabel.Location")));
            this.onDeleteLabel.Name = "onDeleteLabel";
            this.onDeleteLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("onDeleteLabel.RightToLeft")));
            this.onDeleteLabel.Size = ((System.Drawing.Size)(resources.GetObject("onDeleteLabel.Size")));
            this.onDeleteLabel.TabIndex = ((int)(resources.GetObject("onDeleteLabel.TabIndex")));
            this.onDeleteLabel.Text = resources.GetString("onDeleteLabel.Text");
            this.onDeleteLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("onDeleteLabel.TextAlign")));
            this.onDeleteLabel.Visible = ((bool)(resources.GetObject("onDeleteLabel.Visible")));
            // 
            // advOptHelpButton
            // 
            this.HelpButton.AccessibleDescription = resources.GetString("advOptHelpButton.AccessibleDescription");
            this.HelpButton.AccessibleName = resources.GetString("advOptHelpButton.AccessibleName");
            this.HelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("advOptHelpButton.Anchor")));
            this.HelpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("advOptHelpButton.BackgroundImage")));
            this.HelpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("advOptHelpButton.Dock")));
            this.HelpButton.Enabled = ((bool)(resources.GetObject("advOptHelpButton.Enabled")));
            this.HelpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("advOptHelpButton.FlatStyle")));
            this.HelpButton.Font = ((System.Drawing.Font)(resources.GetObject("advOptHelpButton.Font")));
            this.HelpButton.Image = ((System.Drawing.Image)(resources.GetObject("advOptHelpButton.Image")));
            this.HelpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("advOptHelpButton.ImageAlign")));
            this.HelpButton.ImageIndex = ((int)(resources.GetObject("advOptHelpButton.ImageIndex")));
            this.HelpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("advOptHelpButton.ImeMode")));
            this.HelpButton.Location = ((System.Drawing.Point)(resources.GetObject("advOptHelpButton.Location")));
            this.HelpButton.Name = "advOptHelpButton";
            this.HelpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("advOptHelpButton.RightToLeft")));
            this.HelpButton.Size = ((System.Drawing.Size)(resources.GetObject("advOptHelpButton.Size")));
            this.HelpButton.TabIndex = ((int)(resources.GetObject("advOptHelpButton.TabIndex")));
            this.HelpButton.Text = resources.GetString("advOptHelpButton.Text");
            this.HelpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("advOptHelpButton.TextAlign")));
            this.HelpButton.Visible = ((bool)(resources.GetObject("advOptHelpButton.Visible")));
            this.HelpButton.Click += new System.EventHandler(this.helpButtonHandlerHelper);
            // 
            // advOptOKButton
            // 
            this.OkButton.AccessibleDescription = resources.GetString("advOptOKButton.AccessibleDescription");
            this.OkButton.AccessibleName = resources.GetString("advOptOKButton.AccessibleName");
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("advOptOKButton.Anchor")));
            this.OkButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("advOptOKButton.BackgroundImage")));
            this.OkButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("advOptOKButton.Dock")));
            this.OkButton.Enabled = ((bool)(resources.GetObject("advOptOKButton.Enabled")));
            this.OkButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("advOptOKButton.FlatStyle")));
            this.OkButton.Font = ((System.Drawing.Font)(resources.GetObject("advOptOKButton.Font")));
            this.OkButton.Image = ((System.Drawing.Image)(resources.GetObject("advOptOKButton.Image")));
            this.OkButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("advOptOKButton.ImageAlign")));
            this.OkButton.ImageIndex = ((int)(resources.GetObject("advOptOKButton.ImageIndex")));
            this.OkButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("advOptOKButton.ImeMode")));
            this.OkButton.Location = ((System.Drawing.Point)(resources.GetObject("advOptOKButton.Location")));
            this.OkButton.Name = "advOptOKButton";
            this.OkButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("advOptOKButton.RightToLeft")));
            this.OkButton.Size = ((System.Drawing.Size)(resources.GetObject("advOptOKButton.Size")));
            this.OkButton.TabIndex = ((int)(resources.GetObject("advOptOKButton.TabIndex")));
            this.OkButton.Text = resources.GetString("advOptOKButton.Text");
            this.OkButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("advOptOKButton.TextAlign")));
            this.OkButton.Visible = ((bool)(resources.GetObject("advOptOKButton.Visible")));
            this.OkButton.Click += new System.EventHandler(this.okButtonHandlerHelper);
            // 
            // advOptCancelButton
            // 
            this.CancelButton.AccessibleDescription = resources.GetString("advOptCancelButton.AccessibleDescription");
            this.CancelButton.AccessibleName = resources.GetString("advOptCancelButton.AccessibleName");
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("advOptCancelButton.Anchor")));
            this.CancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("advOptCancelButton.BackgroundImage")));
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("advOptCancelButton.Dock")));
            this.CancelButton.Enabled = ((bool)(resources.GetObject("advOptCancelButton.Enabled")));
            this.CancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("advOptCancelButton.FlatStyle")));
            this.CancelButton.Font = ((System.Drawing.Font)(resources.GetObject("advOptCancelButton.Font")));
            this.CancelButton.Image = ((System.Drawing.Image)(resources.GetObject("advOptCancelButton.Image")));
            this.CancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("advOptCancelButton.ImageAlign")));
            this.CancelButton.ImageIndex = ((int)(resources.GetObject("advOptCancelButton.ImageIndex")));
            this.CancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("advOptCancelButton.ImeMode")));
            this.CancelButton.Location = ((System.Drawing.Point)(resources.GetObject("advOptCancelButton.Location")));
            this.CancelButton.Name = "advOptCancelButton";
            this.CancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("advOptCancelButton.RightToLeft")));
            this.CancelButton.Size = ((System.Drawing.Size)(resources.GetObject("advOptCancelButton.Size")));
            this.CancelButton.TabIndex = ((int)(resources.GetObject("advOptCancelButton.TabIndex")));
            this.CancelButton.Text = resources.GetString("advOptCancelButton.Text");
            this.CancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("advOptCancelButton.TextAlign")));
            this.CancelButton.Visible = ((bool)(resources.GetObject("advOptCancelButton.Visible")));
            this.CancelButton.Click += new System.EventHandler(this.cancelButtonHandlerHelper);
            // 
            // advancedOptionsDialogDescLabel
            // 
            this.advancedOptionsDialogDescLabel.AccessibleDescription = resources.GetString("advancedOptionsDialogDescLabel.AccessibleDescription");
            this.advancedOptionsDialogDescLabel.AccessibleName = resources.GetString("advancedOptionsDialogDescLabel.AccessibleName");
            this.advancedOptionsDialogDescLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("advancedOptionsDialogDescLabel.Anchor")));
            this.advancedOptionsDialogDescLabel.AutoSize = ((bool)(resources.GetObject("advancedOptionsDialogDescLabel.AutoSize")));
            this.advancedOptionsDialogDescLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("advancedOptionsDialogDescLabel.Dock")));
            this.advancedOptionsDialogDescLabel.Enabled = ((bool)(resources.GetObject("advancedOptionsDialogDescLabel.Enabled")));
            this.advancedOptionsDialogDescLabel.Font = ((System.Drawing.Font)(resources.GetObject("advancedOptionsDialogDescLabel.Font")));
            this.advancedOptionsDialogDescLabel.Image = ((System.Drawing.Image)(resources.GetObject("advancedOptionsDialogDescLabel.Image")));
            this.advancedOptionsDialogDescLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("advancedOptionsDialogDescLabel.ImageAlign")));
            this.advancedOptionsDialogDescLabel.ImageIndex = ((int)(resources.GetObject("advancedOptionsDialogDescLabel.ImageIndex")));
            this.advancedOptionsDialogDescLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("advancedOptionsDialogDescLabel.ImeMode")));
            this.advancedOptionsDialogDescLabel.Location = ((System.Drawing.Point)(resources.GetObject("advancedOptionsDialogDescLabel.Location")));
            this.advancedOptionsDialogDescLabel.Name = "advancedOptionsDialogDescLabel";
            this.advancedOptionsDialogDescLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("advancedOptionsDialogDescLabel.RightToLeft")));
            this.advancedOptionsDialogDescLabel.Size = ((System.Drawing.Size)(resources.GetObject("advancedOptionsDialogDescLabel.Size")));
            this.advancedOptionsDialogDescLabel.TabIndex = ((int)(resources.GetObject("advancedOptionsDialogDescLabel.TabIndex")));
            this.advancedOptionsDialogDescLabel.Text = resources.GetString("advancedOptionsDialogDescLabel.Text");
            this.advancedOptionsDialogDescLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("advancedOptionsDialogDescLabel.TextAlign")));
            this.advancedOptionsDialogDescLabel.Visible = ((bool)(resources.GetObject("advancedOptionsDialogDescLabel.Visible")));
            // 
            // TableAdvancedOptions
            // 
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
            this.Controls.Add(this.advancedOptionsDialogDescLabel);
            this.Controls.Add(this.onUpdateLabel);
            this.Controls.Add(this.onDeleteLabel);
            this.Controls.Add(this.HelpButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OnUpdateCombo);
            this.Controls.Add(this.OnDeleteCombo);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimizeBox = false;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "TableAdvancedOptions";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.ResumeLayout(false);

        }
        
        
        #region EventHandling Helpers
        /// <summary>
        /// This eventhandler handles the button Handler event for the 'ok.'  It sets the dialog
        /// result to OK and hides the dialog.
        /// </summary>
        /// <param name="sender">Mandated by .Net arch</param>
        /// <param name="e">Mandated by .Net arch</param>
        private void okButtonHandlerHelper(object sender, System.EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult ends the modal loop. Hide also
            // removes a modeless form without disposing it, so its properties can still be read.
            DialogResult = System.Windows.Forms.DialogResult.OK;

            this.Hide();
        }
        private void cancelButtonHandlerHelper(object sender, System.EventArgs e)
        {
            // The button already carries DialogResult.Cancel from InitializeComponent, so this
            // assignment repeats it; on a modal form either one closes the dialog.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;

        }
        
        #region Help Button Event Handling and Topic Setting
        /// <summary>
        /// This eventhandler handles the button Handler event for the 'Help' button.  It will show help for this dialog.
        /// </summary>
        /// <param name="sender">Mandated by .Net arch</param>
        /// <param name="e">Mandated by .Net arch</param>
        private void helpButtonHandlerHelper(object sender, System.EventArgs e)
        {

            // Any exception from the help handlers is swallowed, so a failure in help leaves the
            // dialog open.
            try
            {
                // Raises HelpRequested as F1 would, but passes a zero point instead of the mouse
                // position.
                OnHelpRequested(new HelpEventArgs(new Point(0, 0)));

            }
            catch
            {
                //This should normally never be reached.  But just in case...
            }

        }

     
        #endregion
        #endregion
    }
}
