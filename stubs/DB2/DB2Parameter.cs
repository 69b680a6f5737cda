// Stand-in for the DB2 server and its ADO.NET provider (IBM.Data.DB2): no server is contacted,
// every answer comes from a catalog file (see DB2Connection.cs for its format).
// This file: a command parameter. No SQL is executed by the stand-in, so a parameter only carries
// its name, type, size, direction and value for the code that builds one.

using System;
using System.Data;
using System.Data.Common;

namespace IBM.Data.DB2 {
	/// <summary>A parameter of a DB2 command: name, DB2 type, size, direction and value.</summary>
	public class DB2Parameter : DbParameter {
		private DbType dbType = DbType.Object;

		public DB2Parameter() {
			ParameterName = string.Empty;
			SourceColumn = string.Empty;
			Direction = ParameterDirection.Input;
		}

		public DB2Parameter(string name, DB2Type type) : this() {
			ParameterName = name;
			DB2Type = type;
		}

		public DB2Parameter(string name, DB2Type type, int size) : this(name, type) {
			Size = size;
		}

		public DB2Type DB2Type { get; set; }

		public override DbType DbType {
			get => dbType;
			set => dbType = value;
		}

		public override ParameterDirection Direction { get; set; }
		public override bool IsNullable { get; set; }
		public override string ParameterName { get; set; }
		public override int Size { get; set; }
		public override string SourceColumn { get; set; }
		public override bool SourceColumnNullMapping { get; set; }
		public override object Value { get; set; }

		public override void ResetDbType() {
			dbType = DbType.Object;
		}

		public override string ToString() => ParameterName;
	}
}
