/*
 * Modal dialog for editing stored procedure build options through an embedded
 * StoredProcOptionsWidget. Each constructor first builds the controls and then hands a connection
 * to the widget. The widget snapshots its settings when the dialog loads. Reset restores that
 * snapshot, OK saves the compiler variables before closing, and Cancel closes without saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using IBM.Data.Tools.Utilities ;
using IBM.Data.Tools.Utilities.Common ;
using IBM.Data.Tools.db2vcxml ;


namespace IBM.Data.Tools.db2vwiz.cutomdialogues {
	public class BuildOptionsDialog : System.Windows.Forms.Form {
		private	System.Windows.Forms.Button	m_CancelButton ;
		private	System.Windows.Forms.Button	m_OKButton;
		private	System.Windows.Forms.Button	resetBtn;

		public	StoredProcOptionsWidget				OptionsWidget ;

		private	System.ComponentModel.Container components = null;




			public	BuildOptionsDialog()
			{
				InitializeComponent();
				Initiate(null,null);
			}


			public	BuildOptionsDialog(string szConnString)
			{
				InitializeComponent();
				Initiate(szConnString,null);
			}


			public	BuildOptionsDialog(ConnectionObject dm)
			{
				InitializeComponent();
				Initiate(null,dm);
			}


			/// <summary>
			/// Must run after InitializeComponent, which creates OptionsWidget and the buttons. A
			/// non-null ConnectionObject takes precedence over the connection string, and only one
			/// of the two is passed to the widget.
			/// </summary>
			private	void Initiate(string szConnString,ConnectionObject dm)
			{
				ControlTheme.ApplyTheme(this);
				runtimeSetNLSText();

				if (dm!=null)
					OptionsWidget.ModelConnObject= dm;
				else
					OptionsWidget.ConnectionXML= szConnString;

				// Hides the widget's refresh control, the taskbar entry and the title bar buttons,
				// so the dialog is closed through its own buttons.
				OptionsWidget.ShowRefresh= false;
				ShowInTaskbar= false;
				ControlBox= false;
				MinimizeBox= false;
				MaximizeBox= false;
			}


			private void runtimeSetNLSText()
			{
				// Button and title captions are loaded from localized resources by key.
				m_CancelButton.Text		= CNLS.loadString("BTN_CANCEL_TEXT");
				m_OKButton.Text			= CNLS.loadString("BTN_OK_TEXT");
				this.Text				= CNLS.loadString("BLD_SP_OPTION_TITLE");
				this.resetBtn.Text		= CNLS.loadString("Reset");
			}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			ResourceManager resources = new ResourceManager(typeof(BuildOptionsDialog));
		
			this.m_CancelButton = new System.Windows.Forms.Button();
			this.m_OKButton = new System.Windows.Forms.Button();
			this.resetBtn = new System.Windows.Forms.Button();
			this.OptionsWidget = new StoredProcOptionsWidget();
			
			this.SuspendLayout();

			this.m_CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_CancelButton.Location = new System.Drawing.Point(552, 232);
			this.m_CancelButton.Name = "CancelButtonn";
			this.m_CancelButton.Size = new System.Drawing.Size(96, 24);
			this.m_CancelButton.TabIndex = 1;
			this.m_CancelButton.Click += new System.EventHandler(this.onCancelClick);

			this.m_OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.m_OKButton.Location = new System.Drawing.Point(344, 232);
			this.m_OKButton.Name = "OKButton";
			this.m_OKButton.Size = new System.Drawing.Size(96, 24);
			this.m_OKButton.TabIndex = 2;
			this.m_OKButton.Click += new System.EventHandler(this.onOkClick);

			this.resetBtn.Location = new System.Drawing.Point(448, 232);
			this.resetBtn.Name = "ResetBtn";
			this.resetBtn.Size = new System.Drawing.Size(96, 24);
			this.resetBtn.TabIndex = 3;
			this.resetBtn.Click += new EventHandler(this.onResetClick);

			this.OptionsWidget.CompileEnvirnoment = null;
			this.OptionsWidget.CompileOptions = null;
			this.OptionsWidget.ConnectionXML = null;
			this.OptionsWidget.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.OptionsWidget.KeepFilesOnServer = false;
			this.OptionsWidget.Location = new System.Drawing.Point(8, 0);
			this.OptionsWidget.ModelConnObject = null;
			this.OptionsWidget.Name = "SPBldOptionsWidget";
			this.OptionsWidget.PreCompileOptions = null;
			this.OptionsWidget.Size = new System.Drawing.Size(640, 216);
			this.OptionsWidget.TabIndex = 4;

			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.CancelButton = m_CancelButton;
			this.ClientSize = new System.Drawing.Size(658, 266);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                      this.OptionsWidget,
                                                                      this.resetBtn,
                                                                      this.m_OKButton,
                                                                      this.m_CancelButton});
			this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "BldStoredProcOptionsDlgInput";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.onDialogLoad);
			this.ResumeLayout(false);
		}
		#endregion



		private void onCancelClick(object sender, System.EventArgs e)
		{
			Close();
		}


		private void onOkClick(object sender, System.EventArgs e)
		{
			OptionsWidget.SaveCompilerVariables();
			Close();
		}


		private void onResetClick(object sender, System.EventArgs e)
		{
			OptionsWidget.RestoreSavedValues();
		}


		/// <summary>
		/// Records the widget's settings at open time, which gives onResetClick a state to restore.
		/// </summary>
		private void onDialogLoad(object sender, System.EventArgs e)
		{
			OptionsWidget.SnapshotSettings();
		}
	}
}
