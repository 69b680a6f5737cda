using System;
using System.Windows.Forms;

namespace IBM.Data.Tools.db2vcmui.gui {
	/// <summary>
	/// A CheckedListBox whose rows are as high as the wizards' other list rows (16), high enough
	/// for Mono to draw a line of their font and the focus frame under it: Mono makes a
	/// CheckedListBox's rows lower, cutting off the underscores of the names, and ignores a set
	/// ItemHeight.
	/// </summary>
	public class IBMVSCheckedListBox : CheckedListBox {
		public override int ItemHeight {
			get { return Math.Max(base.ItemHeight, 16); }
		}
	}
}
