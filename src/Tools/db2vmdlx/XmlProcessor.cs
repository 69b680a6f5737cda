using System;
using System.Xml;
using IBM.Data.Tools.db2vcxml;

namespace IBM.Data.Tools.db2vmdlx {
	/// <summary>Options of a build on OS/390 that a model can carry.</summary>
	public enum Options390 {
		DB_NAME
	}

	/// <summary>Reads what a finished wizard's model says about its result.</summary>
	public class XmlProcessor {
		/// <summary>
		/// Reads the CONNECT_OPTS node of a wizard's model: checkDiscard is "TRUE" when the
		/// result is kept for the project (ADD_TO_PROJECT is not NO), and the code page, MVS
		/// plan stability, locale and CCSID are those it names, or null.
		/// </summary>
		public static void processXmlFromWizard(XmlDocument model, ObjectType type, XmlNode connectOpts, out string outXml, out string checkDiscard,
			out string codePage, out string tmpXml, out string mvsPlanStability, out string locale, out string ccsid) {
			outXml = connectOpts.OuterXml;
			tmpXml = model.OuterXml;
			checkDiscard = ValueOf(connectOpts, "ADD_TO_PROJECT") == "NO" ? "FALSE" : "TRUE";
			codePage = ValueOf(connectOpts, "CODEPAGE");
			mvsPlanStability = ValueOf(connectOpts, "MVSPLANSTABILITY");
			locale = ValueOf(connectOpts, "LOCALE");
			ccsid = ValueOf(connectOpts, "CCSID");
		}

		private static string ValueOf(XmlNode parent, string name) {
			XmlNode node = parent.SelectSingleNode(name);
			return node == null ? null : node.InnerText;
		}
	}
}
