// Stand-in for the DB2 server and its ADO.NET provider (IBM.Data.DB2): no server is contacted,
// every answer comes from a catalog file (see DB2Connection.cs for its format).
// This file: a command. The stand-in runs no SQL; a command calls one of the server routines that
// DB2Routines.cs holds, by name, with its parameters bound by position.

using System;
using System.Collections.Generic;
using System.Data;

namespace IBM.Data.DB2 {
	/// <summary>A call of a server routine on an open connection.</summary>
	public class DB2Command {
		private DB2Connection connection;

		public DB2Command(string commandText, DB2Connection connection) {
			CommandText = commandText;
			this.connection = connection;
		}

		public string CommandText { get; set; }

		public CommandType CommandType { get; set; } = CommandType.Text;

		public List<DB2Parameter> Parameters { get; } = new List<DB2Parameter>();

		/// <summary>Runs the routine CommandText names; its output parameters get their values.</summary>
		public int ExecuteNonQuery() {
			if (connection == null || connection.Catalog == null)
				throw new InvalidOperationException("ExecuteNonQuery needs an open connection; call Open() first.");
			if (CommandType != CommandType.StoredProcedure)
				throw new NotSupportedException("The DB2 stand-in runs no SQL text; it only calls the routines of DB2Routines.cs (CommandType.StoredProcedure).");
			DB2Routines.Call(connection.Catalog.FilePath, CommandText, Parameters);
			return -1;
		}
	}
}
