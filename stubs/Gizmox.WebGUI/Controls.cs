/*
 * Stand-in for Visual WebGui's controls (Gizmox.WebGUI.Forms), a host framework whose forms render
 * in the browser. Here each control derives from its System.Windows.Forms twin, so the forms open as
 * real windows, and adds only the members the application calls, with the framework's meaning.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Gizmox.WebGUI.Common.Interfaces;
using Gizmox.WebGUI.Common.Resources;
using SWF = System.Windows.Forms;

namespace Gizmox.WebGUI.Forms
{
    /// <summary>The base of the application's controls (user controls and plug-ins).</summary>
    public class Control : SWF.UserControl
    {
        public new BorderStyle BorderStyle
        {
            get { return (BorderStyle)base.BorderStyle; }
            set { base.BorderStyle = (SWF.BorderStyle)value; }
        }

        /// <summary>A context menu set on a control knows the control as its parent.</summary>
        protected override void OnContextMenuChanged(EventArgs e)
        {
            var menu = ContextMenu as ContextMenu;
            if (menu != null)
                menu.Owner = this;
            base.OnContextMenuChanged(e);
        }
    }

    public class UserControl : Control
    {
        /// <summary>The form the control is on.</summary>
        public Form Form
        {
            get { return FindForm() as Form; }
        }
    }

    public class Form : SWF.Form
    {
        public Form()
        {
        }

        public Form(IContext objContext)
        {
        }

        /// <summary>The size of the form's content, as the browser draws it (the window adds its frame).</summary>
        public new Size Size
        {
            get { return ClientSize; }
            set { ClientSize = value; }
        }

        /// <summary>Opens the form as a dialog of the owner; as in the browser, the call returns at once.</summary>
        public void ShowDialog(Form owner)
        {
            Owner = owner;
            StartPosition = SWF.FormStartPosition.CenterParent;
            Show();
        }
    }

    public class Label : SWF.Label
    {
        public Color BorderColor { get; set; }

        public new BorderStyle BorderStyle
        {
            get { return (BorderStyle)base.BorderStyle; }
            set { base.BorderStyle = (SWF.BorderStyle)value; }
        }
    }

    public class Button : SWF.Button
    {
    }

    public class TextBox : SWF.TextBox
    {
    }

    public class ComboBox : SWF.ComboBox
    {
        public BorderStyle BorderStyle { get; set; }
    }

    public class Splitter : SWF.Splitter
    {
    }

    public class PropertyGrid : SWF.PropertyGrid
    {
    }

    public class TableLayoutPanel : SWF.TableLayoutPanel
    {
    }

    public class ColumnStyle : SWF.ColumnStyle
    {
        public ColumnStyle()
        {
        }

        public ColumnStyle(SWF.SizeType sizeType, float width)
            : base(sizeType, width)
        {
        }
    }

    public class RowStyle : SWF.RowStyle
    {
        public RowStyle(SWF.SizeType sizeType, float height)
            : base(sizeType, height)
        {
        }
    }

    public delegate void DragEventHandler(object sender, DragEventArgs e);

    public class DragEventArgs : SWF.DragEventArgs
    {
        public DragEventArgs(SWF.IDataObject data, int x, int y, SWF.DragDropEffects effect)
            : base(data, 0, x, y, effect, effect)
        {
        }
    }

    /// <summary>A drop of a dragged member (a tree node) of a source control (its tree).</summary>
    public class DragDropEventArgs : DragEventArgs
    {
        public DragDropEventArgs(object source, object sourceMember, SWF.DragEventArgs e)
            : base(e.Data, e.X, e.Y, e.Effect)
        {
            Source = source;
            SourceMember = sourceMember;
        }

        public object Source { get; private set; }
        public object SourceMember { get; private set; }
    }

    public class Panel : SWF.Panel
    {
        public string CustomStyle { get; set; }
        public PanelType PanelType { get; set; }

        public new BorderStyle BorderStyle
        {
            get { return (BorderStyle)base.BorderStyle; }
            set { base.BorderStyle = (SWF.BorderStyle)value; }
        }

        /// <summary>A tree node that names this panel among its drag targets was dropped on it.</summary>
        public new event DragEventHandler DragDrop;

        private TreeNode DraggedNode(SWF.DragEventArgs e)
        {
            var node = e.Data == null ? null : e.Data.GetData(typeof(TreeNode).FullName) as TreeNode;
            return node != null && node.DragTargets != null && Array.IndexOf(node.DragTargets, this) >= 0 ? node : null;
        }

        protected override void OnDragEnter(SWF.DragEventArgs e)
        {
            e.Effect = DraggedNode(e) != null ? SWF.DragDropEffects.Move : SWF.DragDropEffects.None;
            base.OnDragEnter(e);
        }

        protected override void OnDragDrop(SWF.DragEventArgs e)
        {
            TreeNode node = DraggedNode(e);
            if (node != null && DragDrop != null)
                DragDrop(this, new DragDropEventArgs(node.TreeView, node, e));
            base.OnDragDrop(e);
        }
    }

    /// <summary>Splits into two Gizmox panels.</summary>
    public class SplitContainer : SWF.SplitContainer
    {
        private readonly Panel panel1 = new Panel { Dock = SWF.DockStyle.Fill };
        private readonly Panel panel2 = new Panel { Dock = SWF.DockStyle.Fill };
        private int? splitterDistance, panel1MinSize;

        public SplitContainer()
        {
            base.Panel1.Controls.Add(panel1);
            base.Panel2.Controls.Add(panel2);
        }

        public new Panel Panel1 { get { return panel1; } }
        public new Panel Panel2 { get { return panel2; } }

        public new BorderStyle BorderStyle
        {
            get { return (BorderStyle)base.BorderStyle; }
            set { base.BorderStyle = (SWF.BorderStyle)value; }
        }

        /// <summary>Kept until the container is wide enough for it.</summary>
        public new int Panel1MinSize
        {
            get { return base.Panel1MinSize; }
            set { panel1MinSize = value; ApplySizes(); }
        }

        public new int SplitterDistance
        {
            get { return base.SplitterDistance; }
            set { splitterDistance = value; ApplySizes(); }
        }

        private void ApplySizes()
        {
            int room = (Orientation == SWF.Orientation.Vertical ? Width : Height) - Panel2MinSize - SplitterWidth;
            if (panel1MinSize.HasValue && panel1MinSize.Value <= room)
            {
                base.Panel1MinSize = panel1MinSize.Value;
                panel1MinSize = null;
            }
            if (splitterDistance.HasValue && splitterDistance.Value <= room && splitterDistance.Value >= base.Panel1MinSize)
            {
                base.SplitterDistance = splitterDistance.Value;
                splitterDistance = null;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplySizes();
        }
    }

    public delegate void TabControlCancelEventHandler(object sender, TabControlCancelEventArgs e);

    public class TabControlCancelEventArgs : SWF.TabControlCancelEventArgs
    {
        public TabControlCancelEventArgs(SWF.TabPage tabPage, int tabPageIndex)
            : base(tabPage, tabPageIndex, false, SWF.TabControlAction.Selecting)
        {
        }
    }

    public class TabControl : SWF.TabControl
    {
        private bool fromCode;

        /// <summary>Raised when the user picks another tab, before it changes; not when the code sets SelectedIndex.</summary>
        public event TabControlCancelEventHandler SelectedIndexChanging;

        public new int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                fromCode = true;
                try { base.SelectedIndex = value; }
                finally { fromCode = false; }
            }
        }

        protected override void OnDeselecting(SWF.TabControlCancelEventArgs e)
        {
            if (!fromCode && SelectedIndexChanging != null)
            {
                var args = new TabControlCancelEventArgs(e.TabPage, e.TabPageIndex);
                SelectedIndexChanging(this, args);
                e.Cancel = args.Cancel;
            }
            base.OnDeselecting(e);
        }
    }

    public class TabPage : SWF.TabPage
    {
    }

    public class NavigationTabs : TabControl
    {
        public string CustomStyle { get; set; }
        public bool IsCollapsable { get; set; }

        public NavigationTab SelectedItem
        {
            get { return SelectedTab as NavigationTab; }
        }
    }

    public class NavigationTab : TabPage
    {
        public bool Extra { get; set; }

        public string Label
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    public class ToolBar : SWF.ToolBar
    {
        /// <summary>A button's text stands beside its image, so the bar is one line of text high.</summary>
        public ToolBar()
        {
            TextAlign = SWF.ToolBarTextAlign.Right;
        }

        public bool DragHandle { get; set; }
        public bool MenuHandle { get; set; }
        public new bool RightToLeft { get; set; }

        protected override void OnButtonClick(SWF.ToolBarButtonClickEventArgs e)
        {
            base.OnButtonClick(e);
            var button = e.Button as ToolBarButton;
            if (button != null)
                button.PerformClick();
        }
    }

    public class ToolBarButton : SWF.ToolBarButton
    {
        public ToolBarButton()
        {
        }

        public ToolBarButton(string text, string name)
            : base(text)
        {
            Name = name;
        }

        public ResourceHandle Image { get; set; }

        /// <summary>Raised with the button as sender.</summary>
        public event EventHandler Click;

        public void PerformClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }
    }

    public class ContextMenu : SWF.ContextMenu
    {
        internal SWF.Control Owner { get; set; }

        /// <summary>The control the menu belongs to.</summary>
        public object InternalParent
        {
            get { return SourceControl ?? Owner; }
        }
    }

    public class MenuItem : SWF.MenuItem
    {
        /// <summary>The menu the item belongs to.</summary>
        public object InternalParent
        {
            get { return Parent; }
        }
    }

    public class DataGridView : SWF.DataGridView
    {
        /// <summary>The rows a page of the grid shows.</summary>
        public int ItemsPerPage { get; set; }

        public new BorderStyle BorderStyle
        {
            get { return (BorderStyle)base.BorderStyle; }
            set { base.BorderStyle = (SWF.BorderStyle)value; }
        }
    }
}

namespace Gizmox.WebGUI.Forms.Office
{
    /// <summary>A panel with a header (drawn plainly here).</summary>
    public class HeaderedPanel : Panel
    {
        public object Header { get; set; }
    }
}
