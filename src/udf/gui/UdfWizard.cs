/*
 * Specializes the stored-procedure creation wizard for user-defined functions: it builds a
 * UdfDefaults model, supplies the function's localized captions, and adapts the SQL, return-type
 * and parameter pages to a single statement. The output type, scalar or table, is held by the
 * model and set from outputTypeCombo; it drives the return page layout through
 * UpdateReturnTypeLayout and decides which default statement text is used. Leaving the SQL page
 * runs ValidateSql, which checks the statement against the output type and fills the return column
 * list from the model's result columns. The currentColumn field is shared by the list box handlers
 * and the type widget, and the add, move and removal handlers rewrite that column's one-based
 * order to follow its list position.
 */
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
	/// <summary>
	/// Most members override base hooks: the string properties return CNLS.loadString lookups for
	/// function-specific text, and the handlers keep the model's statement and return columns in
	/// step with the controls.
	/// </summary>
	public class UdfWizard : DB2CreateSpWidget
	{
		/// <summary>
		/// Return column being shown or just added; the list box handlers set it before writing its
		/// order, and OnListItemAdded relies on it naming the item that was just added.
		/// </summary>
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

        /// <summary>
        /// Passes its arguments on to UdfDefaults as first, fourth, second, third, fifth, so the
        /// two parameter lists differ in order; a change to either signature must keep this
        /// mapping.
        /// </summary>
        protected override SpDefaults CreateDescriptor (string first, string second, string third, string fourth, string fifth)
		{
			return new UdfDefaults(first, fourth, second, third, fifth);
		}

		public override void ApplyLocalizedText ()
		{
			base.ApplyLocalizedText ();
			sqlDetailGroup.Text=CNLS.loadString("WIZ_SQL_STATEMENT");
		}

		/// <summary>
		/// Registered as the type-name provider in InitializeUdfPages; reads the row's ProviderType
		/// value as a DB2Type and returns its enum name.
		/// </summary>
		private string GetProviderTypeName(DataRow row)
		{
			return ((DB2Type)row["ProviderType"]).ToString();
		}

		/// <summary>
		/// Sets help topics on the wizard and each page, then gives the model one new statement
		/// keyed by its name and mirrors it into the name field and editor. The return list is
		/// bound to the model's return column collection with returnOrderField as its order
		/// control, and its move buttons start hidden, as for scalar output.
		/// </summary>
		private void InitializeUdfPages (string connectionXml, string schemaName, string procedureName, string specificName)
		{			
            AccessibilityHelper.LoadHelpForControl (this, "vs.ibmdb.udfcreate");
            AccessibilityHelper.LoadHelpForControl (WelcomePage, "vs.ibmdb.udfcreate");
            AccessibilityHelper.LoadHelpForControl (NamePage, "vs.ibmdb.udfcreate");
            AccessibilityHelper.LoadHelpForControl (SqlPage, "vs.ibmdb.udfcreate");
            AccessibilityHelper.LoadHelpForControl (UdfReturnPage, "vs.ibmdb.udfcreate");
            AccessibilityHelper.LoadHelpForControl (ParametersPage, "vs.ibmdb.udfcreate");
            AccessibilityHelper.LoadHelpForControl (ScriptPage, "vs.ibmdb.udfcreate");
            AccessibilityHelper.LoadHelpForControl (SummaryPage, "vs.ibmdb.udfcreate");
			// SetTypeNameProvider is called on the type, so the provider it sets is not held per
			// wizard instance.
			IBM.Data.Tools.IBMObjects.ParameterTypes.SetTypeNameProvider(new DBParameterTypesChanged(this.GetProviderTypeName));

			currentStatement=spModel.NewStatement ((string) null);
			spModel.GetStatements ().Add (currentStatement.GetName (), currentStatement);					
			sqlStatementEditor.Text=currentStatement.GetStatement ();
			sqlNameField.Text=currentStatement.GetName ();				
			returnColumnsListBox.RegisterNumericUpDownControl (returnOrderField);
			returnColumnsListBox.ListBoxItemObjectCollection=UdfModel.GetReturnColumns ();

			returnColumnsListBox.ItemMoveUpButton.Visible=false;
			returnColumnsListBox.ItemMoveDownButton.Visible=false;

			try
			{
				// isModified becomes true only when the connection XML carries DB_VERSION_8 as its
				// platform version; FillSqlTypeCombo then leaves BIGINT out of the return types. A
				// null connectionXml throws here, is caught, and leaves isModified as it was.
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

		/// <summary>
		/// Restores the wizard from a saved description node: the TYPE attribute sets the output
		/// type, where any value other than the SCALAR name means table. Each SQL_STATEMENT node
		/// becomes a statement in the model, so with several nodes the last one ends up in the
		/// editor and combos. Exceptions are passed on to the caller.
		/// </summary>
		protected override void LoadStatements (System.Xml.XmlNode node)
		{
			try
			{
				string funcType = NameUtilities.getAttributeText(node, "TYPE");
				if (!SpDefaults.UDFOutPutType.SCALAR.ToString().Equals(funcType))
				{
					// change it to the localized string.
					UdfModel.SetOutputType(CNLS.loadString("WIS_UDF_OUT_TABLE_TYPE"));
				}
				else
				{
					UdfModel.SetOutputType(CNLS.loadString("WIS_UDF_OUT_SCALAR_TYPE"));
				}

				outputTypeCombo.SelectedItem = UdfModel.GetOutputTypeText ();

				XmlNodeList nl = node.SelectNodes("SQL_STATEMENTS//SQL_STATEMENT");

				// Clearing only when the saved XML has statements keeps the default statement made
				// in InitializeUdfPages otherwise.
				if (nl.Count != 0)
				{
					spModel.GetStatements().Clear();

					currentStatement.SetModified(true);
				}

				foreach (XmlNode xn in nl)
				{
					currentStatement = spModel.CreateStatement(xn);
					currentStatement.SetModified(true);
					spModel.GetStatements().Add(currentStatement.GetName(), currentStatement);
					sqlNameField.Text = currentStatement.GetName();						
					funcType = currentStatement.GetReturnType ();

					sqlReturnTypeCombo.SelectedItem = funcType;
					sqlStatementEditor.Text = currentStatement.GetStatement();
				}

				// The return columns are loaded in their order, so the script regenerates
				// without the return page being shown.
				foreach (XmlNode columnNode in node.SelectNodes("RETURN_COLUMNS/COLUMN"))
				{
					currentColumn = spModel.CreateParameter(columnNode);
					returnColumnsListBox.AddToTheListBox (currentColumn, ((IParameterInfo) currentColumn).GetName ());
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

		/// <summary>
		/// Builds the summary line as the output type text, a colon and a description of the return
		/// columns. For table output with columns A and B in sorted order it yields the type text,
		/// ": (", A's description, ", ", B's description and ")"; with no columns it appends the
		/// returns-nothing text instead.
		/// </summary>
		protected override string ProcOutPutTypeString 
		{
			get 
			{
				string text = UdfModel.GetOutputTypeText()+": ";

				SortedList sortedList = UdfModel.GetSortedReturnColumns ();

				if (!(UdfModel.GetOutputType ().Equals (SpDefaults.UDFOutPutType.SCALAR)))
				{
					if (sortedList.Count == 0)
					{
						text += CNLS.loadString("WIZ_UDF_RTRNS_NOTHING");						
					}
					else
					{
						text+="(";

						// Index of the last column, so a separator goes between descriptions but
						// not after the final one.
						int last = sortedList.Count-1;

						for (int i = 0; i < sortedList.Count; ++i)
						{
							RoutineParameter column = (RoutineParameter) sortedList [i];

							text+=((IParameterInfo) column).Describe (true, false);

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
					// Scalar output describes just one column, the first in the sorted list.
					RoutineParameter column = (RoutineParameter) sortedList [0];
					text+=((IParameterInfo) column).Describe (true, false);					
				}				
				
				return text;
			}
		}

		protected override string SQLPageCaptionDescription
		{
			get
			{
				if (UdfModel.GetOutputType().Equals(SpDefaults.UDFOutPutType.SCALAR))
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

		/// <summary>
		/// Prepares the pages for a single-statement function. When the model allows only scalar
		/// output, a fixed label replaces the choice; otherwise outputTypeCombo lists scalar and
		/// table with scalar selected, and is locked when the model fixes the output type. The
		/// multi-statement SQL controls are then hidden, the editor takes their space, parameter
		/// mode is locked, the return page texts are loaded, and InitializeUdfPages creates the
		/// model's statement and binds the return list.
		/// </summary>
		protected override void InitializeListBoxes ()
		{
			advancedOptionsButton.Visible=false;

            OutputTypeLabel.Visible = true;

			if (UdfModel.IsScalarOnly ())
			{
				// Scalar

				udfTypeLabel.Visible=true;
				udfTypeLabel.Text=CNLS.loadString("WIS_UDF_OUT_SCALAR_TYPE");
				outputTypeCombo.SelectedItem=CNLS.loadString("WIS_UDF_OUT_SCALAR_TYPE");					

				UpdateReturnTypeLayout ();
			}
			else
			{
				if (UdfModel.IsOutputTypeFixed ())
				{
					// Simple style with Enabled false shows the fixed type without a drop-down to
					// change it.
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
			// The editor takes the hidden name label's place and stretches down to 5 pixels above
			// the clear button; with the editor at Y 40 and the button at Y 300 the height is 255.
			sqlStatementEditor.Location=sqlNameLabel.Location;
			sqlStatementEditor.Height=clearSqlButton.Location.Y-sqlStatementEditor.Location.Y-5;

			// The mode combo is shown as a plain, disabled box, so a parameter's mode cannot be
			// changed here.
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

		/// <summary>
		/// Refills the SQL name and editor from currentStatement, the one statement the wizard
		/// shows.
		/// </summary>
		protected override void RefreshSqlState ()
		{
			sqlNameField.Text=currentStatement.GetName ();
			sqlStatementEditor.Text=currentStatement.GetStatement ();
		}

		/// <summary>
		/// Cancels the default back step and goes to the return-type page instead.
		/// </summary>
		protected override void OnSqlPageBack (object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel=true;
			WizardControl.SelectedPage=UdfReturnPage;
		}

		// Modifies the returnTypeWidget SQL Type combobox.
		private void FillSqlTypeCombo(RoutineParameter column)
		{
			// Rebuilds the list from the column's own UDT list; a missing or empty list, or a
			// user-defined column, falls back to the default types from SetDefaultDataTypes. The
			// combo text is set last to the column's current type name.
			returnTypeWidget.ParamSQLTypeComboBox.Items.Clear ();
					
			SortedList types=((DataTypeChangeData) column).UDTList;

			if (types == null || types.Count == 0 || column.IsUserDefined ())
			{
				types=((DataTypeChangeData) column).SetDefaultDataTypes ();						
			}

			foreach (string s in types.Keys)
			{
				returnTypeWidget.ParamSQLTypeComboBox.Items.Add (s);
			}

			// isModified comes from the connection's platform version, read in InitializeUdfPages.
			if (isModified)
			{
				returnTypeWidget.ParamSQLTypeComboBox.Items.Remove ("BIGINT");
			}

			returnTypeWidget.ParamSQLTypeComboBox.Text=((DataTypeChangeData) column).DataType.Name;
		}

		// The function's model, which CreateDescriptor makes.
		private UdfDefaults UdfModel
		{
			get
			{
				return (UdfDefaults) spModel;
			}
		}

		/// <summary>
		/// Setting this property also hands the column to the type widget, which assigning the
		/// currentColumn field directly does not do.
		/// </summary>
		private RoutineParameter CurrentColumn
		{
			get
			{
				return this.currentColumn;
			}
			set
			{
				this.currentColumn = value;

				returnTypeWidget.IBMDB2DataTypeObject=value;
			}
		}

		protected override void ConstructSelf (out string kind, out string title)
		{
			kind="UDF";
			title="UDF";
		}

		/// <summary>
		/// Makes column current, refills the type choices for it and has the type widget show its
		/// attributes; the name field is left to the callers.
		/// </summary>
		private void ShowColumn (RoutineParameter column)
		{
			this.CurrentColumn=column;

			// Modifies the SQL Type combobox
			FillSqlTypeCombo(column);

			returnTypeWidget.IBMDB2DataTypeObject=column;
			returnTypeWidget.SetTheParamTypeAttrs (false);
		}

		/// <summary>
		/// Rebuilds the return list from columns derived from the statement while keeping
		/// user-added columns. Each user-defined column is keyed by its order minus one, the list
		/// is cleared and refilled with columns, then the saved ones are appended in their old
		/// relative order, numbered from the new list count. With three derived columns and user
		/// columns of order 2 and 5, keys 1 and 4 are appended with orders 3 and 4; a name already
		/// listed is skipped and its number reused.
		/// </summary>
		private void LoadReturnColumns (SortedList columns)
		{
			// Collect the flagged columns keyed by their zero-based order so that
			// they are added back in that order
			SortedList ordered=new SortedList ();

			foreach (string s in returnColumnsListBox.ListBoxItemObjectCollection.Keys)
			{
				RoutineParameter column=(RoutineParameter) returnColumnsListBox.ListBoxItemObjectCollection[s];

				if (column.IsUserDefined ())
				{
					ordered.Add (((IParameterInfo) column).GetOrder ()-1, column);
				}
			}

			currentColumn=null;
			returnColumnsListBox.Clear ();

			if (columns != null)
			{
				for (int i = 0; i < columns.Count; i++)
				{
					currentColumn=(RoutineParameter) columns[i];
					returnColumnsListBox.AddToTheListBox (currentColumn, ((IParameterInfo) currentColumn).GetName ());
				}
			}

			int position=returnColumnsListBox.NumberOfItemsInTheListBox;

			foreach (int key in ordered.Keys)
			{
				currentColumn=(RoutineParameter) ordered[key];
				((IParameterInfo) currentColumn).SetOrder (position);

				if (!returnColumnsListBox.CheckForDuplicate (((IParameterInfo) currentColumn).GetName ()))
				{
					returnColumnsListBox.AddToTheListBox (currentColumn, ((IParameterInfo) currentColumn).GetName ());
					position++;
				}
			}

			if (columns != null)
			{
				ShowColumn ((RoutineParameter) columns[0]);
			}

			// currentColumn stays null only when neither loop added anything, so the detail group
			// is cleared and disabled.
			if (currentColumn == null)
			{
				ClearColumnDetails ();
				return;
			}

			returnColumnsListBox.SelectedListBoxItemIndex=0;							
			returnNameField.Text=((IParameterInfo) currentColumn).GetName ();

			returnColumnsListBox.Enabled=true;
			returnTypeGroup.Enabled=true;
		}

		/// <summary>
		/// Accepts the parameter list when the model already has return columns; otherwise
		/// validates the SQL in place, without changing page, using a throwaway CancelEventArgs.
		/// </summary>
		protected override bool IsParamListValid ()
		{
			if (UdfModel.GetReturnColumns ().Count != 0)
				return true;
			CancelEventArgs args= new CancelEventArgs();			
			return ValidateSql (this, args, false);
		}

		/// <summary>
		/// Runs the SQL check on leaving the SQL page and, when it passes, goes to the return-type
		/// page.
		/// </summary>
		protected override bool ShowParametersPage (object sender, System.ComponentModel.CancelEventArgs e)
		{
		    return ValidateSql (this, e, true);
		}

		/// <summary>
		/// Strips double-quote delimiters from the trimmed editor text, stores it in the statement
		/// and checks it against the output type with ValidateUdf, which returns an error text or
		/// null. On error the text is shown, the editor and statement are emptied and the SQL page
		/// reselected. On success the model's result columns fill the return list: scalar output
		/// gets one column, table output goes through LoadReturnColumns.
		/// </summary>
		private bool ValidateSql(object sender, System.ComponentModel.CancelEventArgs e, bool moveToReturnPage)
		{
			string statement=NameUtilities.StripDelimiters(sqlStatementEditor.Text.Trim(), '"');

			currentStatement.SetStatement (statement);
			sqlStatementEditor.Text=statement;
			currentStatement.GetReturnType ();

			string error=currentStatement.ValidateUdf (UdfModel.GetOutputType ());

			if (error != null)
			{
				MessageBox.Show (this, error, CNLS.loadString ("ERR_INVALID_UDF_SQL"));

				sqlStatementEditor.Text=null;

				currentStatement.SetStatement ((string) null);

				WizardControl.SelectedPage=SqlPage;

				e.Cancel=true;

				return false;
			}

			SortedList columns=UdfModel.GetResultColumns ();

			// Cancelled on success too: the page change is made by setting SelectedPage, not by
			// letting the wizard advance on its own.
			e.Cancel=true;

			if (moveToReturnPage)
			{
				WizardControl.SelectedPage=UdfReturnPage;
			}

			if (UdfModel.GetOutputType ().Equals (SpDefaults.UDFOutPutType.SCALAR))
			{
				returnColumnsListBox.Clear ();

				// Scalar output takes only the first result column; an empty slot is replaced by a
				// new RoutineParameter.
				RoutineParameter column=(RoutineParameter) columns[0];

				if (column == null)
				{
					column=new RoutineParameter();
				}

				// Selection-change handling is switched off for the add, and ShowColumn shows the
				// column afterwards.
				returnColumnsListBox.IgnoreSelectedIndexChanged=true;
				this.currentColumn = column;
				returnColumnsListBox.AddToTheListBox (currentColumn, ((IParameterInfo) currentColumn).GetName ());
				returnColumnsListBox.IgnoreSelectedIndexChanged=false;
				ShowColumn (column);

				return true;
			}

			returnNameField.Text=null;

			// An empty result still goes through LoadReturnColumns, with null, so user-added
			// columns are kept.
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

		/// <summary>
		/// Lays out the return page for the model's output type. Table output shows the column
		/// list, name, order and import controls and sizes the detail group beside the list; scalar
		/// output docks the group to fill the page and hides the per-column controls. Both branches
		/// swap the locations of returnTypeWidget and returnNameLabel. Layout is suspended
		/// throughout and resumed once at the end.
		/// </summary>
		private void UpdateReturnTypeLayout ()
		{
			UdfReturnPage.SuspendLayout ();

			if (!UdfModel.GetOutputType ().Equals (SpDefaults.UDFOutPutType.SCALAR))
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
				// Undocked, the group goes back beside the column list, above the import button,
				// where the designer put it; Mono leaves it at the docked size, and moves no hidden
				// control with its anchors, so the order field is put back as far from the right
				// edge as the name field is from the left one, and the type widget kept off the edge.
				returnTypeGroup.SetBounds(returnColumnsListBox.Right + 5, 0, importUdfButton.Right - returnColumnsListBox.Right - 5, importUdfButton.Top - 16);
				// With the list's Right at 200 and the import button's Right at 500 and Top at
				// 300, the group gets x 205, width 295 and height 284; with the name field at Left
				// 8 and an order field 48 wide, the order field goes to 295 - 8 - 48 = 239 and the
				// name field becomes 239 - 32 - 8 = 199 wide.
				returnOrderField.Left = returnOrderLabel.Left = returnTypeGroup.Width - returnNameField.Left - returnOrderField.Width;
				returnNameField.Width = returnOrderField.Left - 32 - returnNameField.Left;
				returnTypeWidget.Width = returnTypeGroup.Width - 2 * returnTypeWidget.Left;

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
		
		/// <summary>
		/// Commits the edited statement name: EXEC SQL text is removed, a blank name reverts to the
		/// current one, and an unchanged name does nothing. Otherwise the model is told of the
		/// rename and the statement is rekeyed in the statement list.
		/// </summary>
		protected override void CommitSqlName (object sender, System.EventArgs e)
		{			
			sqlNameField.Text=NameUtilities.RemoveEXECSQL(sqlNameField.Text);

			if (sqlNameField.Text == null || sqlNameField.Text.Trim().Equals(""))
			{
				// handle blank names
				sqlNameField.Text=currentStatement.GetName();
				return;
			}

			if (currentStatement.GetName().Equals(sqlNameField.Text.Trim()))
			{
				return;
			}

			spModel.RenameStatement(currentStatement.GetName(), sqlNameField.Text.Trim());
			// Removed under its old name before SetName changes it, then added back under the new
			// one, so the list's key matches the statement's name.
			spModel.GetStatements().Remove (currentStatement.GetName ());
			currentStatement.SetName(sqlNameField.Text);
			spModel.GetStatements().Add (currentStatement.GetName (), currentStatement);
		}

		/// <summary>
		/// Tab only moves focus, so the length check runs for other keys only.
		/// </summary>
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

			// Any key released in the editor marks the statement modified.
			currentStatement.SetModified (true);
		}

		protected override void OnIdleEvent (object sender, System.EventArgs e)
		{
			// no op for now
		}

		protected override void OnSqlTextCommitted (object sender, System.EventArgs e)
		{
			currentStatement.SetStatement (NameUtilities.StripDelimiters (sqlStatementEditor.Text.Trim(), '"'));
			currentStatement.GetReturnType ();
		}

		/// <summary>
		/// Stores the chosen output type and relays out the return page, then adjusts the
		/// statement. A statement that SameWords finds equal to the other type's default is
		/// replaced by the new type's default; other text is kept. An empty statement gets the
		/// default for table, scalar-only or scalar output.
		/// </summary>
		protected override void OnOutputTypeChanged (object sender, System.EventArgs e)
		{
			UdfModel.SetOutputType(outputTypeCombo.Text.Trim());
			UpdateReturnTypeLayout();

			if (currentStatement == null)
			{
				return;
			}

			string statement = currentStatement.GetStatement();
			if (statement != null && statement.Trim().Length != 0)
			{
				// The statement is uppercased and split on spaces, CR and LF; the empty and
				// line-break tokens in ignored are passed to SameWords to be skipped.
				statement = statement.Trim().ToUpper();
				char[] separators = new char[]{' ', '\r', '\n'};
				string[] words = statement.Split(separators);
				string[] ignored = new string[]
	            {
	                "",
	                "\r\n",
	                "\r",
	                "\n"
	            };
				// Marked modified whenever the statement is non-empty, even when it is kept as it
				// is.
				currentStatement.SetModified(true);
				// replace the untouched default statement with the one for the new output type
				if (UdfModel.GetOutputType().Equals(SpDefaults.UDFOutPutType.TABLE))
				{
					if (NameUtilities.SameWords(words, IBM.Data.Tools.IBMObjects.DefaultUdfStatements.Scalar.Split(new char[]
	                {
	                    ' '
	                }), ignored))
					{
						currentStatement.SetStatement(IBM.Data.Tools.IBMObjects.DefaultUdfStatements.Table);
						sqlStatementEditor.Text = currentStatement.GetStatement();
					}
				}
				else
				{
					if (NameUtilities.SameWords(words, IBM.Data.Tools.IBMObjects.DefaultUdfStatements.Table.Split(new char[]
	                {
	                    ' '
	                }), ignored))
					{
						currentStatement.SetStatement(IBM.Data.Tools.IBMObjects.DefaultUdfStatements.Scalar);
						sqlStatementEditor.Text = currentStatement.GetStatement();
					}
				}
				return;
			}

			if (UdfModel.GetOutputType().Equals(SpDefaults.UDFOutPutType.TABLE))
			{
				currentStatement.SetStatement(IBM.Data.Tools.IBMObjects.DefaultUdfStatements.Table);
			}
			else if (UdfModel.IsScalarOnly())
			{
				currentStatement.SetStatement(IBM.Data.Tools.IBMObjects.DefaultUdfStatements.ScalarOnly);
			}
			else
			{
				currentStatement.SetStatement(IBM.Data.Tools.IBMObjects.DefaultUdfStatements.Scalar);
			}
			sqlStatementEditor.Text = currentStatement.GetStatement();
			currentStatement.SetModified(true);
		}

		
		protected override void OnSettingsChanged (object sender, System.EventArgs e)
		{
			// no op 
		}

		/// <summary>
		/// A selection makes the item carried by the event args the current column and shows it;
		/// index -1, no selection, clears the detail fields.
		/// </summary>
		protected override void OnColumnSelectionChanged (object sender, System.EventArgs e)
		{			
			if (returnColumnsListBox.SelectedListBoxItemIndex != -1)
			{
				DataTypeEventArgs args=(DataTypeEventArgs) e;
				currentColumn=(RoutineParameter) args.GetItem();
				this.ShowCurrentColumn ();
				return;
			}

			ClearColumnDetails ();			
		}

		private void ShowCurrentColumn ()
		{
			ShowColumn (currentColumn);
			returnNameField.Text=((IParameterInfo) currentColumn).GetName ();
			returnTypeGroup.Enabled=true;
		}

		/// <summary>
		/// Empties the detail fields and disables the group so nothing is edited while no column is
		/// selected.
		/// </summary>
		private void ClearColumnDetails ()
		{
			returnNameField.Text=null;
			returnTypeWidget.ParamSQLTypeComboBox.Text=null;
			returnOrderField.Text="";
			returnTypeGroup.Enabled=false;
		}


		/// <summary>
		/// Tab only moves focus; other keys check the length and replace the list entry's text.
		/// </summary>
		protected override void OnReturnNameKeyUp (object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode.Equals (Keys.Tab))
			{							
				return;
			}

			this.ValidateAndReplaceEntry (returnNameField, returnColumnsListBox, CNLS.loadString ("ERR_RTRN_NAME_TOO_LONG"), CNLS.loadString ("ERR_TITLE_NAME_TOO_LONG"));		
		}

		/// <summary>
		/// After the list box replaces an entry's text, the new text becomes the column's name;
		/// events with no item are ignored.
		/// </summary>
		protected override void OnReplaceAfter (object sender, System.EventArgs e)
		{
			DataTypeEventArgs args=(DataTypeEventArgs) e;

			if (args.GetItem () == null)
			{
				return;
			}

			RoutineParameter column = (RoutineParameter)args.GetItem ();
			string name = args.GetText ();

            ((IParameterInfo)column).SetName(name);	
		}

		/// <summary>
		/// Shows the duplicate-name message unless OnTablesImported is running, and returns true in
		/// both cases.
		/// </summary>
		protected override bool CanAddEntry (object sender, string name)
		{
			if (!importingTables)
			{
				MessageBox.Show(CNLS.loadString("ERR_DUPLICATE_RETRN_NAME"), CNLS.loadString("WIZ_DUP_MSG_TITLE"));
			}

			return true;
		}

		/// <summary>
		/// Commits returnNameField to the current column. A blank field is refilled from the
		/// column's name and that name written to the list entry. Otherwise the list entry is
		/// renamed; if the list box refuses, the field reverts to the column's name.
		/// </summary>
		protected override void OnFirstShow (object sender, System.EventArgs e)
		{
			if (returnNameField.Text == null || returnNameField.Text.Trim().Equals(""))
			{
				returnNameField.Text=((IParameterInfo) currentColumn).GetName();
				returnColumnsListBox.ReplaceTheListBoxEntry (returnNameField.Text, null, true);
				return;
			}

			string oldName=((IParameterInfo) currentColumn).GetName();

			if (returnColumnsListBox.ReplaceTheListBoxEntry (returnNameField.Text, oldName, false))
			{
				((IParameterInfo) currentColumn).SetName (returnNameField.Text);
				return;
			}

			returnNameField.Text=((IParameterInfo) currentColumn).GetName();
		}

		/// <summary>
		/// Adds a blank return column marked user-defined, so LoadReturnColumns keeps it when the
		/// statement is validated again, and gives it the default type list.
		/// </summary>
		protected override void OnAddClicked (object sender, System.EventArgs e)
		{
			currentColumn=UdfModel.NewReturnColumn((string) null,(string) null);
			currentColumn.SetUserDefined (true);
			((DataTypeChangeData) currentColumn).SetDefaultDataTypes ();

			returnColumnsListBox.AddToTheListBox (currentColumn, ((IParameterInfo)currentColumn).GetName());
		}		

		/// <summary>
		/// Opens the table-column import dialog for the model's schema and passes the chosen
		/// columns to OnTablesImported unless the dialog was cancelled.
		/// </summary>
		protected override void OnImportReturnColumnsClicked (object sender, System.EventArgs e)
		{
			IBMVSTblMappingImport importDialog=new IBMVSTblMappingImport ();
			importDialog.SetSQLAnalyzer (sqlAnalyzer);

			importDialog.Init(base.DataConnectionXML, CNLS.loadString ("IMPORT"), spModel.GetSchema ());

			importDialog.ShowDialog ();

			if (importDialog.DialogResult == DialogResult.Cancel)
			{
				return;
			}		
			
			ArrayList list = importDialog.ListOfImportedTables;

            this.OnTablesImported(list);
		}
		
		/// <summary>
		/// Turns each imported DataMapColumnObject into a new RoutineParameter and adds it to the
		/// return list. importingTables is true for the loop, so CanAddEntry shows no duplicate
		/// message. The last imported column is then selected and shown.
		/// </summary>
		protected override void OnTablesImported (ArrayList tables)
		{
			returnColumnsListBox.IgnoreSelectedIndexChanged=false;

			importingTables=true;

			for (int i = 0; i < tables.Count; i++)
			{
				DataMapColumnObject mappedColumn=(DataMapColumnObject) tables[i];

				currentColumn=new RoutineParameter();

				SpDesignerHelper.CopyColumn(mappedColumn, currentColumn);
				
				returnColumnsListBox.AddToTheListBox (currentColumn, ((IParameterInfo)currentColumn).GetName());
			}

			importingTables=false;

			returnColumnsListBox.m_IBMVSListBox.SelectedItem=currentColumn;
			this.ShowCurrentColumn ();
		}	

		/// <summary>
		/// Gives currentColumn the list's item count as its order, so callers must point
		/// currentColumn at the new item before adding it, as OnAddClicked and OnTablesImported do.
		/// </summary>
		protected override void OnListItemAdded (object sender, System.EventArgs e)
		{
			((IParameterInfo) this.currentColumn).SetOrder (returnColumnsListBox.NumberOfItemsInTheListBox);
		}

		/// <summary>
		/// Orders are one-based while list indexes are zero-based: a column moved to index 2 gets
		/// order 3.
		/// </summary>
		protected override void OnListBoxAfterMove (object sender, System.EventArgs e)
		{
			DataTypeEventArgs args=(DataTypeEventArgs) e;
			currentColumn=(RoutineParameter) args.GetItem ();
			((IParameterInfo) currentColumn).SetOrder (args.GetIndex ()+1);
		}

		/// <summary>
		/// Same one-based renumbering, run before a move down.
		/// </summary>
		protected override void OnMoveDownBefore (object sender, System.EventArgs e)
		{			
			DataTypeEventArgs args=(DataTypeEventArgs) e;
			currentColumn=(RoutineParameter) args.GetItem ();
			((IParameterInfo) currentColumn).SetOrder (args.GetIndex ()+1);
		}

		/// <summary>
		/// Same one-based renumbering, run after a move up.
		/// </summary>
		protected override void OnMoveUpAfter (object sender, System.EventArgs e)
		{
			DataTypeEventArgs args=(DataTypeEventArgs) e;
			currentColumn=(RoutineParameter) args.GetItem ();
			((IParameterInfo) currentColumn).SetOrder (args.GetIndex ()+1);
		}

		/// <summary>
		/// Same one-based renumbering, run before a move up.
		/// </summary>
		protected override void OnMoveUpBefore (object sender, System.EventArgs e)
		{
			DataTypeEventArgs args=(DataTypeEventArgs) e;
			currentColumn=(RoutineParameter) args.GetItem ();
			((IParameterInfo) currentColumn).SetOrder (args.GetIndex ()+1);
		}

		/// <summary>
		/// An empty list clears the details; otherwise currentColumn gets the selected index plus
		/// one as its order and is shown.
		/// </summary>
		protected override void OnRemoveAfter (object sender, System.EventArgs e)
		{
			if (returnColumnsListBox.NumberOfItemsInTheListBox == 0)
			{
				this.ClearColumnDetails ();				
				return;
			}

			int index=returnColumnsListBox.SelectedListBoxItemIndex;			
			((IParameterInfo) currentColumn).SetOrder (index+1);

			this.ShowCurrentColumn ();
		}

        /// <summary>
        /// Every removal is allowed.
        /// </summary>
        protected override bool AllowColumnRemoval(object sender, DataTypeEventArgs e)
        {
            return true;
        }

        /// <summary>
        /// Renumbers a column shifted up by a removal to its new index plus one; events with no
        /// item are ignored.
        /// </summary>
        protected override void OnShuffleUpRemoved(object sender, EventArgs e)
        {
            DataTypeEventArgs args = (DataTypeEventArgs)e;
            if (args.GetItem() == null)
                return;

            RoutineParameter column = (RoutineParameter)args.GetItem();
            ((IParameterInfo)column).SetOrder(args.GetIndex() + 1);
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
            this.outputTypeCombo.ItemHeight = 15;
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
