/*
 * Tests the user-defined function wizard through saved UDF models and through steps that
 * WizardRunner plays on the open wizard, checking the generated DB2 script and the refusal
 * messages. Column builds one parameter or return column with its type, length and scale. Saved
 * wraps the parameters, one SQL body and the return columns in a function TOTALPRICE with specific
 * name TOTALPRICE1. A script that comes from the dialog must also regenerate unchanged from the
 * model that GetXml saves.
 */
using System;
using System.Windows.Forms;
using ActiproSoftware.Wizard;
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.db2vwiz.udf.gui;
using Xunit;

namespace db2vwiz.Tests {
	public class UdfWizardTests {
		/// <summary>
		/// A length and scale of 0 print the bare type name, as INTEGER for QTY, while DECIMAL with
		/// 9 and 2 prints DECIMAL(9, 2).
		/// </summary>
		static string Column(string name, string type, int length, int scale, string comment = "") {
			return "<COLUMN><NAME>" + name + "</NAME><MODE>IN</MODE><COMMENT>" + comment + "</COMMENT><DB2_DATA_TYPE_SPECIFICS><TYPE_NAME>" + type
				+ "</TYPE_NAME><LENGTH>" + length + "</LENGTH><SCALE>" + scale + "</SCALE></DB2_DATA_TYPE_SPECIFICS><SQL_REFERENCES /></COLUMN>";
		}

		static string Saved(string type, string parameters, string body, string returnColumns) {
			return "<UDF TYPE=\"UDF\"><DATACONNECTION /><CONNECT_OPTS_TAG /><UDF_SPECIFIC_DESCRIPTION><FUNCNAME>TOTALPRICE</FUNCNAME><SPECIFICNAME>TOTALPRICE1</SPECIFICNAME>"
				+ "<FUNCSCHEMA>APP</FUNCSCHEMA><COMMENT>Price of a quantity</COMMENT><COLUMNS>" + parameters + "</COLUMNS><SQL_STATEMENTS><SQL_STATEMENT><NAME>SQL1</NAME>"
				+ "<ORDER>0</ORDER><RETURN_TYPE /><TEXT>" + body + "</TEXT></SQL_STATEMENT></SQL_STATEMENTS><TYPE>" + type + "</TYPE><RETURN_COLUMNS>" + returnColumns
				+ "</RETURN_COLUMNS></UDF_SPECIFIC_DESCRIPTION><SCRIPT_DDL_USER_OPTIONS><GEN_DROP>YES</GEN_DROP><GEN_GRANT>YES</GEN_GRANT><SCRIPT_HEADER /><SCRIPT_TRAILER />"
				+ "</SCRIPT_DDL_USER_OPTIONS></UDF>";
		}

		static CreateUdfWizard Regenerated(string saved) {
			CreateUdfWizard host = new CreateUdfWizard(WizardRunner.ConnectionXml, true);
			Assert.Equal(DialogResult.OK, host.ShowWizardWithXml(saved, false));
			return host;
		}

		static void Type(CreateUdfWizard host, string name, string text) {
			WizardRunner.Find(host, name).Text = text;
		}

		[Fact]
		public void SavedScalarFunctionGivesItsScriptAndFinishSavesTheSameModel() {
			string saved = Saved("SCALAR", Column("QTY", "INTEGER", 0, 0, "Items") + Column("PRICE", "DECIMAL", 9, 2), ":QTY * :PRICE",
				Column("TOTALPRICE", "DECIMAL", 10, 2));
			// Colons before host variables are stripped from the RETURN body, and the comment
			// block lists only parameters that carry a comment, so PRICE is left out.
			string expected = "-- Drop the function\r\nDROP SPECIFIC FUNCTION APP.TOTALPRICE1\r\n@\r\n-- Create the function\r\n"
				+ "CREATE FUNCTION APP.TOTALPRICE (QTY INTEGER, PRICE DECIMAL(9, 2))\r\n\tRETURNS DECIMAL(10, 2)\r\n\tSPECIFIC TOTALPRICE1\r\n\tLANGUAGE SQL\r\n"
				+ "------------------------------------------------------------------------\r\n-- Price of a quantity\r\n-- Parameters:\r\n--   QTY: Items\r\n"
				+ "------------------------------------------------------------------------\r\n\tRETURN QTY * PRICE\r\n@\r\n"
				+ "-- Grant the right to run the function to PUBLIC\r\nGRANT EXECUTE ON SPECIFIC FUNCTION APP.TOTALPRICE1 TO PUBLIC\r\n@\r\n";
			Assert.Equal(expected, Regenerated(saved).GetCode());

			CreateUdfWizard host = new CreateUdfWizard(WizardRunner.ConnectionXml, true);
			Assert.Equal(DialogResult.OK, new WizardRunner().Run(host, () => host.ShowWizardWithXml(saved, true), () => WizardRunner.Finish(host)));
			Assert.Equal(expected, Regenerated(host.GetXml()).GetCode());
		}

		[Fact]
		public void TableFunctionReturnsTheColumnsImportedFromATable() {
			CreateUdfWizard host = new CreateUdfWizard(WizardRunner.ConnectionXml, true);
			bool inside = false;
			int left = -1;
			// The first Next leaves the opening page, the next step sets the name, the specific
			// name and the Table type, and the one after types a SELECT whose :FIRST comes back as
			// the parameter FIRST INTEGER.
			DialogResult result = new WizardRunner().Run(host, host.ShowWizard,
				() => WizardRunner.Next(host),
				delegate {
					Type(host, "NameTextField", "ITEMLIST");
					Type(host, "SpecificNameTextField", "ITEMLIST1");
					((ComboBox)WizardRunner.Find(host, "UDFOutPutTypeComboBox")).SelectedItem = "Table";
					WizardRunner.Next(host);
				},
				delegate {
					Type(host, "SQLStatementField", "SELECT ID, LABEL FROM APP.ITEMS WHERE ID > :FIRST");
					WizardRunner.Next(host);
				},
				// The import dialog is modal: it opens after this step, and the next step plays in it.
				() => host.BeginInvoke((MethodInvoker)delegate { ((Button)WizardRunner.Find(host, "UDFImportBtn")).PerformClick(); }),
				delegate {
					foreach (Form form in Application.OpenForms) {
						if (form is IBMVSTblMappingImport) {
							// Another schema's table first: its columns go when the schema changes.
							ComboBox schemas = (ComboBox)form.Controls[1];
							schemas.SelectedItem = "HIST";
							((ListBox)form.Controls[3]).SelectedItem = "ITEMS_LOG";
							schemas.SelectedItem = "APP";
							// Read before ITEMS is chosen: 0 means no column of HIST's ITEMS_LOG
							// was carried over once APP is selected again.
							left = ((CheckedListBox)form.Controls[5]).Items.Count;
							// The table list comes before the column list, which shows the table's columns.
							foreach (Control control in form.Controls) {
								// CheckedListBox derives from ListBox, so it must be tested first,
								// or the column list would be given the table selection.
								if (control is CheckedListBox) {
									((CheckedListBox)control).SetItemChecked(0, true);
									((CheckedListBox)control).SetItemChecked(1, true);
								} else if (control is ListBox) {
									((ListBox)control).SelectedItem = "ITEMS";
								}
							}
							// The dialog closes, which changes the open forms.
							((Button)form.AcceptButton).PerformClick();
							return;
						}
					}
				},
				delegate {
					// The type widget stays inside the column detail, off its border.
					inside = WizardRunner.Find(host, "UDFReturnType").Right < WizardRunner.Find(host, "UDFReturnTypeGroupBox").Width;
					WizardRunner.Finish(host);
				});
			Assert.Equal(DialogResult.OK, result);
			Assert.True(inside);
			Assert.Equal(0, left);
			string code = host.GetCode();
			// ID and LABEL take their types from APP.ITEMS in the catalog, and the script of this
			// new function has no DROP or GRANT part.
			Assert.Equal("-- Create the function\r\nCREATE FUNCTION APP.ITEMLIST (FIRST INTEGER)\r\n\tRETURNS TABLE (ID INTEGER, LABEL VARCHAR(20))\r\n\tSPECIFIC ITEMLIST1\r\n"
				+ "\tLANGUAGE SQL\r\n\tRETURN SELECT ID, LABEL FROM APP.ITEMS WHERE ID > FIRST\r\n@\r\n", code);
			Assert.Equal(code, Regenerated(host.GetXml()).GetCode());
		}

		[Fact]
		public void BlankNameTakesTheDefaultAndBlankOrNoSelectBodiesAreRefused() {
			CreateUdfWizard host = new CreateUdfWizard(WizardRunner.ConnectionXml, true);
			WizardRunner runner = new WizardRunner();
			string page = null;
			// The blank name passes the name page, but the empty SQL stops the third Next on
			// SQLPage and raises the first message.
			DialogResult result = runner.Run(host, host.ShowWizard,
				() => WizardRunner.Next(host),
				() => WizardRunner.Next(host),
				() => WizardRunner.Next(host),
				delegate {
					page = host.WizardWidget.ActiproWizardObject.SelectedPage.Name;
					// Moving by SelectedPage skips the Next checks, so the Table type and the body
					// 1 reach SQLPage unchecked, and the following Next raises the second message.
					host.WizardWidget.ActiproWizardObject.SelectedPage = (WizardPage)WizardRunner.Find(host, "NamePage");
					((ComboBox)WizardRunner.Find(host, "UDFOutPutTypeComboBox")).SelectedItem = "Table";
					Type(host, "SQLStatementField", "1");
					host.WizardWidget.ActiproWizardObject.SelectedPage = (WizardPage)WizardRunner.Find(host, "SQLPage");
				},
				() => WizardRunner.Next(host),
				delegate {
					((ComboBox)WizardRunner.Find(host, "UDFOutPutTypeComboBox")).SelectedItem = "Scalar";
					Type(host, "SQLStatementField", "1");
					WizardRunner.Next(host);
				},
				() => WizardRunner.Finish(host));
			Assert.Equal(DialogResult.OK, result);
			Assert.Equal("SQLPage", page);
			Assert.Equal(new string[] {"The SQL statement is empty.", "A table function returns the rows of a SELECT, VALUES or WITH statement."}, runner.Messages.ToArray());
			// The blank name becomes FUNCTION1, with no parameters and INTEGER returns.
			Assert.Contains("CREATE FUNCTION APP.FUNCTION1 ()\r\n\tRETURNS INTEGER\r\n", host.GetCode());
		}
	}
}
