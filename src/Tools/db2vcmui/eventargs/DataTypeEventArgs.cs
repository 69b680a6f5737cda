using System;

namespace IBM.Data.Tools.db2vcmui.eventargs {
	/// <summary>
	/// An item of a list, or a data type, and its index: what the list and type widgets tell their
	/// listeners; and, for an entry being renamed, its new text.
	/// </summary>
	public class DataTypeEventArgs : EventArgs {
		private object item;
		private int index;
		private string text;

		public DataTypeEventArgs(object item, int index) {
			this.item = item;
			this.index = index;
		}

		public DataTypeEventArgs(object item, int index, string text) : this(item, index) {
			this.text = text;
		}

		public object GetItem() {
			return item;
		}

		public int GetIndex() {
			return index;
		}

		public string GetText() {
			return text;
		}
	}
}
