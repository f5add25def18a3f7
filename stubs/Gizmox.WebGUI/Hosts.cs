/*
 * Stand-in for Visual WebGui's ASP.NET control hosting (Gizmox.WebGUI.Forms.Hosts): a box that
 * creates the hosted ASP.NET control, passes property and event access on to it by reflection and
 * raises HostedControlLoad once the control is loaded. The window shows the hosted control's text,
 * and a click on a row of a hosted grid selects that row.
 */
using System;
using System.IO;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;
using SWF = System.Windows.Forms;

namespace Gizmox.WebGUI.Forms.Hosts
{
    public class AspControlEventArgs : EventArgs
    {
        public AspControlEventArgs(System.Web.UI.Control hostedControl)
        {
            HostedControl = hostedControl;
        }

        public System.Web.UI.Control HostedControl { get; private set; }
    }

    public delegate void AspControlEventHandler(object sender, AspControlEventArgs e);

    public abstract class AspControlBoxBase : UserControl
    {
        private System.Web.UI.Control hostedControl;

        /// <summary>The hosted control's markup (kept, the stand-in creates the control from HostedControlType).</summary>
        public string ControlCode { get; set; }

        public event AspControlEventHandler HostedControlLoad;

        protected abstract Type HostedControlType { get; }

        protected System.Web.UI.Control HostedControl
        {
            get
            {
                if (hostedControl == null)
                    hostedControl = (System.Web.UI.Control)Activator.CreateInstance(HostedControlType);
                return hostedControl;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (HostedControlLoad != null)
                HostedControlLoad(this, new AspControlEventArgs(HostedControl));
        }

        /// <summary>The property of that name nearest to the hosted type (a hiding one before the hidden).</summary>
        private PropertyInfo Property(string name)
        {
            for (Type t = HostedControlType; t != null; t = t.BaseType)
            {
                PropertyInfo p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null) return p;
            }
            return null;
        }

        private EventInfo Event(string name)
        {
            for (Type t = HostedControlType; t != null; t = t.BaseType)
            {
                EventInfo e = t.GetEvent(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (e != null) return e;
            }
            return null;
        }

        protected object GetProperty(string name)
        {
            return Property(name).GetValue(HostedControl, null);
        }

        protected void SetProperty(string name, object value)
        {
            Property(name).SetValue(HostedControl, value, null);
            Invalidate();
        }

        /// <summary>Whether the property differs from its default (a ShouldSerialize method, else a DefaultValue attribute).</summary>
        protected bool ShouldSerialize(string name)
        {
            MethodInfo method = HostedControlType.GetMethod("ShouldSerialize" + name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (method != null)
                return (bool)method.Invoke(HostedControl, null);
            var defaultValue = DefaultValue(name);
            return defaultValue == null || !Equals(defaultValue.Value, GetProperty(name));
        }

        /// <summary>Puts the property back to its DefaultValue attribute's value.</summary>
        protected void Reset(string name)
        {
            var defaultValue = DefaultValue(name);
            if (defaultValue != null)
                SetProperty(name, defaultValue.Value);
        }

        private System.ComponentModel.DefaultValueAttribute DefaultValue(string name)
        {
            return (System.ComponentModel.DefaultValueAttribute)Attribute.GetCustomAttribute(Property(name), typeof(System.ComponentModel.DefaultValueAttribute), true);
        }

        protected void AddEventHandler(string name, Delegate handler)
        {
            Event(name).AddEventHandler(HostedControl, handler);
        }

        protected void RemoveEventHandler(string name, Delegate handler)
        {
            Event(name).RemoveEventHandler(HostedControl, handler);
        }

        /// <summary>The text of the hosted control's rendered HTML, a line for each table row.</summary>
        private string[] RenderedLines()
        {
            string text;
            try
            {
                var writer = new StringWriter();
                HostedControl.RenderControl(new HtmlTextWriter(writer));
                text = System.Text.RegularExpressions.Regex.Replace(writer.ToString(), "<[^>]*>", " ");
                text = System.Text.RegularExpressions.Regex.Replace(System.Web.HttpUtility.HtmlDecode(text), @"[ \t\r]*\n[ \t\r\n]*", "\n");
            }
            catch (Exception ex)
            {
                text = HostedControlType.Name + ": " + ex.Message;
            }
            return text.Trim().Split('\n');
        }

        /// <summary>Draws the lines of the hosted control's rendered HTML, one below the other.</summary>
        protected override void OnPaint(SWF.PaintEventArgs e)
        {
            base.OnPaint(e);
            string[] lines = RenderedLines();
            for (int i = 0; i < lines.Length; i++)
                SWF.TextRenderer.DrawText(e.Graphics, lines[i], Font, new System.Drawing.Point(0, i * Font.Height), ForeColor);
        }

        /// <summary>
        /// A click on a data row's line of a hosted grid does what the browser's click does: it posts the
        /// row's selection back to the grid. The header line and below the last row change nothing.
        /// </summary>
        protected override void OnMouseClick(SWF.MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var grid = HostedControl as GridView;
            if (grid == null)
                return;
            int row = e.Y / Font.Height - (grid.ShowHeader && grid.HeaderRow != null ? 1 : 0);
            if (row >= 0 && row < grid.Rows.Count)
            {
                ((IPostBackEventHandler)grid).RaisePostBackEvent("Select$" + row);
                Invalidate();
            }
        }
    }
}
