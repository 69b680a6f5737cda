using System;
using System.Collections;
using System.Data;
using IBM.Data.DB2;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.db2vcxml;

namespace IBM.Data.Tools.IBMObjects {
	/// <summary>Names the data type that a row of the provider's DataTypes describes.</summary>
	public delegate string DBParameterTypesChanged(DataRow row);

	/// <summary>
	/// The data types a server offers for the parameters and return values of routines: a type
	/// for each row of the provider's DataTypes, named by the DBParameterTypesChanged that the
	/// wizard registers (it knows its provider's type enumeration), or by the row's TypeName.
	/// </summary>
	public class ParameterTypes {
		private static DBParameterTypesChanged typeName;

		public static void SetTypeNameProvider(DBParameterTypesChanged provider) {
			typeName = provider;
		}

		/// <summary>The types the server of the connection offers, by name, each of its default length.</summary>
		public static SortedList GetDataTypes(ConnectionObject connection) {
			SortedList types = new SortedList();
			using (DB2Connection db = connection.GetConnection()) {
				db.Open();
				foreach (DataRow row in db.GetSchema("DataTypes").Rows) {
					DataType type = DataType.FromTypeName(typeName == null ? (string)row["TypeName"] : typeName(row));
					types[type.Name] = type;
				}
			}
			return types;
		}
	}
}
