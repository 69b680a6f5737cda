using System;
using System.Collections;
using System.Windows.Forms;
using IBM.Data.Tools.db2vcmui.eventargs;
using IBM.Data.Tools.db2vcmui.gutilities;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vcmui.gui {
	/// <summary>
	/// A labelled list of named items with Add, Remove, Up and Down buttons. Each entry shows an
	/// item's name; ListBoxItemObjectCollection, which the owner hands in, keeps the items by
	/// name. Add only tells the owner (OnAddClickButton), who adds the new item with
	/// AddToTheListBox. Moving and removing keep the items in place and tell the owner each
	/// item's new index (DataTypeEventArgs): on a move, the Before event is for the item that
	/// makes room and the After event for the moved one; on a removal, OnRemoveShuffleUp comes
	/// for each item that moves up, then the next item is selected, then OnRemoveListItemAfter.
	/// Renaming an entry tells the owner the item and its new text before and after the change.
	/// A registered NumericUpDown shows the selected entry's position, and moves the entry when
	/// the user changes it.
	/// </summary>
	public class IBMVSNetListBox : UserControl {
		public ListBox m_IBMVSListBox;
		private Label label;
		private Button addButton, removeButton, upButton, downButton;
		// The items in list order; an entry's text may differ from its key while it is renamed.
		private ArrayList items = new ArrayList();
		private SortedList itemObjects;
		private bool dontTouchTheEnability;
		private bool duplicateNotAllowed;
		private bool ignoreSelectedIndexChanged;
		private bool changing;
		private NumericUpDown positionControl;

		/// <summary>Asked before the item of e is removed; false keeps it.</summary>
		public delegate bool BoolReturnTypeEvent(object sender, DataTypeEventArgs e);
		/// <summary>Told that an entry named itemName is already there; the new one is refused.</summary>
		public delegate bool DuplcateItemEncountered(object sender, string itemName);

		public event EventHandler OnSelectedItemChanged;
		public event EventHandler OnAddClickButton;
		public event EventHandler OnMoveUpListItemBefore;
		public event EventHandler OnMoveUpListItemAfter;
		public event EventHandler OnMoveDownListItemBefore;
		public event EventHandler OnMoveDownListItemAfter;
		public event EventHandler OnRemoveShuffleUp;
		public event EventHandler OnRemoveListItemAfter;
		public event EventHandler OnAddListItem;
		public event EventHandler OnReplaceItemBefore;
		public event EventHandler OnReplaceItemAfter;
		public event BoolReturnTypeEvent OnRemoveListItemBefore;
		public event DuplcateItemEncountered OnDuplcateItemEncountered;

		public IBMVSNetListBox() {
			label = new Label();
			m_IBMVSListBox = new ListBox();
			m_IBMVSListBox.IntegralHeight = false;
			m_IBMVSListBox.ItemHeight = IBMVSCheckedListBox.RowHeight;
			addButton = new Button();
			removeButton = new Button();
			upButton = new Button();
			downButton = new Button();
			CNLS.loadStringControlText("CTL_UP_BTN_LBL_TEXT", upButton);
			CNLS.loadStringControlText("CTL_DOWN_BTN_LBL_TEXT", downButton);
			m_IBMVSListBox.SelectedIndexChanged += new EventHandler(OnListSelectionChanged);
			addButton.Click += new EventHandler(OnAddClick);
			removeButton.Click += new EventHandler(OnRemoveClick);
			upButton.Click += new EventHandler(OnUpClick);
			downButton.Click += new EventHandler(OnDownClick);
			Controls.AddRange(new Control[] {label, m_IBMVSListBox, addButton, removeButton, upButton, downButton});
			UpdateButtons();
		}

		public string ListBoxLabel {
			get { return label.Text; }
			set { label.Text = value; }
		}

		public string AddButtonText {
			get { return addButton.Text; }
			set { addButton.Text = value; }
		}

		public string RemoveButtonText {
			get { return removeButton.Text; }
			set { removeButton.Text = value; }
		}

		public Button ItemMoveUpButton {
			get { return upButton; }
		}

		public Button ItemMoveDownButton {
			get { return downButton; }
		}

		/// <summary>When set, the buttons keep the enabled state the owner gives them.</summary>
		public bool DontTouchTheEnability {
			get { return dontTouchTheEnability; }
			set { dontTouchTheEnability = value; }
		}

		/// <summary>When set, no two entries may have the same name.</summary>
		public bool DuplicateNotAllowed {
			get { return duplicateNotAllowed; }
			set { duplicateNotAllowed = value; }
		}

		/// <summary>When set, a change of selection does not raise OnSelectedItemChanged.</summary>
		public bool IgnoreSelectedIndexChanged {
			get { return ignoreSelectedIndexChanged; }
			set { ignoreSelectedIndexChanged = value; }
		}

		/// <summary>The owner's items by name; the list adds, renames and removes them there.</summary>
		public SortedList ListBoxItemObjectCollection {
			get { return itemObjects; }
			set { itemObjects = value; }
		}

		/// <summary>Selecting the entry already selected tells the owner again, as the owner asked for it.</summary>
		public int SelectedListBoxItemIndex {
			get { return m_IBMVSListBox.SelectedIndex; }
			set {
				if (value != m_IBMVSListBox.SelectedIndex) {
					m_IBMVSListBox.SelectedIndex = value;
				} else if (!ignoreSelectedIndexChanged) {
					Raise(OnSelectedItemChanged, value);
				}
			}
		}

		public int NumberOfItemsInTheListBox {
			get { return items.Count; }
		}

		/// <summary>True when an entry has the name text.</summary>
		public bool CheckForDuplicate(string text) {
			return m_IBMVSListBox.Items.Contains(text);
		}

		/// <summary>Lets position show and change the place of the selected entry.</summary>
		public void RegisterNumericUpDownControl(NumericUpDown position) {
			positionControl = position;
			positionControl.ValueChanged += new EventHandler(OnPositionChanged);
			GUtilities.TakeTypedNumbers(positionControl);
			UpdateButtons();
		}

		/// <summary>
		/// Adds item at the end under text, selects it and raises OnAddListItem; a name already
		/// there is not added twice.
		/// </summary>
		public void AddToTheListBox(object item, string text) {
			if (duplicateNotAllowed && CheckForDuplicate(text)) {
				if (OnDuplcateItemEncountered != null) {
					OnDuplcateItemEncountered(this, text);
				}
				return;
			}
			items.Add(item);
			if (itemObjects != null) {
				itemObjects[text] = item;
			}
			changing = true;
			m_IBMVSListBox.Items.Add(text);
			changing = false;
			m_IBMVSListBox.SelectedIndex = items.Count - 1;
			Raise(OnAddListItem, items.Count - 1);
			UpdateButtons();
		}

		/// <summary>
		/// Renames the entry named oldText, or the selected one when oldText is null. With
		/// displayOnly only the shown text changes (while the user types); otherwise the item is
		/// kept under newText. False is returned, the owner told (OnDuplcateItemEncountered) and
		/// the entry's name shown again, when another entry already has that name.
		/// </summary>
		public bool ReplaceTheListBoxEntry(string newText, string oldText, bool displayOnly) {
			int index = oldText != null && itemObjects != null && itemObjects.Contains(oldText)
				? items.IndexOf(itemObjects[oldText]) : m_IBMVSListBox.SelectedIndex;
			if (index < 0) {
				return false;
			}
			object item = items[index];
			if (displayOnly && newText == (string)m_IBMVSListBox.Items[index]) {
				return true;
			}
			int key = itemObjects == null ? -1 : itemObjects.IndexOfValue(item);
			int named = m_IBMVSListBox.Items.IndexOf(newText);
			if (duplicateNotAllowed && named >= 0 && named != index) {
				if (!displayOnly && key >= 0) {
					SetText(index, (string)itemObjects.GetKey(key));
				}
				if (OnDuplcateItemEncountered != null) {
					OnDuplcateItemEncountered(this, newText);
				}
				return false;
			}
			if (OnReplaceItemBefore != null) {
				OnReplaceItemBefore(this, new DataTypeEventArgs(item, index, newText));
			}
			if (!displayOnly && itemObjects != null) {
				key = itemObjects.IndexOfValue(item);
				if (key >= 0) {
					itemObjects.RemoveAt(key);
				}
				itemObjects[newText] = item;
			}
			SetText(index, newText);
			if (OnReplaceItemAfter != null) {
				OnReplaceItemAfter(this, new DataTypeEventArgs(item, index, newText));
			}
			return true;
		}

		public void Clear() {
			changing = true;
			m_IBMVSListBox.Items.Clear();
			changing = false;
			items.Clear();
			if (itemObjects != null) {
				itemObjects.Clear();
			}
			UpdateButtons();
		}

		private void SetText(int index, string text) {
			if ((string)m_IBMVSListBox.Items[index] == text) {
				return;
			}
			changing = true;
			bool selected = m_IBMVSListBox.SelectedIndex == index;
			m_IBMVSListBox.Items[index] = text;
			if (selected) {
				m_IBMVSListBox.SelectedIndex = index;
			}
			changing = false;
		}

		private void Raise(EventHandler handler, int index) {
			if (handler != null) {
				handler(this, new DataTypeEventArgs(index < 0 ? null : items[index], index));
			}
		}

		private void OnListSelectionChanged(object sender, EventArgs e) {
			UpdateButtons();
			if (!changing && !ignoreSelectedIndexChanged) {
				Raise(OnSelectedItemChanged, m_IBMVSListBox.SelectedIndex);
			}
		}

		private void OnAddClick(object sender, EventArgs e) {
			if (OnAddClickButton != null) {
				OnAddClickButton(this, EventArgs.Empty);
			}
		}

		private void OnRemoveClick(object sender, EventArgs e) {
			int index = m_IBMVSListBox.SelectedIndex;
			if (index < 0) {
				return;
			}
			object item = items[index];
			if (OnRemoveListItemBefore != null && !OnRemoveListItemBefore(this, new DataTypeEventArgs(item, index))) {
				return;
			}
			changing = true;
			m_IBMVSListBox.Items.RemoveAt(index);
			changing = false;
			items.RemoveAt(index);
			if (itemObjects != null && itemObjects.IndexOfValue(item) >= 0) {
				itemObjects.RemoveAt(itemObjects.IndexOfValue(item));
			}
			for (int i = index; i < items.Count; i++) {
				Raise(OnRemoveShuffleUp, i);
			}
			int next = Math.Min(index, items.Count - 1);
			if (m_IBMVSListBox.SelectedIndex != next) {
				m_IBMVSListBox.SelectedIndex = next;
			} else {
				Raise(OnSelectedItemChanged, next);
			}
			Raise(OnRemoveListItemAfter, next);
			UpdateButtons();
		}

		private void OnUpClick(object sender, EventArgs e) {
			int index = m_IBMVSListBox.SelectedIndex;
			if (index > 0) {
				Swap(index - 1);
				Raise(OnMoveUpListItemBefore, index);
				Raise(OnMoveUpListItemAfter, index - 1);
			}
		}

		private void OnDownClick(object sender, EventArgs e) {
			int index = m_IBMVSListBox.SelectedIndex;
			if (index >= 0 && index < items.Count - 1) {
				Swap(index);
				Raise(OnMoveDownListItemBefore, index);
				Raise(OnMoveDownListItemAfter, index + 1);
			}
		}

		// Swaps the entries at index and index + 1 and keeps the moved one selected.
		private void Swap(int index) {
			int selected = m_IBMVSListBox.SelectedIndex;
			object item = items[index];
			items[index] = items[index + 1];
			items[index + 1] = item;
			changing = true;
			object text = m_IBMVSListBox.Items[index];
			m_IBMVSListBox.Items[index] = m_IBMVSListBox.Items[index + 1];
			m_IBMVSListBox.Items[index + 1] = text;
			m_IBMVSListBox.SelectedIndex = selected == index ? index + 1 : index;
			changing = false;
			UpdateButtons();
		}

		// Moves the selected entry, one place at a time, to the position the user chose.
		private void OnPositionChanged(object sender, EventArgs e) {
			int target = (int)positionControl.Value - 1;
			while (!changing && m_IBMVSListBox.SelectedIndex >= 0 && target != m_IBMVSListBox.SelectedIndex) {
				if (target < m_IBMVSListBox.SelectedIndex) {
					OnUpClick(this, EventArgs.Empty);
				} else {
					OnDownClick(this, EventArgs.Empty);
				}
			}
		}

		private void UpdateButtons() {
			int index = m_IBMVSListBox.SelectedIndex;
			if (positionControl != null) {
				bool wasChanging = changing;
				changing = true;
				positionControl.Minimum = items.Count == 0 ? 0 : 1;
				positionControl.Maximum = items.Count;
				positionControl.Value = Math.Max(positionControl.Minimum, index + 1);
				changing = wasChanging;
			}
			if (dontTouchTheEnability) {
				return;
			}
			removeButton.Enabled = index >= 0;
			upButton.Enabled = index > 0;
			downButton.Enabled = index >= 0 && index < items.Count - 1;
		}

		protected override void OnLayout(LayoutEventArgs e) {
			base.OnLayout(e);
			int width = ClientSize.Width, height = ClientSize.Height;
			int buttonWidth = (width - 9) / 4;
			label.SetBounds(0, 0, width, 16);
			m_IBMVSListBox.SetBounds(0, 18, width, Math.Max(height - 18 - 29, 0));
			int x = 0;
			foreach (Button button in new Button[] {addButton, removeButton, upButton, downButton}) {
				button.SetBounds(x, height - 25, buttonWidth, 23);
				x += buttonWidth + 3;
			}
		}
	}
}
