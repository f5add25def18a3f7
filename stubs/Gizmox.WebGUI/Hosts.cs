/*
 * Stand-in for Visual WebGui's ASP.NET control hosting (Gizmox.WebGUI.Forms.Hosts): a box that
 * creates the hosted ASP.NET control, passes property and event access on to it by reflection and
 * raises HostedControlLoad once the control is loaded. The window shows the hosted control's text.
 */
using System;
using System.IO;
using System.Reflection;
using System.Web.UI;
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

        /// <summary>Draws the text of the hosted control's rendered HTML.</summary>
        protected override void OnPaint(SWF.PaintEventArgs e)
        {
            base.OnPaint(e);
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
            SWF.TextRenderer.DrawText(e.Graphics, text.Trim(), Font, ClientRectangle, ForeColor, SWF.TextFormatFlags.WordBreak);
        }
    }
}
