using System;
using System.Collections;

namespace IBM.Data.Tools.db2vcmui.nongui {
	/// <summary>A table, view or nickname of the catalog with its columns.</summary>
	public class TableObject {
		public string Name;
		public bool NickName;
		/// <summary>Column names by position, from 0.</summary>
		public SortedList Columns = new SortedList();
		/// <summary>Column data types (DataType) by position, as in Columns.</summary>
		public SortedList ColDB2DataTypes = new SortedList();

		public TableObject(string name) {
			Name = name;
		}
	}
}
