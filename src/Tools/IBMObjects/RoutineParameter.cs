using System;
using System.Collections;
using System.Xml;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.IBMObjects {
	/// <summary>
	/// A parameter of a routine: its name, mode, place, comment and data type (the DataType the
	/// data type widget edits), and the statements that use it. Its model element is COLUMN.
	/// </summary>
	public class RoutineParameter : DataTypeChangeData, IParameterInfo {
		private string name;
		private string mode = CNLS.loadString("PARAM_TYPE_IN");
		private int order;
		private string comment;
		private SortedList references = new SortedList();
		private bool userDefined;

		/// <summary>An IN parameter of type INTEGER with no name yet.</summary>
		public RoutineParameter() : this(null, null) {
		}

		/// <summary>An IN parameter of the name and the data type named typeName (INTEGER when null).</summary>
		public RoutineParameter(string name, string typeName) {
			this.name = name;
			DataType = DataType.FromTypeName(typeName == null ? DataType.Integer.Name : typeName);
		}

		/// <summary>The parameter a COLUMN element describes.</summary>
		public RoutineParameter(XmlNode column) : this(ValueOf(column, "NAME"), null) {
			mode = ValueOf(column, "MODE");
			comment = ValueOf(column, "COMMENT");
			DataType = DataType.DB2XMLToDataType(column.SelectSingleNode("DB2_DATA_TYPE_SPECIFICS"));
		}

		/// <summary>Appends the COLUMN element that the XmlNode constructor reads; the place is the element's own.</summary>
		public void ToXml(XmlNode columns) {
			XmlNode column = columns.AppendChild(columns.OwnerDocument.CreateElement("COLUMN"));
			column.AppendChild(columns.OwnerDocument.CreateElement("NAME")).InnerText = name;
			column.AppendChild(columns.OwnerDocument.CreateElement("MODE")).InnerText = mode;
			column.AppendChild(columns.OwnerDocument.CreateElement("COMMENT")).InnerText = comment;
			DataType.DB2DataTypeToXML(column);
			XmlNode sqlReferences = column.AppendChild(columns.OwnerDocument.CreateElement("SQL_REFERENCES"));
			foreach (string sqlName in references.Keys) {
				sqlReferences.AppendChild(columns.OwnerDocument.CreateElement("SQL_NAME")).InnerText = sqlName;
			}
		}

		/// <summary>True for a function's return column that the user added by hand.</summary>
		public bool IsUserDefined() {
			return userDefined;
		}

		public void SetUserDefined(bool userDefined) {
			this.userDefined = userDefined;
		}

		private static string ValueOf(XmlNode column, string name) {
			XmlNode node = column.SelectSingleNode(name);
			return node == null ? null : node.InnerText;
		}

		string IParameterInfo.GetName() {
			return name;
		}

		void IParameterInfo.SetName(string name) {
			this.name = name;
		}

		int IParameterInfo.GetOrder() {
			return order;
		}

		void IParameterInfo.SetOrder(int order) {
			this.order = order;
		}

		string IParameterInfo.GetMode() {
			return mode;
		}

		void IParameterInfo.SetMode(string mode) {
			this.mode = mode;
		}

		void IParameterInfo.SetInOutType(string mode) {
			this.mode = mode;
		}

		string IParameterInfo.GetComment() {
			return comment;
		}

		void IParameterInfo.SetComment(string comment) {
			this.comment = comment;
		}

		IDictionary IParameterInfo.GetReferences() {
			return references;
		}

		string IParameterInfo.Describe(bool withType, bool withMode) {
			return (withMode ? mode + " " : "") + name + (withType ? " " + DataType.ToDB2String(false, false) : "");
		}
	}
}
