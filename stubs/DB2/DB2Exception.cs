// Stand-in for the DB2 server and its ADO.NET provider (IBM.Data.DB2): no server is contacted,
// every answer comes from a catalog file (see DB2Connection.cs for its format).
// This file: the exception the stand-in provider throws for connection and catalog errors.

using System;
using System.Data.Common;

namespace IBM.Data.DB2 {
	/// <summary>An error reported by the DB2 stand-in provider, e.g. a catalog file that is missing or does not parse.</summary>
	[Serializable]
	public class DB2Exception : DbException {
		public DB2Exception(string message) : base(message) {
		}

		public DB2Exception(string message, Exception innerException) : base(message, innerException) {
		}
	}
}
