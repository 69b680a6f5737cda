using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using IBM.Data.Tools.db2vcmui.eventargs;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.GUI.Designers.SP;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vcmui.gui {
	/// <summary>
	/// The advanced options of a stored procedure that DB2 for OS/390 builds: how it runs and how
	/// it is built. They are kept in OS390NonGuiSettingObject, which OK updates; Cancel leaves it
	/// as it was and raises OnClickCancelButton with it (DataTypeEventArgs.GetItem).
	/// </summary>
	public class OS390Form : Form {
		// The settings shown, with their labels; STAY_RESIDENT is a check box, the others text.
		private static readonly string[,] rows = {{"WLM_ENVIRONMENT", "CTL_WLM_ENV"}, {"STAY_RESIDENT", "CTL_STAY_RESIDENT"},
			{"EXTERNAL_SECURITY", "CTL_EXTERNAL_SECURITY"}, {"RUNTIME_OPTIONS", "CTL_RUNTIME_OPTIONS"}, {"BUILD_UTILITY", "CTL_BUILD_UTILITY"},
			{"BUILD_OWNER", "CTL_BUILD_OWNER"}, {"PRECOMPILE_OPTIONS", "CTL_PRECOMPILE_OPTIONS"}, {"COMPILE_OPTIONS", "CTL_COMPILE_OPTIONS"},
			{"PRELINK_OPTIONS", "CTL_PRELINK_OPTIONS"}, {"LINK_OPTIONS", "CTL_LINK_OPTIONS"}, {"BIND_OPTIONS", "CTL_BIND_OPTIONS"}};

		private Os390Settings settings = new Os390Settings();
		private Control[] fields = new Control[rows.GetLength(0)];
		private string connXml;

		public event EventHandler OnClickCancelButton;

		public OS390Form(string connXml) {
			this.connXml = connXml;
			for (int i = 0; i < fields.Length; i++) {
				if (rows[i, 0] == "STAY_RESIDENT") {
					fields[i] = new CheckBox();
					fields[i].Text = NameUtilities.StripChar(CNLS.loadString(rows[i, 1]), '&');
					fields[i].SetBounds(12, 12 + 28 * i, 460, 22);
				} else {
					Label label = new Label();
					label.Text = CNLS.loadString(rows[i, 1]);
					label.SetBounds(12, 15 + 28 * i, 170, 16);
					Controls.Add(label);
					fields[i] = new TextBox();
					fields[i].SetBounds(186, 12 + 28 * i, 286, 20);
				}
				Controls.Add(fields[i]);
			}
			Button okButton = new Button(), cancelButton = new Button();
			CNLS.loadStringControlText("BTN_OK_TEXT", okButton);
			CNLS.loadStringControlText("BTN_CANCEL_TEXT", cancelButton);
			okButton.SetBounds(316, 20 + 28 * fields.Length, 75, 23);
			cancelButton.SetBounds(397, 20 + 28 * fields.Length, 75, 23);
			okButton.DialogResult = DialogResult.OK;
			cancelButton.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] {okButton, cancelButton});
			Text = NameUtilities.StripChar(CNLS.loadString("WIZ_ADVANCED_OPTIONS"), '&');
			ClientSize = new Size(484, 55 + 28 * fields.Length);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			AcceptButton = okButton;
			CancelButton = cancelButton;
		}

		/// <summary>The connection XML of the server that builds the procedure.</summary>
		public string ConnXML {
			get { return connXml; }
			set { connXml = value; }
		}

		public Os390Settings OS390NonGuiSettingObject {
			get { return settings; }
		}

		/// <summary>Takes the settings an OS390OPTIONS element holds.</summary>
		public void SetUpTheGUI(XmlNode options) {
			settings.FromXml(options);
		}

		/// <summary>Shows the settings in a dialog over owner; OK keeps the changes.</summary>
		public void ShowAndInitializeDialog(IWin32Window owner) {
			for (int i = 0; i < fields.Length; i++) {
				if (fields[i] is CheckBox) {
					((CheckBox)fields[i]).Checked = settings.Get(rows[i, 0]) == "YES";
				} else {
					fields[i].Text = settings.Get(rows[i, 0]);
				}
			}
			if (ShowDialog(owner) != DialogResult.OK) {
				if (OnClickCancelButton != null) {
					OnClickCancelButton(this, new DataTypeEventArgs(settings, 0));
				}
				return;
			}
			for (int i = 0; i < fields.Length; i++) {
				settings.Set(rows[i, 0], fields[i] is CheckBox ? (((CheckBox)fields[i]).Checked ? "YES" : "NO") : fields[i].Text.Trim());
			}
		}
	}
}
