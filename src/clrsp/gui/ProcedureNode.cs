/*
 * Backs a tree node for a CLR procedure whose child nodes each hold a ClassMemberSource. The node
 * counts as changed when any child reports a customized UI object. Through SetActive, it also
 * counts as changed when the procedure's names are valid. Its icon stays at index 0 in both
 * states, so only the font shows the difference. Refreshing shows the identification control bound
 * to this procedure.
 */
using System;
using System.Windows.Forms;
using IBM.Data.Tools.db2vcmui.nongui;
using IBM.Data.Tools.db2vwiz.clrsp.nongui;

namespace IBM.Data.Tools.db2vwiz.clrsp.gui
{
    public class ProcedureNode : WizardPageNode
    {
        private ClrProcedure procedure;

        public ProcedureNode(ClrProcedure proc, string text, UserControl master, UserControl slave)
            : base(proc, text, master, slave)
        {
            procedure = proc;
            ImageIndex = 0;
            ((TreeNode)this).SelectedImageIndex = 0;
            CLRNodeType = NodeKind.Procedure;
        }

        public override int ChangedImageIndex
        {
            get { return 0; }
        }

        public override void SetPageState(bool changed, bool propagate)
        {
            if (!changed)
            {
                // An unchanged flag from the caller can still be overridden: a single customized
                // child makes the node changed.
                changed = TreeNodeContainsChildrenChanged();
            }

            if (changed)
            {
                ApplyNodeFont(false);
                ImageIndex = 0;
                ((TreeNode)this).SelectedImageIndex = 0;
            }
            else
            {
                ((TreeNode)this).SelectedImageIndex = 0;
                ImageIndex = 0;
                ApplyNodeFont(true);
            }
        }

        private bool TreeNodeContainsChildrenChanged()
        {
            // Every child must be a WizardPageNode whose object is a ClassMemberSource, or the
            // casts throw. With no children the result is false.
            foreach (WizardPageNode node in Nodes)
            {
                ClassMemberSource member = (ClassMemberSource)node.Object;
                if (member.UIObjCustomized())
                {
                    return true;
                }
            }

            return false;
        }

        public override void SetActive(bool changed)
        {
            // The incoming flag is discarded and recomputed from the children.
            changed = TreeNodeContainsChildrenChanged();

            if (procedure.AreNamesValid() || changed)
            {
                // SetPageState here ignores its propagate argument, so passing true causes no
                // further call up the tree.
                SetPageState(true, true);
            }
            else
            {
                SetPageState(false, true);
            }
        }

        public override string PageDescription
        {
            get
            {
                return "CLR_WIZ_SPID_SP_PAGE_DESC";
            }
        }

        public override void RefreshWidgets()
        {
            ClrSpIdentificationControl control;

            if (ImagePanel != null)
            {
                ImagePanel.Visible = false;
            }

            SlaveWidget.Visible = false;
            MasterWidget.Visible = true;
            MasterWidget.Refresh();
            control = (ClrSpIdentificationControl)MasterWidget;
            // The procedure is set on the control before RefreshFromModel reads from it.
            control.Object = procedure;
            control.RefreshFromModel();
        }
   }
}
