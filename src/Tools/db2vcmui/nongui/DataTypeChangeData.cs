using System;
using System.Collections;

namespace IBM.Data.Tools.db2vcmui.nongui {
	/// <summary>
	/// What holds a data type that the data type widget edits: the widget shows its DataType and
	/// puts the type the user chooses back into it; and the types it may be chosen from.
	/// </summary>
	public class DataTypeChangeData {
		private DataType dataType;
		private SortedList udtList;

		public DataType DataType {
			get { return dataType; }
			set { dataType = value; }
		}

		/// <summary>
		/// The types the data type may be chosen from, by name: a server's types, or the
		/// user-defined types a CLR parameter may have besides; null when none were given.
		/// </summary>
		public SortedList UDTList {
			get { return udtList; }
			set { udtList = value; }
		}

		/// <summary>Lets the data type be chosen from the built-in types, and returns them by name.</summary>
		public SortedList SetDefaultDataTypes() {
			udtList = new SortedList();
			foreach (DataType type in DataType.BuiltInTypes) {
				udtList[type.Name] = type;
			}
			return udtList;
		}
	}
}
