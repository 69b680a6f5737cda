using System;
using System.IO;
using System.Text;
using System.Xml;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.db2vcmui.gui;

namespace IBM.Data.Tools.db2vcnui {
	/// <summary>
	/// Base of the wizards' script generators. GetCode puts together the script header file,
	/// the DROP, CREATE and GRANT statements the script options ask for, and the trailer file;
	/// each generator overrides the statements it knows.
	/// </summary>
	public class IBMVSBaseCodeGenerator : IBMVSCodeGenerator {
		private IBMVSWidgetManager manager;
		private StringBuilder written = new StringBuilder();

		public IBMVSBaseCodeGenerator() {
		}

		public IBMVSWidgetManager Manager {
			get { return manager; }
		}

		/// <summary>Ends each statement of the script on a line of its own.</summary>
		public string StatementSeparator {
			get { return "@"; }
		}

		protected void Initialize(IBMVSWidgetManager tmanager) {
			manager = tmanager;
		}

		/// <summary>Takes the manager whose model the next GetCode reads.</summary>
		public virtual void ApplyManager(IBMVSWidgetManager tmanager) {
			Initialize(tmanager);
		}

		public virtual string GetDropScript() {
			return null;
		}

		public virtual string GetCreateScript() {
			return null;
		}

		public virtual string GetGrantScript() {
			return null;
		}

		/// <summary>Writes a line ahead of what the running statement method returns.</summary>
		protected void WriteCode(string code) {
			written.Append(code).Append("\r\n");
		}

		/// <summary>The text of a node under the manager's root, or null when there is none.</summary>
		public string GetValueRelativePath(string nodeName) {
			XmlNode node = manager.MasterModelDOM.SelectSingleNode(manager.ModelDOMXpath + "/" + nodeName);
			if (node == null) {
				return null;
			}
			return node.InnerText;
		}

		public virtual string GetCode() {
			IBMVSScriptOptionsWidget options = null;
			if (manager is IBMVSBaseUIManager) {
				options = ((IBMVSBaseUIManager)manager).UserScriptOptionsWidget;
			}
			StringBuilder code = new StringBuilder();
			if (options != null) {
				AppendFile(code, options.ScriptHeaderField.Text);
			}
			if (options == null || options.GenDropStmnt.Checked) {
				AppendStatement(code, GetDropScript());
			}
			AppendStatement(code, GetCreateScript());
			if (options == null || options.GrantPermStmnt.Checked) {
				AppendStatement(code, GetGrantScript());
			}
			if (options != null) {
				AppendFile(code, options.ScriptTrailerField.Text);
			}
			return code.ToString();
		}

		/// <summary>
		/// Adds what the statement method wrote and the statement it returned; what was written
		/// ends with a separator too when nothing is returned.
		/// </summary>
		private void AppendStatement(StringBuilder code, string statement) {
			code.Append(written.ToString());
			if (statement != null && statement.Trim().Length != 0) {
				code.Append(statement).Append("\r\n").Append(StatementSeparator).Append("\r\n");
			} else if (written.Length != 0) {
				code.Append(StatementSeparator).Append("\r\n");
			}
			written.Length = 0;
		}

		private static void AppendFile(StringBuilder code, string fileName) {
			if (fileName == null || fileName.Trim().Length == 0) {
				return;
			}
			string text = File.ReadAllText(fileName.Trim());
			code.Append(text);
			if (!text.EndsWith("\n")) {
				code.Append("\r\n");
			}
		}
	}
}
