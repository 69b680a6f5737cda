using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace IBM.Data.Tools.db2vcmui.gui {
	/// <summary>
	/// A field for SQL text that colors it as it changes, while MakeITColorfull is set: SQL
	/// keywords and the user-defined keywords in blue, the grayed-out code in gray.
	/// </summary>
	public class SQLISenseCtrl : RichTextBox {
		private static Regex words = new Regex(@"[^\s(),;=<>+*'""]+");
		private static string[] sqlKeyWords = {"SELECT", "FROM", "WHERE", "INSERT", "INTO", "VALUES", "UPDATE", "SET", "DELETE",
			"CREATE", "DROP", "ALTER", "TABLE", "VIEW", "INDEX", "PROCEDURE", "FUNCTION", "TRIGGER", "BEGIN", "END", "DECLARE",
			"CALL", "RETURN", "RETURNS", "IF", "THEN", "ELSE", "WHILE", "DO", "FOR", "AND", "OR", "NOT", "NULL", "IN", "OUT",
			"INOUT", "AS", "ON", "JOIN", "GROUP", "BY", "ORDER", "HAVING", "UNION", "WITH", "GRANT", "COMMIT", "ROLLBACK",
			"LANGUAGE", "SQL", "SPECIFIC", "DYNAMIC", "RESULT", "SETS", "CURSOR", "OPEN", "CLOSE", "FETCH"};
		private bool makeItColorfull;
		private bool fromCurrentPosition;
		private string[] userDefinedKeyWords;
		private string grayedOutCode;
		private bool coloring;

		public bool MakeITColorfull {
			get { return makeItColorfull; }
			set { makeItColorfull = value; Colorize(); }
		}

		/// <summary>Whether a change colors the text again only from the start of the caret's line.</summary>
		public bool MakeItColorfulFromTheCurrentPosition {
			get { return fromCurrentPosition; }
			set { fromCurrentPosition = value; }
		}

		public void SetAccessibility(string name) {
			AccessibleName = name;
			AccessibleDescription = name;
		}

		/// <summary>Words colored as keywords besides the SQL ones, or null.</summary>
		public string[] UserDefinedKeyWords {
			get { return userDefinedKeyWords; }
			set { userDefinedKeyWords = value; Colorize(); }
		}

		/// <summary>Code shown in gray where it stands in the text, or null.</summary>
		public string GrayedOutCode {
			get { return grayedOutCode; }
			set { grayedOutCode = value; Colorize(); }
		}

		protected override void OnHandleCreated(EventArgs e) {
			base.OnHandleCreated(e);
			Colorize();
		}

		protected override void OnTextChanged(EventArgs e) {
			Colorize();
			base.OnTextChanged(e);
		}

		private bool IsKeyWord(string word) {
			word = word.ToUpper();
			return Array.IndexOf(sqlKeyWords, word) >= 0
				|| (userDefinedKeyWords != null && Array.Exists(userDefinedKeyWords, delegate(string key) { return key.ToUpper() == word; }));
		}

		private void Colorize() {
			if (!makeItColorfull || coloring) {
				return;
			}
			coloring = true;
			int start = SelectionStart, length = SelectionLength;
			int from = fromCurrentPosition ? GetFirstCharIndexOfCurrentLine() : 0;
			Select(from, TextLength - from);
			SelectionColor = ForeColor;
			foreach (Match word in words.Matches(Text, from)) {
				if (IsKeyWord(word.Value)) {
					Select(word.Index, word.Length);
					SelectionColor = Color.Blue;
				}
			}
			int grayed = String.IsNullOrEmpty(grayedOutCode) ? -1 : Text.IndexOf(grayedOutCode);
			if (grayed >= 0) {
				Select(grayed, grayedOutCode.Length);
				SelectionColor = Color.Gray;
			}
			Select(start, length);
			coloring = false;
		}
	}
}
