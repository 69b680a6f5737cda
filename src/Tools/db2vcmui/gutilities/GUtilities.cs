using System;
using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vcmui.gutilities {
	public class GUtilities {
		/// <summary>The longest table or constraint name the connection's server takes: 128 on every DB2 platform.</summary>
		public static int GetTheDefaultSQLIdentifierLength(string connXml) {
			return 128;
		}

		/// <summary>
		/// The system the connection's server runs on, in the flags (each set or cleared), and the
		/// server's version; no connection gives an unknown system and version.
		/// </summary>
		public static DbPlatformVersion GetThePlatformDBInfo(ConnectionObject conn, ref bool isOs390, ref bool isAs400, ref bool isPlatformUnknown, ref bool isLuw) {
			string type = conn == null ? "" : conn.DatabaseType.ToUpper();
			isOs390 = type == "OS390";
			isAs400 = type == "AS400";
			isLuw = type == DbPlatformName.DB2.ToString();
			isPlatformUnknown = !isOs390 && !isAs400 && !isLuw;
			return conn == null ? DbPlatformVersion.Unknown : conn.GetDatabasePlatformVersion();
		}

		/// <summary>The string table's text for key without its mnemonic, as an accessible name shows it.</summary>
		public static string GetTheMessageString(string key) {
			return replaceAmpersand(CNLS.loadString(key));
		}

		/// <summary>A label's text without its mnemonic: "&amp;Name" gives "Name", "&amp;&amp;" gives "&amp;".</summary>
		public static string replaceAmpersand(string text) {
			if (text == null) {
				return null;
			}
			return text.Replace("&&", "\u0001").Replace("&", "").Replace("\u0001", "&");
		}
	}
}
