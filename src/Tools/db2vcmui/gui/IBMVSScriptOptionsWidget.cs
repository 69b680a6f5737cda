/*
 * Lays out two check boxes, two path fields with browse buttons, and a hidden show-code button at
 * fixed positions, then loads their texts from the string table through NLSize. The settings are
 * persisted through the base widget manager under the root tag SCRIPT_DDL_USER_OPTIONS.
 * CreateXmlNodes adds the four child nodes, ToXML writes the check states as YES/NO and the paths
 * as typed, and FromXML reads them back. ValidateTheFileExistance lets a caller stop before using
 * a header or trailer path that names no existing file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vcmui.gui {
	/// <summary>
	/// The script options page: whether the script drops the object first and grants it to
	/// PUBLIC after, and the files whose text goes before and after the generated statements.
	/// </summary>
	public class IBMVSScriptOptionsWidget : IBMVSWidgetManager {
		public CheckBox GenDropStmnt;
		public CheckBox GrantPermStmnt;
		public Label ScriptHeaderLabel;
		public TextBox ScriptHeaderField;
		public Label ScriptTrailerLabel;
		public TextBox ScriptTrailerField;
		public Button ibmvsShowGenCodeButton1;
		private Button headerBrowseButton;
		private Button trailerBrowseButton;

		public IBMVSScriptOptionsWidget() {
			GenDropStmnt = new CheckBox();
			GrantPermStmnt = new CheckBox();
			ScriptHeaderLabel = new Label();
			ScriptHeaderField = new TextBox();
			headerBrowseButton = new Button();
			ScriptTrailerLabel = new Label();
			ScriptTrailerField = new TextBox();
			trailerBrowseButton = new Button();
			ibmvsShowGenCodeButton1 = new Button();
			// The path fields stretch with the widget while the browse buttons stay at the right
			// edge; at the base width, a field ends at 490, there is an 8-pixel gap, and the
			// button spans 498 to 598.
			AnchorStyles across = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			GenDropStmnt.SetBounds(0, 4, 400, 22);
			GrantPermStmnt.SetBounds(0, 28, 400, 22);
			ScriptHeaderLabel.SetBounds(0, 60, 400, 16);
			ScriptHeaderField.SetBounds(0, 78, 490, 20);
			ScriptHeaderField.Anchor = across;
			headerBrowseButton.SetBounds(498, 77, 100, 23);
			headerBrowseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ScriptTrailerLabel.SetBounds(0, 108, 400, 16);
			ScriptTrailerField.SetBounds(0, 126, 490, 20);
			ScriptTrailerField.Anchor = across;
			trailerBrowseButton.SetBounds(498, 125, 100, 23);
			trailerBrowseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ibmvsShowGenCodeButton1.SetBounds(0, 164, 180, 23);
			// Public and hidden at first, so the page that owns it decides whether to show it.
			ibmvsShowGenCodeButton1.Visible = false;
			headerBrowseButton.Click += new EventHandler(OnBrowseClick);
			trailerBrowseButton.Click += new EventHandler(OnBrowseClick);
			ibmvsShowGenCodeButton1.Click += new EventHandler(OnShowGenCodeClick);
			Size = new Size(598, 190);
			Controls.AddRange(new Control[] {GenDropStmnt, GrantPermStmnt, ScriptHeaderLabel, ScriptHeaderField, headerBrowseButton,
				ScriptTrailerLabel, ScriptTrailerField, trailerBrowseButton, ibmvsShowGenCodeButton1});
			// The root tag name the base manager uses for the nodes this widget creates, writes
			// and reads.
			XMLManagerRootTagName = "SCRIPT_DDL_USER_OPTIONS";
			NLSize();
		}

		/// <summary>
		/// Both Hide properties are the inverse of the check box's Visible, so setting true hides
		/// the box.
		/// </summary>
		public bool HideGenDropStmntCheckBox {
			get { return !GenDropStmnt.Visible; }
			set { GenDropStmnt.Visible = !value; }
		}

		public bool HideGrantPermStmntCheckBox {
			get { return !GrantPermStmnt.Visible; }
			set { GrantPermStmnt.Visible = !value; }
		}

		/// <summary>Loads the widget's texts from the string table.</summary>
		public void NLSize() {
			CNLS.loadStringControlText("SCRIPT_OPTIONS_DROP", GenDropStmnt);
			CNLS.loadStringControlText("SCRIPT_OPTIONS_GRANT", GrantPermStmnt);
			CNLS.loadStringControlText("SCRIPT_OPTIONS_HEADER", ScriptHeaderLabel);
			CNLS.loadStringControlText("SCRIPT_OPTIONS_TRAILER", ScriptTrailerLabel);
			CNLS.loadStringControlText("SCRIPT_OPTIONS_BROWSE", headerBrowseButton);
			CNLS.loadStringControlText("SCRIPT_OPTIONS_BROWSE", trailerBrowseButton);
			CNLS.loadStringControlText("SCRIPT_OPTIONS_SHOW_CODE", ibmvsShowGenCodeButton1);
		}

		protected override void CreateXmlNodes(string xpath) {
			CreateAndAppendNode("GEN_DROP", null);
			CreateAndAppendNode("GEN_GRANT", null);
			CreateAndAppendNode("SCRIPT_HEADER", null);
			CreateAndAppendNode("SCRIPT_TRAILER", null);
		}

		public override void ToXML() {
			// Booleans are stored as the strings YES and NO.
			SetXmlNodeValueRelative("GEN_DROP", GenDropStmnt.Checked ? "YES" : "NO");
			SetXmlNodeValueRelative("GEN_GRANT", GrantPermStmnt.Checked ? "YES" : "NO");
			SetXmlNodeValueRelative("SCRIPT_HEADER", ScriptHeaderField.Text);
			SetXmlNodeValueRelative("SCRIPT_TRAILER", ScriptTrailerField.Text);
		}

		public override void FromXML() {
			// Only the exact string YES checks a box; NO, an empty value or any other text leaves
			// it unchecked.
			GenDropStmnt.Checked = GetXmlNodeValueRelative("GEN_DROP") == "YES";
			GrantPermStmnt.Checked = GetXmlNodeValueRelative("GEN_GRANT") == "YES";
			ScriptHeaderField.Text = GetXmlNodeValueRelative("SCRIPT_HEADER");
			ScriptTrailerField.Text = GetXmlNodeValueRelative("SCRIPT_TRAILER");
		}

		/// <summary>
		/// True when each script file that is named exists; otherwise says which one is
		/// missing and puts the cursor on it.
		/// </summary>
		public bool ValidateTheFileExistance() {
			foreach (TextBox field in new TextBox[] {ScriptHeaderField, ScriptTrailerField}) {
				// Trimming makes a blank or whitespace-only field count as no file, which passes.
				// The header is checked before the trailer, and only the first missing file is
				// reported and focused.
				string file = field.Text.Trim();
				if (file.Length != 0 && !File.Exists(file)) {
					MessageBox.Show(CNLS.loadString("SCRIPT_OPTIONS_NO_FILE", new string[] {file}), CNLS.loadString("FINAL_ERRORMESSAGE_CAPTION"));
					field.Focus();
					return false;
				}
			}
			return true;
		}

		private void OnBrowseClick(object sender, EventArgs e) {
			// One handler serves both browse buttons; any sender other than the header button
			// fills the trailer field.
			TextBox field = sender == headerBrowseButton ? ScriptHeaderField : ScriptTrailerField;
			using (OpenFileDialog dialog = new OpenFileDialog()) {
				// The dialog opens on the current text, and Cancel leaves the field unchanged.
				dialog.FileName = field.Text;
				if (dialog.ShowDialog(this) == DialogResult.OK) {
					field.Text = dialog.FileName;
				}
			}
		}

		/// <summary>
		/// Assumes the widget's UIManager is an IBMVSBaseUIManager; any other type makes the cast
		/// throw.
		/// </summary>
		private void OnShowGenCodeClick(object sender, EventArgs e) {
			((IBMVSBaseUIManager)UIManager).ShowGeneratedCode();
		}
	}
}
