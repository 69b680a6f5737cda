// Stand-in for the IDE the wizards are hosted by (Visual Studio, seen through the EnvDTE interfaces of
// the envdte package); see SolutionFolderDTE.cs for what it answers and the folder rule.
// This file: a project's items, one per .cs file, and their properties. The files of a project are
// parsed together, with the .NET base library as their one reference, so that the code model knows
// the types the files name (System.Int16, their own classes); a type it cannot know keeps the name
// written in the file.

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using EnvDTE;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;

namespace IDE {
	/// <summary>The items of a project, or the (empty) items below a file; Item takes a position from 1 or
	/// an item's Name.</summary>
	internal class FileList : ProjectItems {
		private Project project;
		private List<ProjectItem> items = new List<ProjectItem>();

		public FileList(Project project) {
			this.project = project;
		}

		/// <summary>The .cs files of the folder, as items of the project.</summary>
		internal static FileList Read(Project project, string folder) {
			FileList list = new FileList(project);
			List<SyntaxTree> trees = new List<SyntaxTree>();
			foreach (string file in FolderSolution.SortedFiles(folder, "*.cs")) {
				trees.Add(CSharpSyntaxTree.ParseText(File.ReadAllText(file), path: file));
			}
			CSharpCompilation compilation = CSharpCompilation.Create(project.Name, trees,
				new[] { MetadataReference.CreateFromFile(typeof(object).Assembly.Location) });
			foreach (SyntaxTree tree in trees) {
				list.items.Add(new CsFile(project, tree.FilePath, compilation.GetSemanticModel(tree)));
			}
			return list;
		}

		public int Count => items.Count;
		public Project ContainingProject => project;
		public IEnumerator GetEnumerator() => items.GetEnumerator();

		public ProjectItem Item(object index) {
			if (index is int) {
				return items[(int)index - 1];
			}
			ProjectItem item = items.Find(i => i.Name == index as string);
			if (item == null) {
				throw new ArgumentException("The project has no item " + index + ".");
			}
			return item;
		}

		public object Parent => throw new NotImplementedException();
		public DTE DTE => throw new NotImplementedException();
		public string Kind => throw new NotImplementedException();
		public ProjectItem AddFromFile(string FileName) => throw new NotImplementedException();
		public ProjectItem AddFromTemplate(string FileName, string Name) => throw new NotImplementedException();
		public ProjectItem AddFromDirectory(string Directory) => throw new NotImplementedException();
		public ProjectItem AddFolder(string Name, string Kind) => throw new NotImplementedException();
		public ProjectItem AddFromFileCopy(string FilePath) => throw new NotImplementedException();
	}

	/// <summary>A .cs file of a project, with its code model.</summary>
	internal class CsFile : ProjectItem {
		private Project project;
		private string path;
		private FileProperties properties;
		private CsFileCodeModel codeModel;

		public CsFile(Project project, string path, SemanticModel model) {
			this.project = project;
			this.path = path;
			properties = new FileProperties(path);
			codeModel = new CsFileCodeModel(this, model);
		}

		public string Name { get => Path.GetFileName(path); set => throw new NotImplementedException(); }
		public string Kind => Constants.vsProjectItemKindPhysicalFile;
		public short FileCount => 1;
		string ProjectItem.get_FileNames(short index) => path;
		public Properties Properties => properties;
		public FileCodeModel FileCodeModel => codeModel;
		public Project ContainingProject => project;
		public ProjectItems ProjectItems => new FileList(project);
		public Project SubProject => null;

		public bool IsDirty { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public ProjectItems Collection => throw new NotImplementedException();
		public DTE DTE => throw new NotImplementedException();
		bool ProjectItem.get_IsOpen(string ViewKind) => throw new NotImplementedException();
		public object Object => throw new NotImplementedException();
		object ProjectItem.get_Extender(string ExtenderName) => throw new NotImplementedException();
		public object ExtenderNames => throw new NotImplementedException();
		public string ExtenderCATID => throw new NotImplementedException();
		public bool Saved { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public ConfigurationManager ConfigurationManager => throw new NotImplementedException();
		public Document Document => throw new NotImplementedException();
		public bool SaveAs(string NewFileName) => throw new NotImplementedException();
		public Window Open(string ViewKind) => throw new NotImplementedException();
		public void Remove() => throw new NotImplementedException();
		public void ExpandView() => throw new NotImplementedException();
		public void Save(string FileName) => throw new NotImplementedException();
		public void Delete() => throw new NotImplementedException();
	}

	/// <summary>A file's properties: FullPath (the file's full path) and FileName (its name); Item throws
	/// ArgumentException for any other name.</summary>
	internal class FileProperties : Properties {
		private string path;

		public FileProperties(string path) {
			this.path = path;
		}

		public Property Item(object index) {
			switch (index as string) {
				case "FullPath":
					return new FileProperty("FullPath", path);
				case "FileName":
					return new FileProperty("FileName", Path.GetFileName(path));
			}
			throw new ArgumentException("A file has no property " + index + ".");
		}

		public object Application => throw new NotImplementedException();
		public object Parent => throw new NotImplementedException();
		public int Count => throw new NotImplementedException();
		public DTE DTE => throw new NotImplementedException();
		public IEnumerator GetEnumerator() => throw new NotImplementedException();
	}

	/// <summary>One property of a file, read only.</summary>
	internal class FileProperty : Property {
		private string name;
		private object value;

		public FileProperty(string name, object value) {
			this.name = name;
			this.value = value;
		}

		public string Name => name;
		public object Value { get => value; set => throw new NotImplementedException(); }

		void Property.let_Value(object lppvReturn) => throw new NotImplementedException();

		object Property.get_IndexedValue(object Index1, object Index2, object Index3, object Index4) => throw new NotImplementedException();
		void Property.set_IndexedValue(object Index1, object Index2, object Index3, object Index4, object value) => throw new NotImplementedException();
		public short NumIndices => throw new NotImplementedException();
		public object Application => throw new NotImplementedException();
		public Properties Parent => throw new NotImplementedException();
		public Properties Collection => throw new NotImplementedException();
		public object Object { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public DTE DTE => throw new NotImplementedException();
	}
}
