/*
 * Drives the table wizard's columns page and its primary key and unique key pages. Column edits go
 * through the shared currentColumn, which list box events set and which the detail controls write
 * back into, and most such edits set columnsChanged. On leaving the columns page, RefreshKeyLists
 * rebuilds KeyColumns and the foreign key grid from ColumnCache. Only when columnsChanged is set
 * does it also prune and repopulate the primary and unique key lists. BuildPrimaryKey later turns
 * the key column list, in its shown order, into a KeyDefinition, and the unique key page picks its
 * current key through keyComboBox, with isDirty guarding its change handler.
 */
namespace IBM.Data.Tools.db2vwiz.ctable.gui
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using IBM.Data.Tools.db2vcmui.eventargs;
	using IBM.Data.Tools.db2vcmui.gui;
	using IBM.Data.Tools.db2vcmui.nongui;
	using IBM.Data.Tools.db2vcmui.nongui.utilities;
	using IBM.Data.Tools.db2vwiz;
	using IBM.Data.Tools.Utilities.Common;
	using ActiproSoftware.Wizard;

	public partial class CreateTableWizard : DB2WizardUIManager
	{
		/// <summary>
		/// Gives the new column the next position, equal to the current item count, so with three
		/// columns listed the new one gets position 3; it then becomes the current column and its
		/// details are shown.
		/// </summary>
		private void AddColumn()
		{
			currentColumn = new ColumnDefinition();
			currentColumn.Position = columnListBox.NumberOfItemsInTheListBox;
			columnListBox.AddToTheListBox(currentColumn, currentColumn.Name);
			ShowColumnDetails(currentColumn);
		}

		private void OnColumnAddClick(object sender, EventArgs e)
		{
			// Adding a column lets the wizard proceed again after removing the last column
			// disabled Next and Finish.
			wizard.NextButtonEnabled = true;
			wizard.FinishButtonEnabled = true;
			AddColumn();
		}

		private void OnColumnMoveDownAfter(object sender, EventArgs e)
		{
			DataTypeEventArgs args = (DataTypeEventArgs)e;
			// The after events make the moved column current and store its new index as its
			// position; the before handlers below update the position without changing the current
			// column.
			ColumnDefinition column = currentColumn = (ColumnDefinition)args.GetItem();
			column.Position = args.GetIndex();
		}

		private void OnColumnMoveDownBefore(object sender, EventArgs e)
		{
			DataTypeEventArgs args = (DataTypeEventArgs)e;
			ColumnDefinition column = (ColumnDefinition)args.GetItem();
			column.Position = args.GetIndex();
		}

		private void OnColumnMoveUpAfter(object sender, EventArgs e)
		{
			DataTypeEventArgs args = (DataTypeEventArgs)e;
			ColumnDefinition column = currentColumn = (ColumnDefinition)args.GetItem();
			column.Position = args.GetIndex();
		}

		private void OnColumnMoveUpBefore(object sender, EventArgs e)
		{
			DataTypeEventArgs args = (DataTypeEventArgs)e;
			ColumnDefinition column = (ColumnDefinition)args.GetItem();
			column.Position = args.GetIndex();
		}

		private void OnColumnRemoveAfter(object sender, EventArgs e)
		{
			// When the last column is gone, the column instance count resets, the details clear,
			// and the wizard cannot move on until a column is added again.
			if (ColumnCache.Count == 0)
			{
				ColumnDefinition.InstanceCount = 0;
				columnsChanged = true;
				ShowColumnDetails(null);
				wizard.NextButtonEnabled = false;
				wizard.FinishButtonEnabled = false;
				return;
			}
			// After a removal the current column takes the list box's selected index as its
			// position.
			currentColumn.Position = columnListBox.SelectedListBoxItemIndex;
			// The key lists are rebuilt on leaving the page, without the removed column.
			columnsChanged = true;
			ShowColumnDetails(currentColumn);
		}

		/// <summary>
		/// Loads a column's values into the detail controls and enables them along with Next and
		/// Finish; with null it clears the controls and disables the group, which also disables
		/// Finish.
		/// </summary>
		private void ShowColumnDetails(ColumnDefinition column)
		{
			if (column != null)
			{
				columnNameTextBox.Text = column.Name;
				nullableCheckBox.Checked = column.Null;
				CommentTextBox.Text = column.Comment;
				dataTypeWidget.IBMDB2DataTypeDBTypeObject = column.Type;
				columnDetailsGroup.Enabled = true;
				wizard.FinishButtonEnabled = columnDetailsGroup.Enabled;
				base.ActiproWizardObject.NextButtonEnabled = true;
				base.ActiproWizardObject.FinishButtonEnabled = true;
				return;
			}
			columnNameTextBox.Text = null;
			nullableCheckBox.Checked = false;
			CommentTextBox.Text = null;
			dataTypeWidget.Type = null;
			columnDetailsGroup.Enabled = false;
			wizard.FinishButtonEnabled = columnDetailsGroup.Enabled;
		}

		private void OnColumnRemoveShuffleUp(object sender, EventArgs e)
		{
			DataTypeEventArgs args = (DataTypeEventArgs)e;
			if (args.GetItem() == null)
			{
				return;
			}
			ColumnDefinition column = (ColumnDefinition)args.GetItem();
			column.Position = args.GetIndex();
		}

		private void OnColumnListIndexChanged(object sender, EventArgs e)
		{
			// An index of -1 means nothing is selected, as after the list empties; events without
			// an item are ignored too.
			if (columnListBox.SelectedListBoxItemIndex == -1)
			{
				return;
			}
			DataTypeEventArgs args = (DataTypeEventArgs)e;
			if (args.GetItem() == null)
			{
				return;
			}
			currentColumn = (ColumnDefinition)args.GetItem();
			ShowColumnDetails(currentColumn);
		}

		protected virtual void OnColumnNameKeyUp(object sender, KeyEventArgs e)
		{
			// A Tab key release is ignored, so tabbing through the box neither validates nor marks
			// the columns as changed.
			if (e.KeyCode.Equals(Keys.Tab))
			{
				return;
			}
			ValidateColumnNameLength(columnNameTextBox, columnListBox, CNLS.loadString("ERR_COLUMN_NAME_TOO_LONG"), CNLS.loadString("ERR_TITLE_COLUMN_NAME_LONG"));
			columnsChanged = true;
		}

		protected void ValidateColumnNameLength(TextBox nameTextBox, IBMVSNetListBox listBox, string message, string title)
		{
			// Only runs when the list has items, since the edited name is also written into the
			// list box entry.
			if (listBox.NumberOfItemsInTheListBox>0)
			{
				TruncateWithWarning(nameTextBox, message, title);
				listBox.ReplaceTheListBoxEntry(nameTextBox.Text, null, true);
			}
		}

		protected virtual void TruncateWithWarning(TextBox textBox, string message, string title)
		{
			string text = textBox.Text;
			if (text == null)
			{
				return;
			}
			// Null or blank text is left untouched. Only the trimmed length is compared, so
			// surrounding spaces do not count toward the limit.
			text = text.Trim();
			if (text == "")
			{
				return;
			}
			// The limit is MaxIdentifierLength, or 30 when ConnectionComboBox.m_AS400 is set; a
			// 35-character name on such a connection becomes its first 30 characters and a warning
			// box appears.
			int maxLength = MaxIdentifierLength;
			if (ConnectionComboBox.m_AS400)
			{
				maxLength = 30;
			}
			if (text.Length > maxLength)
			{
				textBox.Text = text.Substring(0, maxLength);
				MessageBox.Show(message, title);
			}
		}

		private void OnNullableChanged(object sender, EventArgs e)
		{
			// Writes straight into currentColumn, so a column must be current when this fires.
			currentColumn.Null = nullableCheckBox.Checked;
			columnsChanged = true;
		}

		private void OnCommentChanged(object sender, EventArgs e)
		{
			// Clearing the details before any column exists raises this too (under Mono even from
			// empty to null).
			if (currentColumn == null)
			{
				return;
			}
			currentColumn.Comment = CommentTextBox.Text;
		}

		private DataType SetColumnType(object sender, DataType type)
		{
			currentColumn.Type = type;
			columnsChanged = true;
			// Always returns null; the effect is storing the type on the current column and
			// flagging the change.
			return null;
		}

		private void OnDataTypeWidgetChanged(object sender, EventArgs e)
		{
			// A new type from the widget resets the identity option to None and clears the type
			// value, so settings made for the previous type are not carried over.
			currentColumn.Type = dataTypeWidget.IBMDB2DataTypeDBTypeObject;
			currentColumn.ValueOption = ColumnDefinition.IdentityOption.None;
			currentColumn.TypeValue = null;
			columnsChanged = true;
		}

		/// <summary>
		/// Blocks leaving the wizard until at least one column exists and the table name is not
		/// blank, showing a message for the first check that fails.
		/// </summary>
		public override bool IsOkToExit()
		{
			if (ColumnCache.Count == 0)
			{
				MessageBox.Show(CNLS.loadString("TBL_WIZ_NO_COL_SPECIFIED"), CNLS.loadString("NO_COL_SPECIFIED"));
				return false;
			}
			if (NameTextBox.Text == null || NameTextBox.Text.Trim().Length == 0)
			{
				MessageBox.Show(CNLS.loadString("TBL_WIZ_NO_TBLNAME_ERROR"), CNLS.loadString("NO_TBL_NAME_ERR_TITLE"));
				return false;
			}
			return true;
		}

		private void OnColumnsPageNext(object sender, WizardPageCancelEventArgs e)
		{
			// Cancelling keeps the user on the columns page; otherwise the key lists are brought
			// up to date before the next page shows.
			if (ColumnCache.Count == 0)
			{
				MessageBox.Show(CNLS.loadString("TBL_WIZ_NO_COL_SPECIFIED"), CNLS.loadString("NO_COL_SPECIFIED"));
				e.Cancel = true;
				return;
			}
			RefreshKeyLists();
		}

		public static string BuildUniqueName(string name, string suffix, int maxLength)
		{
			return NameUtilities.FormatIdentifier(name, suffix, maxLength);
		}

		private void RefreshKeyLists()
		{
			Cursor current = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			// A default primary key name is made when the box is blank or disabled. The table name
			// without delimiters gets _PK appended and is re-delimited, then formatted against
			// MaxIdentifierLength with the _PK suffix; table ORDERS starts from ORDERS_PK.
			if (primaryKeyNameTextBox.Text == null || primaryKeyNameTextBox.Text.Trim().Length == 0 || !primaryKeyNameTextBox.Enabled)
			{
				primaryKeyNameTextBox.Text = NameUtilities.AddDelimiters(NameUtilities.StripDelimiters(NameTextBox.Text) + "_PK");
				primaryKeyNameTextBox.Text = BuildUniqueName(primaryKeyNameTextBox.Text, "_PK", MaxIdentifierLength);
			}
			// KeyColumns is keyed by each column's Position, while the foreign key grid gets the
			// names numbered 0, 1, 2 and so on in ColumnCache key order.
			KeyColumns.Clear();
			IEnumerator enumerator = ColumnCache.Keys.GetEnumerator();
			SortedList sortedList = new SortedList();
			int position = 0;
			while (enumerator.MoveNext())
			{
				string text = (string)enumerator.Current;
				sortedList.Add(position++, text);
				ColumnDefinition column = (ColumnDefinition)ColumnCache[text];
				KeyColumns.Add(column.Position, column);
			}
			ForeignKeyWidget.GridTableColumns = sortedList;
			if (columnsChanged)
			{
				// A removed column leaves the primary and unique keys.
				foreach (string name in new ArrayList(keyColumnsListBox.Items))
				{
					if (!ColumnCache.Contains(name))
					{
						keyColumnsListBox.Items.Remove(name);
					}
				}
				foreach (KeyDefinition uniqueKey in ConstraintMap.Values)
				{
					// Both loops walk an ArrayList copy so the underlying collections can change
					// while they are walked.
					foreach (string name in new ArrayList(uniqueKey.Columns.Values))
					{
						if (!ColumnCache.Contains(name))
						{
							uniqueKey.BuildColumns(name);
						}
					}
				}
				// Both available lists are rebuilt from scratch, so a column reappears in them
				// only if it passes the checks below.
				availableColumnsListBox.Items.Clear();
				uniqueKeyAvailableColumnsListBox.Items.Clear();
				enumerator = ColumnCache.Keys.GetEnumerator();
				KeyDefinition key = null;
				int index = -1;
				while (enumerator.MoveNext())
				{
					string columnName = (string)enumerator.Current;
					ColumnDefinition column = (ColumnDefinition)ColumnCache[columnName];
					// LOB columns (BLOB, CLOB, DBCLOB) and nullable columns can never be key
					// columns, so they are removed from the key list and from any unique key that
					// holds them, and never offered as available.
					if (column.Type.GetBaseType().Equals(DataType.Blob) || column.Type.GetBaseType().Equals(DataType.Clob) || column.Type.GetBaseType().Equals(DataType.DbClob) || column.Null)
					{
						if (keyColumnsListBox.Items.Contains(columnName))
						{
							keyColumnsListBox.Items.Remove(columnName);
						}
						if (FindKeyContainingColumn(columnName, out key, out index))
						{
							if (uniqueKeyColumnsListBox.Items.Contains(columnName))
							{
								uniqueKeyColumnsListBox.Items.Remove(columnName);
							}
							key.BuildColumns(columnName);
						}
					}
					else
					{
						// A column already in the primary key list is not offered again as
						// available.
						if (!keyColumnsListBox.Items.Contains(columnName))
						{
							availableColumnsListBox.Items.Add(columnName);
						}
						// A column already used by a unique key, or already in the unique key's
						// column list, is kept out of the unique key candidates.
						if (!FindKeyContainingColumn(columnName, out key, out index) && !uniqueKeyColumnsListBox.Items.Contains(columnName))
						{
							uniqueKeyAvailableColumnsListBox.Items.Add(columnName);
						}
					}
				}
				// Clearing the flag makes later page changes skip the pruning until a column edit
				// sets it again.
				columnsChanged = false;
			}
			Cursor.Current = current;
		}

		private bool AreListsInSync(SortedList columns, ListBox listBox)
		{
			if (columns.Count == listBox.Items.Count)
			{
				IEnumerator enumerator = ColumnCache.Keys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					string item = (string)enumerator.Current;
					if (!listBox.Items.Contains(item))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

		private void OnPrimaryKeyRadioChanged(object sender, EventArgs e)
		{
			SetPrimaryKeyControlsEnabled(primaryKeyRadio.Checked);
		}

		private void SetPrimaryKeyControlsEnabled(bool enabled)
		{
			primaryKeyNameTextBox.Enabled = enabled;
			availableColumnsListBox.Enabled = enabled;
			addPrimaryKeyColumnButton.Enabled = enabled;
			removePrimaryKeyColumnButton.Enabled = enabled;
			moveKeyColumnUpButton.Enabled = enabled;
			moveKeyColumnDownButton.Enabled = enabled;
			keyColumnsListBox.Enabled = enabled;
		}

		private void MoveSelectedToKeyColumns(object sender, EventArgs e)
		{
			// Selected names are keyed by themselves, so they move in sorted order rather than
			// selection order; with B and A selected, A is appended before B. Collecting them
			// first keeps removals from disturbing SelectedItems during the loop.
			SortedList sortedList = new SortedList();
			for (int index = 0; index < availableColumnsListBox.SelectedItems.Count; index++)
			{
				string text = availableColumnsListBox.SelectedItems[index].ToString();
				sortedList.Add(text, text);
			}
			for (int i = 0; i < sortedList.Count; i++)
			{
				string column = (string)sortedList.GetByIndex(i);
				availableColumnsListBox.Items.Remove(column);
				keyColumnsListBox.Items.Add(column);
			}
		}

		private void MoveKeyColumnsToAvailable(object sender, EventArgs e)
		{
			// Here the key is the selection index, so names return in their key list order and are
			// appended to the end of the available list.
			SortedList sortedList = new SortedList();
			for (int index = 0; index < keyColumnsListBox.SelectedItems.Count; index++)
			{
				string value = (string)keyColumnsListBox.SelectedItems[index];
				sortedList.Add(index, value);
			}
			for (int i = 0; i < sortedList.Count; i++)
			{
				string text = (string)sortedList[i];
				keyColumnsListBox.Items.Remove(text);
				availableColumnsListBox.Items.Add(text);
			}
		}

		private void MoveKeyColumnUp(object sender, EventArgs e)
		{
			// Moves only a single selected column that is not first, removing it and inserting it
			// one slot higher, then reselects it so repeated clicks keep moving it. This order
			// becomes the primary key's column order in BuildPrimaryKey.
			int selectedIndex = keyColumnsListBox.SelectedIndex;
			if (selectedIndex == -1)
			{
				return;
			}
			if (keyColumnsListBox.SelectedItems.Count > 1)
			{
				return;
			}
			if (selectedIndex == 0)
			{
				return;
			}
			string text = (string)keyColumnsListBox.Items[selectedIndex];
			keyColumnsListBox.Items.Remove(text);
			keyColumnsListBox.Items.Insert(selectedIndex - 1, text);
			keyColumnsListBox.SelectedItem = text;
		}

		private void MoveKeyColumnDown(object sender, EventArgs e)
		{
			int selectedIndex = keyColumnsListBox.SelectedIndex;
			if (selectedIndex == -1)
			{
				return;
			}
			if (keyColumnsListBox.SelectedItems.Count != 1)
			{
				return;
			}
			// The last item cannot move lower; with three items, index 2 stops here.
			if (selectedIndex >= keyColumnsListBox.Items.Count - 1)
			{
				return;
			}
			string text = (string)keyColumnsListBox.Items[selectedIndex];
			keyColumnsListBox.Items.Remove(text);
			keyColumnsListBox.Items.Insert(selectedIndex + 1, text);
			keyColumnsListBox.SelectedItem = text;
		}

		private void OnPrimaryKeyPageLostFocus(object sender, EventArgs e)
		{
		}

		private void AddTableSpaceNameToCombo(object sender, EventArgs e)
		{
			// The formatted name is added to the combo only if it is non-blank and not already
			// listed, and it then replaces the typed text.
			string text = NameUtilities.formatName(TableSpaceComboBox.Text);
			if (text != null && text.Trim().Length != 0 && !TableSpaceComboBox.Items.Contains(text))
			{
				TableSpaceComboBox.Items.Add(text);
			}
			TableSpaceComboBox.Text = text;
		}

		internal void BuildPrimaryKey()
		{
			// No primary key is built when the primary key option is off or no key column is
			// chosen, leaving primaryKey null.
			if (!primaryKeyRadio.Checked || keyColumnsListBox.Items.Count==0)
			{
				primaryKey = null;
				return;
			}
			primaryKey = new KeyDefinition(primaryKeyNameTextBox.Text, null, true, MaxIdentifierLength);
			int position = 0;
			// Column numbers follow the key list's order, so key columns A then C get positions 0
			// and 1.
			foreach (string item in keyColumnsListBox.Items)
			{
				primaryKey.Columns.Add(position++, item);
			}
		}

		private void SetCurrentUniqueKey(string keyName)
		{
			KeyDefinition key = null;
			// A blank name leaves currentKeyName unchanged and loads the selected columns for no
			// key.
			if (keyName != null && keyName.Trim().Length != 0)
			{
				currentKeyName = keyName;
				key = (KeyDefinition)ConstraintMap[currentKeyName];
			}
			LoadSelectedColumns(key);
		}

		private void OnPrimaryKeyPageNext(object sender, WizardPageCancelEventArgs e)
		{
			// With columns present, key add and remove are enabled, and editing stays off while no
			// unique key exists. isDirty is raised around setting the combo selection so
			// OnKeyNameChanged returns early if that raises it; the key is then loaded directly.
			if (ColumnCache.Count != 0)
			{
				SetEditingEnabled(true);
				addKeyButton.Enabled = true;
				removeKeyButton.Enabled = true;
				if (keyComboBox.Items.Count == 0)
				{
					SetEditingEnabled(false);
					return;
				}
				SetEditingEnabled(true);
				isDirty = true;
				keyComboBox.SelectedItem = currentKeyName;
				isDirty = false;
				SetCurrentUniqueKey(currentKeyName);
				return;
			}
			// Without columns, the unique key candidates and selected columns are cleared, add and
			// remove are disabled, and the key counter resets to 0.
			uniqueKeyAvailableColumnsListBox.Items.Clear();
			if (keyComboBox.Items.Count == 0)
			{
				SetEditingEnabled(false);
			}
			LoadSelectedColumns(null);
			isDirty = true;
			keyComboBox.SelectedItem = currentKeyName;
			isDirty = false;
			SetCurrentUniqueKey(currentKeyName);
			addKeyButton.Enabled = false;
			removeKeyButton.Enabled = false;
			KeyDefinition.keyCounter = 0;
		}

		private void OnKeyNameSelected(object sender, EventArgs e)
		{
			currentKeyName = keyComboBox.Text;
		}

		private void OnKeyNameChanged(object sender, EventArgs e)
		{
			if (isDirty)
			{
				return;
			}
			// Typed key names are formatted before the lookup; changes made while isDirty is set
			// are ignored.
			SetCurrentUniqueKey(NameUtilities.formatName(keyComboBox.Text));
		}
	}
}
