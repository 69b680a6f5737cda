using System;
using System.Drawing;
using System.Windows.Forms;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vcxml {
	/// <summary>
	/// The look shared by the wizards, and the default texts each platform proposes.
	/// </summary>
	public class ControlTheme {
		private const string FontName = "Microsoft Sans Serif";
		// Added to the designer sizes after the wizard takes 8 points off them.
		private const float FontSizeOffset = 9f;

		public static void ApplyTheme(Control control) {
			control.BackColor = SystemColors.Control;
			control.ForeColor = SystemColors.ControlText;
		}

		/// <summary>Gives control the product's font at the size it has.</summary>
		public static void setProductFont(Control control) {
			control.Font = new Font(FontName, control.Font.Size, control.Font.Style);
		}

		public static void GetFontName(out string fontName) {
			fontName = FontName;
		}

		public static void GetFontSizeOffset(out float offset) {
			offset = FontSizeOffset;
		}

		/// <summary>
		/// The default text named key for the platform (string table key "key_PLATFORM"); false
		/// when the platform has none.
		/// </summary>
		public static bool TryGetDefaultValue(DbPlatformName platform, string key, out string value) {
			value = CNLS.findString(key + "_" + platform.ToString());
			return value != null;
		}
	}
}
