using System;

namespace IBM.Data.Tools.db2vcmui.nongui {
	/// <summary>
	/// Stand-in for the DB2 SQL parser and analyzer: a whole SQL grammar would outgrow every
	/// caller here, so this one checks only what a plain reading of the text can show: that
	/// there is a statement, and that its quotes and parentheses are closed.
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
	}
}
