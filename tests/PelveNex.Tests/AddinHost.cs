using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelveNex.Tests
{
    // Test helper: plays Excel's part as the start program does. One UI thread with a message loop holds the
    // Excel stand-in application and the connected AddinModule; the stand-in services run in-process on a free local
    // port, and Listware.config (the add-in's own settings file) points at them.
    public static class AddinHost
    {
        public static readonly int Port = FreePort();
        public static readonly string ConfigDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/Norvira DATA/Listware for Excel";
        private static Control ui;
        private static ServiceStandIn.Server server;

        public static ApplicationClass App { get; private set; }
        public static AddinModule Module { get; private set; }

        /// <summary>Starts the services, writes the settings file and connects the add-in, whose start-up runs (once per test run).</summary>
        public static void Start()
        {
            if (ui != null) return;
            server = ServiceStandIn.Server.Start(Port);
            WriteConfig();
            var ready = new ManualResetEvent(false);
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    ui = new Control();
                    ui.CreateControl();
                    IntPtr handle = ui.Handle;
                    App = new ApplicationClass();
                    Module = new AddinModule();
                    Module.Connect(App);
                }
                catch (Exception e) { failure = e; }
                ready.Set();
                if (failure == null) System.Windows.Forms.Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            if (failure != null) throw failure;
            // Mono unloads the test domain while the message loop still runs the panes' timers, whose web requests
            // can then wait for ever on a thread pool that no longer runs: the loop ends first.
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => { OnUi(System.Windows.Forms.Application.ExitThread); thread.Join(10000); };
        }

        private static int FreePort()
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>The shipped Listware.config with the test port, today's introduction date (no first-run prompt) and no news dialog.</summary>
        public static void WriteConfig(Func<string, string> change = null)
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));
            string xml = File.ReadAllText(Path.Combine(root, "stubs", "Server", "Listware.config")).Replace("127.0.0.1:8765", "127.0.0.1:" + Port);
            xml = xml.Replace("</ListWare>", "  <LastIntroductionForm>" + DateTime.Today.ToString("yyyyMMdd") + "</LastIntroductionForm>\n  <DisplayNews>false</DisplayNews>\n</ListWare>");
            Directory.CreateDirectory(ConfigDir);
            File.WriteAllText(Path.Combine(ConfigDir, "Listware.config"), change == null ? xml : change(xml));
        }

        public static void OnUi(Action action) { ui.Invoke(action); }
        public static T OnUi<T>(Func<T> func) { return (T)ui.Invoke(func); }

        /// <summary>Opens a workbook holding the given rows (first row: headings) and makes it active.</summary>
        public static Workbook OpenBook(params string[][] rows)
        {
            string path = Path.Combine(Path.GetTempPath(), "book" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".csv");
            File.WriteAllLines(path, rows.Select(r => string.Join(",", r.Select(c => c.Contains(",") ? "\"" + c + "\"" : c))));
            return OnUi(() => App.OpenCsv(path));
        }

        /// <summary>Clicks the ribbon button that opens a task pane and returns the pane. The add-in cancels a pane's
        /// creation within a second of the previous one, so the click is repeated after a pause when that happens.</summary>
        public static T ShowPane<T>(string buttonId) where T : Form
        {
            for (int attempt = 0; attempt < 3; attempt++)
            {
                T pane = OnUi(() =>
                {
                    ((AddinExpress.MSO.ADXRibbonButton)Module.FindRibbonControl(buttonId)).PerformClick();
                    return System.Windows.Forms.Application.OpenForms.OfType<T>().FirstOrDefault();
                });
                if (pane != null) return pane;
                Thread.Sleep(1100);
            }
            throw new InvalidOperationException(buttonId + " opened no " + typeof(T).Name);
        }

        /// <summary>Waits, letting the UI thread work, until the condition holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, int timeoutMs = 30000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                if (condition()) return true;
                Thread.Sleep(50);
            }
            return condition();
        }

        /// <summary>Runs an action on the UI thread that shows a modal dialog; the dialog is closed with the given
        /// result and returned (its texts can be read from the returned form's controls before it is disposed).</summary>
        public static Form RunWithDialog(Action action, DialogResult close = DialogResult.Cancel, int timeoutMs = 20000)
        {
            var before = OnUi(() => System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList());
            Form shown = null;
            var watcher = new Thread(() =>
            {
                DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
                while (shown == null && DateTime.Now < end)
                {
                    Thread.Sleep(100);
                    try
                    {
                        ui.Invoke(new Action(() =>
                        {
                            shown = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !before.Contains(f));
                            if (shown != null) { Texts[shown] = AllTexts(shown); shown.DialogResult = close; }
                        }));
                    }
                    catch (InvalidOperationException) { }
                }
            }) { IsBackground = true };
            watcher.Start();
            OnUi(action);
            watcher.Join();
            return shown;
        }

        /// <summary>The texts a dialog showed when it was closed by RunWithDialog.</summary>
        public static readonly Dictionary<Form, string> Texts = new Dictionary<Form, string>();

        public static string AllTexts(Control control)
        {
            return control.Text + "\n" + string.Join("\n", control.Controls.Cast<Control>().Select(AllTexts));
        }
    }
}
