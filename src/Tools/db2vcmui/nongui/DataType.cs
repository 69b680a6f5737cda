using System;

namespace IBM.Data.Tools.db2vcmui.nongui {
	/// <summary>A DB2 data type with its length, or precision and scale.</summary>
	public class DataType {
		private string typeName;
		private int length;
		private int scale;

		/// <summary>The type of that name (INTEGER, VARCHAR, ...), with no length yet.</summary>
		public static DataType FromTypeName(string typeName) {
			DataType dataType = new DataType();
			dataType.typeName = typeName;
			return dataType;
		}

		/// <summary>The length, or for DECIMAL and NUMERIC the precision.</summary>
		public void SetLength(int length) {
			this.length = length;
		}

		public void SetScale(int scale) {
			this.scale = scale;
		}

		/// <summary>
		/// The type as the user reads it: VARCHAR(40), DECIMAL(9,2), INTEGER. nameOnly leaves
		/// out the length; lowerCase gives varchar(40).
		/// </summary>
		public string ToDisplayString(bool nameOnly, bool lowerCase) {
			string text = typeName;
			if (!nameOnly) {
				switch (typeName) {
					case "CHAR":
					case "VARCHAR":
					case "GRAPHIC":
					case "VARGRAPHIC":
					case "CLOB":
					case "BLOB":
					case "DBCLOB":
						text = typeName + "(" + length + ")";
						break;
					case "DECIMAL":
					case "NUMERIC":
						text = typeName + "(" + length + "," + scale + ")";
						break;
				}
			}
			return lowerCase ? text.ToLower() : text;
		}
	}
}
