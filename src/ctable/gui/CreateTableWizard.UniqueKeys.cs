/*
 * Drives the unique-key page of the create-table wizard. A combo box lists key names,
 * ConstraintMap maps each formatted name to its KeyDefinition, and two list boxes hold the current
 * key's selected columns and the columns still available. currentKeyName links the combo box
 * selection to its map entry, and every column handler finds its key through it. After adds and
 * moves, the handlers rebuild the key's Columns from the selected list box, so list order becomes
 * key order. isDirty is set true around the handlers' own edits of the combo box and reset to
 * false afterwards.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ActiproSoftware.Wizard;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.Utilities.Common;

namespace  IBM.Data.Tools.db2vwiz.ctable.gui
{
	public partial class CreateTableWizard : IBM.Data.Tools.db2vwiz.DB2WizardUIManager
	{
		/// <summary>
		/// With no current name, only the formatted text is recorded. A name already in
		/// ConstraintMap switches to that key rather than renaming, so two entries never share a
		/// name. Otherwise the same KeyDefinition object is re-registered under the new name, and
		/// its columns carry over.
		/// </summary>
		private void RenameKey()
		{
			if (currentKeyName == null || currentKeyName.Trim().Length == 0)
			{
				currentKeyName = NameUtilities.formatName(keyComboBox.Text);
				return;
			}

			string newName = NameUtilities.formatName(keyComboBox.Text);
			isDirty = true;
			KeyDefinition key;

			if (ConstraintMap.Contains(newName))
			{
				// The name belongs to an existing key, so just select it.
				keyComboBox.SelectedItem = newName;
				currentKeyName = newName;
				key = (KeyDefinition)ConstraintMap[currentKeyName];
				LoadSelectedColumns(key);
				isDirty = false;
				return;
			}

			// The key must be fetched under the old name before ConstraintMap.Remove drops that
			// entry.
			keyComboBox.Items.Remove(currentKeyName);
			key = (KeyDefinition)ConstraintMap[currentKeyName];
			keyComboBox.Items.Add(newName);
			key.Name = newName;
			ConstraintMap.Remove(currentKeyName);
			ConstraintMap.Add(newName, key);
			currentKeyName = newName;
			keyComboBox.SelectedItem = newName;
			isDirty = false;
		}

		/// <summary>
		/// Blank text is rejected, and the old name is put back. Otherwise the text is normalised
		/// with formatName, and RenameKey runs only when the result differs from currentKeyName.
		/// </summary>
		private void OnKeyNameLostFocus(object sender, System.EventArgs e)
		{
			if (keyComboBox.Text == null || keyComboBox.Text.Trim().Length == 0)
			{
				// An empty name is not allowed, restore the old one.
				isDirty = true;
				keyComboBox.Text = currentKeyName;
				isDirty = false;
				return;
			}

			keyComboBox.Text = NameUtilities.formatName(keyComboBox.Text);
			if (NameUtilities.formatName(keyComboBox.Text).Equals(currentKeyName))
			{
				return;
			}
			this.RenameKey();
		}

		/// <summary>
		/// The first key is always created. After that, nothing happens while the current key has
		/// no columns, a columnless key is reselected in preference to making another, and a new
		/// key is created only when every key already has columns.
		/// </summary>
		private void OnAddKey(object sender, System.EventArgs e)
		{
			SetEditingEnabled(true);

			if (keyComboBox.Items.Count == 0)
			{
				AddKey();
				return;
			}

			if (uniqueKeyColumnsListBox.Items.Count == 0)
			{
				return;
			}

			// Reuse a key that has no columns yet.
			for (int index = 0; index < ConstraintMap.Count; index++)
			{
				KeyDefinition key = (KeyDefinition)ConstraintMap.GetByIndex(index);
				if (key.Columns == null || key.Columns.Count == 0)
				{
					keyComboBox.SelectedItem = key.Name;
					currentKeyName = key.Name;
					return;
				}
			}

			AddKey();
		}

		/// <summary>
		/// The typed name is used when it is non-blank and not already a key. Otherwise the base is
		/// the table name without delimiters, with the "_UK" suffix.
		/// </summary>
		private void AddKey()
		{
			isDirty = true;
			SetEditingEnabled(true);

			string name = keyComboBox.Text;
			string suffix = null;

			if (name == null || name.Trim().Length == 0 || ConstraintMap.Contains(NameUtilities.formatName(name)))
			{
				// Derive a default name from the table name.
				name = NameUtilities.StripDelimiters(NameTextBox.Text);
				suffix = "_UK";
			}
			else
			{
				name = NameUtilities.formatName(name);
				suffix = null;
			}

			KeyDefinition key = new KeyDefinition(name, suffix, false, MaxIdentifierLength);
			// The key is registered under key.Name, which KeyDefinition builds from name, suffix
			// and MaxIdentifierLength, so the combo entry, map key and currentKeyName all agree.
			keyComboBox.Items.Add(key.Name);
			keyComboBox.SelectedItem = key.Name;
			ConstraintMap.Add(key.Name, key);
			currentKeyName = key.Name;
			// A new key starts with an empty selected list, and the available list is left as it
			// is.
			uniqueKeyColumnsListBox.Items.Clear();
			isDirty = false;
		}

		/// <summary>
		/// Returns the text from GetCode, with a localised label and the table name as its XML
		/// property pair.
		/// </summary>
		protected override string GetGeneratedCode(out string XMLPropertyType, out string XMLValue)
		{
			XMLPropertyType = CNLS.loadString("GENERATED_CODE");
			XMLValue = NameTextBox.Text;
			return GetCode();
		}

		/// <summary>
		/// Appends the key's column values, not its keys, to the available list, handing them back
		/// when the key is removed.
		/// </summary>
		private void LoadColumnNames(KeyDefinition key)
		{
			SortedList columns = key.Columns;
			for (int index = 0; index < columns.Count; index++)
			{
				uniqueKeyAvailableColumnsListBox.Items.Add(columns.GetByIndex(index));
			}
		}

		private void OnRemoveKey(object sender, System.EventArgs e)
		{
			if (keyComboBox.Text == null || keyComboBox.Text.Trim().Length == 0)
			{
				return;
			}

			if (keyComboBox.Items.Count == 0)
			{
				SetEditingEnabled(false);
				return;
			}

			string name = keyComboBox.Text.Trim();

			// If the typed text is not a selected, known key, the text is cleared and nothing is
			// deleted. Editing is disabled only if no keys exist.
			if (ConstraintMap.Count == 0 || !ConstraintMap.Contains(name) || keyComboBox.SelectedIndex == -1)
			{
				isDirty = true;
				currentKeyName = null;
				if (ConstraintMap.Count == 0)
				{
					SetEditingEnabled(false);
				}
				keyComboBox.Text = currentKeyName;
				isDirty = false;
				return;
			}

			// Give the key's columns back to the available list.
			addKeyButton.Enabled = true;
			LoadColumnNames((KeyDefinition)ConstraintMap[name]);
			uniqueKeyColumnsListBox.Items.Clear();
			ConstraintMap.Remove(name);
			keyComboBox.Items.Remove(name);

			// Removing the last key empties the page and resets the static keyCounter shared
			// across KeyDefinition instances.
			if (ConstraintMap.Count == 0)
			{
				KeyDefinition.keyCounter = 0;
				LoadSelectedColumns(null);
				SetEditingEnabled(false);
				currentKeyName = null;
				keyComboBox.Text = currentKeyName;
				return;
			}

			// Otherwise the entry at index 0 of ConstraintMap becomes the current key.
			KeyDefinition first = (KeyDefinition)ConstraintMap.GetByIndex(0);
			currentKeyName = first.Name;
			keyComboBox.Text = first.Name;
			LoadSelectedColumns(first);
		}

		/// <summary>
		/// The handlers store Columns under integer positions 0, 1, 2, so the sorted keys give the
		/// columns back in list order.
		/// </summary>
		private void LoadSelectedColumns(KeyDefinition key)
		{
			uniqueKeyColumnsListBox.Items.Clear();

			if (key == null)
			{
				return;
			}

			IEnumerator enumerator = key.Columns.Keys.GetEnumerator();
			while (enumerator.MoveNext())
			{
				string column = (string)key.Columns[enumerator.Current];
				uniqueKeyColumnsListBox.Items.Add(column);
			}
		}

		/// <summary>
		/// The selection is copied first, because removing items from the list also changes
		/// SelectedItems. If no key is selected, the columns still move between the lists but no
		/// KeyDefinition is updated. Example: selected A, B plus an added C gives Columns {0:A,
		/// 1:B, 2:C}.
		/// </summary>
		private void OnAddColumns(object sender, System.EventArgs e)
		{
			SortedList keys = new SortedList();
			for (int i = 0; i < uniqueKeyAvailableColumnsListBox.SelectedItems.Count; i++)
			{
				string key = (string)uniqueKeyAvailableColumnsListBox.SelectedItems[i];
				keys.Add(i, key);
			}

			for (int i = 0; i < keys.Count; i++)
			{
				string column = (string)keys[i];
				uniqueKeyAvailableColumnsListBox.Items.Remove(column);
				uniqueKeyColumnsListBox.Items.Add(column);
			}

			if (ConstraintMap.Count == 0 || keyComboBox.SelectedIndex == -1)
			{
				return;
			}

			KeyDefinition keyDefinition = (KeyDefinition)ConstraintMap[currentKeyName];
			keyDefinition.Columns.Clear();
			for (int i = 0; i < uniqueKeyColumnsListBox.Items.Count; i++)
			{
				keyDefinition.Columns.Add(i, uniqueKeyColumnsListBox.Items[i]);
			}

			// Add key is disabled once every column has been assigned.
			if (uniqueKeyAvailableColumnsListBox.Items.Count == 0)
			{
				addKeyButton.Enabled = false;
				return;
			}
			addKeyButton.Enabled = true;
		}

		/// <summary>
		/// The selection is snapshotted as in OnAddColumns. Unlike add and move, this handler does
		/// not rebuild Columns by position; each removed column name is passed to BuildColumns.
		/// </summary>
		private void OnRemoveColumns(object sender, System.EventArgs e)
		{
			if (keyComboBox.SelectedIndex == -1)
			{
				return;
			}

			addKeyButton.Enabled = true;

			SortedList keys = new SortedList();
			for (int i = 0; i < uniqueKeyColumnsListBox.SelectedItems.Count; i++)
			{
				string key = (string)uniqueKeyColumnsListBox.SelectedItems[i];
				keys.Add(i, key);
			}

			for (int i = 0; i < keys.Count; i++)
			{
				string column = (string)keys[i];
				uniqueKeyColumnsListBox.Items.Remove(column);
				uniqueKeyAvailableColumnsListBox.Items.Add(column);
			}

			if (ConstraintMap.Count == 0)
			{
				uniqueKeyColumnsListBox.Items.Clear();
				return;
			}

			// The key keeps the list box order, and its column orders stay with their columns.
			KeyDefinition keyDefinition = (KeyDefinition)ConstraintMap[currentKeyName];
			foreach (string column in keys.Values)
			{
				keyDefinition.BuildColumns(column);
			}
		}

		/// <summary>
		/// Runs only with exactly one selected item that is not the first. Example: A, B, C with B
		/// at index 1 becomes B, A, C, and Columns is rebuilt as {0:B, 1:A, 2:C}.
		/// </summary>
		private void OnMoveColumnUp(object sender, System.EventArgs e)
		{
			if (uniqueKeyColumnsListBox.SelectedIndex == 0)
			{
				return;
			}

			if (uniqueKeyColumnsListBox.SelectedIndex == -1)
			{
				return;
			}

			// Moving a column requires only one column selected.
			if (uniqueKeyColumnsListBox.SelectedItems.Count > 1)
			{
				return;
			}

			int moveTo = uniqueKeyColumnsListBox.SelectedIndex;
			string move = (string)uniqueKeyColumnsListBox.Items[moveTo];
			uniqueKeyColumnsListBox.Items.Remove(move);
			uniqueKeyColumnsListBox.Items.Insert(moveTo - 1, move);
			uniqueKeyColumnsListBox.SelectedItem = move;

			KeyDefinition keyDefinition = (KeyDefinition)ConstraintMap[currentKeyName];
			keyDefinition.Columns.Clear();
			for (int i = 0; i < uniqueKeyColumnsListBox.Items.Count; i++)
			{
				keyDefinition.Columns.Add(i, uniqueKeyColumnsListBox.Items[i]);
			}
		}

		/// <summary>
		/// Example: A, B, C with B at index 1 becomes A, C, B.
		/// </summary>
		private void OnMoveColumnDown(object sender, System.EventArgs e)
		{
			// This first check catches the last item. With no selection, -1 + 1 is less than a
			// non-zero count, so the separate -1 check below is still needed.
			if (uniqueKeyColumnsListBox.SelectedIndex + 1 >= uniqueKeyColumnsListBox.Items.Count)
			{
				return;
			}

			if (uniqueKeyColumnsListBox.SelectedIndex == -1)
			{
				return;
			}

			// Moving a column requires only one column selected.
			if (uniqueKeyColumnsListBox.SelectedItems.Count > 1)
			{
				return;
			}

			int moveTo = uniqueKeyColumnsListBox.SelectedIndex;
			string move = (string)uniqueKeyColumnsListBox.Items[moveTo];
			uniqueKeyColumnsListBox.Items.Remove(move);
			uniqueKeyColumnsListBox.Items.Insert(moveTo + 1, move);
			uniqueKeyColumnsListBox.SelectedItem = move;

			KeyDefinition keyDefinition = (KeyDefinition)ConstraintMap[currentKeyName];
			keyDefinition.Columns.Clear();
			for (int i = 0; i < uniqueKeyColumnsListBox.Items.Count; i++)
			{
				keyDefinition.Columns.Add(i, uniqueKeyColumnsListBox.Items[i]);
			}
		}

		private void OnUniqueKeysPageBack(object sender, WizardPageCancelEventArgs e)
		{
		}

		private void OnShowCheckConstraints(object sender, System.EventArgs e)
		{
			constraintsProvider.ShowDialog();
		}

		/// <summary>
		/// Switches both column lists and the four column buttons together. addKeyButton is left to
		/// the column handlers, which enable it while available columns remain.
		/// </summary>
		private void SetEditingEnabled(bool enabled)
		{
			uniqueKeyColumnsListBox.Enabled = enabled;
			removeUniqueKeyColumnButton.Enabled = enabled;
			addUniqueKeyColumnButton.Enabled = enabled;
			moveUniqueKeyColumnUpButton.Enabled = enabled;
			moveUniqueKeyColumnDownButton.Enabled = enabled;
			uniqueKeyAvailableColumnsListBox.Enabled = enabled;
		}
	}
}
