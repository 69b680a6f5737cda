using System;
using System.Windows.Forms;

namespace IBM.Data.Tools.GUI.Designers {
	/// <summary>
	/// Base of the SQL editors: tells its owner of the keys typed and of each change of the text.
	/// </summary>
	public class IBMIntellisenseEditor : IBMVSWidgetManager {
		public delegate void IBMEditorGeneralEventHandler(object sender, KeyEventArgs e);
		public delegate void IBMEditorTextChangedEventHandler(object sender, string text);

		public event IBMEditorGeneralEventHandler OnDB2EditorKeyUp;
		public event IBMEditorTextChangedEventHandler OnDB2EditorTextChanged;

		/// <summary>Raises OnDB2EditorKeyUp for a key released in the editor.</summary>
		protected void RaiseKeyUp(KeyEventArgs e) {
			if (OnDB2EditorKeyUp != null) {
				OnDB2EditorKeyUp(this, e);
			}
		}

		/// <summary>Raises OnDB2EditorTextChanged with the editor's new text.</summary>
		protected void RaiseTextChanged(string text) {
			if (OnDB2EditorTextChanged != null) {
				OnDB2EditorTextChanged(this, text);
			}
		}
	}
}
