using System;
using System.Xml;

namespace IBM.Data.Tools.db2vcmui.nongui {
	/// <summary>
	/// A DB2 data type with its length (or precision) and scale. The built-in types stand as
	/// static members (DataType.VarChar, DataType.Integer, ...); GetBaseType of a type gives its
	/// built-in one, which tells whether the type takes a length or a precision and scale.
	/// </summary>
	public class DataType {
		private const int NoParameters = 0, LengthParameter = 1, PrecisionAndScale = 2;

		public const string VARCHAR = "VARCHAR";

		public static readonly DataType SmallInt = new DataType("SMALLINT", NoParameters, 0, 0);
		public static readonly DataType Integer = new DataType("INTEGER", NoParameters, 0, 0);
		public static readonly DataType BigInt = new DataType("BIGINT", NoParameters, 0, 0);
		public static readonly DataType Decimal = new DataType("DECIMAL", PrecisionAndScale, 5, 31);
		public static readonly DataType Real = new DataType("REAL", NoParameters, 0, 0);
		public static readonly DataType Double = new DataType("DOUBLE", NoParameters, 0, 0);
		public static readonly DataType Char = new DataType("CHAR", LengthParameter, 1, 254);
		public static readonly DataType VarChar = new DataType(VARCHAR, LengthParameter, 1, 32672);
		public static readonly DataType Clob = new DataType("CLOB", LengthParameter, 1048576, 2147483647);
		public static readonly DataType DbClob = new DataType("DBCLOB", LengthParameter, 1048576, 1073741823);
		public static readonly DataType Blob = new DataType("BLOB", LengthParameter, 1048576, 2147483647);
		public static readonly DataType Date = new DataType("DATE", NoParameters, 0, 0);
		public static readonly DataType Time = new DataType("TIME", NoParameters, 0, 0);
		public static readonly DataType Timestamp = new DataType("TIMESTAMP", NoParameters, 0, 0);

		/// <summary>The built-in types in the order a type list shows them.</summary>
		public static readonly DataType[] BuiltInTypes = {
			SmallInt, Integer, BigInt, Decimal, Real, Double, Char, VarChar, Clob, DbClob, Blob, Date, Time, Timestamp
		};

		// The DB2 types a parameter of a CLR procedure may have, by the full name of its CLR type;
		// the first is the one it has until another is chosen.
		private static readonly string[,] clrTypes = {
			{"System.Int16", "SMALLINT"}, {"System.Int32", "INTEGER"}, {"System.Int64", "BIGINT"}, {"System.Single", "REAL"},
			{"System.Double", "DOUBLE"}, {"System.Decimal", "DECIMAL"}, {"System.String", "VARCHAR,CHAR,CLOB,DBCLOB,DATE,TIME,TIMESTAMP"},
			{"System.Byte[]", "BLOB"}
		};

		private string name;
		private int parameters;
		private int length;
		private int scale;
		private int maxLength;
		private DataType baseType;

		public DataType() {
		}

		private DataType(string name, int parameters, int length, int maxLength) {
			this.name = name;
			this.parameters = parameters;
			this.length = length;
			this.maxLength = maxLength;
			this.baseType = this;
		}

		/// <summary>
		/// A type of the given name with its built-in type's default length; a name that is no
		/// built-in type gives a type of that name with no length.
		/// </summary>
		public static DataType FromTypeName(string typeName) {
			string upper = typeName == null ? "" : typeName.Trim().ToUpper();
			foreach (DataType type in BuiltInTypes) {
				if (type.name == upper) {
					return type.Clone();
				}
			}
			return new DataType(upper, NoParameters, 0, 0);
		}

		/// <summary>Whether DB2 passes values of the CLR type (its full name) to a CLR procedure.</summary>
		public static bool IsSupportedClrType(string clrTypeName) {
			return GetClrDataTypes(clrTypeName).Length != 0;
		}

		/// <summary>The DB2 types a CLR procedure's parameter of the CLR type may have, the one it starts with first; none for a type DB2 does not pass.</summary>
		public static DataType[] GetClrDataTypes(string clrTypeName) {
			for (int i = 0; i < clrTypes.GetLength(0); i++) {
				if (clrTypes[i, 0] == clrTypeName) {
					return Array.ConvertAll(clrTypes[i, 1].Split(','), FromTypeName);
				}
			}
			return new DataType[0];
		}

		public string Name {
			get { return name; }
		}

		/// <summary>The length, or the precision of a DECIMAL.</summary>
		public int Length {
			get { return length; }
		}

		public int Scale {
			get { return scale; }
		}

		/// <summary>The largest length (or precision) the type takes.</summary>
		public int MaxLength {
			get { return maxLength; }
		}

		public bool HasLength {
			get { return parameters != NoParameters; }
		}

		public bool HasScale {
			get { return parameters == PrecisionAndScale; }
		}

		public void SetLength(int length) {
			this.length = length;
		}

		public void SetScale(int scale) {
			this.scale = scale;
		}

		public DataType GetBaseType() {
			return baseType;
		}

		/// <summary>The built-in type, to compare with DataType.Integer and the others.</summary>
		public DataType GetEnumType() {
			return GetBaseType();
		}

		public DataType Clone() {
			return (DataType)MemberwiseClone();
		}

		/// <summary>
		/// The type as a column definition writes it, e.g. VARCHAR(40) or DECIMAL(9, 2). The
		/// built-in types here are written alike on DB2 for AS/400 and for OS/390.
		/// </summary>
		public string ToDB2String(bool AS400, bool OS390) {
			if (parameters == LengthParameter) {
				return name + "(" + length + ")";
			}
			if (parameters == PrecisionAndScale) {
				return name + "(" + length + ", " + scale + ")";
			}
			return name;
		}

		/// <summary>The type as a list shows it: the same text as the DDL.</summary>
		public string ToDisplayString(bool AS400, bool OS390) {
			return ToDB2String(AS400, OS390);
		}

		/// <summary>Writes the DB2_DATA_TYPE_SPECIFICS element that DB2XMLToDataType reads.</summary>
		public void DB2DataTypeToXML(XmlTextWriter writer) {
			writer.WriteStartElement("DB2_DATA_TYPE_SPECIFICS");
			writer.WriteElementString("TYPE_NAME", name);
			writer.WriteElementString("LENGTH", length.ToString());
			writer.WriteElementString("SCALE", scale.ToString());
			writer.WriteEndElement();
		}

		/// <summary>Appends the DB2_DATA_TYPE_SPECIFICS element to parent.</summary>
		public void DB2DataTypeToXML(XmlNode parent) {
			XmlNode specifics = parent.AppendChild(parent.OwnerDocument.CreateElement("DB2_DATA_TYPE_SPECIFICS"));
			specifics.AppendChild(parent.OwnerDocument.CreateElement("TYPE_NAME")).InnerText = name;
			specifics.AppendChild(parent.OwnerDocument.CreateElement("LENGTH")).InnerText = length.ToString();
			specifics.AppendChild(parent.OwnerDocument.CreateElement("SCALE")).InnerText = scale.ToString();
		}

		/// <summary>The type a DB2_DATA_TYPE_SPECIFICS element describes.</summary>
		public DataType DB2XMLToDataType(XmlNode specifics) {
			DataType type = FromTypeName(specifics.SelectSingleNode("TYPE_NAME").InnerText);
			type.length = int.Parse(specifics.SelectSingleNode("LENGTH").InnerText);
			type.scale = int.Parse(specifics.SelectSingleNode("SCALE").InnerText);
			return type;
		}
	}
}
