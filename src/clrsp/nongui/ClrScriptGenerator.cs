/*
 * Turns one ClrProcedure at a time into SQL text through the VSSPCodeGenManager base class, adding
 * the CLR-specific parts. GenerateScript must run first for each procedure: it stores the
 * procedure and its code metadata and registers the procedure with the base, and
 * BuildClrOptionsClause later reads both stored fields. The region methods wrap a creation
 * statement in comment markers named after the base's current procedure, and BuildScriptBody
 * assembles the comment header from the base's header and parameter comments.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using IBM.Data.Tools.GUI.Designers.SP;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.IBMObjects;
using IBM.Data.Tools.Utilities.Common;
using System.Xml.XPath;
using IBM.Data.Tools.db2vcmui.nongui.utilities;

namespace IBM.Data.Tools.db2vwiz.clrsp.nongui
{   
    public class ClrScriptGenerator : VSSPCodeGenManager
    {
        /// <summary>
        /// Metadata of the method that implements the current procedure; its containing type and
        /// its name form the EXTERNAL NAME clause.
        /// </summary>
        CodeMemberInfo mProcMetaData;
        /// <summary>
        /// Procedure last passed to GenerateScript; supplies the SQL usage, the result set count
        /// and the assembly file name.
        /// </summary>
        ClrProcedure mCLRProcedureData;
        
        public ClrScriptGenerator()
        {
        }

        public virtual void GenerateScript(ClrProcedure iCLRProcedureData)
        {            
            mCLRProcedureData = iCLRProcedureData;
            CodeMemberInfo pProcMetaData = (CodeMemberInfo)iCLRProcedureData.Object;  
            mProcMetaData = pProcMetaData;                      
            SortedList pColumnList = new SortedList();

            //Init optional params to their defaults
            string pSPType = SpDefaults.CLR_STORE_PROC_TYPE_CONST;
            // These arguments stay at fixed defaults for every procedure: no result sets, no jar
            // file, no language class and no OS390 settings.
            int pNumResultSets = 0;
            Os390Settings pOs390Settings = null;
            string pJarFileName = null;
            string pSPLanguageClass = null;

            //Get the Parameter list
            SortedList pParameterList = new SortedList();
            // Each signature parameter becomes a routine parameter through ParameterFactory, which
            // must be assigned beforehand, and gets its data type and in/out mode; the factory's
            // objects must support both casts or an InvalidCastException follows.
            for (int i = 0; i < pProcMetaData.GetSPMethodSignature().GetParameters().Count; i++)
            {
                ClassMemberSource pProcParam = (ClassMemberSource)pProcMetaData.GetSPMethodSignature().GetParameters()[i];
                RoutineParameter pDB2ProcParam = base.ParameterFactory.Invoke(pProcParam.GetDb2ParamName(), null);
                ((DataTypeChangeData)pDB2ProcParam).DataType = pProcParam.GetParamType();
                ((IParameterInfo)pDB2ProcParam).SetInOutType(pProcParam.GetParamModifier());
                // SortedList.Add throws on a duplicate key, so two parameters sharing a key stop
                // generation; the list is ordered by key, the parameter's place in the signature.
                pParameterList.Add(pProcParam.GetKey(), pDB2ProcParam);
            }

            //Add the proc
            base.AddStoreProcedure(iCLRProcedureData.SPName, 
                iCLRProcedureData.SpecificName, iCLRProcedureData.SchemaName,
                pParameterList, pColumnList, 
                iCLRProcedureData.Comments, pSPType, pJarFileName, pSPLanguageClass, 
                null, null, pNumResultSets, pOs390Settings, false);
        }

        /// <summary>
        /// Emits a ScriptOptions comment that opens a region named after the current procedure with
        /// its delimiters stripped.
        /// </summary>
        public virtual void WriteRegionStart(string iProcedureGuid)
        {
            AddStatement("-- <ScriptOptions regionStart=\"CLR Procedure " +
                        NameUtilities.StripDelimiters(base.CurrentSPName) +
                        "\" type=\"clr\"/>");
        }

        /// <summary>
        /// Returns the concatenated header text, or null when the header is blank and there is no
        /// language class header; header comments are formatted with level 0, parameter comments
        /// with level 1.
        /// </summary>
        public override string BuildScriptBody()
        {
            string pNewHeaderStmnt = null;
            string pHeaderStmnt = base.DB2SPHeaderStmnt;
            // A nonblank header is wrapped in breaker lines; the language class header follows it.
            if (pHeaderStmnt != null && pHeaderStmnt.Trim().Length > 0)
            {
                pNewHeaderStmnt += AddStatement("--" + CNLS.loadString("CODE_GEN_BREAKER_LINE"));
                pNewHeaderStmnt += AddStatement(base.GetParamComments(pHeaderStmnt, 0));

                // The parameter comment block is added only when the base holds parameter
                // comments.
                if (base.ParamCommentStmnt != null)
                {
                    pNewHeaderStmnt += AddStatement("--" + CNLS.loadString("CODE_GEN_PARAM_COMMENT_HDR") + "\r\n");
                    pNewHeaderStmnt += AddStatement(base.GetParamComments(base.ParamCommentStmnt, 1));
                }

                pNewHeaderStmnt += AddStatement("--" + CNLS.loadString("CODE_GEN_BREAKER_LINE") + "\r\n");
            }

            if (base.LanguageClassHdrStmnt != null)
            {
                pNewHeaderStmnt += base.GetLanguageHeaderTerminatorStmnt(base.LanguageClassHdrStmnt, base.LanguageClassIndent);                
            }

            return pNewHeaderStmnt;
        }

        /// <summary>
        /// Closes the region opened by WriteRegionStart, using the same stripped procedure name so
        /// the two markers match.
        /// </summary>
        public virtual void WriteRegionEnd(string iProcedureGuid)
        {
            AddStatement("-- <ScriptOptions regionEnd=\"CLR Procedure " +
               NameUtilities.StripDelimiters(base.CurrentSPName) +
               "\" type=\"clr\" />");
        }

        /// <summary>
        /// Writes the CLR options lines in fixed order and ends with EXTERNAL NAME. With
        /// AssemblyFileName "bin\Procs.dll", a type Shop.Orders and a method GetOrders,
        /// FileInfo.Name gives Procs.dll and the clause reads EXTERNAL NAME '[!DB2CLRAssembly
        /// Procs.dll]:Shop.Orders!GetOrders'.
        /// </summary>
        public override string BuildClrOptionsClause()
        {
            string pLanguageSpecificDefStatement = null;
            CodeTypeInfo pClrNameInfo = mProcMetaData.GetContainingType();

            pLanguageSpecificDefStatement += AddStatement("\tLANGUAGE CLR");
            pLanguageSpecificDefStatement += AddStatement("\tPARAMETER STYLE GENERAL");
            pLanguageSpecificDefStatement += AddStatement("\tNO DBINFO");                
            pLanguageSpecificDefStatement += AddStatement("\tFENCED");
            // SQL usage and the dynamic result set count come from the stored procedure, so
            // GenerateScript must have run for this procedure.
            pLanguageSpecificDefStatement += AddStatement("\t" + mCLRProcedureData.SQLUsageString);
            pLanguageSpecificDefStatement += AddStatement("\tDYNAMIC RESULT SETS " + mCLRProcedureData.NumDynamicResultSets);                                
            pLanguageSpecificDefStatement += AddStatement("\tPROGRAM TYPE SUB");

            FileInfo f = new FileInfo(mCLRProcedureData.AssemblyFileName);
            pLanguageSpecificDefStatement += AddStatement("\t" + "EXTERNAL NAME '" 
                + "[!DB2CLRAssembly " + f.Name + "]" 
                + ":" + pClrNameInfo.GetFullName()
                + "!" + mProcMetaData.GetName() 
                + "'");
            
            return pLanguageSpecificDefStatement;
        }
    }
}
