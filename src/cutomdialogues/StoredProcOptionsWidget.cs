/*
 * Edits a set of DB2 stored-procedure build settings through a UserControl with three text fields
 * and a checkbox: precompile options, compile environment, compile options and a keep-files flag,
 * plus a max-connections value that no control edits. A model built from connection XML or a
 * connection object supplies the server connection. LoadCompilerVariables reads the five values
 * with one call that uses output parameters and shows them in the controls. SaveCompilerVariables
 * writes the private fields back with a matching call that uses input parameters. The constructors
 * do not load anything, so a host assigns ModelConnObject or ConnectionXML, or calls
 * SnapshotSettings, before the fields hold server values.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using EnvDTE;
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.GUI.Designers.SP;
using IBM.Data.Tools.IBMObjects;
using IBM.Data.Tools.Utilities.Common;
using System.Data;
using IBM.Data.DB2;
namespace IBM.Data.Tools.db2vwiz.cutomdialogues
{
        /// <summary>
        /// User control for editing the stored procedure build options.
        /// </summary>
        ///
  public class StoredProcOptionsWidget : System.Windows.Forms.UserControl
  {

    #region [ Member Variables ]
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components;

    /// <summary>
    /// Every server read and write goes through this model, cast to IObjectHost. It is replaced
    /// whole each time a connection is assigned.
    /// </summary>
    private IBM.Data.Tools.GUI.Designers.SP.SpModel CompOptsDataModel;

    /// <summary>
    /// Taken from the model after each rebuild, so the ModelConnObject getter returns this value
    /// rather than the object last assigned.
    /// </summary>
    private IBM.Data.Tools.db2vcxml.ConnectionObject ConnObj;

    /// <summary>
    /// Holds only the XML given to a constructor or to the ConnectionXML setter; assigning
    /// ModelConnObject leaves it unchanged.
    /// </summary>
    private String connectionString;

    /// <summary>
    /// The working values are filled by LoadCompilerVariables and kept current by the text-field
    /// and checkbox handlers. SaveCompilerVariables sends them to the server.
    /// </summary>
    private String precompileOptions;

    private String compileEnvironment;

    private String compileOptions;

    /// <summary>
    /// Comes from the fifth result and is written back unchanged on save.
    /// </summary>
    private int maxConnections;

    /// <summary>
    /// Kept as text. The KeepFilesOnServer getter interprets it, and the checkbox handler
    /// overwrites it with "TRUE" or "FALSE".
    /// </summary>
    private String keepFilesOnServer;

    //used at time of reverting back
    private String precompileOptions_old;

    private String compileEnvironment_old;

    private String compileOptions_old;

    private int maxConnections_old;

    private String keepFilesOnServer_old;

    private System.Windows.Forms.Label DescriptionLabel;

    private System.Windows.Forms.Label CompEnvLabel;

    private System.Windows.Forms.Label CompOptionsLabel;

    private System.Windows.Forms.Label PreCompOptionsLabel;

    private IBM.Data.Tools.db2vcmui.gui.SQLISenseCtrl CompEnvField;

    private IBM.Data.Tools.db2vcmui.gui.SQLISenseCtrl CompOptField;

    private IBM.Data.Tools.db2vcmui.gui.SQLISenseCtrl PreCompOptField;

    private System.Windows.Forms.Button RefreshButton;

    private System.Windows.Forms.CheckBox KeepFilesCheckBox;
    #endregion [ Member Variables ]

    #region [ Member Functions ]
    /// <summary>
    /// The controls must exist first, because initializeDialogLabel sets their texts. No
    /// constructor loads settings, so the value fields stay null until a connection setter,
    /// SnapshotSettings or Refresh runs.
    /// </summary>
    public StoredProcOptionsWidget()
    {
      InitializeComponent();
      initializeDialogLabel( null, null );
    }

  public StoredProcOptionsWidget( string connectionStr)
  {
    InitializeComponent();
    initializeDialogLabel( connectionStr, null );
  }

  public StoredProcOptionsWidget( ConnectionObject connectionObj)
  {
    InitializeComponent();
    initializeDialogLabel( null, connectionObj ); 
  }

    /// <summary>
    /// Gets/Sets visibility of Refresh button
    /// </summary>
    public bool ShowRefresh
    {
      get
      {
        return this.RefreshButton.Visible;
      }
      set
      {
        this.RefreshButton.Visible = value;
      }
    }

    /// <summary>
    /// Gets/Sets the server connection object, this should be best method.
    /// </summary>
    public ConnectionObject ModelConnObject
    {
      get
      {
        return ConnObj;
      }
      set
      {
        // Building a new model with no XML drops the previous model and its connection. Settings
        // are snapshotted only when the new model yields a connection.
        this.CompOptsDataModel = new SpModel( null, value );
        this.ConnObj = ((IObjectHost)this.CompOptsDataModel).GetConnection();
        if( this.ConnObj != null )
        {
          SnapshotSettings();
        }
      }
    }

    /// <summary>
    /// Gets/Sets the connection Xml, Ideally model should not be initialized with Xml, should be with connection object.
    /// </summary>
    public string ConnectionXML
    {
      get
      {
        return this.connectionString;
      }
      set
      {
        // The XML goes to the model and to the connectionString field returned by the getter.
        this.connectionString = value;
        // The previous model is discarded here too, and ModelConnObject will then return the
        // connection this model yields.
        CompOptsDataModel = new SpModel( value, null );
        ConnObj = ((IObjectHost)this.CompOptsDataModel).GetConnection();
        if( ConnObj != null )
        {
          SnapshotSettings();
        }
      }
    }
    /// <summary>
    /// Read the settings from the data storage, initialize the data members with the values read
    /// and keep a copy of them for reverting back
    /// </summary>
    public void SnapshotSettings()
    {
        // The load must run before the copies so the _old fields hold what the server returned. If
        // the load gets no result, the copies take whatever the fields already held.
        LoadCompilerVariables();
        precompileOptions_old = precompileOptions;
        compileEnvironment_old = compileEnvironment;
        compileOptions_old = compileOptions;
        maxConnections_old = maxConnections;
        keepFilesOnServer_old = keepFilesOnServer;
    }

  /// <summary>
  /// Initializes the view components and the data model
  /// </summary>
  /// <param name="connectionString">Connection String</param> 
  /// <param name="model">Connection object</param> 
  private void initializeDialogLabel(String connectionString, ConnectionObject model)
  {
    IBM.Data.Tools.db2vcxml.ControlTheme.setProductFont( this );
    initializeDialogControls();
    // Both arguments go to the model unchanged. ConnObj may stay null, and nothing is loaded at
    // this point.
    CompOptsDataModel = new SpModel( connectionString, model );
    ConnObj = ((IObjectHost)this.CompOptsDataModel).GetConnection();
    this.connectionString = connectionString;
  }
    
    /// <summary>
    /// Sets textual contents of controls; by using CNLS!loadStrings().
    /// </summary>
    private void initializeDialogControls()
    {
      // The designer code leaves these texts empty, so localized strings are looked up by key
      // here.
      DescriptionLabel.Text = CNLS.loadString( "SP_BLD_OPT_DESC" );
      CompEnvLabel.Text = CNLS.loadString( "SP_BLD_COMP_ENV_LBL" );
      CompOptionsLabel.Text = CNLS.loadString( "SP_BLD_COMP_OPTIONS_LBL" );
      PreCompOptionsLabel.Text = CNLS.loadString( "SP_BLD_PRE_COMP_OPTIONS_LBL" );
      KeepFilesCheckBox.Text = CNLS.loadString( "SP_BLD_KEEP_FILE_LBL" );
      RefreshButton.Text = CNLS.loadString( "Refresh" );
    }

    /// <summary>
    /// Builds an array containing the input parameters to pass in the stored procedure call.
    /// </summary>
    /// <returns>ArrayList:Collection of DB2 parameters</returns>
    private ArrayList getSQLLocalVar()
    {
        // Order, names and types must match getSQLFunctionLocalVar and the indexes in
        // SaveCompilerVariables. Slots 0 to 3 are varchar(1024) for precompile options, compile
        // environment, compile options and the keep-files text; slot 4 is an integer for max
        // connections.
        ArrayList al = new ArrayList();
        DB2Parameter MyParam1 = new DB2Parameter("MyParam1", DB2Type.VarChar, 1024);
        MyParam1.Direction = ParameterDirection.Input;
        DB2Parameter MyParam2 = new DB2Parameter("MyParam2", DB2Type.VarChar, 1024);
        MyParam2.Direction = ParameterDirection.Input;
        DB2Parameter MyParam3 = new DB2Parameter("MyParam3", DB2Type.VarChar, 1024);
        MyParam3.Direction = ParameterDirection.Input;
        DB2Parameter MyParam4 = new DB2Parameter("MyParam4", DB2Type.VarChar, 1024);
        MyParam4.Direction = ParameterDirection.Input;
        DB2Parameter MyParam5 = new DB2Parameter("MyParam5", DB2Type.Integer);
        MyParam5.Direction = ParameterDirection.Input;
        al.Add(MyParam1);
        al.Add(MyParam2);
        al.Add(MyParam3);
        al.Add(MyParam4);
        al.Add(MyParam5);
        return al;
    }

    /// <summary>
    /// Builds an array containing the output parameters to pass in the stored procedure call.
    /// </summary>
    /// <returns>ArrayList:Collection of DB2 parameters</returns>
    private ArrayList getSQLFunctionLocalVar()
    {
        // Same five parameters as getSQLLocalVar, but marked Output so the call can return values.
        // LoadCompilerVariables reads them back by the same positions.
        ArrayList al = new ArrayList();
        DB2Parameter MyParam1 = new DB2Parameter("MyParam1", DB2Type.VarChar, 1024);
        MyParam1.Direction = ParameterDirection.Output;
        DB2Parameter MyParam2 = new DB2Parameter("MyParam2", DB2Type.VarChar, 1024);
        MyParam2.Direction = ParameterDirection.Output;
        DB2Parameter MyParam3 = new DB2Parameter("MyParam3", DB2Type.VarChar, 1024);
        MyParam3.Direction = ParameterDirection.Output;
        DB2Parameter MyParam4 = new DB2Parameter("MyParam4", DB2Type.VarChar, 1024);
        MyParam4.Direction = ParameterDirection.Output;
        DB2Parameter MyParam5 = new DB2Parameter("MyParam5", DB2Type.Integer);
        MyParam5.Direction = ParameterDirection.Output;
        al.Add(MyParam1);
        al.Add(MyParam2);
        al.Add(MyParam3);
        al.Add(MyParam4);
        al.Add(MyParam5);
        return al;
    }

    /// <summary>
    /// Gets the Compiled variables using Stored procedure
    /// </summary>
    public void LoadCompilerVariables()
    {
        ArrayList result = null;
        // Without a model and a connection the call is skipped, result stays null, and the fields
        // keep their current values.
        if (CompOptsDataModel != null && ((IObjectHost)CompOptsDataModel).GetConnection() != null)
        {
            ArrayList MyParams = getSQLFunctionLocalVar();
            result = (ArrayList)((IObjectHost)CompOptsDataModel).CallUDF("db2psmdr!psmd_GetCompilerVariables", MyParams);
        }
        if (result != null)
        {
            // Result positions follow the parameter order: 0 precompile options, 1 compile
            // environment, 2 compile options, 3 keep-files text, 4 max connections.
            // Convert.ToInt32 throws if the fifth entry cannot be converted.
            compileEnvironment = (String)result[1];
            compileOptions = (String)result[2];
            precompileOptions = (String)result[0];
            keepFilesOnServer = (String)result[3];
            maxConnections = Convert.ToInt32(result[4]);
        }
        // Runs even when nothing was loaded, so a Refresh without a connection just redisplays the
        // current fields.
        setKeepFileCheckBox();
    }
    /// <summary>
    /// Sets keep file check box and the option fields
    /// </summary>
    private void setKeepFileCheckBox()
    {
      // Setting CheckState raises CheckedChanged only when the checked state actually changes, and
      // that handler then rewrites keepFilesOnServer. For example, a loaded " Yes " becomes "YES"
      // in the getter, checks an unchecked box, and ends as "TRUE".
      if (KeepFilesOnServer)
        KeepFilesCheckBox.CheckState = CheckState.Checked;
      else
        KeepFilesCheckBox.CheckState = CheckState.Unchecked;
      CompEnvField.Text = compileEnvironment;
      CompOptField.Text = compileOptions;
      PreCompOptField.Text = precompileOptions; 
    }

    /// <summary>
    /// Calls a stored procedure to update the settings in data store 
    /// with the specified values
    /// </summary>
    public void SaveCompilerVariables()
    {
        // Without a model and a connection nothing is written and no error is raised here.
        if (CompOptsDataModel != null && ((IObjectHost)CompOptsDataModel).GetConnection() != null)
        {
            ArrayList MyParams = getSQLLocalVar();

            // Each slot gets the field that LoadCompilerVariables reads from the same position, so
            // a save followed by a load returns the same values.
            DB2Parameter MyParam1 = (DB2Parameter)MyParams[0];
            MyParam1.Value = precompileOptions;
            
            DB2Parameter MyParam2 = (DB2Parameter)MyParams[1];
            MyParam2.Value = compileEnvironment;
            
            DB2Parameter MyParam3 = (DB2Parameter)MyParams[2];
            MyParam3.Value = compileOptions;
            
            DB2Parameter MyParam4 = (DB2Parameter)MyParams[3];
            MyParam4.Value = keepFilesOnServer;

            DB2Parameter MyParam5 = (DB2Parameter)MyParams[4];
            MyParam5.Value = maxConnections;

            ((IObjectHost)CompOptsDataModel).CallUDF("db2psmdr!psmd_SetCompilerVariables", MyParams);
        }
    }


    /// <summary>
    /// Refresh the Compiler Options in cumstom dialogue with previous settings.
    /// </summary>
    public void RestoreSavedValues()
    {
        // The snapshot is copied back, written to the server, then reloaded, so the controls end
        // up showing what the server holds after the restore.
        precompileOptions = precompileOptions_old;
        keepFilesOnServer = keepFilesOnServer_old;
        compileEnvironment = compileEnvironment_old;
        compileOptions = compileOptions_old;
        maxConnections = maxConnections_old;
        SaveCompilerVariables();
        LoadCompilerVariables();
    }


        /// <summary>
        /// Gets/Sets the compile opionts.
        /// </summary>
        public string CompileOptions
        {
            get
            {
                return compileOptions;
            }
            set
            {
                // Both setters update the field and its control together, so a later save sends
                // the assigned value.
                compileOptions = value;
                CompOptField.Text = compileOptions;
            }
        }

        /// <summary>
        /// Gets/Sets the precompile opionts.
        /// </summary>
        public string PreCompileOptions
        {
            get
            {
                return precompileOptions;
            }
            set
            {
                precompileOptions = value;
                PreCompOptField.Text = value;
            }
        }
        /// <summary>
        /// Gets/Sets the compile Environment Variables
        /// </summary>
        public string CompileEnvirnoment
        {
            get
            {
                return compileEnvironment;
            }
            set
            {
                // Same pattern as the other option properties: the field and CompEnvField change
                // together.
                compileEnvironment = value;
                CompEnvField.Text = compileEnvironment;
            }
        }
        /// <summary>
        /// Gets/Sets the cheked state of Keep files on server.
        /// </summary>
        public bool KeepFilesOnServer
        {
          get
          {
            // Null, empty or blank text counts as false. Otherwise the field itself is trimmed and
            // upper-cased before matching, so reading this property changes the stored text.
            switch( keepFilesOnServer )
            {
              case null:
                {
                  return false;
                }
              default:
                {
                  if( keepFilesOnServer.Trim().Length == 0 )
                  {
                    return false;
                  }
                  keepFilesOnServer = keepFilesOnServer.Trim().ToUpper();
                  switch( keepFilesOnServer )
                  {
                    // Only these six spellings count as true. For example, "TRUE" and "1" return
                    // true, while "FALSE", "NO" or "2" return false.
                    case "YES":
                    case "ON":
                    case "TRUE":
                    case "Y":
                    case "T":
                    case "1":
                      {
                        return true;
                      }
                    default:
                      {
                        return false;
                      }
                  }
                }
            }
          }
          set 
          {
             // bool.ToString gives "True" or "False", so the field becomes "TRUE" or "FALSE",
             // which the getter reads back as the same boolean.
             keepFilesOnServer = value.ToString().ToUpper();
             // A change in the checkbox then raises CheckedChanged, which stores the same text
             // again.
             if (keepFilesOnServer.Trim().ToString().Equals("TRUE"))
             {
               KeepFilesCheckBox.CheckState = CheckState.Checked;
             }
             else
               KeepFilesCheckBox.CheckState = CheckState.Unchecked;
          }
        }


        /// <summary>
        /// Clean up resources
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the designer's component container is released here, and only on an explicit
            // dispose.
            if( disposing )
            {
                if (components != null) 
                {
                  components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
          this.DescriptionLabel = new System.Windows.Forms.Label();
          this.CompEnvLabel = new System.Windows.Forms.Label();
          this.CompOptionsLabel = new System.Windows.Forms.Label();
          this.PreCompOptionsLabel = new System.Windows.Forms.Label();
          this.CompEnvField = new IBM.Data.Tools.db2vcmui.gui.SQLISenseCtrl();
          this.CompOptField = new IBM.Data.Tools.db2vcmui.gui.SQLISenseCtrl();
          this.PreCompOptField = new IBM.Data.Tools.db2vcmui.gui.SQLISenseCtrl();
          this.RefreshButton = new System.Windows.Forms.Button();
          this.KeepFilesCheckBox = new System.Windows.Forms.CheckBox();
          this.SuspendLayout();
          // 
          // DescriptionLabel
          // 
          this.DescriptionLabel.Location = new System.Drawing.Point(8, 8);
          this.DescriptionLabel.Name = "DescriptionLabel";
          this.DescriptionLabel.Size = new System.Drawing.Size(624, 48);
          this.DescriptionLabel.TabIndex = 0;
          // 
          // CompEnvLabel
          // 
          this.CompEnvLabel.AutoSize = true;
          this.CompEnvLabel.Location = new System.Drawing.Point(8, 64);
          this.CompEnvLabel.Name = "CompEnvLabel";
          this.CompEnvLabel.Size = new System.Drawing.Size(0, 15);
          this.CompEnvLabel.TabIndex = 1;
          // 
          // CompOptionsLabel
          // 
          this.CompOptionsLabel.AutoSize = true;
          this.CompOptionsLabel.Location = new System.Drawing.Point(8, 96);
          this.CompOptionsLabel.Name = "CompOptions";
          this.CompOptionsLabel.Size = new System.Drawing.Size(0, 15);
          this.CompOptionsLabel.TabIndex = 2;
          // 
          // PreCompOptionsLabel
          // 
          this.PreCompOptionsLabel.AutoSize = true;
          this.PreCompOptionsLabel.Location = new System.Drawing.Point(8, 128);
          this.PreCompOptionsLabel.Name = "PreCompOptionsLabel";
          this.PreCompOptionsLabel.Size = new System.Drawing.Size(0, 15);
          this.PreCompOptionsLabel.TabIndex = 3;
          //
          // CompEnvField
          //
          this.CompEnvField.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.CompEnvField.GrayedOutCode = null;
          this.CompEnvField.Location = new System.Drawing.Point(208, 64);
          this.CompEnvField.MakeITColorfull = true;
          this.CompEnvField.Multiline = false;
          this.CompEnvField.Name = "CompEnvField";
          this.CompEnvField.Size = new System.Drawing.Size(392, 24);
          this.CompEnvField.TabIndex = 0;
          this.CompEnvField.Text = "";
          this.CompEnvField.UserDefinedKeyWords = null;
          this.CompEnvField.WordWrap = false;
          this.CompEnvField.TextChanged += new System.EventHandler(this.CompEnvField_TextChanged);
          // 
          // CompOptField
          // 
          this.CompOptField.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.CompOptField.GrayedOutCode = null;
          this.CompOptField.Location = new System.Drawing.Point(208, 96);
          this.CompOptField.MakeITColorfull = true;
          this.CompOptField.Multiline = false;
          this.CompOptField.Name = "CompOptField";
          this.CompOptField.Size = new System.Drawing.Size(392, 24);
          this.CompOptField.TabIndex = 1;
          this.CompOptField.Text = "";
          this.CompOptField.UserDefinedKeyWords = null;
          this.CompOptField.WordWrap = false;
          this.CompOptField.TextChanged += new System.EventHandler(this.CompOptField_TextChanged);
          // 
          // PreCompOptField
          // 
          this.PreCompOptField.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.PreCompOptField.GrayedOutCode = null;
          this.PreCompOptField.Location = new System.Drawing.Point(208, 128);
          this.PreCompOptField.MakeITColorfull = true;
          this.PreCompOptField.Multiline = false;
          this.PreCompOptField.Name = "PreCompOptField";
          this.PreCompOptField.Size = new System.Drawing.Size(392, 24);
          this.PreCompOptField.TabIndex = 3;
          this.PreCompOptField.Text = "";
          this.PreCompOptField.UserDefinedKeyWords = null;
          this.PreCompOptField.WordWrap = false;
          this.PreCompOptField.TextChanged += new System.EventHandler(this.PreCompOptField_TextChanged);
          // 
          // RefreshButton
          //
          this.RefreshButton.Location = new System.Drawing.Point(8, 192);
          this.RefreshButton.Name = "RefreshButton";
          this.RefreshButton.TabIndex = 6;
          this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
          // 
          // KeepFilesCheckBox
          //
          this.KeepFilesCheckBox.Location = new System.Drawing.Point(8, 160);
          this.KeepFilesCheckBox.Name = "KeepFilesCheckBox";
          this.KeepFilesCheckBox.Size = new System.Drawing.Size(544, 24);
          this.KeepFilesCheckBox.TabIndex = 5;
          this.KeepFilesCheckBox.CheckedChanged += new System.EventHandler(this.KeepFilesCheckBox_CheckedChanged);
          // 
          // StoredProcOptionsWidget
          //  
          this.Controls.AddRange(new System.Windows.Forms.Control[] { this.KeepFilesCheckBox,
                                                                      this.RefreshButton,
                                                                      this.PreCompOptField,
                                                                      this.CompOptField,
                                                                      this.CompEnvField,
                                                                      this.PreCompOptionsLabel,
                                                                      this.CompOptionsLabel,
                                                                      this.CompEnvLabel,
                                                                      this.DescriptionLabel});
          this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.Name = "BldStoredProcOptionsWidget";
          this.Size = new System.Drawing.Size(640, 216);
          this.ResumeLayout(false);
        }
        #endregion

    #region [ Control Event Handlers ]
        /// <summary>
        /// Reloads from the server and overwrites unsaved edits whenever the call returns a result.
        /// </summary>
        void RefreshButton_Click(object sender, EventArgs e)
        {
          LoadCompilerVariables();
        }
        /// <summary>
        /// Environment's change event handler
        /// </summary>
        void CompEnvField_TextChanged(object sender, EventArgs e)
        {
          // Because these handlers copy each edit into its field, SaveCompilerVariables can send
          // typed values without reading the controls.
          compileEnvironment = CompEnvField.Text; 
        }
        /// <summary>
        /// Compile Options change event handler
        /// </summary>
        void CompOptField_TextChanged(object sender, EventArgs e)
        {
          compileOptions = CompOptField.Text;    
        }

        /// <summary>
        /// Precompile Options change event handler
        /// </summary>
        void PreCompOptField_TextChanged(object sender, EventArgs e)
        {
          precompileOptions = PreCompOptField.Text;
        }

        void KeepFilesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
          // Always stores "TRUE" or "FALSE", whatever spelling was loaded, so a later save sends
          // one of these two.
          if (KeepFilesCheckBox.Checked == true)
                keepFilesOnServer = "TRUE";
            else
                keepFilesOnServer = "FALSE";
            
        }

        /// <summary>
        /// Handles the Compiler Options brows button
        /// </summary>
        /// <param name="sender">Compiler Options brows button</param>
        /// <param name="e">Event observer; an empty argument set</param>
        private void compOptBrowseButton_Click(object sender, System.EventArgs e)
        {
        // The filter uses the file dialog's "label|pattern" pairs joined by "|", with localized
        // labels and three entries: DB2/SQL files, text files and all files.
        string filterString = CNLS.loadString("DB2FILES") + " (*.db2;*.sql)|*.db2;*.sql|" +
                                CNLS.loadString("TEXTFILES") + " (*.txt)|*.txt|" +
                                CNLS.loadString("ALLFILES") + " (*.*)|*.*";
        string fileName = NameUtilities.getOpenFileName(filterString, CNLS.loadString("SP_COMP_OPT_FL_DLG_TITLE"), this);

        // The chosen name goes through noPrefix into the field. compileOptions is also set
        // directly from the field text.
        CompOptField.Focus();
        CompOptField.Text = NameUtilities.noPrefix(fileName);
        compileOptions = CompOptField.Text;
        }

        /// <summary>
        /// Handles the PreCompiler Options brows button
        /// </summary>
        /// <param name="sender">Pre Complier Options brows button</param>
        /// <param name="e">Event observer; an empty argument set</param>
        private void preCompBrowseButton_Click(object sender, System.EventArgs e)
        {
        string filterString = CNLS.loadString("DB2FILES") + " (*.db2;*.sql)|*.db2;*.sql|" +
                                CNLS.loadString("TEXTFILES") + " (*.txt)|*.txt|" +
                                CNLS.loadString("ALLFILES") + " (*.*)|*.*";
        string fileName = NameUtilities.getOpenFileName(filterString, CNLS.loadString("SP_PRE_COMP_OPT_FL_DLG_TITLE"), this);

        // Same steps as the compiler-options browse handler, with its own dialog title, but the
        // result goes to the precompile field and precompileOptions.
        PreCompOptField.Focus();
        PreCompOptField.Text = NameUtilities.noPrefix(fileName);
        precompileOptions = PreCompOptField.Text;
        }
    #endregion [ Control Event Handlers ]
    #endregion [ Member Functions ]
  }
}
