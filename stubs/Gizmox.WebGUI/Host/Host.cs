/*
 * Stand-in for Visual WebGui's web host, and no more than its part: it opens the form named on the
 * command line, a type of the web application in the given folder, in a window that fills the
 * screen (as the browser's window), with that application's Web.config as the configuration (the
 * folder is the application base, bin/ holds its assemblies, |DataDirectory| is the folder). An
 * error of an event handler is shown in a message box and the application goes on.
 *
 *   mono Gizmox.WebGUI.Host.exe <application folder> <form type>
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using SWF = System.Windows.Forms;

namespace Gizmox.WebGUI.Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: Gizmox.WebGUI.Host.exe <application folder> <form type>");
                return 2;
            }
            string app = Path.GetFullPath(args[0]);
            var setup = new AppDomainSetup { ApplicationBase = app, PrivateBinPath = "bin", ConfigurationFile = Path.Combine(app, "Web.config") };
            AppDomain domain = AppDomain.CreateDomain(Path.GetFileName(app), null, setup);
            domain.SetData("DataDirectory", app);
            var runner = (FormRunner)domain.CreateInstanceFromAndUnwrap(typeof(FormRunner).Assembly.Location, typeof(FormRunner).FullName);
            return runner.Run(args[1]);
        }
    }

    /// <summary>Runs inside the application's domain.</summary>
    public class FormRunner : MarshalByRefObject
    {
        public int Run(string formName)
        {
            string bin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin");
            Type formType = Directory.GetFiles(bin, "*.dll").Concat(Directory.GetFiles(bin, "*.exe"))
                .Select(f => { try { return Assembly.Load(AssemblyName.GetAssemblyName(f)); } catch (BadImageFormatException) { return null; } })
                .Where(a => a != null)
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .FirstOrDefault(t => typeof(SWF.Form).IsAssignableFrom(t) && (t.FullName == formName || t.Name == formName));
            if (formType == null)
            {
                Console.Error.WriteLine("No form named " + formName + " in " + bin);
                return 1;
            }
            SWF.Application.EnableVisualStyles();
            // As on the web host, an error of an event handler is shown to the user and the application goes on.
            SWF.Application.ThreadException += (sender, e) =>
            {
                Console.Error.WriteLine(e.Exception);
                SWF.MessageBox.Show(e.Exception.Message, "Error");
            };
            var form = (SWF.Form)Activator.CreateInstance(formType);
            // The started form fills the browser's window: here the screen, with no window manager the
            // window is the form's content; a window manager fits its frame in when maximizing.
            form.StartPosition = SWF.FormStartPosition.Manual;
            form.Location = SWF.Screen.PrimaryScreen.Bounds.Location;
            form.ClientSize = SWF.Screen.PrimaryScreen.Bounds.Size;
            form.WindowState = SWF.FormWindowState.Maximized;
            SWF.Application.Run(form);
            return 0;
        }
    }
}
