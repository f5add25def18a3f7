/*
 * Stand-in for Visual WebGui's enumerations: the WinForms values under Gizmox.WebGUI.Forms names.
 * BorderStyle is a real enum (controls expose it as their BorderStyle); the others are constants of
 * the WinForms enum, so they go straight into the WinForms properties.
 */
using SWF = System.Windows.Forms;

namespace Gizmox.WebGUI.Forms
{
    public enum BorderStyle { None = 0, FixedSingle = 1, Fixed3D = 2 }

    /// <summary>How a panel is drawn; the stand-in draws every type plainly.</summary>
    public enum PanelType { Plain, Titled }

    public static class DockStyle
    {
        public const SWF.DockStyle None = SWF.DockStyle.None, Top = SWF.DockStyle.Top, Bottom = SWF.DockStyle.Bottom,
            Left = SWF.DockStyle.Left, Right = SWF.DockStyle.Right, Fill = SWF.DockStyle.Fill;
    }

    public static class AnchorStyles
    {
        public const SWF.AnchorStyles None = SWF.AnchorStyles.None;
    }

    public static class SizeType
    {
        public const SWF.SizeType Absolute = SWF.SizeType.Absolute, Percent = SWF.SizeType.Percent, AutoSize = SWF.SizeType.AutoSize;
    }

    public static class TableLayoutPanelGrowStyle
    {
        public const SWF.TableLayoutPanelGrowStyle AddRows = SWF.TableLayoutPanelGrowStyle.AddRows;
    }

    public static class TableLayoutPanelCellBorderStyle
    {
        public const SWF.TableLayoutPanelCellBorderStyle None = SWF.TableLayoutPanelCellBorderStyle.None, InsetDouble = SWF.TableLayoutPanelCellBorderStyle.InsetDouble;
    }

    public static class Orientation
    {
        public const SWF.Orientation Vertical = SWF.Orientation.Vertical, Horizontal = SWF.Orientation.Horizontal;
    }

    public static class FixedPanel
    {
        public const SWF.FixedPanel None = SWF.FixedPanel.None;
    }

    public static class ToolBarAppearance
    {
        public const SWF.ToolBarAppearance Normal = SWF.ToolBarAppearance.Normal;
    }

    public static class DataGridViewSelectionMode
    {
        public const SWF.DataGridViewSelectionMode FullRowSelect = SWF.DataGridViewSelectionMode.FullRowSelect;
    }

    public static class PropertySort
    {
        public const SWF.PropertySort CategorizedAlphabetical = SWF.PropertySort.CategorizedAlphabetical;
    }

    /// <summary>Inner spacing; converts to the WinForms value.</summary>
    public struct Padding
    {
        private readonly SWF.Padding value;

        public Padding(int left, int top, int right, int bottom)
        {
            value = new SWF.Padding(left, top, right, bottom);
        }

        public static implicit operator SWF.Padding(Padding p)
        {
            return p.value;
        }
    }
}
