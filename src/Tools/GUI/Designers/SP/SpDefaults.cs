using System;
using System.Collections;
using System.Xml;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.IBMObjects;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.GUI.Designers.SP {
	/// <summary>
	/// The model of an SQL stored procedure that the wizard builds: its names, schema and comment,
	/// its SQL statements and parameters, its error handling, the code fragment files its body
	/// takes in, the script options and, on OS/390, its OS/390 settings. GetRelevantXml writes it
	/// as the wizard's SP_SPECIFIC_DESCRIPTION, GetCode as the script (VSSPCodeGenManager).
	/// </summary>
	public class SpDefaults : SpModel {
		public const string SQL_STORE_PROC_TYPE_CONST = "SQL";
		public const int MAX_PROCEDURE_NAME_LENGTH = 128;
		public const int MAX_SPECIFIC_NAME_LENGTH = 18;
		public const int ZosMaxNameLength = 18;
		public const int MAX_PARAM_NAME = 18;
		// Of a CLR procedure: its type, and the name limits of its editors; an AS/400 name is of 10
		// characters at most.
		public const string CLR_STORE_PROC_TYPE_CONST = "CLR";
		public const int AS400_MAX_NAME_LENGTH = 10;
		public const int MAX_PARAMNAME_LENGTH = AS400_MAX_NAME_LENGTH;
		public const int MaxProcNameLength = MAX_PROCEDURE_NAME_LENGTH;
		public const int MaxSpecificNameLength = MAX_SPECIFIC_NAME_LENGTH;

		private string procedureName, specificName, specificNameDefault, schema, comment, errorType;
		private string scriptHeader, scriptTrailer;
		private bool grantPermission, generateDrop;
		private string headerFragFile, variableDeclFile, exceptionFile, preReturnFile;
		private SortedList statements = new SortedList();
		private SortedList parameters = new SortedList();
		private Os390Settings os390Settings;

		/// <summary>A procedure of the names given (null for none yet); returnTypeName is a function's, and a procedure has none.</summary>
		public SpDefaults(string connectionXml, string schemaName, string procedureName, string specificName, string returnTypeName)
			: base(connectionXml, null) {
			schema = schemaName;
			this.procedureName = procedureName;
			this.specificName = specificNameDefault = specificName;
			errorType = CNLS.loadString("WIZ_ERRORS_NONE");
		}

		public void SetScriptHeader(string fileName) {
			scriptHeader = fileName;
		}

		public void SetScriptTrailer(string fileName) {
			scriptTrailer = fileName;
		}

		public bool GetGrantPermission() {
			return grantPermission;
		}

		public void SetGrantPermission(bool grant) {
			grantPermission = grant;
		}

		public bool GetGenerateDrop() {
			return generateDrop;
		}

		public void SetGenerateDrop(bool drop) {
			generateDrop = drop;
		}

		public string GetProcedureName() {
			return procedureName;
		}

		public void SetProcedureName(string name) {
			procedureName = name;
		}

		public string GetSpecificName() {
			return specificName;
		}

		public void SetSpecificName(string name) {
			specificName = name;
		}

		/// <summary>The specific name the procedure was created with, or null.</summary>
		public string GetSpecificNameDefault() {
			return specificNameDefault;
		}

		public string GetSchema() {
			return schema;
		}

		public void SetSchema(string schemaName) {
			schema = schemaName;
		}

		public void SetComment(string text) {
			comment = text;
		}

		/// <summary>The error handling: WIZ_ERRORS_NONE or WIZ_ERRORS_RETURN_STATE.</summary>
		public string GetErrorType() {
			return errorType;
		}

		public void SetErrorType(string type) {
			errorType = type;
		}

		public string GetHeaderFragFile() {
			return headerFragFile;
		}

		public void SetHeaderFragFile(string fileName) {
			headerFragFile = fileName;
		}

		public string GetVariableDeclFile() {
			return variableDeclFile;
		}

		public void SetVariableDeclFile(string fileName) {
			variableDeclFile = fileName;
		}

		public string GetExceptionFile() {
			return exceptionFile;
		}

		public void SetExceptionFile(string fileName) {
			exceptionFile = fileName;
		}

		public string GetPreReturnFile() {
			return preReturnFile;
		}

		public void SetPreReturnFile(string fileName) {
			preReturnFile = fileName;
		}

		public Os390Settings GetOs390Settings() {
			return os390Settings;
		}

		/// <summary>The OS/390 settings of a procedure that DB2 for OS/390 builds; null for other servers.</summary>
		public void SetOs390Settings(Os390Settings settings) {
			os390Settings = settings;
		}

		public int GetSpecificNameMaxLength() {
			return MAX_SPECIFIC_NAME_LENGTH;
		}

		public int GetProcedureNameMaxLength() {
			return IsOs390() ? ZosMaxNameLength : MAX_PROCEDURE_NAME_LENGTH;
		}

		/// <summary>The name a procedure gets when the user gives none.</summary>
		public virtual string GetDefaultName() {
			return CNLS.loadString("SP_DEFAULT_NAME");
		}

		/// <summary>The statements by name; the wizard's statement list adds, renames and removes them here.</summary>
		public SortedList GetStatements() {
			return statements;
		}

		/// <summary>A new statement of the name, or of the first free name SQL1, SQL2, ... when null; the statement list adds it.</summary>
		public SqlStatement NewStatement(string name) {
			for (int n = 1; name == null; n++) {
				if (!statements.Contains("SQL" + n)) {
					name = "SQL" + n;
				}
			}
			return new SqlStatement(name);
		}

		/// <summary>The statement a SQL_STATEMENT element describes; the statement list adds it.</summary>
		public SqlStatement CreateStatement(XmlNode node) {
			return new SqlStatement(node);
		}

		public void RemoveStatement(string name) {
			statements.Remove(name);
		}

		public void RenameStatement(string oldName, string newName) {
			SqlStatement statement = (SqlStatement)statements[oldName];
			if (statement == null) {
				return;
			}
			statements.Remove(oldName);
			statement.SetName(newName);
			statements[newName] = statement;
		}

		/// <summary>The parameters by name; the wizard's parameter list adds, renames and removes them here.</summary>
		public SortedList GetParameters() {
			return parameters;
		}

		/// <summary>
		/// A new parameter of the name and data type, or of the first free name PARAM1, PARAM2, ...
		/// when name is null; the parameter list adds it.
		/// </summary>
		public RoutineParameter NewParameter(string name, string typeName) {
			for (int n = 1; name == null; n++) {
				if (!parameters.Contains("PARAM" + n)) {
					name = "PARAM" + n;
				}
			}
			return new RoutineParameter(name, typeName);
		}

		/// <summary>The parameter a COLUMN element describes; the parameter list adds it.</summary>
		public RoutineParameter CreateParameter(XmlNode column) {
			return new RoutineParameter(column);
		}

		public void RenameParameter(RoutineParameter parameter, string newName) {
			int index = parameters.IndexOfValue(parameter);
			((IParameterInfo)parameter).SetName(newName);
			if (index >= 0) {
				parameters.RemoveAt(index);
				parameters[newName] = parameter;
			}
		}

		/// <summary>
		/// The parameters the statements' host variables name, by name: a parameter already there
		/// for a name, a new one for the others, each knowing the statements that use it. A host
		/// variable whose name is longer than a parameter name may be gives no parameter, and the
		/// first such name is given back in badParam.
		/// </summary>
		public SortedList GetParameters(DB2SQLParserAnalyzer analyzer, out string badParam) {
			SortedList found = new SortedList();
			badParam = null;
			foreach (SqlStatement statement in statements.Values) {
				foreach (string name in analyzer.GetHostVariables(statement.GetStatement())) {
					if (name.Length > MAX_PARAM_NAME) {
						if (badParam == null) {
							badParam = name;
						}
						continue;
					}
					if (!found.Contains(name)) {
						found[name] = parameters.Contains(name) ? parameters[name] : NewParameter(name, null);
					}
					((IParameterInfo)found[name]).GetReferences()[statement.GetName()] = found[name];
				}
			}
			return found;
		}

		/// <summary>Nothing is to be undone: the model changes nothing outside itself until its XML or script is asked for.</summary>
		public void CancelChanges() {
		}

		/// <summary>The inner XML of the wizard's SP_SPECIFIC_DESCRIPTION node: every setting of the procedure.</summary>
		public virtual string GetRelevantXml() {
			XmlDocument doc = new XmlDocument();
			XmlNode root = doc.AppendChild(doc.CreateElement("SP_SPECIFIC_DESCRIPTION"));
			string[,] values = {{"PROCNAME", procedureName}, {"SPECIFICNAME", specificName}, {"PROCSCHEMA", schema}, {"COMMENT", comment},
				{"ERROR_TYPE", errorType}, {"HEADER_FRAG_FILE", headerFragFile}, {"VAR_DEL_FRAG_FILE", variableDeclFile},
				{"EXCEPTION_FRAG_FILE", exceptionFile}, {"PRE_RETURN_FRAG_FILE", preReturnFile}};
			for (int i = 0; i < values.GetLength(0); i++) {
				root.AppendChild(doc.CreateElement(values[i, 0])).InnerText = values[i, 1];
			}
			XmlNode columns = root.AppendChild(doc.CreateElement("COLUMNS"));
			foreach (RoutineParameter parameter in VSSPCodeGenManager.InOrder(parameters)) {
				parameter.ToXml(columns);
			}
			XmlNode sqlStatements = root.AppendChild(doc.CreateElement("SQL_STATEMENTS"));
			foreach (SqlStatement statement in VSSPCodeGenManager.InOrder(statements)) {
				statement.ToXml(sqlStatements);
			}
			if (os390Settings != null) {
				os390Settings.ToXml(root);
			}
			return root.InnerXml;
		}

		/// <summary>What a function returns: one value, or the rows of a table.</summary>
		public enum UDFOutPutType {
			SCALAR,
			TABLE
		}

		public string GetComment() {
			return comment;
		}

		public string GetScriptHeader() {
			return scriptHeader;
		}

		public string GetScriptTrailer() {
			return scriptTrailer;
		}

		/// <summary>
		/// The script: the header file, the DROP and the CREATE PROCEDURE of the procedure with
		/// its statements, its GRANT, then the trailer file, the DROP and the GRANT as the script
		/// options ask.
		/// </summary>
		public virtual string GetCode() {
			VSSPCodeGenManager generator = new VSSPCodeGenManager();
			generator.WriteGenericFileHeaderTrailerStmnts(scriptHeader, scriptTrailer);
			generator.SetFragmentFiles(headerFragFile, variableDeclFile, exceptionFile, preReturnFile);
			int resultSets = 0;
			foreach (SqlStatement statement in statements.Values) {
				if (statement.ReturnsResultSet()) {
					resultSets++;
				}
			}
			generator.AddStoreProcedure(procedureName, specificName, schema, parameters, null, comment, SQL_STORE_PROC_TYPE_CONST,
				null, null, statements, errorType, resultSets, os390Settings, false);
			if (generateDrop) {
				generator.WriteDropStatements(true);
			}
			generator.WriteSPCreation();
			if (grantPermission) {
				generator.WriteGrantPermStatements(true);
			}
			generator.WriteTrailerStatements(null);
			return generator.GetScriptText();
		}
	}
}
