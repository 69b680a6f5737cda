using System;
using System.Collections;

namespace IBM.Data.Tools.IBMObjects {
	/// <summary>A parameter of a routine as its designers edit it.</summary>
	public interface IParameterInfo {
		string GetName();
		void SetName(string name);

		/// <summary>The place of the parameter in the routine's signature, from 1.</summary>
		int GetOrder();
		void SetOrder(int order);

		/// <summary>IN, OUT or INOUT.</summary>
		string GetMode();
		void SetMode(string mode);

		/// <summary>Sets the mode (IN, OUT or INOUT) as a CLR parameter's passing gives it.</summary>
		void SetInOutType(string mode);

		string GetComment();
		void SetComment(string comment);

		/// <summary>The SQL statements that use the parameter, by statement name.</summary>
		IDictionary GetReferences();

		/// <summary>The parameter as a list shows it: its name, with its data type and its mode (IN NAME TYPE) as asked.</summary>
		string Describe(bool withType, bool withMode);
	}
}
