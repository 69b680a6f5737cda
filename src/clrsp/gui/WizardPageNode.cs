/*
 * Provides the base tree node for wizard pages. It ties a node to a model object, a master and a
 * slave user control, and an optional image panel. The default refresh hides both controls and
 * shows the image panel if one is set. Subclasses override the refresh, page state, activation,
 * changed icon and description. The node's font toggles between a regular font taken from the tree
 * and a bold copy of its current font.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using EnvDTE;

namespace IBM.Data.Tools.db2vwiz.clrsp.gui
{
    public class WizardPageNode : TreeNode
    {
        /// <summary>
        /// None and Plain share index 0, and Checked shares index 1 with the hiding
        /// SelectedImageIndex constant. That constant hides TreeNode.SelectedImageIndex, which is
        /// why subclasses cast to TreeNode when setting it.
        /// </summary>
        public const int NoneImageIndex = 0;
        public const int PlainImageIndex = 0;
        public const int CheckedImageIndex = 1;
        public new const int SelectedImageIndex = 1;

        protected NodeKind nodeKind;
        private object associatedObject;   // Associated object.
        private UserControl masterWidget;  // Top user control of Master panel.
        private UserControl slaveWidget;   // Top user control of Slave panel.  
        private Panel imagePanel;          // Panel containing the graph image.

        public WizardPageNode(object obj, string text, UserControl master, UserControl slave)
            : base(text)
        {
            // The kind stays Page until a subclass sets CLRNodeType. The image panel stays null
            // until assigned.
            nodeKind = NodeKind.Page;
            associatedObject = obj;
            masterWidget = master;
            slaveWidget = slave;
            imagePanel = null;
        }

        public virtual string PageDescription
        {
            get
            {
                // override this for every sub-class
                return "CLR_WIZ_SPID_PAGE_DESC";
            }
        }

        public virtual int ChangedImageIndex
        {
            get { return 0; }
        }

        /// <summary>
        /// By default this does nothing, so plain page nodes neither change appearance nor notify a
        /// parent.
        /// </summary>
        public virtual void SetPageState(bool changed, bool propagate)
        {
        }

        public Panel ImagePanel
        {
            get { return imagePanel; }
            set { imagePanel = value; }
        }

        public UserControl MasterWidget
        {
            get { return masterWidget; }
            set { masterWidget = value; }
        }

        public UserControl SlaveWidget
        {
            get { return slaveWidget; }
            set { slaveWidget = value; }
        }

        public object Object
        {
            set { associatedObject = value; }
            get { return associatedObject; }
        }

        public virtual NodeKind CLRNodeType
        {
            set { nodeKind = value; }
            get { return nodeKind; }
        }

        public virtual void SetActive(bool changed)
        {
        }

        /// <summary>
        /// Both widgets must be non-null. They are hidden even when there is no image panel to show
        /// instead.
        /// </summary>
        public void UpdateWidgetVisibility()
        {
            MasterWidget.Visible = false;
            SlaveWidget.Visible = false;
            if (ImagePanel == null)
            {
                return;
            }
            ImagePanel.Visible = true;
            ImagePanel.Refresh();
        }

        public virtual void RefreshWidgets()
        {
            UpdateWidgetVisibility();
        }

        public virtual void ApplyNodeFont(bool plain)
        {
            Font font;

            // A null NodeFont means the node uses the tree's font, and in that case no font change
            // is made at all.
            if (NodeFont == null)
            {
                return;
            }

            if (plain)
            {
                // The plain font needs the node to be attached to a TreeView. The bold font is
                // derived from the node's current font.
                font = new Font(TreeView.Font, FontStyle.Regular);
            }
            else
            {
                font = new Font(NodeFont, FontStyle.Bold);
            }

            NodeFont = font;
        }

        /// <summary>
        /// Subclasses store these values through CLRNodeType to tell procedure and parameter nodes
        /// apart from plain pages.
        /// </summary>
        public enum NodeKind
        {
            Procedure = 0,
            Parameter = 1,
            Page = 2
        }
    }
}
