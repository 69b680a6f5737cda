using System;
using System.Collections;
using System.IO;
using System.Text;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.IBMObjects;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.GUI.Designers.SP {
	/// <summary>
	/// Writes the script of a stored procedure, one line at a time (AddStatement), in the order
	/// the caller asks: the script header file, then for the procedure given to AddStoreProcedure
	/// its DROP, its CREATE PROCEDURE and its GRANT, then the trailer file. Each statement ends with
	/// a line holding the statement separator @. GetScriptText hands over what is written so far.
	/// </summary>
	public class VSSPCodeGenManager {
		private const string Separator = "@";
		private const string StateParameters = "OUT SQLSTATE_OUT CHAR(5), OUT SQLCODE_OUT INTEGER";
		private const string ReturnState = "VALUES (SQLSTATE, SQLCODE) INTO SQLSTATE_OUT, SQLCODE_OUT;";

		private StringBuilder script = new StringBuilder();
		private string trailerFileName;
		private string[] fragmentFiles = new string[4];
		private string spName, specificName, schema, errorType;
		private SortedList parameters, statements;
		private int numResultSets;
		private Os390Settings os390Settings;
		private string headerStmnt, paramCommentStmnt;

		public VSSPCodeGenManager() {
		}

		/// <summary>The name of the procedure being written.</summary>
		public string CurrentSPName {
			get { return spName; }
		}

		/// <summary>The procedure's comment, written at the head of its body.</summary>
		public string DB2SPHeaderStmnt {
			get { return headerStmnt; }
		}

		/// <summary>A line "NAME: comment" for each parameter that has a comment, or null when none has.</summary>
		public string ParamCommentStmnt {
			get { return paramCommentStmnt; }
		}

		/// <summary>Writes statement as a line of the script, and returns the line.</summary>
		public string AddStatement(string statement) {
			script.Append(statement).Append("\r\n");
			return statement + "\r\n";
		}

		/// <summary>The text written since the last call.</summary>
		public string GetScriptText() {
			string text = script.ToString();
			script.Length = 0;
			return text;
		}

		/// <summary>Writes the text of the header file now, and keeps the trailer file for WriteTrailerStatements.</summary>
		public void WriteGenericFileHeaderTrailerStmnts(string headerFileName, string trailerFileName) {
			this.trailerFileName = trailerFileName;
			AddFile(headerFileName, "");
		}

		/// <summary>Writes the text of the trailer file, or of the one WriteGenericFileHeaderTrailerStmnts kept when null.</summary>
		public void WriteTrailerStatements(string trailerFileName) {
			AddFile(trailerFileName == null ? this.trailerFileName : trailerFileName, "");
		}

		/// <summary>The files whose text the body of an SQL procedure takes in: the declarations at its head, the variable declarations, the exception handlers and the statements before it returns.</summary>
		public void SetFragmentFiles(string headerFileName, string variableDeclFileName, string exceptionFileName, string preReturnFileName) {
			fragmentFiles = new string[] {headerFileName, variableDeclFileName, exceptionFileName, preReturnFileName};
		}

		/// <summary>
		/// Makes the procedure the one the Write methods write. parameters are RoutineParameters
		/// (written in their order); statements are the SqlStatements of an SQL procedure's body,
		/// and errorType its error handling (WIZ_ERRORS_RETURN_STATE returns SQLSTATE and SQLCODE
		/// in two more OUT parameters). The OS/390 settings are given for a procedure that DB2 for
		/// OS/390 builds, and null otherwise.
		/// </summary>
		public void AddStoreProcedure(string spName, string specificName, string schema, SortedList parameters, SortedList columns,
			string comments, string spType, string jarFileName, string languageClass, SortedList statements, string errorType,
			int numResultSets, Os390Settings os390Settings, bool isFunction) {
			this.spName = spName;
			this.specificName = specificName;
			this.schema = schema;
			this.parameters = parameters;
			this.statements = statements;
			this.errorType = errorType;
			this.numResultSets = numResultSets;
			this.os390Settings = os390Settings;
			this.languageClass = languageClass;
			headerStmnt = comments;
			paramCommentStmnt = null;
			foreach (IParameterInfo parameter in InOrder(parameters)) {
				if (parameter.GetComment() != null && parameter.GetComment().Trim().Length != 0) {
					paramCommentStmnt += (paramCommentStmnt == null ? "" : "\r\n") + parameter.GetName() + ": " + parameter.GetComment().Trim();
				}
			}
		}

		/// <summary>
		/// Writes the DROP of the procedure: by its specific name when bySpecificName is set,
		/// except on OS/390, where a procedure has none.
		/// </summary>
		public void WriteDropStatements(bool bySpecificName) {
			AddStatement("-- " + CNLS.loadString("CODE_GEN_DROP_PROC_COMMENT"));
			AddStatement("DROP " + RoutineName(bySpecificName));
			AddStatement(Separator);
		}

		/// <summary>Writes the GRANT EXECUTE of the procedure to PUBLIC, naming it as WriteDropStatements does.</summary>
		public void WriteGrantPermStatements(bool bySpecificName) {
			AddStatement("-- " + CNLS.loadString("CODE_GEN_GRANT_PROC_COMMENT"));
			AddStatement("GRANT EXECUTE ON " + RoutineName(bySpecificName) + " TO PUBLIC");
			AddStatement(Separator);
		}

		/// <summary>Writes the CREATE PROCEDURE: its signature, its options and its body (BuildScriptBody).</summary>
		public void WriteSPCreation() {
			string signature = null;
			foreach (IParameterInfo parameter in InOrder(parameters)) {
				signature += (signature == null ? "" : ", ") + parameter.Describe(true, true);
			}
			if (ReturnsState()) {
				signature += (signature == null ? "" : ", ") + StateParameters;
			}
			AddStatement("-- " + CNLS.loadString("CODE_GEN_CREATE_PROC_COMMENT"));
			AddStatement("CREATE PROCEDURE " + QualifiedName(spName) + " (" + signature + ")");
			if (os390Settings == null) {
				AddStatement("\tSPECIFIC " + specificName);
			}
			if (numResultSets > 0) {
				AddStatement("\tDYNAMIC RESULT SETS " + numResultSets);
			}
			// A CLR procedure's options clause (BuildClrOptionsClause) stands where an SQL procedure
			// has LANGUAGE SQL.
			if (BuildClrOptionsClause() == null) {
				AddStatement("\tLANGUAGE SQL");
			}
			if (os390Settings != null) {
				AddOption("EXTERNAL NAME ", os390Settings.GetExternalName());
				AddOption("COLLID ", specificName);
				AddOption("WLM ENVIRONMENT ", os390Settings.GetWlmEnvironment());
				AddOption("STAY RESIDENT ", os390Settings.GetStayResident() ? "YES" : "NO");
				AddOption("EXTERNAL SECURITY ", os390Settings.GetExternalSecurity());
				string runOptions = os390Settings.GetRuntimeOptions();
				AddOption("RUN OPTIONS ", runOptions == null || runOptions.Trim().Length == 0 ? null : "'" + runOptions.Trim().Replace("'", "''") + "'");
			}
			BuildScriptBody();
			AddStatement(Separator);
		}

		/// <summary>
		/// Writes the body of the procedure and returns it: the comment block (the procedure's
		/// comment and its parameters' comments between breaker lines), then the SQL body: the
		/// fragments of declarations, a cursor WITH RETURN for each SELECT that returns a result
		/// set, the error handler, and the statements in their order, a cursor opened where its
		/// SELECT stands.
		/// </summary>
		public virtual string BuildScriptBody() {
			string body = WriteCommentBlock();
			body += AddStatement("P1: BEGIN");
			body += AddFile(fragmentFiles[0], "\t");
			body += AddFile(fragmentFiles[1], "\t");
			if (ReturnsState()) {
				body += AddStatement("\tDECLARE SQLSTATE CHAR(5) DEFAULT '00000';");
				body += AddStatement("\tDECLARE SQLCODE INTEGER DEFAULT 0;");
			}
			int cursor = 0;
			foreach (SqlStatement statement in InOrder(statements)) {
				if (statement.ReturnsResultSet()) {
					body += AddStatement("\tDECLARE C" + ++cursor + " CURSOR WITH RETURN FOR");
					body += AddStatement(SqlText(statement, "\t\t"));
				}
			}
			if (ReturnsState()) {
				body += AddStatement("\tDECLARE EXIT HANDLER FOR SQLEXCEPTION");
				body += AddStatement("\t\t" + ReturnState);
			}
			body += AddFile(fragmentFiles[2], "\t");
			cursor = 0;
			foreach (SqlStatement statement in InOrder(statements)) {
				if (statement.ReturnsResultSet()) {
					body += AddStatement("\tOPEN C" + ++cursor + ";");
				} else if (statement.GetStatement() != null && statement.GetStatement().Trim().Length != 0) {
					body += AddStatement(SqlText(statement, "\t"));
				}
			}
			if (ReturnsState()) {
				body += AddStatement("\t" + ReturnState);
			}
			body += AddFile(fragmentFiles[3], "\t");
			body += AddStatement("END P1");
			return body;
		}

		// What the script of a project's CLR procedures needs besides: the factory of its
		// parameters, the language class (of a procedure whose code is outside DB2), the options
		// clause in place of LANGUAGE SQL, and the start and end of the script.
		public delegate RoutineParameter ParameterFactoryHandler(string name, string value);

		/// <summary>Makes the parameters of a CLR procedure's script.</summary>
		public ParameterFactoryHandler ParameterFactory;

		private string languageClass;

		/// <summary>The class holding the procedure's code, as AddStoreProcedure was given it; null when none.</summary>
		public string LanguageClassHdrStmnt {
			get { return languageClass; }
		}

		/// <summary>The indent level of the comment that names the language class.</summary>
		public int LanguageClassIndent {
			get { return 0; }
		}

		/// <summary>The comment that names the language class, at the indent level given.</summary>
		public string GetLanguageHeaderTerminatorStmnt(string languageClassHeader, int indent) {
			return GetParamComments(languageClassHeader, indent);
		}

		/// <summary>
		/// Writes and returns the LANGUAGE clause and the options of a procedure whose code is
		/// outside DB2 (a CLR procedure); null for an SQL procedure.
		/// </summary>
		public virtual string BuildClrOptionsClause() {
			return null;
		}

		/// <summary>Writes the first statement of a project's script: the statement terminator it uses.</summary>
		public void WriteCreationStatements() {
			AddStatement("-- <ScriptOptions statementTerminator=\"" + Separator + "\"/>");
		}

		/// <summary>Forgets the procedure AddStoreProcedure gave, once its statements are written.</summary>
		public void ResetCurrentProcedure() {
			AddStoreProcedure(null, null, null, null, null, null, null, null, null, null, null, 0, null, false);
		}

		/// <summary>Ends the script of a project's CLR procedures: the procedure and the trailer file are forgotten.</summary>
		public void EndDB2ClrProject() {
			ResetCurrentProcedure();
			trailerFileName = null;
		}

		/// <summary>
		/// Writes the comment block of the routine and returns it: its comment and its parameters'
		/// comments between breaker lines; nothing when it has neither.
		/// </summary>
		public string WriteCommentBlock() {
			string block = null;
			bool hasHeader = headerStmnt != null && headerStmnt.Trim().Length > 0;
			if (hasHeader || paramCommentStmnt != null) {
				block += AddStatement("--" + CNLS.loadString("CODE_GEN_BREAKER_LINE"));
				if (hasHeader) {
					block += AddStatement(GetParamComments(headerStmnt, 0));
				}
				if (paramCommentStmnt != null) {
					block += AddStatement("--" + CNLS.loadString("CODE_GEN_PARAM_COMMENT_HDR"));
					block += AddStatement(GetParamComments(paramCommentStmnt, 1));
				}
				block += AddStatement("--" + CNLS.loadString("CODE_GEN_BREAKER_LINE"));
			}
			return block;
		}

		/// <summary>The lines of text as SQL comments, indented by two blanks for each level of indent.</summary>
		public string GetParamComments(string text, int indent) {
			string comments = null;
			foreach (string line in text.Trim().Replace("\r\n", "\n").Split('\n')) {
				comments += (comments == null ? "" : "\r\n") + "-- " + new string(' ', 2 * indent) + line.TrimEnd();
			}
			return comments;
		}

		private bool ReturnsState() {
			return errorType == CNLS.loadString("WIZ_ERRORS_RETURN_STATE");
		}

		private string QualifiedName(string name) {
			return schema == null || schema.Trim().Length == 0 ? name : schema + "." + name;
		}

		private string RoutineName(bool bySpecificName) {
			if (bySpecificName && os390Settings == null) {
				return "SPECIFIC PROCEDURE " + QualifiedName(specificName);
			}
			return "PROCEDURE " + QualifiedName(spName);
		}

		private void AddOption(string option, string value) {
			if (value != null && value.Trim().Length != 0) {
				AddStatement("\t" + option + value.Trim());
			}
		}

		// The statement's text on lines of its own, with host variables written as SQL variables
		// and one semicolon at its end.
		private static string SqlText(SqlStatement statement, string indent) {
			string text = DB2SQLParserAnalyzer.RemoveHostVariableMarks(statement.GetStatement()).Trim().TrimEnd(';').TrimEnd();
			return indent + text.Replace("\r\n", "\n").Replace("\n", "\r\n" + indent) + ";";
		}

		// Writes the text of the file, each line after indent; a blank name writes nothing.
		private string AddFile(string fileName, string indent) {
			if (fileName == null || fileName.Trim().Length == 0) {
				return null;
			}
			string text = File.ReadAllText(fileName.Trim()).TrimEnd();
			return AddStatement(indent + text.Replace("\r\n", "\n").Replace("\n", "\r\n" + indent));
		}

		// The items in their order (GetOrder), those of one order as the list holds them.
		internal static ArrayList InOrder(SortedList items) {
			ArrayList ordered = new ArrayList();
			if (items == null) {
				return ordered;
			}
			foreach (object item in items.Values) {
				int i = ordered.Count;
				while (i > 0 && OrderOf(ordered[i - 1]) > OrderOf(item)) {
					i--;
				}
				ordered.Insert(i, item);
			}
			return ordered;
		}

		private static int OrderOf(object item) {
			return item is SqlStatement ? ((SqlStatement)item).GetOrder() : ((IParameterInfo)item).GetOrder();
		}
	}
}
