using System;

namespace IBM.Data.Tools.GUI.Designers {
	/// <summary>
	/// Base of the widgets that let the user choose where a wizard's result goes.
	/// </summary>
	public class IBMVSSelectProjWidget : IBMVSWidgetCore {
		private UserSelection userProjectSelection = UserSelection.NONE;

		public enum UserSelection {
			NONE,
			TO_DISPLAY,
			EXISTING_PROJECT,
			INSERTED_PROCEDURES,
			sqljProject
		}

		public UserSelection UserProjectSelection {
			get { return userProjectSelection; }
			set { userProjectSelection = value; }
		}
	}
}
