/*
 * Hosts a DB2WizardUIManager control in a fixed, borderless-buttons modal dialog and keeps the
 * title bar, step counter and accessibility text in line with the wizard's navigation. On first
 * show, _showOrClose finds the manager among the form's direct child controls, stores it through
 * WizardWidget, lets a subclass configure it through ConfigureWidget and subscribes to its button
 * and accessibility events. From then on, HandleWizardButtonClick moves the step counter, retitles
 * the form and decides whether it closes with OK or Cancel. The XML and code accessors pass
 * straight through to the manager, and OnBeforeClose blocks closing while the manager reports it
 * is not ok to shut down.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml;
using ActiproSoftware.Wizard;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vwiz {
	public class WizardHostForm : System.Windows.Forms.Form   {
		/// <summary>
		/// Backing field for WizardStepNumber; several places write it directly to resync with
		/// ManagerState without pushing the value back into the manager.
		/// </summary>
		private int cw = 0;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Copied into the manager only when WizardWidget is assigned, so it must be set before the
		/// first show to take effect.
		/// </summary>
		public bool HideDb2ProjSelPage = true;
		public string BaseTitle;
		DB2WizardUIManager myWizardWidget;


		protected ActiproSoftware.Wizard.WizardPage InitialPage;
		public string InitialXml;
		public object[] ExtraArgs;

		public WizardHostForm() {
			InitializeComponent();
		}

		public WizardHostForm(string strArg) {
			InitializeComponent();
			this.InitialXml = strArg;
		}

		/// <summary>
		/// The manager is located and configured first, and its model is serialized before the
		/// dialog opens, so ShowWizard must not run before the manager control is on the form.
		/// </summary>
		public DialogResult ShowWizard () {
			_showOrClose ();
			this.WizardWidget.ToXML ();
			return this.ShowDialog ();
		}
		public DialogResult ShowWizardWithXml ( string constructionInfo, bool popup) {
			_showOrClose ();
			this.WizardWidget.ToXML ();
			this.SetXml (constructionInfo);
			if (popup) {
				return this.ShowDialog ();
			}
			return System.Windows.Forms.DialogResult.OK;
		}
		public WizardHostForm(string strArg, bool startupInstantiatedByDB2ProjSelPage) {
			InitializeComponent();
			this.InitialXml = strArg;
			this.HideDb2ProjSelPage = startupInstantiatedByDB2ProjSelPage;
		}
		public WizardHostForm(string strArg, bool startupInstantiatedByDB2ProjSelPage, object[] aobjArg) {
			InitializeComponent();
			this.InitialXml = strArg;
			this.HideDb2ProjSelPage = startupInstantiatedByDB2ProjSelPage;
			this.ExtraArgs = aobjArg;
		}
		/// <summary>
		/// Does its work only while WizardWidget is null, so repeated shows skip it; only direct
		/// children are searched. If no manager is found, an error box appears and WizardWidget
		/// stays null.
		/// </summary>
		private void _showOrClose () {
			DB2WizardUIManager wizControl = WizardWidget;
			if (wizControl == null) {
				foreach (Control ctrl in this.Controls) {
					wizControl = ctrl as DB2WizardUIManager;
					if (wizControl != null) {
						// Assigned before ConfigureWidget so an override already sees the manager
						// with HideDB2ProjSelPage applied.
						WizardWidget = wizControl;
						ConfigureWidget (InitialXml, HideDb2ProjSelPage, ExtraArgs);
						WizardWidget.WizardButtonsClickEvent += new DB2WizardUIManager.WizardButtonsClickHandler (this.HandleWizardButtonClick);
						WizardWidget.OnWizardAccessibilityEvent += new DB2WizardUIManager.WizardTextHandler (this.DescribePage);
						Text = BaseTitle;
						AccessibleDescription = WizardWidget.AccessibleDescription;
						AccessibleName = WizardWidget.AccessibleName;
						return;
					}
				}
				MessageBox.Show ("Internal Error! This form contains no instance of IBMVSWizBaseUIManager", "Error");
			}
		}

		/// <summary>
		/// Mirrors the requesting page's accessible name and description onto the form and returns
		/// the description; a null page returns null and leaves the form untouched.
		/// </summary>
		protected virtual string DescribePage (object sender, WizardPage requestingPage, string itemToCheck ) {
			if (requestingPage == null) return null;
			this.AccessibleDescription = requestingPage.AccessibleDescription;
			this.AccessibleName = requestingPage.AccessibleName;
			return this.AccessibleDescription;
		}

		/// <summary>
		/// Empty hook that _showOrClose calls once, after the manager is found and before its
		/// events are wired.
		/// </summary>
		protected virtual  void ConfigureWidget ( string strArg, bool startupInstantiatedByDB2ProjSelPage, object[] passedinArgs ) {
			return;
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Most values come from the form's resources, but the control box, maximize and minimize
		/// buttons and taskbar entry are fixed off here, and Closing is routed to OnBeforeClose.
		/// </summary>
		private void  InitializeComponent () {
			ResourceManager resources = new ResourceManager(typeof(WizardHostForm));
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((Boolean)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((Size)(resources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Enabled = ((Boolean)(resources.GetObject("$this.Enabled")));
			this.Font = ((Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "IBMVSWizardWidgetHosterForm";
			this.RightToLeft = ((RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Closing += new System.ComponentModel.CancelEventHandler(OnBeforeClose);
		}
		#endregion


		#region WizFormGlobals

		/// <summary>
		/// The setter also pushes the step into the manager's ManagerState; the getter reads only
		/// the local field.
		/// </summary>
		protected int WizardStepNumber {
			get {return cw;}
			set {cw=value; if (this.WizardWidget != null) WizardWidget.ManagerState = cw;}
		}

		#endregion

		#region WizFormFunctions

		/// <summary>
		/// Returns true only when the form has been closed, either by an accepted Cancel or a
		/// validated Finish; every other path returns false.
		/// </summary>
		protected bool HandleWizardButtonClick ( object sender,
																WizardPage wz_new_page,
																DB2WizardUIManager.WizardButton button_type )
		{
	

			if (button_type.Equals (DB2WizardUIManager.WizardButton.Back))
			{
				DB2WizardUIManager wizObj = (DB2WizardUIManager) sender;
				WizardStepNumber-- ;
				// For example, Back from step 1 gives 0, so the selection page is shown, the
				// counter resyncs from ManagerState and the title is reset.
				if (WizardStepNumber <= 0)
				{
					Text = BaseTitle;
					System.Diagnostics.Trace.WriteLine ("\n--PAGE1 OF WIZARD");

					WizardWidget.ActiproWizardObject.SelectedPage = WizardWidget.DB2SelectionPage;
					cw = WizardWidget.ManagerState;
					UpdateTitle ();
					return false;
				}
				else
				{
					System.Diagnostics.Trace.WriteLine ("\n--PAGE " + Convert.ToString (WizardStepNumber) + " OF WIZARD");
					UpdateTitle ();
				}
			}
			else if (button_type.Equals (DB2WizardUIManager.WizardButton.Next))
			{
				DB2WizardUIManager wizObj = (DB2WizardUIManager) sender;
				WizardStepNumber++ ;
				// Reaching InitialPage through Next gives the confirm title instead of a numbered
				// step, and the counter resyncs from the manager.
				if ( (wz_new_page) == this.InitialPage)
				{
					Text = BaseTitle + " - " + CNLS.loadString("WIZ_PAGE5_TITLE_BAR");
					System.Diagnostics.Trace.WriteLine ("\n--PAGE5 OF WIZARD - CONFIRM WINDOW");
					cw = WizardWidget.ManagerState;
					return false;
				}
				else
				{
					System.Diagnostics.Trace.WriteLine ("\n--PAGE " + Convert.ToString (WizardStepNumber) + " OF WIZARD");
					UpdateTitle ();
				}
			}
			else if (button_type.Equals (DB2WizardUIManager.WizardButton.Cancel))
			{
				DB2WizardUIManager wizObj = (DB2WizardUIManager) sender;
				// When cancelling is refused, the counter resyncs from the manager and the form
				// stays open.
				if (WizardWidget.IsOkToCancel())
				{
					System.Diagnostics.Trace.WriteLine ("\n--DB2 WIZARD CANCEL BUTTON PRESSED");
					this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			  		this.Close();
					return true;
				}
				cw = WizardWidget.ManagerState;
				UpdateTitle ();
				return false;
			}
			else if (button_type.Equals (DB2WizardUIManager.WizardButton.Finish))
			{
				DB2WizardUIManager wizObj = (DB2WizardUIManager) sender;
				if (!WizardWidget.IsOkToExit())
				{
					cw = WizardWidget.ManagerState;
					UpdateTitle ();
					return false;
				}

				// Finish checks run in order: IsOkToExit, then either the script options file
				// check when there is no project selection widget, or that widget's Validation;
				// any failure keeps the form open.
				if (WizardWidget.DB2ProjSelWidget == null)
				{
					if( WizardWidget.UserScriptOptionsWidget != null &&
						(!WizardWidget.UserScriptOptionsWidget.ValidateTheFileExistance()) )
					{
						WizardWidget.ActiproWizardObject.SelectedPage = WizardWidget.DB2UserScriptOptionsPage;
						cw = WizardWidget.ManagerState;
						UpdateTitle ();
						return false;
					}
				}
				else if( !WizardWidget.DB2ProjSelWidget.Validation () )
				{
					cw = WizardWidget.ManagerState;
					UpdateTitle ();
					return false;
				}
	
				System.Diagnostics.Trace.WriteLine ("\n--EXIT WIZARD BY FINISH BUTTON");
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				// Serialized before Close so the model holds the final page state for callers
				// reading it after the dialog returns.
				WizardWidget.ToXML ();
				this.Close();
				return true;
			}
			else if (button_type.Equals (DB2WizardUIManager.WizardButton.Help))
			{
				return false;
			}

			// Any button type not handled above only resyncs the counter and title.
			cw = WizardWidget.ManagerState;
			UpdateTitle ();
			return false;
		}
		protected void UpdateTitle () {
			// Clamps a negative step to 0 through the setter, which also writes 0 into
			// ManagerState.
			if (WizardStepNumber<=0) {
				WizardStepNumber=0;
				Text=BaseTitle;
				return;
			}
			string[] step = {
				Convert.ToString (WizardStepNumber)
							  };
			// For step 3 the title becomes BaseTitle, " - ", and the localized step string
			// formatted with "3".
			Text = BaseTitle + " - " + CNLS.loadString("NMP_DAWIZARD_STEP_TITLEBAR", step);
		}

		/// <summary>
		/// Need to have a place to serializethe contents of the wizard form
		/// </summary>
		///
		public virtual String GetXml () {
			// Needs WizardWidget to be set, so call only after the form has been shown or set up.
			return(WizardWidget.GetXML ());
		}

		/// <summary>
		/// Need to have a place to serializethe contents of the wizard form
		/// </summary>
		///
		public virtual String GetCode () {
			return(this.WizardWidget.GetCode ());
		}

		/// <summary>
		/// Need to have a place to take a xml string and format it for the wizard form
		/// </summary>
		///
		public virtual void SetXml (String xmlDoc) {
			this.WizardWidget.SetXML (xmlDoc);
		}

		/// <summary>
		/// Need to serialized the xml  for the wizard form
		/// </summary>
		///
		public virtual XmlDocument toDOM () {

			// ToXML refreshes MasterModelDOM first, so the returned document matches the current
			// page contents.
			WizardWidget.ToXML ();
			return (WizardWidget.MasterModelDOM);

		}

		private void OnBeforeClose (object sender, System.ComponentModel.CancelEventArgs evt) {
			// Without a manager, closing is never blocked.
			if (this.WizardWidget != null) {
				evt.Cancel = !WizardWidget.OkToShutDown;
			}
		}
		#endregion

		#region DataMembers

		/// <summary>
		/// Returns the reference of the Wizard's control
		/// </summary>
		///
		public DB2WizardUIManager WizardWidget	{
			get { return myWizardWidget; }
			// The flag is copied once at assignment; later changes to HideDb2ProjSelPage do not
			// reach the manager.
			set {
				myWizardWidget = value;
				myWizardWidget.HideDB2ProjSelPage = HideDb2ProjSelPage;
			}
		}
		#endregion
	}
}
