using System;
using System.Drawing;
using System.Windows.Forms;
using IBM.Data.Tools.db2vcxml;

namespace IBM.Data.Tools.db2vutlx {
	/// <summary>The settings every dialog of the wizards starts from.</summary>
	public class ControlDefaults {
		/// <summary>Gives the dialog the wizards' font and places it over the window that opens it.</summary>
		public static void ApplyDefaults(Control control) {
			string fontName;
			ControlTheme.GetFontName(out fontName);
			control.Font = new Font(fontName, 8.25f);
			Form form = control as Form;
			if (form != null) {
				form.StartPosition = FormStartPosition.CenterParent;
			}
		}
	}
}
