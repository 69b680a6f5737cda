using System;

namespace IBM.Data.Tools.GUI.Designers {
	/// <summary>Base of the SQL editors: tells its listeners each change of the text.</summary>
	public class IBMIntellisenseEditor : IBMVSWidgetManager {
		public delegate void IBMEditorTextChangedEventHandler(object sender, string text);

		public event IBMEditorTextChangedEventHandler OnDB2EditorTextChanged;

		protected void RaiseEditorTextChanged(string text) {
			if (OnDB2EditorTextChanged != null) {
				OnDB2EditorTextChanged(this, text);
			}
		}
	}
}
