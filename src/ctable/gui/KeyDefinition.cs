using System;
using System.Collections;
using System.Xml;
using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.db2vcmui.nongui.utilities;

namespace IBM.Data.Tools.db2vwiz.ctable.gui
{
    /// <summary>
    /// Primary or unique key of a table.
    /// </summary>
    class KeyDefinition
    {
        /// <summary>
        /// Counter used to number generated key names.
        /// </summary>
        public static int keyCounter;

        /// <summary>
        /// Key name
        /// </summary>
        private string name;

        /// <summary>
        /// Whether the key is a primary key (PK) or a unique key (UK)
        /// </summary>
        private bool primaryKey;

        /// <summary>
        /// Column names of the key, by key sequence
        /// </summary>
        private SortedList columns = null;

        /// <summary>
        /// Sort order of each key column, keyed by the same key sequence as columns.
        /// </summary>
        private SortedList orders = null;

        /// <summary>
        /// Maximum length passed to BuildUniqueName when the name is set up in init.
        /// </summary>
        public int nameLength = 128;

        /// <summary>
        /// Creates a key with a generated name.
        /// </summary>
        public KeyDefinition(int limit)
        {
            this.nameLength = limit;
            this.init(null, null, false);
        }

        /// <summary>
        /// Creates a key with the given name.
        /// </summary>
        /// <param name="keyName">Key name</param>
        /// <param name="isPrimary">Whether the key is a primary key</param>
        /// <param name="limit">Maximum name length</param>
        public KeyDefinition(String keyName, Boolean isPrimary, int limit)
        {
            this.nameLength = limit;
            this.init(keyName, null, isPrimary);
        }

        /// <summary>
        /// Creates a key whose name is built from a base name and a suffix.
        /// </summary>
        /// <param name="keyName">Base name</param>
        /// <param name="suffix">Name suffix</param>
        /// <param name="isPrimary">Whether the key is a primary key</param>
        /// <param name="limit">Maximum name length</param>
        public KeyDefinition(String keyName, String suffix, Boolean isPrimary, int limit)
        {
            this.nameLength = limit;
            this.init(keyName, suffix, isPrimary);
        }

        /// <summary>
        /// Rebuilds the column list without the given column name.
        /// </summary>
        public void BuildColumns(string columnName) 
        {
            String target = null;
            IEnumerator keys;

            if (this.Columns == null || this.Columns.Count == 0)
                return;

            if (columnName == null || columnName.Trim().Length == 0)
                return;

            int i = 0;
            // Renumbers the remaining columns from 0 so that the key sequence has no gaps after a
            // removal.
            SortedList newList = new SortedList();
            SortedList newOrders = new SortedList();
            keys = this.Columns.Keys.GetEnumerator();
            while (keys.MoveNext())
            {
                // Assumes every value is a non-null string, because a null value throws on Equals.
                target = this.Columns[keys.Current] as string;
                // Compares with case-sensitive ordinal equality, and every entry that matches is
                // removed.
                if (target.Equals(columnName) == false)  // skip the removed column
                {
                    if (this.ColumnOrders.ContainsKey(keys.Current))
                    {
                        newOrders.Add(i, this.ColumnOrders[keys.Current]);
                    }
                    newList.Add(i++, target);
                }
            }
            // Columns and ColumnOrders are renumbered together so the two lists keep lining up.
            this.Columns = newList;
            this.ColumnOrders = newOrders;
        }

        /// <summary>
        /// Whether the key is a primary key
        /// </summary>
        public Boolean IsPrimaryKey
        {
            get
            {
                return primaryKey;
            }
            set
            {
                primaryKey = value;
            }
        }

        /// <summary>
        /// Sets the key name
        /// </summary>
        private void init(String keyName, String suffix, Boolean isPrimary) {
            this.columns = new SortedList();
            this.orders = new SortedList();
       if (keyName == null){
                // keyCounter is static, so generated names are numbered across all instances. For
                // example, two unnamed keys created one after another become KEY1 and KEY2.
                keyCounter++;
                this.Name = "KEY" + keyCounter.ToString();
            }else if (keyName.Trim().Length == 0){
                keyCounter++;
                this.Name = "KEY" + keyCounter.ToString();
            }else if (suffix != null){
                keyCounter++;
                // The counter is appended to the suffix, so base "T" with suffix "_UK" and a
                // counter of 3 gives "T_UK3" before the name is passed to NameUtilities.AddDelimiters.
                suffix = suffix + keyCounter;
                this.Name = NameUtilities.AddDelimiters(keyName + suffix);
            } else{
                this.Name = keyName;
            }
            
            // Runs on every branch, including an explicit name, so the final name still passes
            // through BuildUniqueName with the nameLength limit. Only the suffix branch has
            // changed suffix, which now carries the counter value.
            this.Name = CreateTableWizard.BuildUniqueName(name, suffix, nameLength);

            this.IsPrimaryKey = isPrimary;
        }

        /// <summary>
        /// Key name
        /// </summary>
        /// <value>Key name</value>
        public String Name
        {
            get
            {
                return name;
            }
            set
            {
                // Every assignment goes through NameUtilities.formatName, so the stored name can differ
                // from the value assigned.
                name = NameUtilities.formatName(value);
            }
        }

        /// <summary>
        /// Key columns
        /// </summary>
        /// <value>Key columns</value>
        public SortedList Columns
        {
            get
            {
                return columns;
            }
            set
            {
                columns = value;
            }
        }

        public SortedList ColumnOrders 
        {
            get 
            {
                return this.orders;
            }
            set
            {
                this.orders = value;    
            }
        }

        /// <summary>
        /// Returns the primary key clause of a CREATE TABLE statement.
        /// </summary>
        public String GetPrimaryKeyClause(string connectionName)
        {
            string result = null;
            string columnStr = this.ToString();
            if (columnStr != null)
            {
                bool useConstraintName = true;
                if (connectionName != null && connectionName.Trim().Length != 0)
                {
                    ConnectionObject connection = ConnectionModelFactory.GetConnectionObject(connectionName);
                    // The constraint name is left out only when both checks pass for this
                    // connection. In every other case, including a null or blank connection name,
                    // the clause is named.
                    if (connection.GetDatabasePlatformName().Equals(DbPlatformName.DB2) && connection.GetDatabasePlatformVersion().Equals(DbPlatformVersion.DB2_V82))
                    {
                        useConstraintName = false;
                    }
                }

                if(useConstraintName){
                    // Leading CRLF and tab let the caller append this clause directly after the
                    // column definitions.
                    result = "\r\n\tCONSTRAINT " + Name + " PRIMARY KEY (" + columnStr + ")";
                }else{
                    result = "\r\n\tPRIMARY KEY (" + columnStr + ")";
                }
                    
            }
            return result;
        }

        /// <summary>
        /// Returns the unique key clause of a CREATE TABLE statement.
        /// </summary>
        public String GetUniqueKeyClause(string connectionName)
        {
            string result = null;
            string columnStr = this.ToString();
            if (columnStr != null)
            {
                bool useConstraintName = true;
                if (connectionName != null && connectionName.Trim().Length != 0)
                {
                    ConnectionObject connection = ConnectionModelFactory.GetConnectionObject(connectionName);
                    // Uses the same platform and version test as GetPrimaryKeyClause, and the two
                    // must stay in step so both clauses follow the same naming rule.
                    if (connection.GetDatabasePlatformName().Equals(DbPlatformName.DB2) && connection.GetDatabasePlatformVersion().Equals(DbPlatformVersion.DB2_V82))
                    {
                        useConstraintName = false;
                    }
                }

                if (useConstraintName)
                {
                    result = "\r\n\tCONSTRAINT " + Name + " UNIQUE (" + columnStr + ")";
                }
                else
                {
                    result = "\r\n\tUNIQUE (" + columnStr + ")";
                }                
            }
                
            return result;
        }

        /// <summary>
        /// Comma-separated column names of the key
        /// </summary>
        public override String ToString()
        {
            return ToString2();
        }

        /// <summary>
        /// Comma-separated column names of the key
        /// </summary>
        /// <returns>Column names, or null when the key has no columns</returns>
        public String ToString2()
        {
            String r = null;

            // Walks keys in ascending key-sequence order because SortedList keeps its keys sorted,
            // so the column list follows the key sequence. This assumes every key is an int, and a
            // key of another type throws InvalidCastException.
            IEnumerator keys = this.columns.Keys.GetEnumerator();
            while (keys.MoveNext())
            {
                int i = (int)keys.Current;
                String colName = (String)columns[i];
                r = r + colName + ", ";
            }

            if (r != null)
            {
                // Drops the trailing ", " added after the last column, so columns "A" and "B" give
                // "A, B". When there are no columns, r stays null and callers treat that as "no
                // key clause".
                r = r.Substring(0, r.Length - 2);
            }
            return r;
        }

        /// <summary>
        /// Appends the key name and its columns to the given XML node.
        /// </summary>
        /// <param name="parentNode">Node that receives the key elements</param>
        public void AppendXml(XmlNode parentNode) {
            XmlNode z = parentNode.OwnerDocument.CreateNode(System.Xml.XmlNodeType.Element, "NAME", "");
            z.InnerText = NameUtilities.StripDelimiters(this.Name);
            parentNode.AppendChild(z);
            IEnumerator column = Columns.Keys.GetEnumerator();

            while (column.MoveNext()) 
            {
                int i = (int)column.Current;
                String szColumnValueName = (string)columns[i];
                XmlNode column2 = NameUtilities.AppendElement(parentNode, "COLUMN", "");
                NameUtilities.AppendElement(column2, "NAME",
                    NameUtilities.StripDelimiters(szColumnValueName));
                // ORDER is written only for the key sequences that have one.
                if (ColumnOrders[i] != null)
                {
                    NameUtilities.AppendElement(column2, "ORDER",
                        ColumnOrders[i].ToString());
                }
                NameUtilities.AppendElement(column2, "KEYSEQ",
                    i.ToString());
            }
        }

        /// <summary>
        /// Reads the key name and its columns from the given XML node.
        /// </summary>
        /// <param name="keyNode">Node that holds the key elements</param>
        public void LoadFromXml(XmlNode keyNode)
        {
            this.Name = NameUtilities.AddDelimiters(
                NameUtilities.ReadValue(keyNode, "NAME"));

            XmlNodeList entryNodeList = keyNode.SelectNodes("COLUMN");
            foreach (XmlNode entryElement in entryNodeList)
            {
                String szKeySequence = NameUtilities.ReadValue(entryElement, "KEYSEQ");
                string colName = NameUtilities.AddDelimiters(
                    NameUtilities.ReadValue(entryElement, "NAME"));
                String order =
                    NameUtilities.ReadValue(entryElement, "ORDER");
                // Throws if KEYSEQ is missing or not numeric. A repeated KEYSEQ makes
                // SortedList.Add throw ArgumentException.
                int sKeySequence = Int32.Parse(szKeySequence);

                // Adds to the existing lists instead of replacing them, so loading twice into the
                // same instance fails on duplicate keys.
                this.ColumnOrders.Add(sKeySequence, order);
                this.columns.Add(sKeySequence, colName);
            }
        }

        /// <summary>
        /// Writes the key and its columns with the given XmlTextWriter.
        /// </summary>
        /// <param name="writer">XmlTextWriter</param>
        public void WriteXml(System.Xml.XmlTextWriter writer)
        {
            string typeName;

            if (this.IsPrimaryKey == true)
            {
                typeName = "PRIMARY_KEY";
            }
            else
            {
                typeName = "UNIQUE_KEYS";
            }

            // PRIMARY_KEY or UNIQUE_KEYS is chosen from IsPrimaryKey. LoadFromXml does not read
            // the element name back, so the caller has to set the key type.
            writer.WriteStartElement(typeName);
            writer.WriteElementString("NAME",
                NameUtilities.StripDelimiters(this.Name));

            IEnumerator keys = this.columns.Keys.GetEnumerator();

            while (keys.MoveNext())
            {
                int key = (int)keys.Current;
                string columnSequenceColumn = (string)this.columns[key];
                writer.WriteStartElement("COLUMN");
                writer.WriteElementString("NAME",
                    NameUtilities.StripDelimiters(columnSequenceColumn));
                // Unlike AppendXml, this writes ORDER every time, so each key in columns needs a
                // matching entry in ColumnOrders.
                writer.WriteElementString("ORDER",
                    this.ColumnOrders[key].ToString());
                writer.WriteElementString("KEYSEQ",
                    key.ToString());
                writer.WriteEndElement(); // column
            }

            writer.WriteEndElement();
        }
    }
}
