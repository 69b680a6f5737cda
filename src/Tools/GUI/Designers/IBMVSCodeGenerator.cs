using System;

namespace IBM.Data.Tools.GUI.Designers {
	/// <summary>Base of the code generators.</summary>
	public class IBMVSCodeGenerator {
		/// <summary>What a widget's generated code is for.</summary>
		public enum CodeGeneratorMode {
			View
		}
	}
}
