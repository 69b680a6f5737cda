using System;
using System.Windows.Forms;

namespace IBM.Data.Tools.db2vcnui {
	/// <summary>
	/// Ties the wizards' controls to their help topics, so that F1 asks for the topic's keyword.
	/// </summary>
	public class AccessibilityHelper {
		private static HelpProvider helpProvider = new HelpProvider();

		static AccessibilityHelper() {
			// The wizards' help file, which is installed with the IDE's help.
			helpProvider.HelpNamespace = "db2vwiz.chm";
		}

		/// <summary>The provider that holds the help keywords of the controls.</summary>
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
