/*
 * Shows a fixed-size dialog of index options: two check boxes, two numeric spinners that both
 * start at 10, and OK, Cancel and Help buttons. The constructor builds the controls from the
 * form's resources and then replaces their texts with localized strings. Clicking OK or Cancel
 * sets DlgResult to true or false and closes the form, so a caller reads DlgResult and the control
 * values after the dialog closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace IBM.Data.Tools.db2vwiz.cindx.gui
{
	/// <summary>
	/// Summary description for AdvancedOptionsForm.
	/// </summary>
	public class AdvancedOptionsForm : System.Windows.Forms.Form
	{

		#region Variables
		public System.Windows.Forms.Button OkButton;
		public System.Windows.Forms.Button CloseButton;
		public System.Windows.Forms.Button HelpPushButton;
		public System.Windows.Forms.CheckBox ReverseScansCheckBox;
		public System.Windows.Forms.CheckBox ClusterCheckBox;
		public System.Windows.Forms.Label UsedSpaceLabel;
		public System.Windows.Forms.NumericUpDown FreeSpaceNumericUpDown;
		public System.Windows.Forms.NumericUpDown UsedSpaceNumericUpDown;
		public System.Windows.Forms.Label FreeSpaceLabel;

		/// <summary>
		/// Stays false unless the OK handler runs, so a caller that never sees OK read true gets
		/// false.
		/// </summary>
		private bool dlgResult;
		public Label IndexOptionsLabel;
		private System.ComponentModel.Container components = null;

		#endregion Variables

		#region Constructors

		public AdvancedOptionsForm()
		{		
			InitializeComponent();
			// Must run after InitializeComponent, because it writes to the controls created there
			// and overwrites the resource texts they were given.
			InitializeCNLS();
		}
		#endregion Constructors

		#region CNLS

		private void InitializeCNLS()
		{
			IBM.Data.Tools.db2vutlx.ControlDefaults.ApplyDefaults ( this );
			IBM.Data.Tools.db2vcxml.ControlTheme.ApplyTheme ( this );
			IBM.Data.Tools.db2vcnui.AccessibilityHelper.LoadHelpForControl( this, "vs.ibmdb.index.advancedoptions" );
			this.Text = IBM.Data.Tools.Utilities.Common.CNLS.loadString ( "ADV_OPTIONS_TITLEBAR" );
			IBM.Data.Tools.Utilities.Common.CNLS.loadStringControlText ( "ADV_OPTIONS_SPECIFY_INDEX_OPTIONS", IndexOptionsLabel );
			IBM.Data.Tools.Utilities.Common.CNLS.loadStringControlText ( "ADV_OPTIONS_CLUSTER", ClusterCheckBox );
			IBM.Data.Tools.Utilities.Common.CNLS.loadStringControlText ( "ADV_OPTIONS_REVERSE_SCANS", ReverseScansCheckBox );
			IBM.Data.Tools.Utilities.Common.CNLS.loadStringControlText ( "ADV_OPTIONS_FREE_SPACE", FreeSpaceLabel );
			IBM.Data.Tools.Utilities.Common.CNLS.loadStringControlText ( "ADV_OPTIONS_USED_SPACE", UsedSpaceLabel );
			IBM.Data.Tools.Utilities.Common.CNLS.loadStringControlText ( "BTN_OK_TEXT", OkButton );
			IBM.Data.Tools.Utilities.Common.CNLS.loadStringControlText ( "BTN_CANCEL_TEXT", CloseButton );
			IBM.Data.Tools.Utilities.Common.CNLS.loadStringControlText ( "BTN_HELP_TEXT", HelpPushButton );
			// Accessibility properties
			this.AccessibleDescription = IndexOptionsLabel.Text; 
			this.AccessibleName = IndexOptionsLabel.Text ;
			// Accessible names copy the localized texts, so these assignments only work after the
			// loadStringControlText calls above.
			ClusterCheckBox.AccessibleDescription = ClusterCheckBox.Text;
			ClusterCheckBox.AccessibleName = ClusterCheckBox.Text;

			ReverseScansCheckBox.AccessibleDescription = ReverseScansCheckBox.Text;
			ReverseScansCheckBox.AccessibleName = ReverseScansCheckBox.Text;
	
			// A spinner has no caption of its own, so it takes the text of the label that
			// describes it.
			FreeSpaceNumericUpDown.AccessibleDescription = FreeSpaceLabel.Text;
			FreeSpaceNumericUpDown.AccessibleName = FreeSpaceLabel.Text;
	
			UsedSpaceNumericUpDown.AccessibleDescription = UsedSpaceLabel.Text;
			UsedSpaceNumericUpDown.AccessibleName = UsedSpaceLabel.Text;
			
			// Accessible Properties
			OkButton.AccessibleDescription = OkButton.Text;
			OkButton.AccessibleName = OkButton.Text;
	
			CloseButton.AccessibleDescription = CloseButton.Text;
			CloseButton.AccessibleName = CloseButton.Text;

			HelpPushButton.AccessibleDescription = HelpPushButton.Text;
			HelpPushButton.AccessibleName = HelpPushButton.Text;
		}
		#endregion // CNLS

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a managed dispose releases the container; components stays null unless a
			// component is added to it.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AdvancedOptionsForm));
			this.HelpPushButton = new System.Windows.Forms.Button();
			this.OkButton = new System.Windows.Forms.Button();
			this.CloseButton = new System.Windows.Forms.Button();
			this.ReverseScansCheckBox = new System.Windows.Forms.CheckBox();
			this.ClusterCheckBox = new System.Windows.Forms.CheckBox();
			this.UsedSpaceLabel = new System.Windows.Forms.Label();
			this.FreeSpaceNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.UsedSpaceNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.FreeSpaceLabel = new System.Windows.Forms.Label();
			this.IndexOptionsLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.FreeSpaceNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UsedSpaceNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// helpButton
			// 
			this.HelpPushButton.AccessibleDescription = resources.GetString("helpButton.AccessibleDescription");
			this.HelpPushButton.AccessibleName = resources.GetString("helpButton.AccessibleName");
			this.HelpPushButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("helpButton.Anchor")));
			this.HelpPushButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("helpButton.BackgroundImage")));
			this.HelpPushButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("helpButton.Dock")));
			this.HelpPushButton.Enabled = ((bool)(resources.GetObject("helpButton.Enabled")));
			this.HelpPushButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("helpButton.FlatStyle")));
			this.HelpPushButton.Font = ((System.Drawing.Font)(resources.GetObject("helpButton.Font")));
			this.HelpPushButton.Image = ((System.Drawing.Image)(resources.GetObject("helpButton.Image")));
			this.HelpPushButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("helpButton.ImageAlign")));
			this.HelpPushButton.ImageIndex = ((int)(resources.GetObject("helpButton.ImageIndex")));
			this.HelpPushButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("helpButton.ImeMode")));
			this.HelpPushButton.Location = ((System.Drawing.Point)(resources.GetObject("helpButton.Location")));
			this.HelpPushButton.Name = "helpButton";
			this.HelpPushButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("helpButton.RightToLeft")));
			this.HelpPushButton.Size = ((System.Drawing.Size)(resources.GetObject("helpButton.Size")));
			this.HelpPushButton.TabIndex = ((int)(resources.GetObject("helpButton.TabIndex")));
			this.HelpPushButton.Text = resources.GetString("helpButton.Text");
			this.HelpPushButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("helpButton.TextAlign")));
			this.HelpPushButton.Visible = ((bool)(resources.GetObject("helpButton.Visible")));
			this.HelpPushButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// okButton
			// 
			this.OkButton.AccessibleDescription = resources.GetString("okButton.AccessibleDescription");
			this.OkButton.AccessibleName = resources.GetString("okButton.AccessibleName");
			this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("okButton.Anchor")));
			this.OkButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("okButton.BackgroundImage")));
			this.OkButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("okButton.Dock")));
			this.OkButton.Enabled = ((bool)(resources.GetObject("okButton.Enabled")));
			this.OkButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("okButton.FlatStyle")));
			this.OkButton.Font = ((System.Drawing.Font)(resources.GetObject("okButton.Font")));
			this.OkButton.Image = ((System.Drawing.Image)(resources.GetObject("okButton.Image")));
			this.OkButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("okButton.ImageAlign")));
			this.OkButton.ImageIndex = ((int)(resources.GetObject("okButton.ImageIndex")));
			this.OkButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("okButton.ImeMode")));
			this.OkButton.Location = ((System.Drawing.Point)(resources.GetObject("okButton.Location")));
			this.OkButton.Name = "okButton";
			this.OkButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("okButton.RightToLeft")));
			this.OkButton.Size = ((System.Drawing.Size)(resources.GetObject("okButton.Size")));
			this.OkButton.TabIndex = ((int)(resources.GetObject("okButton.TabIndex")));
			this.OkButton.Text = resources.GetString("okButton.Text");
			this.OkButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("okButton.TextAlign")));
			this.OkButton.Visible = ((bool)(resources.GetObject("okButton.Visible")));
			this.OkButton.Click += new System.EventHandler(this.okButton_OnClick);
			// 
			// closeButton
			// 
			this.CloseButton.AccessibleDescription = resources.GetString("closeButton.AccessibleDescription");
			this.CloseButton.AccessibleName = resources.GetString("closeButton.AccessibleName");
			this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("closeButton.Anchor")));
			this.CloseButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("closeButton.BackgroundImage")));
			this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CloseButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("closeButton.Dock")));
			this.CloseButton.Enabled = ((bool)(resources.GetObject("closeButton.Enabled")));
			this.CloseButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("closeButton.FlatStyle")));
			this.CloseButton.Font = ((System.Drawing.Font)(resources.GetObject("closeButton.Font")));
			this.CloseButton.Image = ((System.Drawing.Image)(resources.GetObject("closeButton.Image")));
			this.CloseButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("closeButton.ImageAlign")));
			this.CloseButton.ImageIndex = ((int)(resources.GetObject("closeButton.ImageIndex")));
			this.CloseButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("closeButton.ImeMode")));
			this.CloseButton.Location = ((System.Drawing.Point)(resources.GetObject("closeButton.Location")));
			this.CloseButton.Name = "closeButton";
			this.CloseButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("closeButton.RightToLeft")));
			this.CloseButton.Size = ((System.Drawing.Size)(resources.GetObject("closeButton.Size")));
			this.CloseButton.TabIndex = ((int)(resources.GetObject("closeButton.TabIndex")));
			this.CloseButton.Text = resources.GetString("closeButton.Text");
			this.CloseButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("closeButton.TextAlign")));
			this.CloseButton.Visible = ((bool)(resources.GetObject("closeButton.Visible")));
			this.CloseButton.Click += new System.EventHandler(this.closeButton_OnClick);
			// 
			// reverseScansCheckBox
			// 
			this.ReverseScansCheckBox.AccessibleDescription = resources.GetString("reverseScansCheckBox.AccessibleDescription");
			this.ReverseScansCheckBox.AccessibleName = resources.GetString("reverseScansCheckBox.AccessibleName");
			this.ReverseScansCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("reverseScansCheckBox.Anchor")));
			this.ReverseScansCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("reverseScansCheckBox.Appearance")));
			this.ReverseScansCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("reverseScansCheckBox.BackgroundImage")));
			this.ReverseScansCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("reverseScansCheckBox.CheckAlign")));
			this.ReverseScansCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("reverseScansCheckBox.Dock")));
			this.ReverseScansCheckBox.Enabled = ((bool)(resources.GetObject("reverseScansCheckBox.Enabled")));
			this.ReverseScansCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("reverseScansCheckBox.FlatStyle")));
			this.ReverseScansCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("reverseScansCheckBox.Font")));
			this.ReverseScansCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("reverseScansCheckBox.Image")));
			this.ReverseScansCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("reverseScansCheckBox.ImageAlign")));
			this.ReverseScansCheckBox.ImageIndex = ((int)(resources.GetObject("reverseScansCheckBox.ImageIndex")));
			this.ReverseScansCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("reverseScansCheckBox.ImeMode")));
			this.ReverseScansCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("reverseScansCheckBox.Location")));
			this.ReverseScansCheckBox.Name = "reverseScansCheckBox";
			this.ReverseScansCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("reverseScansCheckBox.RightToLeft")));
			this.ReverseScansCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("reverseScansCheckBox.Size")));
			this.ReverseScansCheckBox.TabIndex = ((int)(resources.GetObject("reverseScansCheckBox.TabIndex")));
			this.ReverseScansCheckBox.Text = resources.GetString("reverseScansCheckBox.Text");
			this.ReverseScansCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("reverseScansCheckBox.TextAlign")));
			this.ReverseScansCheckBox.Visible = ((bool)(resources.GetObject("reverseScansCheckBox.Visible")));
			// 
			// clusterCheckBox
			// 
			this.ClusterCheckBox.AccessibleDescription = resources.GetString("clusterCheckBox.AccessibleDescription");
			this.ClusterCheckBox.AccessibleName = resources.GetString("clusterCheckBox.AccessibleName");
			this.ClusterCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("clusterCheckBox.Anchor")));
			this.ClusterCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("clusterCheckBox.Appearance")));
			this.ClusterCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("clusterCheckBox.BackgroundImage")));
			this.ClusterCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("clusterCheckBox.CheckAlign")));
			this.ClusterCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("clusterCheckBox.Dock")));
			this.ClusterCheckBox.Enabled = ((bool)(resources.GetObject("clusterCheckBox.Enabled")));
			this.ClusterCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("clusterCheckBox.FlatStyle")));
			this.ClusterCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("clusterCheckBox.Font")));
			this.ClusterCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("clusterCheckBox.Image")));
			this.ClusterCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("clusterCheckBox.ImageAlign")));
			this.ClusterCheckBox.ImageIndex = ((int)(resources.GetObject("clusterCheckBox.ImageIndex")));
			this.ClusterCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("clusterCheckBox.ImeMode")));
			this.ClusterCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("clusterCheckBox.Location")));
			this.ClusterCheckBox.Name = "clusterCheckBox";
			this.ClusterCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("clusterCheckBox.RightToLeft")));
			this.ClusterCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("clusterCheckBox.Size")));
			this.ClusterCheckBox.TabIndex = ((int)(resources.GetObject("clusterCheckBox.TabIndex")));
			this.ClusterCheckBox.Text = resources.GetString("clusterCheckBox.Text");
			this.ClusterCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("clusterCheckBox.TextAlign")));
			this.ClusterCheckBox.Visible = ((bool)(resources.GetObject("clusterCheckBox.Visible")));
			// 
			// usedSpaceLabel
			// 
			this.UsedSpaceLabel.AccessibleDescription = resources.GetString("usedSpaceLabel.AccessibleDescription");
			this.UsedSpaceLabel.AccessibleName = resources.GetString("usedSpaceLabel.AccessibleName");
			this.UsedSpaceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("usedSpaceLabel.Anchor")));
			this.UsedSpaceLabel.AutoSize = ((bool)(resources.GetObject("usedSpaceLabel.AutoSize")));
			this.UsedSpaceLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("usedSpaceLabel.Dock")));
			this.UsedSpaceLabel.Enabled = ((bool)(resources.GetObject("usedSpaceLabel.Enabled")));
			this.UsedSpaceLabel.Font = ((System.Drawing.Font)(resources.GetObject("usedSpaceLabel.Font")));
			this.UsedSpaceLabel.Image = ((System.Drawing.Image)(resources.GetObject("usedSpaceLabel.Image")));
			this.UsedSpaceLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("usedSpaceLabel.ImageAlign")));
			this.UsedSpaceLabel.ImageIndex = ((int)(resources.GetObject("usedSpaceLabel.ImageIndex")));
			this.UsedSpaceLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("usedSpaceLabel.ImeMode")));
			this.UsedSpaceLabel.Location = ((System.Drawing.Point)(resources.GetObject("usedSpaceLabel.Location")));
			this.UsedSpaceLabel.Name = "usedSpaceLabel";
			this.UsedSpaceLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("usedSpaceLabel.RightToLeft")));
			this.UsedSpaceLabel.Size = ((System.Drawing.Size)(resources.GetObject("usedSpaceLabel.Size")));
			this.UsedSpaceLabel.TabIndex = ((int)(resources.GetObject("usedSpaceLabel.TabIndex")));
			this.UsedSpaceLabel.Text = resources.GetString("usedSpaceLabel.Text");
			this.UsedSpaceLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("usedSpaceLabel.TextAlign")));
			this.UsedSpaceLabel.Visible = ((bool)(resources.GetObject("usedSpaceLabel.Visible")));
			// 
			// freeSpaceNumericUpDown
			// 
			this.FreeSpaceNumericUpDown.AccessibleDescription = resources.GetString("freeSpaceNumericUpDown.AccessibleDescription");
			this.FreeSpaceNumericUpDown.AccessibleName = resources.GetString("freeSpaceNumericUpDown.AccessibleName");
			this.FreeSpaceNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("freeSpaceNumericUpDown.Anchor")));
			this.FreeSpaceNumericUpDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("freeSpaceNumericUpDown.Dock")));
			this.FreeSpaceNumericUpDown.Enabled = ((bool)(resources.GetObject("freeSpaceNumericUpDown.Enabled")));
			this.FreeSpaceNumericUpDown.Font = ((System.Drawing.Font)(resources.GetObject("freeSpaceNumericUpDown.Font")));
			this.FreeSpaceNumericUpDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("freeSpaceNumericUpDown.ImeMode")));
			this.FreeSpaceNumericUpDown.Location = ((System.Drawing.Point)(resources.GetObject("freeSpaceNumericUpDown.Location")));
			this.FreeSpaceNumericUpDown.Name = "freeSpaceNumericUpDown";
			this.FreeSpaceNumericUpDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("freeSpaceNumericUpDown.RightToLeft")));
			this.FreeSpaceNumericUpDown.Size = ((System.Drawing.Size)(resources.GetObject("freeSpaceNumericUpDown.Size")));
			this.FreeSpaceNumericUpDown.TabIndex = ((int)(resources.GetObject("freeSpaceNumericUpDown.TabIndex")));
			this.FreeSpaceNumericUpDown.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("freeSpaceNumericUpDown.TextAlign")));
			this.FreeSpaceNumericUpDown.ThousandsSeparator = ((bool)(resources.GetObject("freeSpaceNumericUpDown.ThousandsSeparator")));
			this.FreeSpaceNumericUpDown.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("freeSpaceNumericUpDown.UpDownAlign")));
			this.FreeSpaceNumericUpDown.Value = new decimal(new int[] {
																		  10,
																		  0,
																		  0,
																		  0});
			this.FreeSpaceNumericUpDown.Visible = ((bool)(resources.GetObject("freeSpaceNumericUpDown.Visible")));
			// 
			// usedSpaceNumericUpDown
			// 
			this.UsedSpaceNumericUpDown.AccessibleDescription = resources.GetString("usedSpaceNumericUpDown.AccessibleDescription");
			this.UsedSpaceNumericUpDown.AccessibleName = resources.GetString("usedSpaceNumericUpDown.AccessibleName");
			this.UsedSpaceNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("usedSpaceNumericUpDown.Anchor")));
			this.UsedSpaceNumericUpDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("usedSpaceNumericUpDown.Dock")));
			this.UsedSpaceNumericUpDown.Enabled = ((bool)(resources.GetObject("usedSpaceNumericUpDown.Enabled")));
			this.UsedSpaceNumericUpDown.Font = ((System.Drawing.Font)(resources.GetObject("usedSpaceNumericUpDown.Font")));
			this.UsedSpaceNumericUpDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("usedSpaceNumericUpDown.ImeMode")));
			this.UsedSpaceNumericUpDown.Location = ((System.Drawing.Point)(resources.GetObject("usedSpaceNumericUpDown.Location")));
			this.UsedSpaceNumericUpDown.Name = "usedSpaceNumericUpDown";
			this.UsedSpaceNumericUpDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("usedSpaceNumericUpDown.RightToLeft")));
			this.UsedSpaceNumericUpDown.Size = ((System.Drawing.Size)(resources.GetObject("usedSpaceNumericUpDown.Size")));
			this.UsedSpaceNumericUpDown.TabIndex = ((int)(resources.GetObject("usedSpaceNumericUpDown.TabIndex")));
			this.UsedSpaceNumericUpDown.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("usedSpaceNumericUpDown.TextAlign")));
			this.UsedSpaceNumericUpDown.ThousandsSeparator = ((bool)(resources.GetObject("usedSpaceNumericUpDown.ThousandsSeparator")));
			this.UsedSpaceNumericUpDown.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("usedSpaceNumericUpDown.UpDownAlign")));
			this.UsedSpaceNumericUpDown.Value = new decimal(new int[] {
																		  10,
																		  0,
																		  0,
																		  0});
			this.UsedSpaceNumericUpDown.Visible = ((bool)(resources.GetObject("usedSpaceNumericUpDown.Visible")));
			// 
			// freeSpaceLabel
			// 
			this.FreeSpaceLabel.AccessibleDescription = resources.GetString("freeSpaceLabel.AccessibleDescription");
			this.FreeSpaceLabel.AccessibleName = resources.GetString("freeSpaceLabel.AccessibleName");
			this.FreeSpaceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("freeSpaceLabel.Anchor")));
			this.FreeSpaceLabel.AutoSize = ((bool)(resources.GetObject("freeSpaceLabel.AutoSize")));
			this.FreeSpaceLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("freeSpaceLabel.Dock")));
			this.FreeSpaceLabel.Enabled = ((bool)(resources.GetObject("freeSpaceLabel.Enabled")));
			this.FreeSpaceLabel.Font = ((System.Drawing.Font)(resources.GetObject("freeSpaceLabel.Font")));
			this.FreeSpaceLabel.Image = ((System.Drawing.Image)(resources.GetObject("freeSpaceLabel.Image")));
			this.FreeSpaceLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("freeSpaceLabel.ImageAlign")));
			this.FreeSpaceLabel.ImageIndex = ((int)(resources.GetObject("freeSpaceLabel.ImageIndex")));
			this.FreeSpaceLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("freeSpaceLabel.ImeMode")));
			this.FreeSpaceLabel.Location = ((System.Drawing.Point)(resources.GetObject("freeSpaceLabel.Location")));
			this.FreeSpaceLabel.Name = "freeSpaceLabel";
			this.FreeSpaceLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("freeSpaceLabel.RightToLeft")));
			this.FreeSpaceLabel.Size = ((System.Drawing.Size)(resources.GetObject("freeSpaceLabel.Size")));
			this.FreeSpaceLabel.TabIndex = ((int)(resources.GetObject("freeSpaceLabel.TabIndex")));
			this.FreeSpaceLabel.Text = resources.GetString("freeSpaceLabel.Text");
			this.FreeSpaceLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("freeSpaceLabel.TextAlign")));
			this.FreeSpaceLabel.Visible = ((bool)(resources.GetObject("freeSpaceLabel.Visible")));
			// 
			// indexOptionsLabel
			// 
			this.IndexOptionsLabel.AccessibleDescription = resources.GetString("indexOptionsLabel.AccessibleDescription");
			this.IndexOptionsLabel.AccessibleName = resources.GetString("indexOptionsLabel.AccessibleName");
			this.IndexOptionsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("indexOptionsLabel.Anchor")));
			this.IndexOptionsLabel.AutoSize = ((bool)(resources.GetObject("indexOptionsLabel.AutoSize")));
			this.IndexOptionsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("indexOptionsLabel.Dock")));
			this.IndexOptionsLabel.Enabled = ((bool)(resources.GetObject("indexOptionsLabel.Enabled")));
			this.IndexOptionsLabel.Font = ((System.Drawing.Font)(resources.GetObject("indexOptionsLabel.Font")));
			this.IndexOptionsLabel.Image = ((System.Drawing.Image)(resources.GetObject("indexOptionsLabel.Image")));
			this.IndexOptionsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("indexOptionsLabel.ImageAlign")));
			this.IndexOptionsLabel.ImageIndex = ((int)(resources.GetObject("indexOptionsLabel.ImageIndex")));
			this.IndexOptionsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("indexOptionsLabel.ImeMode")));
			this.IndexOptionsLabel.Location = ((System.Drawing.Point)(resources.GetObject("indexOptionsLabel.Location")));
			this.IndexOptionsLabel.Name = "indexOptionsLabel";
			this.IndexOptionsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("indexOptionsLabel.RightToLeft")));
			this.IndexOptionsLabel.Size = ((System.Drawing.Size)(resources.GetObject("indexOptionsLabel.Size")));
			this.IndexOptionsLabel.TabIndex = ((int)(resources.GetObject("indexOptionsLabel.TabIndex")));
			this.IndexOptionsLabel.Text = resources.GetString("indexOptionsLabel.Text");
			this.IndexOptionsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("indexOptionsLabel.TextAlign")));
			this.IndexOptionsLabel.Visible = ((bool)(resources.GetObject("indexOptionsLabel.Visible")));
			// 
			// AdvancedOptionsForm
			// 
			this.AcceptButton = this.OkButton;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.CloseButton;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Controls.Add(this.IndexOptionsLabel);
			this.Controls.Add(this.ReverseScansCheckBox);
			this.Controls.Add(this.ClusterCheckBox);
			this.Controls.Add(this.UsedSpaceLabel);
			this.Controls.Add(this.FreeSpaceNumericUpDown);
			this.Controls.Add(this.UsedSpaceNumericUpDown);
			this.Controls.Add(this.FreeSpaceLabel);
			this.Controls.Add(this.HelpPushButton);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.CloseButton);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "AdvancedOptionsForm";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			((System.ComponentModel.ISupportInitialize)(this.FreeSpaceNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UsedSpaceNumericUpDown)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Event Handlers



		private void closeButton_OnClick(object sender, System.EventArgs e)
		{
			// CloseButton is also the form's CancelButton, so pressing Escape comes here too and
			// records false.
			this.DlgResult = false;
			this.Close();
		}

		private void okButton_OnClick(object sender, System.EventArgs e)
		{
			// OkButton is the form's AcceptButton, so pressing Enter also records true.
			this.DlgResult =  true;
			this.Close();
		}

		private void helpButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Raises HelpRequested at point (0,0), as the title-bar help button would; any
				// exception from a handler is swallowed, so the dialog stays open.
				this.OnHelpRequested(new HelpEventArgs(new System.Drawing.Point(0,0))); 
			}
			catch
			{
			}

		}
		#endregion // Event Handlers

		#region Properties
		/// <summary>
		/// The form's return value, set by the OK and Cancel handlers just before Close.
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
		#endregion // Properties

	}
}
