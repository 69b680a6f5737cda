using System;

namespace IBM.Data.Tools.Provider.Common {
	/// <summary>A connection the IDE has open, as the connection XML it hands to the wizards.</summary>
	public class VSConnection {
		private string connectionXml;

		public VSConnection(string connectionXml) {
			this.connectionXml = connectionXml;
		}

		public string ConnectionXml {
			get { return connectionXml; }
		}
	}
}
