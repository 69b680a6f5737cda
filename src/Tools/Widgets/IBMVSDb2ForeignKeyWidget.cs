/*
 * Edits the foreign keys of a table being created and keeps them as ForeignKeyClass objects in
 * listOfForeignKeys, keyed by name, while keyList shows the same names. Selecting a name makes
 * that key m_currentForeignKey, and ShowKey copies it into the detail controls. The change
 * handlers of those controls then write back into that key, and the showing flag mutes them during
 * ShowKey's own updates. Parent tables and their columns come from schemaCombo's SchemaTables,
 * which holds only what the box loaded for its current schema, so InitializeWidget must give it a
 * connection before any table can be listed. ToXML and FromXML write and read the keys as
 * FOREIGN_KEY elements of the model node.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.Widgets {
	/// <summary>
	/// The foreign keys of a new table: a list of keys with Add and Remove, and for the selected
	/// key its name, the parent table (schema and table from the catalog), this table's columns
	/// (GridTableColumns) and the parent's columns to tick, pair by pair in list order. The
	/// advanced button lets the owner edit the ON DELETE and ON UPDATE rules of
	/// m_currentForeignKey. The keys are kept by name in ListOfForeignKeys.
	/// </summary>
	public class IBMVSDb2ForeignKeyWidget : IBMVSWidgetCore {
		public delegate void IBMVSForeignKeyEvent(object sender, EventArgs e);

		/// <summary>Raised by the advanced button, for the owner to edit the current key's rules.</summary>
		public event IBMVSForeignKeyEvent OnAdvancedOptionBtnClick;

		/// <summary>
		/// The key shown in the detail controls, set from the list's selection, or null when
		/// nothing is selected. It is public so the owner's advanced-options handler can set its ON
		/// DELETE and ON UPDATE rules.
		/// </summary>
		public ForeignKeyClass m_currentForeignKey;
		/// <summary>
		/// Keys by name. A rename or removal must change both this list and keyList, so that a
		/// selected name always finds its key.
		/// </summary>
		private SortedList listOfForeignKeys = new SortedList();
		private SortedList gridTableColumns = new SortedList();
		private string connectionStringXML;
		private string parentTableName;
		private ListBox keyList;
		private Button addButton, removeButton, advancedButton;
		private TextBox nameTextBox;
		private DB2SchemaConnComboBox schemaCombo;
		private ComboBox tableCombo;
		private CheckedListBox columnList, parentColumnList;
		private Control[] details;
		/// <summary>
		/// True while ShowKey fills the controls, so that the events those updates raise are not
		/// taken as user edits.
		/// </summary>
		private bool showing;

		public IBMVSDb2ForeignKeyWidget() {
			Label keysLabel = new Label(), nameLabel = new Label(), schemaLabel = new Label(), tableLabel = new Label();
			Label columnsLabel = new Label(), parentColumnsLabel = new Label();
			keyList = new ListBox();
			keyList.IntegralHeight = false;
			keyList.ItemHeight = IBMVSCheckedListBox.RowHeight;
			addButton = new Button();
			removeButton = new Button();
			advancedButton = new Button();
			nameTextBox = new TextBox();
			schemaCombo = new DB2SchemaConnComboBox();
			tableCombo = new ComboBox();
			tableCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			columnList = new IBMVSCheckedListBox();
			parentColumnList = new IBMVSCheckedListBox();
			columnList.CheckOnClick = parentColumnList.CheckOnClick = true;
			columnList.IntegralHeight = parentColumnList.IntegralHeight = false;
			CNLS.loadStringControlText("FOREIGN_KEY_KEYS_LABEL", keysLabel);
			CNLS.loadStringControlText("CTL_ADD_BTN_LBL_TEXT", addButton);
			CNLS.loadStringControlText("CTL_REMOVE_BTN_LBL_TEXT", removeButton);
			CNLS.loadStringControlText("FOREIGN_KEY_NAME", nameLabel);
			CNLS.loadStringControlText("FOREIGN_KEY_PARENT_SCHEMA", schemaLabel);
			CNLS.loadStringControlText("FOREIGN_KEY_PARENT_TABLE", tableLabel);
			CNLS.loadStringControlText("FOREIGN_KEY_COLUMNS", columnsLabel);
			CNLS.loadStringControlText("FOREIGN_KEY_PARENT_COLUMNS", parentColumnsLabel);
			CNLS.loadStringControlText("FOREIGN_KEY_ADVANCED", advancedButton);
			keysLabel.SetBounds(0, 0, 170, 16);
			keyList.SetBounds(0, 18, 170, 244);
			addButton.SetBounds(0, 270, 82, 23);
			removeButton.SetBounds(88, 270, 82, 23);
			nameLabel.SetBounds(186, 3, 100, 16);
			nameTextBox.SetBounds(290, 0, 220, 20);
			schemaLabel.SetBounds(186, 29, 100, 16);
			schemaCombo.SetBounds(290, 26, 220, 21);
			tableLabel.SetBounds(186, 55, 100, 16);
			tableCombo.SetBounds(290, 52, 220, 21);
			columnsLabel.SetBounds(186, 82, 215, 16);
			columnList.SetBounds(186, 100, 215, 162);
			parentColumnsLabel.SetBounds(417, 82, 215, 16);
			parentColumnList.SetBounds(417, 100, 215, 162);
			advancedButton.SetBounds(186, 270, 160, 23);
			addButton.Click += new EventHandler(OnAddClick);
			removeButton.Click += new EventHandler(OnRemoveClick);
			advancedButton.Click += new EventHandler(OnAdvancedClick);
			keyList.SelectedIndexChanged += new EventHandler(OnKeySelected);
			nameTextBox.LostFocus += new EventHandler(OnNameLostFocus);
			schemaCombo.OnDB2SchemaChanged += new DB2SchemaConnComboBox.DB2SchemaChangedDelegate(OnSchemaChanged);
			tableCombo.SelectedIndexChanged += new EventHandler(OnTableChanged);
			columnList.ItemCheck += new ItemCheckEventHandler(OnColumnChecked);
			parentColumnList.ItemCheck += new ItemCheckEventHandler(OnColumnChecked);
			// Only these controls follow EnableFKWidgets. The key list and the Add button stay
			// usable with no key, so a first key can always be added.
			details = new Control[] {removeButton, nameTextBox, schemaCombo, tableCombo, columnList, parentColumnList, advancedButton};
			Controls.AddRange(new Control[] {keysLabel, keyList, addButton, removeButton, nameLabel, nameTextBox, schemaLabel, schemaCombo,
				tableLabel, tableCombo, columnsLabel, columnList, parentColumnsLabel, parentColumnList, advancedButton});
			EnableFKWidgets(false);
		}

		/// <summary>The connection the parent tables are read from; the manager's when none is set.</summary>
		public string ConnectionStringXML {
			get { return connectionStringXML; }
			set { connectionStringXML = value; }
		}

		/// <summary>The name of the table the keys belong to; new keys are named after it.</summary>
		public string ParentTableName {
			get { return parentTableName; }
			set { parentTableName = value; }
		}

		/// <summary>The keys by name (ForeignKeyClass).</summary>
		public SortedList ListOfForeignKeys {
			get { return listOfForeignKeys; }
		}

		/// <summary>This table's column names, by position; a key loses the columns that are gone.</summary>
		public SortedList GridTableColumns {
			get { return gridTableColumns; }
			set {
				gridTableColumns = value == null ? new SortedList() : value;
				foreach (ForeignKeyClass key in listOfForeignKeys.Values) {
					// Loops over a copy because Remove changes key.Columns. Dropping a grid column
					// can leave a key's columns and parent columns unequal in number, and
					// GetFKCodeGen then gives null.
					foreach (string column in new ArrayList(key.Columns)) {
						if (!gridTableColumns.ContainsValue(column)) {
							key.Columns.Remove(column);
						}
					}
				}
				// Redraws the current key so its column list shows the new grid columns.
				ShowKey();
			}
		}

		public void EnableFKWidgets(bool enable) {
			foreach (Control control in details) {
				control.Enabled = enable;
			}
		}

		protected override void InitializeWidget(IBMVSWidgetManager uiManager, string modelXPath) {
			if (connectionStringXML == null) {
				connectionStringXML = uiManager.DataConnectionXML;
			}
			// Filling the schema box also loads the tables of its default schema into
			// SchemaTables, which ListTables reads.
			schemaCombo.PopulateTheSchemaComboBox(connectionStringXML);
		}

		public override void ToXML() {
			XmlNode node = GetXMLNodeAbsolute();
			// Clearing the node first keeps removed keys out of the model.
			node.RemoveAll();
			foreach (ForeignKeyClass key in listOfForeignKeys.Values) {
				XmlNode keyNode = NameUtilities.AppendElement(node, "FOREIGN_KEY", null);
				NameUtilities.AppendElement(keyNode, "NAME", key.Name);
				NameUtilities.AppendElement(keyNode, "PARENT_SCHEMA", key.ParentSchema);
				NameUtilities.AppendElement(keyNode, "PARENT_TABLE", key.ParentTable);
				NameUtilities.AppendElement(keyNode, "ON_DELETE", key.OnDelete);
				NameUtilities.AppendElement(keyNode, "ON_UPDATE", key.OnUpdate);
				// Columns and parent columns go out as separate runs of elements, so their pairing
				// lives only in their order, which FromXML reads back the same way.
				foreach (string column in key.Columns) {
					NameUtilities.AppendElement(keyNode, "COLUMN", column);
				}
				foreach (string column in key.ParentColumns) {
					NameUtilities.AppendElement(keyNode, "PARENT_COLUMN", column);
				}
			}
		}

		public override void FromXML() {
			listOfForeignKeys.Clear();
			keyList.Items.Clear();
			foreach (XmlNode keyNode in GetXMLNodeAbsolute().SelectNodes("FOREIGN_KEY")) {
				ForeignKeyClass key = new ForeignKeyClass(NameUtilities.ReadValue(keyNode, "NAME"));
				key.ParentSchema = NameUtilities.ReadValue(keyNode, "PARENT_SCHEMA");
				key.ParentTable = NameUtilities.ReadValue(keyNode, "PARENT_TABLE");
				key.OnDelete = NameUtilities.ReadValue(keyNode, "ON_DELETE");
				key.OnUpdate = NameUtilities.ReadValue(keyNode, "ON_UPDATE");
				foreach (XmlNode column in keyNode.SelectNodes("COLUMN")) {
					key.Columns.Add(column.InnerText);
				}
				foreach (XmlNode column in keyNode.SelectNodes("PARENT_COLUMN")) {
					key.ParentColumns.Add(column.InnerText);
				}
				listOfForeignKeys[key.Name] = key;
				keyList.Items.Add(key.Name);
			}
			// Selects the last key, or -1 when there are none; OnKeySelected then sets
			// m_currentForeignKey and shows it.
			keyList.SelectedIndex = keyList.Items.Count - 1;
			EnableFKWidgets(keyList.Items.Count != 0);
		}

		public override void UpdateSummary(IBMVSWidgetCore summaryWidget) {
			foreach (ForeignKeyClass key in listOfForeignKeys.Values) {
				// A key that can't form a clause yet is listed by its name alone. Trim drops the
				// line break and tab that GetFKCodeGen puts before CONSTRAINT.
				string clause = key.GetFKCodeGen();
				((IBMVSSummaryPageWidget)summaryWidget).PopulateTheListView(CNLS.loadString("FOREIGN_KEY_LABEL"), clause == null ? key.Name : clause.Trim());
			}
		}

		private void OnAddClick(object sender, EventArgs e) {
			string name;
			int n = 0;
			do {
				// Tries _FK1, _FK2, and so on after the table name until one is unused. With
				// ORDERS_FK1 taken, a table named ORDERS gets the name built from ORDERS_FK2.
				// Stripping delimiters first puts the suffix inside them.
				name = NameUtilities.AddDelimiters(NameUtilities.StripDelimiters(parentTableName) + "_FK" + ++n);
			} while (listOfForeignKeys.Contains(name));
			ForeignKeyClass key = new ForeignKeyClass(name);
			// A new key starts with the schema the box shows, the same schema whose tables
			// ListTables lists.
			key.ParentSchema = schemaCombo.DB2SchemaName;
			listOfForeignKeys[name] = key;
			keyList.Items.Add(name);
			EnableFKWidgets(true);
			keyList.SelectedItem = name;
		}

		private void OnRemoveClick(object sender, EventArgs e) {
			if (m_currentForeignKey == null) {
				return;
			}
			// Removes the key from the dictionary and from the list. Selecting the last remaining
			// name then makes that key current; with none left, the details are disabled.
			listOfForeignKeys.Remove(m_currentForeignKey.Name);
			keyList.Items.Remove(m_currentForeignKey.Name);
			keyList.SelectedIndex = keyList.Items.Count - 1;
			EnableFKWidgets(keyList.Items.Count != 0);
		}

		private void OnAdvancedClick(object sender, EventArgs e) {
			if (OnAdvancedOptionBtnClick != null) {
				OnAdvancedOptionBtnClick(this, e);
			}
		}

		private void OnKeySelected(object sender, EventArgs e) {
			m_currentForeignKey = keyList.SelectedItem == null ? null : (ForeignKeyClass)listOfForeignKeys[keyList.SelectedItem];
			ShowKey();
		}

		// Shows the current key; the controls' change handlers leave the key alone meanwhile.
		private void ShowKey() {
			showing = true;
			ForeignKeyClass key = m_currentForeignKey;
			nameTextBox.Text = key == null ? null : key.Name;
			// A key with no schema leaves the box on its current schema. Setting DB2SchemaName
			// reloads SchemaTables when the name differs. Without the showing flag,
			// OnSchemaChanged would then clear the key's parent table and columns.
			if (key != null && key.ParentSchema != null) {
				schemaCombo.DB2SchemaName = key.ParentSchema;
			}
			ListTables();
			// A parent table missing from the listed tables gives index -1: nothing is selected,
			// and ListParentColumns lists nothing.
			tableCombo.SelectedIndex = key == null || key.ParentTable == null ? -1 : tableCombo.Items.IndexOf(key.ParentTable);
			ListParentColumns();
			columnList.Items.Clear();
			foreach (string column in gridTableColumns.Values) {
				columnList.Items.Add(column, key != null && key.Columns.Contains(column));
			}
			showing = false;
		}

		private void ListTables() {
			tableCombo.Items.Clear();
			foreach (string table in schemaCombo.SchemaTables.Keys) {
				tableCombo.Items.Add(table);
			}
		}

		private void ListParentColumns() {
			parentColumnList.Items.Clear();
			// The parent's columns come, in column order, from the TableObject that schemaCombo
			// loaded for the selected table.
			TableObject table = tableCombo.SelectedItem == null ? null : (TableObject)schemaCombo.SchemaTables[tableCombo.SelectedItem];
			if (table == null) {
				return;
			}
			foreach (string column in table.Columns.Values) {
				parentColumnList.Items.Add(column, m_currentForeignKey != null && m_currentForeignKey.ParentColumns.Contains(column));
			}
		}

		private void OnNameLostFocus(object sender, EventArgs e) {
			if (m_currentForeignKey == null) {
				return;
			}
			string name = NameUtilities.formatName(nameTextBox.Text);
			// The name is taken only when it is non-empty after formatName, differs from the
			// current name and belongs to no other key. The key is then re-keyed in the
			// dictionary, and its list entry is replaced in the same place.
			if (name.Length != 0 && name != m_currentForeignKey.Name && !listOfForeignKeys.Contains(name)) {
				ForeignKeyClass key = m_currentForeignKey;
				int index = keyList.Items.IndexOf(key.Name);
				listOfForeignKeys.Remove(key.Name);
				key.Name = name;
				listOfForeignKeys[name] = key;
				keyList.Items[index] = name;
			}
			// Writes back the key's actual name, so a rejected entry is undone and an accepted one
			// shows in its formatted form.
			nameTextBox.Text = m_currentForeignKey.Name;
		}

		private void OnSchemaChanged(object sender, string schemaName) {
			if (showing || m_currentForeignKey == null) {
				return;
			}
			// A user's change of schema makes the old parent table and its columns meaningless, so
			// both are dropped. schemaCombo has already loaded the new schema's tables before it
			// raises this event.
			m_currentForeignKey.ParentSchema = schemaName;
			m_currentForeignKey.ParentTable = null;
			m_currentForeignKey.ParentColumns.Clear();
			ListTables();
			ListParentColumns();
		}

		private void OnTableChanged(object sender, EventArgs e) {
			if (showing || m_currentForeignKey == null) {
				return;
			}
			// Picking another parent table unticks all parent columns, since they belonged to the
			// previous table.
			m_currentForeignKey.ParentTable = (string)tableCombo.SelectedItem;
			m_currentForeignKey.ParentColumns.Clear();
			ListParentColumns();
		}

		// The key's columns are the ticked ones in list order, the one being ticked included.
		private void OnColumnChecked(object sender, ItemCheckEventArgs e) {
			if (showing || m_currentForeignKey == null) {
				return;
			}
			CheckedListBox list = (CheckedListBox)sender;
			// One handler serves both lists, and the sender decides which of the key's lists is
			// rebuilt.
			ArrayList columns = list == columnList ? m_currentForeignKey.Columns : m_currentForeignKey.ParentColumns;
			columns.Clear();
			for (int i = 0; i < list.Items.Count; i++) {
				// ItemCheck fires before the tick changes, so the clicked item is judged by
				// e.NewValue and the rest by their current state. The list is rebuilt in list
				// order, not click order: ticking C and then A among A, B, C gives A, C.
				// GetFKCodeGen pairs the two sides by that position.
				if (i == e.Index ? e.NewValue == CheckState.Checked : list.GetItemChecked(i)) {
					columns.Add(list.Items[i]);
				}
			}
		}
	}
}
