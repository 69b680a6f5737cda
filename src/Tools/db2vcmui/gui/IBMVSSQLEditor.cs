/*
 * Hosts a multiline, monospaced, non-wrapping TextBox that fills the control and passes the
 * control's Text and ReadOnly through to it. The box's key-up and text-change events are forwarded
 * through the base editor's RaiseKeyUp and RaiseTextChanged. Initialize stores the connection XML
 * and builds an analyzer from it. ValidateSQL runs either directly or when the button given to
 * SQLValidateButton is clicked, and it uses the analyzer without checking it, so Initialize or
 * DB2SQLAnalyzer must set one first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.Utilities.Common;
using IBM.Data.Tools.db2vcmui.nongui;

namespace IBM.Data.Tools.db2vcmui.gui {
	/// <summary>
	/// An editor for SQL text, with an optional button that checks the text with the
	/// connection's SQL analyzer.
	/// </summary>
	public class IBMVSSQLEditor : IBMIntellisenseEditor {
		/// <summary>
		/// The real text holder; the control's own Text property is overridden to read and write
		/// this box instead.
		/// </summary>
		private TextBox editor;
		private Button validateButton;
		private DB2SQLParserAnalyzer analyzer;
		private bool dontDisplaySQLError;

		public IBMVSSQLEditor() {
			editor = new TextBox();
			editor.Multiline = true;
			editor.AcceptsReturn = true;
			editor.AcceptsTab = true;
			editor.ScrollBars = ScrollBars.Both;
			editor.WordWrap = false;
			editor.Dock = DockStyle.Fill;
			editor.Font = new Font(FontFamily.GenericMonospace, 9f);
			// Forwarding both events lets listeners on the base editor react to typing in the
			// inner box.
			editor.KeyUp += new KeyEventHandler(OnEditorKeyUp);
			editor.TextChanged += new EventHandler(OnEditorTextChanged);
			Controls.Add(editor);
		}

		public override string Text {
			get { return editor.Text; }
			set { editor.Text = value; }
		}

		public bool ReadOnly {
			get { return editor.ReadOnly; }
			set { editor.ReadOnly = value; }
		}

		/// <summary>When set, a failed check says nothing.</summary>
		public bool DontDisplaySQLError {
			get { return dontDisplaySQLError; }
			set { dontDisplaySQLError = value; }
		}

		public DB2SQLParserAnalyzer DB2SQLAnalyzer {
			get { return analyzer; }
			set { analyzer = value; }
		}

		/// <summary>The button whose click checks the SQL text.</summary>
		public Button SQLValidateButton {
			get { return validateButton; }
			// Unhooks the previous button before hooking the new one, so a replaced button stops
			// validating and a null value only unhooks.
			set {
				if (validateButton != null) {
					validateButton.Click -= new EventHandler(OnValidateClick);
				}
				validateButton = value;
				if (validateButton != null) {
					validateButton.Click += new EventHandler(OnValidateClick);
				}
			}
		}

		public void Initialize(string dataConnectionXml) {
			DataConnectionXML = dataConnectionXml;
			DB2SQLAnalyzer = new DB2SQLParserAnalyzer(dataConnectionXml);
		}

		public void SetAccessiblity(string name) {
			AccessibleName = name;
			editor.AccessibleName = name;
		}

		/// <summary>Checks the SQL text and says what came of it.</summary>
		public bool ValidateSQL() {
			string error;
			// The success message always appears; DontDisplaySQLError only silences the failure
			// message, and the method still returns false.
			if (analyzer.Validate(Text, out error)) {
				MessageBox.Show(CNLS.loadString("SQL_VALIDATION_OK"), CNLS.loadString("SQL_VALIDATION_CAPTION"));
				return true;
			}
			if (!DontDisplaySQLError) {
				MessageBox.Show(error, CNLS.loadString("SQL_VALIDATION_CAPTION"));
			}
			return false;
		}

		private void OnEditorKeyUp(object sender, KeyEventArgs e) {
			RaiseKeyUp(e);
		}

		private void OnEditorTextChanged(object sender, EventArgs e) {
			RaiseTextChanged(editor.Text);
		}

		private void OnValidateClick(object sender, EventArgs e) {
			ValidateSQL();
		}
	}
}
