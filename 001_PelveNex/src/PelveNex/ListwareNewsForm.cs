/*
 * Shows a vendor news page in an embedded browser and decides when it should appear. CheckForNews
 * runs at most once per Excel session and at most once a day. A BackgroundWorker calls
 * CheckNewsServer, which uses ExtractNewsInfo to read a hidden news date and urgency flag from the
 * page. The completion handler then opens the dialog on the UI thread unless the work was
 * cancelled. ForceCheckForNews runs the same check synchronously and always shows the page. The
 * don't-show choice, the last shown news date and the last check time live in ListWareSettings,
 * which is reloaded before each decision and saved after it.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Drawing;
using System.Net;
using System.Web;
using System.Text.RegularExpressions;
using System.Threading;
using System.ComponentModel;
using System.Xml.Serialization;
using QuadeVik;

using PelveNex.Resources;

namespace PelveNex
{
    public class ListwareNewsForm : ExcelForm
    {
        private bool dontShowChecked = false;
        /// <summary>
        /// Non-null once a background check has started, and nothing in this class sets it back, so
        /// CheckForNews runs once per session.
        /// </summary>
        public static BackgroundWorker worker;
        private System.ComponentModel.IContainer components;

        public ListwareNewsForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private Panel pnBrowser;
        private TableLayoutPanel pnButtons;
        private Button bnClose;
        private WebBrowser wbBrowser;
        private CheckBox cbDontShow;
        private Button bnOpenBrowser;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ListwareNewsForm));
            pnBrowser = new Panel();
            wbBrowser = new WebBrowser();
            pnButtons = new TableLayoutPanel();
            bnOpenBrowser = new Button();
            bnClose = new Button();
            cbDontShow = new CheckBox();
            pnBrowser.SuspendLayout();
            pnButtons.SuspendLayout();
            SuspendLayout();
            // 
            // pnBrowser
            // 
            resources.ApplyResources(pnBrowser, "pnBrowser");
            pnBrowser.Controls.Add(wbBrowser);
            pnBrowser.Name = "pnBrowser";
            // 
            // wbBrowser
            // 
            resources.ApplyResources(wbBrowser, "wbBrowser");
            wbBrowser.Name = "wbBrowser";
            // 
            // pnButtons
            // 
            pnButtons.BackColor = Color.WhiteSmoke;
            resources.ApplyResources(pnButtons, "pnButtons");
            pnButtons.Controls.Add(bnOpenBrowser, 0, 0);
            pnButtons.Controls.Add(bnClose, 2, 0);
            pnButtons.Controls.Add(cbDontShow, 0, 0);
            pnButtons.Name = "pnButtons";
            // 
            // bnOpenBrowser
            // 
            resources.ApplyResources(bnOpenBrowser, "bnOpenBrowser");
            bnOpenBrowser.Name = "bnOpenBrowser";
            bnOpenBrowser.UseVisualStyleBackColor = true;
            bnOpenBrowser.Click += new EventHandler(bnOpenBrowser_Click);
            // 
            // bnClose
            // 
            resources.ApplyResources(bnClose, "bnClose");
            bnClose.Name = "bnClose";
            bnClose.UseVisualStyleBackColor = true;
            bnClose.Click += new EventHandler(bnClose_Click);
            // 
            // cbDontShow
            // 
            resources.ApplyResources(cbDontShow, "cbDontShow");
            cbDontShow.Name = "cbDontShow";
            cbDontShow.UseVisualStyleBackColor = true;
            // 
            // ListwareNewsForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ControlBox = false;
            Controls.Add(pnBrowser);
            Controls.Add(pnButtons);
            Name = "ListwareNewsForm";
            Load += new EventHandler(ListwareNewsForm_Load);
            pnBrowser.ResumeLayout(false);
            pnButtons.ResumeLayout(false);
            pnButtons.PerformLayout();
            ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Must be called before ShowDialog, because the Load handler copies both values onto the
        /// checkbox.
        /// </summary>
        public void SetDontShow(bool visible, bool isChecked)
        {
            dontShowVisible = visible;
            dontShowChecked = isChecked;
        }

        public bool GetDontShow()
        {
            return dontShowChecked;
        }

        private bool dontShowVisible = true;
        private void ListwareNewsForm_Load(object sender, EventArgs e)
        {
            this.Text = ListWare.lwPluginName;

            cbDontShow.Visible = dontShowVisible;
            cbDontShow.Checked = dontShowChecked;

            wbBrowser.ScriptErrorsSuppressed = true;
            wbBrowser.Navigate(ListWareSettings.ListwareNewsURL);

            //
            // Move form to 1/10 from the top and left
            //
            this.Top = Screen.PrimaryScreen.WorkingArea.Height / 10;
            // Together with the top offset just set, this leaves a tenth of the working area on
            // each side: on a 1920 by 1040 working area the form sits at 192, 104 and is 1536 by
            // 832.
            this.Left = Screen.PrimaryScreen.WorkingArea.Width / 10;
            this.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width * 4 / 5, Screen.PrimaryScreen.WorkingArea.Height * 4 / 5);
        }

        private void bnOpenBrowser_Click(object sender, EventArgs e)
        {
            // Mono's WebBrowser has no engine and keeps no Url: the page it was sent to is opened then.
            ExcelForm.ExecuteLink((wbBrowser.Url ?? new Uri(ListWareSettings.ListwareNewsURL)).ToString());
        }

        private void bnClose_Click(object sender, EventArgs e)
        {
            // The checkbox is copied back only on this button, and GetDontShow returns the copy
            // after ShowDialog ends.
            dontShowChecked = cbDontShow.Checked;
            DialogResult = DialogResult.OK;
        }

        //
        // We're only going to check for news on the first instantiation of ListWare in each Excel session. Any
        // workbooks opened after the first new LW newe will not cause a re-check.
        //
        public static void CheckForNews()
        {
            //
            // Check every 24 hours regardless
            //
            if (worker != null || (DateTime.Now - ListWareSettings.LastNewsCheck).Days < 1)
            {
                // TimeSpan.Days counts whole days, so a check made 23 hours ago gives 0 and
                // returns here, as does any second call once worker is set.
                return;
            }

            //
            // Preserver sync context and use it to marshal events back to UI thread at the end - seems to work better than using the form as the caller context
            //
            SynchronizationContext UiSyncContext = AsyncOperationManager.SynchronizationContext;
            // BackgroundWorker captures the current AsyncOperationManager context when
            // RunWorkerAsync runs, so a Windows Forms context is installed first to raise
            // RunWorkerCompleted, and the dialog it opens, on the UI thread; the old context is
            // restored after the start.
            AsyncOperationManager.SynchronizationContext = new WindowsFormsSynchronizationContext();

            worker = new BackgroundWorker();

            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);

            worker.RunWorkerAsync();

            AsyncOperationManager.SynchronizationContext = UiSyncContext;
        }

        public static void ForceCheckForNews()
        {
            CheckNewsServer(true, null);
        }

        static void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            CheckNewsServer(false, e);
        }

        static void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancelled mirrors the e.Cancel set in CheckNewsServer: true when the page could not
            // be read or nothing needs showing. The check settings were already saved on the
            // worker thread, so only the don't-show choice is stored here.
            if (!e.Cancelled)
            {
                ListwareNewsForm dlg = new ListwareNewsForm();
                dlg.SetDontShow(true, !ListWareSettings.DisplayNews);
                dlg.ShowDialog();

                ListWareSettings.DisplayNews = !dlg.GetDontShow();
                dlg.Dispose();
                ListWareSettings.Save();
            }
        }

        //
        // forceDisplay - When true, News will be shown irrespective of the settings or the news date
        // e            - when null, it means we were called without async, i.e. we're not a call back after the async processing is complete
        //
        static void CheckNewsServer(bool forceDisplay, DoWorkEventArgs e)
        {
            DateTime? newsDate = null;
            bool urgent = false;

            //
            // Need to re-load settings here, as these two are shared between workbooks, and the settings may have changed in the interim
            //
            ListWareSettings.Load();

            if (ExtractNewsInfo(ref newsDate, ref urgent))
            {
                // Forced calls always show. Otherwise news shows only when its date is unknown or
                // newer than the last shown item, and then only if news is still wanted or the
                // page marks it urgent. With news turned off, a newer urgent item still shows and
                // a newer non-urgent one does not.
                bool show = forceDisplay ? true : ((newsDate == null || newsDate > ListWareSettings.LastNewsItem) ? (ListWareSettings.DisplayNews | urgent) : false);

                if (e != null)
                {
                    e.Cancel = !show;
                }
                else if (e == null && show)
                {
                    try
                    {
                        ListwareNewsForm dlg = new ListwareNewsForm();
                        dlg.SetDontShow(!forceDisplay, !ListWareSettings.DisplayNews);
                        dlg.ShowDialog();

                        ListWareSettings.DisplayNews = !dlg.GetDontShow();
                        dlg.Dispose();
                    }
                    catch (Exception ex)
                    {
                        AddinModule.excelLogger.WriteToLog(ex);
                    }
                }

                // The last news date advances only when the item was shown and its date was read,
                // so a newer item that was not shown is compared again next time.
                ListWareSettings.LastNewsItem = show && newsDate != null ? (DateTime)newsDate : ListWareSettings.LastNewsItem;
                // Stored on every successful download, shown or not, which restarts the one-day
                // wait in CheckForNews.
                ListWareSettings.LastNewsCheck = DateTime.Now;
                ListWareSettings.Save();
            }
            else
            {
                // A failed download leaves LastNewsCheck unchanged, so the next session tries
                // again without waiting a day.
                if (e != null)
                {
                    e.Cancel = true;
                }
                else if (forceDisplay)
                {
                    try
                    {
                        ListwareNewsForm dlg = new ListwareNewsForm();
                        dlg.SetDontShow(false, !ListWareSettings.DisplayNews);
                        dlg.ShowDialog();

                        ListWareSettings.DisplayNews = !dlg.GetDontShow();
                        dlg.Dispose();
                    }
                    catch (Exception ex)
                    {
                        AddinModule.excelLogger.WriteToLog(ex);
                    }
                }
            }
        }

        static bool ExtractNewsInfo(ref DateTime? newsDate, ref bool urgent)
        {
            string content;

            try
            {
                using (WebClient client = new WebClient())
                {
                    content = client.DownloadString(ListWareSettings.ListwareNewsURL);
                }
                content = HttpUtility.HtmlDecode(content);
            }
            catch
            {
                return false;
            }

            // Both patterns need hidden input tags in this attribute order, closing right after
            // the value: NewsDate with a year-month-day value and a four-digit year, and
            // NewsUrgency with a one-word value.
            Regex newsDateRegex = new Regex(@"<input\s+type=(""|')hidden(""|')\s+name=(""|')NewsDate(""|')\s+value=(""|')(?<YEAR>[0-9]{4})-(?<MONTH>[0-9]{1,2})-(?<DAY>[0-9]{1,2})(""|')>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            Regex newsUrgencyRegex = new Regex(@"<input\s+type=(""|')hidden(""|')\s+name=(""|')NewsUrgency(""|')\s+value=(""|')(?<URGENCY>\w+)(""|')>", RegexOptions.IgnoreCase | RegexOptions.Compiled);

            Match dateMatch = newsDateRegex.Match(content);

            if (dateMatch.Success)
            {
                try
                {
                    int year = int.Parse(dateMatch.Groups["YEAR"].Value);
                    int month = int.Parse(dateMatch.Groups["MONTH"].Value);
                    int day = int.Parse(dateMatch.Groups["DAY"].Value);
                    // An out-of-range value such as month 13 makes the DateTime constructor throw.
                    // The catch leaves newsDate null, which CheckNewsServer treats as new news.
                    newsDate = new DateTime(year, month, day);
                }
                catch {}
            }

            Match urgencyMatch = newsUrgencyRegex.Match(content);

            if (urgencyMatch.Success)
            {
                try
                {
                    // Boolean.Parse accepts only true or false in any letter case; any other word
                    // throws and urgent stays false.
                    urgent = Boolean.Parse(urgencyMatch.Groups["URGENCY"].Value);
                }
                catch {}
            }

            // True only means the page was downloaded, even when neither input was found.
            return true;
        }
    }

}
