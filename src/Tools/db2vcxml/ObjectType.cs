using System;

namespace IBM.Data.Tools.db2vcxml {
	/// <summary>The kinds of database object a wizard's model can describe (its TYPE).</summary>
	public enum ObjectType {
		Unknown,
		TABLE,
		VIEW,
		INDEX,
		TRIGGER,
		SP,
		UDF,
		Tablespace
	}

	/// <summary>The database platforms a connection can be to.</summary>
	public enum DbPlatformName {
		DB2,
		IS,
		ISM
	}

	/// <summary>Names of the model nodes the wizards share with their host.</summary>
	public enum CacheElem {
		NONE,
		CONNECT_OPTS_TAG
	}
}
