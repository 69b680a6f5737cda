using System;
using System.Drawing;
using System.Windows.Forms;
using IBM.Data.Tools.db2vcxml;

namespace IBM.Data.Tools.db2vutlx {
	/// <summary>The look every dialog of the wizards starts from.</summary>
	public class ControlDefaults {
		/// <summary>Gives a dialog the wizards' font at the dialog size.</summary>
		public static void ApplyDefaults(Control control) {
			string fontName;
			ControlTheme.GetFontName(out fontName);
			control.Font = new Font(fontName, 8.25f);
		}
	}
}
