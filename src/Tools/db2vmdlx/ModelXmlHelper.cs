using System;
using System.Data;
using System.IO;
using System.Xml;
using IBM.Data.DB2;
using IBM.Data.Tools.db2vcxml;
using IBM.Data.Tools.Utilities.Common;

namespace IBM.Data.Tools.db2vmdlx {
	/// <summary>
	/// The DB2 project that the host has open: a folder that the finished wizards' scripts
	/// are added to.
	/// </summary>
	public class ModelXmlHelper {
		private static ModelXmlHelper current = new ModelXmlHelper();
		private string projectFolder;

		/// <summary>The helper of the host's open project.</summary>
		public static ModelXmlHelper GetInstance(object owner) {
			return current;
		}

		/// <summary>The folder of the open DB2 project; the host sets it.</summary>
		public string ProjectFolder {
			get { return projectFolder; }
			set { projectFolder = value; }
		}

		/// <summary>
		/// The catalog's objects of a type as XML; for tablespaces
		/// &lt;TABLESPACES&gt;&lt;TABLESPACE TBSPACE="USERSPACE1" /&gt;...&lt;/TABLESPACES&gt;, and null for a
		/// type it can't list. The connection is opened first when openConnection is set, and
		/// closed after unless keepOpen is set.
		/// </summary>
		public string GetObjectXml(ObjectType type, ModelXmlRequest request, DB2Connection connection, bool openConnection, bool keepOpen) {
			if (type != ObjectType.Tablespace) {
				return null;
			}
			try {
				if (openConnection) {
					connection.Open();
				}
				XmlDocument doc = new XmlDocument();
				XmlElement root = (XmlElement)doc.AppendChild(doc.CreateElement("TABLESPACES"));
				foreach (DataRow row in connection.GetSchema("Tablespaces").Rows) {
					((XmlElement)root.AppendChild(doc.CreateElement("TABLESPACE"))).SetAttribute("TBSPACE", (string)row["TABLESPACE_NAME"]);
				}
				return doc.OuterXml;
			} finally {
				if (!keepOpen) {
					connection.Close();
				}
			}
		}

		/// <summary>
		/// Adds the script to the project as ScriptN.sql (the first free N), or as fileName when
		/// given, with the build configuration beside it when there is one. errMsg says why when
		/// it can't, and is null otherwise.
		/// </summary>
		public void UpdateProject(string code, string config, string fileName, out string errMsg) {
			errMsg = null;
			if (projectFolder == null || !Directory.Exists(projectFolder)) {
				errMsg = CNLS.loadString("DB2PROJECT_NOT_FOUND", new string[] {projectFolder});
				return;
			}
			string path = fileName == null ? null : Path.Combine(projectFolder, fileName);
			for (int n = 1; path == null || (fileName == null && File.Exists(path)); n++) {
				path = Path.Combine(projectFolder, "Script" + n + ".sql");
			}
			try {
				File.WriteAllText(path, code);
				if (config != null) {
					File.WriteAllText(Path.ChangeExtension(path, ".config.xml"), config);
				}
			} catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) {
				errMsg = CNLS.loadString("DB2PROJECT_WRITE_FAILED", new string[] {path, e.Message});
			}
		}
	}

	/// <summary>The owner of a model that asks ModelXmlHelper for catalog objects.</summary>
	public class ModelXmlOwner {
	}

	/// <summary>What a request for catalog objects asks for beyond their type.</summary>
	public class ModelXmlRequest {
	}
}
