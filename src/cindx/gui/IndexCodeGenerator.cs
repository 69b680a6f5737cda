/*
 * Builds the DB2 SQL scripts for the Create Index Wizard from the values held by a
 * CreateIndexWizardWidget manager. ApplyManager must run first, because it initializes the base
 * generator and caches the qualified index name that the DROP, CREATE, COMMENT and GRANT texts all
 * reuse. GetCreateScript writes the CREATE INDEX statement through WriteCode and returns only the
 * optional COMMENT statement. The grant text depends on the connection's platform.
 */
using System;
using System.Windows.Forms;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.db2vcnui;
using IBM.Data.Tools.db2vcmui.nongui.utilities;

using tgui=IBM.Data.Tools.Utilities;
using tcmn=IBM.Data.Tools.Utilities.Common;
using tcxml=IBM.Data.Tools.db2vcxml;
namespace IBM.Data.Tools.db2vwiz.cindx.gui{
/// <summary>
/// Code generator for Create Index Wizard.
/// </summary>
internal class IndexCodeGenerator : IBMVSBaseCodeGenerator{

/// <summary>
/// Qualified index name set in ApplyManager; it stays null until that call, so every script method
/// depends on it.
/// </summary>
string m_sSchemaIndexName;

/// <summary>
/// Method to set the manager value.
/// </summary>
/// <param name="tmanager">Manager instance</param>
public override void ApplyManager(IBMVSWidgetManager tmanager){
	base.Initialize(tmanager);
	CreateIndexWizardWidget tmgr = (CreateIndexWizardWidget)this.Manager;
	this.m_sSchemaIndexName = NameUtilities.PackageName(tmgr.IndexSchemaComboBox.DB2SchemaName,tmgr.IndexNameTextBox.Text,null);
}

/// <summary>
/// To return DROP statement.
/// </summary>
/// <returns></returns>
public override string GetDropScript(){

	return  "DROP INDEX " +  this.m_sSchemaIndexName;

}

/// <summary>
/// Generate CREATE STATEMENT code
/// </summary>
/// <returns></returns>
public override string GetCreateScript(){

	tcxml.ConnectionObject oConnection;
	tcxml.DbPlatformName tePlatform;
	string sPCTUsed = null;
	CreateIndexWizardWidget mngr = (CreateIndexWizardWidget) Manager ;

	string strCodeB = "CREATE " ;

	if (mngr.UniqueCheckBox.Checked == true) 
		strCodeB += " UNIQUE ";

	string sTableSchema = mngr.TableSchemaComboBox.DB2SchemaName;
	// A null or blank table schema falls back to the schema chosen for the index itself.
	if (sTableSchema == null || sTableSchema.Trim().Length == 0)
		sTableSchema = mngr.IndexSchemaComboBox.DB2SchemaName;

	strCodeB += " INDEX " + this.m_sSchemaIndexName + " ON " + 
		   sTableSchema + "." + mngr.TableNameComboBox.Text + "(" + 
		   mngr.OrderByClause + ")";

	// for specification only put that
	if (mngr.SpecificationOnlyCheckBox.Checked == true) 
		strCodeB += " SPECIFICATION ONLY ";

	oConnection = tcxml.ConnectionModelFactory.GetConnectionObject(((IBMVSWidgetManager)mngr).DataConnectionXML);
	tePlatform = oConnection.GetDatabasePlatformName();

	// For ISM connections all storage clauses (CLUSTER, PCTFREE, MINPCTUSED, reverse scans) are
	// left out; for IS only MINPCTUSED is dropped.
	if (tePlatform != tcxml.DbPlatformName.ISM)
	{
		sPCTUsed = " MINPCTUSED " + mngr.UsedSpace.ToString();

		if (tePlatform == tcxml.DbPlatformName.IS)
			sPCTUsed = null;

		// Example: with ClusterIndex true, FreeSpace 10 and UsedSpace 20 on a platform other than
		// IS or ISM, " CLUSTER PCTFREE 10 MINPCTUSED 20" is appended.
		if (mngr.ClusterIndex == true) 
			strCodeB += " CLUSTER PCTFREE " + mngr.FreeSpace.ToString() + sPCTUsed ;
		else
			strCodeB += " PCTFREE " + mngr.FreeSpace.ToString() + sPCTUsed ;

		if (mngr.ReverseScans == true)
			strCodeB += " ALLOW REVERSE SCANS ";
	}

	// The CREATE statement is emitted here; the return value carries only the COMMENT statement,
	// or null when there is no comment text.
	this.WriteCode(strCodeB);
	strCodeB = null;

	if (mngr.CommentTextBox.Text != null && mngr.CommentTextBox.Text.Trim().Length != 0)
	{
		WriteCode(this.StatementSeparator);
		// Concatenating onto null gives an empty prefix, and embedded quotes are doubled, so a
		// comment it's becomes 'it''s'.
		strCodeB = strCodeB + " COMMENT ON INDEX " + this.m_sSchemaIndexName +
				   " IS '" + mngr.CommentTextBox.Text.Trim().Replace("'", "''") + "' ";
	}

return strCodeB;
}

/// <summary>
/// Return GRANT code
/// </summary>
/// <returns></returns>
public override string GetGrantScript(){

	tcxml.DbPlatformName tePlatform;

	CreateIndexWizardWidget mngr = (CreateIndexWizardWidget) Manager ;

	// Without a manager, the grant is returned without checking the platform.
	if (mngr == null)
		return "GRANT CONTROL ON INDEX " + this.m_sSchemaIndexName + " TO PUBLIC";
	
	tePlatform=tcxml.ConnectionModelFactory.GetConnectionObject( ((IBMVSWidgetManager)mngr).DataConnectionXML ).GetDatabasePlatformName();

	// IS and ISM get no grant statement (null); any other platform grants CONTROL to PUBLIC.
	switch (tePlatform)
	{
		case tcxml.DbPlatformName.IS: return null;
		case tcxml.DbPlatformName.ISM: return null;
		default :
			return "GRANT CONTROL ON INDEX " + this.m_sSchemaIndexName + " TO PUBLIC";

	}
}

} // End Class
} //End namespace
