using System;
using System.Windows.Forms;

namespace IBM.Data.Tools.db2vcnui {
	/// <summary>
	/// Ties the wizards' controls to their help topics, so that F1 asks for the topic's keyword.
	/// </summary>
	public class AccessibilityHelper {
		private static HelpProvider helpProvider = new HelpProvider();

		public static HelpProvider Provider {
			get { return helpProvider; }
		}

		public static void LoadHelpForControl(Control control, string helpKeyword) {
			helpProvider.SetHelpKeyword(control, helpKeyword);
			helpProvider.SetHelpNavigator(control, HelpNavigator.KeywordIndex);
			helpProvider.SetShowHelp(control, true);
		}
	}
}
