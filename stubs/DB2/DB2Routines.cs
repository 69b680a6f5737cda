// Stand-in for the DB2 server and its ADO.NET provider (IBM.Data.DB2): no server is contacted,
// every answer comes from a catalog file (see DB2Connection.cs for its format).
// This file: the server's side of the routines the stand-in knows. They keep the SQL procedure
// compiler settings in a file beside the catalog file (CATALOG.compiler.xml for CATALOG.xml), so a
// later connection reads what an earlier one stored:
//   <COMPILER_VARIABLES PRECOMPILE_OPTIONS="..." COMPILE_ENVIRONMENT="..." COMPILE_OPTIONS="..."
//                       KEEP_FILES="..." MAX_CONNECTIONS="integer" />
// An attribute that is absent is NULL; so are all five while the file does not exist.
//   db2psmdr!psmd_SetCompilerVariables(IN the five values, in the order above)  stores them
//   db2psmdr!psmd_GetCompilerVariables(OUT the five values, in the order above) returns them

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Xml;

namespace IBM.Data.DB2 {
	internal static class DB2Routines {
		private static readonly string[] CompilerVariables = { "PRECOMPILE_OPTIONS", "COMPILE_ENVIRONMENT", "COMPILE_OPTIONS", "KEEP_FILES", "MAX_CONNECTIONS" };
		private const int MaxConnections = 4;

		public static void Call(string catalogPath, string routine, List<DB2Parameter> parameters) {
			bool set = string.Equals(routine, "db2psmdr!psmd_SetCompilerVariables", StringComparison.OrdinalIgnoreCase);
			if (!set && !string.Equals(routine, "db2psmdr!psmd_GetCompilerVariables", StringComparison.OrdinalIgnoreCase))
				throw new DB2Exception($"The DB2 stand-in has no routine named '{routine}'.");
			if (parameters.Count != CompilerVariables.Length)
				throw new DB2Exception($"The routine '{routine}' takes {CompilerVariables.Length} parameters, not {parameters.Count}.");
			string path = Path.ChangeExtension(catalogPath, ".compiler.xml");
			var doc = new XmlDocument();
			if (File.Exists(path))
				doc.Load(path);
			else
				doc.AppendChild(doc.CreateElement("COMPILER_VARIABLES"));
			XmlElement values = doc.DocumentElement;
			for (int i = 0; i < CompilerVariables.Length; i++) {
				string name = CompilerVariables[i];
				if (set) {
					object value = parameters[i].Value;
					if (value == null || value is DBNull)
						values.RemoveAttribute(name);
					else
						values.SetAttribute(name, i == MaxConnections ? Convert.ToInt32(value).ToString(CultureInfo.InvariantCulture) : value.ToString());
				} else if (!values.HasAttribute(name)) {
					parameters[i].Value = DBNull.Value;
				} else {
					string text = values.GetAttribute(name);
					parameters[i].Value = i == MaxConnections ? (object)int.Parse(text, CultureInfo.InvariantCulture) : text;
				}
			}
			if (set)
				doc.Save(path);
		}
	}
}
