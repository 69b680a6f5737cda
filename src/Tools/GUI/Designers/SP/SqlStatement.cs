using System;
using System.Text.RegularExpressions;
using System.Xml;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.GUI.Designers.SP {
	/// <summary>
	/// One SQL statement of a routine's body: its name, its place in the body, its text, and for
	/// a SELECT what it returns. Its model element is SQL_STATEMENT.
	/// </summary>
	public class SqlStatement {
		private static Regex selectInto = new Regex(@"\bINTO\b", RegexOptions.IgnoreCase);
		private static Regex fullselect = new Regex(@"^[\s(]*(SELECT|VALUES|WITH)\b", RegexOptions.IgnoreCase);
		private string name;
		private int order;
		private string statement;
		private string returnType;
		private bool modified;

		public SqlStatement(string name) {
			this.name = name;
		}

		/// <summary>The statement a SQL_STATEMENT element describes.</summary>
		public SqlStatement(XmlNode node) {
			name = ValueOf(node, "NAME");
			order = int.Parse(ValueOf(node, "ORDER"));
			statement = ValueOf(node, "TEXT");
			returnType = ValueOf(node, "RETURN_TYPE");
		}

		public string GetName() {
			return name;
		}

		public void SetName(string name) {
			this.name = name;
		}

		/// <summary>The place of the statement in the body, from 1.</summary>
		public int GetOrder() {
			return order;
		}

		public void SetOrder(int order) {
			this.order = order;
		}

		public string GetStatement() {
			return statement;
		}

		public void SetStatement(string statement) {
			this.statement = statement;
		}

		/// <summary>What a SELECT returns: a result set (WIZ_SQL_RETURN_RESULT_SET), unless chosen otherwise.</summary>
		public string GetReturnType() {
			if (returnType == null || returnType.Length == 0) {
				return CNLS.loadString("WIZ_SQL_RETURN_RESULT_SET");
			}
			return returnType;
		}

		public void SetReturnType(string returnType) {
			this.returnType = returnType;
		}

		/// <summary>True for a SELECT that returns its rows to the caller as a result set; a SELECT INTO returns its row in variables.</summary>
		public bool ReturnsResultSet() {
			return statement != null && statement.Trim().ToUpper().StartsWith("SELECT") && !selectInto.IsMatch(statement)
				&& GetReturnType() == CNLS.loadString("WIZ_SQL_RETURN_RESULT_SET");
		}

		/// <summary>Marks the statement as changed by the user, or as loaded.</summary>
		public void SetModified(bool modified) {
			this.modified = modified;
		}

		/// <summary>
		/// Null when the statement can be what a function of the output type returns; otherwise
		/// why not. A table function returns the rows of a SELECT (or VALUES or WITH).
		/// </summary>
		public string ValidateUdf(SpDefaults.UDFOutPutType outputType) {
			string error;
			if (!new DB2SQLParserAnalyzer(null).Validate(statement, out error)) {
				return error;
			}
			if (outputType == SpDefaults.UDFOutPutType.TABLE && !fullselect.IsMatch(statement)) {
				return CNLS.loadString("ERR_UDF_TABLE_NOT_SELECT");
			}
			return null;
		}

		/// <summary>Appends the SQL_STATEMENT element that the XmlNode constructor reads.</summary>
		public void ToXml(XmlNode statements) {
			XmlNode node = statements.AppendChild(statements.OwnerDocument.CreateElement("SQL_STATEMENT"));
			node.AppendChild(statements.OwnerDocument.CreateElement("NAME")).InnerText = name;
			node.AppendChild(statements.OwnerDocument.CreateElement("ORDER")).InnerText = order.ToString();
			node.AppendChild(statements.OwnerDocument.CreateElement("RETURN_TYPE")).InnerText = returnType;
			node.AppendChild(statements.OwnerDocument.CreateElement("TEXT")).InnerText = statement;
		}

		private static string ValueOf(XmlNode node, string name) {
			XmlNode found = node.SelectSingleNode(name);
			return found == null ? null : found.InnerText;
		}
	}
}
