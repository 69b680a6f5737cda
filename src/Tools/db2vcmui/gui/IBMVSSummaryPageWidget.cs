/*
 * Shows a details ListView with two fixed columns, setting and value, whose headers come from the
 * string table and which fills the widget. Callers add one row per PopulateTheListView call and
 * empty the list with Clear. The dialog title is only stored here.
 */
using System;
using System.Windows.Forms;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vcmui.gui {
	/// <summary>The summary page: one row for each setting the user made.</summary>
	public class IBMVSSummaryPageWidget : IBMVSWidgetCore {
		private ListView listView;
		private string titleForShowGeneratedCodeDlg;

		public IBMVSSummaryPageWidget() {
			listView = new ListView();
			listView.View = View.Details;
			listView.FullRowSelect = true;
			listView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			listView.Dock = DockStyle.Fill;
			listView.Columns.Add(CNLS.loadString("SUMMARY_SETTING"), 200, HorizontalAlignment.Left);
			listView.Columns.Add(CNLS.loadString("SUMMARY_VALUE"), 380, HorizontalAlignment.Left);
			Controls.Add(listView);
		}

		public string TitleForShowGeneratedCodeDlg {
			get { return titleForShowGeneratedCodeDlg; }
			set { titleForShowGeneratedCodeDlg = value; }
		}

		public void PopulateTheListView(string label, string value) {
			// Every call appends a row, so repeated labels appear as separate rows.
			listView.Items.Add(new ListViewItem(new string[] {label, value}));
		}

		public void Clear() {
			listView.Items.Clear();
		}
	}
}
