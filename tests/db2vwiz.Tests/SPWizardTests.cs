/*
 * Drives the stored procedure wizard with saved procedure XML and with steps played through
 * WizardRunner, then checks the DDL script that GetCode returns. Saved, Column and Statement build
 * that XML by plain string concatenation, so any text passed in lands in it unescaped. Several
 * tests feed GetXml back through Regenerated and expect the identical script, which ties what
 * Finish saves to the script it shows. Messages the wizard raises are read from
 * WizardRunner.Messages and compared as a whole array, so an extra or reworded message fails the
 * test.
 */
using System;
using System.Windows.Forms;
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.db2vwiz.sp.gui;
using Xunit;

namespace db2vwiz.Tests {
	public class SPWizardTests {
		/// <summary>
		/// One parameter element; the length goes out as its decimal text and SCALE is always 0.
		/// </summary>
		static string Column(string name, string mode, string type, int length, string comment) {
			return "<COLUMN><NAME>" + name + "</NAME><MODE>" + mode + "</MODE><COMMENT>" + comment + "</COMMENT><DB2_DATA_TYPE_SPECIFICS><TYPE_NAME>"
				+ type + "</TYPE_NAME><LENGTH>" + length + "</LENGTH><SCALE>0</SCALE></DB2_DATA_TYPE_SPECIFICS><SQL_REFERENCES /></COLUMN>";
		}

		/// <summary>
		/// ORDER is written apart from the element's place in the list, so a test can give
		/// statements in any sequence.
		/// </summary>
		static string Statement(string name, int order, string text) {
			return "<SQL_STATEMENT><NAME>" + name + "</NAME><ORDER>" + order + "</ORDER><RETURN_TYPE /><TEXT>" + text + "</TEXT></SQL_STATEMENT>";
		}

		/// <summary>
		/// One IN INTEGER parameter named ITEM with the comment The item, used where a test needs a
		/// procedure with one parameter.
		/// </summary>
		const string Params = "<COLUMNS><COLUMN><NAME>ITEM</NAME><MODE>IN</MODE><COMMENT>The item</COMMENT><DB2_DATA_TYPE_SPECIFICS><TYPE_NAME>INTEGER</TYPE_NAME>"
			+ "<LENGTH>0</LENGTH><SCALE>0</SCALE></DB2_DATA_TYPE_SPECIFICS><SQL_REFERENCES /></COLUMN></COLUMNS>";

		/// <summary>
		/// Procedure SETLABEL in schema APP with specific name SETLABEL1, with drop and grant both
		/// switched on. The os390 text goes in just before the description closes and is empty
		/// unless a test adds those options. An empty errorType adds no SQLSTATE_OUT or SQLCODE_OUT
		/// parameters, as the expected (IN ITEM INTEGER) in a later test shows.
		/// </summary>
		static string Saved(string errorType, string columns, string statements, string os390 = "") {
			return "<SP TYPE=\"SP\"><DATACONNECTION /><CONNECT_OPTS_TAG /><SP_SPECIFIC_DESCRIPTION><PROCNAME>SETLABEL</PROCNAME><SPECIFICNAME>SETLABEL1</SPECIFICNAME>"
				+ "<PROCSCHEMA>APP</PROCSCHEMA><COMMENT>Renames an item</COMMENT><ERROR_TYPE>" + errorType + "</ERROR_TYPE><COLUMNS>" + columns + "</COLUMNS>"
				+ "<SQL_STATEMENTS>" + statements + "</SQL_STATEMENTS>" + os390 + "</SP_SPECIFIC_DESCRIPTION><SCRIPT_DDL_USER_OPTIONS><GEN_DROP>YES</GEN_DROP>"
				+ "<GEN_GRANT>YES</GEN_GRANT><SCRIPT_HEADER /><SCRIPT_TRAILER /></SCRIPT_DDL_USER_OPTIONS></SP>";
		}

		const string TwoStatements = "<SQL_STATEMENT><NAME>RENAME</NAME><ORDER>1</ORDER><RETURN_TYPE /><TEXT>UPDATE APP.ITEMS SET LABEL = :NEWLABEL WHERE ID = :ITEM</TEXT></SQL_STATEMENT>"
			+ "<SQL_STATEMENT><NAME>SHOW</NAME><ORDER>2</ORDER><RETURN_TYPE /><TEXT>SELECT ID, LABEL FROM APP.ITEMS WHERE ID = :ITEM</TEXT></SQL_STATEMENT>";

		/// <summary>
		/// Loads the saved XML with false as the second argument and no WizardRunner steps, so it
		/// must return OK on its own. connectionXml swaps in another connection, as the OS390 test
		/// does.
		/// </summary>
		static CreateSPWizard Regenerated(string saved, string connectionXml = null) {
			CreateSPWizard host = new CreateSPWizard(connectionXml == null ? WizardRunner.ConnectionXml : connectionXml, true);
			Assert.Equal(DialogResult.OK, host.ShowWizardWithXml(saved, false));
			return host;
		}

		[Fact]
		public void SavedProcedureGivesItsScriptAndFinishSavesTheSameModel() {
			// The error type asks for SQLSTATE and SQLCODE to be returned. The expected script
			// shows this as two extra OUT parameters, their DECLAREs, an exit handler and a
			// closing VALUES INTO. RENAME's text holds two statements, split at the semicolon and
			// line break.
			string saved = Saved("Return SQLSTATE and SQLCODE", Column("ITEM", "IN", "INTEGER", 0, "The item") + Column("OLDLABEL", "OUT", "VARCHAR", 20, ""),
				Statement("SHOW", 2, "SELECT ID, LABEL FROM APP.ITEMS WHERE ID = :ITEM") + Statement("RENAME", 1, "SELECT LABEL INTO :OLDLABEL FROM APP.ITEMS WHERE ID = :ITEM;\r\nUPDATE APP.ITEMS SET LABEL = 'X' WHERE ID = :ITEM"));
			// Host variables lose their colon, so :ITEM becomes ITEM. SHOW's plain SELECT becomes
			// cursor C1 declared WITH RETURN, which adds DYNAMIC RESULT SETS 1 and an OPEN after
			// the other statements; the SELECT INTO stays inline. Only ITEM, whose comment is not
			// empty, is listed under Parameters.
			string expected = "-- Drop the procedure\r\nDROP SPECIFIC PROCEDURE APP.SETLABEL1\r\n@\r\n-- Create the procedure\r\n"
				+ "CREATE PROCEDURE APP.SETLABEL (IN ITEM INTEGER, OUT OLDLABEL VARCHAR(20), OUT SQLSTATE_OUT CHAR(5), OUT SQLCODE_OUT INTEGER)\r\n"
				+ "\tSPECIFIC SETLABEL1\r\n\tDYNAMIC RESULT SETS 1\r\n\tLANGUAGE SQL\r\n"
				+ "------------------------------------------------------------------------\r\n-- Renames an item\r\n-- Parameters:\r\n--   ITEM: The item\r\n"
				+ "------------------------------------------------------------------------\r\nP1: BEGIN\r\n"
				+ "\tDECLARE SQLSTATE CHAR(5) DEFAULT '00000';\r\n\tDECLARE SQLCODE INTEGER DEFAULT 0;\r\n"
				+ "\tDECLARE C1 CURSOR WITH RETURN FOR\r\n\t\tSELECT ID, LABEL FROM APP.ITEMS WHERE ID = ITEM;\r\n"
				+ "\tDECLARE EXIT HANDLER FOR SQLEXCEPTION\r\n\t\tVALUES (SQLSTATE, SQLCODE) INTO SQLSTATE_OUT, SQLCODE_OUT;\r\n"
				+ "\tSELECT LABEL INTO OLDLABEL FROM APP.ITEMS WHERE ID = ITEM;\r\n\tUPDATE APP.ITEMS SET LABEL = 'X' WHERE ID = ITEM;\r\n\tOPEN C1;\r\n"
				+ "\tVALUES (SQLSTATE, SQLCODE) INTO SQLSTATE_OUT, SQLCODE_OUT;\r\nEND P1\r\n@\r\n"
				+ "-- Grant the right to run the procedure to PUBLIC\r\nGRANT EXECUTE ON SPECIFIC PROCEDURE APP.SETLABEL1 TO PUBLIC\r\n@\r\n";
			Assert.Equal(expected, Regenerated(saved).GetCode());

			// The same XML is then opened interactively and finished with no edits, and the model
			// it saves must regenerate the identical script.
			CreateSPWizard host = new CreateSPWizard(WizardRunner.ConnectionXml, true);
			Assert.Equal(DialogResult.OK, new WizardRunner().Run(host, () => host.ShowWizardWithXml(saved, true), () => WizardRunner.Finish(host)));
			Assert.Equal(expected, Regenerated(host.GetXml()).GetCode());
		}

		[Fact]
		public void HostVariablesBecomeParametersOfADefaultNamedProcedure() {
			CreateSPWizard host = new CreateSPWizard(WizardRunner.ConnectionXml, true);
			ListBox parameters = null;
			DialogResult result = new WizardRunner().Run(host, host.ShowWizard,
				() => WizardRunner.Next(host),
				() => WizardRunner.Next(host),
				delegate {
					// NEWLABEL and ITEM are host variables. ':OLD' sits inside a string literal
					// and must not become a parameter, as the expected CREATE line shows.
					WizardRunner.Find(host, "SQLStatementField").Text = "UPDATE APP.ITEMS SET LABEL = :NEWLABEL WHERE ID = :ITEM AND LABEL <> ':OLD'";
					WizardRunner.Next(host);
				},
				delegate {
					// The inner list is kept so its entries can be checked after Run returns. Only
					// drop is switched on here, and the expected script has no GRANT statement.
					parameters = ((IBMVSNetListBox)WizardRunner.Find(host, "ParamListBox")).m_IBMVSListBox;
					((IBMVSScriptOptionsWidget)WizardRunner.Find(host, "ibmvsScriptOptionsWidget1")).GenDropStmnt.Checked = true;
					WizardRunner.Finish(host);
				});
			Assert.Equal(DialogResult.OK, result);
			// ITEM comes first in the list even though NEWLABEL comes first in the statement.
			Assert.Equal(new object[] {"ITEM", "NEWLABEL"}, new object[] {parameters.Items[0], parameters.Items[1]});
			string code = host.GetCode();
			// With no name entered the procedure is PROCEDURE1 in schema APP, and each parameter
			// found this way is IN INTEGER.
			Assert.Equal("-- Drop the procedure\r\nDROP SPECIFIC PROCEDURE APP.PROCEDURE1\r\n@\r\n-- Create the procedure\r\n"
				+ "CREATE PROCEDURE APP.PROCEDURE1 (IN ITEM INTEGER, IN NEWLABEL INTEGER)\r\n\tSPECIFIC PROCEDURE1\r\n\tLANGUAGE SQL\r\nP1: BEGIN\r\n"
				+ "\tUPDATE APP.ITEMS SET LABEL = NEWLABEL WHERE ID = ITEM AND LABEL <> ':OLD';\r\nEND P1\r\n@\r\n", code);
			Assert.Equal(code, Regenerated(host.GetXml()).GetCode());
		}

		[Fact]
		public void HostVariableTooLongForAParameterIsNamedAndHoldsFinish() {
			CreateSPWizard host = new CreateSPWizard(WizardRunner.ConnectionXml, true);
			WizardRunner runner = new WizardRunner();
			bool open = false;
			// The saved statement uses the 22-character host variable ITEM_NUMBER_OF_THE_ROW. The
			// steps show SQLPage, click Next, then Finish, which must leave the wizard open.
			DialogResult result = runner.Run(host, () => host.ShowWizardWithXml(Saved("", Params, Statement("S", 1, "DELETE FROM APP.ITEMS WHERE ID = :ITEM_NUMBER_OF_THE_ROW")), true),
				() => host.WizardWidget.ActiproWizardObject.SelectedPage = (ActiproSoftware.Wizard.WizardPage)WizardRunner.Find(host, "SQLPage"),
				() => WizardRunner.Next(host),
				() => WizardRunner.Finish(host),
				delegate {
					// Recorded after the refused Finish, the wizard must still be visible. The
					// statement is then shortened to :ITEM and SQLPage shown again, so the
					// following Next and Finish run with the shorter name.
					open = host.Visible;
					WizardRunner.Find(host, "SQLStatementField").Text = "DELETE FROM APP.ITEMS WHERE ID = :ITEM";
					host.WizardWidget.ActiproWizardObject.SelectedPage = (ActiproSoftware.Wizard.WizardPage)WizardRunner.Find(host, "SQLPage");
				},
				() => WizardRunner.Next(host),
				() => WizardRunner.Finish(host));
			Assert.Equal(DialogResult.OK, result);
			Assert.True(open);
			// Exactly one message over the whole run names the long host variable, and the second
			// Finish adds none.
			Assert.Equal(new string[] {"The host variable ITEM_NUMBER_OF_THE_ROW is longer than a parameter name may be, so no parameter was made for it. Shorten it in the SQL statements."},
				runner.Messages.ToArray());
			Assert.Contains("(IN ITEM INTEGER)", host.GetCode());
		}

		[Fact]
		public void SpecificNameOverItsLimitIsCutWithItsMessage() {
			CreateSPWizard host = new CreateSPWizard(WizardRunner.ConnectionXml, true);
			WizardRunner runner = new WizardRunner();
			// A_SPECIFIC_NAME_19C has 19 characters, and the expected script keeps the first 18,
			// A_SPECIFIC_NAME_19, with one message reporting the cut.
			runner.Run(host, () => host.ShowWizardWithXml(Saved("", Params, ""), true),
				() => WizardRunner.Find(host, "SpecificNameTextField").Text = "A_SPECIFIC_NAME_19C",
				() => WizardRunner.Finish(host));
			Assert.Equal(new string[] {"The specific name is too long; it was cut to the longest name the server allows."}, runner.Messages.ToArray());
			Assert.Contains("SPECIFIC PROCEDURE APP.A_SPECIFIC_NAME_19\r\n", host.GetCode());
		}

		/// <summary>Shows the page and clicks a button (3 Remove, 4 Up) of its list with the second entry selected.</summary>
		static void Click(CreateSPWizard host, string page, string list, int button) {
			host.WizardWidget.ActiproWizardObject.SelectedPage = (ActiproSoftware.Wizard.WizardPage)WizardRunner.Find(host, page);
			IBMVSNetListBox listBox = (IBMVSNetListBox)WizardRunner.Find(host, list);
			// Index 1 is the second entry: SHOW in the statement list and LABEL in the parameter
			// list of the test below.
			listBox.SelectedListBoxItemIndex = 1;
			((Button)listBox.Controls[button]).PerformClick();
		}

		[Fact]
		public void RemovedStatementAndMovedParameterFollowTheLists() {
			CreateSPWizard host = new CreateSPWizard(WizardRunner.ConnectionXml, true);
			// Removing SHOW from the statements and moving LABEL above ITEM must both reach the
			// script and survive a save and reload.
			new WizardRunner().Run(host, () => host.ShowWizardWithXml(Saved("", Params + Column("LABEL", "IN", "VARCHAR", 20, ""), TwoStatements), true),
				() => Click(host, "SQLPage", "SQLListBox", 3),
				() => Click(host, "ParametersPage", "ParamListBox", 4),
				() => WizardRunner.Finish(host));
			string code = host.GetCode();
			Assert.Contains("(IN LABEL VARCHAR(20), IN ITEM INTEGER)", code);
			Assert.DoesNotContain("SELECT", code);
			Assert.Equal(code, Regenerated(host.GetXml()).GetCode());
		}

		[Fact]
		public void TypeChosenWithTheKeysAndNumbersTypedMakeTheScriptAndEscapeOnlyClosesAnOpenList() {
			CreateSPWizard host = new CreateSPWizard(WizardRunner.ConnectionXml, true);
			ComboBox types = null;
			bool open = false;
			// AMOUNT starts as VARCHAR(5). The type is switched to DECIMAL and 9 and 2 are typed
			// into two of the type widget's children, which the script must show as DECIMAL(9, 2).
			DialogResult result = new WizardRunner().Run(host, () => host.ShowWizardWithXml(Saved("", Column("AMOUNT", "IN", "VARCHAR", 5, ""), ""), true),
				delegate {
					host.WizardWidget.ActiproWizardObject.SelectedPage = (ActiproSoftware.Wizard.WizardPage)WizardRunner.Find(host, "ParametersPage");
					IBMDB2DataTypeWidget type = (IBMDB2DataTypeWidget)WizardRunner.Find(host, "ParameterType");
					types = type.ParamSQLTypeComboBox;
					types.Focus();
					// As the arrow keys choose in the closed list.
					types.SelectedIndex = types.Items.IndexOf("DECIMAL");
					WizardRunner.Type(type.Controls[3], "9");
					WizardRunner.Type(type.Controls[5], "2");
					// The list is opened before Escape is sent, so Escape arrives while the list
					// is dropped down.
					types.DroppedDown = true;
					// Escape pressed in the list, as the message loop hands it on (WM_KEYDOWN).
					Message escape = Message.Create(types.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero);
					types.PreProcessMessage(ref escape);
				},
				delegate {
					// Escape must close the open list and leave the wizard shown, so Finish can
					// still be clicked.
					open = host.Visible && !types.DroppedDown;
					WizardRunner.Finish(host);
				});
			Assert.Equal(DialogResult.OK, result);
			Assert.True(open);
			Assert.Contains("(IN AMOUNT DECIMAL(9, 2))", host.GetCode());
		}

		[Fact]
		public void Os390ProcedureIsNamedByItsCollectionAndRunOptions() {
			// Swapping the DATABASE_TYPE value to OS390 in the connection XML selects the other
			// script form.
			string connection = WizardRunner.ConnectionXml.Replace("<DATABASE_TYPE>DB2", "<DATABASE_TYPE>OS390");
			string code = Regenerated(Saved("", "", Statement("S", 1, "DELETE FROM APP.ITEMS"), "<OS390OPTIONS><EXTERNAL_NAME>SETLBL</EXTERNAL_NAME>"
				+ "<WLM_ENVIRONMENT>WLMENV1</WLM_ENVIRONMENT><STAY_RESIDENT>YES</STAY_RESIDENT><RUNTIME_OPTIONS>TRAP(ON)</RUNTIME_OPTIONS></OS390OPTIONS>"), connection).GetCode();
			// With this connection, DROP and GRANT name the procedure by schema and name rather
			// than by SPECIFIC SETLABEL1, and the specific name appears as COLLID. With no columns
			// the parameter list is ().
			Assert.Contains("DROP PROCEDURE APP.SETLABEL\r\n", code);
			Assert.Contains("CREATE PROCEDURE APP.SETLABEL ()\r\n\tLANGUAGE SQL\r\n\tEXTERNAL NAME SETLBL\r\n\tCOLLID SETLABEL1\r\n\tWLM ENVIRONMENT WLMENV1\r\n"
				+ "\tSTAY RESIDENT YES\r\n\tRUN OPTIONS 'TRAP(ON)'\r\n", code);
			Assert.Contains("GRANT EXECUTE ON PROCEDURE APP.SETLABEL TO PUBLIC", code);
		}
	}
}
