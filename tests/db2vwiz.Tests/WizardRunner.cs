using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ActiproSoftware.Wizard;
using IBM.Data.Tools.db2vwiz;

namespace db2vwiz.Tests {
	/// <summary>
	/// Shows a wizard's host form as the IDE does and plays steps on it while it is open. Message
	/// boxes that come up are closed, and their texts kept in Messages.
	/// </summary>
	class WizardRunner {
		public readonly List<string> Messages = new List<string>();

		public static string ConnectionXml {
			get {
				string catalog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-catalog.xml");
				return "<DATACONNECTION><DATABASE_TYPE>DB2</DATABASE_TYPE><CONNECTION_STRING>Database=TESTDB;Catalog=\""
					+ catalog + "\";CurrentSchema=APP</CONNECTION_STRING></DATACONNECTION>";
			}
		}

		/// <summary>Goes to the last page and clicks Finish there, as the user does.</summary>
		public static void Finish(WizardHostForm host) {
			Wizard wizard = host.WizardWidget.ActiproWizardObject;
			wizard.SelectedPage = wizard.Pages[wizard.Pages.Count - 1];
			wizard.PerformFinish();
		}

		public static void Next(WizardHostForm host) {
			host.WizardWidget.ActiproWizardObject.PerformNext();
		}

		/// <summary>Runs show (ShowWizard or ShowWizardWithXml) and plays steps once the form is up.</summary>
		public DialogResult Run(Form host, Func<DialogResult> show, params Action[] steps) {
			// Two timers: a step that brings up a message box waits in it, and its own timer's
			// ticks wait with it.
			Timer ticks = new Timer(), boxes = new Timer();
			ticks.Interval = boxes.Interval = 50;
			int next = 0, idle = 0;
			boxes.Tick += delegate {
				foreach (Form form in Application.OpenForms) {
					if (form.GetType().Name == "MessageBoxForm") {
						Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
						// As the user's click on OK does.
						form.DialogResult = DialogResult.OK;
						return;
					}
				}
			};
			ticks.Tick += delegate {
				if (!host.Visible) {
					return;
				}
				if (next < steps.Length) {
					steps[next++]();
				} else if (++idle > 20) {
					// The steps should have closed the wizard; end it so a failing test can't hang.
					if (host is WizardHostForm) {
						((WizardHostForm)host).WizardWidget.OkToShutDown = true;
					}
					host.DialogResult = DialogResult.Abort;
				}
			};
			ticks.Start();
			boxes.Start();
			try {
				return show();
			} finally {
				ticks.Stop();
				boxes.Stop();
			}
		}

		/// <summary>Types text into a number box as the keyboard does, into its text box.</summary>
		public static void Type(Control box, string text) {
			foreach (Control control in box.Controls) {
				if (control is TextBox) {
					control.Text = text;
				}
			}
		}

		public static Control Find(Control root, string name) {
			foreach (Control control in root.Controls) {
				if (control.Name == name) {
					return control;
				}
				Control found = Find(control, name);
				if (found != null) {
					return found;
				}
			}
			return null;
		}
	}
}
