// Stand-in for the Actipro wizard control (ActiproSoftware.Wizard), written for this project so
// that the wizards run. It is not the Actipro library; it holds only what the wizards here use.
// This file: the page collection, the enums, the event arguments and the event delegate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace ActiproSoftware.Wizard {

	/// <summary>
	/// Whether a wizard button is enabled on a page. Auto follows the wizard's own rule
	/// (see Wizard); True enables the button; False and Never disable it.
	/// </summary>
	public enum WizardButtonEnabledDefault {
		Auto,
		True,
		False,
		Never
	}

	/// <summary>
	/// What the Enter key does while the focus is in the wizard (and not on a button).
	/// </summary>
	public enum WizardAcceptButtonDefault {
		None,
		NextButton,
		FinishButton
	}

	/// <summary>
	/// Whether the Escape key clicks the Cancel button. False: no; every other value: yes.
	/// </summary>
	public enum WizardCancelButtonDefault {
		False,
		True,
		CancelButton,
		DialogButton
	}

	/// <summary>
	/// Arguments of the Next, Back and BeforePageSelect events. Page is the page the wizard is
	/// about to show (null when there is none); setting Cancel stops the move.
	/// </summary>
	public class WizardPageCancelEventArgs : CancelEventArgs {
		private WizardPage page;

		public WizardPageCancelEventArgs(WizardPage page) {
			this.page = page;
		}

		public WizardPage Page {
			get { return page; }
			set { page = value; }
		}
	}

	public delegate void WizardPageCancelEventHandler(object sender, WizardPageCancelEventArgs e);

	/// <summary>
	/// The ordered pages of a wizard. Adding a page also puts it into the wizard's Controls;
	/// removing it hides it (it stays in Controls, but is never shown again).
	/// </summary>
	public class WizardPageCollection : IEnumerable<WizardPage> {
		private readonly Wizard owner;
		private readonly List<WizardPage> list = new List<WizardPage>();

		internal WizardPageCollection(Wizard owner) {
			this.owner = owner;
		}

		public int Count {
			get { return list.Count; }
		}

		public WizardPage this[int index] {
			get { return list[index]; }
		}

		public void Add(WizardPage page) {
			if (page == null || list.Contains(page)) {
				return;
			}
			list.Add(page);
			page.Owner = owner;
			owner.OnPageAdded(page);
		}

		public void AddRange(WizardPage[] pages) {
			foreach (WizardPage page in pages) {
				Add(page);
			}
		}

		public void Remove(WizardPage page) {
			int index = list.IndexOf(page);
			if (index >= 0) {
				RemoveAt(index);
			}
		}

		public void RemoveAt(int index) {
			WizardPage page = list[index];
			list.RemoveAt(index);
			page.Owner = null;
			owner.OnPageRemoved(page, index);
		}

		public bool Contains(WizardPage page) {
			return list.Contains(page);
		}

		public int IndexOf(WizardPage page) {
			return list.IndexOf(page);
		}

		public IEnumerator<WizardPage> GetEnumerator() {
			return list.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return list.GetEnumerator();
		}
	}
}
