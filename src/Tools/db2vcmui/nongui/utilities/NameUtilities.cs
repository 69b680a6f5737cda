using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EnvDTE;

namespace IBM.Data.Tools.db2vcmui.nongui.utilities {
	/// <summary>
	/// Rules for the SQL names the user types and for keeping them in the model XML.
	/// </summary>
	public class NameUtilities {
		private static Regex ordinaryName = new Regex("^[A-Za-z@#$][A-Za-z0-9_@#$]*$");
		private static _DTE dte;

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

		/// <summary>The IDE the wizards run in, with its open solution, as the host handed it over
		/// with SetDTE; null when it handed none.</summary>
		public static _DTE GetDTE() {
			return dte;
		}

		/// <summary>The host hands over its IDE here, before it shows a wizard that reads the open solution.</summary>
		public static void SetDTE(_DTE ide) {
			dte = ide;
		}

		public static bool IsOfType(Type type, Type ofType) {
			return ofType.IsAssignableFrom(type);
		}
	}
}
