/*
 * xUnit tests that drive the CLR stored procedure wizard end to end and check the DB2 script it
 * generates. Each test first calls OpenSolution, which writes a throwaway solution whose class
 * Calc.Ops holds the given methods and points NameUtilities at it; only then is a ClrSpWizardForm
 * built. WizardRunner.Run takes the form, a delegate that shows it, and then the steps to run in
 * order, each ending by moving the wizard on or closing it. Dispose deletes the folder after each
 * test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ActiproSoftware.Wizard;
using IBM.Data.Tools.db2vcmui.gui;
using IBM.Data.Tools.db2vcmui.nongui.utilities;
using IBM.Data.Tools.db2vwiz.clrsp.gui;
using IBM.Data.Tools.Utilities.Common;
using Xunit;

namespace db2vwiz.Tests {
	public class ClrWizardTests : IDisposable {
		/// <summary>
		/// Trailing parameters shared by every method, ending in an empty body; each method string
		/// ends with it.
		/// </summary>
		const string Tail = "ref string sqlState, string procName, string specificName, ref string message) { }\n";

		/// <summary>
		/// Each value here is followed by a short null indicator: Square has an in and an out
		/// value, Join two ins and a ref, Echo one in.
		/// </summary>
		const string UsableMethods = "public static void Square(int n, short nNull, out long square, out short squareNull, " + Tail
			+ "public static void Join(string a, short aNull, string b, short bNull, ref string ab, ref short abNull, " + Tail
			+ "public static void Echo(string text, short textNull, " + Tail;

		// DB2 calls only public static void methods whose values each have an Int16 null indicator.
		const string RejectedMethods = "public void Reset(" + Tail + "public static int Count(ref string sqlState, string procName, string specificName, ref string message) { return 0; }\n"
			+ "public static void Half(int n, int nNull, " + Tail + "static void Hidden(" + Tail;

		/// <summary>
		/// Set by OpenSolution; while it is still null, Dispose has nothing to delete.
		/// </summary>
		string folder;

		/// <summary>Opens a solution folder of one project, Procs, whose class Calc.Ops has the methods given, in the IDE.</summary>
		void OpenSolution(string methods) {
			// The GUID in "N" format gives a folder name no other run will share.
			folder = Path.Combine(Path.GetTempPath(), "clrsp-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(folder, "Procs"));
			// A solution file and an SDK-style project file that hold only their header lines.
			File.WriteAllText(Path.Combine(folder, "Procs.sln"), "Microsoft Visual Studio Solution File, Format Version 12.00\n");
			File.WriteAllText(Path.Combine(folder, "Procs", "Procs.csproj"), "<Project Sdk=\"Microsoft.NET.Sdk\" />\n");
			// Wrapping the methods as namespace Calc, class Ops gives the Calc.Ops in EXTERNAL
			// NAME and the "Ops." prefix of the listed methods.
			File.WriteAllText(Path.Combine(folder, "Procs", "Calc.cs"), "namespace Calc {\npublic class Ops {\n" + methods + "}\n}\n");
			NameUtilities.SetDTE(new IDE.SolutionFolderDTE(folder));
		}

		/// <summary>Removes the solution folder the test wrote.</summary>
		public void Dispose() {
			if (folder != null) {
				// Recursive, so the Procs subfolder and its files go too.
				Directory.Delete(folder, true);
			}
		}

		static Wizard WizardOf(Form form) {
			return (Wizard)WizardRunner.Find(form, "wizard1");
		}

		/// <summary>
		/// Expected script region for one procedure, with CRLF endings. SPECIFIC is the method name
		/// in upper case, so Region("HIST", "SQUARE_IT", ..., "Square", 2) gives CREATE PROCEDURE
		/// HIST.SQUARE_IT, SPECIFIC SQUARE, DYNAMIC RESULT SETS 2 and EXTERNAL NAME ending
		/// Calc.Ops!Square.
		/// </summary>
		static string Region(string schema, string name, string parameters, string method, int resultSets = 0) {
			return "-- <ScriptOptions regionStart=\"CLR Procedure " + name + "\" type=\"clr\"/>\r\n-- Create the procedure\r\n"
				+ "CREATE PROCEDURE " + schema + "." + name + " (" + parameters + ")\r\n\tSPECIFIC " + method.ToUpper() + "\r\n\tLANGUAGE CLR\r\n\tPARAMETER STYLE GENERAL\r\n"
				+ "\tNO DBINFO\r\n\tFENCED\r\n\tMODIFIES SQL DATA\r\n\tDYNAMIC RESULT SETS " + resultSets + "\r\n\tPROGRAM TYPE SUB\r\n"
				+ "\tEXTERNAL NAME '[!DB2CLRAssembly Procs.dll]:Calc.Ops!" + method + "'\r\n@\r\n"
				+ "-- <ScriptOptions regionEnd=\"CLR Procedure " + name + "\" type=\"clr\" />\r\n";
		}

		[Fact]
		public void TwoChosenMethodsGiveTheirProceduresAndTheSavedModelTheSameScript() {
			// Writing both sets checks that the rejected methods are left out of the list.
			OpenSolution(UsableMethods + RejectedMethods);
			ClrSpWizardForm form = new ClrSpWizardForm(WizardRunner.ConnectionXml, false);
			ListView methods = (ListView)WizardRunner.Find(form, "MethodckListBox");
			string[] listed = null;
			bool fits = true;
			DialogResult result = new WizardRunner().Run(form, () => form.ShowDialog(),
				() => WizardOf(form).PerformNext(),
				() => WizardOf(form).PerformNext(),
				delegate {
					// The list is copied before anything is unchecked.
					listed = new string[methods.Items.Count];
					for (int i = 0; i < listed.Length; i++) {
						listed[i] = methods.Items[i].Text;
					}
					// In the sorted list asserted below, index 1 is Ops.Join, so Echo and Square
					// stay chosen.
					methods.Items[1].Checked = false;
					WizardOf(form).PerformNext();
				},
				delegate {
					TreeView tree = (TreeView)WizardRunner.Find(form, "SPIDTree");
					DB2SchemaConnComboBox schema = (DB2SchemaConnComboBox)WizardRunner.Find(form, "SPIDSchemaConnComboBox1");
					// Nodes[1] is Square, the second chosen procedure, and its child at index 1 is
					// its out value square; null indicators do not appear as parameters.
					tree.SelectedNode = tree.Nodes[1].Nodes[1];
					foreach (Control label in WizardRunner.Find(form, "DB2DataTypeWidget").Controls) {
						// A label fails if its preferred width is greater than its actual width;
						// controls that are not labels always pass.
						fits &= !(label is Label) || label.GetPreferredSize(System.Drawing.Size.Empty).Width <= label.Width;
					}
					// Renames the out parameter, giving OUT SQ BIGINT.
					WizardRunner.Find(form, "DB2NameTextField").Text = "SQ";
					tree.SelectedNode = tree.Nodes[1];
					WizardRunner.Find(form, "SpIDProcNameTextField").Text = "SQUARE_IT";
					// Two result sets for Square only; Echo keeps the default of 0.
					WizardRunner.Type(WizardRunner.Find(form, "NumResultSetsNumericUpDown"), "2");
					schema.DB2SchemaName = "HIST";
					// Each procedure keeps its schema as the user goes from one to the other.
					tree.SelectedNode = tree.Nodes[0];
					schema.DB2SchemaName = "HIST";
					tree.SelectedNode = tree.Nodes[1];
					WizardOf(form).PerformNext();
				},
				delegate {
					((IBMVSScriptOptionsWidget)WizardRunner.Find(form, "wizScriptOptionsPage1")).GrantPermStmnt.Checked = true;
					WizardOf(form).PerformNext();
				},
				() => WizardOf(form).PerformFinish());
			Assert.Equal(DialogResult.OK, result);
			// Sorted by name, with Reset, Count, Half and Hidden all missing.
			Assert.Equal(new[] {"Ops.Echo", "Ops.Join", "Ops.Square"}, listed);
			// The parameter's data type labels are read whole.
			Assert.True(fits);
			// A terminator header, then, for each procedure, a drop by specific name, its region
			// and a grant. The drop and grant use the specific name SQUARE, not SQUARE_IT.
			string expected = "-- <ScriptOptions statementTerminator=\"@\"/>\r\n"
				+ "-- Drop the procedure\r\nDROP SPECIFIC PROCEDURE HIST.ECHO\r\n@\r\n" + Region("HIST", "ECHO", "IN text VARCHAR(1)", "Echo")
				+ "-- Grant the right to run the procedure to PUBLIC\r\nGRANT EXECUTE ON SPECIFIC PROCEDURE HIST.ECHO TO PUBLIC\r\n@\r\n"
				+ "-- Drop the procedure\r\nDROP SPECIFIC PROCEDURE HIST.SQUARE\r\n@\r\n" + Region("HIST", "SQUARE_IT", "IN n INTEGER, OUT SQ BIGINT", "Square", 2)
				+ "-- Grant the right to run the procedure to PUBLIC\r\nGRANT EXECUTE ON SPECIFIC PROCEDURE HIST.SQUARE TO PUBLIC\r\n@\r\n";
			Assert.Equal(expected, form.GetGeneratedCode());

			ClrSpWizardForm reopened = new ClrSpWizardForm(WizardRunner.ConnectionXml, false);
			// Round trip through the widget XML without showing the dialog.
			reopened.SetWidgetXml(form.GetWidgetXml());
			Assert.Equal(expected, reopened.GetGeneratedCode());
		}

		[Fact]
		public void AProjectWithoutAMethodDB2CanCallIsNoCLRProject() {
			OpenSolution(RejectedMethods);
			ClrSpWizardForm form = new ClrSpWizardForm(WizardRunner.ConnectionXml, false);
			Label noProject = (Label)WizardRunner.Find(form, "NoCLRProjectFoundLabel");
			// Starting values are set so the asserts fail if the page step never runs.
			bool nextEnabled = true, told = false;
			DialogResult result = new WizardRunner().Run(form, () => form.ShowDialog(),
				() => WizardOf(form).PerformNext(),
				delegate {
					nextEnabled = WizardOf(form).IsNextButtonEnabled;
					told = noProject.Visible && noProject.Text == CNLS.loadString("CLR_WIZ_NO_CLR_PROJECTS");
					WizardOf(form).PerformCancel();
				});
			Assert.Equal(DialogResult.Cancel, result);
			Assert.False(nextEnabled);
			Assert.True(told);
			// Cancelling leaves no generated code.
			Assert.Null(form.GetGeneratedCode());
		}

		[Fact]
		public void ASavedProcedureOpenedWithoutAProjectGivesItsOwnScript() {
			OpenSolution(UsableMethods);
			ClrSpWizardForm saved = new ClrSpWizardForm(WizardRunner.ConnectionXml, false);
			// Editing the saved text renames ECHO to SAY and turns parameter text into WORDS
			// CLOB(1000). If the serialized text does not match exactly, Replace changes nothing
			// and the final assert fails.
			string xml = saved.GetMasterModelDocument().OuterXml.Replace("<DB2_PROCNAME>ECHO</DB2_PROCNAME>", "<DB2_PROCNAME>SAY</DB2_PROCNAME>")
				.Replace("<DB2_NAME>text</DB2_NAME><DB2_DATA_TYPE_SPECIFICS><TYPE_NAME>VARCHAR</TYPE_NAME><LENGTH>1</LENGTH>",
					"<DB2_NAME>WORDS</DB2_NAME><DB2_DATA_TYPE_SPECIFICS><TYPE_NAME>CLOB</TYPE_NAME><LENGTH>1000</LENGTH>");

			ClrSpWizardForm edited = new ClrSpWizardForm(WizardRunner.ConnectionXml, true);
			edited.SetWidgetXml(xml);
			// The saved DB2 name stays when its parameter is shown first.
			DialogResult result = new WizardRunner().Run(edited, () => edited.ShowDialog(),
				() => WizardOf(edited).PerformNext(),
				delegate {
					TreeView tree = (TreeView)WizardRunner.Find(edited, "SPIDTree");
					// Shows the first parameter of the only procedure.
					tree.SelectedNode = tree.Nodes[0].Nodes[0];
					WizardOf(edited).PerformNext();
				},
				() => WizardOf(edited).PerformFinish());
			Assert.Equal(DialogResult.OK, result);
			// Only the region is expected, with no drop or grant; the specific name is still ECHO
			// because it comes from the method Echo.
			Assert.Equal(Region("APP", "SAY", "IN WORDS CLOB(1000)", "Echo"), edited.GetGeneratedCode());
		}

		[Fact]
		public void ASavedModelWhoseProjectIsNotFoundStillReachesTheSummary() {
			OpenSolution(RejectedMethods);
			string xml = new ClrSpWizardForm(WizardRunner.ConnectionXml, false).GetMasterModelDocument().OuterXml;
			ClrSpWizardForm edited = new ClrSpWizardForm(WizardRunner.ConnectionXml, true);
			WizardRunner runner = new WizardRunner();
			// The XML is loaded inside the show delegate, so loading happens during the run.
			DialogResult result = runner.Run(edited, delegate { edited.SetWidgetXml(xml); return edited.ShowDialog(); },
				() => WizardOf(edited).PerformNext(),
				() => WizardOf(edited).PerformNext(),
				() => WizardOf(edited).PerformFinish());
			Assert.Equal(DialogResult.OK, result);
			// Exactly one message is recorded, the wrong-project one.
			Assert.Equal(new[] {CNLS.loadString("CLR_WRONG_PROJECT_SPECIAL")}, runner.Messages);
		}
	}
}
