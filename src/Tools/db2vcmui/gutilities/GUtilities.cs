using System;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vcmui.gutilities {
	public class GUtilities {
		/// <summary>The longest table or constraint name the connection's server takes: 128 on every DB2 platform.</summary>
		public static int GetTheDefaultSQLIdentifierLength(string connXml) {
			return 128;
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
