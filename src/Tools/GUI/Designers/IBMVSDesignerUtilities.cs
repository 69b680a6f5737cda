using System;
using IBM.Data.Tools.db2vcxml;

namespace IBM.Data.Tools.GUI.Designers {
	public class IBMVSDesignerUtilities {
		/// <summary>The longest column name the connection's server takes: 30 on AS/400, 128 elsewhere.</summary>
		public static int GetTheDefaultColumnNameLength(string connXml) {
			return ConnectionModelFactory.GetConnectionObject(connXml).DatabaseType.ToUpper() == "AS400" ? 30 : 128;
		}
	}
}
