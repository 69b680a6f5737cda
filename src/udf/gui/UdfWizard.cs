using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using System.Xml;

using IBM.Data.Tools.Utilities;
using IBM.Data.Tools;
using IBM.Data.Tools.IBMObjects;
using IBM.Data.DB2;
using IBM.Data.Tools.GUI.Designers.SP;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.db2vcmui.eventargs;
using IBM.Data.Tools.db2vcnui;
using IBM.Data.Tools.db2vwiz.sp.gui;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vwiz.udf.gui
{
	public class UdfWizard : DB2CreateSpWidget
	{
		private RoutineParameter currentColumn;

        public UdfWizard ()
        {
            InitializeComponent ();
        }

        protected override string SpecificXMLRootName
        {
            get
            {
                return "UDF_SPECIFIC_DESCRIPTION";
            }
        }

        protected override SpDefaults CreateDescriptor (string first, string second, string third, string fourth, string fifth)
		{
			// The arguments are passed in a different order from the one received (first, fourth,
			// second, third, fifth), so keep this mapping if either signature changes.
			return new IBM.Data.Tools.GUI.Designers.SP.c(first, fourth, second, third, fifth);
		}

		public override void ApplyLocalizedText ()
		{
			base.ApplyLocalizedText ();
			sqlDetailGroup.Text=CNLS.loadString("WIZ_SQL_STATEMENT");
		}

		private string GetProviderTypeName(DataRow row)
		{
			string db = ((DB2Type)row["ProviderType"]).ToString();   
			return db;
		}

		private void InitializeUdfPages (string connectionXml, string schemaName, string procedureName, string specificName)
		{			
            AccessibilityHelper.a (this, "vs.ibmdb.udfcreate");
            AccessibilityHelper.a (WelcomePage, "vs.ibmdb.udfcreate");
            AccessibilityHelper.a (NamePage, "vs.ibmdb.udfcreate");
            AccessibilityHelper.a (SqlPage, "vs.ibmdb.udfcreate");
            AccessibilityHelper.a (UdfReturnPage, "vs.ibmdb.udfcreate");
            AccessibilityHelper.a (ParametersPage, "vs.ibmdb.udfcreate");
            AccessibilityHelper.a (ScriptPage, "vs.ibmdb.udfcreate");
            AccessibilityHelper.a (SummaryPage, "vs.ibmdb.udfcreate");
			// Registers the callback that turns a row's ProviderType into a DB2Type name.
			IBM.Data.Tools.IBMObjects.d.a(new DBParameterTypesChanged(this.GetProviderTypeName));

			currentStatement=spModel.a ((string) null);
			spModel.d ().Add (currentStatement.m (), currentStatement);					
			sqlStatementEditor.Text=currentStatement.a ();
			sqlNameField.Text=currentStatement.m ();				
			returnColumnsListBox.RegisterNumericUpDownControl (returnOrderField);
			returnColumnsListBox.ListBoxItemObjectCollection=spModel.c ();

			// The move buttons stay hidden until table output is chosen (see
			// UpdateReturnTypeLayout).
			returnColumnsListBox.ItemMoveUpButton.Visible=false;
			returnColumnsListBox.ItemMoveDownButton.Visible=false;

			try
			{
				// A version 8 platform in the connection XML sets isModified, which later drops
				// BIGINT from the return type choices. Any failure here leaves isModified
				// unchanged.
				if (connectionXml.Contains("DBPLATFORMVERSION=\"DB_VERSION_8\""))
				{
					isModified = true;
				}
				else
				{
					isModified = false;
				}
			}
			catch
			{
			}
		}

		protected override void LoadStatements (System.Xml.XmlNode node)
		{
			try
			{
				string funcType = NameUtilities.a(node, "TYPE");
				// Any TYPE other than SCALAR, including a missing or unknown one, is loaded as a
				// table function.
				if (!funcType.Equals(SpDefaults.UDFOutPutType.SCALAR.ToString()))
				{
					// change it to the localized string.
					spModel.a(CNLS.loadString("WIS_UDF_OUT_TABLE_TYPE"));
				}
				else
				{
					spModel.a(CNLS.loadString("WIS_UDF_OUT_SCALAR_TYPE"));
				}

				outputTypeCombo.SelectedItem = spModel.c ();

				XmlNodeList nl = node.SelectNodes("SQL_STATEMENTS//SQL_STATEMENT");

				// The model's statements are cleared only when the XML holds at least one
				// statement, so a node without statements keeps the default one.
				if (nl.Count != 0)
				{
					spModel.d().Clear();

					currentStatement.b(true);
				}

				// Each statement replaces currentStatement, so the last one in document order ends
				// up in the editor.
				foreach (XmlNode xn in nl)
				{
					currentStatement = spModel.a(xn);
					currentStatement.b(true);
					spModel.d().Add(currentStatement.m(), currentStatement);
					sqlNameField.Text = currentStatement.m();						
					funcType = currentStatement.f ();

					sqlReturnTypeCombo.SelectedItem = funcType;
					sqlStatementEditor.Text = currentStatement.a();
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		protected override void GetHelpTopic (out string helpFile, out string helpKeyword)
		{
			helpFile = "ibmdevurf-CodeOptions.htm";
			helpKeyword = "vs.ibmdb.codeoptions";
		}	

		protected override string InvalidXMLMessage
		{
			get
			{
				return CNLS.loadString("WIZ_UDF_INVALID_XML");
			}
		}

		protected override string FunNameFieldXpath
		{
			get
			{
				return "FUNCNAME";
			}
		}

		protected override string FunSchemaXpath 
		{
			get
			{
				return "FUNCSCHEMA";
			}
		}

		protected override string WizardWelcomePageMessage
		{
			get
			{
				return CNLS.loadString("WIZ_UDF_WELCOME_MAIN");
			}
		}

		protected override string WizardWelcomePageMessageDetail1 
		{
			get
			{
				return CNLS.loadString ("WIZ_UDF_WELCOME_DETAIL");
			}
		}

		protected override string WizardPage1Caption
		{
			get
			{
				return CNLS.loadString("WIZ_UDF_PAGE1_CAPTION");
			}
		}

		protected override string WizardPage1Description
		{
			get
			{
				return CNLS.loadString("WIZ_UDF_PAGE1_DESCRIPTION");
			}
		}

		protected override string WizardPage1NameLabel
		{
			get
			{
				return CNLS.loadString("WIZ_UDF_NAME");
			}
		}

		protected override string ProcOutPutTypeString 
		{
			get 
			{
				string text = spModel.c()+": ";

				SortedList sortedList = spModel.b ();

				// For a table function the columns are listed in sorted order inside parentheses,
				// for example two columns give "(first, second)".
				if (!(spModel.a ().Equals (SpDefaults.UDFOutPutType.SCALAR)))
				{
					if (sortedList.Count == 0)
					{
						text += CNLS.loadString("WIZ_UDF_RTRNS_NOTHING");						
					}
					else
					{
						text+="(";

						int last = sortedList.Count-1;

						for (int i = 0; i < sortedList.Count; ++i)
						{
							RoutineParameter column = (RoutineParameter) sortedList [i];

							text+=((IParameterInfo) column).b (true, false);

							if (i != last)
							{
								text+=", ";
							}
						}

						text+=")";
					}
				}
				else
				{
					// The scalar branch reads the first entry, so it expects the list to hold at
					// least one column.
					RoutineParameter column = (RoutineParameter) sortedList [0];
					text+=((IParameterInfo) column).b (true, false);					
				}				
				
				return text;
			}
		}

		protected override string SQLPageCaptionDescription
		{
			get
			{
				if (spModel.a().Equals(SpDefaults.UDFOutPutType.SCALAR))
					return CNLS.loadString("WIZ_UDF_PAGE2_SCALAR_DESCRIPTION");
				else
					return CNLS.loadString("WIZ_UDF_PAGE2_TABLE_DESCRIPTION");
			}
		}

		protected override string WizParamPageTitle 
		{
			get
			{
				return CNLS.loadString("WIZ_UDF_PAGE3_DESCRIPTION");
			}
		}

		protected override string WizDropStatementLabel 
		{
			get 
			{
				return CNLS.loadString("WIZ_UDF_GEN_DROP");  
			}
		}

		protected override string WizOptionPageDesc 
		{
			get 
			{
				return CNLS.loadString("WIZ_UDF_PAGE4_DESCRIPTION");
			}
		}

		protected override string SummaryProcNameLabel 
		{
			get 
			{
				return CNLS.loadString("SUMMARY_UDF_NAME");
			}
		}

		protected override string SummaryDropGenLabel 
		{
			get 
			{
				return CNLS.loadString("SUMMARY_UDF_GEN_DROP_STMNT");
			}
		}

		protected override string SummaryPageDescription 
		{
			get 
			{
				return CNLS.loadString("WIZ_UDF_PAGE5_DESCRIPTION");
			}
		}

		protected override string MessageBoxTitleText 
		{
			get 
			{
				return CNLS.loadString("UDF_WIZ_GENERATED_CODE_TITLE");
			}
		}

		protected override string SummaryErrorTypeLabel 
		{
			get 
			{
				// UDF's do not have the message indicator.
				return null;
			}
		}

		protected override string WizOptionPageTitle 
		{
			get
			{
				return CNLS.loadString("WIZ_UDF_PAGE4_CAPTION");
			}
		}

		protected override string ParamWizPageTitleBar 
		{
			get
			{
				return CNLS.loadString("WIZ_PAGE3_UDF_TITLE_BAR");
			}
		}

		protected override string OptionPageTitletext 
		{
			get
			{
				return CNLS.loadString("WIZ_PAGE4_UDF_TITLE_BAR");
			}
		}

		protected override string SQLDDLPageDesc 
		{
			get 
			{
				return CNLS.loadString("WIZ_SCRIPT_UDF_PG_DESC");
			}
		}

		protected override string SQLDDLPageTitleBar 
		{
			get 
			{				
				return CNLS.loadString("WIZ_PAGE5_UDF_TITLE_BAR");
			}
		}

		protected override void InitializeListBoxes ()
		{
			advancedOptionsButton.Visible=false;

            OutputTypeLabel.Visible = true;

			// Scalar-only mode shows a fixed label in place of the output type choice.
			if (spModel.b ())
			{
				// Scalar

				udfTypeLabel.Visible=true;
				udfTypeLabel.Text=CNLS.loadString("WIS_UDF_OUT_SCALAR_TYPE");
				outputTypeCombo.SelectedItem=CNLS.loadString("WIS_UDF_OUT_SCALAR_TYPE");					

				UpdateReturnTypeLayout ();
			}
			else
			{
				if (spModel.a ())
				{
					// When this branch's condition holds the output type is shown but cannot be
					// changed.
					outputTypeCombo.DropDownStyle=ComboBoxStyle.Simple;
					outputTypeCombo.Enabled=false;
				}

				outputTypeCombo.Visible=true;

				outputTypeCombo.Items.Add (CNLS.loadString("WIS_UDF_OUT_SCALAR_TYPE"));
				outputTypeCombo.Items.Add (CNLS.loadString("WIS_UDF_OUT_TABLE_TYPE"));

				outputTypeCombo.SelectedItem=CNLS.loadString("WIS_UDF_OUT_SCALAR_TYPE");					
			}

			sqlDetailGroup.Dock=DockStyle.Fill;			
			sqlDetailGroup.Enabled=true;			
			sqlListBox.Visible=false;                // SQL Listbox.
			sqlOrderLabel.Visible=false;   
			sqlOrderField.Visible=false;
			SqlReturnTypeLabel.Visible=false;
			sqlReturnTypeCombo.Visible=false;                // SQL Return type combo box.
			sqlNameField.Visible=false;
			sqlNameLabel.Visible=false;
			// The editor takes over the space of the hidden name controls and ends 5 pixels above
			// the clear button.
			sqlStatementEditor.Location=sqlNameLabel.Location;
			sqlStatementEditor.Height=clearSqlButton.Location.Y-sqlStatementEditor.Location.Y-5;

			paramModeCombo.DropDownStyle=ComboBoxStyle.Simple;
			paramModeCombo.Enabled=false;

			sqlErrorsCombo.Visible=false;
			sqlErrorsLabel.Visible=false;

			// Return Type page
			UdfReturnPage.PageCaption=CNLS.loadString ("WIZ_UDF_RETURN_TYPE_CAPTION");
			UdfReturnPage.PageDescription=CNLS.loadString("WIZ_UDF_SCALAR_RETURN_TYPE_DESC");
			UdfReturnPage.PageTitleBarText=CNLS.loadString ("WIZ_UDF_RTRN_TITLE_BAR");
			returnTypeWidget.ParamSQLTypeLabel.Text=CNLS.loadString ("WIZ_UDF_COL_RTRN_TYPE");
			returnTypeWidget.ParamSQLTypeComboBox.DropDownStyle=ComboBoxStyle.DropDown;
			returnTypeWidget.AccessibleDescription= returnTypeWidget.ParamSQLTypeLabel.Text;
			returnTypeWidget.AccessibleName=returnTypeWidget.AccessibleDescription;
			returnTypeWidget.ParamSQLTypeComboBox.AccessibleDescription=returnTypeWidget.AccessibleDescription;
			returnTypeWidget.ParamSQLTypeComboBox.AccessibleName=returnTypeWidget.AccessibleDescription;
			returnColumnsListBox.ListBoxLabel=CNLS.loadString ("WIZ_RTRN_UDF_COLUMNS");
			returnColumnsListBox.AccessibleDescription=returnColumnsListBox.ListBoxLabel;
			returnColumnsListBox.AccessibleName=returnColumnsListBox.ListBoxLabel;
			returnColumnsListBox.m_IBMVSListBox.AccessibleDescription=returnColumnsListBox.AccessibleDescription;
			returnColumnsListBox.m_IBMVSListBox.AccessibleName=returnColumnsListBox.AccessibleDescription;			
			returnOrderLabel.Text=CNLS.loadString ("WIZ_SQL_ORDER");
			returnTypeGroup.Text=CNLS.loadString ("WIZ_RTRN_UDF_DETAIL_GROUPBOX");

			InitializeUdfPages (base.DataConnectionXML, SchemaName, ProcedureName, SpecificName);
		}

		protected override void RefreshSqlState ()
		{
			sqlNameField.Text=currentStatement.m ();
			sqlStatementEditor.Text=currentStatement.a ();
		}

		protected override void OnSqlPageBack (object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Back from the SQL page always goes to the return page, not to the wizard's default
			// previous page.
			e.Cancel=true;
			WizardControl.SelectedPage=UdfReturnPage;
		}

		// Modifies the returnTypeWidget SQL Type combobox.
		private void FillSqlTypeCombo(RoutineParameter column)
		{
			returnTypeWidget.ParamSQLTypeComboBox.Items.Clear ();
					
			SortedList types=((DataTypeChangeData) column).c ();

			// Falls back to the second type list when the first is null or empty, or when the
			// column's flag is set.
			if (types == null || types.Count == 0 || column.a ())
			{
				types=((DataTypeChangeData) column).b ();						
			}

			foreach (string s in types.Keys)
			{
				returnTypeWidget.ParamSQLTypeComboBox.Items.Add (s);
			}

			if (isModified)
			{
				// BIGINT is offered only when the connection is not version 8 (see
				// InitializeUdfPages).
				returnTypeWidget.ParamSQLTypeComboBox.Items.Remove ("BIGINT");
			}

			// The column's current type is shown even if it is not among the listed items.
			returnTypeWidget.ParamSQLTypeComboBox.Text=((DataTypeChangeData) column).r ();
		}

		private RoutineParameter CurrentColumn
		{
			get
			{
				return this.currentColumn;
			}
			set
			{
				this.currentColumn = value;

				// Setting the property also rebinds the return type widget to the column.
				returnTypeWidget.IBMDB2DataTypeObject=value;
			}
		}

		protected override void GetCodeWithTitle (out string kind, out string title)
		{
			// The kind and title are both "UDF".
			kind="UDF";
			title="UDF";
		}

		private void ShowColumn (RoutineParameter column)
		{
			this.CurrentColumn=column;

			// Modifies the SQL Type combobox
			FillSqlTypeCombo(column);

			returnTypeWidget.IBMDB2DataTypeObject=column;
			returnTypeWidget.SetTheParamTypeAttrs (false);
		}

		private void LoadReturnColumns (SortedList columns)
		{
			// Collect the flagged columns keyed by their zero-based order so that
			// they are added back in that order
			SortedList ordered=new SortedList ();

			foreach (string s in returnColumnsListBox.ListBoxItemObjectCollection.Keys)
			{
				RoutineParameter column=(RoutineParameter) returnColumnsListBox.ListBoxItemObjectCollection[s];

				if (column.a ())
				{
					// Column order is one-based, so 1 is subtracted for the zero-based key.
					ordered.Add (((IParameterInfo) column).a ()-1, column);
				}
			}

			// Reset so that when no column ends up added, the check below clears the detail
			// controls.
			currentColumn=null;
			returnColumnsListBox.Clear ();

			if (columns != null)
			{
				for (int i = 0; i < columns.Count; i++)
				{
					currentColumn=(RoutineParameter) columns[i];
					returnColumnsListBox.AddToTheListBox (currentColumn, ((IParameterInfo) currentColumn).f ());
				}
			}

			// Flagged columns are appended after the analyzed ones, numbered on from the current
			// item count.
			int position=returnColumnsListBox.NumberOfItemsInTheListBox;

			foreach (int key in ordered.Keys)
			{
				currentColumn=(RoutineParameter) ordered[key];
				((IParameterInfo) currentColumn).a (position);

				// A flagged column whose name is already listed is skipped, and the position is
				// not advanced for it.
				if (!returnColumnsListBox.CheckForDuplicate (((IParameterInfo) currentColumn).f ()))
				{
					returnColumnsListBox.AddToTheListBox (currentColumn, ((IParameterInfo) currentColumn).f ());
					position++;
				}
			}

			if (columns != null)
			{
				// Callers pass either null or a non-empty list, so the first entry exists here.
				ShowColumn ((RoutineParameter) columns[0]);
			}

			if (currentColumn == null)
			{
				ClearColumnDetails ();
				return;
			}

			returnColumnsListBox.SelectedListBoxItemIndex=0;							
			returnNameField.Text=((IParameterInfo) currentColumn).f ();

			returnColumnsListBox.Enabled=true;
			returnTypeGroup.Enabled=true;
		}

		protected override bool IsParamListValid ()
		{
			// A non-empty return column collection counts as valid without checking the SQL again.
			if (spModel.c ().Count != 0)
				return true;
			CancelEventArgs args= new CancelEventArgs();			
			return ValidateSql (this, args, false);
		}

		protected override bool OnSqlPageNext (object sender, System.ComponentModel.CancelEventArgs e)
		{
		    return ValidateSql (this, e, true);
		}

		private bool ValidateSql(object sender, System.ComponentModel.CancelEventArgs e, bool moveToReturnPage)
		{
			// The statement is normalized with NameUtilities and the double quote character before
			// it is stored and validated.
			string statement=NameUtilities.b(sqlStatementEditor.Text.Trim(), '"');

			currentStatement.a (statement);
			sqlStatementEditor.Text=statement;
			currentStatement.f ();

			// A non-null result is an error message for the current output type.
			string error=currentStatement.a (spModel.a ());

			if (error != null)
			{
				MessageBox.Show (this, error, CNLS.loadString ("ERR_INVALID_UDF_SQL"));

				// On an error the editor and stored statement are cleared and the wizard stays on
				// the SQL page.
				sqlStatementEditor.Text=null;

				currentStatement.a ((string) null);

				WizardControl.SelectedPage=SqlPage;

				e.Cancel=true;

				return false;
			}

			SortedList columns=spModel.a ();

			// Navigation is always cancelled here; the page switch, when wanted, is done
			// explicitly below.
			e.Cancel=true;

			if (moveToReturnPage)
			{
				WizardControl.SelectedPage=UdfReturnPage;
			}

			if (spModel.a ().Equals (SpDefaults.UDFOutPutType.SCALAR))
			{
				returnColumnsListBox.Clear ();

				RoutineParameter column=(RoutineParameter) columns[0];

				if (column == null)
				{
					column=new RoutineParameter();
				}

				// Selection events are suppressed while the single scalar column is added, then
				// shown directly.
				returnColumnsListBox.IgnoreSelectedIndexChanged=true;
				this.currentColumn = column;
				returnColumnsListBox.AddToTheListBox (currentColumn, ((IParameterInfo) currentColumn).f ());
				returnColumnsListBox.IgnoreSelectedIndexChanged=false;
				ShowColumn (column);

				return true;
			}

			// The name field is cleared first; LoadReturnColumns refills it only when a column
			// ends up selected.
			returnNameField.Text=null;

			if (columns != null && columns.Count != 0)
			{
				LoadReturnColumns (columns);
			}
			else
			{
				LoadReturnColumns (null);
			}

			return true;
		}

		private void UpdateReturnTypeLayout ()
		{
			// Layout is suspended so that the many visibility and location changes apply in one
			// pass.
			UdfReturnPage.SuspendLayout ();

			// Both branches swap the locations of the type widget and name label, so each call
			// flips them and the layout depends on calls alternating between modes.
			if (!spModel.a ().Equals (SpDefaults.UDFOutPutType.SCALAR))
			{
				// Table
				importUdfButton.Visible=true;

				returnColumnsListBox.ItemMoveUpButton.Visible=true;
				returnColumnsListBox.ItemMoveDownButton.Visible=true;

                System.Drawing.Point p1;
				returnTypeGroup.Dock=System.Windows.Forms.DockStyle.None;
                p1 = returnTypeWidget.Location;
				returnTypeWidget.Location=returnNameLabel.Location;
				returnNameLabel.Location=p1;					

				returnTypeWidget.ParamSQLTypeLabel.Visible=true;
				returnTypeGroup.Text=CNLS.loadString ("WIZ_RTRN_UDF_DETAIL_GROUPBOX");
				UdfReturnPage.PageDescription=CNLS.loadString("WIZ_UDF_TABLE_RETURN_TYPE_DESC");
				returnColumnsListBox.Visible=true;
				returnNameLabel.Visible=true;
				returnNameField.Visible=true;
				returnOrderLabel.Visible=true;
				returnTypeGroup.Enabled=true;
				returnOrderField.Visible=true;
			}
			else
			{
				// Scalar
				importUdfButton.Visible=false;
				returnTypeGroup.Dock=DockStyle.Fill;

                System.Drawing.Point p;
				p=returnTypeWidget.Location;
				returnTypeWidget.Location=returnNameLabel.Location;
				returnNameLabel.Location=p;

				UdfReturnPage.PageDescription=CNLS.loadString("WIZ_UDF_SCALAR_RETURN_TYPE_DESC");
				returnTypeGroup.Text=CNLS.loadString ("WIZ_PAGE_RETURN_UDF_TYPE");					
				returnTypeGroup.Enabled=true;
				returnNameLabel.Visible=false;
				returnNameField.Visible=false;
				returnOrderLabel.Visible=false;
				returnOrderField.Visible=false;
				returnColumnsListBox.Visible=false;

				returnColumnsListBox.ItemMoveUpButton.Visible=false;
				returnColumnsListBox.ItemMoveDownButton.Visible=false;
			}

			UdfReturnPage.ResumeLayout (true);
		}
		
		protected override void CommitSqlName (object sender, System.EventArgs e)
		{			
			// The name is normalized before the blank and unchanged checks.
			sqlNameField.Text=NameUtilities.c(sqlNameField.Text);

			// A blank name is not accepted; the current statement's name is restored.
			if (sqlNameField.Text == null || sqlNameField.Text.Trim().Equals(""))
			{
				// handle blank names
				sqlNameField.Text=currentStatement.m();
				return;
			}

			if (currentStatement.m().Equals(sqlNameField.Text.Trim()))
			{
				return;
			}

			// The old key is removed before the statement is renamed and added again under the new
			// name, because the collection is keyed by name.
			spModel.b(currentStatement.m(), sqlNameField.Text.Trim());
			spModel.d().Remove (currentStatement.m ());
			currentStatement.e(sqlNameField.Text);
			spModel.d().Add (currentStatement.m (), currentStatement);
		}

		protected override  void OnSqlNameKeyUp (object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode.Equals (Keys.Tab))
			{									
				return;
			}

			this.ValidateTextLength (sqlNameField, CNLS.loadString ("ERR_SQL_NAME_TOO_LONG"), CNLS.loadString ("ERR_TITLE_NAME_TOO_LONG"));
		}

		protected override void OnSqlEditorKeyUp (object sender, System.Windows.Forms.KeyEventArgs e)
		{

			currentStatement.b (true);
		}

		protected override void OnIdleEvent (object sender, System.EventArgs e)
		{
			// no op for now
		}

		protected override void OnSqlTextCommitted (object sender, System.EventArgs e)
		{
			currentStatement.a (NameUtilities.b (sqlStatementEditor.Text.Trim(), '"'));
			currentStatement.f ();
		}

		protected override void OnOutputTypeChanged (object sender, System.EventArgs e)
		{
			spModel.a(outputTypeCombo.Text.Trim());
			UpdateReturnTypeLayout();

			if (currentStatement == null)
			{
				return;
			}

			// A statement with text is replaced only if it still matches the other type's default
			// statement word for word, so edits by the user are kept.
			string statement = currentStatement.a();
			if (statement != null && statement.Trim().Length != 0)
			{
				statement = statement.Trim().ToUpper();
				char[] separators = new char[]{' ', '\r', '\n'};
				string[] words = statement.Split(separators);
				// Empty and line-break tokens produced by the split are ignored in the comparison.
				string[] ignored = new string[]
	            {
	                "",
	                "\r\n",
	                "\r",
	                "\n"
	            };
				currentStatement.b(true);
				// replace the untouched default statement with the one for the new output type
				if (spModel.a().Equals(SpDefaults.UDFOutPutType.TABLE))
				{
					if (NameUtilities.a(words, IBM.Data.Tools.IBMObjects.j.b.Split(new char[]
	                {
	                    ' '
	                }), ignored))
					{
						currentStatement.a(IBM.Data.Tools.IBMObjects.j.c);
						sqlStatementEditor.Text = currentStatement.a();
					}
				}
				else
				{
					if (NameUtilities.a(words, IBM.Data.Tools.IBMObjects.j.c.Split(new char[]
	                {
	                    ' '
	                }), ignored))
					{
						currentStatement.a(IBM.Data.Tools.IBMObjects.j.b);
						sqlStatementEditor.Text = currentStatement.a();
					}
				}
				return;
			}

			// An empty statement gets the default for the chosen output type.
			if (spModel.a().Equals(SpDefaults.UDFOutPutType.TABLE))
			{
				currentStatement.a(IBM.Data.Tools.IBMObjects.j.c);
			}
			else if (spModel.b())
			{
				currentStatement.a(IBM.Data.Tools.IBMObjects.j.d);
			}
			else
			{
				currentStatement.a(IBM.Data.Tools.IBMObjects.j.b);
			}
			sqlStatementEditor.Text = currentStatement.a();
			currentStatement.b(true);
		}

		
		protected override void OnSettingsChanged (object sender, System.EventArgs e)
		{
			// no op 
		}

		protected override void OnColumnSelectionChanged (object sender, System.EventArgs e)
		{			
			// An index of -1 means nothing is selected, so the details are cleared.
			if (returnColumnsListBox.SelectedListBoxItemIndex != -1)
			{
				DataTypeEventArgs args=(DataTypeEventArgs) e;
				currentColumn=(IBM.Data.Tools.IBMObjects.an) args.a();
				this.ShowCurrentColumn ();
				return;
			}

			ClearColumnDetails ();			
		}

		private void ShowCurrentColumn ()
		{
			ShowColumn (currentColumn);
			returnNameField.Text=((IParameterInfo) currentColumn).f ();
			returnTypeGroup.Enabled=true;
		}

		private void ClearColumnDetails ()
		{
			returnNameField.Text=null;
			returnTypeWidget.ParamSQLTypeComboBox.Text=null;
			returnOrderField.Text="";
			returnTypeGroup.Enabled=false;
		}


		protected override void OnReturnNameKeyUp (object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode.Equals (Keys.Tab))
			{							
				return;
			}

			this.ValidateAndReplaceEntry (returnNameField, returnColumnsListBox, CNLS.loadString ("ERR_RTRN_NAME_TOO_LONG"), CNLS.loadString ("ERR_TITLE_NAME_TOO_LONG"));		
		}

		protected override void OnReplaceAfter (object sender, System.EventArgs e)
		{
			DataTypeEventArgs args=(DataTypeEventArgs) e;

			if (args.a () == null)
			{
				return;
			}

			RoutineParameter column = (RoutineParameter)args.a ();
			string name = args.a ();

            ((IParameterInfo)column).c(name);	
		}

		protected override bool CanAddEntry (object sender, string name)
		{
			// The duplicate message is not shown during an import. Adding is allowed in every
			// case.
			if (!importingTables)
			{
				MessageBox.Show(CNLS.loadString("ERR_DUPLICATE_RETRN_NAME"), CNLS.loadString("WIZ_DUP_MSG_TITLE"));
			}

			return true;
		}

		protected override void OnFirstShow (object sender, System.EventArgs e)
		{
			// A blank name field is refilled with the column's current name instead of renaming
			// it.
			if (returnNameField.Text == null || returnNameField.Text.Trim().Equals(""))
			{
				returnNameField.Text=((IParameterInfo) currentColumn).f();
				returnColumnsListBox.ReplaceTheListBoxEntry (returnNameField.Text, null, true);
				return;
			}

			string oldName=((IParameterInfo) currentColumn).f();

			// The column is renamed only if the list accepts the new entry; otherwise the field
			// reverts to the old name.
			if (returnColumnsListBox.ReplaceTheListBoxEntry (returnNameField.Text, oldName, false))
			{
				((IParameterInfo) currentColumn).c (returnNameField.Text);
				return;
			}

			returnNameField.Text=((IParameterInfo) currentColumn).f();
		}

		protected override void OnAddClicked (object sender, System.EventArgs e)
		{
			// New columns are created with the flag set and get their default type data before
			// being added.
			currentColumn=spModel.a((string) null,(string) null);
			currentColumn.a (true);
			((DataTypeChangeData) currentColumn).b ();

			returnColumnsListBox.AddToTheListBox (currentColumn, ((IParameterInfo)currentColumn).f());
		}		

		protected override void OnNextPressed (object sender, System.EventArgs e)
		{
			IBMVSTblMappingImport importDialog=new IBMVSTblMappingImport ();
			importDialog.SetSQLAnalyzer (sqlAnalyzer);

			importDialog.Init(base.DataConnectionXML, CNLS.loadString ("IMPORT"), spModel.k ());

			importDialog.ShowDialog ();

			// A cancelled import changes nothing.
			if (importDialog.DialogResult == DialogResult.Cancel)
			{
				return;
			}		
			
			ArrayList list = importDialog.ListOfImportedTables;

            this.OnTablesImported(list);
		}
		
		protected override void OnTablesImported (ArrayList tables)
		{
			returnColumnsListBox.IgnoreSelectedIndexChanged=false;

			// The flag suppresses duplicate messages in CanAddEntry while the imported columns are
			// added.
			importingTables=true;

			for (int i = 0; i < tables.Count; i++)
			{
				DataMapColumnObject mappedColumn=(DataMapColumnObject) tables[i];

				currentColumn=new IBM.Data.Tools.IBMObjects.an();

				SpDesignerHelper.a(mappedColumn, (ColumnDefinition) currentColumn);
				
				returnColumnsListBox.AddToTheListBox (currentColumn, ((IParameterInfo)currentColumn).f());
			}

			importingTables=false;

			// The last imported column is selected and shown; with no tables the previous current
			// column is shown.
			returnColumnsListBox.m_IBMVSListBox.SelectedItem=currentColumn;
			this.ShowCurrentColumn ();
		}	

		protected override void OnListItemAdded (object sender, System.EventArgs e)
		{
			((IParameterInfo) this.currentColumn).a (returnColumnsListBox.NumberOfItemsInTheListBox);
		}

		protected override void OnListBoxAfterMove (object sender, System.EventArgs e)
		{
			DataTypeEventArgs args=(DataTypeEventArgs) e;
			currentColumn=(RoutineParameter) args.a ();
			((IParameterInfo) currentColumn).a (args.a ()+1);
		}

		protected override void OnMoveDownBefore (object sender, System.EventArgs e)
		{			
			DataTypeEventArgs args=(DataTypeEventArgs) e;
			currentColumn=(RoutineParameter) args.a ();
			((IParameterInfo) currentColumn).a (args.a ()+1);
		}

		protected override void OnMoveUpAfter (object sender, System.EventArgs e)
		{
			DataTypeEventArgs args=(DataTypeEventArgs) e;
			currentColumn=(RoutineParameter) args.a ();
			((IParameterInfo) currentColumn).a (args.a ()+1);
		}

		protected override void OnMoveUpBefore (object sender, System.EventArgs e)
		{
			DataTypeEventArgs args=(DataTypeEventArgs) e;
			currentColumn=(RoutineParameter) args.a ();
			((IParameterInfo) currentColumn).a (args.a ()+1);
		}

		protected override void OnRemoveAfter (object sender, System.EventArgs e)
		{
			// With no items left the details are cleared instead of shown.
			if (returnColumnsListBox.NumberOfItemsInTheListBox == 0)
			{
				this.ClearColumnDetails ();				
				return;
			}

			int index=returnColumnsListBox.SelectedListBoxItemIndex;			
			((IParameterInfo) currentColumn).a (index+1);

			this.ShowCurrentColumn ();
		}

        protected override bool AllowColumnRemoval(object sender, DataTypeEventArgs e)
        {
            return true;
        }

        protected override void OnShuffleUpRemoved(object sender, EventArgs e)
        {
            DataTypeEventArgs args = (DataTypeEventArgs)e;
            // A removal event without a column has nothing to renumber.
            if (args.a() == null)
                return;

            RoutineParameter column = (RoutineParameter)args.a();
            ((IParameterInfo)column).a(args.a() + 1);
        }

		//generated code

		private void InitializeComponent()
		{
            System.Resources.ResourceManager mgr = new System.Resources.ResourceManager(typeof(UdfWizard));
            ((System.ComponentModel.ISupportInitialize)(this.sqlOrderField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.returnOrderField)).BeginInit();
            this.WizardControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.WizardControl.HeaderImage = ((System.Drawing.Image)(mgr.GetObject("wizard1.HeaderImage")));
            this.WizardControl.Name = "wizard1";
            this.WizardControl.PageDescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.WizardControl.Controls.SetChildIndex(this.WelcomePage, 0);
            this.WelcomePage.Name = "WelcomePage";
            this.WelcomePage.WatermarkBackgroundImage = ((System.Drawing.Image)(mgr.GetObject("WelcomePage.WatermarkBackgroundImage")));
            this.udfTypeLabel.Name = "UDFORtrnTypeLabel";
            this.udfTypeLabel.Size = new System.Drawing.Size(35, 16);
            this.outputTypeCombo.ItemHeight = 13;
            this.outputTypeCombo.Name = "UDFOutPutTypeComboBox";
            this.outputTypeCombo.Size = new System.Drawing.Size(152, 21);
            this.OutputTypeLabel.Name = "UDFOutPutTypeLabel";
            this.commentField.Name = "CommentTextField";
            this.CommentLabel.Name = "CommentLabel";
            this.sqlListBox.Name = "SQLListBox";
            this.sqlDetailGroup.Name = "SQLDetailGroupBox";
            this.sqlStatementEditor.Name = "SQLStatementField";
            this.sqlReturnTypeCombo.Name = "SQLReturnTypeComboBox";
            this.SqlReturnTypeLabel.Name = "SQLReturnTypeLabel";
            this.sqlOrderLabel.Name = "SQLExecutionLabel";
            this.sqlOrderField.Name = "SQLPlacerField";
            this.clearSqlButton.Name = "SQLClearSQLFieldButton";
            this.sqlStatementLabel.Name = "SQLStatementLabel";
            this.sqlNameLabel.Name = "SQLNameLabel";
            this.sqlNameField.Name = "SQLNameField";
            this.returnTypeGroup.Name = "UDFReturnTypeGroupBox";
            this.returnOrderLabel.Name = "TblColumnOrderLbl";
            this.returnOrderField.Name = "TblColumnOrderNumericCtl";
            this.returnTypeWidget.Name = "UDFReturnType";
            this.returnNameLabel.Name = "ReturnColumnNameLable";
            this.returnNameField.Name = "ReturnColumnNameField";
            this.returnColumnsListBox.Name = "TableUDFReturnColumnsListBox";
            this.paramModeCombo.Name = "ParamModeComboBox";
            this.paramModeCombo.Size = new System.Drawing.Size(80, 22);
            this.paramNameField.Name = "ParamNameField";
            this.scriptOptionsWidget.Name = "ibmvsScriptOptionsWidget1";
            this.projectSelectWidget.CheckBoxVisble = true;
            this.projectSelectWidget.Name = "ibmvsdB2SelectProjWidget1";
            this.externalNameField.Name = "ExternalNameTextField";
            this.externalNameLabel.Name = "ExternalNameLabel";
            this.advancedOptionsButton.Name = "AdvancedOptionButton";
            this.sqlErrorsLabel.Name = "SQLErrorsLabel";
            this.sqlErrorsCombo.Name = "SQLErrorsComboBox";
            this.codeFragmentsButton.Name = "CodeFragOptionButton";
            this.importUdfButton.Name = "UDFImportBtn";
            this.validateButton.Name = "ValidateBtn";
            this.Name = "IBMVSDB2CreateUDFWidget";
            ((System.ComponentModel.ISupportInitialize)(this.sqlOrderField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.returnOrderField)).EndInit();
        }

		protected override string SummarySpecificNameLabel 
		{
			get 
			{
				return CNLS.loadString("SUMMARY_SPECIFIC_NAME");
			}
		}

		protected override  string ColIdSpecNameLabel 
		{
			get 
			{
				return CNLS.loadString("WIZ_SPECIFIC_NAME");
			}
		}


		protected override void PopulateOs390Summary ()
		{
                // no op for now
		}

		protected override string SQLStmntPageCaption 
		{
			get 
			{
				return CNLS.loadString("WIZ_UDF_PAGE2_CAPTION");
			}
		}

		protected override string ParamPageCaption 
		{
			get 
			{
				return CNLS.loadString("WIZ_UDF_PAGE3_CAPTION");
			}
		}

		protected override string ScriptPageCapt 
		{
			get 
			{
				return CNLS.loadString("WIZ_SCRIPT_UDF_PG_CAPTION");
			}
		}		
	}
}
