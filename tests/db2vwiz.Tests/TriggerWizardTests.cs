/*
 * Tests the trigger wizard by loading saved trigger models into script generation or into the open
 * wizard that WizardRunner drives, then comparing the DB2 script text. Saved fixes the table
 * APP.ITEMS, the AFTER timing and a WHEN condition, and varies the rest. Round trips save with
 * GetXml after Finish and then regenerate, which must give back the identical script.
 */
using System;
using System.Windows.Forms;
using IBM.Data.Tools.db2vwiz.trigger.gui;
using Xunit;

namespace db2vwiz.Tests {
	public class TriggerWizardTests {
		/// <summary>
		/// The condition is stored escaped as &amp;gt; and is expected as a plain &gt; in the
		/// script; an empty comment writes no COMMENT ON statement.
		/// </summary>
		static string Saved(string name, string evnt, string columns, string freq, string oldRef, string newRef, string action, string comment = "") {
			return "<TRIGGER_WIZ_DESC TYPE=\"TRIGGER\"><DATACONNECTION /><CONNECT_OPTS_TAG /><TRIGGER_SCHEMA>APP</TRIGGER_SCHEMA><TRIGGER_NAME>" + name
				+ "</TRIGGER_NAME><TRIGGER_COMMENT>" + comment + "</TRIGGER_COMMENT><SCHEMA_NAME>APP</SCHEMA_NAME><TABLE_NAME>ITEMS</TABLE_NAME>"
				+ "<TIME_TO_TRIGGER_ACTION>AFTER</TIME_TO_TRIGGER_ACTION><EVENT_TO_TRIGGER_ACTION>" + evnt + "</EVENT_TO_TRIGGER_ACTION>"
				+ "<FREQUENCY_TO_TRIGGER_ACTION>" + freq + "</FREQUENCY_TO_TRIGGER_ACTION><UPDATE_COLUMNS>" + columns + "</UPDATE_COLUMNS>"
				+ "<TABLEORVIEW_CONDITION_STMT>WHEN (N.ID &gt; 0)</TABLEORVIEW_CONDITION_STMT><TRIGGER_ACTION_STMT>" + action + "</TRIGGER_ACTION_STMT>"
				+ "<OLD_REFERENCE>" + oldRef + "</OLD_REFERENCE><NEW_REFERENCE>" + newRef + "</NEW_REFERENCE><TRIGGER_MODE>db2sql</TRIGGER_MODE>"
				+ "<TRIGGER_PROJECTSELECTION_PAGE /><SCRIPT_DDL_USER_OPTIONS><GEN_DROP>YES</GEN_DROP><GEN_GRANT>YES</GEN_GRANT><SCRIPT_HEADER />"
				+ "<SCRIPT_TRAILER /></SCRIPT_DDL_USER_OPTIONS></TRIGGER_WIZ_DESC>";
		}

		const string TwoColumns = "<COLUMN name=\"ID\" /><COLUMN name=\"LABEL\" />";
		const string Action = "UPDATE APP.ITEMS SET LABEL = 'X'";

		/// <summary>
		/// Runs outside WizardRunner, so no steps play and no message box is closed; the asserted
		/// OK is the check on the load.
		/// </summary>
		static CreateTriggerWizard Regenerated(string saved) {
			CreateTriggerWizard host = new CreateTriggerWizard(WizardRunner.ConnectionXml, true);
			Assert.Equal(DialogResult.OK, host.ShowWizardWithXml(saved, false));
			return host;
		}

		[Fact]
		public void SavedTriggerGivesItsScriptAndFinishSavesTheSameModel() {
			string saved = Saved("TRG1", "Update", TwoColumns, "FOR EACH ROW", "", "N", Action, "Keeps it");
			// ID and LABEL give the OF list, and the empty old name with new name N gives
			// REFERENCING NEW AS N with a trailing space. GEN_GRANT YES still adds no GRANT for a
			// trigger.
			string expected = "-- Drop the trigger\r\nDROP TRIGGER APP.TRG1\r\n@\r\n"
				+ "-- Create the trigger\r\nCREATE TRIGGER APP.TRG1 AFTER Update OF ID, LABEL ON APP.ITEMS\r\nREFERENCING NEW AS N \r\n"
				+ "FOR EACH ROW MODE DB2SQL\r\nWHEN (N.ID > 0)\r\n" + Action + "\r\n@\r\nCOMMENT ON TRIGGER APP.TRG1 IS 'Keeps it'\r\n@\r\n";
			Assert.Equal(expected, Regenerated(saved).GetCode());

			// The same model, shown with true, goes through the user's Finish, and what it saves
			// must regenerate the same script.
			CreateTriggerWizard host = new CreateTriggerWizard(WizardRunner.ConnectionXml, true);
			Assert.Equal(DialogResult.OK, new WizardRunner().Run(host, () => host.ShowWizardWithXml(saved, true), () => WizardRunner.Finish(host)));
			Assert.Equal(expected, Regenerated(host.GetXml()).GetCode());
		}

		[Fact]
		public void ReferencingFollowsTheEventAndTheGranularity() {
			// No update columns leave an empty OF list and two spaces before ON; statement
			// granularity names the transition tables OLD_TABLE and NEW_TABLE.
			string update = Regenerated(Saved("TRG1", "Update", "", "FOR EACH STATEMENT", "O", "N", Action)).GetCode();
			Assert.Contains("AFTER Update  ON APP.ITEMS\r\nREFERENCING OLD_TABLE AS O NEW_TABLE AS N \r\nFOR EACH STATEMENT MODE DB2SQL", update);
			Assert.DoesNotContain("COMMENT ON", update);
			// An insert drops the old name O, and with no new name no REFERENCING line is written
			// at all.
			string insert = Regenerated(Saved("TRG1", "Insert", "", "FOR EACH ROW", "O", "", Action)).GetCode();
			Assert.Contains("AFTER Insert  ON APP.ITEMS\r\nFOR EACH ROW", insert);
		}

		[Fact]
		public void FinishRefusesABlankNameAndABlankAction() {
			CreateTriggerWizard host = new CreateTriggerWizard(WizardRunner.ConnectionXml, true);
			WizardRunner runner = new WizardRunner();
			string[] shown = new string[2];
			// Each delegate runs after the message box from the previous Finish is closed, on the
			// page the wizard went back to, and fills the one missing field there.
			DialogResult result = runner.Run(host, () => host.ShowWizardWithXml(Saved("", "Insert", "", "FOR EACH ROW", "", "N", ""), true),
				() => WizardRunner.Finish(host),
				delegate {
					shown[0] = host.WizardWidget.ActiproWizardObject.SelectedPage.Name;
					WizardRunner.Find(host, "triggerNameTextBox").Text = "TRG2";
					WizardRunner.Finish(host);
				},
				delegate {
					shown[1] = host.WizardWidget.ActiproWizardObject.SelectedPage.Name;
					WizardRunner.Find(host, "triggerActionTextBox").Text = Action;
					WizardRunner.Finish(host);
				});
			Assert.Equal(DialogResult.OK, result);
			// The first refusal lists both fields and shows the name's page; once the name is set,
			// only Action is listed, on the action page.
			Assert.Equal(new string[] {"triggerIdentificationPage", "triggerActionPage"}, shown);
			Assert.Equal(new string[] {"Please enter values for the following required fields:\r\nTrigger name\r\nAction\r\n",
				"Please enter values for the following required fields:\r\nAction\r\n"}, runner.Messages.ToArray());
			Assert.Contains("CREATE TRIGGER APP.TRG2 AFTER Insert", host.GetCode());
		}

		[Fact]
		public void PresetTableListsItsColumnsForUpdate() {
			// The extra arguments preset table ITEMS_LOG in schema HIST; the expected table and
			// column lists come from the catalog named in ConnectionXml.
			CreateTriggerWizard host = new CreateTriggerWizard(WizardRunner.ConnectionXml, true, "ITEMS_LOG", "HIST");
			ComboBox tables = null;
			CheckedListBox columns = null;
			// The steps keep the second page's table combo and the third page's column list, then
			// cancel, so the asserts read controls of the closed wizard.
			new WizardRunner().Run(host, host.ShowWizard,
				() => WizardRunner.Next(host),
				delegate {
					tables = (ComboBox)WizardRunner.Find(host, "sourceTableNameComboBox");
					WizardRunner.Next(host);
				},
				delegate {
					columns = (CheckedListBox)WizardRunner.Find(host, "updateColumnListCheckedListBox");
					host.WizardWidget.ActiproWizardObject.PerformCancel();
				});
			Assert.Equal("ITEMS_LOG", tables.Text);
			Assert.Equal(new object[] {"RECENT", "ITEMS_LOG"}, new object[] {tables.Items[0], tables.Items[1]});
			Assert.Equal(new object[] {"ITEM_ID", "CHANGED"}, new object[] {columns.Items[0], columns.Items[1]});
		}
	}
}
