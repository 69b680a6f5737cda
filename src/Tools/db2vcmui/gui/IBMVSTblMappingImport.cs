using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IBM.Data.DB2;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vcmui.gui {
	/// <summary>
	/// Lets the user pick columns of a table or view of the connection: a schema, one of its
	/// tables and views, and the columns to take. After OK, ListOfImportedTables holds a
	/// DataMapColumnObject for each column picked, in the table's order.
	/// </summary>
	public class IBMVSTblMappingImport : Form {
		private DB2SchemaConnComboBox schemaBox;
		private ComboBox tableBox;
		private CheckedListBox columnList;
		private Button okButton, cancelButton;
		private ArrayList columns = new ArrayList();
		private ArrayList importedTables = new ArrayList();
		private DB2SQLParserAnalyzer sqlAnalyzer;

		public IBMVSTblMappingImport() {
			Label schemaLabel = new Label(), tableLabel = new Label(), columnLabel = new Label();
			schemaBox = new DB2SchemaConnComboBox();
			tableBox = new ComboBox();
			tableBox.DropDownStyle = ComboBoxStyle.DropDownList;
			tableBox.Sorted = true;
			columnList = new CheckedListBox();
			columnList.CheckOnClick = true;
			columnList.IntegralHeight = false;
			okButton = new Button();
			cancelButton = new Button();
			CNLS.loadStringControlText("IMPORT_SCHEMA", schemaLabel);
			CNLS.loadStringControlText("IMPORT_TABLE", tableLabel);
			CNLS.loadStringControlText("IMPORT_COLUMNS", columnLabel);
			CNLS.loadStringControlText("BTN_OK_TEXT", okButton);
			CNLS.loadStringControlText("BTN_CANCEL_TEXT", cancelButton);
			schemaLabel.SetBounds(12, 12, 360, 16);
			schemaBox.SetBounds(12, 30, 360, 21);
			tableLabel.SetBounds(12, 60, 360, 16);
			tableBox.SetBounds(12, 78, 360, 21);
			columnLabel.SetBounds(12, 108, 360, 16);
			columnList.SetBounds(12, 126, 360, 190);
			okButton.SetBounds(216, 326, 75, 23);
			cancelButton.SetBounds(297, 326, 75, 23);
			okButton.DialogResult = DialogResult.OK;
			cancelButton.DialogResult = DialogResult.Cancel;
			schemaBox.OnDB2SchemaChanged += new DB2SchemaConnComboBox.DB2SchemaChangedDelegate(OnSchemaChanged);
			tableBox.SelectedIndexChanged += new EventHandler(OnTableChanged);
			okButton.Click += new EventHandler(OnOkClick);
			Controls.AddRange(new Control[] {schemaLabel, schemaBox, tableLabel, tableBox, columnLabel, columnList, okButton, cancelButton});
			ClientSize = new Size(384, 361);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			AcceptButton = okButton;
			CancelButton = cancelButton;
		}

		/// <summary>The parser of the SQL the columns are used in.</summary>
		public void SetSQLAnalyzer(DB2SQLParserAnalyzer analyzer) {
			sqlAnalyzer = analyzer;
		}

		/// <summary>Lists the schemas of the connection with schema chosen, under the title.</summary>
		public void Init(string connXml, string title, string schema) {
			Text = title;
			schemaBox.PopulateTheSchemaComboBox(connXml);
			if (schema != null && schema.Trim().Length != 0) {
				schemaBox.DB2SchemaName = schema;
			}
		}

		/// <summary>The DataMapColumnObjects of the columns picked.</summary>
		public ArrayList ListOfImportedTables {
			get { return importedTables; }
		}

		private void OnSchemaChanged(object sender, string schemaName) {
			tableBox.Items.Clear();
			foreach (string name in schemaBox.SchemaTables.Keys) {
				tableBox.Items.Add(name);
			}
			foreach (string name in schemaBox.SchemaViews.Keys) {
				tableBox.Items.Add(name);
			}
			if (tableBox.Items.Count > 0) {
				tableBox.SelectedIndex = 0;
			} else {
				OnTableChanged(this, EventArgs.Empty);
			}
		}

		// Lists the columns of the chosen table with their data types, all picked.
		private void OnTableChanged(object sender, EventArgs e) {
			columns.Clear();
			columnList.Items.Clear();
			if (tableBox.SelectedItem == null) {
				return;
			}
			using (DB2Connection db = ConnectionModelFactory.GetConnectionObject(schemaBox.CurrentConnXML).GetConnection()) {
				db.Open();
				foreach (DataRow row in db.GetSchema("Columns", new string[] {schemaBox.DB2SchemaName, (string)tableBox.SelectedItem}).Rows) {
					DataType type = DataType.FromTypeName((string)row["DATA_TYPE_NAME"]);
					if (type.HasLength) {
						type.SetLength((int)row["COLUMN_SIZE"]);
						type.SetScale((int)row["DECIMAL_DIGITS"]);
					}
					columns.Add(new DataMapColumnObject((string)row["COLUMN_NAME"], type));
					columnList.Items.Add(row["COLUMN_NAME"] + " " + type.ToDisplayString(false, false), true);
				}
			}
		}

		private void OnOkClick(object sender, EventArgs e) {
			importedTables.Clear();
			foreach (int index in columnList.CheckedIndices) {
				importedTables.Add(columns[index]);
			}
		}
	}
}
