using System;
using System.Collections;
using System.Xml;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.IBMObjects;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.GUI.Designers.SP {
	/// <summary>
	/// The model of an SQL user-defined function that the wizard builds: the model of an SQL
	/// routine whose one statement is what the function returns, with the function's output type
	/// (a value or a table) and its return columns (a scalar function's one column holds the type
	/// of its value). GetRelevantXml writes it as the wizard's UDF_SPECIFIC_DESCRIPTION, GetCode
	/// as the CREATE FUNCTION script.
	/// </summary>
	public class UdfDefaults : SpDefaults {
		private UDFOutPutType outputType = UDFOutPutType.SCALAR;
		private SortedList returnColumns = new SortedList();
		private string returnTypeName;

		/// <summary>A function of the names given (null for none yet); a function given its return type (returnTypeName) is a scalar function.</summary>
		public UdfDefaults(string connectionXml, string schemaName, string functionName, string specificName, string returnTypeName)
			: base(connectionXml, schemaName, functionName, specificName, returnTypeName) {
			this.returnTypeName = returnTypeName;
		}

		/// <summary>Sets the output type from its text in the output type list.</summary>
		public void SetOutputType(string text) {
			outputType = text == CNLS.loadString("WIS_UDF_OUT_TABLE_TYPE") ? UDFOutPutType.TABLE : UDFOutPutType.SCALAR;
		}

		public UDFOutPutType GetOutputType() {
			return outputType;
		}

		/// <summary>The output type as the output type list shows it.</summary>
		public string GetOutputTypeText() {
			return CNLS.loadString(outputType == UDFOutPutType.TABLE ? "WIS_UDF_OUT_TABLE_TYPE" : "WIS_UDF_OUT_SCALAR_TYPE");
		}

		/// <summary>True for DB2 for OS/390, whose SQL functions return a scalar value only.</summary>
		public bool IsScalarOnly() {
			return IsOs390();
		}

		/// <summary>True when the function was given its return type, which makes it a scalar function.</summary>
		public bool IsOutputTypeFixed() {
			return returnTypeName != null;
		}

		/// <summary>The return columns by name; the wizard's return column list adds, renames and removes them here.</summary>
		public SortedList GetReturnColumns() {
			return returnColumns;
		}

		/// <summary>The return columns by their place, from 0.</summary>
		public SortedList GetSortedReturnColumns() {
			SortedList sorted = new SortedList();
			foreach (RoutineParameter column in VSSPCodeGenManager.InOrder(returnColumns)) {
				sorted.Add(sorted.Count, column);
			}
			return sorted;
		}

		/// <summary>
		/// The columns of the result of the function's statement by place, from 0, as far as they
		/// are known before the function is created (no server describes the result before): a
		/// table function's return columns that the user did not add by hand; a scalar function's
		/// one column, its first return column or else a new one of the function's name and of its
		/// given return type (INTEGER when none), to be chosen from the types the server offers.
		/// </summary>
		public SortedList GetResultColumns() {
			SortedList columns = new SortedList();
			foreach (RoutineParameter column in GetSortedReturnColumns().Values) {
				if (outputType == UDFOutPutType.SCALAR || !column.IsUserDefined()) {
					columns.Add(columns.Count, column);
				}
			}
			if (outputType == UDFOutPutType.SCALAR && columns.Count == 0) {
				RoutineParameter column = new RoutineParameter(GetProcedureName(), returnTypeName);
				column.UDTList = ParameterTypes.GetDataTypes(((IObjectHost)this).GetConnection());
				columns.Add(0, column);
			}
			return columns;
		}

		/// <summary>
		/// A new return column of the name and data type, or of the first free name COLUMN1,
		/// COLUMN2, ... when name is null; the return column list adds it.
		/// </summary>
		public RoutineParameter NewReturnColumn(string name, string typeName) {
			for (int n = 1; name == null; n++) {
				if (!returnColumns.Contains("COLUMN" + n)) {
					name = "COLUMN" + n;
				}
			}
			return new RoutineParameter(name, typeName);
		}

		/// <summary>The name a function gets when the user gives none.</summary>
		public override string GetDefaultName() {
			return CNLS.loadString("UDF_DEFAULT_NAME");
		}

		/// <summary>
		/// The inner XML of the wizard's UDF_SPECIFIC_DESCRIPTION node: the routine's settings, the
		/// function's name and schema as FUNCNAME and FUNCSCHEMA, its output type (TYPE, SCALAR or
		/// TABLE) and its return columns (RETURN_COLUMNS, in their order).
		/// </summary>
		public override string GetRelevantXml() {
			XmlDocument doc = new XmlDocument();
			XmlNode root = doc.AppendChild(doc.CreateElement("UDF_SPECIFIC_DESCRIPTION"));
			root.InnerXml = base.GetRelevantXml();
			Rename(root, "PROCNAME", "FUNCNAME");
			Rename(root, "PROCSCHEMA", "FUNCSCHEMA");
			root.AppendChild(doc.CreateElement("TYPE")).InnerText = outputType.ToString();
			XmlNode columns = root.AppendChild(doc.CreateElement("RETURN_COLUMNS"));
			foreach (RoutineParameter column in GetSortedReturnColumns().Values) {
				column.ToXml(columns);
			}
			return root.InnerXml;
		}

		private static void Rename(XmlNode parent, string name, string newName) {
			XmlNode node = parent.SelectSingleNode(name);
			XmlNode renamed = parent.OwnerDocument.CreateElement(newName);
			renamed.InnerXml = node.InnerXml;
			parent.ReplaceChild(renamed, node);
		}

		/// <summary>
		/// The script: the header file, the DROP, the CREATE FUNCTION of the function (its
		/// parameters, what it RETURNS: the type of its value or the TABLE of its columns, and the
		/// statement it returns), its GRANT, then the trailer file; the DROP and the GRANT as the
		/// script options ask.
		/// </summary>
		public override string GetCode() {
			VSSPCodeGenManager generator = new VSSPCodeGenManager();
			generator.WriteGenericFileHeaderTrailerStmnts(GetScriptHeader(), GetScriptTrailer());
			generator.AddStoreProcedure(GetProcedureName(), GetSpecificName(), GetSchema(), GetParameters(), returnColumns, GetComment(),
				SQL_STORE_PROC_TYPE_CONST, null, null, GetStatements(), null, 0, null, true);
			string specific = "SPECIFIC FUNCTION " + NameUtilities.PackageName(GetSchema(), GetSpecificName(), null);
			if (GetGenerateDrop()) {
				generator.AddStatement("-- " + CNLS.loadString("CODE_GEN_DROP_FUNC_COMMENT"));
				generator.AddStatement("DROP " + specific);
				generator.AddStatement("@");
			}
			generator.AddStatement("-- " + CNLS.loadString("CODE_GEN_CREATE_FUNC_COMMENT"));
			generator.AddStatement("CREATE FUNCTION " + NameUtilities.PackageName(GetSchema(), GetProcedureName(), null) + " (" + Describe(GetParameters()) + ")");
			if (outputType == UDFOutPutType.TABLE) {
				generator.AddStatement("\tRETURNS TABLE (" + Describe(returnColumns) + ")");
			} else {
				generator.AddStatement("\tRETURNS " + ((RoutineParameter)GetResultColumns()[0]).DataType.ToDB2String(false, false));
			}
			generator.AddStatement("\tSPECIFIC " + GetSpecificName());
			generator.AddStatement("\tLANGUAGE SQL");
			generator.WriteCommentBlock();
			foreach (SqlStatement statement in GetStatements().Values) {
				// Host variables are written as the parameters they name; the lines after the first are indented.
				string text = DB2SQLParserAnalyzer.RemoveHostVariableMarks(statement.GetStatement()).Trim().TrimEnd(';').TrimEnd();
				generator.AddStatement("\tRETURN " + text.Replace("\r\n", "\n").Replace("\n", "\r\n\t"));
			}
			generator.AddStatement("@");
			if (GetGrantPermission()) {
				generator.AddStatement("-- " + CNLS.loadString("CODE_GEN_GRANT_FUNC_COMMENT"));
				generator.AddStatement("GRANT EXECUTE ON " + specific + " TO PUBLIC");
				generator.AddStatement("@");
			}
			generator.WriteTrailerStatements(null);
			return generator.GetScriptText();
		}

		// The parameters or columns, as the signature or the RETURNS TABLE writes them: NAME TYPE, in their order.
		private static string Describe(SortedList items) {
			string text = "";
			foreach (IParameterInfo item in VSSPCodeGenManager.InOrder(items)) {
				text += (text.Length == 0 ? "" : ", ") + item.Describe(true, false);
			}
			return text;
		}
	}
}
