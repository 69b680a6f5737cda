using System;

namespace IBM.Data.Tools.db2vcmui.gutilities {
	public class GUtilities {
		/// <summary>The longest table or constraint name the connection's server takes: 128 on every DB2 platform.</summary>
		public static int GetTheDefaultSQLIdentifierLength(string connXml) {
			return 128;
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
