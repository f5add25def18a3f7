/*
 * Exercises the VWGDevExpress sample in two ways. First, Form1 is shown in a separate AppDomain,
 * and moving its grid's focused row must update a label. Second, WebForm1 is served by an external
 * script on port 18082; it is fetched, posted back with a row selection, and the server's log is
 * polled for the selected object. The finally block stops the server even when an assertion fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using Gizmox.WebGUI.Forms;
using VWGDevExpress;
using Xunit;

namespace EVDARIA.Tests
{
    public class VWGDevExpressTests
    {
        /// <summary>Runs in a domain of its own: the hosted ASP.NET grid hooks System.Web's configuration into the domain.</summary>
        public class Form1Check : MarshalByRefObject
        {
            /// <summary>
            /// The grid is bound to 100 objects before and after button1 is clicked. Each change of
            /// FocusedRowIndex must show that object's name in label1.
            /// </summary>
            public void Run()
            {
                using (var form = Ui.Show(new Form1()))
                {
                    var grid = Ui.Get<VWGDevExpress.Controls.MyASPxGridView>(form, "myASPxGridView1");
                    Assert.Equal(100, ((System.Collections.ICollection)grid.DataSource).Count);
                    grid.FocusedRowIndex = 7;
                    Assert.Equal("Object name 7", Ui.Get<Label>(form, "label1").Text);
                    Ui.Get<Button>(form, "button1").PerformClick();
                    Assert.Equal(100, ((System.Collections.ICollection)grid.DataSource).Count);
                    grid.FocusedRowIndex = 42;
                    Assert.Equal("Object name 42", Ui.Get<Label>(form, "label1").Text);
                }
            }
        }

        [Fact]
        public void Form1BindsTheGridAndShowsTheFocusedObject()
        {
            // The new domain copies the current setup so it resolves the same assemblies. Because
            // Form1Check derives from MarshalByRefObject, Run executes inside that domain, which
            // is unloaded even when Run throws.
            var domain = AppDomain.CreateDomain("Form1", null, AppDomain.CurrentDomain.SetupInformation);
            try { ((Form1Check)domain.CreateInstanceAndUnwrap(typeof(Form1Check).Assembly.FullName, typeof(Form1Check).FullName)).Run(); }
            finally { AppDomain.Unload(domain); }
        }

        static string Serve(string command, string run)
        {
            // The script path is resolved four directories above the test output folder.
            var script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../VWGDevExpress/aspnet/serve.sh"));
            // The command follows the quoted script path as its argument, and RUN and PORT pass
            // the working folder and port. Output is read to the end before WaitForExit, so a full
            // output pipe cannot block the script while the test waits.
            var info = new ProcessStartInfo("bash", "\"" + script + "\" " + command) { UseShellExecute = false, RedirectStandardOutput = true };
            info.EnvironmentVariables["RUN"] = run;
            info.EnvironmentVariables["PORT"] = "18082";
            using (var p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void WebForm1ShowsTheObjectsAndWritesTheFocusedOneOnTheConsole()
        {
            string run = Path.Combine(Path.GetTempPath(), "vwgdevexpress-test");
            Assert.Contains("serving", Serve("start", run));
            try
            {
                var web = new WebClient();
                string page = web.DownloadString("http://127.0.0.1:18082/WebForm1.aspx");
                // The served page must contain 100 object-name cells.
                Assert.Equal(100, Regex.Matches(page, @"<td>Object name \d+</td>").Count);
                // A postback whose target is the grid and whose argument is "Select$7" asks for
                // row 7. The page's view state is sent back, and event validation is added only
                // when the page has it.
                var form = new System.Collections.Specialized.NameValueCollection
                {
                    { "__EVENTTARGET", "ASPxGridView1" },
                    { "__EVENTARGUMENT", "Select$7" },
                    { "__VIEWSTATE", Regex.Match(page, "id=\"__VIEWSTATE\" value=\"([^\"]*)\"").Groups[1].Value },
                };
                var validation = Regex.Match(page, "id=\"__EVENTVALIDATION\" value=\"([^\"]*)\"");
                if (validation.Success) form.Add("__EVENTVALIDATION", validation.Groups[1].Value);
                web.UploadValues("http://127.0.0.1:18082/WebForm1.aspx", form);
                string log = "";
                // Polls up to 50 times, 100 ms apart, for about five seconds in all.
                // FileShare.ReadWrite lets the log be opened while the server still writes to it.
                for (int i = 0; i < 50 && !log.Contains("Object name 7"); i++)
                {
                    Thread.Sleep(100);
                    using (var reader = new StreamReader(new FileStream(Path.Combine(run, "apache.out"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        log = reader.ReadToEnd();
                }
                Assert.Contains("Object name 7", log);
            }
            finally
            {
                Serve("stop", run);
            }
        }
    }
}
