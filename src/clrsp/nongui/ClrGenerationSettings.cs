/*
 * Holds the choices for generating CLR stored procedure scripts and project XML for the open
 * solution, and finds the solution's projects through the DTE automation object. The constructor
 * runs Init, which creates the lists and at once rescans the solution through ListOfAllProjects.
 * The scan fills one list with database project files and another with code projects wrapped as
 * ProjectNode objects. BuildProjectXml and BuildScript then walk a caller-supplied SortedList of
 * ClrProcedure objects and emit only the selected ones; BuildScript returns null unless
 * CurrentProject is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using EnvDTE;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.IBMObjects;

namespace IBM.Data.Tools.db2vwiz.clrsp.nongui
{    
    public class ClrGenerationSettings
    {
        /// <summary>
        /// Code projects found by the scan, keyed by ProjectNode.Id with ProjectNode values; the
        /// public setter can replace it outright.
        /// </summary>
        SortedList mAllProjects;
        /// <summary>
        /// Projects whose file ends in .db2p or .ibmdbp, keyed by the project's full path and
        /// holding the DTE Project objects.
        /// </summary>
        SortedList mCLRProjects;
        /// <summary>
        /// Full path of the solution last scanned; cleared to null when a scan finds no saved
        /// solution, and written as the VS_SOLUTION_NAME element.
        /// </summary>
        string mCurrentSolutionName = null;
        string mScriptHeaderFileName = null;
        string mScriptTrailerFileName = null;
        ProjectNode mSelectedProject = null;
        bool mCreateNewDB2Project = false;        
        string mDB2ProjectFolder = null;        
        string mDB2ProjectNameNoFolder = null;
        bool mGenerateDropStmnt = false;
        bool mGenerateGrantPermission = false;
        string mConnectionXML = null;
        /// <summary>
        /// When true, BuildScript skips the creation statements, the script body and the drop and
        /// grant output, and returns after the first selected procedure.
        /// </summary>
        public bool generateStandaloneScript;

        public bool GenerateDropStmnt
        {
            get { return mGenerateDropStmnt; }
            set { mGenerateDropStmnt = value; }
        }

        public bool GenerateGrantPermissionStmnt
        {
            get { return mGenerateGrantPermission; }
            set { mGenerateGrantPermission = value; }
        }

        public string ConnectionXML
        {
            get { return mConnectionXML; }
            set { mConnectionXML = value; }
        }

        public string ScriptHeaderFileName
        {
            get { return mScriptHeaderFileName; }
            set { mScriptHeaderFileName = value; }
        }

        public string ScriptTrailerFileName
        {
            get { return mScriptTrailerFileName; }
            set { mScriptTrailerFileName = value; }
        }

        public ProjectNode CurrentProject
        {
            get { return mSelectedProject; }
            set { mSelectedProject = value; }
        }

        public string CurrentSolutionName
        {
            get { return mCurrentSolutionName; }
            set { mCurrentSolutionName = value; }
        }

        public string DB2ProjectNameNoFolder
        {
            get { return mDB2ProjectNameNoFolder; }
            set { mDB2ProjectNameNoFolder = value; }
        }

        public string DB2ProjectFolder
        {
            get { return mDB2ProjectFolder; }
            set { mDB2ProjectFolder = value; }
        }

        public bool CreateNewDB2Project
        {
            get { return mCreateNewDB2Project; }
            set { mCreateNewDB2Project = value; }
        }      

        public ClrGenerationSettings()
        {
            this.Init();
        }                

        /// <summary>
        /// Both lists must exist before ResetProjectList runs, since the scan clears and fills
        /// them.
        /// </summary>
        private void Init()
        {
            mAllProjects = new SortedList();
            mCLRProjects = new SortedList();
            mScriptHeaderFileName = null;
            mScriptTrailerFileName = null;
            mSelectedProject = null;
            ResetProjectList();
        }
        
        /// <summary>
        /// BuildProjectXml uses these member names through ToString as XML element names, so
        /// renaming a member changes the XML it writes.
        /// </summary>
        public enum CLRElements
        {
            DB2_CLR_DESC,
            CLR_PROCS,
            CLR_PROC,
            CLR_NAME,
            CLR_CLASS_NAME,
            CLR_MODULE,
            CLR_LANGUAGE,
            DB2_PROCNAME,
            DB2_SPECIFICIC_NAME,
            DB2_SCHEMA_NAME,
            DB2_PROC_COMMENTS,
            VS_SOLUTION_NAME,
            VS_PROJECT_NAME,
            VS_PROJECT_LANGUAGE,
            DB2_PROJECT,
            DB2_EXISTING_PROC,
            DB2_PROJECT_NAME,
            DB2_PROJECT_FOLDER,
            CLR_DOTNET_PROC_SIGNATURE,
            CLR_PARAMETERS,
            DB2_OS_PLATFORM,
            DB2_DBVERSION,
            CLR_DB2_PROC_SIGNATURE,
            DB2_SCRIPT_HEADER,
            DB2_SCRIPT_TRAILER,
            GENERATE_DROP_STATEMENT,
            GENERATE_GRANT_PERM_STATEMENT,
            CLR_PROC_GUID,                        
            ASSEMBLY_FILE_NAME,
            SQL_USAGE,
            NUM_RESULT_SETS,
            SCRIPT_FILE_EXTENSION,
            STANDALONE_SCRIPT_FILE,
            NEW_DB2_PROJECT
        }

        /// <summary>
        /// Assigning null to ListOfAllProjects triggers a rescan of the open solution rather than
        /// emptying the list.
        /// </summary>
        public void ResetProjectList()
        {
            ListOfAllProjects = null;
        }

        public SortedList ListOfAllProjects
        {
            get
            {
                return mAllProjects;
            }
            set
            {
                // A null assignment rescans; any other value replaces the code project list and
                // leaves mCLRProjects as it was.
                if (value == null)
                {                    
                    _DTE pDTE = NameUtilities.GetDTE();
                    // With no DTE, no solution, or a solution whose file name is blank, only the
                    // solution name is cleared and both lists keep their earlier contents.
                    if (pDTE == null || pDTE.Solution == null || pDTE.Solution.FileName == null ||
                        pDTE.Solution.FileName.Trim().Length == 0)
                    {
                        mCurrentSolutionName = null;
                        return;
                    }

                    ArrayList pProjects = ProjectFileUtilities.GetAllProjects(pDTE);
                    mCurrentSolutionName = pDTE.Solution.FullName;
                    mAllProjects.Clear();
                    mCLRProjects.Clear();

                    for (int i = 0; i < pProjects.Count; i++)
                    {
                        Project pProject = (Project)pProjects[i];
                        string pProjectFile = pProject.FullName.ToLower().Trim();
                        // The extension test is case insensitive through ToLower and runs before
                        // the code project checks, so a database project is listed here even when
                        // it is skipped below; SortedList.Add throws if two projects share a full
                        // path.
                        if (pProjectFile.EndsWith(".db2p") || pProjectFile.EndsWith(".ibmdbp"))
                        {
                            mCLRProjects.Add(pProject.FullName, pProject);
                        }

                        if (pProject.ProjectItems == null || pProject.ProjectItems.Count == 0)
                            continue;

                        string pLanguage;
                        if (!ProjectFileUtilities.IsCodeProject(pProject, out pLanguage))
                            continue;

                        FileCodeModel pCodeModel = null;
                        // Only the first project item that yields a file code model is used; a
                        // project whose items give no model is left out of mAllProjects.
                        foreach (ProjectItem pItem in pProject.ProjectItems)
                        {
                            Enum pItemKind;
                            pCodeModel = ProjectFileUtilities.GetFileCodeModel(pItem, out pItemKind);
                            if (pCodeModel != null)
                                break;
                        }

                        if (pCodeModel == null)
                            continue;

                        ProjectNode pProjectNode = new ProjectNode(null, pCodeModel, pProject);
                        // A project counts as CLR when its node found children in that code model:
                        // a node with three children gets IsClr true, one with none gets false.
                        if (pProjectNode.Children.Count != 0)
                            pProjectNode.IsClr = true;
                        else
                            pProjectNode.IsClr = false;
                        // Keyed by node Id, so a repeated Id makes SortedList.Add throw.
                        mAllProjects.Add(pProjectNode.Id, pProjectNode);
                    }
                }
                else
                {
                    mAllProjects = value;
                }
            }
        }

        public SortedList ListOfAllDB2Projects
        {
            get { return mCLRProjects; }            
        }

        /// <summary>
        /// Recounts on every read by visiting each node in mAllProjects and counting those with
        /// IsSelected set.
        /// </summary>
        public int NumSelectedProjects
        {
            get
            {                
                int pCount = 0;
                foreach(string pKey in mAllProjects.Keys)
                {
                    ProjectNode project = (ProjectNode)mAllProjects[pKey];
                    if (project.IsSelected)
                        pCount++;
                }
                return pCount;
            }
        }

        /// <summary>
        /// Writes a flat run of elements with no enclosing root: the solution name, then, only when
        /// a project is selected, the project file name and a CLR_PROCS element holding each
        /// selected procedure in key order.
        /// </summary>
        public string BuildProjectXml(SortedList iStoredProcList)
        {            
            int x;
            ClrProcedure pCLRProc;
            StringBuilder pBuilder = new StringBuilder();
            StringWriter pStringWriter = new StringWriter(pBuilder);
            XmlTextWriter pXmlTextWriter = new XmlTextWriter(pStringWriter);            
            pXmlTextWriter.WriteElementString(CLRElements.VS_SOLUTION_NAME.ToString(), mCurrentSolutionName);
            if (mSelectedProject != null)
            {
                // The project name is the FileName of the project that contains the selected
                // node's file code model.
                pXmlTextWriter.WriteElementString(CLRElements.VS_PROJECT_NAME.ToString(), mSelectedProject.FileCodeModelAnalyzer.GetFileCodeModel().Parent.ContainingProject.FileName);
                pXmlTextWriter.WriteStartElement(CLRElements.CLR_PROCS.ToString());
                for (x = 0; x < iStoredProcList.Count; x++)
                {
                    pCLRProc = (ClrProcedure)iStoredProcList.GetByIndex(x);
                    if (pCLRProc.IsSelected)
                    {
                        // The flag passed on is true when ConnectionXML is null or only whitespace
                        // and false when it has content; for example "  " gives true.
                        bool pConnectionXML = (ConnectionXML != null) ? ConnectionXML.Trim().Length == 0 : true;                      
                        pCLRProc.WriteXml(pXmlTextWriter, pConnectionXML);                        
                    }
                }
                pXmlTextWriter.WriteEndElement();
            }
            string pStr = pBuilder.ToString();
            pXmlTextWriter.Close();
            return (pStr);            
        }

        /// <summary>
        /// Given to the script generator as its ParameterFactory, which calls it once per method
        /// parameter with a null value.
        /// </summary>
        public RoutineParameter CreateProcedureItem(string iName, string iValue)
        {
            return new RoutineParameter(iName, iValue);
        }

        /// <summary>
        /// Builds the SQL script for the selected procedures in the list's key order; returns null
        /// when no project is selected.
        /// </summary>
        public string BuildScript(SortedList iStoredProcList)
        {
            ClrScriptGenerator pScriptGenerator = null;
            
            if (CurrentProject == null)
            {
                return null;
            }
            else
            {
                string pScriptXml = null;

                pScriptGenerator = new ClrScriptGenerator();
                pScriptGenerator.ParameterFactory += CreateProcedureItem;
                // Header and trailer file names are handed over before any statement is written,
                // so they frame the whole script.
                pScriptGenerator.WriteGenericFileHeaderTrailerStmnts(ScriptHeaderFileName, ScriptTrailerFileName);

                if (!generateStandaloneScript)
                {
                    pScriptGenerator.WriteCreationStatements();
                    pScriptGenerator.BuildScriptBody();
                }

                for (int i = 0; i < iStoredProcList.Count; i++)
                {
                    ClrProcedure pClrProc = (ClrProcedure)iStoredProcList.GetByIndex(i);
                    if (pClrProc.IsSelected)
                    {
                        pScriptGenerator.GenerateScript(pClrProc);

                        // Each procedure's drop statement is written before its region and
                        // creation statement.
                        if (!generateStandaloneScript && GenerateDropStmnt)
                        {
                            pScriptGenerator.WriteDropStatements(true);
                        }

                        // The region markers wrap only the creation statement and carry the
                        // current procedure's name.
                        pScriptGenerator.WriteRegionStart(pClrProc.GUID);
                        pScriptGenerator.WriteSPCreation();
                        pScriptGenerator.WriteRegionEnd(pClrProc.GUID);

                        // In standalone mode the method returns right after the first selected
                        // procedure, so later procedures, grants and the trailer are not emitted.
                        if (generateStandaloneScript)
                        {
                            return pScriptGenerator.GetScriptText();
                        }

                        // Grants are written only for procedures with IsOs390 set or platform
                        // version V9, and then only when GenerateGrantPermissionStmnt is on.
                        if (pClrProc.IsOs390 || pClrProc.DBPlatVersion.Equals(DbPlatformVersion.V9))
                        {
                            if (GenerateGrantPermissionStmnt)
                                pScriptGenerator.WriteGrantPermStatements(true);
                        }
                        // The current procedure is reset after its grant, before the next
                        // procedure is generated.
                        pScriptGenerator.ResetCurrentProcedure();

                        // Appending to the initial null is allowed in C# and yields just the
                        // appended text.
                        pScriptXml += pScriptGenerator.GetScriptText();
                    }
                }

                // Trailer and project end run once after the loop; with two selected procedures
                // the result is the text taken after each of them followed by this final text.
                pScriptGenerator.WriteTrailerStatements(null);
                pScriptGenerator.EndDB2ClrProject();

                pScriptXml += pScriptGenerator.GetScriptText();
                                
                return pScriptXml;
            }
        }               
    }
}
