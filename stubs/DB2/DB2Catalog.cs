// Stand-in for the DB2 server and its ADO.NET provider (IBM.Data.DB2): no server is contacted,
// every answer comes from a catalog file (see DB2Connection.cs for its format).
// This file: reads the catalog file into memory. Every schema, table, column, tablespace and data
// type the stand-in knows comes from that file; nothing of the kind is written here.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace IBM.Data.DB2 {
	internal sealed class DB2Catalog {
		public string FilePath;
		public string Database;
		public string Platform;
		public string Version;
		public readonly List<DataTypeEntry> DataTypes = new List<DataTypeEntry>();
		public readonly List<TablespaceEntry> Tablespaces = new List<TablespaceEntry>();
		public readonly List<SchemaEntry> Schemas = new List<SchemaEntry>();

		internal sealed class DataTypeEntry {
			public string Name;
			public DB2Type ProviderType;
			public int Size;
			public string Params;
			public bool Nullable;
		}

		internal sealed class TablespaceEntry {
			public string Name;
			public string Type;
			public int PageSize;
		}

		internal sealed class SchemaEntry {
			public string Name;
			public readonly List<TableEntry> Tables = new List<TableEntry>();
		}

		internal sealed class TableEntry {
			public string Schema;
			public string Name;
			public string Type;
			public string Tablespace;
			public string Remarks;
			public readonly List<ColumnEntry> Columns = new List<ColumnEntry>();
		}

		internal sealed class ColumnEntry {
			public string Name;
			public int Ordinal;
			public string TypeName;
			public int Length;
			public int Scale;
			public bool Nullable;
			public string Default;
			public string Remarks;
		}

		/// <summary>Loads and checks a catalog file; every failure is a DB2Exception naming the file.</summary>
		public static DB2Catalog Load(string path) {
			string fullPath;
			try {
				fullPath = Path.GetFullPath(path);
			} catch (Exception e) when (e is ArgumentException || e is NotSupportedException || e is PathTooLongException || e is System.Security.SecurityException) {
				throw new DB2Exception($"DB2 catalog file '{path}' is not a valid path: {e.Message}", e);
			}
			if (!File.Exists(fullPath))
				throw new DB2Exception($"DB2 catalog file '{fullPath}' does not exist.");

			var doc = new XmlDocument();
			try {
				var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
				using (var reader = XmlReader.Create(fullPath, settings))
					doc.Load(reader);
			} catch (Exception e) when (e is XmlException || e is IOException || e is UnauthorizedAccessException) {
				throw new DB2Exception($"DB2 catalog file '{fullPath}' could not be read: {e.Message}", e);
			}

			var catalog = new DB2Catalog { FilePath = fullPath };
			catalog.Parse(doc.DocumentElement);
			return catalog;
		}

		private void Parse(XmlElement root) {
			if (root == null || root.Name != "CATALOG")
				throw Error($"the root element must be CATALOG, not {root?.Name ?? "(none)"}");
			Database = Optional(root, "DATABASE") ?? string.Empty;
			Platform = Optional(root, "PLATFORM") ?? string.Empty;
			Version = Optional(root, "VERSION") ?? string.Empty;

			var typeNames = new HashSet<string>(StringComparer.Ordinal);
			var tablespaceNames = new HashSet<string>(StringComparer.Ordinal);
			var schemaNames = new HashSet<string>(StringComparer.Ordinal);
			foreach (XmlNode node in root.ChildNodes) {
				if (!(node is XmlElement e))
					continue;
				switch (e.Name) {
					case "DATATYPE": {
						var t = ParseDataType(e);
						if (!typeNames.Add(t.Name))
							throw Error($"DATATYPE '{t.Name}' appears twice");
						DataTypes.Add(t);
						break;
					}
					case "TABLESPACE": {
						var ts = new TablespaceEntry {
							Name = Required(e, "NAME", "TABLESPACE"),
							Type = Optional(e, "TYPE") ?? string.Empty,
							PageSize = Int(e, "PAGESIZE", 0, "TABLESPACE")
						};
						if (!tablespaceNames.Add(ts.Name))
							throw Error($"TABLESPACE '{ts.Name}' appears twice");
						Tablespaces.Add(ts);
						break;
					}
					case "SCHEMA": {
						var s = new SchemaEntry { Name = Required(e, "NAME", "SCHEMA") };
						if (!schemaNames.Add(s.Name))
							throw Error($"SCHEMA '{s.Name}' appears twice");
						Schemas.Add(s);
						break;
					}
					default:
						throw Error($"unexpected element {e.Name} in CATALOG (expected DATATYPE, TABLESPACE or SCHEMA)");
				}
			}

			// Tables are read after all DATATYPEs, so that a column without LENGTH can take its type's SIZE
			// wherever the DATATYPE elements stand in the file.
			int schemaIndex = 0;
			foreach (XmlNode node in root.ChildNodes) {
				if (node is XmlElement e && e.Name == "SCHEMA")
					ParseSchemaContent(e, Schemas[schemaIndex++]);
			}
		}

		private DataTypeEntry ParseDataType(XmlElement e) {
			string name = Required(e, "NAME", "DATATYPE");
			string where = $"DATATYPE '{name}'";
			string provider = Required(e, "PROVIDERTYPE", where);
			if (!Enum.TryParse(provider, true, out DB2Type pt) || !Enum.IsDefined(typeof(DB2Type), pt) || char.IsDigit(provider.Trim()[0]) || provider.Trim()[0] == '-')
				throw Error($"{where} has PROVIDERTYPE '{provider}', which is not a DB2Type name");
			return new DataTypeEntry {
				Name = name,
				ProviderType = pt,
				Size = Int(e, "SIZE", 0, where),
				Params = Optional(e, "PARAMS") ?? string.Empty,
				Nullable = YesNo(e, "NULLABLE", true, where)
			};
		}

		private void ParseSchemaContent(XmlElement schemaElement, SchemaEntry schema) {
			var tableNames = new HashSet<string>(StringComparer.Ordinal);
			foreach (XmlNode node in schemaElement.ChildNodes) {
				if (!(node is XmlElement e))
					continue;
				if (e.Name != "TABLE")
					throw Error($"unexpected element {e.Name} in SCHEMA '{schema.Name}' (expected TABLE)");
				string name = Required(e, "NAME", $"a TABLE of SCHEMA '{schema.Name}'");
				var table = new TableEntry {
					Schema = schema.Name,
					Name = name,
					Type = Optional(e, "TYPE") ?? "TABLE",
					Tablespace = Optional(e, "TABLESPACE"),
					Remarks = Optional(e, "REMARKS") ?? string.Empty
				};
				if (!tableNames.Add(name))
					throw Error($"TABLE '{schema.Name}.{name}' appears twice");
				ParseColumns(e, table);
				schema.Tables.Add(table);
			}
		}

		private void ParseColumns(XmlElement tableElement, TableEntry table) {
			var columnNames = new HashSet<string>(StringComparer.Ordinal);
			foreach (XmlNode node in tableElement.ChildNodes) {
				if (!(node is XmlElement e))
					continue;
				if (e.Name != "COLUMN")
					throw Error($"unexpected element {e.Name} in TABLE '{table.Schema}.{table.Name}' (expected COLUMN)");
				string name = Required(e, "NAME", $"a COLUMN of TABLE '{table.Schema}.{table.Name}'");
				string where = $"COLUMN '{table.Schema}.{table.Name}.{name}'";
				string typeName = Required(e, "TYPE", where);
				int defaultLength = DataTypes.Find(t => t.Name == typeName)?.Size ?? 0;
				var column = new ColumnEntry {
					Name = name,
					Ordinal = table.Columns.Count + 1,
					TypeName = typeName,
					Length = Int(e, "LENGTH", defaultLength, where),
					Scale = Int(e, "SCALE", 0, where),
					Nullable = YesNo(e, "NULLABLE", true, where),
					Default = Optional(e, "DEFAULT"),
					Remarks = Optional(e, "REMARKS") ?? string.Empty
				};
				if (!columnNames.Add(name))
					throw Error($"{where} appears twice");
				table.Columns.Add(column);
			}
		}

		/// <summary>The attribute's value, or null when it is absent or empty.</summary>
		private static string Optional(XmlElement e, string attribute) {
			var a = e.GetAttributeNode(attribute);
			return a == null || a.Value.Length == 0 ? null : a.Value;
		}

		private string Required(XmlElement e, string attribute, string where) {
			return Optional(e, attribute) ?? throw Error($"{where} has no {attribute} attribute");
		}

		private int Int(XmlElement e, string attribute, int fallback, string where) {
			string text = Optional(e, attribute);
			if (text == null)
				return fallback;
			if (!int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int n) || n < 0)
				throw Error($"{where} has {attribute}=\"{text}\", which is not a whole number of 0 or more");
			return n;
		}

		private bool YesNo(XmlElement e, string attribute, bool fallback, string where) {
			string text = Optional(e, attribute);
			if (text == null)
				return fallback;
			switch (text.ToUpperInvariant()) {
				case "Y":
				case "YES":
					return true;
				case "N":
				case "NO":
					return false;
				default:
					throw Error($"{where} has {attribute}=\"{text}\"; expected Y or N");
			}
		}

		private Exception Error(string problem) {
			return new DB2Exception($"DB2 catalog file '{FilePath}' is not valid: {problem}.");
		}
	}
}
