// Stand-in for the DB2 server and its ADO.NET provider (IBM.Data.DB2): no server is contacted,
// every answer comes from a catalog file (see DB2Connection.cs for its format).
// This file: the provider's data type enumeration, named by the catalog file's PROVIDERTYPE attribute.

namespace IBM.Data.DB2 {
	/// <summary>The DB2 data types known to the stand-in provider.</summary>
	public enum DB2Type {
		Invalid,
		SmallInt,
		Integer,
		BigInt,
		Real,
		Double,
		Float,
		Decimal,
		Numeric,
		DecimalFloat,
		Date,
		Time,
		Timestamp,
		Char,
		VarChar,
		LongVarChar,
		Clob,
		Graphic,
		VarGraphic,
		LongVarGraphic,
		DbClob,
		Binary,
		VarBinary,
		LongVarBinary,
		Blob,
		Xml,
		RowId,
		Boolean
	}
}
