using System;
using System.Windows.Forms;
using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vwiz.clrsp.gui
{
	/// <summary>
	/// The dialog that hosts the CLR stored procedure wizard over the IDE's open solution.
	/// </summary>
	public partial class ClrSpWizardForm
	{
		private string connectionXml;
		private bool noProjectMode;

		/// <summary>
		/// The wizard on the host's connection XML. In no-project mode it edits the one procedure
		/// of a saved model (SetWidgetXml) without the project, method and script options pages.
		/// </summary>
		public ClrSpWizardForm(string connectionXml, bool noProjectMode)
		{
			this.connectionXml = connectionXml;
			this.noProjectMode = noProjectMode;
			InitializeComponent();
		}

		/// <summary>
		/// Loads a model that GetWidgetXml gave, and shows it.
		/// </summary>
		public void SetWidgetXml(string xml)
		{
			widget.SetXML(xml);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Creates the wizard, wires its buttons and page texts to the form and initializes it
		/// with the connection XML.
		/// </summary>
		private void InitializeComponent()
		{
			this.widget = new ClrWizardWidget();
			this.SuspendLayout();
			// 
			// widget
			// 
			this.widget.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget.IsNoProjectMode = this.noProjectMode;
			this.widget.Name = "widget";
			this.widget.WizardButtonsClickEvent += new DB2WizardUIManager.WizardButtonsClickHandler(this.OnWizardButton);
			this.widget.OnWizardAccessibilityEvent += new DB2WizardUIManager.WizardTextHandler(this.CopyAccessibleInfo);
			// 
			// ClrSpWizardForm
			// 
			this.ClientSize = new System.Drawing.Size(746, 464);
			this.ControlBox = false;
			this.Controls.Add(this.widget);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "ClrSpWizardForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = CNLS.loadString("CLR_WIZ_TITLE_BAR_FORM");
			this.widget.InitializeWizard("CLR_SP", this.connectionXml, this, ObjectType.SP.ToString(), false, true);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
