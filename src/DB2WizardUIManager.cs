using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using ActiproSoftware.Wizard;
using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.Utilities.Common;
using IBM.Data.Tools.db2vmdlx;

namespace IBM.Data.Tools.db2vwiz {
	/// <summary>
	/// <para>This class is the base class for UI Managers for VS wizards.
	/// The main purpose of the DB2WizardUIManager class is to</para>
	/// <para>1) provide hooks to interact with the wizard controls before they pass control to the class that implements
	/// the actual wizard</para>
	///	<para>2) Some basic book keeping</para>
	/// <para>3) Deal with user inteactions</para>
	/// </summary>
	public class DB2WizardUIManager : IBMVSBaseUIManager {

		#region Private Data Area
		private Wizard ibmActiproWiz;
		private Container components;
		private bool _hideDB2ProjSelPage = true;
		public int ManagerState;
		protected WizardPage selectionPage;
		protected WizardPage userScriptPage;
		protected WizardPage summaryPage;
		#endregion

		#region Public API

		public event WizardButtonsClickHandler WizardButtonsClickEvent;

		public event WizardTextHandler OnWizardAccessibilityEvent;

		public event DesignerEventHandler processDesignerEvent;

		/// <summary>
		/// Gets a reference page that displays the DB2 system and file
		/// </summary>
		public WizardPage DB2SelectionPage
		{
			get
			{
				return selectionPage;
			}
		}

		/// <summary>
		/// Gets a reference page that displays the user output options
		/// </summary>
		public WizardPage DB2UserScriptOptionsPage
		{
			get
			{
				return userScriptPage;
			}
		}
		#endregion

		/// <summary>
		/// This method registers the container GUI for event notification.
		/// Call this method after creating the wizard object, if required.
		/// </summary>
		/// <param name="container"></param>
		public void SubscribeDesigner(IBMVSBaseContainer container)
		{
			if (container == null) {
				return;
			}
			// Each call adds another handler, so subscribing the same container twice delivers
			// each event twice.
			this.processDesignerEvent += new DesignerEventHandler(container.onDesignerEvent);
		}
		public void UnsubscribeDesigner(IBMVSBaseContainer container)
		{
			if (container == null) {
				return;
			}
			// Removal matches by target and method, so it undoes one earlier subscription of the
			// same container.
			this.processDesignerEvent -= new DesignerEventHandler(container.onDesignerEvent);
		}

		#region Private API
		public DB2WizardUIManager()  : base()
		{

			//This call is required by the Win Form Designer.
			InitializeComponent();

			//Setup the required data
			this.XMLManagerRootTagName = "IBM_VS_WIZARD_UI_MANAGER";
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DB2WizardUIManager));
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = (bool)(resources.GetObject("$this.AutoScroll"));
			this.AutoScrollMargin = (System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin"));
			this.AutoScrollMinSize = (System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize"));
			this.BackgroundImage = (System.Drawing.Image)(resources.GetObject("$this.BackgroundImage"));
			this.Enabled = (bool)(resources.GetObject("$this.Enabled"));
			this.Font = (System.Drawing.Font)(resources.GetObject("$this.Font"));
			this.ImeMode = (System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode"));
			this.Location = (System.Drawing.Point)(resources.GetObject("$this.Location"));
			this.Name = "IBMVSWizBaseUIManager";
			this.RightToLeft = (System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft"));
			this.Size = (System.Drawing.Size)(resources.GetObject("$this.Size"));
		}
		#endregion

		#region user defined methods

		public void Initialize3(string rootTag, string title, Control widget)
		{
			Initialize(rootTag, title, widget, (string)null);
		}
		/// <summary>
		/// Initializes the UI Manager
		/// </summary>
		/// <param name="rootTag">Root tag that is associated the UI Manager</param>
		/// <param name="title">Caption that would appear in the title bar</param>
		/// <param name="widget">A widget which is passed to the base class</param>
		/// <param name="managerId">Identifier of the UI Manager</param>
		public override void Initialize(string rootTag, string title, Control widget, string managerId)
		{
			// Uses the current designer-mode and hide-page settings, so set them before calling
			// this.
			InitializeWizard(rootTag, title, widget, managerId, InDesignerMode, HideDB2ProjSelPage);
		}

		public override void Initialize(string rootTag, string title, Control widget, string managerId, bool inDesignerMode)
		{
			// This overload always hides the selection page, unless designer mode later forces it
			// to be shown.
			InitializeWizard(rootTag, title, widget, managerId, inDesignerMode, true);
		}

		public virtual void Initialize4(string title, Control widget, bool showDB2ProjPage)
		{
			// True shows the selection page, so the hide-page argument is its negation.
			InitializeWizard(this.XMLManagerRootTagName, title, widget, ManagerID, InDesignerMode, !showDB2ProjPage);
		}

		/// <summary>
		/// Initializes the UI Manager
		/// </summary>
		/// <param name="rootTag">Root tag that is associated the UI Manager</param>
		/// <param name="title">Caption to appear in the title bar</param>
		/// <param name="widget">A widget that is passed to the base class</param>
		/// <param name="managerId">Identifier of the UI Manager</param>
		/// <param name="inDesignerMode">Indicates that UIManager runs as an editor</param>
		/// <param name="hideDB2ProjPage">Indicates to hide the first page, that requests the user to
		/// select a relational database system and database name</param>
		public virtual void InitializeWizard(string rootTag, string title, Control widget, string managerId, bool inDesignerMode, bool hideDB2ProjPage)
		{
			// Every exit path below must restore this cursor, or the wait cursor stays on.
			Cursor origCursor = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;

			InDesignerMode = inDesignerMode;
			HideDB2ProjSelPage = hideDB2ProjPage;

			//Walk over the widgets the container has and locate the actipro wizard control
			foreach (Control control in this.Controls) {
				if (NameUtilities.IsOfType(control.GetType(), typeof(Wizard))) {
					ActiproWizardObject = (Wizard)control;
					break;
				}
			}

			// The wizard field is set only through ActiproWizardObject, which the loop above calls
			// for the first Wizard child. Without one, setup stops before the base class is
			// initialized and the cursor is restored here, because the final restore is never
			// reached.
			if (this.ibmActiproWiz == null) {
				// The container does not seem to have an ActiproWizard as its child control - just fail silently!
				System.Windows.Forms.Cursor.Current = origCursor;
				System.Windows.Forms.MessageBox.Show("Internal Error: The container does not seem to have an ActiproWizard child control! - try again!", "Error");
				return;
			}

			string fontName;
			ControlTheme.ApplyTheme(this.ibmActiproWiz);
			ControlTheme.GetFontName(out fontName);
			float offsetSize;
			ControlTheme.GetFontSizeOffset(out offsetSize);
			Font tempFont;
			// Caption and description fonts shrink by 8 points and then add the theme offset. For
			// example, a 16-point caption with an offset of 1 becomes 9 points. A base size of 8
			// or less with a zero or negative offset gives a size the Font constructor rejects.
			tempFont = new System.Drawing.Font(fontName, this.ibmActiproWiz.PageCaptionFont.Size - 8f + offsetSize, this.ibmActiproWiz.PageCaptionFont.Style);
			this.ibmActiproWiz.PageCaptionFont = tempFont;
			tempFont = new System.Drawing.Font(fontName, this.ibmActiproWiz.PageDescriptionFont.Size - 8f + offsetSize, this.ibmActiproWiz.PageDescriptionFont.Style);
			this.ibmActiproWiz.PageDescriptionFont = tempFont;

			//Locate the pages that hold the known widgets
			foreach (WizardPage page in this.ibmActiproWiz.Pages) {
				// Each widget keeps the first page it is found on; later pages holding the same
				// widget type are ignored.
				if (SummaryWidget == null) {
					SummaryWidget = (IBMVSSummaryPageWidget)GetControlTypeInPage(page, typeof(IBMVSSummaryPageWidget));
				}
				if (UserScriptOptionsWidget == null) {
					UserScriptOptionsWidget = (IBMVSScriptOptionsWidget)GetControlTypeInPage(page, typeof(IBMVSScriptOptionsWidget));
					if (UserScriptOptionsWidget != null) {
						userScriptPage = page;
					}
				}
				// Checks DB2ProjSelWidget before the selection-page lookup below runs for this
				// page, so once all three widgets are known the loop stops without scanning
				// further pages. If a page holds the selection widget, it is found on that same
				// iteration only when the other two were not all found yet.
				if (UserScriptOptionsWidget != null && SummaryWidget != null && DB2ProjSelWidget != null) {
					break;
				}
				if (selectionPage == null) {
					DB2ProjSelWidget = (IBMVSDB2SelectProjWidget)GetControlTypeInPage(page, typeof(IBMVSDB2SelectProjWidget));
					if (DB2ProjSelWidget != null) {
						selectionPage = page;
					}
				}
			}

			this.ibmActiproWiz.AfterPageSelect += new EventHandler(AfterPageSelectionChanged);
			this.ibmActiproWiz.Enter += new EventHandler(WizardEntered);
			if (SummaryWidget != null) {
				// The summary widget's direct parent is taken as its page, which matches how
				// GetControlTypeInPage only searches a page's immediate controls.
				summaryPage = (WizardPage)SummaryWidget.Parent;
				// BeforePageSelect is hooked only when a summary page exists, because its handler
				// only refreshes that page.
				this.ibmActiproWiz.BeforePageSelect += new WizardPageCancelEventHandler(PageSelectionChanged);
			}

			// A null or blank root tag falls back to the same default name the constructor
			// assigns.
			if (rootTag == null || rootTag.Trim().Length == 0) {
				rootTag = "IBM_VS_WIZARD_UI_MANAGER";
			}

			base.Initialize(rootTag, title, widget, managerId, inDesignerMode);
			// Restore the cursor to the original one!
			System.Windows.Forms.Cursor.Current = origCursor;
		}

		/// <summary>
		/// Updates the accessible texts and the caption for the selected page
		/// </summary>
		protected virtual void UpdateWindowTitle()
		{
			// Assumes a page is selected; both event handlers below check for null before calling
			// this.
			this.ibmActiproWiz.AccessibleDescription = this.ibmActiproWiz.SelectedPage.AccessibleDescription;
			this.ibmActiproWiz.AccessibleName = this.ibmActiproWiz.SelectedPage.AccessibleName;
			this.AccessibleName = this.ibmActiproWiz.AccessibleName;
			this.AccessibleDescription = this.ibmActiproWiz.AccessibleDescription;
			string titleText = null;
			// Without a listener the accessible texts are still updated but the window title keeps
			// its previous value.
			if (OnWizardAccessibilityEvent == null) {
				return;
			}
			// The handler's return value replaces the title as is, even when it is null.
			titleText = OnWizardAccessibilityEvent(this, this.ibmActiproWiz.SelectedPage, null);
			this.Text = titleText;
		}

		private void AfterPageSelectionChanged(object sender, EventArgs e)
		{
			if (ibmActiproWiz.SelectedPage == null) {
				return;
			}
			UpdateWindowTitle();
			ibmActiproWiz.SelectedPage.Focus();
		}

		private void WizardEntered(object sender, EventArgs e)
		{
			if (ibmActiproWiz.SelectedPage == null) {
				return;
			}
			UpdateWindowTitle();
			ibmActiproWiz.SelectedPage.Focus();
		}

		// This method is called to show or hide the pages according to the mode of the GUI
		protected override void UpdatePageVisibility()
		{
			if (InDesignerMode) {
				HideDB2ProjSelPage = false;
				if (UserScriptOptionsWidget != null) {
					UserScriptOptionsWidget.ibmvsShowGenCodeButton1.Visible = true;
				}
				// In designer mode the first page is always removed by index, so this assumes the
				// wizard has at least one page; with none, RemoveAt throws. It runs before the
				// selection-page check below, and since designer mode forces HideDB2ProjSelPage to
				// false, that check then keeps the selection page.
				this.ibmActiproWiz.Pages.RemoveAt(0);
				if (this.summaryPage != null) {
					this.ibmActiproWiz.Pages.Remove(this.summaryPage);
					SummaryWidget = null;
				}
			}

			if (HideDB2ProjSelPage) {
				if (this.selectionPage == null) {
					return;
				}
				DB2ProjSelWidget = null;
				this.ibmActiproWiz.Pages.Remove(this.selectionPage);
				return;
			}

			// Reached only when the selection page is shown, and UserScriptOptionsWidget is not
			// null-checked here, so a wizard without a script options widget throws. The
			// drop-statement option is cleared first so ToXML records the unchecked state.
			UserScriptOptionsWidget.GenDropStmnt.Checked = false;
			UserScriptOptionsWidget.ToXML();
			if (this.selectionPage == null) {
				return;
			}
			selectionPage.PageCaption = IBM.Data.Tools.Utilities.Common.CNLS.loadString("DB2PROJECT_SELECTION_PAGE_TITLE");
			selectionPage.AccessibleName = this.selectionPage.PageCaption;
			selectionPage.PageDescription = IBM.Data.Tools.Utilities.Common.CNLS.loadString("DB2PROJECT_SELECTION_PAGE_DESC");
			selectionPage.AccessibleDescription = this.selectionPage.PageDescription;
		}

		public bool HideDB2ProjSelPage
		{
			get
			{
				return _hideDB2ProjSelPage;
			}
			set
			{
				_hideDB2ProjSelPage = value;
			}
		}

		/// <summary>
		/// This method is required to detect changes in the Page(s)
		/// </summary>
		private void PageSelectionChanged(object sender, WizardPageCancelEventArgs e)
		{
			// Only a move to the summary page refreshes the summary, so it reflects the other
			// pages at the moment it is shown.
			if (e.Page != this.summaryPage) {
				return;
			}
			UpdateSummary();
		}

		/// <summary>
		/// This method looks for a control of a particular type among the controls of a page in the Actipro wizard
		/// </summary>
		private Control GetControlTypeInPage(WizardPage page, Type type)
		{
			foreach (Control outControl in page.Controls) {
				if (NameUtilities.IsOfType(outControl.GetType(), type)) {
					return outControl;
				}
			}
			return null;
		}

		protected virtual void OnNextButtonClick(object sender, WizardPageCancelEventArgs e)
		{
			if (WizardButtonsClickEvent == null) {
				return;
			}
			WizardButtonsClickEvent(this, this.ibmActiproWiz.SelectedPage, WizardButton.Next);
		}
		protected virtual void OnBackButtonClick(object sender, WizardPageCancelEventArgs e)
		{
			if (WizardButtonsClickEvent == null) {
				return;
			}
			WizardButtonsClickEvent(this, this.ibmActiproWiz.SelectedPage, WizardButton.Back);
		}

		protected virtual void OnFinishButtonClick(object sender, EventArgs e)
		{
			if (WizardButtonsClickEvent != null) {
				// A listener's answer replaces the built-in exit check entirely; IsOkToExit runs
				// only when nobody listens. The listener closes the form before it answers, so a
				// refusal from an earlier click must not veto that close.
				OkToShutDown = true;
				OkToShutDown = WizardButtonsClickEvent(this, this.ibmActiproWiz.SelectedPage, WizardButton.Finish);
				return;
			}
			OkToShutDown = IsOkToExit();
		}

		protected virtual void OnCancelButtonClick(object sender, EventArgs e)
		{
			if (WizardButtonsClickEvent != null) {
				// As with Finish, a listener decides alone whether shutdown may proceed; otherwise
				// IsOkToCancel does.
				OkToShutDown = true;
				OkToShutDown = WizardButtonsClickEvent(this, this.ibmActiproWiz.SelectedPage, WizardButton.Cancel);
				return;
			}
			OkToShutDown = IsOkToCancel();
		}

		protected virtual void OnHelpButtonClick(object sender, EventArgs e)
		{
			if (WizardButtonsClickEvent == null) {
				return;
			}
			WizardButtonsClickEvent(this, this.ibmActiproWiz.SelectedPage, WizardButton.Help);
		}

		/// <summary>
		/// Gets or sets the Actipro wizard control; setting it wires up the button events of the wizard and its pages
		/// </summary>
		public Wizard ActiproWizardObject
		{
			get
			{
				return this.ibmActiproWiz;
			}
			set
			{
				// Null is ignored so the current wizard and its handlers stay in place.
				if (value == null) {
					return;
				}
				this.ibmActiproWiz = value;
				this.ibmActiproWiz.HelpButtonClick += new EventHandler(OnHelpButtonClick);
				this.ibmActiproWiz.CancelButtonClick += new EventHandler(OnCancelButtonClick);
				this.ibmActiproWiz.FinishButtonClick += new EventHandler(OnFinishButtonClick);
				this.ibmActiproWiz.BackButtonClick += new WizardPageCancelEventHandler(OnBackButtonClick);
				this.ibmActiproWiz.NextButtonClick += new WizardPageCancelEventHandler(OnNextButtonClick);
				// The wizard raises each button event after the selected page's, so the wizard-level
				// events alone reach these handlers once per click.
			}
		}
		#endregion
		/// <summary>
		/// This function processes the XML response of the wizard and updates the DB2 project with it.
		/// </summary>
		/// <returns>True when the response was processed and the project was updated without error.</returns>
		public bool TryGetGeneratedCode(out string errorMessage)
		{
			XmlNode rootTag = default;
			ObjectType obj = default;
			string checkDiscard = default;
			bool retCode = default;
			bool bSucceeded = false;
			errorMessage = null;
			try {
				string code;
				code = GetCode();
				string rspStr;
				rspStr = GetXML();
				XmlDocument rspXmlDoc = null;
				// Every early exit returns false without setting errorMessage, so callers cannot
				// tell these failures apart from an exception, which also yields false with
				// errorMessage possibly still null.
				if (!XmlConvertUtil.convertToXMLDOM(rspStr, out rspXmlDoc)) {
					retCode = bSucceeded;
					return retCode;
				}
				rootTag = rspXmlDoc.DocumentElement.SelectSingleNode(CacheElem.CONNECT_OPTS_TAG.ToString());
				if (rootTag == null) {
					retCode = bSucceeded;
					return retCode;
				}
				obj = ConnectionModelFactory.GetObjectType(rspXmlDoc.DocumentElement.GetAttribute("TYPE"));
				if (obj == ObjectType.Unknown) {
					retCode = bSucceeded;
					return retCode;
				}
				string outXmlString = null;
				checkDiscard = null;
				string codePageString = null;
				string tmpXmlString = null;
				string localeString = null;
				string outCcsidString = null;
				string outMvsplanstability = null;
				XmlProcessor.processXmlFromWizard(rspXmlDoc, obj, rootTag, out outXmlString, out checkDiscard, out codePageString, out tmpXmlString, out outMvsplanstability, out localeString, out outCcsidString);
				// Only a discard flag of "TRUE", in any letter case, lets the project be updated;
				// any other value, including null, ends with false.
				if (String.Compare(checkDiscard, "TRUE", true) != 0) {
					retCode = bSucceeded;
					return retCode;
				}
				// Success depends only on BuildConfigCode leaving errorMessage without a value.
				BuildConfigCode(code, rspXmlDoc, out errorMessage);
				if (!StringUtil.HasValue(errorMessage)) {
					bSucceeded = true;
				}
			} catch {
				bSucceeded = false;
			}
			return bSucceeded;
		}

		/// <summary>
		/// This method is called to update whole DB2 project
		/// </summary>
		/// <param name="code">The code of the project to be updated</param>
		/// <param name="uiRspXmlDoc">The UI response XML</param>
		/// <param name="errMsg">The error message, if any</param>
		public void BuildConfigCode(string code, XmlDocument uiRspXmlDoc, out string errMsg)
		{
			XmlNode wrapper = default;
			XmlNode opSysRoot = default;
			ModelXmlHelper cus = ModelXmlHelper.GetInstance(null);
			XmlDocument connectDoc = new XmlDocument();
			// The CONFIG element is never appended to connectDoc; only its OuterXml is used.
			XmlNode connectRoot = connectDoc.CreateElement("CONFIG");
			//get the tag from uiRspXmlDoc
			string cfgPath = "SP_SPECIFIC_DESCRIPTION/" + Options390.DB_NAME.ToString();
			opSysRoot = uiRspXmlDoc.DocumentElement.SelectSingleNode(cfgPath);
			if (opSysRoot != null)
			{
				wrapper = connectDoc.ImportNode(opSysRoot, true);
				if (wrapper != null)
				{
					connectRoot.AppendChild(wrapper);
				}
			}
			// Without the DB_NAME node the project is updated with a null config string, not an
			// empty CONFIG element.
			if (opSysRoot == null)
			{
				cus.UpdateProject(code, null, null, out errMsg);
				return;
			}
			cus.UpdateProject(code, connectRoot.OuterXml, null, out errMsg);
		}
		#endregion

		public delegate string WizardTextHandler(object sender, WizardPage page, string text);
		public delegate void DesignerEventHandler(object sender, DesignerEventInfo eventInfo);
		public delegate bool WizardButtonsClickHandler(object sender, WizardPage page, WizardButton button);

		public enum WizardButton : int {
			Next = 0,
			Back = 1,
			Finish = 2,
			Cancel = 3,
			Help = 4,
		}
	}
}
