/*
 * Lets the user name a new table, add or import its columns and set foreign-key rules in a wizard,
 * and defines the column model that turns each column into DB2 DDL fragments and XML. The wizard
 * handlers keep the Next and Finish buttons tied to whether a table name is entered and whether
 * the shared ColumnCache holds any columns. Imported and default columns are ColumnDefinition
 * objects that share a static counter used for their default names. A column is written to XML
 * through AppendXml and read back through ReadXml, which read and write the same element names.
 */
using IBM.Data.Tools.Widgets;
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.db2vwiz;
using IBM.Data.Tools.Utilities.Common;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using ActiproSoftware.Wizard;

namespace IBM.Data.Tools.db2vwiz.ctable.gui
{
    public partial class CreateTableWizard : IBM.Data.Tools.db2vwiz.DB2WizardUIManager
    {
        /// <summary>
        /// Runs when the user tries to leave the name page. Finish and Next are set from whether
        /// any column exists before the name check, so they are updated even when the move is then
        /// cancelled.
        /// </summary>
        private void ValidateTableName( object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e )
        {
            if(ColumnCache.Count!=0)
                columnDetailsGroup.Enabled=true;
            else
                columnDetailsGroup.Enabled=false;

            wizard.FinishButtonEnabled=columnDetailsGroup.Enabled;
            wizard.NextButtonEnabled=wizard.FinishButtonEnabled;

            // A name of only spaces counts as empty. Setting e.Cancel keeps the wizard on the
            // current page.
            if(NameTextBox.Text==null || NameTextBox.Text.Trim().Length==0)
            {
                MessageBox.Show(CNLS.loadString("TBL_WIZ_NO_TBLNAME_ERROR"),CNLS.loadString("NO_TBL_NAME_ERR_TITLE"));
                e.Cancel=true;
            }
        }

        private void OnWelcomePageNext( object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e )
        {
        }

        private void UpdateNextButton(object sender, System.EventArgs e)
        {
            // Uses the same trimmed-name test as ValidateTableName, so Next is enabled exactly
            // when that check would pass.
            if(NameTextBox.Text!=null && NameTextBox.Text.Trim().Length!=0)
                wizard.NextButtonEnabled=true;
            else
                wizard.NextButtonEnabled=false;
        }

        private void OnWizardNext( object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e )
        {
        }

        private void OnColumnsPageBack( object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e )
        {
        }

        private void OnPrimaryKeyPageBack( object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e )
        {
        }

        private void OnForeignKeysPageBack( object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e )
        {
        }

        private void OnScriptOptionsPageBack( object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e )
        {
        }

        private void OnScriptOptionsPageNext( object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e )
        {
        }

        private void OnWizardBack( object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e )
        {
        }

        private void OnWizardFinish(object sender, System.EventArgs e)
        {
        }

        protected override void OnFinishButtonClick(object sender, System.EventArgs e)
        {
            // The key lists are refreshed from the current columns before the base class handles
            // the finish.
            RefreshKeyLists();
            base.OnFinishButtonClick(sender, e);
        }

        private void EditForeignKey(object sender, System.EventArgs e)
        {
            // The widget's current foreign key is the one that gets edited; with nothing selected,
            // only an error is shown.
            ForeignKeyClass foreignKeyClass = ForeignKeyWidget.m_currentForeignKey;
            if(foreignKeyClass==null)
            {
                MessageBox.Show(CNLS.loadString("FKEY_ERROR_MESSAGE"),CNLS.loadString("FKEY_ERROR_TITLE"));
                return;
            }
            // The combos are preloaded with the key's current rules, so pressing OK without
            // changes writes the same values back.
            foreignKeyDialog.OnDeleteCombo.Text=foreignKeyClass.OnDelete;
            foreignKeyDialog.OnUpdateCombo.Text=foreignKeyClass.OnUpdate;
            // Only OK copies the combo text back; a cancel leaves the rules as they were.
            if(foreignKeyDialog.ShowDialog()!=DialogResult.OK)
                return;
            foreignKeyClass.OnUpdate=foreignKeyDialog.OnUpdateCombo.Text;
            foreignKeyClass.OnDelete=foreignKeyDialog.OnDeleteCombo.Text;
        }

        private void OnWizardCancel(object sender, System.EventArgs e)
        {
        }

        private void OnProjectPageNext( object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e )
        {
        }

        private void ImportTables(object sender, System.EventArgs e)
        {
            IBMVSTblMappingImport importDialog = new IBMVSTblMappingImport();
            importDialog.SetSQLAnalyzer(sqlAnalyzer);
            // The dialog gets the wizard's connection XML and the schema chosen in the connection
            // combo.
            importDialog.Init(base.DataConnectionXML, CNLS.loadString("IMPORT"), ConnectionComboBox.DB2SchemaName);
            importDialog.ShowDialog();
            // Only a Cancel result stops here; any other result goes on to load the imported
            // columns.
            if(importDialog.DialogResult==DialogResult.Cancel)
                return;
            ArrayList importedTables = importDialog.ListOfImportedTables;
            LoadImportedColumns(importedTables);
            // Marks the column set as changed after an import.
            columnsChanged=true;
        }

        private void LoadImportedColumns(ArrayList importedColumns)
        {
            columnListBox.IgnoreSelectedIndexChanged=false;
            string strSelectedColumn=(string)columnListBox.m_IBMVSListBox.SelectedItem;
            foreach(DataMapColumnObject x in importedColumns)
            {
                // currentColumn is a field, not a local. The constructor raises InstanceCount and
                // sets a default name, which SourceName then overwrites.
                currentColumn = new ColumnDefinition();
                currentColumn.Name=(x.SourceName);
                currentColumn.Type=(x.DType.Clone());
                currentColumn.Null=(x.Nullable);
                // Position is the item count read just before the add, so each imported column
                // takes the next index in the list box.
                currentColumn.Position = columnListBox.NumberOfItemsInTheListBox;
                columnListBox.AddToTheListBox( currentColumn, currentColumn.Name );
            }
            columnListBox.IgnoreSelectedIndexChanged=false;
            // With an empty import list, currentColumn keeps whatever column it held before. Only
            // when it is still null is the earlier selection restored.
            if(currentColumn!=null)
                columnListBox.m_IBMVSListBox.SelectedItem=currentColumn.Name;
            else
                columnListBox.m_IBMVSListBox.SelectedItem=strSelectedColumn;
        }

        protected override void OnHelpButtonClick(object sender, System.EventArgs e)
        {
            // Any exception raised while showing help is caught and discarded, so the click does
            // not end the wizard.
            try
            {
                this.OnHelpRequested(new HelpEventArgs(new Point(0, 0)));
            }
            catch
            {
            }
        }

        private void OnWizardMoving( object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e )
        {
        }

        private void OnSelectedPageChanged(object sender, System.EventArgs e)
        {
            // Acts only on arrival at the columns page when no column exists yet.
            if(wizard.SelectedPage!=columnsPage)
                return;
            if(ColumnCache.Count!=0)
                return;

            // Resetting the shared counter makes the next default column name end in 1 again.
            ColumnDefinition.InstanceCount=0;
            ShowColumnDetails(null);
            // Next and Finish stay off until the user adds a column.
            wizard.NextButtonEnabled=false;
            wizard.FinishButtonEnabled=false;
        }

        private DataType CreateDataType(object sender, string typeName)
        {
            // Gives VARCHAR with length 256, the same default the ColumnDefinition constructor
            // uses. Any other type name yields null.
            if(typeName.Equals(DataType.VARCHAR))
            {
                DataType dataType = DataType.FromTypeName(DataType.VARCHAR);
                dataType.SetLength(256);
                return dataType;
            }
            return null;
        }

        public SortedList ColumnListByPosition
        {
            get
            {
                // KeyColumns is a shared field cleared on every read, so a list returned earlier
                // is emptied and refilled by the next read.
                KeyColumns.Clear();

                foreach(string strKey in ColumnCache.Keys)
                {
                    ColumnDefinition x = (ColumnDefinition) ColumnCache[strKey];
                    // The SortedList keys on Position, so columns come out in position order. Two
                    // columns with the same Position make Add throw ArgumentException.
                    KeyColumns.Add(x.Position, x);
                }

                return KeyColumns;
            }
        }
    }

    /// <summary>
    /// Holds one table column: its name, nullability, comment, data type, position and value
    /// option. It turns these into DB2 clauses and into XML elements.
    /// </summary>
    internal class ColumnDefinition
    {
        private string  strName;
        private bool    blnNull;
        private string  strComment;
        private DataType objType;

        /// <summary>
        /// Shared by all instances. Each constructor call raises it, and the wizard sets it back to
        /// zero on an empty columns page.
        /// </summary>
        internal static int InstanceCount=0;

        private int     m_Position;
        private IdentityOption m_ClGeValueOption;
        private string  m_TypeValue;
        private string  _strIdentityInitialValue;
        private string  _strIdentityIncrementValue;
        private bool    _blnIdentityHasCache;
        private bool    _blnGeneratedUseValuesOnly;
        private string  _strIdentityCacheValue;

        public ColumnDefinition()
        {
            InstanceCount++;
            // The default name is the localized label in upper case followed by the counter. For
            // example, when the counter was 2, the new column's name ends in 3.
            Name = CNLS.loadString("INDX_WIZ_KEY_LIST_COLUMNS").ToUpper()+InstanceCount;
            Null = true;

            Type = DataType.FromTypeName(DataType.VARCHAR);
            Type.SetLength(256);

            Position = 0;
        }

        public string BuildTypeClause()
        {
            // A nullable column gets only the type text. Setting Null to false adds " NOT NULL".
            string typeWithNull = this.Type.ToDB2String(false, false);

            if(Null==false)
                typeWithNull+=" NOT NULL";

            return typeWithNull;
        }

        public string BuildIdentityClause()
        {
            string stringIdentity=null;

            // None, and any value outside the enum, returns null. WithDefault and Expression
            // return at once. Only Identity falls through to build the parenthesized options.
            switch(ValueOption)
            {
                case IdentityOption.WithDefault:
                    stringIdentity = "WITH DEFAULT " + TypeValue;
                    return stringIdentity;
                case IdentityOption.Expression:   //generated as an expression
                    stringIdentity = "GENERATED ALWAYS AS (" + TypeValue + ")";
                    return stringIdentity;
                case IdentityOption.Identity:
                    stringIdentity = "GENERATED ";
                    if(GenValues)
                    {
                        stringIdentity+="BY DEFAULT AS IDENTITY ";
                    }
                    else
                    {
                        stringIdentity+="ALWAYS AS IDENTITY ";
                    }
                break;
                default:
                    return null;
            }

            string temp=stringIdentity;
            // For example, GenValues true, initial 1, increment 1, cache on with value 20 gives
            // "GENERATED BY DEFAULT AS IDENTITY (START WITH 1, INCREMENT BY 1, CACHE 20)".
            string[] args= {temp, "(START WITH ", IDInitialValue, ", INCREMENT BY ", this.IdIncrementValue};
            stringIdentity=String.Concat(args);

            if(this.IdCache==true)
                stringIdentity=stringIdentity+", CACHE "+this.IdCacheValue;
            stringIdentity+=")";

            return stringIdentity;
        }

        /// <summary>
        /// AppendXml stores these members by name and ReadXml parses them back by name, so renaming
        /// a member breaks reading XML that was saved earlier.
        /// </summary>
        public enum IdentityOption
        {
            None = 0,
            WithDefault = 1,
            Expression = 2,
            Identity = 3
        }

        public IdentityOption ValueOption
        {
            set{ m_ClGeValueOption =value; }
            get { return m_ClGeValueOption; }
        }

        public string IdCacheValue
        {
            set{ _strIdentityCacheValue=value; }
            get { return _strIdentityCacheValue; }
        }

        public string IDInitialValue
        {
            set{ _strIdentityInitialValue =value; }
            get { return _strIdentityInitialValue; }
        }

        public string IdIncrementValue
        {
            set{ _strIdentityIncrementValue=value; }
            get { return _strIdentityIncrementValue; }
        }

        public bool IdCache
        {
            set{ _blnIdentityHasCache =value;}
            get { return _blnIdentityHasCache; }
        }

        /// <summary>
        /// When true, the identity clause uses BY DEFAULT; when false, it uses ALWAYS.
        /// </summary>
        public bool GenValues
        {
            set{ _blnGeneratedUseValuesOnly=value;}
            get { return _blnGeneratedUseValuesOnly;}
        }

        /// <summary>
        /// Holds the default value for WithDefault or the expression for Expression. The Identity
        /// case does not use it.
        /// </summary>
        public string TypeValue
        {
            set { m_TypeValue = value;}
            get { return m_TypeValue; }
        }

        public int Position
        {
            set{ m_Position = value; }
            get { return m_Position; }
        }

        public string Name
        {
            // Every assigned name goes through NameUtilities.formatName, including the
            // default and imported ones.
            set{ strName = NameUtilities.formatName( value ); }
            get { return strName; }
        }

        public bool Null
        {
            set { blnNull = value; }
            get { return blnNull; }
        }

        public string Comment
        {
            set { strComment = value; }
            get { return strComment; }
        }

        public DataType Type
        {
            set { objType = value; }
            get { return objType; }
        }

        public override string ToString()
        {
            // When BuildIdentityClause returns null, concatenation treats it as empty, leaving the
            // text after the type clause blank.
            return Name + " "
               + this.BuildTypeClause() + " "
               + this.BuildIdentityClause();
        }

        /// <summary>
        /// Writes a self-contained COLUMN element with the name, nullability, comment and type
        /// only. Position and the value options are not included, unlike in AppendXml.
        /// </summary>
        public void WriteXml(XmlTextWriter domStringToBuild )
        {
            domStringToBuild.WriteStartElement( "COLUMN" );
            domStringToBuild.WriteElementString( "NAME", NameUtilities.replaceApostrophe(Name) );
            domStringToBuild.WriteElementString( "NULLABLE", Null.ToString() );
            domStringToBuild.WriteElementString( "COMMENT", Comment );
            Type.DB2DataTypeToXML(domStringToBuild);
            domStringToBuild.WriteEndElement();
        }

        public void AppendXml(XmlNode column)
        {
            // Adds children to an existing column node. ReadXml reads these same element names
            // back.
            XmlNode newNode = column.OwnerDocument.CreateNode( XmlNodeType.Element, "NAME", "" );
            newNode.InnerText=NameUtilities.replaceApostrophe(Name);
            column.AppendChild(newNode);

            newNode = column.OwnerDocument.CreateNode( XmlNodeType.Element, "COMMENT", "" );
            newNode.InnerText=Comment;
            column.AppendChild(newNode);

            newNode = column.OwnerDocument.CreateNode( XmlNodeType.Element, "NULLABLE", "" );
            newNode.InnerText=Null.ToString();
            column.AppendChild(newNode);

            newNode = column.OwnerDocument.CreateNode( XmlNodeType.Element, "COLNO", "" );
            newNode.InnerText = Position.ToString();
            column.AppendChild(newNode);
            // The type data is added as children of the same column node. ReadXml expects it under
            // DB2_DATA_TYPE_SPECIFICS.
            Type.DB2DataTypeToXML(column);

            // The value options of the column: none, default, formula or identity.
            NameUtilities.AppendElement(column, "VALUE_OPTION", ValueOption.ToString());
            NameUtilities.AppendElement(column, "VALUE", TypeValue);
            NameUtilities.AppendElement(column, "IDENTITY_INITIAL_VALUE", IDInitialValue);
            NameUtilities.AppendElement(column, "IDENTITY_INCREMENT_VALUE", IdIncrementValue);
            NameUtilities.AppendElement(column, "IDENTITY_MAINTAIN_CACHE", IdCache.ToString());
            NameUtilities.AppendElement(column, "IDENTITY_CACHE_VALUE", IdCacheValue);
        }

        public void ReadXml( XmlNode column )
        {
            // Apostrophes replaced on write are restored here, and the Name setter applies
            // formatName again.
            Name = NameUtilities.restoreReplacedApostrophe(NameUtilities.ReadValue(column, "NAME"));
            // bool.Parse and int.Parse throw FormatException if the stored text is not a valid
            // boolean or integer.
            Null = bool.Parse(NameUtilities.ReadBooleanValue(column, "NULLABLE"));
            Comment = NameUtilities.ReadValue(column, "COMMENT");
            Position = int.Parse(NameUtilities.ReadIntegerValue(column, "COLNO"));

            Type = new DataType();
            // The freshly constructed DataType is replaced by the object that DB2XMLToDataType
            // returns.
            Type = Type.DB2XMLToDataType(column.SelectSingleNode("DB2_DATA_TYPE_SPECIFICS"));

            // Enum.Parse matches the member name written by ValueOption.ToString() in AppendXml.
            // An unknown name throws ArgumentException.
            ValueOption = (IdentityOption)Enum.Parse(typeof(IdentityOption), NameUtilities.ReadValue(column, "VALUE_OPTION"));
            TypeValue = NameUtilities.ReadValue(column, "VALUE");
            IDInitialValue = NameUtilities.ReadValue(column, "IDENTITY_INITIAL_VALUE");
            IdIncrementValue = NameUtilities.ReadValue(column, "IDENTITY_INCREMENT_VALUE");
            IdCache = bool.Parse(NameUtilities.ReadBooleanValue(column, "IDENTITY_MAINTAIN_CACHE"));
            IdCacheValue = NameUtilities.ReadValue(column, "IDENTITY_CACHE_VALUE");
        }
    }
}
