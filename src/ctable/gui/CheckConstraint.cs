/*
 * Holds one SQL CHECK constraint (name, condition, comment, ordinal) and renders it as a
 * table-definition clause, naming each new instance from a counter shared by all instances.
 */
using System.Resources;

namespace IBM.Data.Tools.db2vwiz.ctable.gui
{
    public class CheckConstraint
    {
        private string constraintName;
        private string checkCondition;
        private string constraintComment;
        public int Ordinal;
        /// <summary>
        /// Never reset, so default names keep rising across every instance created in the process;
        /// the third constructed object is named CONSTRAINT_3.
        /// </summary>
        private static int instanceCount;
        
        public CheckConstraint()
        {
            // Incremented before use, so the first default name is CONSTRAINT_1.
            ++instanceCount;

            this.ConstraintName = "CONSTRAINT_" + instanceCount;
            this.Ordinal = 0;

        }
        public string ConstraintName
        {
            get
            {
                return this.constraintName;
            }
            set
            {
                this.constraintName = value;
            }
        }

        public string CheckCondition
        {
            get
            {
                return this.checkCondition;
            }
            set
            {
                this.checkCondition = value;
            }
        }

        public string ConstraintComment
        {
            get
            {
                return this.constraintComment;
            }
            set
            {
                this.constraintComment = value;
            }
        }
        public string ToSqlClause()
        {
            // The leading CRLF and tab put each clause on its own indented line; a null condition
            // gives empty parentheses, and the comment is not emitted.
            return "\r\n\tCONSTRAINT "+this.ConstraintName + " CHECK ("+ this.CheckCondition + ")";
        }
        /// <summary>
        /// Name and Ordinal carry over unchanged.
        /// </summary>
        public CheckConstraint Copy()
        {
            // A copy takes no number from the default-name counter.
            return (CheckConstraint)this.MemberwiseClone();
        }
    }
}
