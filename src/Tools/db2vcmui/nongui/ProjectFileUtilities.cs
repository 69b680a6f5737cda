using System;
using System.Collections;
using EnvDTE;

namespace IBM.Data.Tools.db2vcmui.nongui {
	/// <summary>
	/// What the wizards read of the IDE's solution: its projects, their languages and the code
	/// models of their items.
	/// </summary>
	public class ProjectFileUtilities {
		// The project kinds of the IDE (C#, Visual Basic, and a solution folder).
		private const string CSharpProjectKind = "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}";
		private const string VBProjectKind = "{F184B08F-C81C-45F6-A57F-5ABD9991F28F}";
		private const string SolutionFolderKind = "{66A26720-8FB5-11D2-AA7E-00C04F688DDE}";

		/// <summary>Whether a project item is a file with a code model.</summary>
		public enum ItemKind {
			Other,
			CodeFile
		}

		/// <summary>The projects of the solution, those in its solution folders too.</summary>
		public static ArrayList GetAllProjects(_DTE dte) {
			ArrayList projects = new ArrayList();
			foreach (Project project in dte.Solution.Projects) {
				AddProject(project, projects);
			}
			return projects;
		}

		private static void AddProject(Project project, ArrayList projects) {
			if (String.Compare(project.Kind, SolutionFolderKind, true) != 0) {
				projects.Add(project);
				return;
			}
			foreach (ProjectItem item in project.ProjectItems) {
				if (item.SubProject != null) {
					AddProject(item.SubProject, projects);
				}
			}
		}

		/// <summary>Whether the project holds code of a .NET language, and which (C# or Visual Basic).</summary>
		public static bool IsCodeProject(Project project, out string language) {
			return GetProjectLanguage(project, out language);
		}

		/// <summary>The .NET language of the project (C# or Visual Basic); false, and a null language, for another kind of project.</summary>
		public static bool GetProjectLanguage(Project project, out string language) {
			language = null;
			if (String.Compare(project.Kind, CSharpProjectKind, true) == 0) {
				language = "C#";
			} else if (String.Compare(project.Kind, VBProjectKind, true) == 0) {
				language = "Visual Basic";
			}
			return language != null;
		}

		/// <summary>The code model of a project item, or null for an item without code.</summary>
		public static FileCodeModel GetFileCodeModel(ProjectItem item, out Enum kind) {
			FileCodeModel codeModel = item.FileCodeModel;
			kind = codeModel == null ? ItemKind.Other : ItemKind.CodeFile;
			return codeModel;
		}
	}
}
