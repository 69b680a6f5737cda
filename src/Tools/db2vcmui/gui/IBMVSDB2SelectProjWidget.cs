using System;
using System.Windows.Forms;
using IBM.Data.Tools.GUI.Designers;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vcmui.gui {
	/// <summary>
	/// The project page: whether the finished script is added to the DB2 project. Its node is
	/// the model's CONNECT_OPTS node, which the host reads.
	/// </summary>
	public class IBMVSDB2SelectProjWidget : IBMVSSelectProjWidget {
		private CheckBox addToProject;
		private object db2Project;

		// The choices a wizard may preset beside: running the script once it is in the project,
		// no project or an existing one, and which. The page shows only whether the script is
		// added (the check box above).
		public CheckBox executeScriptCheckBox = new CheckBox();
		public RadioButton noProjRadioBtn = new RadioButton();
		public RadioButton existingProjRadioBtn = new RadioButton();
		public ComboBox existingProjSelection = new ComboBox();

		public IBMVSDB2SelectProjWidget() {
			addToProject = new CheckBox();
			addToProject.SetBounds(0, 16, 590, 22);
			addToProject.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			Size = new System.Drawing.Size(598, 240);
			Controls.Add(addToProject);
			NLSize();
		}

		public bool CheckBoxChecked {
			get { return addToProject.Checked; }
			set { addToProject.Checked = value; }
		}

		public bool CheckBoxVisble {
			get { return addToProject.Visible; }
			set { addToProject.Visible = value; }
		}

		/// <summary>The host's project the script goes to, when it names one.</summary>
		public object DB2Project {
			get { return db2Project; }
			set { db2Project = value; }
		}

		public void NLSize() {
			CNLS.loadStringControlText("DB2PROJECT_ADD_SCRIPT", addToProject);
		}

		public override void ToXML() {
			SetXmlNodeValueRelative("ADD_TO_PROJECT", CheckBoxChecked ? "YES" : "NO");
		}

		public override void FromXML() {
			CheckBoxChecked = GetXmlNodeValueRelative("ADD_TO_PROJECT") != "NO";
		}
	}
}
