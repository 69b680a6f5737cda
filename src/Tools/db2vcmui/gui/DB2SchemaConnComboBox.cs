using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IBM.Data.DB2;
using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.Provider.Common;

namespace IBM.Data.Tools.db2vcmui.gui {
	/// <summary>
	/// A combo box of the schemas of a connection. The user may pick one or type a new one;
	/// the tables and views of the chosen schema are kept in SchemaTables and SchemaViews.
	/// </summary>
	public class DB2SchemaConnComboBox : System.Windows.Forms.ComboBox {
		private string currentConnXML;
		private string schemaName;
		private string defaultSchemaName;
		private SortedList schemaTables = new SortedList();
		private SortedList schemaViews = new SortedList();
		/// <summary>True when the connection is to DB2 on AS/400 or on OS/390.</summary>
		public bool m_AS400, m_OS390;

		public delegate void DB2SchemaChangedDelegate(object sender, string schemaName);

		/// <summary>
		/// The systems a DB2 server runs on, as far as the names a routine may have depend on them.
		/// A server for Linux, UNIX and Windows counts as Win, the one of these that runs CLR routines.
		/// </summary>
		public enum OSPlatformID {
			Win,
			Unix,
			OS390,
			AS400
		}

		public delegate void DB2PlatformIDDelegate(object sender, OSPlatformID id, DbPlatformVersion platformVersion);

		/// <summary>Raised when the schemas of a connection are listed: the system and the version of its server.</summary>
		public event DB2PlatformIDDelegate OnOSPlatformChanged;
		private ConnectionObject currentModelConn;

		/// <summary>The connection the schemas were listed from, or null.</summary>
		public ConnectionObject CurrentModelConn {
			get { return currentModelConn; }
		}

		/// <summary>Raised when another schema is chosen or typed.</summary>
		public event DB2SchemaChangedDelegate OnDB2SchemaChanged;
		/// <summary>Raised when the box loses the focus, after any change of schema is told.</summary>
		public event DB2SchemaChangedDelegate OnDB2SchemaBoxLostFocus;

		public DB2SchemaConnComboBox() {
			DropDownStyle = ComboBoxStyle.DropDown;
			SelectedIndexChanged += new EventHandler(OnSchemaBoxChanged);
			Leave += new EventHandler(OnSchemaBoxLeave);
		}

		/// <summary>Scroll settings a designer gives the box; a combo box shows its list without them.</summary>
		public bool AutoScroll { get; set; }
		public System.Drawing.Size AutoScrollMargin { get; set; }
		public System.Drawing.Size AutoScrollMinSize { get; set; }

		public ComboBox SchemaBoxComboBox {
			get { return this; }
		}

		/// <summary>The connection XML the schemas were read from.</summary>
		public string CurrentConnXML {
			get { return currentConnXML; }
			set { currentConnXML = value; }
		}

		/// <summary>The connection's current schema, or its first one.</summary>
		public string DefaultSchemaName {
			get { return defaultSchemaName; }
		}

		public string DB2SchemaName {
			get { return Text.Trim(); }
			set {
				Text = value;
				OnSchemaBoxChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Tables (and nicknames) of the chosen schema, by name.</summary>
		public SortedList SchemaTables {
			get { return schemaTables; }
		}

		/// <summary>Views of the chosen schema, by name.</summary>
		public SortedList SchemaViews {
			get { return schemaViews; }
		}

		public void AddSchema(string name) {
			if (!Items.Contains(name)) {
				Items.Add(name);
			}
		}

		/// <summary>Lists the schemas of the connection and selects the default one; no connection lists none.</summary>
		public void PopulateTheSchemaComboBox(string connXml) {
			CurrentConnXML = connXml;
			Items.Clear();
			currentModelConn = null;
			if (connXml == null) {
				return;
			}
			ConnectionObject connection = ConnectionModelFactory.GetConnectionObject(connXml);
			using (DB2Connection db = connection.GetConnection()) {
				db.Open();
				foreach (DataRow row in db.GetSchema("Schemas").Rows) {
					AddSchema((string)row["TABLE_SCHEMA"]);
				}
			}
			m_AS400 = connection.DatabaseType.ToUpper() == "AS400";
			m_OS390 = connection.DatabaseType.ToUpper() == "OS390";
			currentModelConn = connection;
			defaultSchemaName = connection.CurrentSchema;
			if (defaultSchemaName == null && Items.Count > 0) {
				defaultSchemaName = (string)Items[0];
			}
			DB2SchemaName = defaultSchemaName;
			if (OnOSPlatformChanged != null) {
				OnOSPlatformChanged(this, m_OS390 ? OSPlatformID.OS390 : m_AS400 ? OSPlatformID.AS400 : OSPlatformID.Win, connection.GetDatabasePlatformVersion());
			}
		}

		/// <summary>The tables of the chosen schema, read through the IDE's connection.</summary>
		public SortedList GetVSSchemaTables(VSConnection connection) {
			SortedList tables = new SortedList();
			SortedList views = new SortedList();
			LoadSchemaObjects(connection.ConnectionXml, DB2SchemaName, tables, views);
			return tables;
		}

		private void OnSchemaBoxChanged(object sender, EventArgs e) {
			string name = Text.Trim();
			if (name == schemaName) {
				return;
			}
			schemaName = name;
			schemaTables.Clear();
			schemaViews.Clear();
			LoadSchemaObjects(CurrentConnXML, name, schemaTables, schemaViews);
			if (OnDB2SchemaChanged != null) {
				OnDB2SchemaChanged(this, name);
			}
		}

		private void OnSchemaBoxLeave(object sender, EventArgs e) {
			OnSchemaBoxChanged(sender, e);
			if (OnDB2SchemaBoxLostFocus != null) {
				OnDB2SchemaBoxLostFocus(this, DB2SchemaName);
			}
		}

		private static void LoadSchemaObjects(string connXml, string schema, SortedList schemaTables, SortedList schemaViews) {
			if (connXml == null || schema.Length == 0) {
				return;
			}
			using (DB2Connection db = ConnectionModelFactory.GetConnectionObject(connXml).GetConnection()) {
				db.Open();
				foreach (DataRow row in db.GetSchema("Tables", new string[] {schema}).Rows) {
					string name = (string)row["TABLE_NAME"];
					string type = (string)row["TABLE_TYPE"];
					TableObject table = new TableObject(name);
					table.NickName = type == "NICKNAME";
					foreach (DataRow col in db.GetSchema("Columns", new string[] {schema, name}).Rows) {
						DataType dataType = DataType.FromTypeName((string)col["DATA_TYPE_NAME"]);
						dataType.SetLength((int)col["COLUMN_SIZE"]);
						dataType.SetScale((int)col["DECIMAL_DIGITS"]);
						table.ColDB2DataTypes.Add(table.Columns.Count, dataType);
						table.Columns.Add(table.Columns.Count, col["COLUMN_NAME"]);
					}
					if (type == "VIEW") {
						schemaViews[name] = table;
					} else {
						schemaTables[name] = table;
					}
				}
			}
		}
	}
}
