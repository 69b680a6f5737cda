using System;
using System.Collections;
using System.Xml;
using EnvDTE;
using EnvDTE80;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vcmui.nongui {
	/// <summary>
	/// A parameter of a CLR method and the DB2 parameter it is mapped to: the DB2 name (at first
	/// the CLR name), the DB2 data type (at first the first one its CLR type may have) and the
	/// mode (OUT for an out parameter, INOUT for a ref one, IN for the others). Its key is its
	/// place in the list of parameters it is in.
	/// </summary>
	public class ClassMemberSource {
		private CodeParameter parameter;
		private int key;
		private string db2ParamName;
		private DataType dataType;
		private string paramModifier;

		public ClassMemberSource(CodeParameter parameter, int key) {
			this.parameter = parameter;
			this.key = key;
			db2ParamName = parameter.Name;
			dataType = DefaultDataType();
			string mode = GetClrParamMode();
			paramModifier = CNLS.loadString(mode == "out" ? "PARAM_TYPE_OUT" : mode == "ref" ? "PARAM_TYPE_IN_OUT" : "PARAM_TYPE_IN");
		}

		public object GetKey() {
			return key;
		}

		public CodeParameter GetClrParameter() {
			return parameter;
		}

		/// <summary>The full name of the CLR type, e.g. System.Int32.</summary>
		public string GetClrTypeName() {
			return parameter.Type.AsFullName;
		}

		/// <summary>How the CLR parameter is passed: ref, out, or "" for a value.</summary>
		public string GetClrParamMode() {
			CodeParameter2 parameter2 = parameter as CodeParameter2;
			if (parameter2 != null && parameter2.ParameterKind == vsCMParameterKind.vsCMParameterKindRef) {
				return "ref";
			}
			return parameter2 != null && parameter2.ParameterKind == vsCMParameterKind.vsCMParameterKindOut ? "out" : "";
		}

		public string GetDb2ParamName() {
			return db2ParamName;
		}

		public void SetDb2ParamName(string name) {
			db2ParamName = name;
		}

		public DataType GetParamType() {
			return dataType;
		}

		public void SetDataType(DataType type) {
			dataType = type;
		}

		/// <summary>The DB2 mode: IN, OUT or INOUT.</summary>
		public string GetParamModifier() {
			return paramModifier;
		}

		public void SetParamModifier(string modifier) {
			paramModifier = modifier;
		}

		/// <summary>The DB2 types the parameter may have, by name, each a type of its own.</summary>
		public SortedList GetDataTypes() {
			SortedList types = new SortedList();
			foreach (DataType type in DataType.GetClrDataTypes(GetClrTypeName())) {
				types[type.Name] = type;
			}
			return types;
		}

		/// <summary>The user-defined types the parameter may have besides: none is mapped to a CLR type.</summary>
		public SortedList GetUdtList() {
			return new SortedList();
		}

		/// <summary>Whether the parameter has a DB2 name and a DB2 type.</summary>
		public bool IsValid() {
			return db2ParamName != null && db2ParamName.Trim().Length != 0 && dataType != null;
		}

		/// <summary>Whether the DB2 name or type is other than the parameter had at first.</summary>
		public bool UIObjCustomized() {
			return db2ParamName != parameter.Name || Declaration(dataType) != Declaration(DefaultDataType());
		}

		/// <summary>Writes the DB2 name and type of the parameter, as LoadStateFromXML reads them.</summary>
		public void SerializeToXML(XmlTextWriter writer) {
			writer.WriteStartElement("CLR_PARAMETER");
			writer.WriteElementString("CLR_NAME", parameter.Name);
			writer.WriteElementString("DB2_NAME", db2ParamName);
			if (dataType != null) {
				dataType.DB2DataTypeToXML(writer);
			}
			writer.WriteEndElement();
		}

		/// <summary>Takes the DB2 name and type saved for the parameter of this CLR name among the node's children, if any.</summary>
		public void LoadStateFromXML(XmlNode parametersNode) {
			foreach (XmlNode saved in parametersNode.SelectNodes("CLR_PARAMETER")) {
				if (saved.SelectSingleNode("CLR_NAME").InnerText != parameter.Name) {
					continue;
				}
				db2ParamName = saved.SelectSingleNode("DB2_NAME").InnerText;
				XmlNode type = saved.SelectSingleNode("DB2_DATA_TYPE_SPECIFICS");
				if (type != null) {
					dataType = new DataType().DB2XMLToDataType(type);
				}
			}
		}

		private static string Declaration(DataType type) {
			return type == null ? null : type.ToDB2String(false, false);
		}

		private DataType DefaultDataType() {
			DataType[] types = DataType.GetClrDataTypes(GetClrTypeName());
			return types.Length == 0 ? null : types[0];
		}
	}
}
