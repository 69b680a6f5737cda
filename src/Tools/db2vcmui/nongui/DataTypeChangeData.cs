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
		private SortedList dataTypes;

		public DataType DataType {
			get { return dataType; }
			set { dataType = value; }
		}

		/// <summary>The user-defined types that may be chosen too, by name.</summary>
		public SortedList UDTList {
			get { return udtList; }
			set { udtList = value; }
		}

		/// <summary>The types the data type may be chosen from, by name; null when none were given.</summary>
		public SortedList GetDataTypes() {
			return dataTypes;
		}

		public void SetDataTypes(SortedList types) {
			dataTypes = types;
		}

		/// <summary>Lets the data type be chosen from the built-in types, and returns them by name.</summary>
		public SortedList SetDefaultDataTypes() {
			dataTypes = new SortedList();
			foreach (DataType type in DataType.BuiltInTypes) {
				dataTypes[type.Name] = type;
			}
			return dataTypes;
		}
	}
}
