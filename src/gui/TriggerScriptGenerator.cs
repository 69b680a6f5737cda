/*
 * Builds the SQL text that creates or drops a trigger from wizard values read through
 * GetValueRelativePath keys. Both script methods first call resolveNames so that triggerName holds
 * the current, optionally schema-qualified name. GetCreateScript then appends clauses in a fixed
 * order: a localized comment line, CREATE TRIGGER with timing and event, an optional UPDATE column
 * list read from the manager's master model DOM, the ON table, an optional REFERENCING clause,
 * frequency and mode, an optional condition, and the action statement. If a trigger comment is
 * set, a COMMENT ON TRIGGER statement follows after StatementSeparator.
 */
using System;
using System.Xml;

using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.db2vcnui;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.Utilities.Common;
using IBM.Data.Tools.Utilities;


namespace IBM.Data.Tools.db2vwiz.gui
{
    /// <summary>
    /// Generates the SQL script that creates or drops a trigger.
    /// </summary>
    public class TriggerScriptGenerator : IBMVSBaseCodeGenerator
    {
        /// <summary>
        /// Set only by resolveNames, so it holds whatever names were current at the last script
        /// call.
        /// </summary>
        private string triggerName;
        private string tok;

        public TriggerScriptGenerator()
            : base()
        {

        }

        public override String GetDropScript()
        {
            // Re-reads the names on every call so the DROP statement reflects the wizard's latest
            // values.
            resolveNames();
            String sql = "--" + IBM.Data.Tools.Utilities.Common.CNLS.loadString("TRIGGER_WIZ_DROPTRIGGER_COMMENT") + "\r\n";
            sql += "DROP TRIGGER " + triggerName;
            return sql;
        }

        /// <summary>
        /// Example: schema "S" and name "T" give "S.T", while a null, empty or whitespace-only
        /// schema gives just "T". Each part has restoreReplacedApostrophe applied first.
        /// </summary>
        private void resolveNames()
        {
            String triggerSchema = "";
            String triggerNameOnly = "";
            triggerSchema = NameUtilities.restoreReplacedApostrophe(GetValueRelativePath("TRIGGER_SCHEMA"));
            triggerNameOnly = NameUtilities.restoreReplacedApostrophe(GetValueRelativePath("TRIGGER_NAME"));

            if (triggerSchema != null && triggerSchema.Trim() != "")
            {
                triggerName = triggerSchema + "." + triggerNameOnly;
            }
            else
            {
                triggerName = triggerNameOnly;
            }
            return;
        }

        private String getTok()
        {
            return tok;
        }

        public override String GetCreateScript()
        {
            Boolean isUpdate = false;
            resolveNames();
            TriggerWizardManager tMan = (TriggerWizardManager)Manager;
            String sql = "--" + IBM.Data.Tools.Utilities.Common.CNLS.loadString("TRIGGER_WIZ_CREATETRIGGER_COMMENT");
            sql += "\r\nCREATE TRIGGER " + triggerName + " ";
            sql += GetValueRelativePath("TIME_TO_TRIGGER_ACTION") + " " + GetValueRelativePath("EVENT_TO_TRIGGER_ACTION") + " ";
            // A column list is built only for UPDATE events, matched after trimming and
            // upper-casing.
            if (GetValueRelativePath("EVENT_TO_TRIGGER_ACTION").Trim().ToUpper().Equals("UPDATE"))
            {
                // Columns are the children of UPDATE_COLUMNS under the manager's root tag, and
                // each child carries its column in a "name" attribute.
                XmlNode node = tMan.MasterModelDOM.SelectSingleNode("/" + tMan.XMLManagerRootTagName.ToString() +
              "/UPDATE_COLUMNS");
                isUpdate = node.HasChildNodes;
                if (isUpdate)
                {
                    sql += "OF ";
                    XmlNodeList incolumns = node.ChildNodes;
                    foreach (XmlNode input in incolumns)
                    {
                        String name1 = null;
                        XmlAttribute att = (XmlAttribute)input.Attributes.GetNamedItem("name");
                        if (att == null)
                        {
                            // A column child without a "name" attribute makes the whole method
                            // return null instead of a script.
                            return null;
                        }
                        name1 = NameUtilities.restoreReplacedApostrophe(att.Value);

                        sql += name1 + ", ";
                    }
                    // Drops the trailing ", " left by the loop, so "OF A, B, " becomes "OF A, B".
                    sql = sql.Substring(0, sql.Length - 2);
                    isUpdate = false;
                }
            }
            sql += " ON ";
            // The table is schema-qualified only when SCHEMA_NAME is non-null and non-empty.
            if (GetValueRelativePath("SCHEMA_NAME") != null && GetValueRelativePath("SCHEMA_NAME") != "")
            {
                sql += NameUtilities.restoreReplacedApostrophe(GetValueRelativePath("SCHEMA_NAME")) + "." + NameUtilities.restoreReplacedApostrophe(GetValueRelativePath("TABLE_NAME")) + "\r\n";
            }
            else
            {
                sql += NameUtilities.restoreReplacedApostrophe(GetValueRelativePath("TABLE_NAME")) + "\r\n";
            }

            // The REFERENCING keyword is emitted only when the event permits a reference and that
            // reference is filled in.
            if (isUseOldNewRef())
            {
                sql += "REFERENCING ";
                Boolean forEachRow = GetValueRelativePath("FREQUENCY_TO_TRIGGER_ACTION").Trim().ToUpper().Equals("FOR EACH ROW");
                Boolean isOS390 = tMan.dbType.Equals("OS390");
                // UPDATE may name both old and new references, and each is added only if its value
                // is non-blank. INSERT always gets NEW and any other event gets OLD, because
                // isUseOldNewRef has already confirmed that value is non-blank.
                if (GetValueRelativePath("EVENT_TO_TRIGGER_ACTION").Trim().ToUpper().Equals("UPDATE"))
                {
                    if (GetValueRelativePath("OLD_REFERENCE") != null && GetValueRelativePath("OLD_REFERENCE").Trim().Length != 0)
                    {
                        sql += getOldReferenceClause(forEachRow, isOS390);
                    }
                    if (GetValueRelativePath("NEW_REFERENCE") != null && GetValueRelativePath("NEW_REFERENCE").Trim().Length != 0)
                    {
                        sql += getNewReferenceClause(forEachRow, isOS390);
                    }
                }
                else if (GetValueRelativePath("EVENT_TO_TRIGGER_ACTION").Trim().ToUpper().Equals("INSERT"))
                {
                    sql += getNewReferenceClause(forEachRow, isOS390);
                }
                else
                {
                    sql += getOldReferenceClause(forEachRow, isOS390);
                }
                sql += "\r\n";
            }
            // The frequency text is copied as entered, while the mode value is upper-cased.
            sql += GetValueRelativePath("FREQUENCY_TO_TRIGGER_ACTION") + " MODE " + GetValueRelativePath("TRIGGER_MODE").ToUpper() + "\r\n";

            if (GetValueRelativePath("TABLEORVIEW_CONDITION_STMT").Trim().Length != 0 && GetValueRelativePath("TABLEORVIEW_CONDITION_STMT") != null)
            {
                sql += GetValueRelativePath("TABLEORVIEW_CONDITION_STMT") + "\r\n";
            }
            sql += GetValueRelativePath("TRIGGER_ACTION_STMT") + "\r\n";
            String triggerComment = GetValueRelativePath("TRIGGER_COMMENT");
            // With no comment, the script ends after the action statement and no separator is
            // added.
            if (triggerComment == null || triggerComment == "")
            {
                return sql;
            }
            sql += this.StatementSeparator + "\r\n";
            // Single quotes are doubled so the text stays a valid SQL string literal, e.g. it's
            // becomes 'it''s'.
            sql += "COMMENT ON TRIGGER " + triggerName + " IS '" + triggerComment.Replace("'", "''") + "'";

            return sql;
        }

        /// <summary>
        /// Row-level triggers reference a row ("OLD AS x"). Statement-level triggers reference a
        /// table, written "OLD TABLE AS" when dbType is "OS390" and "OLD_TABLE AS" otherwise. The
        /// trailing space lets a NEW clause follow directly.
        /// </summary>
        private String getOldReferenceClause(Boolean forEachRow, Boolean isOS390)
        {
            if (forEachRow)
            {
                return "OLD AS " + GetValueRelativePath("OLD_REFERENCE") + " ";
            }
            if (isOS390)
            {
                return "OLD TABLE AS " + GetValueRelativePath("OLD_REFERENCE") + " ";
            }
            return "OLD_TABLE AS " + GetValueRelativePath("OLD_REFERENCE") + " ";
        }

        /// <summary>
        /// Same selection rules as getOldReferenceClause, applied to NEW_REFERENCE.
        /// </summary>
        private String getNewReferenceClause(Boolean forEachRow, Boolean isOS390)
        {
            if (forEachRow)
            {
                return "NEW AS " + GetValueRelativePath("NEW_REFERENCE") + " ";
            }
            if (isOS390)
            {
                return "NEW TABLE AS " + GetValueRelativePath("NEW_REFERENCE") + " ";
            }
            return "NEW_TABLE AS " + GetValueRelativePath("NEW_REFERENCE") + " ";
        }

        /// <summary>
        /// Follows the same event branching as GetCreateScript. UPDATE returns true if either
        /// reference is non-blank, INSERT checks only NEW_REFERENCE, and every other event checks
        /// only OLD_REFERENCE.
        /// </summary>
        private Boolean isUseOldNewRef()
        {
            Boolean rc = false;
            if (GetValueRelativePath("EVENT_TO_TRIGGER_ACTION").Trim().ToUpper().Equals("UPDATE"))
            {
                if (GetValueRelativePath("OLD_REFERENCE").Trim().Length != 0 && GetValueRelativePath("OLD_REFERENCE") != null)
                {
                    rc = true;
                }
                else if (GetValueRelativePath("NEW_REFERENCE").Trim().Length != 0 && GetValueRelativePath("NEW_REFERENCE") != null)
                {
                    rc = true;
                }
                else
                {
                    rc = false;
                }
            }
            else if (GetValueRelativePath("EVENT_TO_TRIGGER_ACTION").Trim().ToUpper().Equals("INSERT"))
            {
                rc = GetValueRelativePath("NEW_REFERENCE").Trim().Length != 0 && GetValueRelativePath("NEW_REFERENCE") != null;
            }
            else
            {
                rc = GetValueRelativePath("OLD_REFERENCE").Trim().Length != 0 && GetValueRelativePath("OLD_REFERENCE") != null;
            }

            return rc;
        }
    }
}
