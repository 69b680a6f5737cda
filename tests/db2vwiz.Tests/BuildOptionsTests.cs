/*
 * Tests the build options dialog against a private copy of the test catalog. Each test builds its
 * own connection with Connection, which can also write a compiler-variables file beside the copy.
 * Show opens the dialog modally and drives its fields from a timer tick once the dialog is
 * visible. Results are checked two ways: by what a newly built dialog shows for the same
 * connection, and by reading the compiler file directly. Dispose deletes the temporary folder, and
 * xUnit makes a new instance of the class for each test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using IBM.Data.Tools.db2vwiz.cutomdialogues;
using Xunit;

namespace db2vwiz.Tests {
	public class BuildOptionsTests : IDisposable {
		/// <summary>
		/// MAX_CONNECTIONS is not among the fields Shown reads, so the reset test checks the file
		/// to see that it survives.
		/// </summary>
		const string Opening = "<COMPILER_VARIABLES PRECOMPILE_OPTIONS=\"ISOLATION CS\" COMPILE_ENVIRONMENT=\"sr_cpath\" COMPILE_OPTIONS=\"-O2\" KEEP_FILES=\"FALSE\" MAX_CONNECTIONS=\"10\" />";

		/// <summary>
		/// Connection sets both; compilerFile gets a file only when compiler variables are given.
		/// </summary>
		string dir, compilerFile;

		/// <summary>The connection XML of a fresh copy of the test catalog, its server holding compilerVariables (none when null).</summary>
		string Connection(string compilerVariables) {
			dir = Path.Combine(Path.GetTempPath(), "buildopts-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string catalog = Path.Combine(dir, "test-catalog.xml");
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-catalog.xml"), catalog);
			compilerFile = Path.Combine(dir, "test-catalog.compiler.xml");
			if (compilerVariables != null) {
				File.WriteAllText(compilerFile, compilerVariables);
			}
			// The runner's connection XML names the catalog in the base directory; swapping in the
			// copy's path keeps saves away from the shared catalog.
			return WizardRunner.ConnectionXml.Replace(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-catalog.xml"), catalog);
		}

		/// <summary>Removes the catalog copy the test wrote.</summary>
		public void Dispose() {
			if (dir != null) {
				Directory.Delete(dir, true);
			}
		}

		/// <summary>Shows the dialog as the IDE does and plays steps on it once it is up.</summary>
		static DialogResult Show(BuildOptionsDialog dialog, Action steps) {
			// A WinForms timer ticks on the UI thread inside ShowDialog's message loop, so the
			// steps run while the modal dialog is up; it polls every 50 ms until Visible.
			Timer timer = new Timer();
			timer.Interval = 50;
			Exception failure = null;
			timer.Tick += delegate {
				if (dialog.Visible) {
					timer.Stop();
					try {
						steps();
					} catch (Exception e) {
						// Keeping the exception and closing the dialog lets ShowDialog return; the
						// exception is rethrown after that, so a failed step fails the test
						// instead of hanging it.
						failure = e;
						dialog.Close();
					}
				}
			};
			timer.Start();
			DialogResult result = dialog.ShowDialog();
			if (failure != null) {
				throw failure;
			}
			return result;
		}

		static Control Field(Form dialog, string name) {
			return WizardRunner.Find(dialog, name);
		}

		static void Click(Form dialog, string name) {
			((Button)Field(dialog, name)).PerformClick();
		}

		static string[] Shown(BuildOptionsDialog dialog) {
			// Order: environment, compile options, precompile options, then the keep-files box as
			// "True" or "False".
			return new string[] {Field(dialog, "CompEnvField").Text, Field(dialog, "CompOptField").Text, Field(dialog, "PreCompOptField").Text,
				((CheckBox)Field(dialog, "KeepFilesCheckBox")).Checked.ToString()};
		}

		[Fact]
		public void OptionsSavedWithOkShowWhenTheDialogOpensAgain() {
			string connection = Connection(null);
			BuildOptionsDialog dialog = new BuildOptionsDialog(connection);
			// With no compiler file, every field is empty and keep files is unchecked.
			Assert.Equal(new string[] {"", "", "", "False"}, Shown(dialog));
			Assert.Equal(DialogResult.OK, Show(dialog, delegate {
				Field(dialog, "CompOptField").Text = "-O3 -g";
				Field(dialog, "PreCompOptField").Text = "QUERYOPT 2";
				((CheckBox)Field(dialog, "KeepFilesCheckBox")).Checked = true;
				Click(dialog, "OKButton");
			}));
			// The environment stays "" because the steps never edited it.
			Assert.Equal(new string[] {"", "-O3 -g", "QUERYOPT 2", "True"}, Shown(new BuildOptionsDialog(connection)));
		}

		[Fact]
		public void ResetPutsTheOpeningOptionsBackOnTheServer() {
			string connection = Connection(Opening);
			BuildOptionsDialog dialog = new BuildOptionsDialog(connection);
			string[] afterReset = null;
			Assert.Equal(DialogResult.Cancel, Show(dialog, delegate {
				Field(dialog, "CompOptField").Text = "-O0";
				((CheckBox)Field(dialog, "KeepFilesCheckBox")).Checked = true;
				// The edit reaches the server as OK would send it; Reset must take it back.
				dialog.OptionsWidget.SaveCompilerVariables();
				Click(dialog, "ResetBtn");
				afterReset = Shown(dialog);
				Click(dialog, "CancelButtonn");
			}));
			// The Opening attributes in Shown's order: COMPILE_ENVIRONMENT, COMPILE_OPTIONS,
			// PRECOMPILE_OPTIONS, and KEEP_FILES "FALSE" shown as "False".
			string[] opening = {"sr_cpath", "-O2", "ISOLATION CS", "False"};
			Assert.Equal(opening, afterReset);
			Assert.Equal(opening, Shown(new BuildOptionsDialog(connection)));
			Assert.Contains("MAX_CONNECTIONS=\"10\"", File.ReadAllText(compilerFile));
		}

		[Fact]
		public void CancelSavesNothing() {
			string connection = Connection(Opening);
			BuildOptionsDialog dialog = new BuildOptionsDialog(connection);
			Assert.Equal(DialogResult.Cancel, Show(dialog, delegate {
				Field(dialog, "CompEnvField").Text = "other";
				((CheckBox)Field(dialog, "KeepFilesCheckBox")).Checked = true;
				Click(dialog, "CancelButtonn");
			}));
			// The file must equal Opening exactly, so Cancel rewrote nothing.
			Assert.Equal(Opening, File.ReadAllText(compilerFile));
		}
	}
}
