using System;
using System.Collections;
using EnvDTE;
using IBM.Data.Tools.db2vcmui.nongui;

using System.Xml;

namespace IBM.Data.Tools.db2vwiz.clrsp.nongui
{
	public class CodeModelNode
	{
    public static bool IsClrSupported(CodeMemberInfo m)
    {
      // A method qualifies only if it is static, returns void and is public; the parameter checks
      // run after these.
      if(!m.GetMethodInfo().IsShared)
      {
        return(false);
      }
      if(m.GetMethodInfo().Type.TypeKind != vsCMTypeRef.vsCMTypeRefVoid)
      {
        return(false);
      }
      if(m.GetMethodInfo().Access != vsCMAccess.vsCMAccessPublic)
      {
        return(false);
      }

      CodeMethodInfo method = m.GetMethodInfo();
      System.Collections.SortedList arglist = method.GetParameters();

      // A method with fewer than four parameters cannot carry the four trailing strings and is
      // rejected.
      if(arglist.Count < 4)
      {
        return(false);
      }

      // The last four parameters are fixed, so every parameter before them is a value or an
      // indicator; six parameters give two value parameters.
      int numValueParams = arglist.Count - 4;

      // the last four parameters are strings, the first and the last of them passed by ref
      int position = 0;
      for(int i = numValueParams; i < arglist.Count; ++i)
      {
        ClassMemberSource arg = (ClassMemberSource)arglist.GetByIndex(i);
        ++position;
        // Position counts from 1 over the last four parameters, so only the first and fourth of
        // them must be passed by ref.
        if((position == 1 || position == 4) && !arg.GetClrParamMode().Equals("ref"))
        {
          return(false);
        }
        if(!arg.GetClrTypeName().Equals("System.String") && !arg.GetClrTypeName().Equals("string"))
        {
          return(false);
        }
      }

      // the parameters before them come in pairs of a value and its Int16 null indicator
      for(int i = 1; i < numValueParams; i += 2)
      {
        ClassMemberSource indicator = (ClassMemberSource)arglist.GetByIndex(i);
        if(!indicator.GetClrTypeName().Equals("System.Int16") && !indicator.GetClrTypeName().ToLower().Equals("int16"))
        {
          return(false);
        }

        ClassMemberSource arg = (ClassMemberSource)arglist.GetByIndex(i - 1);
        if(!DataType.IsSupportedClrType(arg.GetClrTypeName()))
        {
          return(false);
        }
      }
      return(true);
    }

    private string m_connectionXML;
    public string ConnectionXML
    {
      get
      {
        return(m_connectionXML);
      }
      set
      {
        m_connectionXML = value;
      }
    }

    public CodeModelNode(CodeModelNode ParentIn, FileCodeModel FileCodeModelIn, object ObjectIn)
    {
      m_Object = ObjectIn;
      m_Parent = ParentIn;
      PreserveTheIsSelectedMember = true;
      Children = new System.Collections.SortedList();
      isCLR = false;
      m_FileCodeModelAnalyzer = new CodeModelAnalyzer(FileCodeModelIn);
      
      if(m_Parent != null)
      {
        // A new node starts with its parent's selection state, and a node without a parent starts
        // selected.
        IsSelected = m_Parent.IsSelected;
      }
      else
      {
        IsSelected = true;
      }

      // The children are loaded during construction, so subclass LoadChildren overrides run before
      // the subclass constructor body.
      Refresh(true); // builds our full list of children
      // This keeps a reference to the same list object, not a copy, so later Clear and Add calls
      // on Children also change CLRChildren.
      m_CLRChildren = Children; // save for later
    }

    public virtual void WriteXml(XmlTextWriter XMLTextWriter, bool bCleanup)
    {
    }

    public virtual void WriteXml(XmlTextWriter XMLTextWriter)
    {
      WriteXml(XMLTextWriter, false);
    }

    // we store a copy of the children that contain only the
    // methods that pass the isSupported function

    private bool isCLR;
    public bool IsClr
    {
      get
      {
        return(isCLR);
      }
      set
      {
        isCLR = value;
      }
    }

    private SortedList m_CLRChildren;
    public SortedList CLRChildren
    {
      get
      {
        return(m_CLRChildren);
      }
      set
      {
        m_CLRChildren = value;
      }
    }
 
    private object m_Object;
    public object Object
    {
      get
      {
        return(m_Object);
      }
      set
      {
        m_Object = value;
      }
    }

    /// <summary>
    /// The Id property gets the identifier of this object
    /// </summary>
    public virtual string Id
    {
      get
      {
        return(null);
      }
    }

		/// <summary>
		/// The LoadChildren method builds and returns the child-list of this object
		/// </summary>
    public virtual SortedList LoadChildren()
    {
      return(Children);
    }

    private CodeModelAnalyzer m_FileCodeModelAnalyzer;
    /// <summary>
    /// The FileCodeModelAnalyzer property gets the analyzer of this object's file code model
    /// </summary>
    public CodeModelAnalyzer FileCodeModelAnalyzer
    {
      get
      {
        return(this.m_FileCodeModelAnalyzer);
      }
    }

    private CodeModelNode m_Parent;
		/// <summary>
		/// The Parent property gets the Parent of this object
		/// </summary>
		public CodeModelNode Parent
		{
			get
			{
				return(m_Parent);
			}
			set
			{
				m_Parent = value;
			}
		}

    /// <summary>
    /// The Refresh method rebuilds the child-list of this object
    /// </summary>
    public void Refresh(bool bForceLoad)
    {
      // Without a forced load the existing children are kept unchanged.
      if(bForceLoad == false) return; // we can do lazy loading but we don't 

      if(this.IsSelected)
      {
        this.PreserveTheIsSelectedMember = true;
        LoadChildren();
      }
      else
      {
        // remove our children 
        Children.Clear();
      }
    }

    private bool m_bIsSelected;
    private bool m_preserveTheIsSelectedMember;
    public bool PreserveTheIsSelectedMember
    {
      get
      {
        return(m_preserveTheIsSelectedMember);
      }
      set
      {
        m_preserveTheIsSelectedMember = value;
      }
    }

		/// <summary>
		/// The IsSelected property gets\sets the selected state this object
		/// </summary>
		public bool IsSelected
		{
			get
			{
        return(m_bIsSelected);
			}
			set
			{
        m_bIsSelected = value;
      }
		}

    /// <summary>
    /// The NumSelected property gets the selected state this object
    /// </summary>
    public int NumSelected
    {
      get
      {
        CodeModelNode parent_cs;
        int iCount = 0;

        // This counts selected siblings, including this node; it fails when Parent is null.
        foreach (string s in this.Parent.Children.Keys)
        {
          parent_cs = (CodeModelNode)this.Parent.Children[s];
          if(parent_cs.IsSelected)
            iCount++;
        }
        return(iCount);
      }
    }

    private SortedList m_Children;
    /// <summary>
    /// The Children property gets the child-list member
    /// </summary>
    public SortedList Children
    {
      get
      {
        return(m_Children);
      }
      set
      {
        m_Children = value;
      }
    }
	}

	public class ProjectNode : CodeModelNode
  {
      public ProjectNode(CodeModelNode ParentIn, FileCodeModel FileCodeModelIn, object ObjectIn) 
        : base(ParentIn, FileCodeModelIn, ObjectIn)
  { 
    // The node's object is replaced with the containing project after the base constructor has
    // already loaded children.
    Object = FileCodeModelIn.Parent.ContainingProject;
  }
    public override string Id
    {
      get
      {
        return(FileCodeModelAnalyzer.GetFileCodeModel().Parent.ContainingProject.FullName);
      }
    }

    public override SortedList LoadChildren()
    {
      ProjectItem pi;

      // The old list is cloned before clearing so earlier selection states can be copied onto the
      // rebuilt nodes by Id.
      SortedList OldChildren = (SortedList)Children.Clone();
      // Empty our list of children we will now construct a new list
      Children.Clear();

      Project containingProject = FileCodeModelAnalyzer.GetFileCodeModel().Parent.ContainingProject;

      // walk the projects looking for .cs files
      foreach(ProjectItem pi2 in containingProject.ProjectItems)
      {
		pi = pi2;
			
        FileCodeModel   fcm;
        Enum            eet;
        NamespaceNode    CLRSelectedFileRowT;

        fcm = ProjectFileUtilities.GetFileCodeModel(pi, out eet);

        if(fcm != null) // if this project item has a file code model
        {
          // pi will have a file code model associated with it if it
          // is a .cs file

          CLRSelectedFileRowT = new NamespaceNode(this, fcm, pi);
          if(CLRSelectedFileRowT.IsClr == true)
          {
            // When two items share an Id the first one is kept, and later ones are skipped without
            // restoring any state.
            if(Children.Contains(CLRSelectedFileRowT.Id) == false)
            {
              Children.Add(CLRSelectedFileRowT.Id, CLRSelectedFileRowT);
            }
            else
            {
              continue;
            }
          }
          else
          {
              // An item with no qualifying descendants is left out of the tree entirely.
              continue; // next item
          }

          // if this items Parent is sclrSelected, then process
          // any part-state we have from before
          if(this.PreserveTheIsSelectedMember && OldChildren.Contains(CLRSelectedFileRowT.Id))
          {
            NamespaceNode oldCLRSelectedFileRow;
            // get part selected state
            oldCLRSelectedFileRow = (NamespaceNode)OldChildren[CLRSelectedFileRowT.Id];
            // A node that existed before keeps its earlier selection in place of the inherited
            // default.
            CLRSelectedFileRowT.IsSelected = oldCLRSelectedFileRow.IsSelected;
          }
        }
      }
      // A project qualifies only if at least one file has a qualifying type.
      IsClr = (Children.Count != 0);
      return(Children);
    }
  }
  
  public class NamespaceNode : CodeModelNode
  {
      public NamespaceNode(ProjectNode ParentIn, FileCodeModel FileCodeModelIn, Object ObjectIn) 
        : base(ParentIn, FileCodeModelIn, ObjectIn)
      { 
      }

    public override SortedList LoadChildren()
      {
      SortedList          OldChildren = (SortedList)Children.Clone();

      // Empty our list of children we will now construct a new list
      Children.Clear();

      EnvDTE.ProjectItem pi;

      pi = this.FileCodeModelAnalyzer.GetFileCodeModel().Parent;
      CodeModelAnalyzer    fca;
      // Types are read from the project item's own file code model, not from the one passed to the
      // constructor.
      fca = new CodeModelAnalyzer(pi.FileCodeModel);

      SortedList scl;
      scl = fca.GetCodeClasses();

      foreach(DictionaryEntry de in scl)
      {
        CodeTypeInfo cmc;
        cmc = (CodeTypeInfo)de.Value;
        TypeNode CLRMethodRowT = new TypeNode(this, pi.FileCodeModel, cmc);

        if(CLRMethodRowT.IsClr == true)
        {
          if(Children.Contains(CLRMethodRowT.Id) == false)
          {
            Children.Add(CLRMethodRowT.Id, CLRMethodRowT);
          }
          else
          {
            continue;
          }
        }
        else
        {
          continue; // next item
        }

        // if this items Parent is sclrSelected, then process
        // any part-state we have from before
        if(this.PreserveTheIsSelectedMember && OldChildren.Contains(CLRMethodRowT.Id))
        {
          TypeNode oldCLRMethodRow;
          // get part selected state
          oldCLRMethodRow = (TypeNode)OldChildren[CLRMethodRowT.Id];
          CLRMethodRowT.IsSelected = oldCLRMethodRow.IsSelected;
        }
      }
      // A file qualifies only if at least one of its types has a qualifying method.
      IsClr = (Children.Count != 0);

      return(Children);
    }

    public override string Id
    {
      get
      {
        // The Id joins the project Id and the item name, so items with the same name in one
        // project collide.
        return(this.Parent.Id + "." + FileCodeModelAnalyzer.GetFileCodeModel().Parent.Name);
      }
    }
  }

  
	public class TypeNode : CodeModelNode
	{
    public TypeNode(NamespaceNode ParentIn, FileCodeModel FileCodeModelIn, Object ObjectIn) 
      : base(ParentIn, FileCodeModelIn, ObjectIn)
    { 
    }

		public override SortedList LoadChildren()
		{
			SortedList OldChildren = (SortedList)Children.Clone();

			// Empty our list of children we will now construct a new list
			Children.Clear();

			CodeTypeInfo typeInfo = (CodeTypeInfo)(this.Object);
			
			foreach(DictionaryEntry de in typeInfo.Methods)
			{
				CodeMemberInfo cmr;
				cmr = (CodeMemberInfo)de.Value;
				ClrProcedure CLRMethodRowT = new ClrProcedure(this, typeInfo.FileCodeModel, cmr);

		        if(CLRMethodRowT.IsClr == true)
		        {
		          if(Children.Contains(CLRMethodRowT.Id) == false)
              {
                Children.Add(CLRMethodRowT.Id, CLRMethodRowT);
              }
              else
              {
                continue;
              }
		        }
		        else
		        {
		          continue; // next item
		        }

         // if this items Parent is sclrSelected, then process
		        // any part-state we have from before
		        if(this.PreserveTheIsSelectedMember && OldChildren.Contains(CLRMethodRowT.Id))
		        {
			        ClrProcedure oldCLRMethodRow;
			        // get part selected state
			        oldCLRMethodRow = (ClrProcedure)OldChildren[CLRMethodRowT.Id];
			        CLRMethodRowT.IsSelected = oldCLRMethodRow.IsSelected;
		        }
			}
      // A type qualifies only if at least one of its methods is kept as a child.
      IsClr = (Children.Count != 0);

			return(Children);
		}

    public override string Id
    {
      get
      {
        return(((CodeTypeInfo)(this.Object)).GetFullName()); // return only object ID
      }
    }
  }
}
