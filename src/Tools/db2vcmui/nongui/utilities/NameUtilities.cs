using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace IBM.Data.Tools.db2vcmui.nongui.utilities {
	/// <summary>
	/// Rules for the SQL names the user types and for keeping them in the model XML.
	/// </summary>
	public class NameUtilities {
		private static Regex ordinaryName = new Regex("^[A-Za-z@#$][A-Za-z0-9_@#$]*$");
		private static Regex execSql = new Regex(@"^\s*EXEC\s+SQL\s+", RegexOptions.IgnoreCase);

		/// <summary>
		/// The name as DB2 stores it: an ordinary identifier in upper case, a name that is
		/// already delimited as it is, and any other name delimited with its quotes doubled.
		/// </summary>
		public static string formatName(string name) {
			if (name == null) {
				return null;
			}
			name = name.Trim();
			if (name.Length == 0) {
				return name;
			}
			if (name.Length > 1 && name.StartsWith("\"") && name.EndsWith("\"")) {
				return name;
			}
			if (ordinaryName.IsMatch(name)) {
				return name.ToUpper();
			}
			return "\"" + name.Replace("\"", "\"\"") + "\"";
		}

		/// <summary>Replaces each apostrophe of a name with its XML entity, for the model.</summary>
		public static string replaceApostrophe(string name) {
			if (name == null) {
				return null;
			}
			return name.Replace("'", "&apos;");
		}

		/// <summary>Undoes replaceApostrophe.</summary>
		public static string restoreReplacedApostrophe(string name) {
			if (name == null) {
				return null;
			}
			return name.Replace("&apos;", "'");
		}

		/// <summary>The file the user picks in an open-file dialog, or null when none is picked.</summary>
		public static string getOpenFileName(string filter, string title, Control owner) {
			using (OpenFileDialog dialog = new OpenFileDialog()) {
				dialog.Filter = filter;
				dialog.Title = title;
				return dialog.ShowDialog(owner) == DialogResult.OK ? dialog.FileName : null;
			}
		}

		/// <summary>A file's name without the folder path before it.</summary>
		public static string noPrefix(string fileName) {
			return fileName == null ? null : Path.GetFileName(fileName);
		}

		/// <summary>Text pasted from embedded SQL without its leading EXEC SQL; null stays null.</summary>
		public static string RemoveEXECSQL(string text) {
			return text == null ? null : execSql.Replace(text, "");
		}

		/// <summary>The text without the double quotes around it, when it has them.</summary>
		public static string StripDelimiters(string text) {
			return StripDelimiters(text, '"');
		}

		/// <summary>The text without the delimiter at its start and end, when it has both.</summary>
		public static string StripDelimiters(string text, char delimiter) {
			if (text == null || text.Length < 2 || text[0] != delimiter || text[text.Length - 1] != delimiter) {
				return text;
			}
			return text.Substring(1, text.Length - 2);
		}

		/// <summary>The text that the node at xpath under node holds, or null when there is none.</summary>
		public static string getAttributeText(XmlNode node, string xpath) {
			XmlNode found = node == null ? null : node.SelectSingleNode(xpath);
			return found == null ? null : found.InnerText;
		}

		/// <summary>A name without the blanks around it; null gives "".</summary>
		public static string TrimName(string name) {
			return name == null ? "" : name.Trim();
		}

		/// <summary>The text without any of the character c.</summary>
		public static string StripChar(string text, char c) {
			return text == null ? null : text.Replace(c.ToString(), "");
		}

		/// <summary>Null when each file named exists (blank names are skipped); otherwise says which one does not.</summary>
		public static string FilePathsValidation(string[] paths) {
			foreach (string path in paths) {
				if (path != null && path.Trim().Length != 0 && !File.Exists(path.Trim())) {
					return IBM.Data.Tools.Utilities.Common.CNLS.loadString("ERR_FILE_NOT_FOUND", new string[] {path.Trim()});
				}
			}
			return null;
		}

		public static void MessageBox(string message) {
			System.Windows.Forms.MessageBox.Show(message);
		}

		public static void WriteToFile(string path, string text) {
			File.WriteAllText(path, text);
		}

		public static bool IsOfType(Type type, Type ofType) {
			return ofType.IsAssignableFrom(type);
		}
	}
}
