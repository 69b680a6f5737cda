using System;
using System.Collections;
using IBM.Data.Tools.db2vcxml;

namespace IBM.Data.Tools.IBMObjects {
	/// <summary>
	/// What a routine model hands its users: the server connection it works on, and the calls of
	/// server routines on that connection.
	/// </summary>
	public interface IObjectHost {
		/// <summary>The connection the model works on, or null when it has none.</summary>
		ConnectionObject GetConnection();

		/// <summary>
		/// Runs the server routine named routine with the DB2Parameters given, and returns the
		/// values of its output parameters in their order (an ArrayList).
		/// </summary>
		object CallUDF(string routine, ArrayList parameters);
	}
}
