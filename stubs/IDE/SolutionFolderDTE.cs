// Stand-in for the IDE the wizards are hosted by (Visual Studio, seen through the EnvDTE interfaces of
// the envdte package): no IDE runs; a solution folder on disk is the open solution, and the code model
// is read from the real .cs files with the C# parser (Microsoft.CodeAnalysis.CSharp).
// Only the members the wizards and their code-model classes call are answered; the others throw
// NotImplementedException.
//
// The folder rule: new SolutionFolderDTE(folder) opens the folder as the solution.
// - Solution.FileName and FullName: the full path of the folder's .sln file (the first by name when
//   there are several), or "" when it has none (as for a solution that was never saved). The .sln is
//   not read.
// - Solution.Projects: the C# projects, one per .csproj file in the folder itself and in each folder
//   directly below it, in that order, each sorted by name. A project's Name is its file name without
//   ".csproj"; FileName and FullName are the full path of the .csproj; UniqueName is that path
//   relative to the solution folder; Kind is the C# project kind. The .csproj is not read either.
// - Project.ProjectItems: one item per .cs file in the project file's folder (not below it), sorted
//   by name (ProjectFiles.cs); each has the code model of its file (CodeModel.cs).
// This file: the DTE, the solution and its projects.

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using EnvDTE;

// The interfaces name the obsolete AddIns; the stand-in only throws for them.
#pragma warning disable CS0618

namespace IDE {
	/// <summary>The IDE with a solution folder open.</summary>
	public class SolutionFolderDTE : _DTE {
		private FolderSolution solution;

		public SolutionFolderDTE(string folder) {
			solution = new FolderSolution(Path.GetFullPath(folder));
		}

		public Solution Solution => solution;

		public string Name => throw new NotImplementedException();
		public string FileName => throw new NotImplementedException();
		public string Version => throw new NotImplementedException();
		public object CommandBars => throw new NotImplementedException();
		public Windows Windows => throw new NotImplementedException();
		public Events Events => throw new NotImplementedException();
		public AddIns AddIns => throw new NotImplementedException();
		public Window MainWindow => throw new NotImplementedException();
		public Window ActiveWindow => throw new NotImplementedException();
		public vsDisplay DisplayMode { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public Commands Commands => throw new NotImplementedException();
		Properties DTE.get_Properties(string Category, string Page) => throw new NotImplementedException();
		public SelectedItems SelectedItems => throw new NotImplementedException();
		public string CommandLineArguments => throw new NotImplementedException();
		bool DTE.get_IsOpenFile(string ViewKind, string FileName) => throw new NotImplementedException();
		public DTE DTE => throw new NotImplementedException();
		public int LocaleID => throw new NotImplementedException();
		public WindowConfigurations WindowConfigurations => throw new NotImplementedException();
		public Documents Documents => throw new NotImplementedException();
		public Document ActiveDocument => throw new NotImplementedException();
		public Globals Globals => throw new NotImplementedException();
		public StatusBar StatusBar => throw new NotImplementedException();
		public string FullName => throw new NotImplementedException();
		public bool UserControl { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public ObjectExtenders ObjectExtenders => throw new NotImplementedException();
		public Find Find => throw new NotImplementedException();
		public vsIDEMode Mode => throw new NotImplementedException();
		public ItemOperations ItemOperations => throw new NotImplementedException();
		public UndoContext UndoContext => throw new NotImplementedException();
		public Macros Macros => throw new NotImplementedException();
		public object ActiveSolutionProjects => throw new NotImplementedException();
		public DTE MacrosIDE => throw new NotImplementedException();
		public string RegistryRoot => throw new NotImplementedException();
		public DTE Application => throw new NotImplementedException();
		public ContextAttributes ContextAttributes => throw new NotImplementedException();
		public SourceControl SourceControl => throw new NotImplementedException();
		public bool SuppressUI { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public Debugger Debugger => throw new NotImplementedException();
		public string Edition => throw new NotImplementedException();
		public void Quit() => throw new NotImplementedException();
		public object GetObject(string Name) => throw new NotImplementedException();
		public Window OpenFile(string ViewKind, string FileName) => throw new NotImplementedException();
		public void ExecuteCommand(string CommandName, string CommandArgs) => throw new NotImplementedException();
		public wizardResult LaunchWizard(string VSZFile, ref object[] ContextParams) => throw new NotImplementedException();
		public string SatelliteDllPath(string Path, string Name) => throw new NotImplementedException();
	}

	/// <summary>The open solution: the .sln file that names it and the projects of its folder.</summary>
	internal class FolderSolution : Solution {
		private string fileName;
		private ProjectList projects = new ProjectList();

		public FolderSolution(string folder) {
			string[] solutions = SortedFiles(folder, "*.sln");
			fileName = solutions.Length > 0 ? solutions[0] : "";
			List<string> projectFiles = new List<string>(SortedFiles(folder, "*.csproj"));
			string[] subfolders = Directory.GetDirectories(folder);
			Array.Sort(subfolders, StringComparer.OrdinalIgnoreCase);
			foreach (string subfolder in subfolders) {
				projectFiles.AddRange(SortedFiles(subfolder, "*.csproj"));
			}
			foreach (string projectFile in projectFiles) {
				projects.Add(new CsProject(projectFile, projectFile.Substring(folder.Length).TrimStart(Path.DirectorySeparatorChar)));
			}
		}

		internal static string[] SortedFiles(string folder, string pattern) {
			string[] files = Directory.GetFiles(folder, pattern);
			Array.Sort(files, StringComparer.OrdinalIgnoreCase);
			return files;
		}

		public string FileName => fileName;
		public string FullName => fileName;
		public bool IsOpen => true;
		public Projects Projects => projects;
		public int Count => projects.Count;
		public Project Item(object index) => projects.Item(index);
		public IEnumerator GetEnumerator() => projects.GetEnumerator();

		public DTE DTE => throw new NotImplementedException();
		public DTE Parent => throw new NotImplementedException();
		public Properties Properties => throw new NotImplementedException();
		public bool IsDirty { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		string _Solution.get_TemplatePath(string ProjectType) => throw new NotImplementedException();
		public bool Saved { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public Globals Globals => throw new NotImplementedException();
		public AddIns AddIns => throw new NotImplementedException();
		object _Solution.get_Extender(string ExtenderName) => throw new NotImplementedException();
		public object ExtenderNames => throw new NotImplementedException();
		public string ExtenderCATID => throw new NotImplementedException();
		public SolutionBuild SolutionBuild => throw new NotImplementedException();
		public void SaveAs(string FileName) => throw new NotImplementedException();
		public Project AddFromTemplate(string FileName, string Destination, string ProjectName, bool Exclusive) => throw new NotImplementedException();
		public Project AddFromFile(string FileName, bool Exclusive) => throw new NotImplementedException();
		public void Open(string FileName) => throw new NotImplementedException();
		public void Close(bool SaveFirst) => throw new NotImplementedException();
		public void Remove(Project proj) => throw new NotImplementedException();
		public void Create(string Destination, string Name) => throw new NotImplementedException();
		public ProjectItem FindProjectItem(string FileName) => throw new NotImplementedException();
		public string ProjectItemsTemplatePath(string ProjectKind) => throw new NotImplementedException();
	}

	/// <summary>The solution's projects; Item takes a position from 1 or a project's Name.</summary>
	internal class ProjectList : Projects {
		private List<Project> projects = new List<Project>();

		internal void Add(Project project) {
			projects.Add(project);
		}

		public int Count => projects.Count;
		public IEnumerator GetEnumerator() => projects.GetEnumerator();

		public Project Item(object index) {
			if (index is int) {
				return projects[(int)index - 1];
			}
			Project project = projects.Find(p => p.Name == index as string);
			if (project == null) {
				throw new ArgumentException("The solution has no project " + index + ".");
			}
			return project;
		}

		public DTE Parent => throw new NotImplementedException();
		public DTE DTE => throw new NotImplementedException();
		public Properties Properties => throw new NotImplementedException();
		public string Kind => throw new NotImplementedException();
	}

	/// <summary>A C# project: its .csproj file and the .cs files beside it.</summary>
	internal class CsProject : Project {
		/// <summary>The project kind of C# projects.</summary>
		public const string CSharpProjectKind = "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}";

		private string fileName;
		private string uniqueName;
		private FileList items;

		public CsProject(string fileName, string uniqueName) {
			this.fileName = fileName;
			this.uniqueName = uniqueName;
			items = FileList.Read(this, Path.GetDirectoryName(fileName));
		}

		public string Name { get => Path.GetFileNameWithoutExtension(fileName); set => throw new NotImplementedException(); }
		public string FileName => fileName;
		public string FullName => fileName;
		public string UniqueName => uniqueName;
		public string Kind => CSharpProjectKind;
		public ProjectItems ProjectItems => items;

		public bool IsDirty { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public Projects Collection => throw new NotImplementedException();
		public DTE DTE => throw new NotImplementedException();
		public Properties Properties => throw new NotImplementedException();
		public object Object => throw new NotImplementedException();
		object Project.get_Extender(string ExtenderName) => throw new NotImplementedException();
		public object ExtenderNames => throw new NotImplementedException();
		public string ExtenderCATID => throw new NotImplementedException();
		public bool Saved { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public ConfigurationManager ConfigurationManager => throw new NotImplementedException();
		public Globals Globals => throw new NotImplementedException();
		public ProjectItem ParentProjectItem => throw new NotImplementedException();
		public CodeModel CodeModel => throw new NotImplementedException();
		public void SaveAs(string NewFileName) => throw new NotImplementedException();
		public void Save(string FileName) => throw new NotImplementedException();
		public void Delete() => throw new NotImplementedException();
	}
}
