using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vcmui.gui {
	/// <summary>
	/// Lets the user choose the files of code fragments that a routine's body takes in: the
	/// declarations at its head, the variable declarations, the exception handlers and the
	/// statements before it returns. OK writes the four file names into the owner's model node
	/// (HEADER_FRAG_FILE, VAR_DEL_FRAG_FILE, EXCEPTION_FRAG_FILE, PRE_RETURN_FRAG_FILE).
	/// </summary>
	public class IBMInnerScriptCodeFragForm : Form {
		private static readonly string[,] rows = {{"HEADER_FRAG_FILE", "SUMMARY_HEADER_DECL_FILE"}, {"VAR_DEL_FRAG_FILE", "SUMMARY_VARIABLE_DECL_FILE"},
			{"EXCEPTION_FRAG_FILE", "SUMMARY_ERROR_DECL_FILE"}, {"PRE_RETURN_FRAG_FILE", "SUMMARY_PRE_RETURN_FILE"}};

		public Label DescriptionLabel;
		private TextBox[] fields = new TextBox[4];
		private Button[] browseButtons = new Button[4];
		private HelpProvider helpProvider = new HelpProvider();
		private IBMVSWidgetCore owner;

		public IBMInnerScriptCodeFragForm() {
			DescriptionLabel = new Label();
			DescriptionLabel.SetBounds(12, 12, 460, 32);
			Controls.Add(DescriptionLabel);
			for (int i = 0; i < fields.Length; i++) {
				Label label = new Label();
				label.Text = CNLS.loadString(rows[i, 1]);
				label.SetBounds(12, 52 + 48 * i, 460, 16);
				fields[i] = new TextBox();
				fields[i].SetBounds(12, 70 + 48 * i, 374, 20);
				browseButtons[i] = new Button();
				CNLS.loadStringControlText("SCRIPT_OPTIONS_BROWSE", browseButtons[i]);
				browseButtons[i].SetBounds(392, 69 + 48 * i, 80, 23);
				browseButtons[i].Click += new EventHandler(OnBrowseClick);
				Controls.AddRange(new Control[] {label, fields[i], browseButtons[i]});
			}
			Button okButton = new Button(), cancelButton = new Button();
			CNLS.loadStringControlText("BTN_OK_TEXT", okButton);
			CNLS.loadStringControlText("BTN_CANCEL_TEXT", cancelButton);
			okButton.SetBounds(316, 250, 75, 23);
			cancelButton.SetBounds(397, 250, 75, 23);
			okButton.DialogResult = DialogResult.OK;
			cancelButton.DialogResult = DialogResult.Cancel;
			okButton.Click += new EventHandler(OnOkClick);
			Controls.AddRange(new Control[] {okButton, cancelButton});
			ClientSize = new Size(484, 285);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			AcceptButton = okButton;
			CancelButton = cancelButton;
		}

		/// <summary>
		/// owner is the widget whose model node takes the file names; args are the four file
		/// names shown first, then the help file and the help topic of the dialog.
		/// </summary>
		public void Initialize(object owner, object[] args) {
			this.owner = (IBMVSWidgetCore)owner;
			for (int i = 0; i < fields.Length; i++) {
				fields[i].Text = (string)args[i];
			}
			helpProvider.HelpNamespace = (string)args[4];
			helpProvider.SetHelpKeyword(this, (string)args[5]);
			helpProvider.SetHelpNavigator(this, HelpNavigator.KeywordIndex);
		}

		private void OnBrowseClick(object sender, EventArgs e) {
			TextBox field = fields[Array.IndexOf(browseButtons, sender)];
			using (OpenFileDialog dialog = new OpenFileDialog()) {
				dialog.FileName = field.Text;
				if (dialog.ShowDialog(this) == DialogResult.OK) {
					field.Text = dialog.FileName;
				}
			}
		}

		private void OnOkClick(object sender, EventArgs e) {
			XmlNode node = owner.MasterModelDOM.SelectSingleNode(owner.ModelDOMXpath);
			for (int i = 0; i < fields.Length; i++) {
				XmlNode file = node.SelectSingleNode(rows[i, 0]);
				if (file == null) {
					file = node.AppendChild(owner.MasterModelDOM.CreateElement(rows[i, 0]));
				}
				file.InnerText = fields[i].Text.Trim();
			}
		}
	}
}
