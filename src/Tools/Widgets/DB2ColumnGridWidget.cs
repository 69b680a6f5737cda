using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace IBM.Data.Tools.Widgets {
	/// <summary>
	/// A grid of column names in the order the user gives them, each with a value picked from
	/// ComboBoxEntries, such as the key columns of an index with their order. The SortedLists
	/// that go in and out are keyed by row number and hold the names and the picked values.
	/// </summary>
	public class DB2ColumnGridWidget : UserControl {
		private DataGridView grid;
		private DataGridViewTextBoxColumn textColumn;
		private DataGridViewComboBoxColumn comboColumn;
		private SortedList comboBoxEntries;

		public DB2ColumnGridWidget() {
			grid = new DataGridView();
			textColumn = new DataGridViewTextBoxColumn();
			comboColumn = new DataGridViewComboBoxColumn();
			textColumn.ReadOnly = true;
			textColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
			comboColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
			comboColumn.FlatStyle = FlatStyle.Flat;
			grid.Columns.AddRange(new DataGridViewColumn[] {textColumn, comboColumn});
			grid.Dock = DockStyle.Fill;
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			grid.AllowUserToResizeRows = false;
			grid.RowHeadersVisible = false;
			grid.BackgroundColor = SystemColors.Window;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.EditMode = DataGridViewEditMode.EditOnEnter;
			// A value picked in a row's list counts at once, not only when the row is left.
			grid.CurrentCellDirtyStateChanged += delegate {
				if (grid.IsCurrentCellDirty) {
					grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
				}
			};
			Controls.Add(grid);
		}

		public string TextFieldColumnHeaderLabel {
			get { return textColumn.HeaderText; }
			set { textColumn.HeaderText = value; }
		}

		public string ComboBoxColumnHeaderLabel {
			get { return comboColumn.HeaderText; }
			set { comboColumn.HeaderText = value; }
		}

		/// <summary>The values a row can take, in the list's order; a new row takes the first.</summary>
		public SortedList ComboBoxEntries {
			get { return comboBoxEntries; }
			set {
				comboBoxEntries = value;
				comboColumn.Items.Clear();
				if (value != null) {
					comboColumn.Items.AddRange(new ArrayList(value.Values).ToArray());
				}
			}
		}

		public int TextColumnWidth {
			get { return textColumn.Width; }
			set { textColumn.Width = value; }
		}

		public int ComboBoxWidth {
			get { return comboColumn.Width; }
			set { comboColumn.Width = value; }
		}

		/// <summary>The number of rows.</summary>
		public int Count {
			get { return grid.Rows.Count; }
		}

		public void Initialize(SortedList entries, string textHeader, string comboHeader) {
			ComboBoxEntries = entries;
			TextFieldColumnHeaderLabel = textHeader;
			ComboBoxColumnHeaderLabel = comboHeader;
		}

		public void Clear() {
			grid.Rows.Clear();
		}

		/// <summary>
		/// Adds a row for each name, in the list's order, with the first entry picked. Unless
		/// allowDuplicates, a name that has a row already is left out.
		/// </summary>
		public void AddToTheDataGrid(SortedList names, bool allowDuplicates) {
			for (int i = 0; i < names.Count; i++) {
				string name = (string)names.GetByIndex(i);
				if (!allowDuplicates && IndexOf(name) >= 0) {
					continue;
				}
				grid.Rows.Add(name, comboBoxEntries.GetByIndex(0));
			}
		}

		/// <summary>Fills names and values with the selected rows.</summary>
		public void GetTheSelectedDataGridItems(SortedList names, SortedList values) {
			foreach (DataGridViewRow row in grid.Rows) {
				if (row.Selected) {
					names.Add(row.Index, row.Cells[0].Value);
					values.Add(row.Index, row.Cells[1].Value);
				}
			}
		}

		/// <summary>Removes the rows of these names.</summary>
		public void RemoveFromTheDataGrid(SortedList names) {
			for (int i = 0; i < names.Count; i++) {
				int index = IndexOf((string)names.GetByIndex(i));
				if (index >= 0) {
					grid.Rows.RemoveAt(index);
				}
			}
		}

		public void MoveUpTheCurrentRow(int rows) {
			MoveCurrentRow(-rows);
		}

		public void MoveDownTheCurrentRow(int rows) {
			MoveCurrentRow(rows);
		}

		/// <summary>Fills names and values with all rows, in row order.</summary>
		public void GetTheGridColumnValues(SortedList names, SortedList values) {
			grid.EndEdit();
			foreach (DataGridViewRow row in grid.Rows) {
				names.Add(row.Index, row.Cells[0].Value);
				values.Add(row.Index, row.Cells[1].Value);
			}
		}

		/// <summary>Replaces the rows with these names and values, in the lists' order.</summary>
		public void SetTheGridColumnValues(SortedList names, SortedList values) {
			Clear();
			for (int i = 0; i < names.Count; i++) {
				grid.Rows.Add(names.GetByIndex(i), values.GetByIndex(i));
			}
		}

		private int IndexOf(string name) {
			foreach (DataGridViewRow row in grid.Rows) {
				if (name.Equals(row.Cells[0].Value)) {
					return row.Index;
				}
			}
			return -1;
		}

		/// <summary>Moves the current row by offset rows, as far as the grid goes, and keeps it current.</summary>
		private void MoveCurrentRow(int offset) {
			DataGridViewRow row = grid.CurrentRow;
			if (row == null) {
				return;
			}
			int index = Math.Max(0, Math.Min(grid.Rows.Count - 1, row.Index + offset));
			if (index == row.Index) {
				return;
			}
			grid.EndEdit();
			object name = row.Cells[0].Value, value = row.Cells[1].Value;
			grid.Rows.RemoveAt(row.Index);
			grid.Rows.Insert(index, name, value);
			grid.CurrentCell = grid.Rows[index].Cells[0];
			grid.Rows[index].Selected = true;
		}
	}
}
