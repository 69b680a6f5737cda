using System;

namespace IBM.Data.Tools.db2vcxml {
	/// <summary>The versions of a DB2 server that the wizards write their scripts differently for.</summary>
	public enum DbPlatformVersion {
		Unknown,
		DB2_V82,
		/// <summary>DB2 9 and the versions after it.</summary>
		V9
	}
}
