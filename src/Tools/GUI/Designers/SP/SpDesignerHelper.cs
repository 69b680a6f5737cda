using System;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.IBMObjects;

namespace IBM.Data.Tools.GUI.Designers.SP {
	/// <summary>Helpers of the routine designers.</summary>
	public class SpDesignerHelper {
		/// <summary>Gives the parameter the name and a copy of the data type of an imported column.</summary>
		public static void CopyColumn(DataMapColumnObject column, RoutineParameter parameter) {
			((IParameterInfo)parameter).SetName(column.SourceName);
			parameter.DataType = column.DType.Clone();
		}
	}
}
