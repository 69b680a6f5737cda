using System;
using System.Windows.Forms;
using ActiproSoftware.Wizard;
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.db2vwiz.ctable.gui;
using Xunit;

namespace db2vwiz.Tests {
	public class TableWizardTests {
		const string Id = "<COLUMN><NAME>ID</NAME><COMMENT>Number</COMMENT><NULLABLE>False</NULLABLE><COLNO>0</COLNO>"
			+ "<DB2_DATA_TYPE_SPECIFICS><TYPE_NAME>INTEGER</TYPE_NAME><LENGTH>0</LENGTH><SCALE>0</SCALE></DB2_DATA_TYPE_SPECIFICS>"
			+ "<VALUE_OPTION>Identity</VALUE_OPTION><VALUE /><IDENTITY_INITIAL_VALUE>1</IDENTITY_INITIAL_VALUE><IDENTITY_INCREMENT_VALUE>1</IDENTITY_INCREMENT_VALUE>"
			+ "<IDENTITY_MAINTAIN_CACHE>True</IDENTITY_MAINTAIN_CACHE><IDENTITY_CACHE_VALUE>20</IDENTITY_CACHE_VALUE></COLUMN>";
		const string Label = "<COLUMN><NAME>LABEL</NAME><COMMENT /><NULLABLE>False</NULLABLE><COLNO>1</COLNO>"
			+ "<DB2_DATA_TYPE_SPECIFICS><TYPE_NAME>VARCHAR</TYPE_NAME><LENGTH>40</LENGTH><SCALE>0</SCALE></DB2_DATA_TYPE_SPECIFICS>"
			+ "<VALUE_OPTION>WithDefault</VALUE_OPTION><VALUE>'NEW'</VALUE></COLUMN>";
		const string ItemId = "<COLUMN><NAME>ITEM_ID</NAME><NULLABLE>True</NULLABLE><COLNO>2</COLNO>"
			+ "<DB2_DATA_TYPE_SPECIFICS><TYPE_NAME>INTEGER</TYPE_NAME><LENGTH>0</LENGTH><SCALE>0</SCALE></DB2_DATA_TYPE_SPECIFICS><VALUE_OPTION>None</VALUE_OPTION></COLUMN>";
		const string Keys = "<PRIMARY_KEY><NAME>ORDERS_PK</NAME><COLUMN><NAME>ID</NAME><KEYSEQ>0</KEYSEQ></COLUMN></PRIMARY_KEY>"
			+ "<UNIQUE_KEYS><UNIQUE_KEY><NAME>ORDERS_UK1</NAME><COLUMN><NAME>LABEL</NAME><KEYSEQ>0</KEYSEQ></COLUMN></UNIQUE_KEY></UNIQUE_KEYS>";
		const string ForeignKey = "<FOREIGN_KEY><NAME>ORDERS_FK1</NAME><PARENT_SCHEMA>APP</PARENT_SCHEMA><PARENT_TABLE>ITEMS</PARENT_TABLE>"
			+ "<ON_DELETE>CASCADE</ON_DELETE><ON_UPDATE /><COLUMN>ITEM_ID</COLUMN><PARENT_COLUMN>ID</PARENT_COLUMN></FOREIGN_KEY>";
		const string Check = "<CHECK_CONSTRAINT><NAME>ID_POSITIVE</NAME><CONDITION>ID &gt; 0</CONDITION><COMMENT>Positive</COMMENT></CHECK_CONSTRAINT>";

		static string Saved(string name, string columns, string keys = "", string foreignKeys = "", string checks = "") {
			return "<TABLE_WIZARD_XML_ROOT TYPE=\"TABLE\"><DATACONNECTION /><CONNECT_OPTS_TAG /><TABLE_NAME>" + name + "</TABLE_NAME>"
				+ "<SCHEMA_NAME>APP</SCHEMA_NAME><TABLE_SPACE>TS1</TABLE_SPACE><COMMENT>Orders</COMMENT><COLUMNS>" + columns + "</COLUMNS>"
				+ (keys.Length == 0 ? "<PRIMARY_KEY /><UNIQUE_KEYS />" : keys) + "<LIST_OF_FOREIGN_KEYS>" + foreignKeys + "</LIST_OF_FOREIGN_KEYS>"
				+ "<ADVANCED_VALUE_OPTIONS><TYPE>NONE</TYPE><VALUE /></ADVANCED_VALUE_OPTIONS><CHECK_CONSTRAINTS_OPTIONS>" + checks + "</CHECK_CONSTRAINTS_OPTIONS>"
				+ "<SCRIPT_DDL_USER_OPTIONS><GEN_DROP>YES</GEN_DROP><GEN_GRANT>YES</GEN_GRANT><SCRIPT_HEADER /><SCRIPT_TRAILER /></SCRIPT_DDL_USER_OPTIONS>"
				+ "</TABLE_WIZARD_XML_ROOT>";
		}

		static CreateTableWizard2 Regenerated(string saved) {
			CreateTableWizard2 host = new CreateTableWizard2(WizardRunner.ConnectionXml, true);
			Assert.Equal(DialogResult.OK, host.ShowWizardWithXml(saved, false));
			return host;
		}

		static Wizard Pages(CreateTableWizard2 host) {
			return host.WizardWidget.ActiproWizardObject;
		}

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

		static Form Dialog(string name) {
			foreach (Form form in Application.OpenForms) {
				if (form.Name == name && form.Visible) {
					return form;
				}
			}
			return null;
		}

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
			string expected = "DROP TABLE APP.ORDERS\r\n@\r\n"
				+ "CREATE TABLE APP.ORDERS (\r\n\tID INTEGER NOT NULL GENERATED ALWAYS AS IDENTITY (START WITH 1, INCREMENT BY 1, CACHE 20), "
				+ "\r\n\tLABEL VARCHAR(40) NOT NULL WITH DEFAULT 'NEW', \r\n\tITEM_ID INTEGER , "
				+ "\r\n\tCONSTRAINT ORDERS_PK PRIMARY KEY (ID), \r\n\tCONSTRAINT ORDERS_UK1 UNIQUE (LABEL), "
				+ "\r\n\tCONSTRAINT ORDERS_FK1 FOREIGN KEY (ITEM_ID) REFERENCES APP.ITEMS (ID) ON DELETE CASCADE, "
				+ "\r\n\tCONSTRAINT ID_POSITIVE CHECK (ID > 0))\r\n\tIN TS1\r\n@\r\n"
				+ "GRANT ALL ON TABLE APP.ORDERS TO PUBLIC\r\n@\r\nCOMMENT ON TABLE APP.ORDERS IS 'Orders'\r\n@\r\nCOMMENT ON  APP.ORDERS (ID IS 'Number')"
				+ "\r\n@\r\nCOMMENT ON CONSTRAINT APP.ORDERS.ID_POSITIVE IS 'Positive'\r\n@\r\n";
			Assert.Equal(expected, Regenerated(saved).GetCode());

			CreateTableWizard2 host = new CreateTableWizard2(WizardRunner.ConnectionXml, true);
			Assert.Equal(DialogResult.OK, new WizardRunner().Run(host, () => host.ShowWizardWithXml(saved, true), () => WizardRunner.Finish(host)));
			Assert.Equal(expected, Regenerated(host.GetXml()).GetCode());
		}
	}
}
