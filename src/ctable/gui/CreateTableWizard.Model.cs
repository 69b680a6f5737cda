/*
 * Keeps the create-table wizard's form state and an XML document in step, and builds the summary
 * page from the same state. CreateXmlNodes lays out the node skeleton first, because ToXML and
 * FromXML fetch those nodes by name and dereference them without null checks. ToXML copies the
 * pages and the value-option dialog into the nodes. FromXML copies them back, and the foreign-key,
 * project and script-option widgets handle their own parts. The fields primaryKey, ConstraintMap,
 * currentColumn and optionsDialog are shared by every method here, so the order of calls decides
 * what gets written or shown.
 */
using System;
using System.Xml;
using System.Collections;

using System.Windows.Forms;
using ActiproSoftware.Wizard;
using IBM.Data.Tools.GUI.Designers;

using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.Utilities.Common;
using IBM.Data.Tools.Widgets;

namespace IBM.Data.Tools.db2vwiz.ctable.gui
{
	public partial class CreateTableWizard : DB2WizardUIManager
	{
		/// <summary>
		/// Node names here must match the literal names used in ToXML and FromXML; a node left out
		/// here makes GetXmlNodeRelative or SelectSingleNode return null in those methods.
		/// </summary>
		override protected void CreateXmlNodes(string xmlElementNode)
		{
			CreateAndAppendNode("TABLE_NAME", null);

			CreateAndAppendNode("SCHEMA_NAME", null);

			CreateAndAppendNode("TABLE_SPACE", null);

			CreateAndAppendNode("COMMENT", null);

			CreateAndAppendNode("COLUMNS", null);


			CreateAndAppendNode("PRIMARY_KEY", null);

			CreateAndAppendNode("UNIQUE_KEYS", null);

			CreateAndAppendNode("LIST_OF_FOREIGN_KEYS", null);


			// Advance Option
			XmlNode optionNode = CreateAndAppendNode("ADVANCED_VALUE_OPTIONS", null);

			// TYPE records which option was chosen and VALUE its text; the IDENTITY_* siblings
			// hold the identity settings, looked up relative to ADVANCED_VALUE_OPTIONS.
			CreateAndAppendNode("TYPE", optionNode);
			CreateAndAppendNode("VALUE", optionNode);

			CreateAndAppendNode("IDENTITY_INITIAL_VALUE", optionNode);
			CreateAndAppendNode("IDENTITY_INCREMENT_VALUE", optionNode);
			CreateAndAppendNode("IDENTITY_MAINTAIN_CACHE", optionNode);
			CreateAndAppendNode("IDENTITY_GEN_VAL_IMPORTED_ROW", optionNode);


			CreateAndAppendNode("CHECK_CONSTRAINTS_OPTIONS", null);
		}

		/// <summary>
		/// Saves the wizard's state when Next leaves the foreign keys page.
		/// </summary>
		private void OnForeignKeysPageNext(object sender, WizardPageCancelEventArgs e)
		{
			// ToXML writes the whole table model, not just the foreign keys.
			ToXML();
		}

		override public void ToXML()
		{
			// Runs first so that primaryKey reflects the key page before it is written below.
			BuildPrimaryKey();
			SetXmlNodeValueRelative("TABLE_NAME", NameUtilities.GetNonNullString(NameTextBox.Text));
			SetXmlNodeValueRelative("SCHEMA_NAME", NameUtilities.GetNonNullString(ConnectionComboBox.DB2SchemaName));
			SetXmlNodeValueRelative("TABLE_SPACE", NameUtilities.GetNonNullString(TableSpaceComboBox.Text));
			SetXmlNodeValueRelative("COMMENT", TableCommentTextBox.Text);
			XmlNode colXml = GetXmlNodeRelative("COLUMNS");
			// Emptied and rebuilt on every call, so calling ToXML repeatedly never duplicates
			// COLUMN children; PRIMARY_KEY, UNIQUE_KEYS and CHECK_CONSTRAINTS_OPTIONS are handled
			// the same way.
			colXml.RemoveAll();
			SortedList colSortedList = ColumnListByPosition;
			int index = 0;
			// SortedList's indexer looks up by key, not by place, so this loop needs the keys to
			// be 0 through Count-1; for example, positions 0, 1, 2 give three COLUMN nodes in that
			// order.
			while (index < colSortedList.Count)
			{
				ColumnDefinition col = (ColumnDefinition)colSortedList[index];
				XmlNode tempcolXml = CreateAndAppendNode("COLUMN", colXml);
				col.AppendXml(tempcolXml);
				index++;
			}
			XmlNode primaryKeyNode = GetXmlNodeRelative("PRIMARY_KEY");
			primaryKeyNode.RemoveAll();
			if (primaryKey != null)
			{
				primaryKey.AppendXml(primaryKeyNode);
			}
			XmlNode uniqueKeysXml = GetXmlNodeRelative("UNIQUE_KEYS");
			uniqueKeysXml.RemoveAll();
			// Writes one UNIQUE_KEY per ConstraintMap entry, in the map's enumeration order.
			IEnumerator collectionEnum = ConstraintMap.Keys.GetEnumerator();
			while (collectionEnum.MoveNext())
			{
				XmlNode uniqueKeyXml = CreateAndAppendNode("UNIQUE_KEY", uniqueKeysXml);
				KeyDefinition key = (KeyDefinition)ConstraintMap[collectionEnum.Current];
				key.AppendXml(uniqueKeyXml);
			}
			((IBMVSWidgetCore)ForeignKeyWidget).ToXML();
			((IBMVSWidgetCore)projectWidget).ToXML();
			((IBMVSWidgetCore)scriptOptionsWidget).ToXML();
			XmlNode advancedOptions = this.GetXmlNodeRelative("ADVANCED_VALUE_OPTIONS");
			XmlNode valueTypeNode = advancedOptions.SelectSingleNode("TYPE");
			XmlNode valueOptionNode = advancedOptions.SelectSingleNode("VALUE");
			// The radios are tested in the order None, Default and Formula, and IDENTITY is the
			// fallback. The other branches leave the IDENTITY_* nodes as they were, and the
			// IDENTITY branch leaves VALUE as it was.
			if (optionsDialog.NoneRadio.Checked)
			{
				valueTypeNode.InnerText = "NONE";
				valueOptionNode.InnerText = null;
			} else
			{
				if (optionsDialog.DefaultValueRadio.Checked)
				{
					valueTypeNode.InnerText = "DEFAULT";
					valueOptionNode.InnerText = optionsDialog.DefaultValueTextBox.Text;
				} else
				{
					if (optionsDialog.FormulaRadio.Checked)
					{
						valueTypeNode.InnerText = "FORMULA";
						valueOptionNode.InnerText = optionsDialog.FormulaTextBox.Text;
					} else
					{
						valueTypeNode.InnerText = "IDENTITY";
						XmlNode idNodeOtherOptions = advancedOptions.SelectSingleNode("IDENTITY_INITIAL_VALUE");
						idNodeOtherOptions.InnerText = optionsDialog.InitialValueNumeric.Text;
						idNodeOtherOptions = advancedOptions.SelectSingleNode("IDENTITY_INCREMENT_VALUE");
						idNodeOtherOptions.InnerText = optionsDialog.IncrementNumeric.Text;
						idNodeOtherOptions = advancedOptions.SelectSingleNode("IDENTITY_MAINTAIN_CACHE");
						// bool.ToString gives "True" or "False", which FromXML reads back through
						// Boolean.Parse.
						idNodeOtherOptions.InnerText = optionsDialog.CacheCheckBox.Checked.ToString();
					}
				}
			}
			XmlNode checkConstraints = this.GetXmlNodeRelative("CHECK_CONSTRAINTS_OPTIONS");
			checkConstraints.RemoveAll();
			// Written in their list order, which the Ordinal gives.
			SortedList constraintsInOrder = new SortedList();
			foreach (CheckConstraint constraint in GetConstraintList().Values)
			{
				// Assigning through the indexer means that when two constraints share an Ordinal,
				// the later one replaces the earlier, and only one is written.
				constraintsInOrder[constraint.Ordinal] = constraint;
			}
			foreach (CheckConstraint constraint in constraintsInOrder.Values)
			{
				XmlNode constraintNode = NameUtilities.AppendElement(checkConstraints, "CHECK_CONSTRAINT", null);
				NameUtilities.AppendElement(constraintNode, "NAME", constraint.ConstraintName);
				NameUtilities.AppendElement(constraintNode, "CONDITION", constraint.CheckCondition);
				NameUtilities.AppendElement(constraintNode, "COMMENT", constraint.ConstraintComment);
			}
		}

		public SortedList GetConstraintList()
		{
			// Returns the provider's own list rather than a copy, so changes made through it
			// affect the provider.
			return constraintsProvider.ListOfConstraints;
		}

		override public void FromXML()
		{
			// The schema combo is filled from the connection before the saved schema name is
			// assigned to it.
			ConnectionComboBox.PopulateTheSchemaComboBox(DataConnectionXML);
			NameTextBox.Text = NameUtilities.GetNonNullString(GetXmlNodeValueRelative("TABLE_NAME"));
			// Sets the foreign-key widget's parent table before that widget's own FromXML runs
			// further down.
			ForeignKeyWidget.ParentTableName = NameUtilities.GetNonNullString(NameTextBox.Text);
			ConnectionComboBox.DB2SchemaName = NameUtilities.GetNonNullString(GetXmlNodeValueRelative("SCHEMA_NAME"));
			TableSpaceComboBox.Text = NameUtilities.GetNonNullString(GetXmlNodeValueRelative("TABLE_SPACE"));
			TableCommentTextBox.Text = GetXmlNodeValueRelative("COMMENT");
			((IBMVSWidgetCore)projectWidget).FromXML();
			((IBMVSWidgetCore)scriptOptionsWidget).FromXML();
			XmlNode colXml = GetXmlNodeRelative("COLUMNS");
			XmlNodeList tempColumns = colXml.SelectNodes("COLUMN");
			// Clearing first makes a reload replace the column list instead of adding to it.
			ColumnCache.Clear();
			columnListBox.Clear();
			SortedList sColumns = new SortedList();
			IEnumerator enuemerator = tempColumns.GetEnumerator();
			try
			{
				while (enuemerator.MoveNext())
				{
					ColumnDefinition col = new ColumnDefinition();
					col.ReadXml((XmlNode)enuemerator.Current);
					// SortedList.Add throws on a duplicate key, so two COLUMN nodes with the same
					// Position fail the load.
					sColumns.Add(col.Position, col);
				}
			} finally
			{
				// Disposes the enumerator the way a foreach would.
				if (enuemerator is IDisposable)
				{
					((IDisposable)enuemerator).Dispose();
				}
			}
			currentColumn = null;
			int index = 0;
			// Looks up by key 0..Count-1, as ToXML does, so saved positions must run 0, 1, 2 and
			// so on without gaps.
			while (index < sColumns.Count)
			{
				currentColumn = (ColumnDefinition)sColumns[index];
				columnListBox.AddToTheListBox(currentColumn, currentColumn.Name);
				index++;
			}
			// currentColumn is the last column added, or null when COLUMNS is empty.
			ShowColumnDetails(currentColumn);
			columnsChanged = true;
			primaryKey = null;
			keyColumnsListBox.Items.Clear();
			XmlNode primaryKeyNode = base.GetXmlNodeRelative("PRIMARY_KEY");
			// A PRIMARY_KEY with no children means no key, which is what ToXML writes when
			// primaryKey is null. In that case primaryKeyRadio is left unchanged.
			if (primaryKeyNode != null && primaryKeyNode.HasChildNodes)
			{
				primaryKeyRadio.Checked = true;
				primaryKey = new KeyDefinition(MaxIdentifierLength);
				primaryKey.IsPrimaryKey = true;
				primaryKey.LoadFromXml(primaryKeyNode);
				// The key page shows the loaded key, which BuildPrimaryKey takes up again.
				primaryKeyNameTextBox.Text = primaryKey.Name;
				keyColumnsListBox.Items.AddRange(new ArrayList(primaryKey.Columns.Values).ToArray());
			}
			ConstraintMap.Clear();
			XmlNode uniqueKeyNode = base.GetXmlNodeRelative("UNIQUE_KEYS");
			if (uniqueKeyNode != null)
			{
				isDirty = true;
				XmlNodeList uniqueKeysList = uniqueKeyNode.SelectNodes("UNIQUE_KEY");
				IEnumerator collectionEnum = uniqueKeysList.GetEnumerator();
				try
				{
					while (collectionEnum.MoveNext())
					{
						XmlNode colNode = (XmlNode)collectionEnum.Current;
						KeyDefinition key = new KeyDefinition(MaxIdentifierLength);
						key.LoadFromXml(colNode);
						currentKeyName = key.Name;
						keyComboBox.Items.Add(key.Name);
						ConstraintMap.Add(key.Name, key);
					}
				} finally
				{
					if (collectionEnum is IDisposable)
					{
						((IDisposable)collectionEnum).Dispose();
					}
				}
				isDirty = false;
				keyComboBox.Text = currentKeyName;
			}
			((IBMVSWidgetCore)ForeignKeyWidget).FromXML();
			constraintsProvider.ConstraintListBox.Clear();
			foreach (XmlNode constraintNode in GetXmlNodeRelative("CHECK_CONSTRAINTS_OPTIONS").SelectNodes("CHECK_CONSTRAINT"))
			{
				CheckConstraint constraint = new CheckConstraint();
				constraint.ConstraintName = NameUtilities.ReadValue(constraintNode, "NAME");
				constraint.CheckCondition = NameUtilities.ReadValue(constraintNode, "CONDITION");
				constraint.ConstraintComment = NameUtilities.ReadValue(constraintNode, "COMMENT");
				// Takes the count before the add, so constraints get Ordinals 0, 1, 2 in document
				// order, which is the order ToXML later sorts by, so a round trip keeps the list
				// order.
				constraint.Ordinal = constraintsProvider.ConstraintListBox.NumberOfItemsInTheListBox;
				constraintsProvider.ConstraintListBox.AddToTheListBox(constraint, constraint.ConstraintName);
			}
			XmlNode advancedOptionsNode = this.GetXmlNodeRelative("ADVANCED_VALUE_OPTIONS");
			XmlNode valueType = advancedOptionsNode.SelectSingleNode("TYPE");
			XmlNode valueOptionNode = advancedOptionsNode.SelectSingleNode("VALUE");
			// Any TYPE text other than the three names, including empty text, selects identity;
			// VALUE is not read in that case.
			switch (valueType.InnerText)
			{
				case "NONE":
					optionsDialog.NoneRadio.Checked = true;
					break;
				case "DEFAULT":
					optionsDialog.DefaultValueRadio.Checked = true;
					optionsDialog.DefaultValueTextBox.Text = valueOptionNode.InnerText;
					break;
				case "FORMULA":
					optionsDialog.FormulaRadio.Checked = true;
					optionsDialog.FormulaTextBox.Text = valueOptionNode.InnerText;
					break;
				default:
					optionsDialog.IdentityRadio.Checked = true;
					optionsDialog.InitialValueNumeric.Text = NameUtilities.ReadValue(advancedOptionsNode, "IDENTITY_INITIAL_VALUE");
					optionsDialog.IncrementNumeric.Text = NameUtilities.ReadValue(advancedOptionsNode, "IDENTITY_INCREMENT_VALUE");
					// Boolean.Parse throws FormatException unless the text is "true" or "false"
					// (ignoring case).
					optionsDialog.CacheCheckBox.Checked = System.Boolean.Parse(NameUtilities.ReadBooleanValue(advancedOptionsNode, "IDENTITY_MAINTAIN_CACHE"));
					break;
			}
		}

		override protected void ConstructSelf(out string xmlTagRootName, out string xmlTagElementName)
		{
			// The root and element tag names that the XML document is built under.
			xmlTagRootName = "TABLE_WIZARD_XML_ROOT";
			xmlTagElementName = "TABLE";
		}

		/// <summary>
		/// check if the column belongs to one of the keys
		/// </summary>
		/// <param name="p_strColName">the column name to check</param>
		/// <param name="p_oKey">returns back the key holding the column</param>
		/// <param name="p_nIndex">the index in the key's column list,
		/// -1 if no key holds the column</param>
		/// <returns>true if a key holds the column, otherwise false</returns>
		private bool FindKeyContainingColumn(string p_strColName, out KeyDefinition p_oKey, out int p_nIndex)
		{
			// Searches only the unique keys in ConstraintMap, not primaryKey, and returns the
			// first key that holds the column, in enumeration order.
			IEnumerator enumerator = ConstraintMap.Keys.GetEnumerator();
			// On a false return, p_oKey still holds the last key examined and is null only for an
			// empty map, so callers must test the return value.
			p_oKey = null;
			while (enumerator.MoveNext())
			{
				p_oKey = (KeyDefinition)ConstraintMap[enumerator.Current];
				// IndexOfValue gives the column's place in the key's Columns list, or -1 when that
				// key does not hold it.
				p_nIndex = p_oKey.Columns.IndexOfValue(p_strColName);
				if (p_nIndex != -1)
				{
					return true;
				}
			}
			p_nIndex = -1;
			return false;
		}

		override public void UpdateSummary(IBMVSWidgetCore p_oObject)
		{
			// Rebuilds primaryKey from the key page, as ToXML does, so the summary matches what
			// would be saved.
			BuildPrimaryKey();
			IBMVSSummaryPageWidget _SummaryPageWidget = (IBMVSSummaryPageWidget)p_oObject;
			_SummaryPageWidget.PopulateTheListView(IBM.Data.Tools.Utilities.Common.CNLS.loadString("INDX_WIZ_TABLENAME"), NameTextBox.Text);
			_SummaryPageWidget.PopulateTheListView(IBM.Data.Tools.Utilities.Common.CNLS.loadString("INDX_WIZ_SCHEMA_NAME"), ConnectionComboBox.DB2SchemaName);
			_SummaryPageWidget.PopulateTheListView(IBM.Data.Tools.Utilities.Common.CNLS.loadString("INDX_WIZ_TABLE_SPACE"), TableSpaceComboBox.Text);
			SortedList columnSortedList = ColumnListByPosition;
			// Enumerates the keys themselves, so unlike the ToXML loop this works whatever the
			// position keys are.
			IEnumerator enumerator = columnSortedList.Keys.GetEnumerator();
			string summaryText = null;
			while (enumerator.MoveNext())
				summaryText = string.Concat(summaryText, ((ColumnDefinition)columnSortedList[enumerator.Current]).ToString(), ", ");
			if (summaryText != null)
				summaryText = summaryText.Substring(0, summaryText.Length - 2);
			_SummaryPageWidget.PopulateTheListView(IBM.Data.Tools.Utilities.Common.CNLS.loadString("INDX_WIZ_PAGE2_CAPTION"), summaryText);
			if (primaryKey != null)
				_SummaryPageWidget.PopulateTheListView(IBM.Data.Tools.Utilities.Common.CNLS.loadString("FOREIGN_KEY_PKEY_LABEL"), primaryKey.ToString());
			summaryText = null;
			int index = 0;
			while (index < ConstraintMap.Count)
			{
				string key = (string)ConstraintMap.GetKey(index);
				KeyDefinition uniqueKey = (KeyDefinition)ConstraintMap[key];
				string temp = uniqueKey.ToString();
				// Keys whose ToString is null are skipped, and the unique-keys row is added only
				// if at least one key remains, for example "UK1: x, UK2: y".
				if (temp != null)
					summaryText = string.Concat(summaryText, key, ": ", temp, ", ");
				index++;
			}
			if (summaryText != null)
			{
				summaryText = summaryText.Substring(0, summaryText.Length - 2);
				_SummaryPageWidget.PopulateTheListView(IBM.Data.Tools.Utilities.Common.CNLS.loadString("TABLE_WIZ_UNIQUE_KEYS"), summaryText);
			}
			((IBMVSWidgetCore)ForeignKeyWidget).UpdateSummary(p_oObject);
		}

		private void OnShowValueOptions(object sender, EventArgs e)
		{
			// currentColumn must be set before this runs. The eleven listed types allow a formula,
			// and only BigInt, Decimal, Integer and SmallInt also allow identity; any other type
			// allows only None and Default.
			DataType columnType = currentColumn.Type.GetEnumType();
			if (columnType.Equals(DataType.BigInt) || columnType.Equals(DataType.Decimal) ||
				columnType.Equals(DataType.Timestamp) || columnType.Equals(DataType.Date) ||
				columnType.Equals(DataType.Double) || columnType.Equals(DataType.Char) ||
				columnType.Equals(DataType.Real) || columnType.Equals(DataType.Time) ||
				columnType.Equals(DataType.VarChar) || columnType.Equals(DataType.Integer) ||
				columnType.Equals(DataType.SmallInt))
			{
				if (columnType.Equals(DataType.BigInt) || columnType.Equals(DataType.Decimal) ||
					columnType.Equals(DataType.Integer) || columnType.Equals(DataType.SmallInt))
				{
					optionsDialog.IdentityRadio.Enabled = true;
					optionsDialog.SetCacheOptionsEnabled(true);
				} else
				{
					optionsDialog.IdentityRadio.Enabled = false;
					optionsDialog.SetCacheOptionsEnabled(false);
				}
				optionsDialog.FormulaRadio.Enabled = true;
				optionsDialog.FormulaTextBox.Enabled = true;
			} else
			{
				optionsDialog.FormulaRadio.Enabled = false;
				optionsDialog.FormulaTextBox.Enabled = false;
				optionsDialog.IdentityRadio.Enabled = false;
				optionsDialog.SetCacheOptionsEnabled(false);
			}
			// Loads the column's current option into the dialog before it is shown modally.
			ApplyValueOptionToDialog();
			optionsDialog.ShowDialog();
			// Anything other than OK leaves the column unchanged.
			if (optionsDialog.DialogResult != DialogResult.OK)
			{
				return;
			}
			if (optionsDialog.NoneRadio.Checked)
			{
				currentColumn.ValueOption = ColumnDefinition.IdentityOption.None;
				currentColumn.TypeValue = null;
			} else if (optionsDialog.DefaultValueRadio.Checked)
			{
				currentColumn.ValueOption = ColumnDefinition.IdentityOption.WithDefault;
				currentColumn.TypeValue = optionsDialog.DefaultValueTextBox.Text;
			} else if (optionsDialog.FormulaRadio.Checked)
			{
				currentColumn.ValueOption = ColumnDefinition.IdentityOption.Expression;
				currentColumn.TypeValue = optionsDialog.FormulaTextBox.Text;
			} else if (optionsDialog.IdentityRadio.Checked)
			{
				currentColumn.ValueOption = ColumnDefinition.IdentityOption.Identity;
				// The numeric values are stored as strings, which ApplyValueOptionToDialog turns
				// back with decimal.Parse; both steps use the current culture.
				currentColumn.IDInitialValue = optionsDialog.InitialValueNumeric.Value.ToString();
				currentColumn.IdIncrementValue = optionsDialog.IncrementNumeric.Value.ToString();
				currentColumn.IdCache = optionsDialog.CacheCheckBox.Checked;
				currentColumn.IdCacheValue = optionsDialog.CacheNumeric.Value.ToString();
			}
		}

		/// <summary>
		/// Each branch checks one radio and blanks the text boxes of the other choices, so stale
		/// text from an earlier column does not carry over. A ValueOption outside these four leaves
		/// the dialog as it was.
		/// </summary>
		private void ApplyValueOptionToDialog()
		{
			if (currentColumn.ValueOption == ColumnDefinition.IdentityOption.None)
			{
				optionsDialog.NoneRadio.Checked = true;
				optionsDialog.DefaultValueTextBox.Text = null;
				optionsDialog.FormulaTextBox.Text = null;
				optionsDialog.SetCacheOptionsEnabled(false);
			} else if (currentColumn.ValueOption == ColumnDefinition.IdentityOption.WithDefault)
			{
				optionsDialog.DefaultValueRadio.Checked = true;
				optionsDialog.DefaultValueTextBox.Text = currentColumn.TypeValue;
				optionsDialog.FormulaTextBox.Text = null;
				optionsDialog.SetCacheOptionsEnabled(false);
			} else if (currentColumn.ValueOption == ColumnDefinition.IdentityOption.Expression)
			{
				optionsDialog.FormulaRadio.Checked = true;
				optionsDialog.FormulaTextBox.Text = currentColumn.TypeValue;
				optionsDialog.DefaultValueTextBox.Text = null;
				optionsDialog.SetCacheOptionsEnabled(false);
			} else if (currentColumn.ValueOption == ColumnDefinition.IdentityOption.Identity)
			{
				optionsDialog.IdentityRadio.Checked = true;
				optionsDialog.SetCacheOptionsEnabled(true);
				// decimal.Parse throws if any of these identity strings is null or not a number,
				// so all three must be set whenever ValueOption is Identity.
				optionsDialog.InitialValueNumeric.Value = decimal.Parse(currentColumn.IDInitialValue);
				optionsDialog.IncrementNumeric.Value = decimal.Parse(currentColumn.IdIncrementValue);
				optionsDialog.CacheCheckBox.Checked = currentColumn.IdCache;
				optionsDialog.CacheNumeric.Value = decimal.Parse(currentColumn.IdCacheValue);
				optionsDialog.DefaultValueTextBox.Text = null;
				optionsDialog.FormulaTextBox.Text = null;
			}
		}
	}
}
