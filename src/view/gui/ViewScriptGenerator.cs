/*
 * Builds SQL text for a view's drop, create and grant scripts from values read through
 * GetValueRelativePath. Each script method first calls CreateFullViewName, which rewrites the
 * shared m_view field, so every script uses the current schema and name.
 */
using System;
using System.Windows.Forms;

using EnvDTE;
using IBM.Data.Tools.db2vcnui;
using IBM.Data.Tools.Utilities.Common;
using IBM.Data.Tools.db2vcmui.nongui.utilities;

namespace IBM.Data.Tools.db2vwiz.view.gui {
	public class ViewScriptGenerator : IBMVSBaseCodeGenerator {
		/// <summary>
		/// Holds the view name, with its schema when one is given; it stays null until
		/// CreateFullViewName runs.
		/// </summary>
		private string m_view = null;
    
		public ViewScriptGenerator():base(){}

    /*---- GetDropScript -------------------------------------------------------*/
		public override string GetDropScript() {
			CreateFullViewName();
			string sSQL = "-- "+CNLS.loadString("VIEW_WIZ_DROPVIEW_COMMENT") + "\r\n";
			sSQL += "DROP VIEW " + this.m_view;
			return sSQL;
		}
    
    /*---- GetCreateScript -----------------------------------------------------*/
		public override string GetCreateScript() {
			CreateFullViewName();
			string sSQL = "-- " + CNLS.loadString("VIEW_WIZ_CREATEVIEW_COMMENT") + "\r\n";
			sSQL += "CREATE VIEW " + this.m_view + " AS\r\n";
			sSQL += "       " + GetValueRelativePath("VIEW_SQLST");
      
			string sTmp = GetValueRelativePath("VIEW_CHECKOPTIONS");
	    
			// The option is matched against localized strings, so any other value adds no WITH
			// clause.
			if(sTmp.CompareTo(CNLS.loadString("VIEW_WIZ_CHKCONSTRAINTS_LOCAL"))==0){
				sSQL += "\r\n       WITH LOCAL CHECK OPTION";
			}else if(sTmp.CompareTo(CNLS.loadString("VIEW_WIZ_CHKCONSTRAINTS_CASCADED"))==0)
			{
				sSQL += "\r\n       WITH CASCADED CHECK OPTION";
			}

			String comment = GetValueRelativePath("VIEW_COMMENT");
      
			// A COMMENT ON statement is added only for a non-empty comment, after the base class
			// separator.
			if(comment != null && ! comment.Equals(""))
			{
		    sSQL += "\r\n" + base.StatementSeparator;
		    // Single quotes are doubled to keep the SQL literal valid, so it's becomes 'it''s'.
		    sSQL += "\r\n" + "COMMENT ON TABLE "+ this.m_view+ " IS '" + comment.Replace("'", "''") + "'";
			}
			return sSQL;
		}

    /*---- GetGrantScript ------------------------------------------------------*/
		public override string GetGrantScript() {
			CreateFullViewName();
			string sSQL = "-- "+CNLS.loadString("VIEW_WIZ_GRANTVIEW_COMMENT") + "\r\n";
			sSQL += "GRANT ALL ON " + this.m_view + " TO PUBLIC";
			return sSQL;
		}
  
    /*---- CreateFullViewName --------------------------------------------------*/
		private void CreateFullViewName(){
			String sSchemaName=NameUtilities.restoreReplacedApostrophe(GetValueRelativePath("VIEW_SCHEMA"));
			String szViewName=NameUtilities.restoreReplacedApostrophe(GetValueRelativePath("VIEW_NAME"));
			// A blank or whitespace-only schema leaves the bare view name; schema S with view V
			// gives S.V.
			if (sSchemaName != null && sSchemaName.Trim() != "")
				this.m_view = sSchemaName +"."+szViewName;
			else
				this.m_view = szViewName;
		}
	}
}
