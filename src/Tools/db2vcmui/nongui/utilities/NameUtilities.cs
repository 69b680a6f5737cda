using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace IBM.Data.Tools.db2vcmui.nongui.utilities {
	/// <summary>
	/// Rules for the SQL names the user types and for keeping them in the model XML.
	/// </summary>
	public class NameUtilities {
		private static Regex ordinaryName = new Regex("^[A-Za-z@#$][A-Za-z0-9_@#$]*$");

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

		/// <summary>
		/// The name in double quotes, its own quotes doubled, as the model XML keeps it:
		/// ORDERS gives "ORDERS". Undelimit gives the name back.
		/// </summary>
		public static string Delimit(string name) {
			if (name == null) {
				return null;
			}
			return "\"" + name.Replace("\"", "\"\"") + "\"";
		}

		/// <summary>Undoes Delimit; a name without the outer quotes comes back as it is.</summary>
		public static string Undelimit(string name) {
			if (name == null || name.Length < 2 || !name.StartsWith("\"") || !name.EndsWith("\"")) {
				return name;
			}
			return name.Substring(1, name.Length - 2).Replace("\"\"", "\"");
		}

		/// <summary>
		/// The qualified name SCHEMA.NAME, or NAME alone when there is no schema; a member name,
		/// when given, follows as SCHEMA.NAME.MEMBER.
		/// </summary>
		public static string lockNullSchemaUsage(string schema, string name, string member) {
			string qualified = schema == null || schema.Trim().Length == 0 ? name : schema.Trim() + "." + name;
			if (member != null && member.Trim().Length != 0) {
				qualified = qualified + "." + member.Trim();
			}
			return qualified;
		}

		/// <summary>The text of the child element of that name, or "" when there is none.</summary>
		public static string GetChildText(XmlNode node, string childName) {
			XmlNode child = node.SelectSingleNode(childName);
			return child == null ? "" : child.InnerText;
		}

		/// <summary>The trimmed text of the child element of that name, or null when there is none.</summary>
		public static string GetChildValue(XmlNode node, string childName) {
			XmlNode child = node.SelectSingleNode(childName);
			return child == null ? null : child.InnerText.Trim();
		}

		public static bool IsOfType(Type type, Type ofType) {
			return ofType.IsAssignableFrom(type);
		}
	}
}
