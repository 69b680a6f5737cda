/*
 * Backs a tree node for one parameter of a procedure. The node's parent holds the procedure.
 * Refreshing the node shows the parameter editor in the master panel and hides the slave panel and
 * any image panel. It then loads the member's data types and displays the parameter for the parent
 * procedure's platform ID. Changing the page state switches the node between bold and plain fonts,
 * and when asked to, it tells the parent through SetActive.
 */
using System;
using System.Windows.Forms;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.db2vwiz.clrsp.nongui;

namespace IBM.Data.Tools.db2vwiz.clrsp.gui
{
    public class ParameterNode : WizardPageNode
    {
        private ClassMemberSource member;

        public ParameterNode(ClassMemberSource source, string text, UserControl master, UserControl slave)
            : base(source, text, master, slave)
        {
            member = source;
            // The cast to TreeNode is needed because the base class hides SelectedImageIndex with
            // a constant, so the unqualified name cannot be assigned.
            ImageIndex = 1;
            ((TreeNode)this).SelectedImageIndex = 1;
            CLRNodeType = NodeKind.Parameter;
            ClrParamEditor editor = (ClrParamEditor)MasterWidget;
        }

        public override string PageDescription
        {
            get
            {
                // override this for every sub-class
                return "CLR_WIZ_SPID_PAGE_PARAM_DESC";
            }
        }

        public override void SetPageState(bool changed, bool propagate)
        {
            WizardPageNode parentNode;

            if (changed)
            {
                // A changed parameter is shown bold. An unchanged one gets a regular font built
                // from the tree's font.
                ApplyNodeFont(false);
                ImageIndex = ChangedImageIndex;
                ((TreeNode)this).SelectedImageIndex = ChangedImageIndex;
            }
            else
            {
                ((TreeNode)this).SelectedImageIndex = 1;
                ImageIndex = 1;
                ApplyNodeFont(true);
            }

            if (propagate)
            {
                // The parent must be a WizardPageNode, or the cast throws. A ProcedureNode parent
                // recomputes its state from its children rather than using the flag passed in.
                parentNode = (WizardPageNode)Parent;
                parentNode.SetActive(changed);
            }
        }

        public override int ChangedImageIndex
        {
            get { return 1; }
        }

        public override void RefreshWidgets()
        {
            WizardPageNode parentNode;
            ClrProcedure procedure;
            ClrParamEditor editor;

            if (ImagePanel != null)
            {
                ImagePanel.Visible = false;
            }

            parentNode = (WizardPageNode)Parent;
            // The procedure comes from the parent's associated object, so parameter nodes must sit
            // under a node holding a ClrProcedure.
            procedure = (ClrProcedure)parentNode.Object;
            SlaveWidget.Visible = false;
            MasterWidget.Visible = true;
            MasterWidget.Refresh();
            editor = (ClrParamEditor)MasterWidget;
            // The member is bound to the editor before its data types are loaded and the parameter
            // is displayed.
            editor.Object = member;
            editor.LoadDataTypes(member);
            editor.DisplayParam(procedure.OSPlatformID);
        }
    }
}
