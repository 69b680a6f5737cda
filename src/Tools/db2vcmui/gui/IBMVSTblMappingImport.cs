/*
 * Builds the import dialog. Init stores the connection XML, fills the schema combo, selects the
 * schema and lists its tables followed by its views. Selecting a name opens a connection and reads
 * that object's columns from the provider's Columns schema collection. Each row becomes a
 * DataMapColumnObject held in columns, in step with the checked list's items. OK copies the
 * checked entries into ListOfImportedTables.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IBM.Data.DB2;
using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vcmui.gui {
	/// <summary>
	/// The import dialog: the user picks a schema and a table of the catalog and ticks the
	/// columns to take over; after OK, ListOfImportedTables holds them, with their types and
	/// nullability, in the table's order.
	/// </summary>
	public class IBMVSTblMappingImport : Form {
		private DB2SchemaConnComboBox schemaCombo;
		private ListBox tableList;
		private CheckedListBox columnList;
		private Button okButton, cancelButton;
		private DB2SQLParserAnalyzer sqlAnalyzer;
		private string connectionXml;
		/// <summary>
		/// Runs parallel to columnList.Items, so checked index i is columns[i]; OnTableSelected
		/// clears and fills both together.
		/// </summary>
		private ArrayList columns = new ArrayList();
		/// <summary>
		/// Replaced with a new list on each OK, never appended to.
		/// </summary>
		private ArrayList listOfImportedTables = new ArrayList();

		public IBMVSTblMappingImport() {
			Label schemaLabel = new Label(), tableLabel = new Label(), columnLabel = new Label();
			schemaCombo = new DB2SchemaConnComboBox();
			tableList = new ListBox();
			tableList.ItemHeight = IBMVSCheckedListBox.RowHeight;
			columnList = new IBMVSCheckedListBox();
			okButton = new Button();
			cancelButton = new Button();
			CNLS.loadStringControlText("IMPORT_SCHEMA", schemaLabel);
			CNLS.loadStringControlText("IMPORT_TABLES", tableLabel);
			CNLS.loadStringControlText("IMPORT_COLUMNS", columnLabel);
			CNLS.loadStringControlText("BTN_OK_TEXT", okButton);
			CNLS.loadStringControlText("BTN_CANCEL_TEXT", cancelButton);
			schemaLabel.SetBounds(12, 12, 200, 16);
			schemaCombo.SetBounds(12, 30, 200, 21);
			tableLabel.SetBounds(12, 60, 200, 16);
			tableList.SetBounds(12, 78, 200, 220);
			columnLabel.SetBounds(224, 12, 220, 16);
			columnList.SetBounds(224, 30, 220, 268);
			columnList.CheckOnClick = true;
			okButton.SetBounds(288, 310, 75, 23);
			cancelButton.SetBounds(369, 310, 75, 23);
			// These DialogResult values close the modal dialog when clicked; OnOkClick runs on the
			// OK click, before ShowDialog returns.
			okButton.DialogResult = DialogResult.OK;
			cancelButton.DialogResult = DialogResult.Cancel;
			okButton.Click += new EventHandler(OnOkClick);
			// Choosing another schema refills the table list.
			schemaCombo.OnDB2SchemaChanged += delegate { ListTables(); };
			tableList.SelectedIndexChanged += new EventHandler(OnTableSelected);
			Controls.AddRange(new Control[] {schemaLabel, schemaCombo, tableLabel, tableList, columnLabel, columnList, okButton, cancelButton});
			AcceptButton = okButton;
			CancelButton = cancelButton;
			ClientSize = new System.Drawing.Size(456, 345);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
		}

		public void SetSQLAnalyzer(DB2SQLParserAnalyzer analyzer) {
			sqlAnalyzer = analyzer;
		}

		/// <summary>Titles the dialog and lists the schemas of the connection, and the tables of schema.</summary>
		public void Init(string connXml, string title, string schema) {
			connectionXml = connXml;
			Text = title;
			schemaCombo.PopulateTheSchemaComboBox(connXml);
			schemaCombo.DB2SchemaName = schema;
			ListTables();
		}

		/// <summary>The columns ticked when OK was clicked (DataMapColumnObject).</summary>
		public ArrayList ListOfImportedTables {
			get { return listOfImportedTables; }
		}

		private void ListTables() {
			tableList.Items.Clear();
			// With nothing selected after Clear, this call empties the column list and columns, so
			// no columns from the previous table remain.
			OnTableSelected(tableList, EventArgs.Empty);
			// Tables come first, then views, all in one list in the order of the combo's
			// collections.
			foreach (string table in schemaCombo.SchemaTables.Keys) {
				tableList.Items.Add(table);
			}
			foreach (string view in schemaCombo.SchemaViews.Keys) {
				tableList.Items.Add(view);
			}
		}

		private void OnTableSelected(object sender, EventArgs e) {
			columnList.Items.Clear();
			columns.Clear();
			// With no selection, both lists stay empty and no connection is opened.
			if (tableList.SelectedItem == null) {
				return;
			}
			// A new connection is opened for each selection and is disposed when the using block
			// ends.
			using (DB2Connection db = ConnectionModelFactory.GetConnectionObject(connectionXml).GetConnection()) {
				db.Open();
				// The rows are restricted by the combo's current schema and the selected table or
				// view name.
				foreach (DataRow row in db.GetSchema("Columns", new string[] {schemaCombo.DB2SchemaName, (string)tableList.SelectedItem}).Rows) {
					DataMapColumnObject column = new DataMapColumnObject();
					// The column name is passed through NameUtilities.AddDelimiters before it is
					// stored and displayed.
					column.SourceName = NameUtilities.AddDelimiters((string)row["COLUMN_NAME"]);
					column.DType = DataType.FromTypeName((string)row["DATA_TYPE_NAME"]);
					column.DType.SetLength((int)row["COLUMN_SIZE"]);
					column.DType.SetScale((int)row["DECIMAL_DIGITS"]);
					// A column counts as nullable only when IS_NULLABLE is exactly YES.
					column.Nullable = (string)row["IS_NULLABLE"] == "YES";
					columns.Add(column);
					columnList.Items.Add(column.SourceName + " " + column.DType.ToDisplayString(false, false));
				}
			}
		}

		private void OnOkClick(object sender, EventArgs e) {
			listOfImportedTables = new ArrayList();
			// CheckedIndices are in ascending order, so the imported columns keep the table's
			// column order.
			foreach (int index in columnList.CheckedIndices) {
				listOfImportedTables.Add(columns[index]);
			}
		}
	}
}
