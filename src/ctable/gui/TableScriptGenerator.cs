/*
 * Builds DB2 SQL text for a new table from the CreateTableWizard held in Manager: a CREATE TABLE
 * statement, a DROP TABLE statement, and a GRANT statement followed by COMMENT ON statements.
 * GetCreateScript refills KeyColumns and m_ColumnSortList, which BuildCommentStatements then
 * reads, so the comments match the last generated create script. Item lists are joined by
 * appending ", " after each item and then cutting the final two characters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.GUI.Designers;

using IBM.Data.Tools.db2vcnui;

using IBM.Data.Tools.Widgets;

namespace IBM.Data.Tools.db2vwiz.ctable.gui
{
  class TableScriptGenerator: IBMVSBaseCodeGenerator
  {
    /// <summary>
    /// Check constraints keyed and ordered by their Ordinal; rebuilt on every GetCreateScript call
    /// and read by BuildCommentStatements.
    /// </summary>
    private SortedList m_ColumnSortList = new SortedList();

    public TableScriptGenerator(): base()
    {

    }

    /// <summary>
    /// Returns null when there is nothing to comment on; otherwise each statement is preceded by a
    /// line break and StatementSeparator, since r starts as null and string concatenation treats
    /// null as empty.
    /// </summary>
    public string BuildCommentStatements()
    {
      String constraintComments = null;
      int i;
      CreateTableWizard l_TableObject;
      ColumnDefinition l_ColumnComment;
      String columnComments = null;
      CheckConstraint l_ColumnConstraint;
      String r = null;
      l_TableObject = (CreateTableWizard)Manager;

      if (l_TableObject.TableCommentTextBox.Text != null)
      {
        if (l_TableObject.TableCommentTextBox.Text.Trim().Length != 0)
        {
          r += "\r\n";
          r += StatementSeparator;
          // Single quotes are doubled so the comment stays one SQL string literal, e.g. O'Brien
          // becomes 'O''Brien'.
          r += "\r\nCOMMENT ON TABLE " + NameUtilities.PackageName(l_TableObject.ConnectionComboBox.DB2SchemaName, l_TableObject.NameTextBox.Text, null) + " IS '" + l_TableObject.TableCommentTextBox.Text.Replace("'", "''") + "'";
        }
      }
      for (i = 0; i < l_TableObject.KeyColumns.Count; ++i)
      {
        l_ColumnComment = (ColumnDefinition)l_TableObject.KeyColumns[i];
        if (l_ColumnComment.Comment != null)
        {
          if (l_ColumnComment.Comment.Trim().Length != 0)
          {
            // Builds e.g. "A IS 'x', B IS 'y', "; columns with null or blank comments are left
            // out.
            columnComments += l_ColumnComment.Name + " IS '" + l_ColumnComment.Comment.Replace("'", "''") + "', ";
          }
        }
      }
      if (columnComments != null)
      {
        // Drops the trailing ", " left by the last entry.
        columnComments = columnComments.Substring(0,
                                                            columnComments.Length - 2);
        r += "\r\n" + StatementSeparator;
        r += "\r\nCOMMENT ON  " + NameUtilities.PackageName(l_TableObject.ConnectionComboBox.DB2SchemaName,
                                                            l_TableObject.NameTextBox.Text, null) + " (" +
             columnComments + ")";
      }

      // Relies on m_ColumnSortList from the latest GetCreateScript call; before any such call it
      // is empty and no constraint comments are produced.
      for (i = 0; i < m_ColumnSortList.Count; ++i)
      {
        l_ColumnConstraint = (CheckConstraint)m_ColumnSortList.GetByIndex(i);
        if (l_ColumnConstraint.ConstraintComment != null)
        {
          if (l_ColumnConstraint.ConstraintComment.Trim().Length != 0)
          {
            constraintComments += "\r\n" + StatementSeparator;
            constraintComments += "\r\nCOMMENT ON CONSTRAINT " +
                 NameUtilities.PackageName(l_TableObject.ConnectionComboBox.DB2SchemaName, l_TableObject.NameTextBox.Text,
                                           l_ColumnConstraint.ConstraintName) + " IS '" + l_ColumnConstraint.ConstraintComment.Replace("'", "''") + "'";
          }
        }
      }
      if (constraintComments != null)
      {
        r += constraintComments;
      }

      return r;
    }
    public override string GetCreateScript()
    {
      string create;
      CreateTableWizard l_TableObject;
      int i;
      ColumnDefinition l_Column;
      string clause;
      KeyDefinition l_Key;
      ForeignKeyClass l_ForeignKeyClass;
      String checkClauses = null;
      CheckConstraint l_Constraint;
      l_TableObject = (CreateTableWizard)Manager;

      // Must run before primaryKey is read below so the key clause reflects the current columns.
      l_TableObject.BuildPrimaryKey();
      // The column list is rebuilt from the column cache too, so a model just loaded has its columns.
      l_TableObject.KeyColumns = l_TableObject.ColumnListByPosition;
      create = "CREATE TABLE " + NameUtilities.PackageName(l_TableObject.ConnectionComboBox.DB2SchemaName, l_TableObject.NameTextBox.Text, null) + " (";
      for (i = 0; i < l_TableObject.KeyColumns.Count; ++i)
      {
        l_Column = (ColumnDefinition)l_TableObject.KeyColumns[i];
        create = create + "\r\n\t" + l_Column.ToString() + ", ";
      }
      // Removes the ", " appended after the last column definition.
      create = create.Substring(0, create.Length - 2);
      if (l_TableObject.primaryKey != null)
      {
        clause = l_TableObject.primaryKey.GetPrimaryKeyClause(base.Manager.DataConnectionXML);
        if (clause != null)
        {
          create = create + ", " + clause;
        }
      }
      // The ", " added before the loop is removed again by the Substring below if every unique-key
      // clause is null or blank, so no dangling comma remains.
      if (l_TableObject.ConstraintMap.Count > 0)
      {
        create += ", ";
        for (i = 0; i < l_TableObject.ConstraintMap.Count; ++i)
        {
          l_Key = (KeyDefinition)l_TableObject.ConstraintMap.GetByIndex(i);
          clause = l_Key.GetUniqueKeyClause(base.Manager.DataConnectionXML);
          if (clause != null && clause.Trim().Length != 0)
          {
            create = create + clause + ", ";
          }
        }
        create = create.Substring(0, create.Length - 2);
      }
      // Same join pattern as the unique keys: a leading separator, ", " after each non-null
      // clause, then the last two characters cut.
      if (l_TableObject.ForeignKeyWidget.ListOfForeignKeys.Count > 0)
      {
        create += ", ";
        for (i = 0; i < l_TableObject.ForeignKeyWidget.ListOfForeignKeys.Count; ++i)
        {
          l_ForeignKeyClass = (ForeignKeyClass)l_TableObject.ForeignKeyWidget.ListOfForeignKeys.GetByIndex(i);
          clause = l_ForeignKeyClass.GetFKCodeGen();
          if (clause != null)
          {
            create = create + clause + ", ";
          }
        }
        create = create.Substring(0, create.Length - 2);
      }
      // A new list each call, so constraints from earlier calls do not linger.
      m_ColumnSortList = new SortedList();
      foreach (object key in l_TableObject.GetConstraintList().Keys)
      {
        l_Constraint = (CheckConstraint)l_TableObject.GetConstraintList()[key];
        // When two constraints share an Ordinal, only the first one met in the constraint list's
        // key order is kept.
        if (!m_ColumnSortList.Contains(l_Constraint.Ordinal))
        {
          m_ColumnSortList.Add(l_Constraint.Ordinal, l_Constraint);
        }
      }
      for (i = 0; i < m_ColumnSortList.Count; ++i)
      {
        l_Constraint = (CheckConstraint)m_ColumnSortList.GetByIndex(i);
        // Constraints with no name are left out of the CREATE statement, although
        // BuildCommentStatements still looks at them.
        if (l_Constraint.ConstraintName != null && l_Constraint.ConstraintName.Trim().Length != 0)
        {
          checkClauses = checkClauses + l_Constraint.ToSqlClause() + ", ";
        }
      }
      if (checkClauses != null)
      {
        // A leading ", " attaches the check clauses to the earlier definitions, and the trailing
        // ", " is cut, e.g. "C1, C2, " becomes ", C1, C2".
        checkClauses = ", " + checkClauses.Substring(0, checkClauses.Length - 2);
        create += checkClauses;
      }
      create += ")";
      if (l_TableObject.TableSpaceComboBox.Text != null && l_TableObject.TableSpaceComboBox.Text.Trim().Length != 0)
      {
        // The tablespace clause follows the closing parenthesis and is added only when a
        // tablespace is given.
        create += "\r\n\tIN " + NameUtilities.formatName(l_TableObject.TableSpaceComboBox.Text);
      }

      return create;
    }
    public override string GetDropScript()
    {
      CreateTableWizard l_TableObject;
      l_TableObject = (CreateTableWizard)Manager;

      // Uses the same schema-qualified name as the create script.
      return "DROP TABLE " + NameUtilities.PackageName(l_TableObject.ConnectionComboBox.DB2SchemaName, l_TableObject.NameTextBox.Text, null);
    }
    public override string GetGrantScript()
    {
      CreateTableWizard l_TableObject;
      l_TableObject = (CreateTableWizard)Manager;

      String concat = "GRANT ALL ON TABLE " + NameUtilities.PackageName(l_TableObject.ConnectionComboBox.DB2SchemaName, l_TableObject.NameTextBox.Text, null) + " TO PUBLIC";
      // BuildCommentStatements may return null, which concatenates as empty and leaves just the
      // GRANT statement.
      return concat + BuildCommentStatements();
    }
  }
}
