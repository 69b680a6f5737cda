// Stand-in for the Actipro wizard control (ActiproSoftware.Wizard), written for this project so
// that the wizards run. It is not the Actipro library; it holds only what the wizards here use.
// This file: WizardPage and WizardWelcomePage.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ActiproSoftware.Wizard {

	/// <summary>
	/// One page of a Wizard: a panel holding the page's controls, the texts the wizard shows in
	/// its header, the button settings for this page and the button events of this page.
	/// </summary>
	public class WizardPage : ContainerControl {
		private string pageCaption = "";
		private string pageDescription = "";
		private string pageTitleBarText = "";
		private bool isInteriorPage = true;
		private WizardButtonEnabledDefault backButtonEnabled = WizardButtonEnabledDefault.Auto;
		private WizardButtonEnabledDefault nextButtonEnabled = WizardButtonEnabledDefault.Auto;
		private WizardButtonEnabledDefault finishButtonEnabled = WizardButtonEnabledDefault.Auto;
		private WizardButtonEnabledDefault cancelButtonEnabled = WizardButtonEnabledDefault.Auto;
		private WizardButtonEnabledDefault helpButtonEnabled = WizardButtonEnabledDefault.Auto;

		// The wizard whose Pages hold this page (set by WizardPageCollection).
		internal Wizard Owner;

		public event WizardPageCancelEventHandler NextButtonClick;
		public event WizardPageCancelEventHandler BackButtonClick;
		public event EventHandler FinishButtonClick;
		public event EventHandler CancelButtonClick;
		public event EventHandler HelpButtonClick;

		/// <summary>Caption shown in the wizard header while this (interior) page is selected.</summary>
		public string PageCaption {
			get { return pageCaption; }
			set { pageCaption = value; Changed(); }
		}

		/// <summary>Description shown under the caption in the wizard header.</summary>
		public string PageDescription {
			get { return pageDescription; }
			set { pageDescription = value; Changed(); }
		}

		/// <summary>Title text of the page; kept only, the host form manages its own title.</summary>
		public string PageTitleBarText {
			get { return pageTitleBarText; }
			set { pageTitleBarText = value; }
		}

		/// <summary>True: the wizard shows its header above the page. False: the page fills the wizard above the buttons.</summary>
		public bool IsInteriorPage {
			get { return isInteriorPage; }
			set { isInteriorPage = value; Changed(); }
		}

		public WizardButtonEnabledDefault BackButtonEnabled {
			get { return backButtonEnabled; }
			set { backButtonEnabled = value; Changed(); }
		}

		public WizardButtonEnabledDefault NextButtonEnabled {
			get { return nextButtonEnabled; }
			set { nextButtonEnabled = value; Changed(); }
		}

		public WizardButtonEnabledDefault FinishButtonEnabled {
			get { return finishButtonEnabled; }
			set { finishButtonEnabled = value; Changed(); }
		}

		public WizardButtonEnabledDefault CancelButtonEnabled {
			get { return cancelButtonEnabled; }
			set { cancelButtonEnabled = value; Changed(); }
		}

		public WizardButtonEnabledDefault HelpButtonEnabled {
			get { return helpButtonEnabled; }
			set { helpButtonEnabled = value; Changed(); }
		}

		private void Changed() {
			if (Owner != null) {
				Owner.OnPageChanged(this);
			}
		}

		internal void RaiseNextButtonClick(WizardPageCancelEventArgs e) {
			if (NextButtonClick != null) {
				NextButtonClick(this, e);
			}
		}

		internal void RaiseBackButtonClick(WizardPageCancelEventArgs e) {
			if (BackButtonClick != null) {
				BackButtonClick(this, e);
			}
		}

		internal void RaiseFinishButtonClick() {
			if (FinishButtonClick != null) {
				FinishButtonClick(this, EventArgs.Empty);
			}
		}

		internal void RaiseCancelButtonClick() {
			if (CancelButtonClick != null) {
				CancelButtonClick(this, EventArgs.Empty);
			}
		}

		internal void RaiseHelpButtonClick() {
			if (HelpButtonClick != null) {
				HelpButtonClick(this, EventArgs.Empty);
			}
		}
	}

	/// <summary>
	/// The welcome page: no header; it fills the wizard above the buttons and paints a watermark
	/// strip (WatermarkBackgroundImage stretched over it, then WatermarkImage) at its left.
	/// </summary>
	public class WizardWelcomePage : WizardPage {
		private Image watermarkImage;
		private Image watermarkBackgroundImage;
		private Point watermarkImageLocation = Point.Empty;
		private Size watermarkImageSize = Size.Empty;

		public WizardWelcomePage() {
			IsInteriorPage = false;
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		public Image WatermarkImage {
			get { return watermarkImage; }
			set { watermarkImage = value; Invalidate(); }
		}

		public Image WatermarkBackgroundImage {
			get { return watermarkBackgroundImage; }
			set { watermarkBackgroundImage = value; Invalidate(); }
		}

		/// <summary>Top left corner of the watermark strip on the page.</summary>
		public Point WatermarkImageLocation {
			get { return watermarkImageLocation; }
			set { watermarkImageLocation = value; Invalidate(); }
		}

		/// <summary>Size of the watermark; empty: the image's own size (the strip: 164 wide, page high).</summary>
		public Size WatermarkImageSize {
			get { return watermarkImageSize; }
			set { watermarkImageSize = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			Point at = watermarkImageLocation;
			if (watermarkBackgroundImage != null) {
				int width = watermarkImageSize.Width > 0 ? watermarkImageSize.Width : 164;
				int height = watermarkImageSize.Height > 0 ? watermarkImageSize.Height : ClientSize.Height - at.Y;
				e.Graphics.DrawImage(watermarkBackgroundImage, new Rectangle(at.X, at.Y, width, height));
			}
			if (watermarkImage != null) {
				Size size = watermarkImageSize.Width > 0 && watermarkImageSize.Height > 0 ? watermarkImageSize : watermarkImage.Size;
				e.Graphics.DrawImage(watermarkImage, new Rectangle(at, size));
			}
		}
	}
}
