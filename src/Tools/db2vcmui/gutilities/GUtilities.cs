using System;
using System.Windows.Forms;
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

		/// <summary>
		/// Makes each box take a number as it is typed, raising ValueChanged: under Mono a typed
		/// edit is not always taken as one, and Value would keep the number set before.
		/// </summary>
		public static void TakeTypedNumbers(params NumericUpDown[] boxes) {
			foreach (NumericUpDown box in boxes) {
				box.TextChanged += new EventHandler(OnNumberTyped);
			}
		}

		private static void OnNumberTyped(object sender, EventArgs e) {
			NumericUpDown box = (NumericUpDown)sender;
			decimal typed;
			if (decimal.TryParse(box.Text, out typed) && typed >= box.Minimum && typed <= box.Maximum) {
				box.Value = typed;
			}
		}
	}
}
