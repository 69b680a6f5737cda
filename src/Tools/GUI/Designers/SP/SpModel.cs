using System;
using System.Collections;
using System.Data;
using IBM.Data.DB2;
using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.IBMObjects;

namespace IBM.Data.Tools.GUI.Designers.SP {
	/// <summary>
	/// The model of a stored procedure's designers: it holds the connection that the host's
	/// connection XML, or the connection object it hands in, names, and calls server routines on it.
	/// </summary>
	public class SpModel : IObjectHost {
		private ConnectionObject connection;

		public SpModel(string connectionXml, ConnectionObject connection) {
			if (connection == null && connectionXml != null) {
				connection = ConnectionModelFactory.GetConnectionObject(connectionXml);
			}
			this.connection = connection;
		}

		/// <summary>Works on the connection that connectionXml names from now on.</summary>
		public void SetConnection(string connectionXml) {
			connection = ConnectionModelFactory.GetConnectionObject(connectionXml);
		}

		/// <summary>True when the connection is to DB2 for OS/390.</summary>
		public bool IsOs390() {
			return connection.DatabaseType.ToUpper() == "OS390";
		}

		/// <summary>The server's major version: 8 for "08.02.0000".</summary>
		public int GetServerVersion() {
			using (DB2Connection db = connection.GetConnection()) {
				db.Open();
				string version = db.ServerVersion;
				int dot = version.IndexOf('.');
				return int.Parse(dot < 0 ? version : version.Substring(0, dot));
			}
		}

		ConnectionObject IObjectHost.GetConnection() {
			return connection;
		}

		object IObjectHost.CallUDF(string routine, ArrayList parameters) {
			ArrayList outputs = new ArrayList();
			using (DB2Connection db = connection.GetConnection()) {
				db.Open();
				DB2Command command = new DB2Command(routine, db);
				command.CommandType = CommandType.StoredProcedure;
				foreach (DB2Parameter parameter in parameters) {
					command.Parameters.Add(parameter);
				}
				command.ExecuteNonQuery();
				foreach (DB2Parameter parameter in parameters) {
					if (parameter.Direction != ParameterDirection.Input) {
						// A NULL the routine returns comes back as null, as the callers cast the values.
						outputs.Add(parameter.Value is DBNull ? null : parameter.Value);
					}
				}
			}
			return outputs;
		}
	}
}
