// Stand-in for the DB2 server and its ADO.NET provider (IBM.Data.DB2): no server is contacted,
// every answer comes from a catalog file. This stand-in serves the catalog and the server routines of
// DB2Routines.cs (through DB2Command): no SQL is run.
//
// Connection string: ';'-separated key=value pairs, keywords case-insensitive, values may be quoted
// (use quotes for a path containing ';'). Other keywords (Server, UID, PWD, ...) are accepted and ignored.
//   Database=NAME   the name returned by Database and DataSource (when absent: the file's DATABASE)
//   Catalog=PATH    the catalog XML file, read by Open(); a relative path is taken from the current directory
//
// Catalog file format (XML; element and attribute names upper case, as below):
//   <CATALOG DATABASE="SAMPLE" PLATFORM="DB2" VERSION="11.05">         VERSION gives ServerVersion
//     <DATATYPE NAME="VARCHAR" PROVIDERTYPE="VarChar" SIZE="32672" PARAMS="length" NULLABLE="Y" />
//     <TABLESPACE NAME="USERSPACE1" TYPE="SMS" PAGESIZE="4096" />
//     <SCHEMA NAME="S1">
//       <TABLE NAME="T1" TYPE="TABLE" TABLESPACE="USERSPACE1" REMARKS="">
//         <COLUMN NAME="ID" TYPE="INTEGER" LENGTH="4" SCALE="0" NULLABLE="N" DEFAULT="" REMARKS="" />
//       </TABLE>
//       <TABLE NAME="V1" TYPE="VIEW"> ...COLUMN elements... </TABLE>
//     </SCHEMA>
//   </CATALOG>
// - CATALOG holds DATATYPE, TABLESPACE and SCHEMA elements in any order; SCHEMA holds TABLE; TABLE holds COLUMN.
// - Required: NAME everywhere, PROVIDERTYPE on DATATYPE (a DB2Type member name), TYPE on COLUMN.
// - DATATYPE: SIZE (default 0), PARAMS (default ""), NULLABLE Y/N (default Y).
// - TABLESPACE: TYPE (default ""), PAGESIZE (default 0).
// - TABLE: TYPE is TABLE, VIEW, NICKNAME or ALIAS as written (default TABLE); TABLESPACE (none when
//   absent: DBNull); REMARKS (default "").
// - COLUMN: LENGTH (default: SIZE of the DATATYPE of that name, else 0), SCALE (default 0),
//   NULLABLE Y/N (default Y), DEFAULT (the default's SQL text; none when absent or empty: DBNull),
//   REMARKS (default ""). ORDINAL_POSITION counts from 1 in file order.
// - Names are compared exactly (DB2 stores catalog names upper case as given); a name that appears
//   twice in the same place, an unknown element or a malformed number makes Open() fail.

using System;
using System.Data;
using System.Data.Common;

namespace IBM.Data.DB2 {
	/// <summary>A connection to the DB2 stand-in: Open() reads the catalog file named by the connection string,
	/// GetSchema answers from it.</summary>
	public class DB2Connection : DbConnection {
		private const string NoSqlMessage = "The DB2 stand-in serves the catalog only (GetSchema); it runs no SQL, so {0} is not supported.";

		private string connectionString = string.Empty;
		private string databaseKeyword = string.Empty;
		private string catalogKeyword;
		private DB2Catalog catalog;

		public DB2Connection() {
		}

		public DB2Connection(string connectionString) {
			ConnectionString = connectionString;
		}

		public override string ConnectionString {
			get => connectionString;
			set {
				if (catalog != null)
					throw new InvalidOperationException("The connection string cannot be changed while the connection is open.");
				var builder = new DbConnectionStringBuilder { ConnectionString = value ?? string.Empty };
				databaseKeyword = builder.TryGetValue("Database", out object db) ? Convert.ToString(db) ?? string.Empty : string.Empty;
				catalogKeyword = builder.TryGetValue("Catalog", out object cat) ? Convert.ToString(cat) : null;
				connectionString = value ?? string.Empty;
			}
		}

		/// <summary>The Database keyword; when it is absent, the DATABASE of the catalog file once open.</summary>
		public override string Database {
			get {
				if (databaseKeyword.Length == 0 && catalog != null)
					return catalog.Database;
				return databaseKeyword;
			}
		}

		public override string DataSource => Database;

		/// <summary>The VERSION attribute of the catalog file; empty when absent or while the connection is closed.</summary>
		public override string ServerVersion => catalog?.Version ?? string.Empty;

		/// <summary>The catalog read by Open(); null while the connection is closed.</summary>
		internal DB2Catalog Catalog => catalog;

		public override ConnectionState State => catalog != null ? ConnectionState.Open : ConnectionState.Closed;

		/// <summary>Reads and checks the catalog file; throws DB2Exception naming the file when that fails.</summary>
		public override void Open() {
			if (catalog != null)
				throw new InvalidOperationException("The connection is already open.");
			if (string.IsNullOrWhiteSpace(catalogKeyword))
				throw new DB2Exception("The DB2 connection string has no Catalog keyword naming the catalog file (e.g. Catalog=sample-catalog.xml).");
			var loaded = DB2Catalog.Load(catalogKeyword.Trim());
			catalog = loaded;
			OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
		}

		public override void Close() {
			if (catalog == null)
				return;
			catalog = null;
			OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
		}

		public override DataTable GetSchema() {
			return GetSchema("MetaDataCollections", null);
		}

		public override DataTable GetSchema(string collectionName) {
			return GetSchema(collectionName, null);
		}

		/// <summary>One of MetaDataCollections, DataTypes, Tablespaces, Schemas, Tables, Views, Columns
		/// (case-insensitive); a null or empty restriction matches anything, others match names exactly.</summary>
		public override DataTable GetSchema(string collectionName, string[] restrictionValues) {
			if (catalog == null)
				throw new InvalidOperationException("GetSchema needs an open connection; call Open() first.");
			return DB2SchemaCollections.Get(catalog, collectionName, restrictionValues);
		}

		public override void ChangeDatabase(string databaseName) {
			throw new NotSupportedException(string.Format(NoSqlMessage, "ChangeDatabase (one catalog file is one database)"));
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) {
			throw new NotSupportedException(string.Format(NoSqlMessage, "BeginTransaction"));
		}

		protected override DbCommand CreateDbCommand() {
			throw new NotSupportedException(string.Format(NoSqlMessage, "CreateCommand"));
		}

		protected override void Dispose(bool disposing) {
			if (disposing)
				Close();
			base.Dispose(disposing);
		}
	}
}
