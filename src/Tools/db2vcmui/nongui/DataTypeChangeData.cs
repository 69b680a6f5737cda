using System;

namespace IBM.Data.Tools.db2vcmui.nongui {
	/// <summary>
	/// What holds a data type that the data type widget edits: the widget shows its DataType and
	/// puts the type the user chooses back into it.
	/// </summary>
	public class DataTypeChangeData {
		private DataType dataType;

		public DataType DataType {
			get { return dataType; }
			set { dataType = value; }
		}
	}
}
