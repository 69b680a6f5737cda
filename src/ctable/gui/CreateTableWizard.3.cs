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
		private void AddColumn()
		{
			currentColumn = new ColumnDefinition();
			currentColumn.Position = columnListBox.NumberOfItemsInTheListBox;
			columnListBox.AddToTheListBox(currentColumn, currentColumn.Name);
			ShowColumnDetails(currentColumn);
		}

		private void OnPageEntering(object A_0, EventArgs A_1)
		{
			wizard.NextButtonEnabled = true;
			wizard.FinishButtonEnabled = true;
			AddColumn();
		}

		private void OnColumnChangedSetCurrent(object A_0, EventArgs A_1)
		{
			DataTypeEventArgs args = (DataTypeEventArgs)A_1;
			ColumnDefinition column = currentColumn = (ColumnDefinition)args.GetItem();
			column.Position = args.GetIndex();
		}

		private void OnColumnChanged(object A_0, EventArgs A_1)
		{
			DataTypeEventArgs args = (DataTypeEventArgs)A_1;
			ColumnDefinition column = (ColumnDefinition)args.GetItem();
			column.Position = args.GetIndex();
		}

		private void OnColumnSelectedSetCurrent(object A_0, EventArgs A_1)
		{
			DataTypeEventArgs args = (DataTypeEventArgs)A_1;
			ColumnDefinition column = currentColumn = (ColumnDefinition)args.GetItem();
			column.Position = args.GetIndex();
		}

		private void OnColumnSelected(object A_0, EventArgs A_1)
		{
			DataTypeEventArgs args = (DataTypeEventArgs)A_1;
			ColumnDefinition column = (ColumnDefinition)args.GetItem();
			column.Position = args.GetIndex();
		}

		private void OnColumnListRefreshed(object A_0, EventArgs A_1)
		{
			// When the last column is removed, the column instance count restarts, the details are
			// cleared, and Next and Finish are disabled until a column is added again.
			if (ColumnCache.Count == 0)
			{
				ColumnDefinition.InstanceCount = 0;
				isDirty2 = true;
				ShowColumnDetails(null);
				wizard.NextButtonEnabled = false;
				wizard.FinishButtonEnabled = false;
				return;
			}
			currentColumn.Position = columnListBox.SelectedListBoxItemIndex;
			// The key lists are rebuilt on leaving the page, without the removed column.
			isDirty2 = true;
			ShowColumnDetails(currentColumn);
		}

		private void ShowColumnDetails(ColumnDefinition A_0)
		{
			if (A_0 != null)
			{
				indexNameTextBox.Text = A_0.Name;
				nullableCheckBox.Checked = A_0.Null;
				CommentTextBox.Text = A_0.Comment;
				dataTypeWidget.IBMDB2DataTypeDBTypeObject = A_0.Type;
				columnDetailsGroup.Enabled = true;
				wizard.FinishButtonEnabled = columnDetailsGroup.Enabled;
				base.ActiproWizardObject.NextButtonEnabled = true;
				base.ActiproWizardObject.FinishButtonEnabled = true;
				return;
			}
			indexNameTextBox.Text = null;
			nullableCheckBox.Checked = false;
			CommentTextBox.Text = null;
			dataTypeWidget.Type = null;
			columnDetailsGroup.Enabled = false;
			wizard.FinishButtonEnabled = columnDetailsGroup.Enabled;
		}

		private void OnColumnListClicked(object A_0, EventArgs A_1)
		{
			DataTypeEventArgs args = (DataTypeEventArgs)A_1;
			if (args.GetItem() == null)
			{
				return;
			}
			ColumnDefinition column = (ColumnDefinition)args.GetItem();
			column.Position = args.GetIndex();
		}

		private void OnColumnListIndexChanged(object A_0, EventArgs A_1)
		{
			if (columnListBox.SelectedListBoxItemIndex == -1)
			{
				return;
			}
			DataTypeEventArgs args = (DataTypeEventArgs)A_1;
			if (args.GetItem() == null)
			{
				return;
			}
			currentColumn = (ColumnDefinition)args.GetItem();
			ShowColumnDetails(currentColumn);
		}

		protected virtual void OnColumnNameKeyDown(object A_0, KeyEventArgs A_1)
		{
			// Tab only moves focus, so it neither validates the name nor marks the columns as
			// changed.
			if (A_1.KeyCode.Equals(Keys.Tab))
			{
				return;
			}
			ValidateColumnNameLength(indexNameTextBox, columnListBox, CNLS.loadString("ERR_COLUMN_NAME_TOO_LONG"), CNLS.loadString("ERR_TITLE_COLUMN_NAME_LONG"));
			isDirty2 = true;
		}

		protected void ValidateColumnNameLength(TextBox A_0, IBMVSNetListBox A_1, string A_2, string A_3)
		{
			// Nothing to update while the list is empty; otherwise the selected list entry takes
			// the possibly truncated name.
			if (A_1.NumberOfItemsInTheListBox>0)
			{
				TruncateWithWarning(A_0, A_2, A_3);
				A_1.ReplaceTheListBoxEntry(A_0.Text, null, true);
			}
		}

		protected virtual void TruncateWithWarning(TextBox A_0, string A_1, string A_2)
		{
			string text = A_0.Text;
			if (text == null)
			{
				return;
			}
			text = text.Trim();
			if (text == "")
			{
				return;
			}
			// Names longer than the limit are cut to it and a warning is shown. On AS400
			// connections the limit is fixed at 30 instead of MaxIdentifierLength. Text that is
			// null or whitespace only is left untouched.
			int num = MaxIdentifierLength;
			if (ConnectionComboBox.m_AS400)
			{
				num = 30;
			}
			if (text.Length > num)
			{
				A_0.Text = text.Substring(0, num);
				MessageBox.Show(A_1, A_2);
			}
		}

		private void OnNullableChanged(object A_0, EventArgs A_1)
		{
			currentColumn.Null = nullableCheckBox.Checked;
			isDirty2 = true;
		}

		private void OnCommentChanged(object A_0, EventArgs A_1)
		{
			// Clearing the details before any column exists raises this too (under Mono even from
			// empty to null).
			if (currentColumn == null)
			{
				return;
			}
			currentColumn.Comment = CommentTextBox.Text;
		}

		private DataType SetColumnType(object A_0, DataType A_1)
		{
			currentColumn.Type = A_1;
			isDirty2 = true;
			// The column type is stored as a side effect; the return value is always null.
			return null;
		}

		/// <summary>
		/// A new type resets the identity option and type value, since those settings belonged to
		/// the previous type.
		/// </summary>
		private void OnDataTypeWidgetChanged(object A_0, EventArgs A_1)
		{
			currentColumn.Type = dataTypeWidget.IBMDB2DataTypeDBTypeObject;
			currentColumn.ValueOption = ColumnDefinition.IdentityOption.None;
			currentColumn.TypeValue = null;
			isDirty2 = true;
		}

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

		private void OnPageValidating2(object A_0, WizardPageCancelEventArgs A_1)
		{
			if (ColumnCache.Count == 0)
			{
				MessageBox.Show(CNLS.loadString("TBL_WIZ_NO_COL_SPECIFIED"), CNLS.loadString("NO_COL_SPECIFIED"));
				A_1.Cancel = true;
				return;
			}
			RefreshKeyLists();
		}

		public static string BuildUniqueName(string A_0, string A_1, int A_2)
		{
			return NameUtilities.FormatIdentifier(A_0, A_1, A_2);
		}

		/// <summary>
		/// Recomputes the default key name when the field is blank or disabled, then rebuilds the
		/// key columns, the foreign-key grid's column list and, only when the columns changed since
		/// the last refresh, the available-column lists. The wait cursor is restored at the end, so
		/// an exception in between leaves it showing.
		/// </summary>
		private void RefreshKeyLists()
		{
			Cursor current = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			// A user-typed name is kept while the key controls are enabled; otherwise it is
			// replaced by the table name plus "_PK". For a table ORDERS that gives ORDERS_PK
			// before length formatting.
			if (expressionTextBox.Text == null || expressionTextBox.Text.Trim().Length == 0 || !expressionTextBox.Enabled)
			{
				expressionTextBox.Text = NameUtilities.AddDelimiters(NameUtilities.StripDelimiters(NameTextBox.Text) + "_PK");
				expressionTextBox.Text = BuildUniqueName(expressionTextBox.Text, "_PK", MaxIdentifierLength);
			}
			KeyColumns.Clear();
			IEnumerator enumerator = ColumnCache.Keys.GetEnumerator();
			SortedList sortedList = new SortedList();
			int num = 0;
			while (enumerator.MoveNext())
			{
				string text = (string)enumerator.Current;
				// The foreign-key grid gets the column names keyed 0, 1, 2 in the order the column
				// cache enumerates them.
				sortedList.Add(num++, text);
				ColumnDefinition column = (ColumnDefinition)ColumnCache[text];
				// KeyColumns is keyed by list position, so two columns with the same Position
				// would make Add throw.
				KeyColumns.Add(column.Position, column);
			}
			ForeignKeyWidget.GridTableColumns = sortedList;
			if (isDirty2)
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
					foreach (string name in new ArrayList(uniqueKey.Columns.Values))
					{
						if (!ColumnCache.Contains(name))
						{
							uniqueKey.BuildColumns(name);
						}
					}
				}
				availableColumnsListBox.Items.Clear();
				availableColumns.Items.Clear();
				enumerator = ColumnCache.Keys.GetEnumerator();
				KeyDefinition key = null;
				int index = -1;
				while (enumerator.MoveNext())
				{
					string text2 = (string)enumerator.Current;
					ColumnDefinition column2 = (ColumnDefinition)ColumnCache[text2];
					// LOB columns (BLOB, CLOB, DBCLOB) and nullable columns can never be key
					// columns, so they are removed from the key list and from any foreign key that
					// holds them, and never offered as available.
					if (column2.Type.GetBaseType().Equals(DataType.Blob) || column2.Type.GetBaseType().Equals(DataType.Clob) || column2.Type.GetBaseType().Equals(DataType.DbClob) || column2.Null)
					{
						if (keyColumnsListBox.Items.Contains(text2))
						{
							keyColumnsListBox.Items.Remove(text2);
						}
						if (FindKeyContainingColumn(text2, out key, out index))
						{
							if (foreignKeyListBox.Items.Contains(text2))
							{
								foreignKeyListBox.Items.Remove(text2);
							}
							key.BuildColumns(text2);
						}
					}
					else
					{
						// Non-LOB, non-nullable columns go back into the available list only when
						// not already in the key list, so a column never shows in both lists.
						if (!keyColumnsListBox.Items.Contains(text2))
						{
							availableColumnsListBox.Items.Add(text2);
						}
						// A column already used by a foreign key, or already in the foreign-key
						// list, is kept out of the foreign-key candidates.
						if (!FindKeyContainingColumn(text2, out key, out index) && !foreignKeyListBox.Items.Contains(text2))
						{
							availableColumns.Items.Add(text2);
						}
					}
				}
				// Clearing the flag makes later refreshes skip the list rebuild until a name, type
				// or nullability edit sets it again.
				isDirty2 = false;
			}
			Cursor.Current = current;
		}

		/// <summary>
		/// The lists count as in sync only when the counts match and every cached column name
		/// appears in the list box.
		/// </summary>
		private bool AreListsInSync(SortedList A_0, ListBox A_1)
		{
			if (A_0.Count == A_1.Items.Count)
			{
				IEnumerator enumerator = ColumnCache.Keys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					string item = (string)enumerator.Current;
					if (!A_1.Items.Contains(item))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

		private void OnPrimaryKeyRadioChanged(object A_0, EventArgs A_1)
		{
			SetPrimaryKeyControlsEnabled(primaryKeyRadio.Checked);
		}

		private void SetPrimaryKeyControlsEnabled(bool A_0)
		{
			expressionTextBox.Enabled = A_0;
			availableColumnsListBox.Enabled = A_0;
			addPrimaryKeyColumnButton.Enabled = A_0;
			addButton.Enabled = A_0;
			downButton.Enabled = A_0;
			moveKeyColumnUpButton.Enabled = A_0;
			keyColumnsListBox.Enabled = A_0;
		}

		private void MoveSelectedToKeyColumns(object A_0, EventArgs A_1)
		{
			// Selected names are sorted alphabetically before the move, so several columns are
			// appended to the key list in name order, not in selection order.
			SortedList sortedList = new SortedList();
			for (int num = 0; num < availableColumnsListBox.SelectedItems.Count; num++)
			{
				string text = availableColumnsListBox.SelectedItems[num].ToString();
				sortedList.Add(text, text);
			}
			for (int i = 0; i < sortedList.Count; i++)
			{
				string text2 = (string)sortedList.GetByIndex(i);
				availableColumnsListBox.Items.Remove(text2);
				keyColumnsListBox.Items.Add(text2);
			}
		}

		private void MoveKeyColumnsToAvailable(object A_0, EventArgs A_1)
		{
			// Keys are the selection indexes 0..n-1, so the columns move in their current key-list
			// order.
			SortedList sortedList = new SortedList();
			for (int num = 0; num < keyColumnsListBox.SelectedItems.Count; num++)
			{
				string value = (string)keyColumnsListBox.SelectedItems[num];
				sortedList.Add(num, value);
			}
			for (int i = 0; i < sortedList.Count; i++)
			{
				string text = (string)sortedList[i];
				keyColumnsListBox.Items.Remove(text);
				availableColumnsListBox.Items.Add(text);
			}
		}

		private void MoveKeyColumnUp(object A_0, EventArgs A_1)
		{
			int selectedIndex = keyColumnsListBox.SelectedIndex;
			if (selectedIndex == -1)
			{
				return;
			}
			// Moving is allowed only for a single selection that is not already at the top.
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

		private void MoveKeyColumnDown(object A_0, EventArgs A_1)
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
			// The last item cannot move further down.
			if (selectedIndex >= keyColumnsListBox.Items.Count - 1)
			{
				return;
			}
			string text = (string)keyColumnsListBox.Items[selectedIndex];
			keyColumnsListBox.Items.Remove(text);
			keyColumnsListBox.Items.Insert(selectedIndex + 1, text);
			keyColumnsListBox.SelectedItem = text;
		}

		private void OnWidgetChanged(object A_0, EventArgs A_1)
		{
		}

		private void AddColumnNameToCombo(object A_0, EventArgs A_1)
		{
			string text = NameUtilities.formatName(TypeComboBox.Text);
			// Empty names and duplicates are not added, but the combo text is still replaced with
			// the normalized name.
			if (text != null && text.Trim().Length != 0 && !TypeComboBox.Items.Contains(text))
			{
				TypeComboBox.Items.Add(text);
			}
			TypeComboBox.Text = text;
		}

		/// <summary>
		/// With the key radio off or no key columns, primaryKey stays null, so no key is created.
		/// Otherwise key column order follows the key list box order, numbered from 0.
		/// </summary>
		internal void BuildPrimaryKey()
		{
			if (!primaryKeyRadio.Checked || keyColumnsListBox.Items.Count==0)
			{
				primaryKey = null;
				return;
			}
			primaryKey = new KeyDefinition(expressionTextBox.Text, null, true, MaxIdentifierLength);
			int num = 0;
			foreach (string item in keyColumnsListBox.Items)
			{
				primaryKey.Columns.Add(num++, item);
			}
		}

		/// <summary>
		/// A blank name loads no key; otherwise the name becomes current and its constraint is
		/// looked up and loaded.
		/// </summary>
		private void SetCurrentPrimaryKey(string A_0)
		{
			KeyDefinition key = null;
			if (A_0 != null && A_0.Trim().Length != 0)
			{
				currentKeyName = A_0;
				key = (KeyDefinition)ConstraintMap[currentKeyName];
			}
			LoadSelectedColumns(key);
		}

		private void OnPageCommitting(object A_0, WizardPageCancelEventArgs A_1)
		{
			if (ColumnCache.Count != 0)
			{
				SetEditingEnabled(true);
				addKeyButton.Enabled = true;
				clearButton.Enabled = true;
				if (keyComboBox.Items.Count == 0)
				{
					SetEditingEnabled(false);
					return;
				}
				SetEditingEnabled(true);
				// isDirty is raised around the programmatic selection so OnKeyNameChanged ignores
				// the change it fires; the key is then loaded once, explicitly.
				isDirty = true;
				keyComboBox.SelectedItem = currentKeyName;
				isDirty = false;
				SetCurrentPrimaryKey(currentKeyName);
				return;
			}
			availableColumns.Items.Clear();
			if (keyComboBox.Items.Count == 0)
			{
				SetEditingEnabled(false);
			}
			LoadSelectedColumns(null);
			isDirty = true;
			keyComboBox.SelectedItem = currentKeyName;
			isDirty = false;
			SetCurrentPrimaryKey(currentKeyName);
			addKeyButton.Enabled = false;
			clearButton.Enabled = false;
			// With no columns left, the key counter restarts at 0, just as the column instance
			// count does when the list empties.
			KeyDefinition.keyCounter = 0;
		}

		private void OnKeyNameSelected(object A_0, EventArgs A_1)
		{
			currentKeyName = keyComboBox.Text;
		}

		private void OnKeyNameChanged(object A_0, EventArgs A_1)
		{
			if (isDirty)
			{
				return;
			}
			SetCurrentPrimaryKey(NameUtilities.formatName(keyComboBox.Text));
		}
	}
}
