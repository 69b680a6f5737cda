using System;
using System.Xml;

namespace IBM.Data.Tools.Utilities.Common {
	public class XmlConvertUtil {
		/// <summary>Parses xml into a document; false, with a null document, when it doesn't parse.</summary>
		public static bool convertToXMLDOM(string xml, out XmlDocument doc) {
			doc = null;
			if (xml == null) {
				return false;
			}
			try {
				XmlDocument parsed = new XmlDocument();
				parsed.LoadXml(xml);
				doc = parsed;
				return true;
			} catch (XmlException) {
				return false;
			}
		}
	}
}
