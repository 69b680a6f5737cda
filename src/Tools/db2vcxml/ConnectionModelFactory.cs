using System;
using System.Data.Common;
using System.Xml;
using IBM.Data.DB2;

namespace IBM.Data.Tools.db2vcxml {
	/// <summary>
	/// Reads the connection XML that the host hands to a wizard:
	/// <code>
	/// &lt;DATACONNECTION&gt;
	///   &lt;DATABASE_TYPE&gt;DB2&lt;/DATABASE_TYPE&gt;   (DB2, OS390, AS400, IS or ISM)
	///   &lt;CONNECTION_STRING&gt;Database=SAMPLE;Catalog=sample-catalog.xml;CurrentSchema=S1&lt;/CONNECTION_STRING&gt;
	/// &lt;/DATACONNECTION&gt;
	/// </code>
	/// </summary>
	public class ConnectionModelFactory {
		/// <summary>The DATABASE_TYPE of a DATACONNECTION node; DB2 when it names none.</summary>
		public static string GetDatabaseType(XmlNode dataConnectionNode) {
			XmlNode type = dataConnectionNode == null ? null : dataConnectionNode.SelectSingleNode("DATABASE_TYPE");
			if (type == null || type.InnerText.Trim().Length == 0) {
				return DbPlatformName.DB2.ToString();
			}
			return type.InnerText.Trim();
		}

		/// <summary>The platform of a database type; the DB2 family (OS390, AS400, ...) is DB2.</summary>
		public static DbPlatformName GetPlatformName(string dbType) {
			foreach (DbPlatformName name in Enum.GetValues(typeof(DbPlatformName))) {
				if (String.Compare(name.ToString(), dbType, true) == 0) {
					return name;
				}
			}
			return DbPlatformName.DB2;
		}

		/// <summary>The object type a model's TYPE attribute names, or Unknown.</summary>
		public static ObjectType GetObjectType(string type) {
			foreach (ObjectType obj in Enum.GetValues(typeof(ObjectType))) {
				if (String.Compare(obj.ToString(), type, true) == 0) {
					return obj;
				}
			}
			return ObjectType.Unknown;
		}

		public static ConnectionObject GetConnectionObject(string connXml) {
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(connXml);
			XmlNode connString = doc.DocumentElement.SelectSingleNode("CONNECTION_STRING");
			return new ConnectionObject(GetDatabaseType(doc.DocumentElement), connString == null ? "" : connString.InnerText.Trim());
		}
	}

	/// <summary>One database connection as the connection XML describes it.</summary>
	public class ConnectionObject {
		private string databaseType;
		private DbConnectionStringBuilder connectionString = new DbConnectionStringBuilder();

		public ConnectionObject(string databaseType, string connectionString) {
			this.databaseType = databaseType;
			this.connectionString.ConnectionString = connectionString;
		}

		/// <summary>The DATABASE_TYPE, such as DB2, OS390 or AS400.</summary>
		public string DatabaseType {
			get { return databaseType; }
		}

		public DbPlatformName GetDatabasePlatformName() {
			return ConnectionModelFactory.GetPlatformName(databaseType);
		}

		/// <summary>The server's version as the connection reports it; "08.02..." is DB2 V8.2, "09..." and later V9.</summary>
		public DbPlatformVersion GetDatabasePlatformVersion() {
			using (DB2Connection db = GetConnection()) {
				db.Open();
				int major;
				if (db.ServerVersion.StartsWith("08.02")) {
					return DbPlatformVersion.DB2_V82;
				}
				return int.TryParse(db.ServerVersion.Split('.')[0], out major) && major >= 9 ? DbPlatformVersion.V9 : DbPlatformVersion.Unknown;
			}
		}

		/// <summary>The schema the connection works in (CurrentSchema), or null.</summary>
		public string CurrentSchema {
			get {
				object schema;
				return connectionString.TryGetValue("CurrentSchema", out schema) ? schema.ToString() : null;
			}
		}

		/// <summary>A new, closed connection to the database.</summary>
		public DB2Connection GetConnection() {
			return new DB2Connection(connectionString.ConnectionString);
		}
	}
}
