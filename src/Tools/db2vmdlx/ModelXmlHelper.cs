using System;
using System.IO;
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
}
