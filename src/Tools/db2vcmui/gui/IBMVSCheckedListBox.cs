using System;
using System.Windows.Forms;

namespace IBM.Data.Tools.db2vcmui.gui {
	/// <summary>
	/// A CheckedListBox whose rows are RowHeight high: Mono makes a CheckedListBox's rows lower,
	/// cutting off the underscores of the names, and ignores a set ItemHeight.
	/// </summary>
	public class IBMVSCheckedListBox : CheckedListBox {
		/// <summary>
		/// The height of the wizards' list rows: high enough for Mono to draw a line of their font
		/// and the focus frame under it, or underscores are cut off.
		/// </summary>
		public const int RowHeight = 16;

		public override int ItemHeight {
			get { return Math.Max(base.ItemHeight, RowHeight); }
		}
	}
}
