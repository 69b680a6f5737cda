using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using EnvDTE;

namespace IBM.Data.Tools.db2vcmui.nongui.utilities {
	/// <summary>
	/// Rules for the SQL names the user types and for keeping them in the model XML.
	/// </summary>
	public class NameUtilities {
		private static Regex ordinaryName = new Regex("^[A-Za-z@#$][A-Za-z0-9_@#$]*$");
		private static _DTE dte;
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

		/// <summary>The IDE the wizards run in, with its open solution, as the host handed it over
		/// with SetDTE; null when it handed none.</summary>
		public static _DTE GetDTE() {
			return dte;
		}

		/// <summary>The host hands over its IDE here, before it shows a wizard that reads the open solution.</summary>
		public static void SetDTE(_DTE ide) {
			dte = ide;
		}

		/// <summary>The name as DB2 stores it: a delimited name without its quotes, whose doubled quotes are single again.</summary>
		public static string StripDelimiters(string name) {
			if (name == null || name.Length < 2 || !name.StartsWith("\"") || !name.EndsWith("\"")) {
				return name;
			}
			return name.Substring(1, name.Length - 2).Replace("\"\"", "\"");
		}

		/// <summary>A stored name as SQL writes it: delimited unless it is an ordinary name in upper case.</summary>
		public static string AddDelimiters(string name) {
			if (name == null || name.Length == 0 || (ordinaryName.IsMatch(name) && name == name.ToUpper())) {
				return name;
			}
			return "\"" + name.Replace("\"", "\"\"") + "\"";
		}

		/// <summary>
		/// The name cut to maxLength characters (delimiters aside); a name that ends in suffix
		/// loses characters before the suffix, so that the suffix stays.
		/// </summary>
		public static string FormatIdentifier(string name, string suffix, int maxLength) {
			string stored = StripDelimiters(name);
			if (stored == null || stored.Length <= maxLength) {
				return name;
			}
			if (suffix != null && stored.EndsWith(suffix) && suffix.Length < maxLength) {
				return AddDelimiters(stored.Substring(0, maxLength - suffix.Length) + suffix);
			}
			return AddDelimiters(stored.Substring(0, maxLength));
		}

		/// <summary>schema.name, or schema.name.member when a member is given; a blank schema is left out.</summary>
		public static string PackageName(string schema, string name, string member) {
			string qualified = schema == null || schema.Trim().Length == 0 ? name : schema.Trim() + "." + name;
			return member == null ? qualified : qualified + "." + member;
		}

		public static string GetNonNullString(string text) {
			return text == null ? "" : text;
		}

		/// <summary>Appends a child element holding value to parent, and returns it.</summary>
		public static XmlNode AppendElement(XmlNode parent, string name, string value) {
			XmlNode child = parent.AppendChild(parent.OwnerDocument.CreateElement(name));
			child.InnerText = value;
			return child;
		}

		/// <summary>The text of node's child element of that name, or null when there is none.</summary>
		public static string ReadValue(XmlNode node, string name) {
			return getAttributeText(node, name);
		}

		/// <summary>The outer XML of the node's first child element (as written first), or null when it has none.</summary>
		public static string GetElementsOuterXml(XmlNode node) {
			foreach (XmlNode child in node.ChildNodes) {
				if (child is XmlElement) {
					return child.OuterXml;
				}
			}
			return null;
		}

		/// <summary>The child's text, or False when it is missing or empty.</summary>
		public static string ReadBooleanValue(XmlNode node, string name) {
			string value = ReadValue(node, name);
			return value == null || value.Length == 0 ? Boolean.FalseString : value;
		}

		/// <summary>The child's text, or 0 when it is missing or empty.</summary>
		public static string ReadIntegerValue(XmlNode node, string name) {
			string value = ReadValue(node, name);
			return value == null || value.Length == 0 ? "0" : value;
		}

		/// <summary>The node's attribute of that name, or else the text of its child element of that name.</summary>
		public static string GetAttributeOrChildTagValue(XmlNode node, string name) {
			XmlAttribute attribute = node.Attributes == null ? null : node.Attributes[name];
			return attribute != null ? attribute.Value : ReadValue(node, name);
		}

		/// <summary>Text pasted from embedded SQL without its leading EXEC SQL; null stays null.</summary>
		public static string RemoveEXECSQL(string text) {
			return text == null ? null : execSql.Replace(text, "");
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

		/// <summary>True when words and expected hold the same words in the same order, the words of ignored left out.</summary>
		public static bool SameWords(string[] words, string[] expected, string[] ignored) {
			string[] kept = {"", ""};
			for (int i = 0; i < 2; i++) {
				foreach (string word in i == 0 ? words : expected) {
					if (Array.IndexOf(ignored, word) < 0) {
						kept[i] += word + " ";
					}
				}
			}
			return kept[0] == kept[1];
		}

		public static bool IsOfType(Type type, Type ofType) {
			return ofType.IsAssignableFrom(type);
		}
	}
}
