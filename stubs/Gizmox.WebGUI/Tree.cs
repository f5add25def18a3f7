/*
 * Stand-in for Visual WebGui's tree (Gizmox.WebGUI.Forms.TreeView/TreeNode) over the WinForms tree.
 * Nodes load lazily: a node that says it has nodes shows an expander (a placeholder child) and the
 * tree raises BeforeExpand for it, where the application adds the real children. Nodes can be
 * dragged onto the controls they name as drag targets.
 */
using System;
using System.ComponentModel;
using SWF = System.Windows.Forms;

namespace Gizmox.WebGUI.Forms
{
    public delegate void TreeViewEventHandler(object sender, TreeViewEventArgs e);

    public delegate void TreeViewCancelEventHandler(object sender, TreeViewCancelEventArgs e);

    public class TreeViewEventArgs : SWF.TreeViewEventArgs
    {
        public TreeViewEventArgs(SWF.TreeNode node, SWF.TreeViewAction action)
            : base(node, action)
        {
        }

        public new TreeNode Node { get { return (TreeNode)base.Node; } }
    }

    public class TreeViewCancelEventArgs : SWF.TreeViewCancelEventArgs
    {
        public TreeViewCancelEventArgs(SWF.TreeNode node, bool cancel, SWF.TreeViewAction action)
            : base(node, cancel, action)
        {
        }

        public new TreeNode Node { get { return (TreeNode)base.Node; } }
    }

    public class TreeNode : SWF.TreeNode, IDisposable
    {
        /// <summary>The child that gives an unloaded node its expander; its tag reads as no key.</summary>
        internal sealed class Placeholder : TreeNode
        {
            public Placeholder() { Tag = ";;"; }
        }

        private bool hasNodes;
        private bool isExpanded;

        public TreeNode() { }
        public TreeNode(string strLabel) : base(strLabel) { }
        public TreeNode(string strName, string strLabel, string strIcon) : base(strLabel) { Name = strName; ImageKey = strIcon; }
        public TreeNode(string strLabel, TreeNode[] objTreeNodes) : base(strLabel, objTreeNodes) { }
        public TreeNode(string strLabel, int intImageIndex, int intSelectedImageIndex) : base(strLabel, intImageIndex, intSelectedImageIndex) { }
        public TreeNode(string strLabel, int intImageIndex, int intSelectedImageIndex, TreeNode[] objTreeNodes) : base(strLabel, intImageIndex, intSelectedImageIndex, objTreeNodes) { }

        public string Label
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>Whether the node's children have been loaded.</summary>
        public bool Loaded { get; set; }

        /// <summary>Whether the node has children to load: it shows an expander until it is expanded.</summary>
        public bool HasNodes
        {
            get { return hasNodes || Nodes.Count > 0; }
            set
            {
                hasNodes = value;
                if (value && Nodes.Count == 0)
                    Nodes.Add(new Placeholder());
                else if (!value)
                    RemovePlaceholder();
            }
        }

        public new bool IsExpanded
        {
            get { return TreeView != null ? base.IsExpanded : isExpanded; }
            set
            {
                isExpanded = value;
                if (TreeView == null) return;
                if (value) Expand(); else Collapse();
            }
        }

        /// <summary>The controls this node can be dropped on.</summary>
        public Component[] DragTargets { get; set; }

        internal void RemovePlaceholder()
        {
            foreach (SWF.TreeNode child in Nodes)
                if (child is Placeholder)
                {
                    child.Remove();
                    return;
                }
        }

        public void Update()
        {
            if (TreeView != null)
                TreeView.Invalidate();
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>Disposing a node leaves it in its tree.</summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }

    public class TreeView : SWF.TreeView
    {
        public new event TreeViewEventHandler AfterSelect;
        public new event TreeViewEventHandler AfterCheck;
        public new event TreeViewCancelEventHandler BeforeExpand;

        public new TreeNode SelectedNode
        {
            get { return (TreeNode)base.SelectedNode; }
            set { base.SelectedNode = value; }
        }

        protected override void OnAfterSelect(SWF.TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (AfterSelect != null && !(e.Node is TreeNode.Placeholder))
                AfterSelect(this, new TreeViewEventArgs(e.Node, e.Action));
        }

        protected override void OnAfterCheck(SWF.TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (AfterCheck != null)
                AfterCheck(this, new TreeViewEventArgs(e.Node, e.Action));
        }

        /// <summary>Takes the placeholder away and lets the application load the node's children.</summary>
        protected override void OnBeforeExpand(SWF.TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            var node = e.Node as TreeNode;
            if (node == null) return;
            node.RemovePlaceholder();
            if (BeforeExpand != null)
            {
                var args = new TreeViewCancelEventArgs(node, e.Cancel, e.Action);
                BeforeExpand(this, args);
                e.Cancel = args.Cancel;
            }
        }

        /// <summary>Dragging a node that has drag targets.</summary>
        protected override void OnItemDrag(SWF.ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            var node = e.Item as TreeNode;
            if (node != null && node.DragTargets != null && node.DragTargets.Length > 0)
                DoDragDrop(new SWF.DataObject(typeof(TreeNode).FullName, node), SWF.DragDropEffects.Move);
        }
    }
}
