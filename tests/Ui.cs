/*
 * Reaches forms through reflection and WinForms calls. It reads fields by name, calls methods by
 * name even when non-public, shows forms and lets pending messages run, finds direct child tree
 * nodes by their text, and selects tabs by page.
 */
using System.Linq;
using System.Reflection;
using SWF = System.Windows.Forms;

namespace EVDARIA.Tests
{
    /// <summary>Reaches a form's controls and handlers as a user's clicks would.</summary>
    public static class Ui
    {
        public static T Get<T>(object owner, string field)
        {
            // Walks up the base types because GetField with these flags does not return private
            // fields declared on a base class. The first match wins; if no type has the field,
            // MissingFieldException is thrown with the owner's type name.
            for (var t = owner.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new System.MissingFieldException(owner.GetType().Name, field);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        public static T Show<T>(T form) where T : SWF.Form
        {
            form.Show();
            // DoEvents lets pending load and layout messages run before the test reads the form.
            SWF.Application.DoEvents();
            return form;
        }

        public static SWF.TreeNode Node(SWF.TreeNodeCollection nodes, string text)
        {
            // Looks only at direct children and requires exactly one node with that text; Single
            // throws on none or on duplicates.
            return nodes.Cast<SWF.TreeNode>().Single(n => n.Text == text);
        }

        /// <summary>Picks a tab the way a click does (not through the code's SelectedIndex).</summary>
        public static void ClickTab(SWF.TabControl tabs, int index)
        {
            tabs.SelectedTab = tabs.TabPages[index];
            SWF.Application.DoEvents();
        }
    }
}
