// Stand-in for the Actipro wizard control (ActiproSoftware.Wizard), written for this project so
// that the wizards run. It is not the Actipro library; it holds only what the wizards here use.
// This file: the Wizard control itself.
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace ActiproSoftware.Wizard {

	/// <summary>
	/// A wizard: one page at a time (SelectedPage) out of Pages, a white header with the page's
	/// caption and description above interior pages, and a button bar at the bottom with Help
	/// at the left and Back, Next, Finish and Cancel at the right.
	///
	/// A button click raises the selected page's event first and then the wizard's event
	/// (Next and Back: the wizard's only when the page's handlers did not cancel); Next and Back
	/// then select the neighbouring page unless cancelled or a handler selected a page itself.
	/// Finish and Cancel close nothing; the host does that in its handlers.
	/// </summary>
	public class Wizard : ScrollableControl {
		private const int HeaderHeight = 66;
		private const int PageTop = 82;
		private const int PageMargin = 17;
		private const int PageBottomGap = 21;
		private const int ButtonBarHeight = 38;
		private const int ButtonHeight = 23;
		private const int Gap = 8;

		private readonly WizardPageCollection pages;
		private WizardPage selectedPage;
		private readonly Button helpButton = new Button();
		private readonly Button backButton = new Button();
		private readonly Button nextButton = new Button();
		private readonly Button finishButton = new Button();
		private readonly Button cancelButton = new Button();
		private int helpButtonWidth = 75;
		private int backButtonWidth = 75;
		private int nextButtonWidth = 75;
		private int finishButtonWidth = 75;
		private int cancelButtonWidth = 75;
		private FlatStyle buttonFlatStyle = FlatStyle.Standard;
		private bool finishButtonDistinct;
		private bool nextButtonEnabled = true;
		private bool finishButtonEnabled = true;
		private Image headerImage;
		private Font pageCaptionFont = new Font(Control.DefaultFont, FontStyle.Bold);
		private Font pageDescriptionFont = Control.DefaultFont;
		private int pageCaptionOffset = 15;
		private int pageDescriptionOffset = 29;
		private WizardAcceptButtonDefault formAcceptButton = WizardAcceptButtonDefault.None;
		private WizardCancelButtonDefault formCancelButton = WizardCancelButtonDefault.False;
		private readonly LayoutEngine layoutEngine = new WizardLayout();

		public event WizardPageCancelEventHandler BeforePageSelect;
		public event EventHandler AfterPageSelect;
		public event WizardPageCancelEventHandler NextButtonClick;
		public event WizardPageCancelEventHandler BackButtonClick;
		public event EventHandler FinishButtonClick;
		public event EventHandler CancelButtonClick;
		public event EventHandler HelpButtonClick;

		public Wizard() {
			pages = new WizardPageCollection(this);
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			SetUpButton(backButton, "backButton", "< Back", 1000);
			SetUpButton(nextButton, "nextButton", "Next >", 1001);
			SetUpButton(finishButton, "finishButton", "Finish", 1002);
			SetUpButton(cancelButton, "cancelButton", "Cancel", 1003);
			SetUpButton(helpButton, "helpButton", "Help", 1004);
			backButton.Click += delegate { PerformBack(); };
			nextButton.Click += delegate { PerformNext(); };
			finishButton.Click += delegate { PerformFinish(); };
			cancelButton.Click += delegate { PerformCancel(); };
			helpButton.Click += delegate { PerformHelp(); };
			UpdateButtons();
		}

		private void SetUpButton(Button button, string name, string text, int tabIndex) {
			button.Name = name;
			button.Text = text;
			button.TabIndex = tabIndex;
			button.FlatStyle = buttonFlatStyle;
			Controls.Add(button);
		}

		#region Pages and selection

		public WizardPageCollection Pages {
			get { return pages; }
		}

		/// <summary>
		/// The page shown. Until a page has been selected this is the first page; the first
		/// time the control is shown that page is selected (with the events). Setting a page that
		/// is not in Pages is ignored; otherwise BeforePageSelect is raised (Cancel stops the
		/// change), the page is shown, and AfterPageSelect is raised.
		/// </summary>
		public WizardPage SelectedPage {
			get {
				if (selectedPage == null && pages.Count > 0) {
					return pages[0];
				}
				return selectedPage;
			}
			set {
				if (value == null || value == selectedPage || !pages.Contains(value)) {
					return;
				}
				WizardPageCancelEventArgs e = new WizardPageCancelEventArgs(value);
				if (BeforePageSelect != null) {
					BeforePageSelect(this, e);
				}
				if (e.Cancel || !pages.Contains(value)) {
					return;
				}
				selectedPage = value;
				UpdatePages();
				// Moving the focus into the new page raises its Enter event.
				if (IsHandleCreated && Visible) {
					value.SelectNextControl(null, true, true, true, false);
				}
				if (AfterPageSelect != null) {
					AfterPageSelect(this, EventArgs.Empty);
				}
			}
		}

		internal void OnPageAdded(WizardPage page) {
			if (page.Parent != this) {
				Controls.Add(page);
			}
			UpdatePages();
		}

		internal void OnPageRemoved(WizardPage page, int index) {
			if (page == selectedPage) {
				selectedPage = null;
				if (IsHandleCreated && pages.Count > 0) {
					SelectedPage = pages[Math.Min(index, pages.Count - 1)];
				}
			}
			UpdatePages();
		}

		internal void OnPageChanged(WizardPage page) {
			if (page == SelectedPage) {
				PerformLayout();
				Invalidate();
			}
			UpdateButtons();
		}

		// Shows the selected page only; pages in Controls but not in Pages stay hidden.
		private void UpdatePages() {
			WizardPage current = SelectedPage;
			foreach (Control control in Controls) {
				WizardPage page = control as WizardPage;
				if (page != null) {
					page.Visible = page == current;
				}
			}
			PerformLayout();
			UpdateButtons();
			Invalidate();
		}

		protected override void OnControlAdded(ControlEventArgs e) {
			base.OnControlAdded(e);
			if (e.Control is WizardPage) {
				UpdatePages();
			}
		}

		protected override void OnCreateControl() {
			base.OnCreateControl();
			if (selectedPage == null && pages.Count > 0) {
				SelectedPage = pages[0];
			}
			UpdatePages();
		}

		#endregion

		#region Buttons

		/// <summary>Wizard-wide switch for Next; false keeps Next disabled on every page until set back.</summary>
		public bool NextButtonEnabled {
			get { return nextButtonEnabled; }
			set { nextButtonEnabled = value; UpdateButtons(); }
		}

		/// <summary>Wizard-wide switch for Finish; false keeps Finish disabled on every page until set back.</summary>
		public bool FinishButtonEnabled {
			get { return finishButtonEnabled; }
			set { finishButtonEnabled = value; UpdateButtons(); }
		}

		/// <summary>Back: page setting; Auto = not on the first page.</summary>
		public bool IsBackButtonEnabled {
			get {
				WizardPage page = SelectedPage;
				return page != null && Rule(page.BackButtonEnabled, pages.IndexOf(page) > 0);
			}
		}

		/// <summary>Next: NextButtonEnabled and the page setting; Auto = not on the last page.</summary>
		public bool IsNextButtonEnabled {
			get {
				WizardPage page = SelectedPage;
				return page != null && nextButtonEnabled && Rule(page.NextButtonEnabled, pages.IndexOf(page) < pages.Count - 1);
			}
		}

		/// <summary>Finish: FinishButtonEnabled and either the last page (whatever the page says) or a page set to True.</summary>
		public bool IsFinishButtonEnabled {
			get {
				WizardPage page = SelectedPage;
				if (page == null || !finishButtonEnabled) {
					return false;
				}
				return pages.IndexOf(page) == pages.Count - 1 || page.FinishButtonEnabled == WizardButtonEnabledDefault.True;
			}
		}

		/// <summary>Cancel: page setting; Auto = enabled.</summary>
		public bool IsCancelButtonEnabled {
			get {
				WizardPage page = SelectedPage;
				return page == null || Rule(page.CancelButtonEnabled, true);
			}
		}

		/// <summary>Help: page setting; Auto = enabled.</summary>
		public bool IsHelpButtonEnabled {
			get {
				WizardPage page = SelectedPage;
				return page != null && Rule(page.HelpButtonEnabled, true);
			}
		}

		private static bool Rule(WizardButtonEnabledDefault setting, bool auto) {
			if (setting == WizardButtonEnabledDefault.True) {
				return true;
			}
			if (setting == WizardButtonEnabledDefault.Auto) {
				return auto;
			}
			return false;
		}

		private void UpdateButtons() {
			backButton.Enabled = IsBackButtonEnabled;
			nextButton.Enabled = IsNextButtonEnabled;
			finishButton.Enabled = IsFinishButtonEnabled;
			cancelButton.Enabled = IsCancelButtonEnabled;
			helpButton.Enabled = IsHelpButtonEnabled;
		}

		/// <summary>Clicks Next (nothing happens while Next is disabled).</summary>
		public void PerformNext() {
			if (IsNextButtonEnabled) {
				Step(1);
			}
		}

		/// <summary>Clicks Back (nothing happens while Back is disabled).</summary>
		public void PerformBack() {
			if (IsBackButtonEnabled) {
				Step(-1);
			}
		}

		private void Step(int step) {
			WizardPage page = SelectedPage;
			int index = pages.IndexOf(page) + step;
			WizardPageCancelEventArgs e = new WizardPageCancelEventArgs(index >= 0 && index < pages.Count ? pages[index] : null);
			if (step > 0) {
				page.RaiseNextButtonClick(e);
				if (!e.Cancel && NextButtonClick != null) {
					NextButtonClick(this, e);
				}
			}
			else {
				page.RaiseBackButtonClick(e);
				if (!e.Cancel && BackButtonClick != null) {
					BackButtonClick(this, e);
				}
			}
			if (e.Cancel || SelectedPage != page) {
				return;
			}
			SelectedPage = e.Page;
		}

		/// <summary>Clicks Finish (nothing happens while Finish is disabled).</summary>
		public void PerformFinish() {
			if (!IsFinishButtonEnabled) {
				return;
			}
			SelectedPage.RaiseFinishButtonClick();
			if (FinishButtonClick != null && !IsDisposed) {
				FinishButtonClick(this, EventArgs.Empty);
			}
		}

		/// <summary>Clicks Cancel (nothing happens while Cancel is disabled).</summary>
		public void PerformCancel() {
			if (!IsCancelButtonEnabled) {
				return;
			}
			if (SelectedPage != null) {
				SelectedPage.RaiseCancelButtonClick();
			}
			if (CancelButtonClick != null && !IsDisposed) {
				CancelButtonClick(this, EventArgs.Empty);
			}
		}

		/// <summary>Clicks Help (nothing happens while Help is disabled).</summary>
		public void PerformHelp() {
			if (!IsHelpButtonEnabled) {
				return;
			}
			SelectedPage.RaiseHelpButtonClick();
			if (HelpButtonClick != null && !IsDisposed) {
				HelpButtonClick(this, EventArgs.Empty);
			}
		}

		/// <summary>What Enter does (when the focus is not on a button).</summary>
		public WizardAcceptButtonDefault FormAcceptButton {
			get { return formAcceptButton; }
			set { formAcceptButton = value; }
		}

		/// <summary>Whether Escape clicks Cancel (every value but False) when no list is open.</summary>
		public WizardCancelButtonDefault FormCancelButton {
			get { return formCancelButton; }
			set { formCancelButton = value; }
		}

		protected override bool ProcessDialogKey(Keys keyData) {
			ComboBox list = FocusedControl() as ComboBox;
			if (keyData == Keys.Escape && list != null && list.DroppedDown) {
				// Escape in an open list only closes the list.
				list.DroppedDown = false;
				return true;
			}
			if (keyData == Keys.Escape && formCancelButton != WizardCancelButtonDefault.False) {
				PerformCancel();
				return true;
			}
			if (keyData == Keys.Enter && formAcceptButton != WizardAcceptButtonDefault.None && !(FocusedControl() is IButtonControl)) {
				if (formAcceptButton == WizardAcceptButtonDefault.NextButton) {
					PerformNext();
				}
				else {
					PerformFinish();
				}
				return true;
			}
			return base.ProcessDialogKey(keyData);
		}

		private Control FocusedControl() {
			Form form = FindForm();
			Control control = form != null ? form.ActiveControl : null;
			while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null) {
				control = ((ContainerControl)control).ActiveControl;
			}
			return control;
		}

		public string BackButtonText {
			get { return backButton.Text; }
			set { backButton.Text = value; }
		}

		public string NextButtonText {
			get { return nextButton.Text; }
			set { nextButton.Text = value; }
		}

		public string FinishButtonText {
			get { return finishButton.Text; }
			set { finishButton.Text = value; }
		}

		public string CancelButtonText {
			get { return cancelButton.Text; }
			set { cancelButton.Text = value; }
		}

		public string HelpButtonText {
			get { return helpButton.Text; }
			set { helpButton.Text = value; }
		}

		public int BackButtonWidth {
			get { return backButtonWidth; }
			set { backButtonWidth = value; PerformLayout(); }
		}

		public int NextButtonWidth {
			get { return nextButtonWidth; }
			set { nextButtonWidth = value; PerformLayout(); }
		}

		public int FinishButtonWidth {
			get { return finishButtonWidth; }
			set { finishButtonWidth = value; PerformLayout(); }
		}

		public int CancelButtonWidth {
			get { return cancelButtonWidth; }
			set { cancelButtonWidth = value; PerformLayout(); }
		}

		public int HelpButtonWidth {
			get { return helpButtonWidth; }
			set { helpButtonWidth = value; PerformLayout(); }
		}

		public Color BackButtonBackColor {
			get { return backButton.BackColor; }
			set { backButton.BackColor = value; }
		}

		public Color NextButtonBackColor {
			get { return nextButton.BackColor; }
			set { nextButton.BackColor = value; }
		}

		public Color FinishButtonBackColor {
			get { return finishButton.BackColor; }
			set { finishButton.BackColor = value; }
		}

		public Color CancelButtonBackColor {
			get { return cancelButton.BackColor; }
			set { cancelButton.BackColor = value; }
		}

		public Color HelpButtonBackColor {
			get { return helpButton.BackColor; }
			set { helpButton.BackColor = value; }
		}

		public FlatStyle ButtonFlatStyle {
			get { return buttonFlatStyle; }
			set {
				buttonFlatStyle = value;
				backButton.FlatStyle = value;
				nextButton.FlatStyle = value;
				finishButton.FlatStyle = value;
				cancelButton.FlatStyle = value;
				helpButton.FlatStyle = value;
			}
		}

		/// <summary>True: a gap between Next and Finish; false: Finish sits right next to Next.</summary>
		public bool FinishButtonDistinct {
			get { return finishButtonDistinct; }
			set { finishButtonDistinct = value; PerformLayout(); }
		}

		#endregion

		#region Header

		/// <summary>Image at the right of the header (scaled down to fit).</summary>
		public Image HeaderImage {
			get { return headerImage; }
			set { headerImage = value; Invalidate(); }
		}

		public Font PageCaptionFont {
			get { return pageCaptionFont; }
			set { pageCaptionFont = value ?? new Font(Control.DefaultFont, FontStyle.Bold); Invalidate(); }
		}

		public Font PageDescriptionFont {
			get { return pageDescriptionFont; }
			set { pageDescriptionFont = value ?? Control.DefaultFont; Invalidate(); }
		}

		/// <summary>Distance of the caption from the top of the header.</summary>
		public int PageCaptionOffset {
			get { return pageCaptionOffset; }
			set { pageCaptionOffset = value; Invalidate(); }
		}

		/// <summary>Distance of the description from the top of the header (kept below the caption).</summary>
		public int PageDescriptionOffset {
			get { return pageDescriptionOffset; }
			set { pageDescriptionOffset = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			Graphics g = e.Graphics;
			int width = ClientSize.Width;
			int barTop = ClientSize.Height - ButtonBarHeight;
			g.DrawLine(SystemPens.ControlDark, 0, barTop, width, barTop);
			g.DrawLine(SystemPens.ControlLightLight, 0, barTop + 1, width, barTop + 1);
			WizardPage page = SelectedPage;
			if (page == null || !page.IsInteriorPage) {
				return;
			}
			g.FillRectangle(Brushes.White, 0, 0, width, HeaderHeight);
			g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight, width, HeaderHeight);
			g.DrawLine(SystemPens.ControlLightLight, 0, HeaderHeight + 1, width, HeaderHeight + 1);
			int textRight = width - Gap;
			if (headerImage != null) {
				int height = Math.Min(headerImage.Height, HeaderHeight - 8);
				int imageWidth = headerImage.Height > 0 ? headerImage.Width * height / headerImage.Height : 0;
				Rectangle r = new Rectangle(width - Gap - imageWidth, (HeaderHeight - height) / 2, imageWidth, height);
				g.DrawImage(headerImage, r);
				textRight = r.Left - Gap;
			}
			int descriptionTop = pageDescriptionOffset;
			if (!string.IsNullOrEmpty(page.PageCaption)) {
				RectangleF r = new RectangleF(20, pageCaptionOffset, Math.Max(textRight - 20, 1), HeaderHeight - pageCaptionOffset);
				SizeF size = g.MeasureString(page.PageCaption, pageCaptionFont, (int)r.Width);
				g.DrawString(page.PageCaption, pageCaptionFont, Brushes.Black, r);
				descriptionTop = Math.Max(descriptionTop, pageCaptionOffset + (int)Math.Ceiling(size.Height) + 1);
			}
			if (!string.IsNullOrEmpty(page.PageDescription) && descriptionTop < HeaderHeight - 4) {
				RectangleF r = new RectangleF(40, descriptionTop, Math.Max(textRight - 40, 1), HeaderHeight - 2 - descriptionTop);
				using (StringFormat format = new StringFormat()) {
					format.Trimming = StringTrimming.EllipsisWord;
					g.DrawString(page.PageDescription, pageDescriptionFont, Brushes.Black, r, format);
				}
			}
		}

		#endregion

		#region Layout

		public override LayoutEngine LayoutEngine {
			get { return layoutEngine; }
		}

		// Places the buttons in the bar and every page: an interior page below the header, any
		// other page over the whole area above the bar. The pages' Dock and Anchor are ignored.
		private void LayoutParts() {
			int width = ClientSize.Width;
			int barTop = ClientSize.Height - ButtonBarHeight;
			int y = barTop + (ButtonBarHeight - ButtonHeight) / 2 + 1;
			helpButton.SetBounds(Gap, y, helpButtonWidth, ButtonHeight);
			int x = width - Gap - cancelButtonWidth;
			cancelButton.SetBounds(x, y, cancelButtonWidth, ButtonHeight);
			x -= Gap + finishButtonWidth;
			finishButton.SetBounds(x, y, finishButtonWidth, ButtonHeight);
			x -= (finishButtonDistinct ? Gap : 2) + nextButtonWidth;
			nextButton.SetBounds(x, y, nextButtonWidth, ButtonHeight);
			x -= backButtonWidth;
			backButton.SetBounds(x, y, backButtonWidth, ButtonHeight);
			foreach (Control control in Controls) {
				WizardPage page = control as WizardPage;
				if (page == null) {
					continue;
				}
				Rectangle r = page.IsInteriorPage
					? new Rectangle(PageMargin, PageTop, width - 2 * PageMargin, barTop - PageBottomGap - PageTop)
					: new Rectangle(0, 0, width, barTop);
				// A wizard too small for the page is left alone, so anchored controls on the
				// page keep their places.
				if (r.Width > 0 && r.Height > 0 && page.Bounds != r) {
					page.Bounds = r;
				}
			}
		}

		private class WizardLayout : LayoutEngine {
			public override bool Layout(object container, LayoutEventArgs layoutEventArgs) {
				((Wizard)container).LayoutParts();
				return false;
			}
		}

		#endregion
	}
}
