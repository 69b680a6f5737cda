using System;

namespace IBM.Data.Tools.db2vcmui.nongui {
	/// <summary>A column of a catalog table that the user imports: its name, type and nullability.</summary>
	public class DataMapColumnObject {
		public string SourceName;
		public DataType DType;
		public bool Nullable;
	}
}
