// Stand-in for the DB2 server and its ADO.NET provider (IBM.Data.DB2): no server is contacted,
// every answer comes from a catalog file (see DB2Connection.cs for its format).
// This file: builds the GetSchema collections from the loaded catalog. Only the collection and
// column names of the provider's contract are written here; every row comes from the file.

using System;
using System.Data;
using System.Globalization;

namespace IBM.Data.DB2 {
	internal static class DB2SchemaCollections {
		private const string ViewType = "VIEW";

		/// <summary>The collections answered, with their number of restrictions, in the order MetaDataCollections lists them.</summary>
		private static readonly (string Name, int Restrictions)[] collections = {
			("MetaDataCollections", 0),
			("DataTypes", 0),
			("Tablespaces", 0),
			("Schemas", 1),
			("Tables", 3),
			("Views", 2),
			("Columns", 3)
		};

		public static DataTable Get(DB2Catalog catalog, string collectionName, string[] restrictions) {
			if (collectionName == null)
				throw new ArgumentNullException(nameof(collectionName));
			int index = Array.FindIndex(collections, c => string.Equals(c.Name, collectionName, StringComparison.OrdinalIgnoreCase));
			if (index < 0)
				throw new ArgumentException($"The requested collection '{collectionName}' is not defined by the DB2 provider.", nameof(collectionName));
			var (name, allowed) = collections[index];
			if (restrictions != null && restrictions.Length > allowed)
				throw new ArgumentException($"More restrictions were given ({restrictions.Length}) than the collection '{name}' supports ({allowed}).", nameof(restrictions));

			switch (name) {
				case "MetaDataCollections": return MetaDataCollections();
				case "DataTypes": return DataTypes(catalog);
				case "Tablespaces": return Tablespaces(catalog);
				case "Schemas": return Schemas(catalog, restrictions);
				case "Tables": return Tables(catalog, name, restrictions, false);
				case "Views": return Tables(catalog, name, restrictions, true);
				default: return Columns(catalog, restrictions);
			}
		}

		private static DataTable NewTable(string name, params (string Column, Type Type)[] columns) {
			var table = new DataTable(name) { Locale = CultureInfo.InvariantCulture };
			foreach (var (column, type) in columns)
				table.Columns.Add(column, type);
			return table;
		}

		/// <summary>Restriction i of the array; null when absent or empty, which means "any".</summary>
		private static string Restriction(string[] restrictions, int i) {
			if (restrictions == null || i >= restrictions.Length || string.IsNullOrEmpty(restrictions[i]))
				return null;
			return restrictions[i];
		}

		private static bool Matches(string restriction, string value) {
			return restriction == null || string.Equals(restriction, value, StringComparison.Ordinal);
		}

		private static object NullIfEmpty(string s) {
			return string.IsNullOrEmpty(s) ? (object)DBNull.Value : s;
		}

		private static DataTable MetaDataCollections() {
			var table = NewTable("MetaDataCollections", ("CollectionName", typeof(string)), ("NumberOfRestrictions", typeof(int)));
			foreach (var (name, restrictions) in collections)
				table.Rows.Add(name, restrictions);
			return table;
		}

		private static DataTable DataTypes(DB2Catalog catalog) {
			var table = NewTable("DataTypes",
				("TypeName", typeof(string)),
				// object, not DB2Type: a DataColumn of an enum type would hand back the underlying int.
				("ProviderType", typeof(object)),
				("ColumnSize", typeof(int)),
				("CreateParameters", typeof(string)),
				("IsNullable", typeof(bool)));
			foreach (var t in catalog.DataTypes)
				table.Rows.Add(t.Name, t.ProviderType, t.Size, t.Params, t.Nullable);
			return table;
		}

		private static DataTable Tablespaces(DB2Catalog catalog) {
			var table = NewTable("Tablespaces",
				("TABLESPACE_NAME", typeof(string)),
				("TABLESPACE_TYPE", typeof(string)),
				("PAGESIZE", typeof(int)));
			foreach (var ts in catalog.Tablespaces)
				table.Rows.Add(ts.Name, ts.Type, ts.PageSize);
			return table;
		}

		private static DataTable Schemas(DB2Catalog catalog, string[] restrictions) {
			var table = NewTable("Schemas", ("TABLE_SCHEMA", typeof(string)));
			string schema = Restriction(restrictions, 0);
			foreach (var s in catalog.Schemas) {
				if (Matches(schema, s.Name))
					table.Rows.Add(s.Name);
			}
			return table;
		}

		private static DataTable Tables(DB2Catalog catalog, string name, string[] restrictions, bool viewsOnly) {
			var table = NewTable(name,
				("TABLE_SCHEMA", typeof(string)),
				("TABLE_NAME", typeof(string)),
				("TABLE_TYPE", typeof(string)),
				("TABLESPACE_NAME", typeof(string)),
				("REMARKS", typeof(string)));
			string schema = Restriction(restrictions, 0);
			string tableName = Restriction(restrictions, 1);
			string type = viewsOnly ? ViewType : Restriction(restrictions, 2);
			foreach (var s in catalog.Schemas) {
				if (!Matches(schema, s.Name))
					continue;
				foreach (var t in s.Tables) {
					if (Matches(tableName, t.Name) && Matches(type, t.Type))
						table.Rows.Add(t.Schema, t.Name, t.Type, NullIfEmpty(t.Tablespace), t.Remarks);
				}
			}
			return table;
		}

		private static DataTable Columns(DB2Catalog catalog, string[] restrictions) {
			var table = NewTable("Columns",
				("TABLE_SCHEMA", typeof(string)),
				("TABLE_NAME", typeof(string)),
				("COLUMN_NAME", typeof(string)),
				("ORDINAL_POSITION", typeof(int)),
				("DATA_TYPE_NAME", typeof(string)),
				("COLUMN_SIZE", typeof(int)),
				("DECIMAL_DIGITS", typeof(int)),
				("IS_NULLABLE", typeof(string)),
				("COLUMN_DEFAULT", typeof(string)),
				("REMARKS", typeof(string)));
			string schema = Restriction(restrictions, 0);
			string tableName = Restriction(restrictions, 1);
			string columnName = Restriction(restrictions, 2);
			foreach (var s in catalog.Schemas) {
				if (!Matches(schema, s.Name))
					continue;
				foreach (var t in s.Tables) {
					if (!Matches(tableName, t.Name))
						continue;
					foreach (var c in t.Columns) {
						if (Matches(columnName, c.Name))
							table.Rows.Add(t.Schema, t.Name, c.Name, c.Ordinal, c.TypeName, c.Length, c.Scale,
								c.Nullable ? "YES" : "NO", NullIfEmpty(c.Default), c.Remarks);
					}
				}
			}
			return table;
		}
	}
}
