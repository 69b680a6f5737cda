using System;

namespace IBM.Data.Tools.db2vcmui.gutilities {
	public class GUtilities {
		/// <summary>A label's text without its mnemonic: "&amp;Name" gives "Name", "&amp;&amp;" gives "&amp;".</summary>
		public static string replaceAmpersand(string text) {
			if (text == null) {
				return null;
			}
			return text.Replace("&&", "\u0001").Replace("&", "").Replace("\u0001", "&");
		}

		/// <summary>The longest SQL name the connection takes; DB2 takes 128 characters.</summary>
		public static int GetTheDefaultSQLIdentifierLength(string connXml) {
			return 128;
		}
	}
}
