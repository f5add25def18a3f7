/*
 * Stand-in for Visual WebGui's web host, and no more than its part: it opens the form named on the
 * command line, a type of the web application in the given folder, in a window, with that
 * application's Web.config as the configuration (the folder is the application base, bin/ holds
 * its assemblies, |DataDirectory| is the folder).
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
            SWF.Application.Run((SWF.Form)Activator.CreateInstance(formType));
            return 0;
        }
    }
}
