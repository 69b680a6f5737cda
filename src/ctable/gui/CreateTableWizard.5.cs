using System;
using System.Collections;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Xml;
using IBM.Data.Tools.Utilities.Common;
using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.db2vmdlx;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.db2vcmui.gutilities;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.db2vcnui;
using ActiproSoftware;
using ActiproSoftware.Wizard;
using System.Collections.Generic;


namespace IBM.Data.Tools.db2vwiz.ctable.gui
{
	/// <summary>
	/// A wizard for creating tables for a DB2 database
	/// </summary>
public partial class CreateTableWizard : DB2WizardUIManager
{
  /// <summary>
  /// Loads every caption, description and accessible name from CNLS. Accessible names further down
  /// copy control and label texts that are set earlier in this method, so the order of the blocks
  /// matters.
  /// </summary>
  public override void ApplyLocalizedText ()
  {
    this.wizard.BackButtonText     = CNLS.loadString("WIZARD_BACK_BUTTON_TEXT");
    this.wizard.NextButtonText     = CNLS.loadString("WIZARD_NEXT_BUTTON_TEXT");        
    this.wizard.FinishButtonText   = CNLS.loadString("WIZARD_FINISH_BUTTON_TEXT");
    this.wizard.CancelButtonText   = CNLS.loadString("WIZARD_CANCEL_BUTTON_TEXT");
    this.wizard.HelpButtonText     = CNLS.loadString("WIZARD_HELP_BUTTON_TEXT");

    // welcome page
    this.schemaLabel.Text = CNLS.loadString("TABLE_WIZ_WELCOME_PAGE_CAPTION");
    this.tableLabel.Text  = CNLS.loadString("TABLE_WIZ_WELCOME_PAGE_DESC");
    CNLS.loadStringControlText("WIZ_WELCOME_DETAIL2", this.columnLabel);
    //General page
    this.IntroPage.PageCaption      = CNLS.loadString("TABLE_WIZ_IDENTIFICATION_PAGE_CAPTION");
    this.IntroPage.PageDescription  = CNLS.loadString("TABLE_WIZ_IDENTIFICATION_PAGE_DESC");
    this.lengthLabel.Text  = CNLS.loadString("INDX_WIZ_SCHEMA_NAME");
    CNLS.loadStringControlText("INDX_WIZ_TABLENAME", this.defaultLabel);
    CNLS.loadStringControlText("INDX_WIZ_TABLE_SPACE", this.nullableLabel);
    CNLS.loadStringControlText("INDX_WIZ_COMMENT", this.typeLabel);

    // Column definition page
    this.columnsPage.PageCaption= CNLS.loadString("TABLE_WIZ_COLUMN_DEFINITION_PAGE_CAPTION");
    this.columnsPage.PageDescription= CNLS.loadString("TABLE_WIZ_COLUMN_DEFINITION_PAGE_DESC");
    this.columnListBox.ListBoxLabel= CNLS.loadString("TABLE_WIZ_COLUMNS_LIST_BOX");
    this.columnListBox.AddButtonText   = CNLS.loadString("CTL_ADD_BTN_LBL_TEXT");
    this.columnListBox.RemoveButtonText= CNLS.loadString("CTL_REMOVE_BTN_LBL_TEXT");
    CNLS.loadStringControlText("TABLE_WIZ_COLUMN_DETAILS", this.columnDetailsGroup);
    CNLS.loadStringControlText("TABLE_WIZ_COLUMN_NAME", this.indexLabel);
    CNLS.loadStringControlText("TABLE_WIZ_ALLOW_NULL",this.nullableCheckBox);
    CNLS.loadStringControlText("INDX_WIZ_COMMENT", this.commentLabel);
    CNLS.loadStringControlText("TABLE_WIZ_VALUE_OPTIONS", this.browseButton);
    this.dataTypeWidget.Type      = CNLS.loadString("TABLE_WIZ_DATATYPE");
    CNLS.loadStringControlText("TABLE_WIZ_VALUE_OPTIONS", this.browseButton);
    
    // primary key page
    this.keysPage.PageCaption     = CNLS.loadString("TABLE_WIZ_PRIMARY_KEY_PAGE_CAPTION");
    this.keysPage.PageDescription = CNLS.loadString("TABLE_WIZ_PRIMARY_KEY_PAGE_DESC");
    CNLS.loadStringControlText("TABLE_WIZ_NO_PRIMARY_KEY", this.descendingRadio);
    CNLS.loadStringControlText("TABLE_WIZ_INCLUDE_PRIMARY_KEY", this.primaryKeyRadio);
    CNLS.loadStringControlText("TABLE_WIZ_PRIMARY_KEY_NAME", this.expressionLabel);
    CNLS.loadStringControlText("INDX_WIZ_AVAIL_COLUMNS", this.orderLabel);
    CNLS.loadStringControlText("INDX_WIZ_SELECTED_COLUMNS", this.sourceLabel);

    // unique keys page
    this.summaryPage2.PageCaption  = CNLS.loadString("TABLE_WIZ_UNIQUE_KEYS_PAGE_CAPTION");
    this.summaryPage2.PageDescription = CNLS.loadString("TABLE_WIZ_UNIQUE_KEYS_PAGE_DESC");
    CNLS.loadStringControlText("TABLE_WIZ_UNIQUE_KEYS",this.foreignKeyLabel);
    CNLS.loadStringControlText("CTL_ADD_BTN_LBL_TEXT", this.addKeyButton);
    CNLS.loadStringControlText("CTL_REMOVE_BTN_LBL_TEXT", this.clearButton);
    CNLS.loadStringControlText("INDX_WIZ_AVAIL_COLUMNS", this.StatusLabel);
    CNLS.loadStringControlText("INDX_WIZ_SELECTED_COLUMNS", this.referenceLabel);

    // fk page
    this.scriptPage.PageCaption    = CNLS.loadString("TABLE_WIZ_FOREIGN_KEYS_PAGE_CAPTION");
    this.scriptPage.PageDescription= CNLS.loadString("TABLE_WIZ_FOREIGN_KEYS_PAGE_DESC");

    // script options page
    this.optionsPage.PageCaption      = CNLS.loadString("TABLE_WIZ_SCRIPT_OPTIONS_PAGE_CAPTION");
    this.optionsPage.PageDescription  = CNLS.loadString("TABLE_WIZ_SCRIPT_OPTIONS_PAGE_DESC");
    CNLS.loadStringControlText("TABLE_WIZ_CHECK_CONSTRAINTS", this.cancelButton);
    
    // summary page
    this.finishPage.PageCaption        = CNLS.loadString("INDX_WIZ_PAGE4_CAPTION");
    this.finishPage.PageDescription    = CNLS.loadString("INDX_WIZ_SUMMARY_PAGE_DESC");
    this.ProjectPage.PageCaption     = CNLS.loadString("CLR_WIZ_DB2_PROJ_SEL_CAPTION");
    this.ProjectPage.PageDescription = CNLS.loadString("CLR_WIZ_DB2_PROJ_SEL_DESC");
    
    CNLS.loadStringControlText("TABLE_WIZ_DROP_TABLE", this.scriptOptionsWidget.GenDropStmnt);
    CNLS.loadStringControlText("TABLE_WIZ_GRANT_PERMISSION", this.scriptOptionsWidget.GrantPermStmnt);

    // The arrow buttons use localised direction strings as accessible names, because their faces
    // carry no readable text.
    this.moveAllRightButton.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_LEFT_ARROW");
    this.moveAllRightButton.AccessibleName = this.moveAllRightButton.AccessibleDescription;
    this.downButton2.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_RIGHT_ARROW");
    this.downButton2.AccessibleName = this.downButton2.AccessibleDescription;
    this.moveLeftButton.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_UP_ARROW");
    this.moveLeftButton.AccessibleName = CNLS.loadString("GENERAL_MOVE_UP_ARROW");
    this.addButton2.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_DOWN_ARROW");
    this.addButton2.AccessibleName = this.addButton2.AccessibleDescription;
    
    // Primary Keys
    this.addButton.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_LEFT_ARROW");
    this.addButton.AccessibleName = this.addButton.AccessibleDescription;
    this.addPrimaryKeyColumnButton.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_RIGHT_ARROW");
    this.addPrimaryKeyColumnButton.AccessibleName = this.addPrimaryKeyColumnButton.AccessibleDescription;
    this.downButton.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_UP_ARROW");
    this.downButton.AccessibleName = CNLS.loadString("GENERAL_MOVE_UP_ARROW");
    this.moveKeyColumnUpButton.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_DOWN_ARROW");
    this.moveKeyColumnUpButton.AccessibleName = this.moveKeyColumnUpButton.AccessibleDescription;


    // Accessibility features - accessible names and descriptions
    this.IntroPage.AccessibleName = this.IntroPage.PageCaption;
    this.IntroPage.AccessibleDescription = this.IntroPage.PageDescription;

    this.WelcomePage.AccessibleName = this.WelcomePage.PageCaption;
    this.WelcomePage.AccessibleDescription = this.WelcomePage.PageDescription;

    this.columnsPage.AccessibleName = this.columnsPage.PageCaption;
    this.columnsPage.AccessibleDescription = this.columnsPage.PageDescription;

    this.keysPage.AccessibleDescription = this.keysPage.PageDescription;
    this.keysPage.AccessibleName = this.keysPage.PageCaption;

    this.summaryPage2.AccessibleName = this.summaryPage2.PageCaption;
    this.summaryPage2.AccessibleDescription = this.summaryPage2.PageDescription;

    this.scriptPage.AccessibleName = this.scriptPage.PageCaption;
    this.scriptPage.AccessibleDescription = this.scriptPage.PageDescription;

    this.optionsPage.AccessibleName = this.optionsPage.PageCaption;
    this.optionsPage.AccessibleDescription = this.optionsPage.PageDescription;

    this.ProjectPage.AccessibleName= this.ProjectPage.PageCaption;
    this.ProjectPage.AccessibleDescription  = this.ProjectPage.PageDescription;

    this.finishPage.AccessibleName = this.finishPage.PageCaption;
    this.finishPage.AccessibleDescription = this.finishPage.PageDescription;

    // Wizard pages
    this.ConnectionComboBox.AccessibleDescription = lengthLabel.Text;
    this.ConnectionComboBox.AccessibleName = lengthLabel.Text;
    this.ConnectionComboBox.SchemaBoxComboBox.AccessibleDescription = lengthLabel.Text;
    this.ConnectionComboBox.SchemaBoxComboBox.AccessibleName = lengthLabel.Text;
    
    this.NameTextBox.AccessibleDescription = defaultLabel.Text;
    
    this.TypeComboBox.AccessibleDescription = nullableLabel.Text;
    this.TypeComboBox.AccessibleName = nullableLabel.Text;

    this.SchemaTextBox.AccessibleDescription = typeLabel.Text;
    this.SchemaTextBox.AccessibleName = typeLabel.Text;

    this.indexNameTextBox.AccessibleDescription = indexLabel.Text;
    this.indexNameTextBox.AccessibleName = indexLabel.Text;

    this.nullableCheckBox.AccessibleDescription = nullableCheckBox.Text;
    this.nullableCheckBox.AccessibleName = nullableCheckBox.Text;

    this.CommentTextBox.AccessibleDescription = CNLS.loadString("INDX_WIZ_COMMENT");
    this.CommentTextBox.AccessibleName = CNLS.loadString("INDX_WIZ_COMMENT");

    this.browseButton.AccessibleDescription =  browseButton.Text;
    this.browseButton.AccessibleName = browseButton.Text;

    this.descendingRadio.AccessibleDescription =  descendingRadio.Text;
    this.descendingRadio.AccessibleName = descendingRadio.Text;
     
    this.primaryKeyRadio.AccessibleDescription =  primaryKeyRadio.Text;
    this.primaryKeyRadio.AccessibleName = primaryKeyRadio.Text;

    this.expressionTextBox.AccessibleDescription = expressionLabel.Text;
    this.expressionTextBox.AccessibleName = expressionLabel.Text;
    
    this.availableColumnsListBox.AccessibleDescription = orderLabel.Text;
    this.availableColumnsListBox.AccessibleName = orderLabel.Text;
    this.availableColumnsListBox.AccessibleRole = AccessibleRole.List;

    this.keyColumnsListBox.AccessibleDescription = sourceLabel.Text;
    this.keyColumnsListBox.AccessibleName = sourceLabel.Text;
    this.keyColumnsListBox.AccessibleRole = AccessibleRole.List;

    this.keyComboBox.AccessibleDescription =  foreignKeyLabel.Text;
    this.keyComboBox.AccessibleName = foreignKeyLabel.Text;

    this.availableColumns.AccessibleDescription = StatusLabel.Text;
    this.availableColumns.AccessibleName = StatusLabel.Text;
    this.availableColumns.AccessibleRole = AccessibleRole.List;

    this.foreignKeyListBox.AccessibleDescription = referenceLabel.Text;
    this.foreignKeyListBox.AccessibleName = referenceLabel.Text;
    this.foreignKeyListBox.AccessibleRole = AccessibleRole.List;

    this.cancelButton.AccessibleDescription = cancelButton.Text;
    this.cancelButton.AccessibleName = cancelButton.Text;

    this.clearButton.AccessibleDescription = clearButton.Text;
    this.clearButton.AccessibleName = clearButton.Text;
    this.addKeyButton.AccessibleDescription = addKeyButton.Text;
    this.addKeyButton.AccessibleName = addKeyButton.Text;

    this.cancelButton.AccessibleDescription = cancelButton.Text;
    this.cancelButton.AccessibleName = cancelButton.Text;

    this.refreshButton.Text = CNLS.loadString("TABLE_IMPORTING");
    this.refreshButton.AccessibleDescription = CNLS.loadString("TABLE_IMPORTING");
    this.refreshButton.AccessibleName = CNLS.loadString("TABLE_IMPORTING");
  }

  protected override void InitializeWidget (IBMVSWidgetManager theIBMVSWidgetManager, string DataConnectionXML)
  {
    AccessibilityHelper.LoadHelpForControl(this, "vs.ibmdb.table");
    AccessibilityHelper.LoadHelpForControl(this.WelcomePage, "vs.ibmdb.table");
    AccessibilityHelper.LoadHelpForControl(this.IntroPage, "vs.ibmdb.table");
    AccessibilityHelper.LoadHelpForControl(this.columnsPage, "vs.ibmdb.table");
    AccessibilityHelper.LoadHelpForControl(this.keysPage, "vs.ibmdb.table");
    AccessibilityHelper.LoadHelpForControl(this.summaryPage2, "vs.ibmdb.table");
    AccessibilityHelper.LoadHelpForControl(this.scriptPage, "vs.ibmdb.table");
    AccessibilityHelper.LoadHelpForControl(this.optionsPage, "vs.ibmdb.table");
    AccessibilityHelper.LoadHelpForControl(this.ProjectPage, "vs.ibmdb.table");
    AccessibilityHelper.LoadHelpForControl(this.finishPage, "vs.ibmdb.table");

    ConnectionObject conn = ConnectionModelFactory.GetConnectionObject(base.DataConnectionXML);

    // MaxIdentifierLength is only looked up when a widget manager is passed. Otherwise it keeps
    // its existing value, and that value is still applied to the name boxes below.
    if ((theIBMVSWidgetManager != null))
    {
      MaxIdentifierLength = GUtilities.GetTheDefaultSQLIdentifierLength(base.DataConnectionXML);
    }

    // Set the max identifier length value
    expressionTextBox.MaxLength = MaxIdentifierLength;
    // Column names use their own length limit. Table, key and column expression names share
    // MaxIdentifierLength.
    indexNameTextBox.MaxLength = IBMVSDesignerUtilities.GetTheDefaultColumnNameLength(base.DataConnectionXML);
    NameTextBox.MaxLength =  MaxIdentifierLength;
    keyComboBox.MaxLength = MaxIdentifierLength;

    // Key and column counters are static. They are reset on every load so that generated default
    // names start again from zero for each run of the wizard.
    KeyDefinition.keyCounter=0;
    ColumnDefinition.InstanceCount=0;

    // instanceCount is incremented on each load to give a default table name. Example: the third
    // wizard opened is named TABLE3.
    instanceCount++;
    NameTextBox.Text = "TABLE"  + instanceCount;

    // The default table name is given to the foreign key widget straight away, so foreign keys can
    // be built before the name box is ever left.
    ForeignKeyWidget.ParentTableName = NameUtilities.formatName(NameTextBox.Text);
    sqlAnalyzer = new DB2SQLParserAnalyzer(base.DataConnectionXML);
    //
    // Set up the event handlers
    //
    NameTextBox.LostFocus += new EventHandler(this.OnTableNameLostFocus);
    expressionTextBox.LostFocus += new EventHandler(this.OnColumnNameLostFocus);
    ColumnDefinition.InstanceCount=0;
    
    //
    // Set up the code generator
    //
    CodeGenerator = new TableScriptGenerator();
    
    //
    // Initialize the widget
    //
    ForeignKeyWidget.Initialize(XMLManagerRootTagName + "/LIST_OF_FOREIGN_KEYS",
                                this,
                                UserData);

    ModelXmlHelper modelHelper = ModelXmlHelper.GetInstance((ModelXmlOwner)null);
    string allTablespaces = modelHelper.GetObjectXml(ObjectType.Tablespace,
                                                     new ModelXmlRequest(),
                                                     conn.GetConnection(),
                                                     true,
                                                     false);

    // A null or blank result leaves the tablespace list empty. The user can still type a value.
    if ((allTablespaces != null) && (allTablespaces.Trim().Length > 0))
    {
      XmlDocument xDoc = new XmlDocument();
      // Setting XmlResolver to null stops the XML returned for tablespaces from pulling in
      // external resources while it is parsed.
      xDoc.XmlResolver = null;
      xDoc.LoadXml(allTablespaces);
      XmlNode selectedSchema = xDoc.SelectSingleNode("/TABLESPACES");
      if (selectedSchema != null)
      {
        XmlNodeList detailsTableSpaceList = selectedSchema.SelectNodes("TABLESPACE");
        if (detailsTableSpaceList != null)
        {
          foreach (XmlNode databaseNode in detailsTableSpaceList)
          {
            String tbsp_name;

            tbsp_name = NameUtilities.AddDelimiters(NameUtilities.GetAttributeOrChildTagValue(databaseNode, "TBSPACE"));
            // Names are quoted before the duplicate check, so the same tablespace returned twice
            // appears only once. Blank names are skipped.
            if ((tbsp_name != null) && (tbsp_name.Trim().Length > 0) && (!this.TypeComboBox.Items.Contains(tbsp_name)))
              this.TypeComboBox.Items.Add(tbsp_name);
          }
        }
      }
    }

    // Clears the text so that no tablespace is preselected. The tablespace names loaded above stay
    // in the list.
    this.TypeComboBox.Text = null;
    this.TypeComboBox.LostFocus += new EventHandler(this.AddColumnNameToCombo);
    
    optionsDialog = new ValueOptionsForm();
    foreignKeyDialog = new AdvancedOptionsDialog();
    constraintsProvider = new CheckConstraintsForm(base.DataConnectionXML);
    
    indexNameTextBox.LostFocus += new EventHandler(this.OnColumnNameChanged);
    keyComboBox.LostFocus += new EventHandler(this.OnTableNameChanged);
    
    //
    // Set up the column Name List
    //
    ColumnCache = new SortedList();
    KeyColumns = new SortedList();
    ConstraintMap = new SortedList();
    SetEditingEnabled(false);
    columnListBox.ListBoxItemObjectCollection = ColumnCache;
    SetPrimaryKeyControlsEnabled(false);
    ConnectionComboBox.PopulateTheSchemaComboBox(base.DataConnectionXML);
  }

  /// <summary>
  /// Normalises the table name on leaving the box. The foreign key widget is then given the
  /// corrected identifier, so references to the parent table follow renames.
  /// </summary>
  private void OnTableNameLostFocus (Object sender, EventArgs e)
  {
    NameTextBox.Text = NameUtilities.formatName(NameTextBox.Text);
    ForeignKeyWidget.ParentTableName = NameUtilities.formatName(NameTextBox.Text);   
  }

  private void OnColumnNameLostFocus (Object sender, EventArgs e)
  {
    expressionTextBox.Text = NameUtilities.formatName(expressionTextBox.Text);
  }

  private void OnShowOptionsDialog (Object sender, EventArgs e)
  {
    AdvancedOptionsDialog pgPtr = new AdvancedOptionsDialog();
    pgPtr.ShowDialog();
  }

  private void OnColumnNameChanged (Object sender, EventArgs e)
  {
    // Runs when the column name box loses focus. The name is normalised first, so every comparison
    // below uses the catalog form. colName holds the old name until currentColumn.Name is
    // overwritten.
    indexNameTextBox.Text = NameUtilities.formatName(indexNameTextBox.Text);

    // An empty name after normalisation is never accepted. The box is restored to the current
    // column name, and the list entry is refreshed with that name.
    if ((indexNameTextBox.Text == null) || indexNameTextBox.Text.Trim().Equals(""))
    {
      indexNameTextBox.Text = currentColumn.Name;
      columnListBox.ReplaceTheListBoxEntry(indexNameTextBox.Text, null, true);
      return;
    }

    string colName = currentColumn.Name;
    // ReplaceTheListBoxEntry returning false rejects the new name, for example a duplicate. The
    // text box is then reverted and nothing else is renamed, so every list still agrees with
    // currentColumn.Name.
    if (!columnListBox.ReplaceTheListBoxEntry(indexNameTextBox.Text, colName, false))
    {
      indexNameTextBox.Text = currentColumn.Name;
      return;
    }
    currentColumn.Name = indexNameTextBox.Text;

    // The renamed column keeps its slot in the primary key list. It is removed and inserted again
    // at the same index rather than appended, because the order of key columns matters.
    if (keyColumnsListBox.Items.Contains(colName))
    {
      int index = keyColumnsListBox.Items.IndexOf(colName);
      keyColumnsListBox.Items.Remove(colName);
      keyColumnsListBox.Items.Insert(index, currentColumn.Name);
    }

    // Same positional replacement for the column list on the unique keys page.
    if (foreignKeyListBox.Items.Contains(colName))
    {
      int index = foreignKeyListBox.Items.IndexOf(colName);
      foreignKeyListBox.Items.Remove(colName);
      foreignKeyListBox.Items.Insert(index, currentColumn.Name);
    }

    // Same positional replacement for the available columns on the unique keys page.
    if (availableColumns.Items.Contains(colName))
    {
      int index = availableColumns.Items.IndexOf(colName);
      availableColumns.Items.Remove(colName);
      availableColumns.Items.Insert(index, currentColumn.Name);
    }

    // collect the column lists of the keys that use the renamed column
    ArrayList OldColOption = new ArrayList();
    IEnumerator ie = ConstraintMap.Keys.GetEnumerator();
    while (ie.MoveNext())
    {
      KeyDefinition colLink = ConstraintMap[ie.Current] as KeyDefinition;
      IEnumerator ie1 = colLink.Columns.Keys.GetEnumerator();
      while (ie1.MoveNext())
      {
        string keyColumnName = (string)colLink.Columns[ie1.Current];
        if (keyColumnName.Equals(colName))
          OldColOption.Add(colLink.Columns);
      }
    }

    // Each collected list maps a position key to a column name. The old name is replaced by
    // removing its entry and adding the new name under the same key, so the key column keeps its
    // position. SortedList has no in-place value update by value, so this pair of calls is needed.
    foreach (SortedList tempItem in OldColOption)
    {
      int tempIndex = tempItem.IndexOfValue(colName);
      int tempKey   = (Int32) tempItem.GetKey(tempIndex);
      tempItem.Remove(tempKey);
      tempItem.Add(tempKey, currentColumn.Name);
    }
  }

  /// <summary>
  /// When a page is cancelled, the foreign key controls are only enabled when at least one foreign
  /// key exists.
  /// </summary>
  private void OnPageCancel (object sender, WizardPageCancelEventArgs e)
  {
    // enable the FK widgets only when foreign keys exist
    if (ForeignKeyWidget.ListOfForeignKeys.Count != 0)
    {
      ForeignKeyWidget.EnableFKWidgets (true);
    }
    else
    {
      ForeignKeyWidget.EnableFKWidgets (false);
    }

    // isDirty stays true while keyComboBox is being pruned and is reset to false once the pruning
    // loop ends.
    isDirty = true;
    // Walks keyComboBox and drops every entry with no matching key in ConstraintMap. The index
    // only advances when an entry is kept, because Remove shifts the later items down one slot;
    // advancing after a removal would skip the next item. Example: items A, B, C with only C in
    // ConstraintMap removes A at index 0, then B at index 0, then keeps C.
    int ii = 0;
    while (ii < keyComboBox.Items.Count)
    {
      string stringToBeCompared = (string) keyComboBox.Items[ii];
      if (ConstraintMap.Contains(stringToBeCompared))
      {
        ii++;
      }
      else
      {
        keyComboBox.Items.Remove(stringToBeCompared);
      }
    }
    isDirty = false;
  }
}
}
