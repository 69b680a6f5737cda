// Stand-in for the IDE the wizards are hosted by (Visual Studio, seen through the EnvDTE interfaces of
// the envdte package); see SolutionFolderDTE.cs for what it answers and the folder rule.
// This file: the code model of a .cs file, read with the C# parser. FileCodeModel.CodeElements holds
// the file's namespaces and classes; a namespace's Members its namespaces and classes; a class's
// Members its methods, constructors and nested classes; a method's Parameters its parameters. Other
// declarations (structs, interfaces, enums, delegates, fields, properties, events, operators,
// using directives) are left out. Every element answers Name, FullName, Kind, ProjectItem,
// IsCodeType, InfoLocation and Language; namespaces and classes Parent and Members (a class also
// Access and Namespace); methods Parent, FunctionKind, IsShared, Access, Type and Parameters;
// parameters Parent, Type and ParameterKind (CodeParameter2); a type reference TypeKind,
// AsFullName and AsString. Element lists take a position from 1 or a Name in Item.

using System;
using System.Collections;
using System.Collections.Generic;
using EnvDTE;
using EnvDTE80;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace IDE {
	/// <summary>The code model of one .cs file.</summary>
	internal class CsFileCodeModel : FileCodeModel {
		private ProjectItem item;
		private SemanticModel model;
		private ElementList elements;

		public CsFileCodeModel(ProjectItem item, SemanticModel model) {
			this.item = item;
			this.model = model;
			elements = Read(((CompilationUnitSyntax)model.SyntaxTree.GetRoot()).Members, this, null);
		}

		/// <summary>The namespaces, classes and methods among the declarations, as elements.</summary>
		internal ElementList Read(SyntaxList<MemberDeclarationSyntax> members, object parent, CodeNamespace inNamespace) {
			ElementList list = new ElementList(parent);
			foreach (MemberDeclarationSyntax member in members) {
				if (member is BaseNamespaceDeclarationSyntax) {
					BaseNamespaceDeclarationSyntax declaration = (BaseNamespaceDeclarationSyntax)member;
					list.Add(new CsNamespace(this, declaration, model.GetDeclaredSymbol(declaration), parent));
				} else if (member is ClassDeclarationSyntax) {
					ClassDeclarationSyntax declaration = (ClassDeclarationSyntax)member;
					list.Add(new CsClass(this, declaration, model.GetDeclaredSymbol(declaration), parent, inNamespace));
				} else if (member is MethodDeclarationSyntax || member is ConstructorDeclarationSyntax) {
					list.Add(new CsFunction(item, (IMethodSymbol)model.GetDeclaredSymbol(member), parent));
				}
			}
			return list;
		}

		public ProjectItem Parent => item;
		public CodeElements CodeElements => elements;
		public string Language => CodeModelLanguageConstants.vsCMLanguageCSharp;

		/// <summary>
		/// DTE throws in this stub. In Visual Studio it gives the running DTE object. The DTE
		/// property of each class below behaves the same way.
		/// </summary>
		public DTE DTE => throw new NotImplementedException();
		/// <summary>
		/// CodeElementFromPoint and the Add and Remove methods throw in this stub. In Visual Studio
		/// they find the element at a text point or edit the source file.
		/// </summary>
		public CodeElement CodeElementFromPoint(TextPoint Point, vsCMElement Scope) => throw new NotImplementedException();
		public CodeNamespace AddNamespace(string Name, object Position) => throw new NotImplementedException();
		public CodeClass AddClass(string Name, object Position, object Bases, object ImplementedInterfaces, vsCMAccess Access) => throw new NotImplementedException();
		public CodeInterface AddInterface(string Name, object Position, object Bases, vsCMAccess Access) => throw new NotImplementedException();
		public CodeFunction AddFunction(string Name, vsCMFunction Kind, object Type, object Position, vsCMAccess Access) => throw new NotImplementedException();
		public CodeVariable AddVariable(string Name, object Type, object Position, vsCMAccess Access) => throw new NotImplementedException();
		public CodeAttribute AddAttribute(string Name, string Value, object Position) => throw new NotImplementedException();
		public CodeStruct AddStruct(string Name, object Position, object Bases, object ImplementedInterfaces, vsCMAccess Access) => throw new NotImplementedException();
		public CodeEnum AddEnum(string Name, object Position, object Bases, vsCMAccess Access) => throw new NotImplementedException();
		public CodeDelegate AddDelegate(string Name, object Type, object Position, vsCMAccess Access) => throw new NotImplementedException();
		public void Remove(object Element) => throw new NotImplementedException();

		/// <summary>A type's full name as the code model gives it: System.Int32, N.C.</summary>
		internal static readonly SymbolDisplayFormat FullNameFormat = new SymbolDisplayFormat(
			typeQualificationStyle: SymbolDisplayTypeQualificationStyle.NameAndContainingTypesAndNamespaces,
			genericsOptions: SymbolDisplayGenericsOptions.IncludeTypeParameters);

		internal static vsCMAccess Access(Accessibility accessibility) {
			switch (accessibility) {
				case Accessibility.Public:
					return vsCMAccess.vsCMAccessPublic;
				case Accessibility.Internal:
					return vsCMAccess.vsCMAccessProject;
				case Accessibility.Protected:
					return vsCMAccess.vsCMAccessProtected;
				case Accessibility.ProtectedOrInternal:
					return vsCMAccess.vsCMAccessProjectOrProtected;
			}
			return vsCMAccess.vsCMAccessPrivate;
		}
	}

	/// <summary>The elements of a file, namespace or class, or the parameters of a method.</summary>
	internal class ElementList : CodeElements {
		private object parent;
		private List<CodeElement> elements = new List<CodeElement>();

		public ElementList(object parent) {
			this.parent = parent;
		}

		internal void Add(CodeElement element) {
			elements.Add(element);
		}

		public object Parent => parent;
		public int Count => elements.Count;
		public IEnumerator GetEnumerator() => elements.GetEnumerator();

		public CodeElement Item(object index) {
			if (index is int) {
				return elements[(int)index - 1];
			}
			CodeElement element = elements.Find(e => e.Name == index as string);
			if (element == null) {
				throw new ArgumentException("There is no element " + index + ".");
			}
			return element;
		}

		public DTE DTE => throw new NotImplementedException();
		public void Reserved1(object Element) => throw new NotImplementedException();
		public bool CreateUniqueID(string Prefix, ref string NewName) => throw new NotImplementedException();
	}

	/// <summary>What every element of the code model answers.</summary>
	internal abstract class CsElement : CodeElement {
		private vsCMElement kind;
		private string name;
		private string fullName;
		private ProjectItem item;

		protected CsElement(vsCMElement kind, string name, string fullName, ProjectItem item) {
			this.kind = kind;
			this.name = name;
			this.fullName = fullName;
			this.item = item;
		}

		public vsCMElement Kind => kind;
		/// <summary>
		/// Setting Name throws in this stub. In Visual Studio, setting it renames the declaration
		/// in the source.
		/// </summary>
		public string Name { get => name; set => throw new NotImplementedException(); }
		public string FullName => fullName;
		public ProjectItem ProjectItem => item;
		public bool IsCodeType => kind == vsCMElement.vsCMElementClass;
		public vsCMInfoLocation InfoLocation => vsCMInfoLocation.vsCMInfoLocationProject;
		public string Language => CodeModelLanguageConstants.vsCMLanguageCSharp;

		public DTE DTE => throw new NotImplementedException();
		public CodeElements Collection => throw new NotImplementedException();
		public CodeElements Children => throw new NotImplementedException();
		/// <summary>
		/// StartPoint, EndPoint, GetStartPoint and GetEndPoint throw in this stub, where Visual
		/// Studio gives text points into the file. Children, Collection, Attributes, DocComment and
		/// Comment throw here too, although Visual Studio answers them.
		/// </summary>
		public TextPoint StartPoint => throw new NotImplementedException();
		public TextPoint EndPoint => throw new NotImplementedException();
		public object ExtenderNames => throw new NotImplementedException();
		object CodeElement.get_Extender(string ExtenderName) => throw new NotImplementedException();
		public string ExtenderCATID => throw new NotImplementedException();
		public TextPoint GetStartPoint(vsCMPart Part) => throw new NotImplementedException();
		public TextPoint GetEndPoint(vsCMPart Part) => throw new NotImplementedException();
		public string DocComment { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public string Comment { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public CodeElements Attributes => throw new NotImplementedException();
		public CodeAttribute AddAttribute(string Name, string Value, object Position) => throw new NotImplementedException();
	}

	/// <summary>A namespace declaration; its Name is as written (A.B), its FullName includes the
	/// namespaces around it.</summary>
	internal class CsNamespace : CsElement, CodeNamespace {
		private object parent;
		private ElementList members;

		public CsNamespace(CsFileCodeModel file, BaseNamespaceDeclarationSyntax declaration, ISymbol symbol, object parent)
			: base(vsCMElement.vsCMElementNamespace, declaration.Name.ToString(), symbol.ToDisplayString(), file.Parent) {
			this.parent = parent;
			members = file.Read(declaration.Members, this, this);
		}

		public object Parent => parent;
		public CodeElements Members => members;

		object CodeNamespace.get_Extender(string ExtenderName) => throw new NotImplementedException();
		public CodeNamespace AddNamespace(string Name, object Position) => throw new NotImplementedException();
		public CodeClass AddClass(string Name, object Position, object Bases, object ImplementedInterfaces, vsCMAccess Access) => throw new NotImplementedException();
		public CodeInterface AddInterface(string Name, object Position, object Bases, vsCMAccess Access) => throw new NotImplementedException();
		public CodeStruct AddStruct(string Name, object Position, object Bases, object ImplementedInterfaces, vsCMAccess Access) => throw new NotImplementedException();
		public CodeEnum AddEnum(string Name, object Position, object Bases, vsCMAccess Access) => throw new NotImplementedException();
		public CodeDelegate AddDelegate(string Name, object Type, object Position, vsCMAccess Access) => throw new NotImplementedException();
		public void Remove(object Element) => throw new NotImplementedException();
	}

	/// <summary>A class declaration (one part of a partial class); also a CodeType.</summary>
	internal class CsClass : CsElement, CodeClass, CodeType {
		private object parent;
		private CodeNamespace inNamespace;
		private vsCMAccess access;
		private ElementList members;

		public CsClass(CsFileCodeModel file, ClassDeclarationSyntax declaration, INamedTypeSymbol symbol, object parent, CodeNamespace inNamespace)
			: base(vsCMElement.vsCMElementClass, symbol.Name, symbol.ToDisplayString(CsFileCodeModel.FullNameFormat), file.Parent) {
			this.parent = parent;
			this.inNamespace = inNamespace;
			access = CsFileCodeModel.Access(symbol.DeclaredAccessibility);
			members = file.Read(declaration.Members, this, inNamespace);
		}

		public object Parent => parent;
		public CodeNamespace Namespace => inNamespace;
		public CodeElements Members => members;
		public vsCMAccess Access { get => access; set => throw new NotImplementedException(); }

		object CodeClass.get_Extender(string ExtenderName) => throw new NotImplementedException();
		object CodeType.get_Extender(string ExtenderName) => throw new NotImplementedException();
		/// <summary>
		/// Bases, ImplementedInterfaces, IsAbstract and IsDerivedFrom throw in this stub. Visual
		/// Studio answers them from the class declaration.
		/// </summary>
		public CodeElements Bases => throw new NotImplementedException();
		bool CodeClass.get_IsDerivedFrom(string FullName) => throw new NotImplementedException();
		bool CodeType.get_IsDerivedFrom(string FullName) => throw new NotImplementedException();
		public CodeElements DerivedTypes => throw new NotImplementedException();
		public CodeElements ImplementedInterfaces => throw new NotImplementedException();
		public bool IsAbstract { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public CodeElement AddBase(object Base, object Position) => throw new NotImplementedException();
		public void RemoveBase(object Element) => throw new NotImplementedException();
		public void RemoveMember(object Element) => throw new NotImplementedException();
		public CodeInterface AddImplementedInterface(object Base, object Position) => throw new NotImplementedException();
		public CodeFunction AddFunction(string Name, vsCMFunction Kind, object Type, object Position, vsCMAccess Access, object Location) => throw new NotImplementedException();
		public CodeVariable AddVariable(string Name, object Type, object Position, vsCMAccess Access, object Location) => throw new NotImplementedException();
		public CodeProperty AddProperty(string GetterName, string PutterName, object Type, object Position, vsCMAccess Access, object Location) => throw new NotImplementedException();
		public CodeClass AddClass(string Name, object Position, object Bases, object ImplementedInterfaces, vsCMAccess Access) => throw new NotImplementedException();
		public CodeStruct AddStruct(string Name, object Position, object Bases, object ImplementedInterfaces, vsCMAccess Access) => throw new NotImplementedException();
		public CodeEnum AddEnum(string Name, object Position, object Bases, vsCMAccess Access) => throw new NotImplementedException();
		public CodeDelegate AddDelegate(string Name, object Type, object Position, vsCMAccess Access) => throw new NotImplementedException();
		public void RemoveInterface(object Element) => throw new NotImplementedException();
	}

	/// <summary>A method or constructor; a constructor is named after its class, its FunctionKind is
	/// vsCMFunctionConstructor and its Type void; a method's FunctionKind is vsCMFunctionFunction.</summary>
	internal class CsFunction : CsElement, CodeFunction {
		private object parent;
		private IMethodSymbol symbol;
		private ElementList parameters;

		public CsFunction(ProjectItem item, IMethodSymbol symbol, object parent)
			: base(vsCMElement.vsCMElementFunction, FunctionName(symbol), symbol.ContainingType.ToDisplayString(CsFileCodeModel.FullNameFormat) + "." + FunctionName(symbol), item) {
			this.parent = parent;
			this.symbol = symbol;
			parameters = new ElementList(this);
			foreach (IParameterSymbol parameter in symbol.Parameters) {
				parameters.Add(new CsParameter(item, parameter, this));
			}
		}

		private static string FunctionName(IMethodSymbol symbol) {
			return symbol.MethodKind == MethodKind.Constructor ? symbol.ContainingType.Name : symbol.Name;
		}

		public object Parent => parent;
		public vsCMFunction FunctionKind => symbol.MethodKind == MethodKind.Constructor ? vsCMFunction.vsCMFunctionConstructor : vsCMFunction.vsCMFunctionFunction;
		public bool IsShared { get => symbol.IsStatic; set => throw new NotImplementedException(); }
		public vsCMAccess Access { get => CsFileCodeModel.Access(symbol.DeclaredAccessibility); set => throw new NotImplementedException(); }
		public CodeTypeRef Type { get => new CsTypeRef(symbol.ReturnType, this); set => throw new NotImplementedException(); }
		public CodeElements Parameters => parameters;

		object CodeFunction.get_Extender(string ExtenderName) => throw new NotImplementedException();
		string CodeFunction.get_Prototype(int Flags) => throw new NotImplementedException();
		/// <summary>
		/// IsOverloaded, Overloads, CanOverride, MustImplement and the Prototype getter throw in
		/// this stub. Visual Studio works them out from the method and its class.
		/// </summary>
		public bool IsOverloaded => throw new NotImplementedException();
		public bool MustImplement { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public CodeElements Overloads => throw new NotImplementedException();
		public bool CanOverride { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public CodeParameter AddParameter(string Name, object Type, object Position) => throw new NotImplementedException();
		public void RemoveParameter(object Element) => throw new NotImplementedException();
	}

	/// <summary>A parameter of a method; ParameterKind tells ref, out, in, params and optional ones.</summary>
	internal class CsParameter : CsElement, CodeParameter2 {
		private CodeElement parent;
		private IParameterSymbol symbol;

		public CsParameter(ProjectItem item, IParameterSymbol symbol, CodeElement parent)
			: base(vsCMElement.vsCMElementParameter, symbol.Name, symbol.Name, item) {
			this.parent = parent;
			this.symbol = symbol;
		}

		public CodeElement Parent => parent;
		public CodeTypeRef Type { get => new CsTypeRef(symbol.Type, this); set => throw new NotImplementedException(); }

		public vsCMParameterKind ParameterKind {
			get {
				switch (symbol.RefKind) {
					case RefKind.Ref:
						return vsCMParameterKind.vsCMParameterKindRef;
					case RefKind.Out:
						return vsCMParameterKind.vsCMParameterKindOut;
					case RefKind.In:
						return vsCMParameterKind.vsCMParameterKindIn;
				}
				if (symbol.IsParams) {
					return vsCMParameterKind.vsCMParameterKindParamArray;
				}
				return symbol.IsOptional ? vsCMParameterKind.vsCMParameterKindOptional : vsCMParameterKind.vsCMParameterKindNone;
			}
			set => throw new NotImplementedException();
		}

		object CodeParameter2.get_Extender(string ExtenderName) => throw new NotImplementedException();
		object CodeParameter.get_Extender(string ExtenderName) => throw new NotImplementedException();
		/// <summary>
		/// DefaultValue throws in this stub. Visual Studio gives the source text of an optional
		/// parameter's default value.
		/// </summary>
		public string DefaultValue { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
	}

	/// <summary>The type of a parameter or the return type of a method. AsFullName is the full name
	/// (System.Int32, System.Int16[]), AsString the name as C# writes it (int, short[]); TypeKind tells
	/// the base types apart, and is vsCMTypeRefCodeType for other named types and vsCMTypeRefOther
	/// for a type the parser cannot know.</summary>
	internal class CsTypeRef : CodeTypeRef {
		private ITypeSymbol type;
		private object parent;

		public CsTypeRef(ITypeSymbol type, object parent) {
			this.type = type;
			this.parent = parent;
		}

		public object Parent => parent;
		public string AsFullName => type.ToDisplayString(CsFileCodeModel.FullNameFormat);
		public string AsString => type.ToDisplayString();

		public vsCMTypeRef TypeKind {
			get {
				switch (type.SpecialType) {
					case SpecialType.System_Void:
						return vsCMTypeRef.vsCMTypeRefVoid;
					case SpecialType.System_String:
						return vsCMTypeRef.vsCMTypeRefString;
					case SpecialType.System_Object:
						return vsCMTypeRef.vsCMTypeRefObject;
					case SpecialType.System_Byte:
						return vsCMTypeRef.vsCMTypeRefByte;
					case SpecialType.System_Char:
						return vsCMTypeRef.vsCMTypeRefChar;
					case SpecialType.System_Int16:
						return vsCMTypeRef.vsCMTypeRefShort;
					case SpecialType.System_Int32:
						return vsCMTypeRef.vsCMTypeRefInt;
					case SpecialType.System_Int64:
						return vsCMTypeRef.vsCMTypeRefLong;
					case SpecialType.System_Single:
						return vsCMTypeRef.vsCMTypeRefFloat;
					case SpecialType.System_Double:
						return vsCMTypeRef.vsCMTypeRefDouble;
					case SpecialType.System_Decimal:
						return vsCMTypeRef.vsCMTypeRefDecimal;
					case SpecialType.System_Boolean:
						return vsCMTypeRef.vsCMTypeRefBool;
				}
				switch (type.TypeKind) {
					case Microsoft.CodeAnalysis.TypeKind.Array:
						return vsCMTypeRef.vsCMTypeRefArray;
					case Microsoft.CodeAnalysis.TypeKind.Pointer:
						return vsCMTypeRef.vsCMTypeRefPointer;
					case Microsoft.CodeAnalysis.TypeKind.Error:
						return vsCMTypeRef.vsCMTypeRefOther;
				}
				return vsCMTypeRef.vsCMTypeRefCodeType;
			}
		}

		public DTE DTE => throw new NotImplementedException();
		/// <summary>
		/// CodeType, ElementType and Rank throw in this stub. In Visual Studio, CodeType gives the
		/// code element of the referenced type, and ElementType and Rank describe an array type.
		/// </summary>
		public CodeType CodeType { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public CodeTypeRef ElementType { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public int Rank { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public CodeTypeRef CreateArrayType(int Rank) => throw new NotImplementedException();
	}
}
