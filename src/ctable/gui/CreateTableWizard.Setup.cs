/*
 * Sets up a DB2 table-creation wizard: it loads localized text into the buttons, pages and
 * controls, and prepares the state that the later pages share. ApplyLocalizedText fills captions
 * and labels from CNLS resource keys, then copies those same texts into accessible names and
 * descriptions. InitializeWidget attaches help, sets length limits, resets counters and picks a
 * default table name. It also fills the tablespace combo from model XML, creates the dialogs, and
 * builds the SortedLists that the column and key pages share. The lost-focus handlers normalize
 * typed names. A column rename is carried into every key list box and into the column lists of the
 * KeyDefinitions held in ConstraintMap. Leaving the unique-keys page enables the foreign-key
 * widgets and removes key-combo entries that have no ConstraintMap entry.
 */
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
  /// Every visible string comes from a resource key. The accessibility block further down copies
  /// PageCaption, PageDescription and label Text values, so those values must be assigned earlier
  /// in this method or the accessible names would pick up stale or empty text.
  /// </summary>
  public override void ApplyLocalizedText ()
  {
    this.wizard.BackButtonText     = CNLS.loadString("WIZARD_BACK_BUTTON_TEXT");
    this.wizard.NextButtonText     = CNLS.loadString("WIZARD_NEXT_BUTTON_TEXT");        
    this.wizard.FinishButtonText   = CNLS.loadString("WIZARD_FINISH_BUTTON_TEXT");
    this.wizard.CancelButtonText   = CNLS.loadString("WIZARD_CANCEL_BUTTON_TEXT");
    this.wizard.HelpButtonText     = CNLS.loadString("WIZARD_HELP_BUTTON_TEXT");

    // welcome page
    this.welcomeTitleLabel.Text = CNLS.loadString("TABLE_WIZ_WELCOME_PAGE_CAPTION");
    this.welcomeDescriptionLabel.Text  = CNLS.loadString("TABLE_WIZ_WELCOME_PAGE_DESC");
    CNLS.loadStringControlText("WIZ_WELCOME_DETAIL2", this.welcomeClickNextLabel);
    //General page
    this.identificationPage.PageCaption      = CNLS.loadString("TABLE_WIZ_IDENTIFICATION_PAGE_CAPTION");
    this.identificationPage.PageDescription  = CNLS.loadString("TABLE_WIZ_IDENTIFICATION_PAGE_DESC");
    this.schemaNameLabel.Text  = CNLS.loadString("INDX_WIZ_SCHEMA_NAME");
    CNLS.loadStringControlText("INDX_WIZ_TABLENAME", this.tableNameLabel);
    CNLS.loadStringControlText("INDX_WIZ_TABLE_SPACE", this.tableSpaceLabel);
    CNLS.loadStringControlText("INDX_WIZ_COMMENT", this.tableCommentLabel);

    // Column definition page
    this.columnsPage.PageCaption= CNLS.loadString("TABLE_WIZ_COLUMN_DEFINITION_PAGE_CAPTION");
    this.columnsPage.PageDescription= CNLS.loadString("TABLE_WIZ_COLUMN_DEFINITION_PAGE_DESC");
    this.columnListBox.ListBoxLabel= CNLS.loadString("TABLE_WIZ_COLUMNS_LIST_BOX");
    this.columnListBox.AddButtonText   = CNLS.loadString("CTL_ADD_BTN_LBL_TEXT");
    this.columnListBox.RemoveButtonText= CNLS.loadString("CTL_REMOVE_BTN_LBL_TEXT");
    CNLS.loadStringControlText("TABLE_WIZ_COLUMN_DETAILS", this.columnDetailsGroup);
    CNLS.loadStringControlText("TABLE_WIZ_COLUMN_NAME", this.columnNameLabel);
    CNLS.loadStringControlText("TABLE_WIZ_ALLOW_NULL",this.nullableCheckBox);
    CNLS.loadStringControlText("INDX_WIZ_COMMENT", this.commentLabel);
    CNLS.loadStringControlText("TABLE_WIZ_VALUE_OPTIONS", this.valueOptionsButton);
    this.dataTypeWidget.Type      = CNLS.loadString("TABLE_WIZ_DATATYPE");
    CNLS.loadStringControlText("TABLE_WIZ_VALUE_OPTIONS", this.valueOptionsButton);
    
    // primary key page
    this.primaryKeyPage.PageCaption     = CNLS.loadString("TABLE_WIZ_PRIMARY_KEY_PAGE_CAPTION");
    this.primaryKeyPage.PageDescription = CNLS.loadString("TABLE_WIZ_PRIMARY_KEY_PAGE_DESC");
    CNLS.loadStringControlText("TABLE_WIZ_NO_PRIMARY_KEY", this.noPrimaryKeyRadio);
    CNLS.loadStringControlText("TABLE_WIZ_INCLUDE_PRIMARY_KEY", this.primaryKeyRadio);
    CNLS.loadStringControlText("TABLE_WIZ_PRIMARY_KEY_NAME", this.primaryKeyNameLabel);
    CNLS.loadStringControlText("INDX_WIZ_AVAIL_COLUMNS", this.primaryKeyAvailableColumnsLabel);
    CNLS.loadStringControlText("INDX_WIZ_SELECTED_COLUMNS", this.primaryKeySelectedColumnsLabel);

    // unique keys page
    this.uniqueKeysPage.PageCaption  = CNLS.loadString("TABLE_WIZ_UNIQUE_KEYS_PAGE_CAPTION");
    this.uniqueKeysPage.PageDescription = CNLS.loadString("TABLE_WIZ_UNIQUE_KEYS_PAGE_DESC");
    CNLS.loadStringControlText("TABLE_WIZ_UNIQUE_KEYS",this.uniqueKeysLabel);
    CNLS.loadStringControlText("CTL_ADD_BTN_LBL_TEXT", this.addKeyButton);
    CNLS.loadStringControlText("CTL_REMOVE_BTN_LBL_TEXT", this.removeKeyButton);
    CNLS.loadStringControlText("INDX_WIZ_AVAIL_COLUMNS", this.uniqueKeyAvailableColumnsLabel);
    CNLS.loadStringControlText("INDX_WIZ_SELECTED_COLUMNS", this.uniqueKeySelectedColumnsLabel);

    // fk page
    this.foreignKeysPage.PageCaption    = CNLS.loadString("TABLE_WIZ_FOREIGN_KEYS_PAGE_CAPTION");
    this.foreignKeysPage.PageDescription= CNLS.loadString("TABLE_WIZ_FOREIGN_KEYS_PAGE_DESC");

    // script options page
    this.optionsPage.PageCaption      = CNLS.loadString("TABLE_WIZ_SCRIPT_OPTIONS_PAGE_CAPTION");
    this.optionsPage.PageDescription  = CNLS.loadString("TABLE_WIZ_SCRIPT_OPTIONS_PAGE_DESC");
    CNLS.loadStringControlText("TABLE_WIZ_CHECK_CONSTRAINTS", this.checkConstraintsButton);
    
    // summary page
    this.finishPage.PageCaption        = CNLS.loadString("INDX_WIZ_PAGE4_CAPTION");
    this.finishPage.PageDescription    = CNLS.loadString("INDX_WIZ_SUMMARY_PAGE_DESC");
    this.ProjectPage.PageCaption     = CNLS.loadString("CLR_WIZ_DB2_PROJ_SEL_CAPTION");
    this.ProjectPage.PageDescription = CNLS.loadString("CLR_WIZ_DB2_PROJ_SEL_DESC");
    
    // The drop-table and grant-permission check boxes live inside scriptOptionsWidget, so their
    // text is set through the widget's exposed controls.
    CNLS.loadStringControlText("TABLE_WIZ_DROP_TABLE", this.scriptOptionsWidget.GenDropStmnt);
    CNLS.loadStringControlText("TABLE_WIZ_GRANT_PERMISSION", this.scriptOptionsWidget.GrantPermStmnt);

    // The arrow buttons show no readable text, so screen readers get their names from resource
    // strings. The accessible name is copied from the description that was just loaded.
    this.removeUniqueKeyColumnButton.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_LEFT_ARROW");
    this.removeUniqueKeyColumnButton.AccessibleName = this.removeUniqueKeyColumnButton.AccessibleDescription;
    this.addUniqueKeyColumnButton.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_RIGHT_ARROW");
    this.addUniqueKeyColumnButton.AccessibleName = this.addUniqueKeyColumnButton.AccessibleDescription;
    this.moveUniqueKeyColumnUpButton.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_UP_ARROW");
    this.moveUniqueKeyColumnUpButton.AccessibleName = CNLS.loadString("GENERAL_MOVE_UP_ARROW");
    this.moveUniqueKeyColumnDownButton.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_DOWN_ARROW");
    this.moveUniqueKeyColumnDownButton.AccessibleName = this.moveUniqueKeyColumnDownButton.AccessibleDescription;
    
    // Primary Keys
    this.removePrimaryKeyColumnButton.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_LEFT_ARROW");
    this.removePrimaryKeyColumnButton.AccessibleName = this.removePrimaryKeyColumnButton.AccessibleDescription;
    this.addPrimaryKeyColumnButton.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_RIGHT_ARROW");
    this.addPrimaryKeyColumnButton.AccessibleName = this.addPrimaryKeyColumnButton.AccessibleDescription;
    this.moveKeyColumnUpButton.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_UP_ARROW");
    this.moveKeyColumnUpButton.AccessibleName = CNLS.loadString("GENERAL_MOVE_UP_ARROW");
    this.moveKeyColumnDownButton.AccessibleDescription = CNLS.loadString("GENERAL_MOVE_DOWN_ARROW");
    this.moveKeyColumnDownButton.AccessibleName = this.moveKeyColumnDownButton.AccessibleDescription;


    // Accessibility features - accessible names and descriptions
    this.identificationPage.AccessibleName = this.identificationPage.PageCaption;
    this.identificationPage.AccessibleDescription = this.identificationPage.PageDescription;

    this.WelcomePage.AccessibleName = this.WelcomePage.PageCaption;
    this.WelcomePage.AccessibleDescription = this.WelcomePage.PageDescription;

    this.columnsPage.AccessibleName = this.columnsPage.PageCaption;
    this.columnsPage.AccessibleDescription = this.columnsPage.PageDescription;

    this.primaryKeyPage.AccessibleDescription = this.primaryKeyPage.PageDescription;
    this.primaryKeyPage.AccessibleName = this.primaryKeyPage.PageCaption;

    this.uniqueKeysPage.AccessibleName = this.uniqueKeysPage.PageCaption;
    this.uniqueKeysPage.AccessibleDescription = this.uniqueKeysPage.PageDescription;

    this.foreignKeysPage.AccessibleName = this.foreignKeysPage.PageCaption;
    this.foreignKeysPage.AccessibleDescription = this.foreignKeysPage.PageDescription;

    this.optionsPage.AccessibleName = this.optionsPage.PageCaption;
    this.optionsPage.AccessibleDescription = this.optionsPage.PageDescription;

    this.ProjectPage.AccessibleName= this.ProjectPage.PageCaption;
    this.ProjectPage.AccessibleDescription  = this.ProjectPage.PageDescription;

    this.finishPage.AccessibleName = this.finishPage.PageCaption;
    this.finishPage.AccessibleDescription = this.finishPage.PageDescription;

    // Wizard pages
    this.ConnectionComboBox.AccessibleDescription = schemaNameLabel.Text;
    this.ConnectionComboBox.AccessibleName = schemaNameLabel.Text;
    this.ConnectionComboBox.SchemaBoxComboBox.AccessibleDescription = schemaNameLabel.Text;
    this.ConnectionComboBox.SchemaBoxComboBox.AccessibleName = schemaNameLabel.Text;
    
    this.NameTextBox.AccessibleDescription = tableNameLabel.Text;
    
    this.TableSpaceComboBox.AccessibleDescription = tableSpaceLabel.Text;
    this.TableSpaceComboBox.AccessibleName = tableSpaceLabel.Text;

    this.TableCommentTextBox.AccessibleDescription = tableCommentLabel.Text;
    this.TableCommentTextBox.AccessibleName = tableCommentLabel.Text;

    this.columnNameTextBox.AccessibleDescription = columnNameLabel.Text;
    this.columnNameTextBox.AccessibleName = columnNameLabel.Text;

    this.nullableCheckBox.AccessibleDescription = nullableCheckBox.Text;
    this.nullableCheckBox.AccessibleName = nullableCheckBox.Text;

    // CommentTextBox loads its accessible text straight from the resource key instead of reading
    // commentLabel.Text.
    this.CommentTextBox.AccessibleDescription = CNLS.loadString("INDX_WIZ_COMMENT");
    this.CommentTextBox.AccessibleName = CNLS.loadString("INDX_WIZ_COMMENT");

    this.valueOptionsButton.AccessibleDescription =  valueOptionsButton.Text;
    this.valueOptionsButton.AccessibleName = valueOptionsButton.Text;

    this.noPrimaryKeyRadio.AccessibleDescription =  noPrimaryKeyRadio.Text;
    this.noPrimaryKeyRadio.AccessibleName = noPrimaryKeyRadio.Text;
     
    this.primaryKeyRadio.AccessibleDescription =  primaryKeyRadio.Text;
    this.primaryKeyRadio.AccessibleName = primaryKeyRadio.Text;

    this.primaryKeyNameTextBox.AccessibleDescription = primaryKeyNameLabel.Text;
    this.primaryKeyNameTextBox.AccessibleName = primaryKeyNameLabel.Text;
    
    this.availableColumnsListBox.AccessibleDescription = primaryKeyAvailableColumnsLabel.Text;
    this.availableColumnsListBox.AccessibleName = primaryKeyAvailableColumnsLabel.Text;
    // The role is set to List explicitly so assistive tools treat these boxes as lists. The same
    // is done for all four column list boxes.
    this.availableColumnsListBox.AccessibleRole = AccessibleRole.List;

    this.keyColumnsListBox.AccessibleDescription = primaryKeySelectedColumnsLabel.Text;
    this.keyColumnsListBox.AccessibleName = primaryKeySelectedColumnsLabel.Text;
    this.keyColumnsListBox.AccessibleRole = AccessibleRole.List;

    this.keyComboBox.AccessibleDescription =  uniqueKeysLabel.Text;
    this.keyComboBox.AccessibleName = uniqueKeysLabel.Text;

    this.uniqueKeyAvailableColumnsListBox.AccessibleDescription = uniqueKeyAvailableColumnsLabel.Text;
    this.uniqueKeyAvailableColumnsListBox.AccessibleName = uniqueKeyAvailableColumnsLabel.Text;
    this.uniqueKeyAvailableColumnsListBox.AccessibleRole = AccessibleRole.List;

    this.uniqueKeyColumnsListBox.AccessibleDescription = uniqueKeySelectedColumnsLabel.Text;
    this.uniqueKeyColumnsListBox.AccessibleName = uniqueKeySelectedColumnsLabel.Text;
    this.uniqueKeyColumnsListBox.AccessibleRole = AccessibleRole.List;

    this.checkConstraintsButton.AccessibleDescription = checkConstraintsButton.Text;
    this.checkConstraintsButton.AccessibleName = checkConstraintsButton.Text;

    this.removeKeyButton.AccessibleDescription = removeKeyButton.Text;
    this.removeKeyButton.AccessibleName = removeKeyButton.Text;
    this.addKeyButton.AccessibleDescription = addKeyButton.Text;
    this.addKeyButton.AccessibleName = addKeyButton.Text;

    this.checkConstraintsButton.AccessibleDescription = checkConstraintsButton.Text;
    this.checkConstraintsButton.AccessibleName = checkConstraintsButton.Text;

    // The import button's visible text, description and name all come from one resource key.
    this.importButton.Text = CNLS.loadString("TABLE_IMPORTING");
    this.importButton.AccessibleDescription = CNLS.loadString("TABLE_IMPORTING");
    this.importButton.AccessibleName = CNLS.loadString("TABLE_IMPORTING");
  }

  /// <summary>
  /// Reads the connection through base.DataConnectionXML throughout. The tablespace query needs a
  /// live connection from that XML, and every text box limit depends on MaxIdentifierLength.
  /// </summary>
  protected override void InitializeWidget (IBMVSWidgetManager theIBMVSWidgetManager, string DataConnectionXML)
  {
    // The same help keyword is attached to the wizard itself and to each page, so help resolves to
    // one topic whichever page is showing.
    AccessibilityHelper.LoadHelpForControl(this, "vs.ibmdb.table");
    AccessibilityHelper.LoadHelpForControl(this.WelcomePage, "vs.ibmdb.table");
    AccessibilityHelper.LoadHelpForControl(this.identificationPage, "vs.ibmdb.table");
    AccessibilityHelper.LoadHelpForControl(this.columnsPage, "vs.ibmdb.table");
    AccessibilityHelper.LoadHelpForControl(this.primaryKeyPage, "vs.ibmdb.table");
    AccessibilityHelper.LoadHelpForControl(this.uniqueKeysPage, "vs.ibmdb.table");
    AccessibilityHelper.LoadHelpForControl(this.foreignKeysPage, "vs.ibmdb.table");
    AccessibilityHelper.LoadHelpForControl(this.optionsPage, "vs.ibmdb.table");
    AccessibilityHelper.LoadHelpForControl(this.ProjectPage, "vs.ibmdb.table");
    AccessibilityHelper.LoadHelpForControl(this.finishPage, "vs.ibmdb.table");

    // The connection object built here is used further down only to fetch the tablespace list.
    ConnectionObject conn = ConnectionModelFactory.GetConnectionObject(base.DataConnectionXML);

    // MaxIdentifierLength is recomputed only when a widget manager is supplied; otherwise the
    // limits below use the value it already holds.
    if ((theIBMVSWidgetManager != null))
    {
      MaxIdentifierLength = GUtilities.GetTheDefaultSQLIdentifierLength(base.DataConnectionXML);
    }

    // Set the max identifier length value
    primaryKeyNameTextBox.MaxLength = MaxIdentifierLength;
    // Column names take their own length limit, while the table, primary key and unique key names
    // share the identifier limit.
    columnNameTextBox.MaxLength = IBMVSDesignerUtilities.GetTheDefaultColumnNameLength(base.DataConnectionXML);
    NameTextBox.MaxLength =  MaxIdentifierLength;
    keyComboBox.MaxLength = MaxIdentifierLength;

    // These static counters are reset so that each wizard run numbers keys and columns from zero.
    // ColumnDefinition.InstanceCount is reset once more after the handlers are attached.
    KeyDefinition.keyCounter=0;
    ColumnDefinition.InstanceCount=0;

    // instanceCount is incremented before it is appended, so a value of 2 after the increment
    // produces the default name "TABLE2".
    instanceCount++;
    NameTextBox.Text = "TABLE"  + instanceCount;

    // The foreign-key widget receives the formatted table name as its parent table.
    // OnTableNameLostFocus repeats this step whenever the name is edited.
    ForeignKeyWidget.ParentTableName = NameUtilities.formatName(NameTextBox.Text);
    sqlAnalyzer = new DB2SQLParserAnalyzer(base.DataConnectionXML);
    //
    // Set up the event handlers
    //
    NameTextBox.LostFocus += new EventHandler(this.OnTableNameLostFocus);
    primaryKeyNameTextBox.LostFocus += new EventHandler(this.OnPrimaryKeyNameLostFocus);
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

    // Asks the model helper for tablespace XML over the live connection; a null owner is passed to
    // GetInstance.
    ModelXmlHelper modelHelper = ModelXmlHelper.GetInstance((ModelXmlOwner)null);
    string allTablespaces = modelHelper.GetObjectXml(ObjectType.Tablespace,
                                                     new ModelXmlRequest(),
                                                     conn.GetConnection(),
                                                     true,
                                                     false);

    // Blank or null results are skipped. XmlResolver is set to null so that loading the XML never
    // resolves external entities or DTDs.
    if ((allTablespaces != null) && (allTablespaces.Trim().Length > 0))
    {
      XmlDocument xDoc = new XmlDocument();
      xDoc.XmlResolver = null;
      xDoc.LoadXml(allTablespaces);
      // Expects a TABLESPACES root with TABLESPACE children. Each name is read from a TBSPACE
      // attribute or child tag and delimited. Blank names and names already in the combo are
      // skipped, so the combo holds each tablespace once.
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
            if ((tbsp_name != null) && (tbsp_name.Trim().Length > 0) && (!this.TableSpaceComboBox.Items.Contains(tbsp_name)))
              this.TableSpaceComboBox.Items.Add(tbsp_name);
          }
        }
      }
    }

    // Clearing the text leaves no tablespace preselected. AddTableSpaceNameToCombo runs on lost
    // focus to handle names the user types in.
    this.TableSpaceComboBox.Text = null;
    this.TableSpaceComboBox.LostFocus += new EventHandler(this.AddTableSpaceNameToCombo);
    
    // The value-options, advanced-options and check-constraints dialogs are created once here for
    // reuse by the page handlers.
    optionsDialog = new ValueOptionsForm();
    foreignKeyDialog = new AdvancedOptionsDialog();
    constraintsProvider = new CheckConstraintsForm(base.DataConnectionXML);
    
    columnNameTextBox.LostFocus += new EventHandler(this.OnColumnNameChanged);
    keyComboBox.LostFocus += new EventHandler(this.OnKeyNameLostFocus);
    
    //
    // Set up the column Name List
    //
    ColumnCache = new SortedList();
    KeyColumns = new SortedList();
    ConstraintMap = new SortedList();
    // Column editing and the primary-key controls start disabled, and the schema combo is filled
    // last from the connection XML.
    SetEditingEnabled(false);
    columnListBox.ListBoxItemObjectCollection = ColumnCache;
    SetPrimaryKeyControlsEnabled(false);
    ConnectionComboBox.PopulateTheSchemaComboBox(base.DataConnectionXML);
  }

  /// <summary>
  /// Formats the typed table name and passes it to the foreign-key widget so that the parent table
  /// name in foreign keys matches the text box.
  /// </summary>
  private void OnTableNameLostFocus (Object sender, EventArgs e)
  {
    NameTextBox.Text = NameUtilities.formatName(NameTextBox.Text);
    ForeignKeyWidget.ParentTableName = NameUtilities.formatName(NameTextBox.Text);   
  }

  private void OnPrimaryKeyNameLostFocus (Object sender, EventArgs e)
  {
    primaryKeyNameTextBox.Text = NameUtilities.formatName(primaryKeyNameTextBox.Text);
  }

  /// <summary>
  /// Opens a fresh AdvancedOptionsDialog on each call rather than the foreignKeyDialog field
  /// created in InitializeWidget.
  /// </summary>
  private void OnShowOptionsDialog (Object sender, EventArgs e)
  {
    AdvancedOptionsDialog pgPtr = new AdvancedOptionsDialog();
    pgPtr.ShowDialog();
  }

  /// <summary>
  /// Handles a column rename when the name box loses focus. It needs currentColumn to be set, since
  /// every path reads its Name. A blank name is reverted and the list entry refreshed. If
  /// ReplaceTheListBoxEntry returns false the old name is restored and nothing else changes.
  /// Otherwise the new name is carried into the column object, the three key list boxes and
  /// ConstraintMap.
  /// </summary>
  private void OnColumnNameChanged (Object sender, EventArgs e)
  {
    columnNameTextBox.Text = NameUtilities.formatName(columnNameTextBox.Text);

    if ((columnNameTextBox.Text == null) || columnNameTextBox.Text.Trim().Equals(""))
    {
      columnNameTextBox.Text = currentColumn.Name;
      columnListBox.ReplaceTheListBoxEntry(columnNameTextBox.Text, null, true);
      return;
    }

    // The old name is captured before currentColumn.Name changes, because every lookup below
    // searches for the old name.
    string colName = currentColumn.Name;
    // A false result leaves the list box unchanged, and the text box is reset so that it matches
    // the column again.
    if (!columnListBox.ReplaceTheListBoxEntry(columnNameTextBox.Text, colName, false))
    {
      columnNameTextBox.Text = currentColumn.Name;
      return;
    }
    currentColumn.Name = columnNameTextBox.Text;

    // Removing the old name and inserting the new one at the saved index keeps the order. For
    // example, key columns [A, B, C] with B renamed to X become [A, X, C].
    if (keyColumnsListBox.Items.Contains(colName))
    {
      int index = keyColumnsListBox.Items.IndexOf(colName);
      keyColumnsListBox.Items.Remove(colName);
      keyColumnsListBox.Items.Insert(index, currentColumn.Name);
    }

    if (uniqueKeyColumnsListBox.Items.Contains(colName))
    {
      int index = uniqueKeyColumnsListBox.Items.IndexOf(colName);
      uniqueKeyColumnsListBox.Items.Remove(colName);
      uniqueKeyColumnsListBox.Items.Insert(index, currentColumn.Name);
    }

    // Same positional replacement for the available columns on the unique keys page.
    if (uniqueKeyAvailableColumnsListBox.Items.Contains(colName))
    {
      int index = uniqueKeyAvailableColumnsListBox.Items.IndexOf(colName);
      uniqueKeyAvailableColumnsListBox.Items.Remove(colName);
      uniqueKeyAvailableColumnsListBox.Items.Insert(index, currentColumn.Name);
    }

    // collect the column lists of the keys that use the renamed column
    ArrayList OldColOption = new ArrayList();
    // Matching column lists are collected first and edited in a second loop, because changing a
    // SortedList while its Keys are being enumerated makes the enumerator throw
    // InvalidOperationException.
    IEnumerator ie = ConstraintMap.Keys.GetEnumerator();
    while (ie.MoveNext())
    {
      KeyDefinition colLink = ConstraintMap[ie.Current] as KeyDefinition;
      // Each KeyDefinition's Columns list maps an integer position to a column name.
      IEnumerator ie1 = colLink.Columns.Keys.GetEnumerator();
      while (ie1.MoveNext())
      {
        string keyColumnName = (string)colLink.Columns[ie1.Current];
        if (keyColumnName.Equals(colName))
          OldColOption.Add(colLink.Columns);
      }
    }

    // IndexOfValue finds the first entry holding the old name. Re-adding the new name under the
    // same integer key keeps the column in its position. For example, {0:"A", 1:"B"} with B
    // renamed to X becomes {0:"A", 1:"X"}.
    foreach (SortedList tempItem in OldColOption)
    {
      int tempIndex = tempItem.IndexOfValue(colName);
      int tempKey   = (Int32) tempItem.GetKey(tempIndex);
      tempItem.Remove(tempKey);
      tempItem.Add(tempKey, currentColumn.Name);
    }
  }

  /// <summary>
  /// On Next from the unique keys page, the foreign key controls are only enabled when at least
  /// one foreign key exists.
  /// </summary>
  private void OnUniqueKeysPageNext (object sender, WizardPageCancelEventArgs e)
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

    // isDirty is set true for the length of the pruning loop and cleared afterwards.
    isDirty = true;
    int ii = 0;
    // The index advances only when an item is kept, because a removal shifts the next item into
    // slot ii. For example, ["K1", "K2", "K3"] with only K2 in ConstraintMap: K1 is removed at
    // slot 0, K2 is kept, and K3 is removed, which leaves ["K2"].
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
