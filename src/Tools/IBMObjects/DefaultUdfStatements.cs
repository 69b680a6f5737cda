using System;

namespace IBM.Data.Tools.IBMObjects {
	/// <summary>
	/// The statement a new SQL function returns until the user writes its own: a value, the rows
	/// of a table, or, where a function may only return an expression (DB2 for OS/390), a value
	/// without a SELECT.
	/// </summary>
	public class DefaultUdfStatements {
		public const string Scalar = "SELECT COUNT(*) FROM SYSIBM.SYSDUMMY1";
		public const string Table = "SELECT * FROM SYSIBM.SYSDUMMY1";
		public const string ScalarOnly = "0";
	}
}
