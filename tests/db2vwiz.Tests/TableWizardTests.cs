/*
 * Checks the table wizard by loading saved table XML, built here from fixed column, key, foreign
 * key and check fragments, and comparing the script that GetCode returns. Interactive tests hand
 * WizardRunner.Run a sequence of steps. A step that needs a dialog queues its button click through
 * Open; the next step finds the dialog among the open forms with Dialog, and its parts with
 * WizardRunner.Find or Child. ShowPage jumps straight to a named page, and Next walks on from it.
 * Round-trip checks reload GetXml through Regenerated and expect the same script.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ActiproSoftware.Wizard;
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.db2vwiz.ctable.gui;
using Xunit;

namespace db2vwiz.Tests {
	public class TableWizardTests {
		/// <summary>
		/// Identity column starting at 1, stepping by 1, with a cache of 20. Its comment Number is
		/// the only column comment the first test expects in the script.
		/// </summary>
		const string Id = "<COLUMN><NAME>ID</NAME><COMMENT>Number</COMMENT><NULLABLE>False</NULLABLE><COLNO>0</COLNO>"
			+ "<DB2_DATA_TYPE_SPECIFICS><TYPE_NAME>INTEGER</TYPE_NAME><LENGTH>0</LENGTH><SCALE>0</SCALE></DB2_DATA_TYPE_SPECIFICS>"
			+ "<VALUE_OPTION>Identity</VALUE_OPTION><VALUE /><IDENTITY_INITIAL_VALUE>1</IDENTITY_INITIAL_VALUE><IDENTITY_INCREMENT_VALUE>1</IDENTITY_INCREMENT_VALUE>"
			+ "<IDENTITY_MAINTAIN_CACHE>True</IDENTITY_MAINTAIN_CACHE><IDENTITY_CACHE_VALUE>20</IDENTITY_CACHE_VALUE></COLUMN>";
		/// <summary>
		/// The default 'NEW' keeps its quotes in VALUE, and they go into the script unchanged.
		/// </summary>
		const string Label = "<COLUMN><NAME>LABEL</NAME><COMMENT /><NULLABLE>False</NULLABLE><COLNO>1</COLNO>"
			+ "<DB2_DATA_TYPE_SPECIFICS><TYPE_NAME>VARCHAR</TYPE_NAME><LENGTH>40</LENGTH><SCALE>0</SCALE></DB2_DATA_TYPE_SPECIFICS>"
			+ "<VALUE_OPTION>WithDefault</VALUE_OPTION><VALUE>'NEW'</VALUE></COLUMN>";
		/// <summary>
		/// Nullable, with no comment element and no value option, so the script shows it as INTEGER
		/// with no NOT NULL.
		/// </summary>
		const string ItemId = "<COLUMN><NAME>ITEM_ID</NAME><NULLABLE>True</NULLABLE><COLNO>2</COLNO>"
			+ "<DB2_DATA_TYPE_SPECIFICS><TYPE_NAME>INTEGER</TYPE_NAME><LENGTH>0</LENGTH><SCALE>0</SCALE></DB2_DATA_TYPE_SPECIFICS><VALUE_OPTION>None</VALUE_OPTION></COLUMN>";
		/// <summary>
		/// Primary key ORDERS_PK on ID and unique key ORDERS_UK1 on LABEL; KEYSEQ counts from 0.
		/// </summary>
		const string Keys = "<PRIMARY_KEY><NAME>ORDERS_PK</NAME><COLUMN><NAME>ID</NAME><KEYSEQ>0</KEYSEQ></COLUMN></PRIMARY_KEY>"
			+ "<UNIQUE_KEYS><UNIQUE_KEY><NAME>ORDERS_UK1</NAME><COLUMN><NAME>LABEL</NAME><KEYSEQ>0</KEYSEQ></COLUMN></UNIQUE_KEY></UNIQUE_KEYS>";
		/// <summary>
		/// ITEM_ID references APP.ITEMS (ID) with ON DELETE CASCADE; the empty ON_UPDATE adds
		/// nothing to the script.
		/// </summary>
		const string ForeignKey = "<FOREIGN_KEY><NAME>ORDERS_FK1</NAME><PARENT_SCHEMA>APP</PARENT_SCHEMA><PARENT_TABLE>ITEMS</PARENT_TABLE>"
			+ "<ON_DELETE>CASCADE</ON_DELETE><ON_UPDATE /><COLUMN>ITEM_ID</COLUMN><PARENT_COLUMN>ID</PARENT_COLUMN></FOREIGN_KEY>";
		/// <summary>
		/// The condition is XML-escaped as ID &amp;gt; 0 and comes out in the script as ID &gt; 0.
		/// </summary>
		const string Check = "<CHECK_CONSTRAINT><NAME>ID_POSITIVE</NAME><CONDITION>ID &gt; 0</CONDITION><COMMENT>Positive</COMMENT></CHECK_CONSTRAINT>";

		/// <summary>
		/// Builds a table in schema APP and table space TS1 with the comment Orders, with drop and
		/// grant on. An empty keys argument puts in empty PRIMARY_KEY and UNIQUE_KEYS elements. The
		/// name goes in as given, so a blank name can be tested.
		/// </summary>
		static string Saved(string name, string columns, string keys = "", string foreignKeys = "", string checks = "") {
			return "<TABLE_WIZARD_XML_ROOT TYPE=\"TABLE\"><DATACONNECTION /><CONNECT_OPTS_TAG /><TABLE_NAME>" + name + "</TABLE_NAME>"
				+ "<SCHEMA_NAME>APP</SCHEMA_NAME><TABLE_SPACE>TS1</TABLE_SPACE><COMMENT>Orders</COMMENT><COLUMNS>" + columns + "</COLUMNS>"
				+ (keys.Length == 0 ? "<PRIMARY_KEY /><UNIQUE_KEYS />" : keys) + "<LIST_OF_FOREIGN_KEYS>" + foreignKeys + "</LIST_OF_FOREIGN_KEYS>"
				+ "<ADVANCED_VALUE_OPTIONS><TYPE>NONE</TYPE><VALUE /><IDENTITY_INITIAL_VALUE /><IDENTITY_INCREMENT_VALUE />"
				+ "<IDENTITY_MAINTAIN_CACHE /><IDENTITY_GEN_VAL_IMPORTED_ROW /></ADVANCED_VALUE_OPTIONS><CHECK_CONSTRAINTS_OPTIONS>" + checks + "</CHECK_CONSTRAINTS_OPTIONS>"
				+ "<SCRIPT_DDL_USER_OPTIONS><GEN_DROP>YES</GEN_DROP><GEN_GRANT>YES</GEN_GRANT><SCRIPT_HEADER /><SCRIPT_TRAILER /></SCRIPT_DDL_USER_OPTIONS>"
				+ "</TABLE_WIZARD_XML_ROOT>";
		}

		/// <summary>
		/// Loads the saved XML with false and no runner steps, expects OK straight away, and hands
		/// the wizard back for GetCode or GetXml.
		/// </summary>
		static CreateTableWizard2 Regenerated(string saved) {
			CreateTableWizard2 host = new CreateTableWizard2(WizardRunner.ConnectionXml, true);
			Assert.Equal(DialogResult.OK, host.ShowWizardWithXml(saved, false));
			return host;
		}

		static Wizard Pages(CreateTableWizard2 host) {
			return host.WizardWidget.ActiproWizardObject;
		}

		/// <summary>
		/// Selects the page whose Name matches; if no page matches, the selection is left as it
		/// was.
		/// </summary>
		static void ShowPage(CreateTableWizard2 host, string name) {
			foreach (WizardPage page in Pages(host).Pages) {
				if (page.Name == name) {
					Pages(host).SelectedPage = page;
				}
			}
		}

		static void Click(Control root, string name) {
			((Button)WizardRunner.Find(root, name)).PerformClick();
		}

		/// <summary>Clicks a button that opens a dialog after the step ends, so the next steps play in the dialog.</summary>
		static void Open(Control host, Button button) {
			host.BeginInvoke((MethodInvoker)delegate { button.PerformClick(); });
		}

		/// <summary>
		/// Returns the first visible open form with that Name, or null. A hidden form with the same
		/// name is passed over.
		/// </summary>
		static Form Dialog(string name) {
			foreach (Form form in Application.OpenForms) {
				if (form.Name == name && form.Visible) {
					return form;
				}
			}
			return null;
		}

		/// <summary>
		/// Looks only at direct children and matches the exact runtime type, not subclasses. A null
		/// text matches any text, the first match in Controls order wins, and null comes back when
		/// nothing matches.
		/// </summary>
		static Control Child(Control parent, Type type, string text) {
			foreach (Control control in parent.Controls) {
				if (control.GetType() == type && (text == null || control.Text == text)) {
					return control;
				}
			}
			return null;
		}

		[Fact]
		public void SavedTableGivesItsScriptAndFinishSavesTheSameModel() {
			string saved = Saved("ORDERS", Id + Label + ItemId, Keys, ForeignKey, Check);
			// Each column and constraint line ends with a comma and a space before its line break.
			// ITEM_ID, nullable with no option, keeps a space after INTEGER. Only ID has a column
			// comment and only ID_POSITIVE a constraint comment; each is written as its own
			// COMMENT ON statement after the GRANT.
			string expected = "DROP TABLE APP.ORDERS\r\n@\r\n"
				+ "CREATE TABLE APP.ORDERS (\r\n\tID INTEGER NOT NULL GENERATED ALWAYS AS IDENTITY (START WITH 1, INCREMENT BY 1, CACHE 20), "
				+ "\r\n\tLABEL VARCHAR(40) NOT NULL WITH DEFAULT 'NEW', \r\n\tITEM_ID INTEGER , "
				+ "\r\n\tCONSTRAINT ORDERS_PK PRIMARY KEY (ID), \r\n\tCONSTRAINT ORDERS_UK1 UNIQUE (LABEL), "
				+ "\r\n\tCONSTRAINT ORDERS_FK1 FOREIGN KEY (ITEM_ID) REFERENCES APP.ITEMS (ID) ON DELETE CASCADE, "
				+ "\r\n\tCONSTRAINT ID_POSITIVE CHECK (ID > 0))\r\n\tIN TS1\r\n@\r\n"
				+ "GRANT ALL ON TABLE APP.ORDERS TO PUBLIC\r\n@\r\nCOMMENT ON TABLE APP.ORDERS IS 'Orders'\r\n@\r\nCOMMENT ON  APP.ORDERS (ID IS 'Number')"
				+ "\r\n@\r\nCOMMENT ON CONSTRAINT APP.ORDERS.ID_POSITIVE IS 'Positive'\r\n@\r\n";
			Assert.Equal(expected, Regenerated(saved).GetCode());

			// The same XML is opened interactively and finished untouched, and the model it saves
			// must give the identical script.
			CreateTableWizard2 host = new CreateTableWizard2(WizardRunner.ConnectionXml, true);
			Assert.Equal(DialogResult.OK, new WizardRunner().Run(host, () => host.ShowWizardWithXml(saved, true), () => WizardRunner.Finish(host)));
			Assert.Equal(expected, Regenerated(host.GetXml()).GetCode());
		}
			/// <summary>
			/// Builds a column with no comment or default; option and nullable go in as text, and
			/// are None and False unless given.
			/// </summary>
			static string Column(string name, int position, string type, int length, string option = "None", string nullable = "False") {
			return "<COLUMN><NAME>" + name + "</NAME><NULLABLE>" + nullable + "</NULLABLE><COLNO>" + position + "</COLNO><DB2_DATA_TYPE_SPECIFICS><TYPE_NAME>"
				+ type + "</TYPE_NAME><LENGTH>" + length + "</LENGTH><SCALE>0</SCALE></DB2_DATA_TYPE_SPECIFICS><VALUE_OPTION>" + option + "</VALUE_OPTION></COLUMN>";
		}

		/// <summary>
		/// ID, LABEL and ITEM_ID with no value options or comments, with ITEM_ID alone nullable;
		/// the interactive tests start from it.
		/// </summary>
		static readonly string Plain = Column("ID", 0, "INTEGER", 0) + Column("LABEL", 1, "VARCHAR", 40) + Column("ITEM_ID", 2, "INTEGER", 0, nullable: "True");

		[Fact]
		public void ValueOptionsDialogGivesAnIdentityAndADefault() {
			CreateTableWizard2 host = new CreateTableWizard2(WizardRunner.ConnectionXml, true);
			IBMVSNetListBox columns = null;
			bool identityForVarChar = true;
			decimal shownStart = 0;
			// Column 0 is ID. The dialog is opened through Open, so this step ends before the
			// dialog shows.
			DialogResult result = new WizardRunner().Run(host, () => host.ShowWizardWithXml(Saved("ORDERS", Plain), true),
				delegate {
					ShowPage(host, "columnDefinitionsPage");
					columns = (IBMVSNetListBox)WizardRunner.Find(host, "columnListBox");
					columns.SelectedListBoxItemIndex = 0;
					Open(host, (Button)WizardRunner.Find(host, "valueOptionsButton"));
				},
				delegate {
					Form form = Dialog("TableValueOptions");
					((RadioButton)WizardRunner.Find(form, "identityColumnRadioButton")).Checked = true;
					// After identity is chosen, a start of 100 and an increment of 5 are typed and
					// the cache is switched off, so the script must carry no CACHE clause.
					WizardRunner.Type(WizardRunner.Find(form, "initialValueNumericUpDown"), "100");
					WizardRunner.Type(WizardRunner.Find(form, "incrementNumericUpDown"), "5");
					((CheckBox)WizardRunner.Find(form, "cacheCheckBox")).Checked = false;
					Click(form, "valueOptOKButton");
				},
				delegate {
					// Index 1 is LABEL, a VARCHAR column, for which the identity choice is
					// expected to be disabled.
					columns.SelectedListBoxItemIndex = 1;
					Open(host, (Button)WizardRunner.Find(host, "valueOptionsButton"));
				},
				delegate {
					Form form = Dialog("TableValueOptions");
					identityForVarChar = WizardRunner.Find(form, "identityColumnRadioButton").Enabled;
					((RadioButton)WizardRunner.Find(form, "defaultValueRadioButton")).Checked = true;
					WizardRunner.Find(form, "defaultValueTextBox").Text = "'X'";
					Click(form, "valueOptOKButton");
				},
				delegate {
					columns.SelectedListBoxItemIndex = 0;
					Open(host, (Button)WizardRunner.Find(host, "valueOptionsButton"));
				},
				delegate {
					Form form = Dialog("TableValueOptions");
					// Reopened for ID, the dialog must show the start of 100 kept by the first OK,
					// and Cancel then leaves that value in place.
					shownStart = ((NumericUpDown)WizardRunner.Find(form, "initialValueNumericUpDown")).Value;
					Click(form, "valueOptCancelButton");
				},
				() => Open(host, (Button)WizardRunner.Find(host, "valueOptionsButton")),
				delegate {
					// A number typed after the dialog took one is taken too.
					Form form = Dialog("TableValueOptions");
					// Column 0 is still selected, so this reopens ID. The 7 replaces the increment
					// of 5 while the start of 100 is kept, as the expected START WITH 100,
					// INCREMENT BY 7 shows.
					WizardRunner.Type(WizardRunner.Find(form, "incrementNumericUpDown"), "7");
					Click(form, "valueOptOKButton");
				},
				() => WizardRunner.Finish(host));
			Assert.Equal(DialogResult.OK, result);
			Assert.False(identityForVarChar);
			Assert.Equal(100, shownStart);
			Assert.Contains("\tID INTEGER NOT NULL GENERATED ALWAYS AS IDENTITY (START WITH 100, INCREMENT BY 7), ", host.GetCode());
			Assert.Contains("\tLABEL VARCHAR(40) NOT NULL WITH DEFAULT 'X', ", host.GetCode());
		}

		[Fact]
		public void ForeignKeyWidgetAndAdvancedOptionsGiveTheReference() {
			CreateTableWizard2 host = new CreateTableWizard2(WizardRunner.ConnectionXml, true);
			Control keys = null;
			DialogResult result = new WizardRunner().Run(host, () => host.ShowWizardWithXml(Saved("ORDERS", Plain), true),
				delegate {
					// Three Next clicks from the column page reach the page holding the foreign
					// key widget.
					ShowPage(host, "columnDefinitionsPage");
					WizardRunner.Next(host);
					WizardRunner.Next(host);
					WizardRunner.Next(host);
					keys = WizardRunner.Find(host, "ibmvsDb2ForeignKeyWidget1");
					((Button)Child(keys, typeof(Button), "Add")).PerformClick();
					((ComboBox)Child(keys, typeof(ComboBox), null)).SelectedItem = "ITEMS";
					// Child matches the exact checked list type and the result is cast to
					// CheckedListBox; ITEM_ID is ticked as the child column.
					CheckedListBox columns = (CheckedListBox)Child(keys, typeof(IBMVSCheckedListBox), null);
					columns.SetItemChecked(columns.Items.IndexOf("ITEM_ID"), true);
					((CheckedListBox)keys.Controls[keys.Controls.IndexOf(columns) + 2]).SetItemChecked(0, true);
					// The line above ticks the first entry of another checked list, found by its
					// position among the widget's controls; the expected REFERENCES APP.ITEMS (ID)
					// depends on that entry.
					Open(host, (Button)Child(keys, typeof(Button), "Advanced Options..."));
				},
				delegate {
					((ComboBox)WizardRunner.Find(Dialog("TableAdvancedOptions"), "onDeleteComboBox")).SelectedItem = "CASCADE";
					// OK keeps CASCADE. The second opening sets SET NULL and then cancels, which
					// must leave CASCADE in the script.
					Click(Dialog("TableAdvancedOptions"), "advOptOKButton");
				},
				() => Open(host, (Button)Child(keys, typeof(Button), "Advanced Options...")),
				delegate {
					((ComboBox)WizardRunner.Find(Dialog("TableAdvancedOptions"), "onDeleteComboBox")).SelectedItem = "SET NULL";
					Click(Dialog("TableAdvancedOptions"), "advOptCancelButton");
				},
				() => WizardRunner.Finish(host));
			Assert.Equal(DialogResult.OK, result);
			// The foreign key is named ORDERS_FK1 and closes the table body, since Plain brings no
			// checks.
			Assert.Contains("\r\n\tCONSTRAINT ORDERS_FK1 FOREIGN KEY (ITEM_ID) REFERENCES APP.ITEMS (ID) ON DELETE CASCADE)", host.GetCode());
		}

		[Fact]
		public void CheckConstraintsDialogNeedsAConditionAndCommentsEachConstraint() {
			CreateTableWizard2 host = new CreateTableWizard2(WizardRunner.ConnectionXml, true);
			WizardRunner runner = new WizardRunner();
			IBMVSNetListBox constraints = null;
			Exception cancelled = null;
			DialogResult result = runner.Run(host, () => host.ShowWizardWithXml(Saved("ORDERS", Plain), true),
				delegate {
					ShowPage(host, "scriptOptionsPage");
					// The check constraints button is found on scriptOptionsPage.
					Open(host, (Button)WizardRunner.Find(host, "checkConstraintsButton"));
				},
				delegate {
					Form form = Dialog("TableCheckConstraints");
					// The list captured here is used again after the dialog is reopened, and after
					// Run returns to read the constraint names.
					constraints = (IBMVSNetListBox)WizardRunner.Find(form, "ibmvsNetListBox1");
					((Button)Child(constraints, typeof(Button), "Add")).PerformClick();
					// The first constraint gets the condition ID > 0 and the comment Positive. The
					// second, added next, gets only the comment Small, so this OK must be refused
					// with a message naming it, and the dialog stays open for the next step.
					WizardRunner.Find(form, "checkConditionTextBox").Text = "ID > 0";
					WizardRunner.Find(form, "addCheckConsCommentCommentTextBox").Text = "Positive";
					((Button)Child(constraints, typeof(Button), "Add")).PerformClick();
					WizardRunner.Find(form, "addCheckConsCommentCommentTextBox").Text = "Small";
					Click(form, "checkConstraintsOkButton");
				},
				delegate {
					Form form = Dialog("TableCheckConstraints");
					// With its condition filled in, the second OK closes the dialog.
					WizardRunner.Find(form, "checkConditionTextBox").Text = "ID < 1000";
					Click(form, "checkConstraintsOkButton");
				},
				() => Open(host, (Button)WizardRunner.Find(host, "checkConstraintsButton")),
				// A comment edited and a constraint added are both cancelled; the two confirmed stay as they were.
				delegate {
					// Entry 0 is the first constraint. Its comment is edited and another entry is
					// added before Cancel, which must not throw.
					constraints.SelectedListBoxItemIndex = 0;
					WizardRunner.Find(Dialog("TableCheckConstraints"), "addCheckConsCommentCommentTextBox").Text = "Changed";
					((Button)Child(constraints, typeof(Button), "Add")).PerformClick();
					cancelled = Record.Exception(() => Click(Dialog("TableCheckConstraints"), "checkConstraintsCancelButton"));
				},
				() => WizardRunner.Finish(host));
			Assert.Equal(DialogResult.OK, result);
			Assert.Null(cancelled);
			// The names are read from the list rather than fixed, so the test holds whatever names
			// the dialog generates; the single message names the second constraint.
			string first = (string)constraints.m_IBMVSListBox.Items[0], second = (string)constraints.m_IBMVSListBox.Items[1];
			Assert.Equal(new string[] {"The check constraint " + second + " has no check condition."}, runner.Messages.ToArray());
			// The cancelled edit and addition leave no trace. The two confirmed constraints close
			// the table body and keep Positive and Small as their comments.
			Assert.Contains(", \r\n\tCONSTRAINT " + first + " CHECK (ID > 0), \r\n\tCONSTRAINT " + second + " CHECK (ID < 1000))", host.GetCode());
			Assert.Contains("\r\n@\r\nCOMMENT ON CONSTRAINT APP.ORDERS." + first + " IS 'Positive'\r\n@\r\nCOMMENT ON CONSTRAINT APP.ORDERS." + second
				+ " IS 'Small'\r\n@\r\n", host.GetCode());
		}

		[Fact]
		public void FinishRefusesABlankTableName() {
			CreateTableWizard2 host = new CreateTableWizard2(WizardRunner.ConnectionXml, true);
			WizardRunner runner = new WizardRunner();
			string shown = null;
			// A name of a single space counts as blank. The first Finish is refused with one
			// message and leaves summaryPage selected.
			DialogResult result = runner.Run(host, () => host.ShowWizardWithXml(Saved(" ", Plain), true),
				() => WizardRunner.Finish(host),
				delegate {
					shown = Pages(host).SelectedPage.Name;
					// With a real name entered, the second Finish goes through and the script uses
					// that name.
					WizardRunner.Find(host, "idTableNameTextBox").Text = "T2";
					WizardRunner.Finish(host);
				});
			Assert.Equal(DialogResult.OK, result);
			Assert.Equal("summaryPage", shown);
			Assert.Equal(new string[] {"Enter a name for the table."}, runner.Messages.ToArray());
			Assert.Contains("CREATE TABLE APP.T2 (", host.GetCode());
		}

		[Fact]
		public void ColumnsPageGoesOnOnlyWithAColumn() {
			CreateTableWizard2 host = new CreateTableWizard2(WizardRunner.ConnectionXml, true);
			bool[] enabled = new bool[3];
			// Two Next clicks from a blank wizard reach the column page. With no column there,
			// both Next and Finish are disabled, and adding a column enables Next. The run ends
			// with Cancel, and its result is not checked.
			new WizardRunner().Run(host, host.ShowWizard,
				() => WizardRunner.Next(host),
				() => WizardRunner.Next(host),
				delegate {
					enabled[0] = Pages(host).IsNextButtonEnabled;
					enabled[1] = Pages(host).IsFinishButtonEnabled;
					IBMVSNetListBox columns = (IBMVSNetListBox)WizardRunner.Find(host, "columnListBox");
					((Button)Child(columns, typeof(Button), "Add")).PerformClick();
					enabled[2] = Pages(host).IsNextButtonEnabled;
					Pages(host).PerformCancel();
				});
			Assert.Equal(new bool[] {false, false, true}, enabled);
		}

		[Fact]
		public void RemovedColumnLeavesTheKeys() {
			// Primary key over ID and LABEL, and unique key over LABEL alone.
			string keys = "<PRIMARY_KEY><NAME>ORDERS_PK</NAME><COLUMN><NAME>ID</NAME><KEYSEQ>0</KEYSEQ></COLUMN><COLUMN><NAME>LABEL</NAME><KEYSEQ>1</KEYSEQ></COLUMN>"
				+ "</PRIMARY_KEY><UNIQUE_KEYS><UNIQUE_KEY><NAME>ORDERS_UK1</NAME><COLUMN><NAME>LABEL</NAME><KEYSEQ>0</KEYSEQ></COLUMN></UNIQUE_KEY></UNIQUE_KEYS>";
			CreateTableWizard2 host = new CreateTableWizard2(WizardRunner.ConnectionXml, true);
			DialogResult result = new WizardRunner().Run(host, () => host.ShowWizardWithXml(Saved("ORDERS", Plain, keys), true),
				delegate {
					ShowPage(host, "columnDefinitionsPage");
					IBMVSNetListBox columns = (IBMVSNetListBox)WizardRunner.Find(host, "columnListBox");
					// Index 1 is LABEL. Removing it must shrink ORDERS_PK to ID and drop
					// ORDERS_UK1, whose only column it was, so LABEL appears nowhere in the
					// script.
					columns.SelectedListBoxItemIndex = 1;
					((Button)Child(columns, typeof(Button), "Remove")).PerformClick();
					WizardRunner.Next(host);
				},
				() => WizardRunner.Finish(host));
			Assert.Equal(DialogResult.OK, result);
			Assert.Contains("\tITEM_ID INTEGER , \r\n\tCONSTRAINT ORDERS_PK PRIMARY KEY (ID))", host.GetCode());
			Assert.DoesNotContain("LABEL", host.GetCode());
		}

		[Fact]
		public void KeyColumnTakenOutLeavesTheOtherColumnsTheirOrders() {
			// Unique key over LABEL ascending at KEYSEQ 0 and ID descending at KEYSEQ 1, with no
			// primary key.
			string keys = "<PRIMARY_KEY /><UNIQUE_KEYS><UNIQUE_KEY><NAME>ORDERS_UK1</NAME><COLUMN><NAME>LABEL</NAME><ORDER>ASC</ORDER><KEYSEQ>0</KEYSEQ></COLUMN>"
				+ "<COLUMN><NAME>ID</NAME><ORDER>DESC</ORDER><KEYSEQ>1</KEYSEQ></COLUMN></UNIQUE_KEY></UNIQUE_KEYS>";
			CreateTableWizard2 host = new CreateTableWizard2(WizardRunner.ConnectionXml, true);
			DialogResult result = new WizardRunner().Run(host, () => host.ShowWizardWithXml(Saved("ORDERS", Plain, keys), true),
				delegate {
					// Next from primaryKeyPage leads to the page with the unique key lists used in
					// the next step.
					ShowPage(host, "primaryKeyPage");
					WizardRunner.Next(host);
				},
				delegate {
					((ListBox)WizardRunner.Find(host, "selectedUKColumns")).SelectedItem = "LABEL";
					// Moving LABEL out leaves ID alone in ORDERS_UK1. The saved XML must keep ID's
					// DESC and renumber its KEYSEQ from 1 to 0.
					Click(host, "ukmoveLeftButton");
					WizardRunner.Finish(host);
				});
			Assert.Equal(DialogResult.OK, result);
			Assert.Contains("CONSTRAINT ORDERS_UK1 UNIQUE (ID))", host.GetCode());
			Assert.Contains("<NAME>ID</NAME><ORDER>DESC</ORDER><KEYSEQ>0</KEYSEQ>", host.GetXml());
		}
			[Fact]
		public void KeysOfADB2V82ServerAreLeftUnnamed() {
			// Copies the test catalog to a temp file with its VERSION attribute changed, then
			// points the connection XML at that copy in place of the test catalog path.
			string catalog = Path.Combine(Path.GetTempPath(), "v82-catalog.xml");
			File.WriteAllText(catalog, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-catalog.xml")).Replace("VERSION=\"11.05\"", "VERSION=\"08.02.0009\""));
			CreateTableWizard2 host = new CreateTableWizard2(WizardRunner.ConnectionXml.Replace(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-catalog.xml"), catalog), true);
			Assert.Equal(DialogResult.OK, host.ShowWizardWithXml(Saved("ORDERS", Id + Label, Keys), false));
			// For this server version the keys carry no CONSTRAINT names, so PRIMARY KEY (ID) and
			// UNIQUE (LABEL) follow the columns directly.
			Assert.Contains("WITH DEFAULT 'NEW', \r\n\tPRIMARY KEY (ID), \r\n\tUNIQUE (LABEL))", host.GetCode());
		}
	}
}
