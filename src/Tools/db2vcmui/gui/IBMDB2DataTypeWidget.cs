using System;
using System.Windows.Forms;
using IBM.Data.Tools.db2vcmui.eventargs;
using IBM.Data.Tools.db2vcmui.gutilities;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vcmui.gui {
	/// <summary>
	/// Picks a DB2 data type: the built-in type, and its length (or precision) and scale where
	/// the type takes them. Only the user's changes raise the events; setting the type from code
	/// raises none.
	/// </summary>
	public class IBMDB2DataTypeWidget : UserControl {
		/// <summary>Asks the owner for the type a newly chosen type name starts as; null lets the widget choose.</summary>
		public delegate DataType NotifyOfDtypeChangedDelegate(object sender, string typeName);
		/// <summary>Tells the owner that the length or scale of the type changed.</summary>
		public delegate DataType NotifyOfDtypeAttrChangedDelegate(object sender, DataType dataType);

		/// <summary>Raised after the user chose another type; IBMDB2DataTypeDBTypeObject holds it, and the event's item is IBMDB2DataTypeObject.</summary>
		public event EventHandler OnSQLTypeChanged;
		public event NotifyOfDtypeChangedDelegate OnDataTypeChange;
		public event NotifyOfDtypeAttrChangedDelegate OnDataTypeAttributesChanged;

		private Label typeLabel, lengthLabel, scaleLabel;
		private ComboBox typeCombo;
		private NumericUpDown lengthNumeric, scaleNumeric;
		private DataType dataType;
		private DataTypeChangeData changeData = new DataTypeChangeData();
		private bool showing;
		private bool as400, os390;
		private decimal decimalPrecisionMaximumValue = -1;

		public IBMDB2DataTypeWidget() {
			typeLabel = new Label();
			lengthLabel = new Label();
			scaleLabel = new Label();
			typeCombo = new ComboBox();
			typeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			foreach (DataType type in DataType.BuiltInTypes) {
				typeCombo.Items.Add(type.Name);
			}
			lengthNumeric = new NumericUpDown();
			scaleNumeric = new NumericUpDown();
			CNLS.loadStringControlText("DATATYPE_WIDGET_TYPE", typeLabel);
			CNLS.loadStringControlText("DATATYPE_WIDGET_LENGTH", lengthLabel);
			CNLS.loadStringControlText("DATATYPE_WIDGET_SCALE", scaleLabel);
			typeLabel.SetBounds(0, 0, 150, 16);
			typeCombo.SetBounds(0, 18, 150, 21);
			lengthLabel.SetBounds(160, 0, 100, 16);
			lengthNumeric.SetBounds(160, 18, 100, 20);
			scaleLabel.SetBounds(270, 0, 60, 16);
			scaleNumeric.SetBounds(270, 18, 60, 20);
			typeCombo.SelectedIndexChanged += new EventHandler(OnTypeChosen);
			lengthNumeric.ValueChanged += new EventHandler(OnAttributeChanged);
			scaleNumeric.ValueChanged += new EventHandler(OnAttributeChanged);
			GUtilities.TakeTypedNumbers(lengthNumeric, scaleNumeric);
			Controls.AddRange(new Control[] {typeLabel, typeCombo, lengthLabel, lengthNumeric, scaleLabel, scaleNumeric});
			ShowType();
		}

		public bool AS400 {
			get { return as400; }
			set { as400 = value; }
		}

		public bool OS390 {
			get { return os390; }
			set { os390 = value; }
		}

		/// <summary>The largest precision a DECIMAL may have here; -1 for the type's own.</summary>
		public decimal DecimalPrecisionMaximumValue {
			get { return decimalPrecisionMaximumValue; }
			set { decimalPrecisionMaximumValue = value; }
		}

		public Label ParamSQLTypeLabel {
			get { return typeLabel; }
		}

		/// <summary>The list of the types; its owner may list other types in it.</summary>
		public ComboBox ParamSQLTypeComboBox {
			get { return typeCombo; }
		}

		/// <summary>The name of the chosen type; a name that is no type shown here clears the choice.</summary>
		public string Type {
			get { return typeCombo.SelectedIndex < 0 ? null : (string)typeCombo.SelectedItem; }
			set {
				showing = true;
				typeCombo.SelectedIndex = value == null ? -1 : typeCombo.Items.IndexOf(value);
				showing = false;
			}
		}

		/// <summary>The type shown, which the widget changes as the user edits it.</summary>
		public DataType IBMDB2DataTypeDBTypeObject {
			get { return dataType; }
			set {
				dataType = value;
				ShowType();
			}
		}

		/// <summary>
		/// What holds the type shown: its DataType is shown, and the type the user chooses is put
		/// back into it.
		/// </summary>
		public DataTypeChangeData IBMDB2DataTypeObject {
			get { return changeData; }
			set {
				changeData = value;
				IBMDB2DataTypeDBTypeObject = value == null ? null : value.DataType;
			}
		}

		/// <summary>Shows the held type again, after it changed outside the widget; readOnly keeps the user from changing it.</summary>
		public void SetTheParamTypeAttrs(bool readOnly) {
			IBMDB2DataTypeDBTypeObject = changeData == null ? dataType : changeData.DataType;
			typeCombo.Enabled = !readOnly;
			lengthNumeric.ReadOnly = scaleNumeric.ReadOnly = readOnly;
		}

		/// <summary>
		/// Fits the type list to DB2 for OS/390 when OS390 is set. The built-in types shown here
		/// are there on OS/390 with the same limits, so none is taken out.
		/// </summary>
		public void AdjustForOS390() {
		}

		private void ShowType() {
			showing = true;
			typeCombo.SelectedIndex = dataType == null ? -1 : typeCombo.Items.IndexOf(dataType.Name);
			bool hasLength = dataType != null && dataType.HasLength;
			bool hasScale = dataType != null && dataType.HasScale;
			lengthNumeric.Enabled = hasLength;
			scaleNumeric.Enabled = hasScale;
			if (hasLength) {
				lengthNumeric.Minimum = 1;
				lengthNumeric.Maximum = hasScale && decimalPrecisionMaximumValue > 0 ? decimalPrecisionMaximumValue : dataType.MaxLength;
				lengthNumeric.Value = Math.Max(lengthNumeric.Minimum, Math.Min(lengthNumeric.Maximum, dataType.Length));
			}
			if (hasScale) {
				scaleNumeric.Minimum = 0;
				scaleNumeric.Maximum = lengthNumeric.Maximum;
				scaleNumeric.Value = Math.Min(scaleNumeric.Maximum, dataType.Scale);
			}
			showing = false;
		}

		private void OnTypeChosen(object sender, EventArgs e) {
			// Mono raises no SelectionChangeCommitted for a type chosen with the keys in the closed
			// list; only a change in the focused list is the user's, the owner's code sets the rest.
			if (showing || !typeCombo.ContainsFocus) {
				return;
			}
			string name = (string)typeCombo.SelectedItem;
			DataType chosen = OnDataTypeChange == null ? null : OnDataTypeChange(this, name);
			IBMDB2DataTypeDBTypeObject = chosen != null ? chosen : DataType.FromTypeName(name);
			if (changeData != null) {
				changeData.DataType = dataType;
			}
			if (OnSQLTypeChanged != null) {
				OnSQLTypeChanged(this, new DataTypeEventArgs(changeData, typeCombo.SelectedIndex));
			}
		}

		private void OnAttributeChanged(object sender, EventArgs e) {
			if (showing || dataType == null) {
				return;
			}
			dataType.SetLength((int)lengthNumeric.Value);
			if (dataType.HasScale) {
				dataType.SetScale((int)Math.Min(scaleNumeric.Value, lengthNumeric.Value));
			}
			if (OnDataTypeAttributesChanged != null) {
				OnDataTypeAttributesChanged(this, dataType);
			}
		}
	}
}
