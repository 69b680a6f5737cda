using System;
using System.Collections;
using IBM.Data.Tools.db2vcmui.nongui.utilities;

namespace IBM.Data.Tools.Widgets {
	/// <summary>
	/// One foreign key of the new table: its columns, the parent table's columns they refer to
	/// (pair by pair, in order), and the ON DELETE and ON UPDATE rules.
	/// </summary>
	public class ForeignKeyClass {
		public string Name;
		/// <summary>The parent table and its schema as the catalog stores them.</summary>
		public string ParentSchema, ParentTable;
		/// <summary>This table's key columns (SQL names), and the parent's columns (stored names).</summary>
		public ArrayList Columns = new ArrayList(), ParentColumns = new ArrayList();
		private string onDelete, onUpdate;

		public ForeignKeyClass(string name) {
			Name = name;
		}

		public string OnDelete {
			get { return onDelete; }
			set { onDelete = value; }
		}

		public string OnUpdate {
			get { return onUpdate; }
			set { onUpdate = value; }
		}

		/// <summary>
		/// The FOREIGN KEY clause of CREATE TABLE, or null while the key has no parent table or
		/// its columns and the parent's columns don't pair up.
		/// </summary>
		public string GetFKCodeGen() {
			if (ParentTable == null || Columns.Count == 0 || Columns.Count != ParentColumns.Count) {
				return null;
			}
			string[] parentColumns = new string[ParentColumns.Count];
			for (int i = 0; i < parentColumns.Length; i++) {
				parentColumns[i] = NameUtilities.AddDelimiters((string)ParentColumns[i]);
			}
			string clause = "\r\n\tCONSTRAINT " + Name + " FOREIGN KEY (" + String.Join(", ", (string[])Columns.ToArray(typeof(string)))
				+ ") REFERENCES " + NameUtilities.PackageName(NameUtilities.AddDelimiters(ParentSchema), NameUtilities.AddDelimiters(ParentTable), null)
				+ " (" + String.Join(", ", parentColumns) + ")";
			if (onDelete != null && onDelete.Trim().Length != 0) {
				clause += " ON DELETE " + onDelete;
			}
			if (onUpdate != null && onUpdate.Trim().Length != 0) {
				clause += " ON UPDATE " + onUpdate;
			}
			return clause;
		}
	}
}
