using System;
using System.Collections;
using EnvDTE;

namespace IBM.Data.Tools.db2vcmui.nongui {
	/// <summary>The code model of one file of a project: its language and its classes.</summary>
	public class CodeModelAnalyzer {
		private FileCodeModel fileCodeModel;

		public CodeModelAnalyzer(FileCodeModel fileCodeModel) {
			this.fileCodeModel = fileCodeModel;
		}

		public FileCodeModel GetFileCodeModel() {
			return fileCodeModel;
		}

		/// <summary>The file's language: C#, Visual Basic, or as the code model names it.</summary>
		public string GetLanguage() {
			if (fileCodeModel.Language == CodeModelLanguageConstants.vsCMLanguageCSharp) {
				return "C#";
			}
			return fileCodeModel.Language == CodeModelLanguageConstants.vsCMLanguageVB ? "Visual Basic" : fileCodeModel.Language;
		}

		/// <summary>The classes of the file, in its namespaces and in other classes too, by full name.</summary>
		public SortedList GetCodeClasses() {
			SortedList classes = new SortedList();
			AddClasses(fileCodeModel.CodeElements, classes);
			return classes;
		}

		private void AddClasses(CodeElements elements, SortedList classes) {
			foreach (CodeElement element in elements) {
				if (element.Kind == vsCMElement.vsCMElementNamespace) {
					AddClasses(((CodeNamespace)element).Members, classes);
				} else if (element.Kind == vsCMElement.vsCMElementClass) {
					classes[element.FullName] = new CodeTypeInfo(this, (CodeClass)element);
					AddClasses(((CodeClass)element).Members, classes);
				}
			}
		}
	}
}
