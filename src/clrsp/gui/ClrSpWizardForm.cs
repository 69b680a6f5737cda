/*
 * Runs a wizard dialog that counts its current step and rewrites the title bar as the user moves
 * between pages. On Finish or Cancel it first asks the widget whether leaving is allowed, and only
 * then sets the dialog result and closes. Public getters pass on the widget's code and XML, and
 * rebuild the master model document before returning it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml;
using System.Reflection;
using Assembly = System.Reflection.Assembly;
using ActiproSoftware.Wizard;
using WizardPage = ActiproSoftware.Wizard.WizardPage;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.Utilities.Common;
using IBM.Data.Tools.db2vwiz;
using WizardButton = IBM.Data.Tools.db2vwiz.DB2WizardUIManager.WizardButton;
namespace IBM.Data.Tools.db2vwiz.clrsp.gui
{
	public partial class ClrSpWizardForm : Form
	{
		/// <summary>
		/// Step counter, where 0 is the first page and its title has no step suffix.
		/// </summary>
		private int stepIndex = 0;
		private ClrWizardWidget widget;
		private System.ComponentModel.Container components;
		public ClrSpWizardForm() { InitializeComponent(); }
		/// <summary>
		/// A null page leaves the form's accessible text unchanged and returns null; otherwise the
		/// page's name and description are copied and the description is returned.
		/// </summary>
		protected virtual string CopyAccessibleInfo(object sender, WizardPage page, string text)
		{
			if (((page == null)))
			{
				return null;
			}
			AccessibleDescription = page.AccessibleDescription;
			AccessibleName = page.AccessibleName;
			return AccessibleDescription;
		}
		protected override void Dispose(bool disposing)
		{
			if ((disposing))
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Returns true only when Finish or Cancel closes the form; Next, Back and a refused exit
		/// return false.
		/// </summary>
		private bool OnWizardButton(object sender, WizardPage page, WizardButton button)
		{
			if ((button.Equals(WizardButton.Finish)))
			{
				if (!widget.IsOkToExit())
				{
					return false;
				}
				DialogResult = DialogResult.OK;
				widget.ToXML();
				GetGeneratedCode();
				GetWidgetXml();
				Close();
				return true;
			}
			else if ((button.Equals(WizardButton.Next)))
			{
				ClrWizardWidget senderWidget = (ClrWizardWidget)sender;

				stepIndex++;
				UpdateTitle();
			}
			else if ((button.Equals(WizardButton.Back)))
			{
				ClrWizardWidget senderWidget = (ClrWizardWidget)sender;

				stepIndex--;
				// Going back to 0 restores the plain title, because UpdateTitle always adds a step
				// suffix.
				if (stepIndex == 0)
				{
					this.Text = CNLS.loadString("CLR_WIZ_TITLE_BAR_FORM");
				}
				else
				{
					UpdateTitle();
				}
			}
			else if ((button.Equals(WizardButton.Cancel)))
			{
				if (!widget.IsOkToCancel())
				{
					return false;
				}
				DialogResult = DialogResult.Cancel;
				Close();
				return true;
			}
			return false;
		}
		private void UpdateTitle()
		{
			this.Text = CNLS.loadString("CLR_WIZ_TITLE_BAR_FORM")
				+ " - " + CNLS.loadString("NMP_DAWIZARD_STEP_TITLEBAR", new String[] { stepIndex.ToString() });
		}
		public string GetWidgetXml()
		{
			return widget.GetXML();
		}
		public string GetGeneratedCode()
		{
			return widget.GetCode();
		}
		public XmlDocument GetMasterModelDocument()
		{
			// ToXML runs first so the returned document matches the widget's current state.
			widget.ToXML();
			return widget.MasterModelDOM;
		}
	}
}
