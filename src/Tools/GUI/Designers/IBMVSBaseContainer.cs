using System;

namespace IBM.Data.Tools.GUI.Designers {
	/// <summary>
	/// A container that a UI manager notifies of designer events (DB2WizardUIManager.SubscribeDesigner).
	/// </summary>
	public class IBMVSBaseContainer : System.Windows.Forms.UserControl {
		public virtual void onDesignerEvent(object sender, DesignerEventInfo eventInfo) {
		}
	}

	/// <summary>What a designer event carries.</summary>
	public class DesignerEventInfo : EventArgs {
	}
}
