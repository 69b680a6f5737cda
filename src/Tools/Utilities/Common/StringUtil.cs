using System;

namespace IBM.Data.Tools.Utilities.Common {
	public class StringUtil {
		/// <summary>True when the string holds more than white space.</summary>
		public static bool HasValue(string value) {
			return value != null && value.Trim().Length != 0;
		}
	}
}
