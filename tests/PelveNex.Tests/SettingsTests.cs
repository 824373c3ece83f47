/*
 * Drives the add-in's settings features as a user would: ribbon buttons and pane controls are
 * clicked on the UI thread through AddinHost.OnUi, and modal dialogs are recorded and answered by
 * Dialogs. Results are then read back from ListWareSettings and from the Listware.config file. The
 * tests share static state: the settings object, the config file, and private static fields
 * replaced through reflection. So the constructor snapshots the file after a Save, Dispose writes
 * it back, reloads the settings and hides the Settings pane, and reflected fields are restored in
 * finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AddinExpress.MSO;
using AddinExpress.XL;
using PelveNex.Resources;
using Xunit;

namespace PelveNex.Tests
{
    // The Settings pane, the licence forms, news, the update check and About, run from the ribbon with the stand-in server.
    public class SettingsTests : IDisposable
    {
        private static readonly string ConfigFile = Path.Combine(AddinHost.ConfigDir, "Listware.config");
        private readonly string savedConfig;

        public SettingsTests()
        {
            AddinHost.Start();
            AddinHost.OpenBook(new[] { "Name", "Zip" }, new[] { "Ann", "12345" });
            // Saving first makes the snapshot match the settings currently in memory, so Dispose
            // restores exactly this state.
            ListWareSettings.Save();
            savedConfig = File.ReadAllText(ConfigFile);
        }

        public void Dispose()
        {
            // The file is restored before Load, because Load reads it. Reversing the order would
            // reload this test's leftovers.
            File.WriteAllText(ConfigFile, savedConfig);
            ListWareSettings.Load();
            // The null-conditional covers tests that never created the Settings pane.
            AddinHost.OnUi(() => Pane()?.Hide());
        }

        [Fact]
        public void OptionsSavedInTheSettingsPaneRoundTripThroughListwareConfig()
        {
            Form pane = ShowPane();
            // Every dialog is answered OK, which both confirms turning comments off and accepts
            // the proxy warning.
            var dialogs = Dialogs(() =>
            {
                Find<Button>(pane, "bnLicOptions").PerformClick();
                Find<RadioButton>(pane, "rbOptSingleResultCode").Checked = true;
                Find<CheckBox>(pane, "cbOptAddResultComments").Checked = false;
                Find<CheckBox>(pane, "cbOptProxy").Checked = true;
                Find<TextBox>(pane, "tbOptProxyUrl").Text = "proxy.test";
                Find<TextBox>(pane, "tbOptProxyPort").Text = "3128";
                Find<TextBox>(pane, "tbOptProxyUserName").Text = "ann";
                Find<TextBox>(pane, "tbOptProxyPassword").Text = "secret";
                Find<Button>(pane, "bnOptsOk").PerformClick();
            }, f => DialogResult.OK);
            // Comments off asks for confirmation; a changed proxy warns.
            Assert.Equal(2, dialogs.Count);
            Assert.Contains(ListWare.setCapReviewWarning, dialogs[0].Texts);
            Assert.Contains(ListWare.setCapProxyWarning, dialogs[1].Texts);

            string xml = File.ReadAllText(ConfigFile);
            // The proxy host and port are stored joined by a colon in one element, for example
            // proxy.test and 3128 become proxy.test:3128.
            Assert.Contains("<ProxyURL>proxy.test:3128</ProxyURL>", xml);
            // The password text must not appear in the file, yet Load restores it below, so it is
            // written in some other form than the plain text.
            Assert.DoesNotContain("secret", xml);
            // Each value is set opposite to what was saved, so the assertions after Load can only
            // pass if the values came from the file.
            ListWareSettings.AddResultComments = true;
            ListWareSettings.MultipleResultFields = ListWareSettings.eResultFieldType.Many;
            ListWareSettings.Proxy = false;
            ListWareSettings.ProxyUser = ListWareSettings.ProxyPassword = ListWareSettings.LocalizationOverride = "";
            ListWareSettings.Load();
            Assert.False(ListWareSettings.AddResultComments);
            Assert.Equal(ListWareSettings.eResultFieldType.Single, ListWareSettings.MultipleResultFields);
            Assert.True(ListWareSettings.Proxy);
            Assert.Equal("ann", ListWareSettings.ProxyUser);
            Assert.Equal("secret", ListWareSettings.ProxyPassword);
            // The override was cleared just before Load, so en-US here comes from the file.
            Assert.Equal("en-US", ListWareSettings.LocalizationOverride);
        }

        [Fact]
        public void TemplatesInTheSettingsFileKeepTheirNamesAndTheSettingsAfterThem()
        {
            // The URL and the template count are kept so the test can undo its changes; templates
            // loaded from the file are appended after the existing ones.
            string mappingUrl = ListWareSettings.ExcelMappingURL;
            int count = ListWareSettings.GlobalVerify.Templates.Count;
            ListWareSettings.Template plain = null;
            string loadedUrl = null;
            // Settings missing from the file keep their values; the mapping URL comes after the templates.
            bool loaded = AddinHost.OnUi(() =>
            {
                // The file holds only the templates section and the mapping URL, with an XML
                // comment placed before the template, so the reader must skip the comment and
                // still reach the setting that follows the section.
                File.WriteAllText(ConfigFile, "<ListWare><GlobalVerifyTemplates><!-- site templates --><Plain><Description>Lines only</Description>" +
                    "<InputColumns>Address1</InputColumns><OutputColumns>Address1=true</OutputColumns></Plain></GlobalVerifyTemplates>" +
                    "<ExcelMappingURL>http://mapping.test/</ExcelMappingURL></ListWare>");
                bool read = ListWareSettings.Load();
                loadedUrl = ListWareSettings.ExcelMappingURL;
                ListWareSettings.ExcelMappingURL = mappingUrl;
                plain = ListWareSettings.GlobalVerify.Templates.Last();
                // Drops everything appended by Load: with 3 templates before and 4 after, it
                // removes 1 item starting at index 3.
                ListWareSettings.GlobalVerify.Templates.RemoveRange(count, ListWareSettings.GlobalVerify.Templates.Count - count);
                return read;
            });
            Assert.True(loaded);
            Assert.Equal("http://mapping.test/", loadedUrl);
            // The template's name is taken from its element name.
            Assert.Equal("Plain", plain.GetName());
            Assert.Equal("Lines only", plain.GetDescription());
        }

        [Fact]
        public void ResetMessagesShowsEveryWelcomePageAgain()
        {
            Form pane = AddinHost.ShowPane<SettingsTaskPane>("bnSettings");
            // Appends one ShowIntroduction element set to false for each of the seven products,
            // just before the closing root tag.
            AddinHost.WriteConfig(config => config.Replace("</ListWare>", string.Concat(new[] { "Personator", "GlobalVerify", "SmartMover", "BusinessCoder", "MatchUp", "ReverseGeo", "ExpressEntry" }
                .Select(p => "<" + p + "ShowIntroduction>false</" + p + "ShowIntroduction>")) + "</ListWare>"));
            ListWareSettings.Load();
            AddinHost.OnUi(() => { Find<Button>(pane, "bnLicOptions").PerformClick(); Find<Button>(pane, "bnOptDialogReset").PerformClick(); });
            string xml = File.ReadAllText(ConfigFile);
            // The reset must rewrite all seven flags as True, the form bool.ToString produces.
            Assert.Equal(7, System.Text.RegularExpressions.Regex.Matches(xml, "ShowIntroduction>True<").Count);
            Assert.DoesNotContain("ShowIntroduction>False<", xml);
        }

        [Fact]
        public void SettingsPaneShowsAndKeepsTheLicenceServersRefusal()
        {
            Form pane = ShowPane();
            AddinHost.OnUi(() => Find<TextBox>(pane, "tbLicLicense").Text = "QUJDREVGR0hJSktMTU5PUFFS");
            // Typing a well-formed key queries the licence service after a pause; the stand-in refuses it.
            Assert.True(AddinHost.WaitFor(() => AddinHost.OnUi(() => Find<Label>(pane, "stLicCustomerId2").Text) == ListWare.setLblCustInvalid));
            var dialogs = Dialogs(() => Find<Button>(pane, "bnLicOk").PerformClick(), f => DialogResult.OK);
            Assert.Contains(ListWare.setCapInvalidLicense, dialogs.Single().Texts);
            Assert.Equal("", ListWareSettings.License);
            Assert.DoesNotContain("QUJDREVGR0hJSktMTU5PUFFS", File.ReadAllText(ConfigFile));
        }

        [Theory]
        [InlineData("ABCDEFGHIJKLMNOP#QRS", false)]
        [InlineData("QUJDREVGR0hJSktMTU5PUFFS", true)]
        public void IntroductionAtStartUpRefusesTheKeyAndCancelOpensTheSettingsPane(string key, bool checkedOnline)
        {
            // Today's stamp is replaced with an earlier one, so the startup handler treats the
            // introduction as not yet shown today.
            AddinHost.WriteConfig(xml => xml.Replace("<LastIntroductionForm>" + DateTime.Today.ToString("yyyyMMdd"), "<LastIntroductionForm>20200101"));
            bool typed = false;
            // The startup handler is non-public, so it is invoked through reflection with a null
            // sender.
            var dialogs = Dialogs(() => typeof(AddinModule).GetMethod("AddinModule_AddinStartupComplete", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(AddinHost.Module, new object[] { null, EventArgs.Empty }), f =>
            {
                // CustomerStatusForm is left open so it can close on its own after the licence
                // query; any other unexpected dialog is cancelled.
                if (!(f is IntroductionForm)) return f is CustomerStatusForm ? (DialogResult?)null : DialogResult.Cancel;
                // The first IntroductionForm gets the key. When it comes back after the refusal
                // message, it is cancelled, which should open the Settings pane.
                if (typed) return DialogResult.Cancel;
                typed = true;
                Find<TextBox>(f, "tbLicense").Text = key;
                // BeginInvoke queues the click to run later inside the form's own modal loop
                // rather than inside this poll, and returning null leaves the form open until
                // then.
                f.BeginInvoke(new Action(() => Find<Button>(f, "bnOk").PerformClick()));
                return null;
            });
            // A malformed key is refused before any query; a well-formed one after the licence check (CustomerStatusForm).
            Type[] expected = checkedOnline ? new[] { typeof(IntroductionForm), typeof(CustomerStatusForm), typeof(IntroductionMessageForm) } : new[] { typeof(IntroductionForm), typeof(IntroductionMessageForm) };
            Assert.Equal(expected, dialogs.Select(d => d.Form.GetType()));
            // The refusal text is read from the message form's own label, so the check does not
            // depend on resource wording.
            Assert.Contains(Find<Label>(dialogs.Last().Form, "stInvalidLicense1").Text, dialogs.Last().Texts);
            Assert.Equal("", ListWareSettings.License);
            Assert.True(AddinHost.OnUi(() => Pane() != null && Pane().Visible));
        }

        [Fact]
        public void NewsCheckReadsThePagesDateAndUrgency()
        {
            // From the ribbon: the stand-in's news page is read and shown; its date becomes the last news item.
            AddinHost.WriteConfig();
            // Yesterday makes the item on the local news page newer, and the check must move the
            // date up to today.
            ListWareSettings.LastNewsItem = DateTime.Today.AddDays(-1);
            var dialogs = Dialogs(() => ClickRibbon("bmNews"), f => DialogResult.OK);
            Assert.IsType<ListwareNewsForm>(dialogs.Single().Form);
            Assert.Equal(DateTime.Today, ListWareSettings.LastNewsItem);

            // Checked on its own with news turned off: only an urgent item newer than the last one is shown.
            string page = Path.Combine(Path.GetTempPath(), "news" + Guid.NewGuid().ToString("N") + ".html");
            foreach (bool urgent in new[] { false, true })
            {
                // Hidden inputs carry the item's date and urgency; the bool concatenates as True
                // or False.
                File.WriteAllText(page, "<p>News</p><input type=\"hidden\" name=\"NewsDate\" value=\"2031-2-3\"><input type=\"hidden\" name=\"NewsUrgency\" value=\"" + urgent + "\">");
                // The config's news URL is pointed at the temp file through its file URI.
                AddinHost.WriteConfig(xml => xml.Replace("http://127.0.0.1:" + AddinHost.Port + "/news", new Uri(page).AbsoluteUri));
                DateTime start = DateTime.Now;
                // The until condition waits for LastNewsCheck to pass start, so it is lowered
                // first.
                ListWareSettings.LastNewsCheck = DateTime.MinValue;
                dialogs = Dialogs(() => { ListwareNewsForm.worker = null; ListwareNewsForm.CheckForNews(); }, f => DialogResult.OK,
                    () => ListWareSettings.LastNewsCheck >= start && AddinHost.OnUi(() => !ListwareNewsForm.worker.IsBusy));
                // A non-urgent item shows nothing and leaves the date from the ribbon check; an
                // urgent one shows one dialog and takes the page's date.
                Assert.Equal(urgent ? 1 : 0, dialogs.Count);
                Assert.Equal(urgent ? new DateTime(2031, 2, 3) : DateTime.Today, ListWareSettings.LastNewsItem);
            }
        }

        [Fact]
        public void UpdateCheckOffersOnlyANewerVersion()
        {
            // The stand-in answers with the add-in's own version: no update.
            var dialogs = Dialogs(() => ClickRibbon("bmUpdate"), f => DialogResult.OK);
            Assert.Contains(ListWare.updtCapNoUpdates, dialogs.Single().Texts);

            // A newer version is offered; a higher third part makes it a required update, which blocks processing.
            FieldInfo serviceUrl = typeof(QueryVersionUpdate).GetField("serviceUrl", BindingFlags.NonPublic | BindingFlags.Static);
            object standIn = serviceUrl.GetValue(null);
            // Binding to port 0 lets the system pick a free port, which is released again so
            // HttpListener can take it.
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // The thread answers exactly one request and then ends.
            new Thread(() =>
            {
                var ctx = listener.GetContext();
                byte[] reply = Encoding.UTF8.GetBytes("{\"Result\":\"\",\"VersionNumber\":\"1.0.1.0\",\"ReleaseDate\":\"20250102\",\"DownloadUrl\":\"" + url + "d\",\"ChangesUrl\":\"" + url + "c\"}");
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            }) { IsBackground = true }.Start();
            try
            {
                // The URL is stored without its trailing slash.
                serviceUrl.SetValue(null, url.TrimEnd('/'));
                dialogs = Dialogs(() => ClickRibbon("bmUpdate"), f => DialogResult.OK);
                Assert.IsType<UpdateAvailableForm>(dialogs.Single().Form);
                Assert.Contains("1.0.1.0", dialogs.Single().Texts);
                Assert.True(ListWareSettings.SpecialUpdatePending);
            }
            finally
            {
                serviceUrl.SetValue(null, standIn);
                listener.Close();
                // Cleared so a pending required update cannot block processing in later tests.
                ListWareSettings.SpecialUpdatePending = false;
            }
        }

        [Fact]
        public void AboutShowsTheAddInAndExcelVersions()
        {
            var dialogs = Dialogs(() => ClickRibbon("bmAbout"), f => DialogResult.OK);
            Assert.Contains("1.0.0.0", dialogs.Single().Texts);
            Assert.Contains("16.0", dialogs.Single().Texts);
        }

        private static ADXExcelTaskPane Pane()
        {
            // Reads the private tiSettings field; its instance can be null until the pane has been
            // shown.
            return ((ADXExcelTaskPanesCollectionItem)typeof(AddinModule).GetField("tiSettings", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AddinHost.Module)).TaskPaneInstance;
        }

        private static Form ShowPane()
        {
            ClickRibbon("bnSettings");
            return Pane();
        }

        private static void ClickRibbon(string id)
        {
            AddinHost.OnUi(() => ((ADXRibbonButton)AddinHost.Module.FindRibbonControl(id)).PerformClick());
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls; Single throws if the name is missing or appears twice.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private class Shown { public Form Form; public string Texts; }

        /// <summary>Runs an action on the UI thread (then waits until `until` holds); every modal dialog it opens is recorded with
        /// its visible texts, and the innermost open one is closed with what `answer` gives (null: left open).</summary>
        private static List<Shown> Dialogs(Action action, Func<Form, DialogResult?> answer, Func<bool> until = null)
        {
            // Forms already open are excluded, so only dialogs raised by the action are recorded
            // or answered.
            var before = AddinHost.OnUi(() => Application.OpenForms.Cast<Form>().ToList());
            var shown = new List<Shown>();
            bool done = false, open = false;
            var watcher = new Thread(() =>
            {
                // Polls every 100 ms until the caller sets done.
                while (!done)
                {
                    Thread.Sleep(100);
                    try
                    {
                        AddinHost.OnUi(() =>
                        {
                            var forms = Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f)).ToList();
                            // Each dialog is recorded once, with its texts as they were when first
                            // seen.
                            foreach (Form f in forms.Where(f => !shown.Any(s => s.Form == f)))
                                shown.Add(new Shown { Form = f, Texts = VisibleTexts(f) });
                            open = forms.Count > 0;
                            // Only the last, innermost dialog is answered; dialogs beneath it stay
                            // open until it closes.
                            DialogResult? result = open ? answer(forms.Last()) : null;
                            if (result != null) forms.Last().DialogResult = result.Value;
                        });
                    }
                    catch (InvalidOperationException) { }
                }
            }) { IsBackground = true };
            watcher.Start();
            try
            {
                AddinHost.OnUi(action);
                Assert.True(AddinHost.WaitFor(until ?? (() => true)));
                // The pause spans more than one 100 ms poll, so open reflects dialogs raised after
                // until became true.
                Thread.Sleep(300);
                Assert.True(AddinHost.WaitFor(() => !open));
            }
            finally
            {
                // Setting done and joining ensures no poll runs after this call returns.
                done = true;
                watcher.Join();
            }
            return shown;
        }

        private static string VisibleTexts(Control control)
        {
            // Recursive: hidden controls and everything under them are skipped, and blank child
            // texts are dropped, so Texts holds what the user could read.
            return control.Text + "\n" + string.Join("\n", control.Controls.Cast<Control>().Where(c => c.Visible).Select(VisibleTexts).Where(t => t.Trim() != ""));
        }
    }
}
