using System;
using System.Resources;
using System.Windows.Forms;

namespace IBM.Data.Tools.Utilities.Common {
	/// <summary>
	/// The wizards' string table (CNLS.resx): one localized text for each key.
	/// </summary>
	public class CNLS {
		private static ResourceManager strings = new ResourceManager(typeof(CNLS));

		/// <summary>The text for key, or null when the table has none.</summary>
		public static string findString(string key) {
			return strings.GetString(key);
		}

		/// <summary>The text for key; a key the table lacks comes back as itself.</summary>
		public static string loadString(string key) {
			string text = findString(key);
			return text == null ? key : text;
		}

		/// <summary>The text for key with {0}, {1}, ... filled from args.</summary>
		public static string loadString(string key, string[] args) {
			return String.Format(loadString(key), args);
		}

		public static void loadStringControlText(string key, Control control) {
			control.Text = loadString(key);
		}
	}
}
