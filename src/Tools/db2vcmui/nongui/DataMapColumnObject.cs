using System;

namespace IBM.Data.Tools.db2vcmui.nongui {
	/// <summary>A column of a catalog table that the user imported: its name and data type.</summary>
	public class DataMapColumnObject {
		private string sourceName;
		private DataType dType;

		public DataMapColumnObject(string sourceName, DataType dType) {
			this.sourceName = sourceName;
			this.dType = dType;
		}

		public string SourceName {
			get { return sourceName; }
		}

		public DataType DType {
			get { return dType; }
		}
	}
}
