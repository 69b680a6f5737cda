/*
 * Tests the view wizard, the name rules and adding finished scripts to a project, mostly by
 * loading saved view models into script generation and comparing the DB2 text. Saved writes a
 * model for schema APP, marked to be added to the project. In the dialog tests, WizardRunner plays
 * Finish and records refusal messages and pages. A round trip through GetXml must give the same
 * script again.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ActiproSoftware.Wizard;
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.db2vmdlx;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.db2vwiz.view.gui;
using Xunit;

namespace db2vwiz.Tests {
	public class ViewWizardTests {
		/// <summary>
		/// The header argument is a file path, not text: the script begins with that file's
		/// contents.
		/// </summary>
		static string Saved(string name, string sql, string comment, string check, string drop = "YES", string grant = "YES", string header = "") {
			return "<VIEW_WIZ_DESC TYPE=\"VIEW\"><DATACONNECTION /><CONNECT_OPTS_TAG><ADD_TO_PROJECT>YES</ADD_TO_PROJECT></CONNECT_OPTS_TAG>"
				+ "<VIEW_SCHEMA>APP</VIEW_SCHEMA><VIEW_NAME>" + name + "</VIEW_NAME><VIEW_SQLST>" + sql + "</VIEW_SQLST><VIEW_COMMENT>" + comment
				+ "</VIEW_COMMENT><VIEW_CHECKOPTIONS>" + check + "</VIEW_CHECKOPTIONS><PROJECTSELECTION_PAGE>NO</PROJECTSELECTION_PAGE>"
				+ "<SCRIPT_DDL_USER_OPTIONS><GEN_DROP>" + drop + "</GEN_DROP><GEN_GRANT>" + grant + "</GEN_GRANT><SCRIPT_HEADER>" + header
				+ "</SCRIPT_HEADER><SCRIPT_TRAILER></SCRIPT_TRAILER></SCRIPT_DDL_USER_OPTIONS></VIEW_WIZ_DESC>";
		}

		static CreateViewWizard Regenerated(string saved) {
			CreateViewWizard host = new CreateViewWizard(WizardRunner.ConnectionXml, true);
			Assert.Equal(DialogResult.OK, host.ShowWizardWithXml(saved, false));
			return host;
		}

		static Wizard Pages(CreateViewWizard host) {
			return host.WizardWidget.ActiproWizardObject;
		}


		[Fact]
		public void SavedViewGivesItsScriptAndSavesTheSameModel() {
			CreateViewWizard host = Regenerated(Saved("V1", "SELECT ID, LABEL FROM APP.ITEMS", "It's mine", "Cascaded"));
			// The apostrophe in the comment is doubled inside the SQL literal, the SELECT is
			// indented seven spaces, and Cascaded gives WITH CASCADED CHECK OPTION.
			string expected = "-- Drop the view\r\nDROP VIEW APP.V1\r\n@\r\n"
				+ "-- Create the view\r\nCREATE VIEW APP.V1 AS\r\n       SELECT ID, LABEL FROM APP.ITEMS\r\n       WITH CASCADED CHECK OPTION\r\n@\r\n"
				+ "COMMENT ON TABLE APP.V1 IS 'It''s mine'\r\n@\r\n"
				+ "-- Grant all privileges on the view to PUBLIC\r\nGRANT ALL ON APP.V1 TO PUBLIC\r\n@\r\n";
			Assert.Equal(expected, host.GetCode());
			Assert.Equal(expected, Regenerated(host.GetXml()).GetCode());
		}

		[Fact]
		public void CheckOptionChoosesTheWithClause() {
			// None writes no WITH clause, and an empty comment writes no COMMENT ON.
			Assert.Contains("WITH LOCAL CHECK OPTION", Regenerated(Saved("V1", "SELECT 1 FROM APP.ITEMS", "", "Local")).GetCode());
			string none = Regenerated(Saved("V1", "SELECT 1 FROM APP.ITEMS", "", "None")).GetCode();
			Assert.DoesNotContain("CHECK OPTION", none);
			Assert.DoesNotContain("COMMENT ON", none);
		}

		[Fact]
		public void ScriptOptionsLeaveOutDropAndGrantAndInsertTheHeader() {
			string header = Path.GetTempFileName();
			File.WriteAllText(header, "SET SCHEMA APP @");
			// Drop and grant set to NO leave only the create part, and the header file's text
			// comes first, followed by a line break.
			string code = Regenerated(Saved("V1", "SELECT 1 FROM APP.ITEMS", "", "None", "NO", "NO", header)).GetCode();
			Assert.Equal("SET SCHEMA APP @\r\n-- Create the view\r\nCREATE VIEW APP.V1 AS\r\n       SELECT 1 FROM APP.ITEMS\r\n@\r\n", code);
		}

		[Fact]
		public void NewWizardListsTheCatalogSchemasAndProposesANumberedName() {
			CreateViewWizard host = new CreateViewWizard(WizardRunner.ConnectionXml, true);
			DB2SchemaConnComboBox schemas = null;
			string name = null;
			new WizardRunner().Run(host, host.ShowWizard, delegate {
				schemas = (DB2SchemaConnComboBox)WizardRunner.Find(host, "dB2SchemaConnComboBox");
				name = WizardRunner.Find(host, "viewNameTextBox").Text;
				Pages(host).PerformCancel();
			});
			// The schemas come from the test catalog, and APP, the CurrentSchema in ConnectionXml,
			// is the one selected.
			Assert.Equal(new object[] {"APP", "HIST"}, schemas.SchemaBoxComboBox.Items.Cast());
			Assert.Equal("APP", schemas.DB2SchemaName);
			Assert.StartsWith("VIEW", name);
		}

		[Fact]
		public void FinishRefusesABlankNameOnceThenFinishes() {
			CreateViewWizard host = new CreateViewWizard(WizardRunner.ConnectionXml, true);
			WizardRunner runner = new WizardRunner();
			WizardPage shown = null;
			// A name of one space counts as blank; after the one message the wizard is on
			// identificationPage, where the delegate sets V2 and finishes.
			DialogResult result = runner.Run(host, () => host.ShowWizardWithXml(Saved(" ", "SELECT 1 FROM APP.ITEMS", "", "None"), true),
				() => WizardRunner.Finish(host),
				delegate {
					shown = Pages(host).SelectedPage;
					WizardRunner.Find(host, "viewNameTextBox").Text = "V2";
					WizardRunner.Finish(host);
				});
			Assert.Equal(DialogResult.OK, result);
			Assert.Equal(new string[] {"Please enter values for the following required fields:\r\n*View name\r\n"}, runner.Messages.ToArray());
			Assert.Equal("identificationPage", shown.Name);
			Assert.Contains("CREATE VIEW APP.V2 AS", host.GetCode());
		}

		[Fact]
		public void FinishRefusesABlankSelectAndAMissingScriptFile() {
			CreateViewWizard host = new CreateViewWizard(WizardRunner.ConnectionXml, true);
			WizardRunner runner = new WizardRunner();
			string[] shown = new string[2];
			// Finish checks the SQL before the header file: the first refusal lands on
			// contentPage, and only once the SELECT is set does the missing file stop it on
			// scriptOptionsPage.
			DialogResult result = runner.Run(host, () => host.ShowWizardWithXml(Saved("V1", "", "", "None", header: "/no/such/header.sql"), true),
				() => WizardRunner.Finish(host),
				delegate {
					shown[0] = Pages(host).SelectedPage.Name;
					WizardRunner.Find(host, "sqlStEditor").Text = "SELECT 1 FROM APP.ITEMS";
					WizardRunner.Finish(host);
				},
				delegate {
					shown[1] = Pages(host).SelectedPage.Name;
					Pages(host).PerformCancel();
				});
			// The last step cancels instead of finishing, so the result is Cancel.
			Assert.Equal(DialogResult.Cancel, result);
			Assert.Equal(new string[] {"contentPage", "scriptOptionsPage"}, shown);
			Assert.Equal(new string[] {"Please enter values for the following required fields:\r\n*SQL statement",
				"The script file \"/no/such/header.sql\" does not exist."}, runner.Messages.ToArray());
		}

		[Fact]
		public void FinishedViewIsAddedToTheProject() {
			string project = Path.Combine(Path.GetTempPath(), "db2proj-" + Guid.NewGuid());
			Directory.CreateDirectory(project);
			CreateViewWizard host = Regenerated(Saved("V1", "SELECT 1 FROM APP.ITEMS", "", "None"));
			// The helper is reached through GetInstance, so this folder is where each later
			// TryGetGeneratedCode in the test writes.
			ModelXmlHelper.GetInstance(null).ProjectFolder = project;
			string error;
			Assert.True(host.WizardWidget.TryGetGeneratedCode(out error));
			Assert.Null(error);
			// Scripts are numbered: the first goes to Script1.sql with the same text as GetCode,
			// and the next call adds Script2.sql rather than overwriting it.
			Assert.Equal(host.GetCode(), File.ReadAllText(Path.Combine(project, "Script1.sql")));

			Assert.True(host.WizardWidget.TryGetGeneratedCode(out error));
			Assert.True(File.Exists(Path.Combine(project, "Script2.sql")));

			// With ADD_TO_PROJECT NO the call returns false with no error and writes nothing, so
			// the folder still holds only the two scripts.
			CreateViewWizard kept = Regenerated(Saved("V1", "SELECT 1 FROM APP.ITEMS", "", "None").Replace("<ADD_TO_PROJECT>YES", "<ADD_TO_PROJECT>NO"));
			Assert.False(kept.WizardWidget.TryGetGeneratedCode(out error));
			Assert.Null(error);
			Assert.Equal(2, Directory.GetFiles(project).Length);

			// A folder that does not exist makes the call return false with a message naming it.
			ModelXmlHelper.GetInstance(null).ProjectFolder = project + "-missing";
			Assert.False(host.WizardWidget.TryGetGeneratedCode(out error));
			Assert.Equal("The DB2 project folder \"" + project + "-missing\" does not exist.", error);
		}
	}

	public class NameRuleTests {
		[Fact]
		public void FormatNameUpperCasesOrdinaryNamesAndDelimitsTheOthers() {
			// Ordinary names are trimmed and upper-cased, a name already in quotes is kept, and a
			// name with spaces or quotes is delimited with each inner quote doubled.
			Assert.Equal("MY_VIEW1", NameUtilities.formatName(" my_View1 "));
			Assert.Equal("\"Mixed Case\"", NameUtilities.formatName("\"Mixed Case\""));
			Assert.Equal("\"my \"\"v\"\"\"", NameUtilities.formatName("my \"v\""));
			// replaceApostrophe and restoreReplacedApostrophe undo each other, so O'Neil survives
			// the round trip.
			Assert.Equal("O'Neil", NameUtilities.restoreReplacedApostrophe(NameUtilities.replaceApostrophe("O'Neil")));
		}
	}

	static class ItemsExtension {
		/// <summary>
		/// Copies the items into a new array so that Assert.Equal compares them element by element.
		/// </summary>
		public static object[] Cast(this ComboBox.ObjectCollection items) {
			object[] all = new object[items.Count];
			items.CopyTo(all, 0);
			return all;
		}
	}
}
