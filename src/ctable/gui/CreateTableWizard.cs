/*
 * Holds the state and teardown for a multi-page Windows Forms wizard, derived from
 * DB2WizardUIManager and built on an Actipro Wizard control. Its pages cover welcome,
 * identification (connection, name, table space, comment), columns, primary key, unique keys,
 * foreign keys, options, project and a finish summary. The constructor leaves all control setup to
 * InitializeComponent. Dispose releases the components container before calling the base class.
 * The sorted lists and key fields carry wizard data shared between pages.
 */
namespace IBM.Data.Tools.db2vwiz.ctable.gui {
    using System;
    using System.Windows.Forms;
    
    using IBM.Data.Tools.db2vcmui.nongui;
    using IBM.Data.DB2;
    using IBM.Data.Tools.db2vcmui.gui;
    using IBM.Data.Tools.Widgets;

    public partial class CreateTableWizard : DB2WizardUIManager
    {
        private const string uniqueKeySuffix = "_UK";
        private const string primaryKeySuffix = "_PK";
        private const string tableTypeName = "TABLE";
        /// <summary>
        /// Container for designer-owned components; Dispose releases it only on the disposing path
        /// and only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Static, so one counter is shared by every wizard instance in the process rather than
        /// kept per window.
        /// </summary>
        private static int instanceCount;
        /// <summary>
        /// A SortedList enumerates in key order, not insertion order; keys must be non-null and
        /// unique, or Add throws, and the same holds for KeyColumns and ConstraintMap.
        /// </summary>
        internal System.Collections.SortedList ColumnCache;
        internal System.Collections.SortedList KeyColumns;
        private ColumnDefinition currentColumn;
        internal System.Collections.SortedList ConstraintMap;
        internal KeyDefinition primaryKey;
        private string currentKeyName;
        private ActiproSoftware.Wizard.Wizard wizard;
        public ActiproSoftware.Wizard.WizardWelcomePage WelcomePage;
        private System.Windows.Forms.Label welcomeTitleLabel;
        private System.Windows.Forms.Label welcomeDescriptionLabel;
        private System.Windows.Forms.Label welcomeClickNextLabel;
        internal DB2SchemaConnComboBox ConnectionComboBox;
        internal System.Windows.Forms.TextBox NameTextBox;
        internal System.Windows.Forms.TextBox TableCommentTextBox;
        private System.Windows.Forms.Label tableCommentLabel;
        internal System.Windows.Forms.ComboBox TableSpaceComboBox;
        private System.Windows.Forms.Label tableSpaceLabel;
        private System.Windows.Forms.Label tableNameLabel;
        private System.Windows.Forms.Label schemaNameLabel;
        public ActiproSoftware.Wizard.WizardPage identificationPage;
        private ActiproSoftware.Wizard.WizardPage columnsPage;
        private System.Windows.Forms.GroupBox columnDetailsGroup;
        private System.Windows.Forms.Button valueOptionsButton;
        internal System.Windows.Forms.TextBox CommentTextBox;
        private System.Windows.Forms.Label commentLabel;
        private System.Windows.Forms.CheckBox nullableCheckBox;
        private System.Windows.Forms.TextBox columnNameTextBox;
        private System.Windows.Forms.Label columnNameLabel;
        private IBMDB2DataTypeWidget dataTypeWidget;
        private IBMVSNetListBox columnListBox;
        private System.Windows.Forms.RadioButton primaryKeyRadio;
        private System.Windows.Forms.RadioButton noPrimaryKeyRadio;
        private System.Windows.Forms.Label primaryKeyAvailableColumnsLabel;
        private System.Windows.Forms.Button removePrimaryKeyColumnButton;
        private System.Windows.Forms.Button addPrimaryKeyColumnButton;
        private System.Windows.Forms.ListBox availableColumnsListBox;
        private System.Windows.Forms.Label primaryKeySelectedColumnsLabel;
        private System.Windows.Forms.TextBox primaryKeyNameTextBox;
        private System.Windows.Forms.Button moveKeyColumnDownButton;
        private System.Windows.Forms.Button moveKeyColumnUpButton;
        private System.Windows.Forms.Label primaryKeyNameLabel;
        private ActiproSoftware.Wizard.WizardPage primaryKeyPage;
        private System.Windows.Forms.ComboBox keyComboBox;
        private System.Windows.Forms.Label uniqueKeySelectedColumnsLabel;
        protected System.Windows.Forms.Label uniqueKeyAvailableColumnsLabel;
        private System.Windows.Forms.Button moveUniqueKeyColumnDownButton;
        private System.Windows.Forms.Button moveUniqueKeyColumnUpButton;
        private System.Windows.Forms.Button removeUniqueKeyColumnButton;
        private System.Windows.Forms.Button addUniqueKeyColumnButton;
        private System.Windows.Forms.ListBox uniqueKeyAvailableColumnsListBox;
        private System.Windows.Forms.Button removeKeyButton;
        private System.Windows.Forms.Button addKeyButton;
        private ActiproSoftware.Wizard.WizardPage foreignKeysPage;
        private ActiproSoftware.Wizard.WizardPage uniqueKeysPage;
        private ActiproSoftware.Wizard.WizardPage optionsPage;
        private System.Windows.Forms.Button checkConstraintsButton;
        private ActiproSoftware.Wizard.WizardPage finishPage;
        private IBMVSScriptOptionsWidget scriptOptionsWidget;
        private IBMVSSummaryPageWidget summaryWidget;
        private System.Windows.Forms.Label uniqueKeysLabel;
        internal IBMVSDb2ForeignKeyWidget ForeignKeyWidget;
        private bool isDirty;
        private ValueOptionsForm optionsDialog;
        private CheckConstraintsForm constraintsProvider;
        public ActiproSoftware.Wizard.WizardPage ProjectPage;
        private IBMVSDB2SelectProjWidget projectWidget;
        private System.Windows.Forms.ListBox keyColumnsListBox;
        private System.Windows.Forms.ListBox uniqueKeyColumnsListBox;
        private System.Windows.Forms.Button importButton;
        private AdvancedOptionsDialog foreignKeyDialog;
        private DB2SQLParserAnalyzer sqlAnalyzer;
        private bool columnsChanged;

        /// <summary>
        /// A public, non-constant field starting at 128, so any caller can change the limit for one
        /// wizard instance without affecting others.
        /// </summary>
        public int MaxIdentifierLength = 128;
        public CreateTableWizard() 
        {
            // The constructor does nothing beyond this call, so any further setup added here must
            // come after it.
            this.InitializeComponent();
        }

        protected override void Dispose(Boolean disposing)
        {
            // True means Dispose was called explicitly, so owned managed objects may still be
            // released; false is the finalizer path, where they must be left alone.
            if(disposing)
            {
                // The container can be null when no designer components were ever created, and
                // calling Dispose on it then would throw a NullReferenceException.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Runs on both the disposing and the finalizer paths, so the base class always gets
            // its chance to release its own resources.
            base.Dispose(disposing);
        }
    }
}
