using System;
using System.Collections;
using System.Text;

namespace IBM.Data.Tools.db2vcmui.nongui {
	/// <summary>
	/// Stand-in for the DB2 SQL parser and analyzer: a whole SQL grammar would outgrow every
	/// caller here, so this one checks only what a plain reading of the text can show: that
	/// there is a statement, and that its quotes and parentheses are closed; and the host
	/// variables (:NAME) it uses outside quotes.
	/// </summary>
	public class DB2SQLParserAnalyzer {
		private string connectionXml;

		public DB2SQLParserAnalyzer(string connectionXml) {
			this.connectionXml = connectionXml;
		}

		/// <summary>True when sql passes the checks; otherwise error says why.</summary>
		public bool Validate(string sql, out string error) {
			error = null;
			if (sql == null || sql.Trim().Length == 0) {
				error = "The SQL statement is empty.";
				return false;
			}
			int depth = 0;
			char quote = '\0';
			foreach (char c in sql) {
				if (quote != '\0') {
					if (c == quote) {
						quote = '\0';
					}
				} else if (c == '\'' || c == '"') {
					quote = c;
				} else if (c == '(') {
					depth++;
				} else if (c == ')' && --depth < 0) {
					error = "A closing parenthesis has no opening one.";
					return false;
				}
			}
			if (quote != '\0') {
				error = "A quoted string or name is not closed.";
			} else if (depth > 0) {
				error = "A parenthesis is not closed.";
			}
			return error == null;
		}

		/// <summary>The names of the host variables sql uses, each once, in the order they first come.</summary>
		public ArrayList GetHostVariables(string sql) {
			ArrayList names = new ArrayList();
			ScanHostVariables(sql, names);
			return names;
		}

		/// <summary>sql with each host variable written as the SQL variable of that name (:NAME as NAME).</summary>
		public static string RemoveHostVariableMarks(string sql) {
			return ScanHostVariables(sql, new ArrayList());
		}

		private static string ScanHostVariables(string sql, ArrayList names) {
			StringBuilder plain = new StringBuilder();
			char quote = '\0';
			for (int i = 0; sql != null && i < sql.Length; i++) {
				char c = sql[i];
				if (quote != '\0') {
					if (c == quote) {
						quote = '\0';
					}
				} else if (c == '\'' || c == '"') {
					quote = c;
				} else if (c == ':' && i + 1 < sql.Length && IsNameChar(sql[i + 1]) && !Char.IsDigit(sql[i + 1])) {
					int end = i + 1;
					while (end < sql.Length && IsNameChar(sql[end])) {
						end++;
					}
					string name = sql.Substring(i + 1, end - i - 1);
					if (!names.Contains(name)) {
						names.Add(name);
					}
					continue;
				}
				plain.Append(c);
			}
			return plain.ToString();
		}

		private static bool IsNameChar(char c) {
			return Char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';
		}
	}
}
