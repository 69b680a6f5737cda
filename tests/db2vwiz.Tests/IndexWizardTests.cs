/*
 * Tests the create-index wizard in two ways. Some tests load a saved model built by Saved with
 * ShowWizardWithXml and compare the DDL script from GetCode. Others drive the pages through
 * WizardRunner.Run, one delegate per page, and then check the script, the page left showing and
 * the runner's messages. Regenerated also serves for round trips: the XML a host returns from
 * GetXml must load again into the same script. The platform test changes only the server type in
 * the connection XML and checks what the script leaves out.
 */
using System;
using System.Windows.Forms;
using IBM.Data.Tools.db2vwiz.cindx.gui;
using Xunit;

namespace db2vwiz.Tests {
	public class IndexWizardTests {
		/// <summary>
		/// A unique index on APP.ITEMS with quoted names; by default cluster and reverse scans are
		/// off and free space is 10, and the script options ask for DROP and GRANT. An empty
		/// columns string gives a model with no key column.
		/// </summary>
		static string Saved(string name, string columns, string comment = "", string cluster = "False", string reverse = "False", string free = "10") {
			return "<INDX_WIZ_DESC TYPE=\"INDEX\"><DATACONNECTION /><CONNECT_OPTS_TAG /><INDX_NAME>\"" + name + "\"</INDX_NAME>"
				+ "<INDX_SCHEMA>\"APP\"</INDX_SCHEMA><SCHEMA_NAME>\"APP\"</SCHEMA_NAME><TABLE_NAME>\"ITEMS\"</TABLE_NAME><COMMENT>" + comment
				+ "</COMMENT><UNIQUE>True</UNIQUE><SPECIFICATION_ONLY>False</SPECIFICATION_ONLY><CLUSTER>" + cluster + "</CLUSTER><REVERSE_SCANS>"
				+ reverse + "</REVERSE_SCANS><FREE_SPACE>" + free + "</FREE_SPACE><USED_SPACE>10</USED_SPACE><COLUMNS>" + columns + "</COLUMNS>"
				+ "<SCRIPT_DDL_USER_OPTIONS><GEN_DROP>YES</GEN_DROP><GEN_GRANT>YES</GEN_GRANT><SCRIPT_HEADER /><SCRIPT_TRAILER />"
				+ "</SCRIPT_DDL_USER_OPTIONS></INDX_WIZ_DESC>";
		}

		/// <summary>
		/// LABEL descending as the first key, then ID ascending: the same keys the wizard test
		/// builds by hand.
		/// </summary>
		const string TwoColumns = "<COLUMN><NAME>\"LABEL\"</NAME><ORDER>DESC</ORDER><SEQ>1</SEQ></COLUMN>"
			+ "<COLUMN><NAME>\"ID\"</NAME><ORDER>ASC</ORDER><SEQ>2</SEQ></COLUMN>";

		/// <summary>
		/// A null connectionXml takes the runner's default connection, the one the platform test
		/// marks as DB2.
		/// </summary>
		static CreateIndexWizard Regenerated(string saved, string connectionXml = null) {
			CreateIndexWizard host = new CreateIndexWizard(connectionXml ?? WizardRunner.ConnectionXml, true);
			Assert.Equal(DialogResult.OK, host.ShowWizardWithXml(saved, false));
			return host;
		}

		[Fact]
		public void SavedIndexGivesItsScriptAndFinishSavesTheSameModel() {
			string saved = Saved("ITEMS_IX", TwoColumns, "Bob's", "True", "True", "20");
			// Traced from the model: the quotes around names are dropped; the comment Bob's
			// becomes 'Bob''s' with the quote doubled; CLUSTER True adds CLUSTER; FREE_SPACE 20
			// and USED_SPACE 10 give PCTFREE 20 MINPCTUSED 10; each statement ends with a line
			// holding "@".
			string expected = "DROP INDEX APP.ITEMS_IX\r\n@\r\n"
				+ "CREATE  UNIQUE  INDEX APP.ITEMS_IX ON APP.ITEMS(\r\n\tLABEL DESC,\r\n\tID ASC) CLUSTER PCTFREE 20 MINPCTUSED 10 ALLOW REVERSE SCANS \r\n@\r\n"
				+ " COMMENT ON INDEX APP.ITEMS_IX IS 'Bob''s' \r\n@\r\n"
				+ "GRANT CONTROL ON INDEX APP.ITEMS_IX TO PUBLIC\r\n@\r\n";
			CreateIndexWizard loaded = Regenerated(saved);
			Assert.Equal(expected, loaded.GetCode());
			// Round trip: the XML the loaded host saves must give the same script again.
			Assert.Equal(expected, Regenerated(loaded.GetXml()).GetCode());

			CreateIndexWizard host = new CreateIndexWizard(WizardRunner.ConnectionXml, true);
			// The wizard is shown with the model loaded and Finish is pressed at once; the model
			// it then holds must still give the same script.
			Assert.Equal(DialogResult.OK, new WizardRunner().Run(host, () => host.ShowWizardWithXml(saved, true), () => WizardRunner.Finish(host)));
			Assert.Equal(expected, Regenerated(host.GetXml()).GetCode());
		}

		[Fact]
		public void KeysAndAdvancedOptionsChosenInTheWizardMakeTheScript() {
			// Table ITEMS and schema APP preset the table the wizard starts on.
			CreateIndexWizard host = new CreateIndexWizard(WizardRunner.ConnectionXml, true, "ITEMS", "APP");
			string indexName = null;
			DialogResult result = new WizardRunner().Run(host, host.ShowWizard,
				() => WizardRunner.Next(host),
				delegate {
					// The proposed name is checked below as ITEMS_INDEX1.
					indexName = WizardRunner.Find(host, "indexNameTextBox").Text;
					((CheckBox)WizardRunner.Find(host, "uniqueCheckBox")).Checked = true;
					WizardRunner.Next(host);
				},
				delegate {
					ListView columns = (ListView)WizardRunner.Find(host, "availListViewColumns");
					foreach (ListViewItem item in columns.Items) {
						item.Selected = true;
					}
					((Button)WizardRunner.Find(host, "moverRightButton")).PerformClick();
					// The added keys come in name order (ID, LABEL); LABEL goes first, descending.
					DataGridView keys = (DataGridView)WizardRunner.Find(host, "KeysListWidget").Controls[0];
					keys.Rows[1].Cells[1].Value = "Descending";
					// The current cell chooses the row moveUpButton1 moves; with row 1 (LABEL)
					// current, LABEL becomes the first key.
					keys.CurrentCell = keys.Rows[1].Cells[0];
					((Button)WizardRunner.Find(host, "moveUpButton1")).PerformClick();
					WizardRunner.Next(host);
				},
				// The advanced options: changes that are cancelled are dropped, those confirmed kept.
				() => InAdvancedOptions(host, delegate(AdvancedOptionsForm dialog) {
					dialog.ClusterCheckBox.Checked = true;
					dialog.CloseButton.PerformClick();
				}),
				() => InAdvancedOptions(host, delegate(AdvancedOptionsForm dialog) {
					dialog.ReverseScansCheckBox.Checked = true;
					dialog.FreeSpaceNumericUpDown.Value = 20;
					dialog.OkButton.PerformClick();
				}),
				() => WizardRunner.Finish(host));
			Assert.Equal(DialogResult.OK, result);
			Assert.Equal("ITEMS_INDEX1", indexName);
			// There is no CLUSTER because that change was closed with CloseButton; reverse scans
			// and PCTFREE 20 come from the dialog confirmed with OK.
			Assert.Equal("CREATE  UNIQUE  INDEX APP.ITEMS_INDEX1 ON APP.ITEMS(\r\n\tLABEL DESC,\r\n\tID ASC) PCTFREE 20 MINPCTUSED 10 ALLOW REVERSE SCANS \r\n@\r\n",
				host.GetCode());
		}

		/// <summary>Clicks Advanced Options and plays act on the dialog while it is open.</summary>
		static void InAdvancedOptions(CreateIndexWizard host, Action<AdvancedOptionsForm> act) {
			// The runner's steps wait while the dialog is up, so a timer of its own plays act.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate {
				// Each tick scans the open forms; the timer stops before act, so act runs only
				// once.
				foreach (Form form in Application.OpenForms) {
					if (form is AdvancedOptionsForm && form.Visible) {
						timer.Stop();
						act((AdvancedOptionsForm)form);
						return;
					}
				}
			};
			// The timer starts before the click, because the click does not return while the
			// dialog is up.
			timer.Start();
			((Button)WizardRunner.Find(host, "advancedOptionsButton")).PerformClick();
		}

		[Fact]
		public void ABlankIndexNameAndNoKeyColumnAreRefused() {
			CreateIndexWizard host = new CreateIndexWizard(WizardRunner.ConnectionXml, true);
			WizardRunner runner = new WizardRunner();
			string[] shown = new string[2];
			// Empty columns load a model with no key column, so Finish must be refused later.
			DialogResult result = runner.Run(host, () => host.ShowWizardWithXml(Saved("ITEMS_IX", ""), true),
				() => WizardRunner.Next(host),
				delegate {
					// A name of one space counts as blank, so Next is refused and indexIdPage
					// stays up (shown[0]).
					WizardRunner.Find(host, "indexNameTextBox").Text = " ";
					WizardRunner.Next(host);
				},
				delegate {
					shown[0] = host.WizardWidget.ActiproWizardObject.SelectedPage.Name;
					WizardRunner.Find(host, "indexNameTextBox").Text = "ITEMS_IX";
					// Finish without a key column leaves summaryPage up; the test then cancels, so
					// the result is Cancel, and the runner has kept both messages in order.
					WizardRunner.Finish(host);
				},
				delegate {
					shown[1] = host.WizardWidget.ActiproWizardObject.SelectedPage.Name;
					host.WizardWidget.ActiproWizardObject.PerformCancel();
				});
			Assert.Equal(DialogResult.Cancel, result);
			Assert.Equal(new string[] {"indexIdPage", "summaryPage"}, shown);
			Assert.Equal(new string[] {"Specify a name for the index.", "Select at least one key column for the index."}, runner.Messages.ToArray());
		}

		[Fact]
		public void PlatformsLeaveOutWhatTheyDoNotTake() {
			string saved = Saved("ITEMS_IX", TwoColumns);
			// Replacing ">DB2<" changes only the server type. For IS the statement ends after
			// PCTFREE 10, and for ISM it ends right after the column list; neither has GRANT.
			string informix = Regenerated(saved, WizardRunner.ConnectionXml.Replace(">DB2<", ">IS<")).GetCode();
			Assert.Contains("ID ASC) PCTFREE 10\r\n@\r\n", informix);
			Assert.DoesNotContain("GRANT", informix);
			string ism = Regenerated(saved, WizardRunner.ConnectionXml.Replace(">DB2<", ">ISM<")).GetCode();
			Assert.Contains("ID ASC)\r\n@\r\n", ism);
			Assert.DoesNotContain("GRANT", ism);
		}

		[Fact]
		public void OnlyANicknameTakesSpecificationOnly() {
			// By the test's name, ITEMS_REMOTE is a nickname and ITEMS a table in the test
			// catalog.
			CreateIndexWizard host = new CreateIndexWizard(WizardRunner.ConnectionXml, true, "ITEMS_REMOTE", "APP");
			CheckBox specOnly = null;
			ComboBox tables = null;
			bool[] nickname = new bool[2], table = new bool[2];
			new WizardRunner().Run(host, host.ShowWizard,
				() => WizardRunner.Next(host),
				delegate {
					specOnly = (CheckBox)WizardRunner.Find(host, "SpecificationOnlyCheckBox");
					tables = (ComboBox)WizardRunner.Find(host, "tableNameComboBox");
					// The checked and enabled states are read on the nickname and on the table;
					// the last selection goes back to the nickname, so the script is for it.
					nickname = new bool[] {specOnly.Checked, specOnly.Enabled};
					tables.SelectedItem = "ITEMS";
					table = new bool[] {specOnly.Checked, specOnly.Enabled};
					tables.SelectedItem = "ITEMS_REMOTE";
					WizardRunner.Next(host);
				},
				delegate {
					((ListView)WizardRunner.Find(host, "availListViewColumns")).Items[0].Selected = true;
					((Button)WizardRunner.Find(host, "moverRightButton")).PerformClick();
					WizardRunner.Finish(host);
				});
			Assert.Equal(new bool[] {true, true}, nickname);
			Assert.Equal(new bool[] {false, false}, table);
			// The table list's rows are as high as Mono makes them for its font, or it draws no text in them.
			Assert.True(tables.ItemHeight >= new ComboBox() { Font = tables.Font }.ItemHeight);
			// The one key is the first available column, ID, and SPECIFICATION ONLY comes right
			// after the column list.
			Assert.Contains("INDEX APP.ITEMS_REMOTE_INDEX1 ON APP.ITEMS_REMOTE(\r\n\tID ASC) SPECIFICATION ONLY  PCTFREE 10", host.GetCode());
		}
	}
}
