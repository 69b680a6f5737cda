using System;
using System.Collections;

namespace IBM.Data.Tools.db2vcmui.nongui {
	/// <summary>
	/// What holds a data type that the data type widget edits: the widget shows its DataType and
	/// puts the type the user chooses back into it.
	/// </summary>
	public class DataTypeChangeData {
		private DataType dataType;
		private SortedList udtList;

		public DataType DataType {
			get { return dataType; }
			set { dataType = value; }
		}

		/// <summary>The user-defined types that may be chosen too, by name.</summary>
		public SortedList UDTList {
			get { return udtList; }
			set { udtList = value; }
		}
	}
}
