// Stand-in for the DB2 server and its ADO.NET provider (IBM.Data.DB2): no server is contacted,
// every answer comes from a catalog file (see DB2Connection.cs for its format).
// This file: a command parameter. No SQL is executed by the stand-in, so a parameter only carries
// its name, type, size, direction and value for the code that builds one.

using System;
using System.Data;
using System.Data.Common;

namespace IBM.Data.DB2 {
	/// <summary>A parameter of a DB2 command: name, DB2 type (with the matching DbType), size, direction and value.</summary>
	public class DB2Parameter : DbParameter {
		private string parameterName = string.Empty;
		private string sourceColumn = string.Empty;
		private object value;
		private DB2Type db2Type = DB2Type.Invalid;
		private bool typeSet;
		private int size;
		private bool sizeSet;
		private ParameterDirection direction = ParameterDirection.Input;

		public DB2Parameter() {
		}

		public DB2Parameter(string name, DB2Type type) {
			ParameterName = name;
			DB2Type = type;
		}

		public DB2Parameter(string name, DB2Type type, int size) : this(name, type) {
			Size = size;
		}

		public DB2Parameter(string name, object value) {
			ParameterName = name;
			Value = value;
		}

		/// <summary>The DB2 type; when never set, it is inferred from Value (Invalid while Value is null).</summary>
		public DB2Type DB2Type {
			get => typeSet ? db2Type : InferType(value);
			set {
				if (!Enum.IsDefined(typeof(DB2Type), value))
					throw new ArgumentOutOfRangeException(nameof(value), value, "Not a DB2Type value.");
				db2Type = value;
				typeSet = true;
			}
		}

		/// <summary>The DbType matching DB2Type; setting it sets DB2Type to the closest DB2 type.</summary>
		public override DbType DbType {
			get => ToDbType(DB2Type);
			set => DB2Type = FromDbType(value);
		}

		public override ParameterDirection Direction {
			get => direction;
			set {
				if (!Enum.IsDefined(typeof(ParameterDirection), value))
					throw new ArgumentOutOfRangeException(nameof(value), value, "Not a ParameterDirection value.");
				direction = value;
			}
		}

		public override bool IsNullable { get; set; }

		public override string ParameterName {
			get => parameterName;
			set => parameterName = value ?? string.Empty;
		}

		/// <summary>The size in bytes or characters; when never set, the length of a string or byte[] Value, else 0.</summary>
		public override int Size {
			get {
				if (sizeSet)
					return size;
				if (value is string s)
					return s.Length;
				if (value is byte[] b)
					return b.Length;
				return 0;
			}
			set {
				if (value < 0)
					throw new ArgumentOutOfRangeException(nameof(value), value, "Size cannot be negative.");
				size = value;
				sizeSet = true;
			}
		}

		public override string SourceColumn {
			get => sourceColumn;
			set => sourceColumn = value ?? string.Empty;
		}

		public override bool SourceColumnNullMapping { get; set; }

		public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

		public override object Value {
			get => value;
			set => this.value = value;
		}

		/// <summary>Forgets an explicitly set type, so that DB2Type and DbType follow Value again.</summary>
		public override void ResetDbType() {
			typeSet = false;
			db2Type = DB2Type.Invalid;
		}

		public override string ToString() => ParameterName;

		private static DB2Type InferType(object v) {
			switch (v) {
				case null:
				case DBNull _:
					return DB2Type.Invalid;
				case bool _:
					return DB2Type.Boolean;
				case byte _:
				case sbyte _:
				case short _:
					return DB2Type.SmallInt;
				case ushort _:
				case int _:
					return DB2Type.Integer;
				case uint _:
				case long _:
					return DB2Type.BigInt;
				case ulong _:
				case decimal _:
					return DB2Type.Decimal;
				case float _:
					return DB2Type.Real;
				case double _:
					return DB2Type.Double;
				case DateTime _:
					return DB2Type.Timestamp;
				case TimeSpan _:
					return DB2Type.Time;
				case char _:
					return DB2Type.Char;
				case string _:
					return DB2Type.VarChar;
				case byte[] _:
					return DB2Type.VarBinary;
				case Guid _:
					return DB2Type.Binary;
				case System.Xml.XmlNode _:
					return DB2Type.Xml;
				default:
					return DB2Type.Invalid;
			}
		}

		private static DbType ToDbType(DB2Type t) {
			switch (t) {
				case DB2Type.SmallInt: return DbType.Int16;
				case DB2Type.Integer: return DbType.Int32;
				case DB2Type.BigInt: return DbType.Int64;
				case DB2Type.Real: return DbType.Single;
				case DB2Type.Double:
				case DB2Type.Float: return DbType.Double;
				case DB2Type.Decimal:
				case DB2Type.Numeric:
				case DB2Type.DecimalFloat: return DbType.Decimal;
				case DB2Type.Date: return DbType.Date;
				case DB2Type.Time: return DbType.Time;
				case DB2Type.Timestamp: return DbType.DateTime;
				case DB2Type.Char: return DbType.AnsiStringFixedLength;
				case DB2Type.VarChar:
				case DB2Type.LongVarChar:
				case DB2Type.Clob: return DbType.AnsiString;
				case DB2Type.Graphic: return DbType.StringFixedLength;
				case DB2Type.VarGraphic:
				case DB2Type.LongVarGraphic:
				case DB2Type.DbClob: return DbType.String;
				case DB2Type.Binary:
				case DB2Type.VarBinary:
				case DB2Type.LongVarBinary:
				case DB2Type.Blob:
				case DB2Type.RowId: return DbType.Binary;
				case DB2Type.Xml: return DbType.Xml;
				case DB2Type.Boolean: return DbType.Boolean;
				default: return DbType.Object;
			}
		}

		private static DB2Type FromDbType(DbType t) {
			switch (t) {
				case DbType.Byte:
				case DbType.SByte:
				case DbType.Int16: return DB2Type.SmallInt;
				case DbType.UInt16:
				case DbType.Int32: return DB2Type.Integer;
				case DbType.UInt32:
				case DbType.Int64: return DB2Type.BigInt;
				case DbType.UInt64:
				case DbType.Decimal:
				case DbType.Currency:
				case DbType.VarNumeric: return DB2Type.Decimal;
				case DbType.Single: return DB2Type.Real;
				case DbType.Double: return DB2Type.Double;
				case DbType.Date: return DB2Type.Date;
				case DbType.Time: return DB2Type.Time;
				case DbType.DateTime:
				case DbType.DateTime2:
				case DbType.DateTimeOffset: return DB2Type.Timestamp;
				case DbType.AnsiStringFixedLength: return DB2Type.Char;
				case DbType.AnsiString: return DB2Type.VarChar;
				case DbType.StringFixedLength: return DB2Type.Graphic;
				case DbType.String: return DB2Type.VarGraphic;
				case DbType.Binary:
				case DbType.Guid: return DB2Type.VarBinary;
				case DbType.Xml: return DB2Type.Xml;
				case DbType.Boolean: return DB2Type.Boolean;
				case DbType.Object: return DB2Type.Invalid;
				default:
					throw new ArgumentOutOfRangeException(nameof(t), t, "No DB2 type matches this DbType.");
			}
		}
	}
}
