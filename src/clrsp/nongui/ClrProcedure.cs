/*
 * Models one .NET method offered as a DB2 CLR stored procedure within the code-model tree. It
 * holds the procedure's DB2 names, schema, SQL usage, result-set count and target platform, and
 * builds its DB2 declaration and assembly path from the Visual Studio code model. Platform flags
 * come either from a live connection through CurrentModelConn or from stored text through
 * SetPlatform, and both paths then shorten the names through ClipIdentifiers. WriteXml and ReadXml
 * persist the settings and parameters, escaping apostrophes in names on write and restoring them
 * on read.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;

using EnvDTE;

using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.db2vcmui.nongui.utilities;

using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.GUI.Designers.SP;
using IBM.Data.Tools.db2vcmui.gutilities;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vwiz.clrsp.nongui
{
	/// <summary>
	/// The node's Object is cast to CodeMemberInfo everywhere below, so the node must wrap a
	/// code-model method. Its parent TypeNode's Id prefixes this node's Id.
	/// </summary>
	public class ClrProcedure : CodeModelNode
    {
        /// <summary>
        /// Starting value that the constructor gives NumDynamicResultSets.
        /// </summary>
        public static int DefaultResultSetCount = 0; 
        public static string ModifiesSqlDataText =  CNLS.loadString("CLR_MODIFIEDS_SQL_DATA");
        /// <summary>
        /// Starting SQL usage for new procedures. AreNamesValid also compares against it, so
        /// changing it changes which procedures count as altered.
        /// </summary>
        public static SqlUsage DefaultSqlUsage = SqlUsage.ModifiesSqlData;

        string m_SPName;
        string m_Schema;
        string defaultSchemaName;
        string m_SpecificName;
        string comments;
        /// <summary>
        /// The four platform flags are public fields, not properties, because GetThePlatformDBInfo
        /// takes them by ref, which C# allows for fields but not properties. Nothing here clears a
        /// flag once it is set.
        /// </summary>
        public bool IsOs390;
        public bool IsAs400;
        public bool IsPlatformUnknown;
        public bool IsLuw;
        /// <summary>
        /// Set by the CurrentModelConn setter or by SetPlatform, and written out by WriteXml.
        /// </summary>
        DbPlatformVersion m_dbver;

        /// <summary>
        /// Created fresh for each instance and replaced by ReadXml when the stored XML has a GUID,
        /// so a reloaded procedure keeps its saved identity.
        /// </summary>
        string m_guid;
        
        string m_AssemblyName;
        SqlUsage m_SqlUsage;
        decimal m_NumDynamicResultSets;

        ConnectionObject m_CurrentModelConn;

        public ClrProcedure( TypeNode parent, FileCodeModel FileCodeModel, object method )
            : base( parent, FileCodeModel, method )
        {
            CodeMemberInfo memberInfo = (CodeMemberInfo)this.Object;

            CodeTypeInfo typeInfo = memberInfo.GetContainingType();
            // The assembly path comes from the project file, not the source file: a project
            // Proj.csproj in folder X gives X\Proj.dll.
            string fileFullPath = typeInfo.GetModule().GetFileCodeModel().Parent.ContainingProject.FileName;
            this.AssemblyFileName =
				Path.Combine( Path.GetDirectoryName( fileFullPath ), Path.GetFileNameWithoutExtension( fileFullPath ) + ".dll" );

            // The "D" format gives 32 hex digits in five groups joined by hyphens.
            m_guid = System.Guid.NewGuid().ToString("D");
            this.SQLUsage = DefaultSqlUsage;
            this.NumDynamicResultSets = DefaultResultSetCount;

            // Both names start as the method name and are not limited yet. Platform limits apply
            // only once CurrentModelConn or SetPlatform runs.
            SPName = memberInfo.GetName();
            SpecificName = memberInfo.GetName();
            SchemaName = null;
            // Only a method DB2 can call as a procedure is listed.
            IsClr = IsClrSupported(memberInfo);
        }


        // For determining the connection associated with the CLR routine.
        public ConnectionObject CurrentModelConn
        {
            get
            {return m_CurrentModelConn;}
            set
            {
                // The flags must be filled in before ClipIdentifiers runs, because OSPlatformID
                // reads them to choose the length limits.
                m_CurrentModelConn = value;
                // First - get all the general DB info.
                m_dbver = GUtilities.GetThePlatformDBInfo( value,
                    ref IsOs390, ref IsAs400, ref IsPlatformUnknown, ref IsLuw );

                // Next - clip the names to what the platform allows.
                ClipIdentifiers(this.OSPlatformID, ref m_SpecificName, ref m_SPName);
            }
        }

        public  string DefaultSchemaName
        {
            get {return defaultSchemaName;}
            // Formatted the same way as SchemaName, so AreNamesValid compares values formatted
            // alike.
            set { defaultSchemaName = NameUtilities.formatName (value);}
        }

        public decimal NumDynamicResultSets
        {
            get { return m_NumDynamicResultSets; }
            set { m_NumDynamicResultSets = value;}
        }

        public SqlUsage SQLUsage
        {
            get {return m_SqlUsage;}
            set {m_SqlUsage = value;}
        }
        public string AssemblyFileName
        {
            get
            {
                return m_AssemblyName;
            }
            set
            {
                m_AssemblyName = value;
            }
        }      
		
        public string GUID
        {
            get { return m_guid; }
            set { m_guid = value; }
        }
        
        public string DB2ClRDecl
        {
            get
			{
				// Builds "NAME( p1 TYPE MOD, p2 TYPE MOD)". Each parameter appends "name type
				// modifier, " and the final two characters are cut off. With no parameters
				// tmpParmDecl stays null, and adding null to a string adds nothing, so the result
				// is "NAME( )".
				string val = this.SPName + "( " ; 
	            CodeMemberInfo sp = (CodeMemberInfo)this.Object;
                CodeMethodInfo ms = sp.GetSPMethodSignature();
				String tmpParmDecl = null;
				for(int i = 0 ; i < ms.GetParameters().Count ; i++)
				{
					ClassMemberSource aParm = 
						(ClassMemberSource) ms.GetParameters()[i];
					// generate a bit of db2 code for each parm that we put in the SP
					tmpParmDecl = tmpParmDecl + aParm.GetDb2ParamName() + " "
						+ aParm.GetParamType().ToDB2String(false,false) + " " + aParm.GetParamModifier() + ", ";
				}
				// The null check skips the Substring when there were no parameters, since there is
				// no trailing comma to remove.
				if(tmpParmDecl != null)
					tmpParmDecl = tmpParmDecl.Substring(0, tmpParmDecl.Length - 2 );
			
                // Add in the code from the temp string here now.
                val += tmpParmDecl + ")";
                return val;
			}
        }
		
        public string VSCLRDecl
        {
            get
            {
                CodeMemberInfo sp = (CodeMemberInfo)this.Object;
                return sp.GetSignature(); 
            }
        }

        // Used after the DB2 platform is known - it sets the platform flags and
        // clips the names and the parameter modifiers as appropriate.
        public void SetPlatform(string dB2Platform, DbPlatformVersion dbVersion)
        {
            this.m_dbver = dbVersion;

            // A null, blank or "LUW" platform, or Win or Unix as the schema combo box names them,
            // only sets IsPlatformUnknown. OSPlatformID then reports "LUW", because neither the
            // OS390 nor the AS400 flag is set.
            if ((dB2Platform == null) || (dB2Platform.Trim().Length == 0) || dB2Platform.Equals("LUW")
                || dB2Platform.Equals("Win") || dB2Platform.Equals("Unix"))
            {
                IsPlatformUnknown = true;
            }
            else if (dB2Platform.Equals("OS390"))
            {
                IsOs390 = true;
            }
            else
            {
                IsAs400 = true;
            }

            // Clipping reads OSPlatformID, so it must come after the flag assignments above.
            ClipIdentifiers(this.OSPlatformID, ref m_SpecificName, ref m_SPName);

            CodeMemberInfo sp = (CodeMemberInfo)this.Object;
            for (int ctr = 0; ctr < sp.GetSPMethodSignature().GetParameters().Count; ctr++)
            {
                ClassMemberSource aParm =
                    (ClassMemberSource)sp.GetSPMethodSignature().GetParameters()[ctr];
                // Modifiers are capped at the specific-name limit, or at the AS400 name limit on
                // AS400. A modifier one character too long keeps all but its last character.
                int maxLength = SpDefaults.MAX_SPECIFIC_NAME_LENGTH;
                if (IsAs400)
                    maxLength = SpDefaults.AS400_MAX_NAME_LENGTH;

                if (aParm.GetParamModifier().Length > maxLength)
                    aParm.SetParamModifier(aParm.GetParamModifier().Substring(0, maxLength));
            }
        }

        // Utility method to clip the specific name and the procedure name to the platform's limits.
        public static void ClipIdentifiers ( string os_platformID, ref string specific_name, ref string sp_name)
        {
            int maxLength;
            int fixleng;
            // OSPlatformID never returns blank text, so this early exit matters only to callers
            // that pass their own platform string.
            if ((os_platformID == null) || (os_platformID.Trim().Length == 0))
            {
                return;
            }

            // On AS400 both names share one limit. Elsewhere the procedure name and the specific
            // name each have their own limit.
            if (os_platformID.Equals("AS400")) 
	            { 
                    maxLength = SpDefaults.AS400_MAX_NAME_LENGTH;
                    fixleng = SpDefaults.AS400_MAX_NAME_LENGTH;
                }
            else 
                { 
                    maxLength = SpDefaults.MAX_PROCEDURE_NAME_LENGTH;
                    fixleng = SpDefaults.MAX_SPECIFIC_NAME_LENGTH;
	            } // end if

            if ( specific_name != null )
            {
                if ( specific_name.Trim().Length != 0 )
	            {
                    // Only an over-long name is cut and reformatted; a name at or under the limit
                    // is left exactly as passed in.
                    if (specific_name.Length > fixleng)
                        specific_name = NameUtilities.formatName(specific_name.Substring( 0, fixleng));
                } 
            } // end-if
            
            if ( sp_name != null )
            {
                // A blank procedure name leaves early, but the specific name has already been
                // handled above it.
                if (sp_name.Trim().Length == 0)
                {
                    return;
                } // end-if
                if (sp_name.Length > maxLength)
                    sp_name = NameUtilities.formatName(sp_name.Substring(0, maxLength));
            } // end-if
        } // end ClipIdentifiers
        
        /// <summary>
        /// Gets the OS Platform for the database that this CLR Impl will be deployed to. Will
        /// be either LUW for DB2 for Linux, Unix, and Windows, OS390 for DB2 for OS/390, or AS400
        /// for DB2 for iSeries.
        /// </summary>
        public string OSPlatformID
        {
            get
            {
                // IsOs390 is tested first, so if both OS390 and AS400 flags are set the result is
                // "OS390". Only AS400 set gives "AS400", and neither set gives "LUW".
                if (IsOs390)
                    return "OS390";
                else
                {
                    if (IsAs400)
                    {
                        return "AS400";
                    }
                    return "LUW";
                }
            }

        }
        public string DBVErsion
        {
           get
            {
               return this.m_dbver.ToString();

            }
        }
        public DbPlatformVersion DBPlatVersion
        {
            get
            {
               return m_dbver;

            }
        }

        // Returns true when any of the names or settings differ from the defaults.
        public bool AreNamesValid()
        {
            // Each check returns as soon as it finds a difference. Reaching the end means names,
            // SQL usage and schema all match the defaults taken from the method name and
            // DefaultSchemaName.
            CodeMemberInfo method = (CodeMemberInfo)this.Object;
            
            if ((this.SPName == null) || (this.SPName.Trim().Length == 0))
            {
                return true;
            }

            // The comparison ignores case and surrounding spaces, so SPName "MYPROC" matches a
            // method named "myProc" and the checks continue.
            if (!this.SPName.Trim().ToUpper().Equals(method.GetName().Trim().ToUpper()))
            {
                return true;
            }

            if ((this.SpecificName == null) || (this.SpecificName.Trim().Length == 0))
            {
                return true;
            }

            // The expected specific name is the method name in upper case, cut to the platform
            // limit the same way ClipIdentifiers shortens it.
            string tempUpper = method.GetName().ToUpper();
            int maxLength = SpDefaults.MAX_SPECIFIC_NAME_LENGTH;
            if (IsAs400)
                maxLength = SpDefaults.AS400_MAX_NAME_LENGTH;
            if (tempUpper.Trim().Length > maxLength)
                tempUpper = method.GetName().Substring(0, maxLength).ToUpper();

            if (!this.SpecificName.Trim().ToUpper().Equals(tempUpper))
            {
                return true;
            }

            if (!this.SQLUsage.Equals(DefaultSqlUsage))
            {
                return true;
            }

            // Without a default schema, any non-blank schema counts as a difference. With a
            // default, a blank schema counts as a difference; otherwise the two are compared
            // ignoring case and surrounding spaces.
            bool hasDefaultSchema = (DefaultSchemaName != null) && (DefaultSchemaName.Trim().Length != 0);
            bool hasSchema = (SchemaName != null) && (SchemaName.Trim().Length != 0);

            if (!hasDefaultSchema)
            {
                return hasSchema;
            }

            if (!hasSchema)
            {
                return true;
            }

            return !this.SchemaName.Trim().ToUpper().Equals(this.DefaultSchemaName.Trim().ToUpper());
        }
		
		
		public string CLRName
		{
			get
			{
				CodeMemberInfo sprocMethod = (CodeMemberInfo)this.Object;
                // Trimmed here, so IsSameProcedure's trimmed argument compares like with like.
                return sprocMethod.GetName().Trim();
			}
		}

        #region Properties
        public string SPName 
        {
            get 
            {
                return m_SPName;
            }
            set
            {
                CodeMemberInfo sp;

                // A null value falls back to the method name before formatting. ReadXml assigns
                // SPName without checking for the element first, so a null read takes this path.
                if (value == null)
                {
                    sp = (CodeMemberInfo)this.Object;
                    value = sp.GetName();
                        
                }
               
                m_SPName = NameUtilities.formatName(value);
            }
        }
        
        
        public string SchemaName 
        {
            get
            {
                return m_Schema;
            }
            set
            {
                m_Schema = NameUtilities.formatName(value);
            }
        }
        
        public string SpecificName 
        {
            get 
            {
                return m_SpecificName;
            }
            set
            {
               m_SpecificName = NameUtilities.formatName(value);
            }
        }
		
        /// <summary>
        /// Unlike the name properties, comments are stored exactly as given, without formatting.
        /// </summary>
        public string Comments 
        {
            get 
            {
                return comments;
            }
            set
            {
                comments = value;
            }
        }

        public override SortedList LoadChildren()
        {
            CodeMemberInfo sp = (CodeMemberInfo)this.Object;
            this.Children = new SortedList();
            // The parameters are copied into a new SortedList under their existing keys.
            IEnumerator keys = sp.GetSPMethodSignature().GetParameters().Keys.GetEnumerator();

            int count = 0;
            int num = sp.GetSPMethodSignature().GetParameters().Count;
            // The walk stops at the parameter count read before the loop, even if the enumerator
            // has more keys.
            while (keys.MoveNext() && count < num)
            {
                this.Children.Add(keys.Current, sp.GetSPMethodSignature().GetParameters()[keys.Current]);
                count++;
            }
            // The rebuilt list is written back into the method signature and also returned as this
            // node's children.
            sp.GetSPMethodSignature().SetParameters(this.Children);
            return this.Children;
        }

        public override string Id
        {
            get
            {
                CodeMemberInfo sp = (CodeMemberInfo)this.Object;
                // The signature, not just the name, is appended, so overloads of one method get
                // distinct Ids.
                return this.Parent.Id + "." + sp.GetSignature();
            }
        }
        public string SQLUsageString
        {
            get
            {
                // Each enum value maps to the SQL clause text that the setter accepts, so the
                // value survives a write and read through XML. Any other value reads as "NO SQL".
                if(this.SQLUsage.Equals(SqlUsage.ModifiesSqlData))
                {
                    return "MODIFIES SQL DATA";
                }
                else if(this.SQLUsage.Equals(SqlUsage.NoSql))
                {
                    return "NO SQL";

                }
                else if(this.SQLUsage.Equals(SqlUsage.ContainsSql))
                {
                    return "CONTAINS SQL";
                }
                else if(this.SQLUsage.Equals(SqlUsage.ReadsSqlData))
                {
                    return "READS SQL DATA";
                }
                else
                {
                    return "NO SQL";
                }

            }
            set
            {
                // Null or blank text selects MODIFIES SQL DATA, which matches DefaultSqlUsage.
                if(value == null || value.Trim().Length == 0)
                    value = "MODIFIES SQL DATA";
                // Text is trimmed and upper-cased first, so " reads sql data " selects
                // ReadsSqlData. Unrecognised text becomes NoSql rather than the default.
                switch(value.Trim().ToUpper())
                {
                    case "MODIFIES SQL DATA":
                        this.SQLUsage = SqlUsage.ModifiesSqlData;
                        break;
                    case "NO SQL":
                        this.SQLUsage = SqlUsage.NoSql;
                        break;
                    case "READS SQL DATA":
                        this.SQLUsage = SqlUsage.ReadsSqlData;
                        break;
                    case "CONTAINS SQL":
                        this.SQLUsage = SqlUsage.ContainsSql;
                        break;
                    default:
                        this.SQLUsage = SqlUsage.NoSql;
                        break;
                }

            }

        }

        #endregion

        #region Utilities
        
        public bool IsSameProcedure(string modulePath, string className, string clrName )
        {
            CodeMemberInfo sp = (CodeMemberInfo)this.Object;
            CodeTypeInfo typeInfo = sp.GetContainingType();

            // Checks run cheapest first. The method name must match exactly apart from surrounding
            // spaces, the module path is compared ignoring case, and the class name must match
            // exactly.
            if (!clrName.Trim().Equals(this.CLRName))
                return false;

            // The module path is the FullPath property of the project item that holds the
            // containing type.
            string fullPath = (string)typeInfo.GetModule().GetFileCodeModel().Parent.Properties.Item("FullPath").Value;
            if (!modulePath.Trim().ToUpper().Equals(fullPath.Trim().ToUpper()))
                return false;

            return className.Trim().Equals(typeInfo.GetFullName());
        }

        #endregion

        public override void WriteXml(XmlTextWriter writer, bool clrselected)
        {
            CodeMemberInfo sp = (CodeMemberInfo)this.Object;
            CodeTypeInfo typeInfo = sp.GetContainingType();

            // Everything below is nested inside one CLR_PROC element. ReadXml looks the children
            // up by name, not by position.
            writer.WriteStartElement(ClrGenerationSettings.CLRElements.CLR_PROC.ToString());
                
            if (clrselected)
            {
                // The connection XML is inserted raw, without escaping, and only when clrselected
                // is true. ReadXml picks it up again when a DATACONNECTION child is present.
                writer.WriteRaw(this.ConnectionXML);
            }

            writer.WriteElementString( ClrGenerationSettings.CLRElements.CLR_NAME.ToString(), sp.GetName() );
            writer.WriteElementString( ClrGenerationSettings.CLRElements.CLR_MODULE.ToString(), (string)sp.GetCodeElement().ProjectItem.Properties.Item("FullPath").Value );
            writer.WriteElementString( ClrGenerationSettings.CLRElements.CLR_CLASS_NAME.ToString(), typeInfo.GetFullName());
            writer.WriteElementString( ClrGenerationSettings.CLRElements.ASSEMBLY_FILE_NAME.ToString(), AssemblyFileName);
            writer.WriteElementString( ClrGenerationSettings.CLRElements.CLR_LANGUAGE.ToString(), typeInfo.GetModule().GetLanguage());

            writer.WriteElementString( ClrGenerationSettings.CLRElements.CLR_DOTNET_PROC_SIGNATURE.ToString(), sp.GetSignature() );

            // The DB2 signature is written for reference; ReadXml does not read it back.
            writer.WriteElementString ( ClrGenerationSettings.CLRElements.CLR_DB2_PROC_SIGNATURE.ToString(), DB2ClRDecl);
            
            // Names are normalized on write and passed through restoreReplacedApostrophe on read, so the two steps
            // must stay paired.
            writer.WriteElementString( ClrGenerationSettings.CLRElements.DB2_PROCNAME.ToString(), NameUtilities.replaceApostrophe(SPName));
            writer.WriteElementString( ClrGenerationSettings.CLRElements.DB2_SPECIFICIC_NAME.ToString(), NameUtilities.replaceApostrophe(SpecificName));
            writer.WriteElementString( ClrGenerationSettings.CLRElements.SQL_USAGE.ToString(), SQLUsageString);
            // Decimal.ToString here and Decimal.Parse in ReadXml both use the current culture, so
            // the count reads back correctly under the same culture.
            writer.WriteElementString(ClrGenerationSettings.CLRElements.NUM_RESULT_SETS.ToString(), this.NumDynamicResultSets.ToString());
            writer.WriteElementString( ClrGenerationSettings.CLRElements.DB2_SCHEMA_NAME.ToString(), NameUtilities.replaceApostrophe(SchemaName));
            writer.WriteElementString( ClrGenerationSettings.CLRElements.DB2_PROC_COMMENTS.ToString(), Comments);
            // ReadXml does not restore the platform or the version; they come from SetPlatform or
            // CurrentModelConn.
            writer.WriteElementString(ClrGenerationSettings.CLRElements.DB2_OS_PLATFORM.ToString(), this.OSPlatformID);
            writer.WriteElementString(ClrGenerationSettings.CLRElements.DB2_DBVERSION.ToString(), m_dbver.ToString());

            writer.WriteElementString(ClrGenerationSettings.CLRElements.CLR_PROC_GUID.ToString(), this.GUID);

            writer.WriteStartElement(ClrGenerationSettings.CLRElements.CLR_PARAMETERS.ToString());

            CodeMethodInfo signature = sp.GetSPMethodSignature();
            for (int i = 0; i < signature.GetParameters().Count; i++)
            {
                ClassMemberSource parameter = (ClassMemberSource)signature.GetParameters()[i];
                // Each parameter writes its own element. The parameters are visited by index from
                // 0 to Count - 1.
                parameter.SerializeToXML(writer);
            }
            
            // The first end tag closes CLR_PARAMETERS and the second closes CLR_PROC; both are
            // needed to keep the document balanced.
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public void ReadXml(XmlNode folderNode)
		{
			// A null node leaves every setting unchanged.
			if(folderNode ==null)
				return;

            if (folderNode.SelectSingleNode("DATACONNECTION") != null)
                ConnectionXML = NameUtilities.GetElementsOuterXml(folderNode);

			SPName  = NameUtilities.restoreReplacedApostrophe(NameUtilities.ReadValue(folderNode, ClrGenerationSettings.CLRElements.DB2_PROCNAME.ToString()));

            // Optional elements overwrite a value only when present, so the constructor defaults
            // remain for any element that is missing.
            if (folderNode.SelectSingleNode(ClrGenerationSettings.CLRElements.DB2_SPECIFICIC_NAME.ToString()) != null)
                SpecificName = NameUtilities.restoreReplacedApostrophe(NameUtilities.ReadValue(folderNode, ClrGenerationSettings.CLRElements.DB2_SPECIFICIC_NAME.ToString()));

            if (folderNode.SelectSingleNode (ClrGenerationSettings.CLRElements.SQL_USAGE.ToString()) != null)
                SQLUsageString = NameUtilities.ReadValue(folderNode, ClrGenerationSettings.CLRElements.SQL_USAGE.ToString());

            if (folderNode.SelectSingleNode(ClrGenerationSettings.CLRElements.NUM_RESULT_SETS.ToString()) != null)
                NumDynamicResultSets = Decimal.Parse(NameUtilities.ReadValue(folderNode, ClrGenerationSettings.CLRElements.NUM_RESULT_SETS.ToString())); 

            if (folderNode.SelectSingleNode(ClrGenerationSettings.CLRElements.DB2_SCHEMA_NAME.ToString()) != null)
                SchemaName = NameUtilities.restoreReplacedApostrophe(NameUtilities.ReadValue(folderNode, ClrGenerationSettings.CLRElements.DB2_SCHEMA_NAME.ToString()));

            // Comments is assigned without checking whether the element is present, unlike the
            // optional settings above.
            this.Comments = NameUtilities.ReadValue(folderNode, ClrGenerationSettings.CLRElements.DB2_PROC_COMMENTS.ToString());
            string guid = NameUtilities.ReadValue(folderNode, ClrGenerationSettings.CLRElements.CLR_PROC_GUID.ToString());

            // A missing GUID keeps the one generated in the constructor.
            if (guid != null)
                GUID = guid;

            XmlNode parameters = folderNode.SelectSingleNode(ClrGenerationSettings.CLRElements.CLR_PARAMETERS.ToString());
            CodeMemberInfo sp = (CodeMemberInfo)this.Object;
		    // Parameter state loads last, into the method signature, from the CLR_PARAMETERS child
		    // that WriteXml nests.
		    sp.GetSPMethodSignature().LoadStateFromXML(parameters);
		}

        /// <summary>
        /// NoSql is 0, so a SqlUsage that was never assigned reads as NoSql. The constructor sets
        /// DefaultSqlUsage explicitly.
        /// </summary>
        public enum SqlUsage
        {
            NoSql = 0,
            ModifiesSqlData = 1,
            ReadsSqlData = 2,
            ContainsSql = 3
        }

    } // end-class
}
