/*
 * Checks an update service for a newer release of the add-in and, if one exists, shows an update
 * dialog on the UI thread. CheckForUpdates runs the check on a BackgroundWorker, at most daily
 * unless a special update is pending. ForceCheckForUpdates runs it on the caller's thread and
 * reports when nothing newer is found. CheckUpdateServer builds a version string, retries the
 * query, compares four-part versions and records the check time in settings. The UI
 * SynchronizationContext captured before the worker starts lets the background path send the
 * dialog back to that thread.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.ComponentModel;

namespace PelveNex
{
    class ListWareAutoUpdate
    {
        enum eVersionInfo
        {
            Major,
            Minor,
            ForceUpdate,
            BuildNumber
        }

        private const string PACKAGE_NAME = "pkgListWareForExcel";

        /// <summary>
        /// Once assigned, worker is never reset here, so the guard in CheckForUpdates allows at
        /// most one background check per process.
        /// </summary>
        private static BackgroundWorker worker;

        /// <summary>
        /// Captured on the calling thread before the worker starts, so CheckUpdateServer can send
        /// the dialog back to it.
        /// </summary>
        private static SynchronizationContext uiContext;

        public static void CheckForUpdates()
        {
            // A pending special update bypasses both the disabled setting and the daily limit;
            // otherwise checks must be enabled and at least one whole day must have passed, e.g.
            // 23 hours since LastUpdateCheck gives Days 0 and skips.
            if (worker != null || (!ListWareSettings.SpecialUpdatePending && (!ListWareSettings.CheckForUpdates || (DateTime.Now - ListWareSettings.LastUpdateCheck).Days < 1))) return;

            uiContext = SynchronizationContext.Current;
            worker = new BackgroundWorker();
            worker.DoWork += worker_DoWork;
            worker.RunWorkerAsync();
        }

        private static void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            CheckUpdateServer();
        }

        public static void ForceCheckForUpdates()
        {
            // False means no newer version, a failed or erroring query, or an unparsable version.
            if (!CheckUpdateServer())
            {
                QuadeVik.ExcelMessageBox.ShowInformationDialog(Resources.ListWare.lwPluginName, Resources.ListWare.updtCapNoUpdates, string.Format(Resources.ListWare.updtConNoUpdates,Resources.ListWare.lwPluginName));
            }
        }
        
        private static bool CheckUpdateServer()
        {
            string currentVersion = ((AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyFileVersionAttribute))).Version;

            QueryVersionUpdate.QueryVersionUpdateResp updateResult = null;
            string versionInfo = "";

            // With culture "en-US" and override "de-DE" the string becomes
            // "<version>|en-US-de-DE|<Excel version>"; without a differing override the culture
            // appears alone.
            if (ListWareSettings.LocalizationOverride != "" && Thread.CurrentThread.CurrentCulture.Name != ListWareSettings.LocalizationOverride)
            {
                versionInfo = string.Format("{0}|{1}-{2}|{3}", currentVersion, Thread.CurrentThread.CurrentCulture.Name, ListWareSettings.LocalizationOverride, QuadeVik.ExcelDataStore.ExcelVersion());
            }
            else
            {
                versionInfo = string.Format("{0}|{1}|{2}", currentVersion, Thread.CurrentThread.CurrentCulture.Name, QuadeVik.ExcelDataStore.ExcelVersion());
            }

            // Each exception is swallowed and the next attempt tried; the first successful call
            // breaks out. If Retries is zero or every attempt throws, updateResult stays null.
            for (int i = 0; i < ListWareSettings.Retries; i++)
            {
                try
                {
                    updateResult = QueryVersionUpdate.GetVersionUpdate(PACKAGE_NAME, versionInfo);
                }
                catch
                {
                    continue;
                }

                break;
            }

            // A non-empty Result counts as a service error; LastUpdateCheck is not updated, so the
            // next automatic call tries again.
            if (updateResult == null || updateResult.Result != "")
            {
                return false;
            }

            int[] curVer = ParseVersionNumber(currentVersion);
            int[] newVer = ParseVersionNumber(updateResult.VersionNumber.Trim());

            if (curVer == null || newVer == null)
            {
                ListWareSettings.LastUpdateCheck = DateTime.Now;
                ListWareSettings.Save();
                return false;
            }

            // The third component acts as a forced-update level: pending whenever the server's
            // value exceeds the local one. It is set before the comparison and persisted by
            // whichever Save follows.
            ListWareSettings.SpecialUpdatePending = curVer[(int)eVersionInfo.ForceUpdate] < newVer[(int)eVersionInfo.ForceUpdate];

            if (curVer[(int)eVersionInfo.Major] > newVer[(int)eVersionInfo.Major] || (curVer[(int)eVersionInfo.Major] == newVer[(int)eVersionInfo.Major] && curVer[(int)eVersionInfo.Minor] > newVer[(int)eVersionInfo.Minor]) ||
                (curVer[(int)eVersionInfo.Major] == newVer[(int)eVersionInfo.Major] && curVer[(int)eVersionInfo.Minor] == newVer[(int)eVersionInfo.Minor] && curVer[(int)eVersionInfo.ForceUpdate] > newVer[(int)eVersionInfo.ForceUpdate]) ||
                (curVer[(int)eVersionInfo.Major] == newVer[(int)eVersionInfo.Major] && curVer[(int)eVersionInfo.Minor] == newVer[(int)eVersionInfo.Minor] && curVer[(int)eVersionInfo.ForceUpdate] == newVer[(int)eVersionInfo.ForceUpdate] && curVer[(int)eVersionInfo.BuildNumber] >= newVer[(int)eVersionInfo.BuildNumber]))
            {
                ListWareSettings.LastUpdateCheck = DateTime.Now;
                ListWareSettings.Save();
                return false;
            }

            string releaseDateStr = "";

            DateTime releaseDate;
            // If ReleaseDate is not exactly yyyyMMdd, the dialog receives an empty date string.
            if (DateTime.TryParseExact(updateResult.ReleaseDate, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out releaseDate))
            {
                releaseDateStr = releaseDate.ToString("MMM d, yyyy");
            }

            // Sets the thread culture from the override or from Excel's UI language before
            // building the form, then stores the dialog's don't-show choice and the check time.
            SendOrPostCallback showUpdate = delegate(object state)
            {
                if (ListWareSettings.LocalizationOverride != "")
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(ListWareSettings.LocalizationOverride);
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(ListWareSettings.LocalizationOverride);
                }
                else
                {
                    int localeID = ((AddinModule)AddinExpress.MSO.ADXAddinModule.CurrentInstance).ExcelApp.LanguageSettings.get_LanguageID(Microsoft.Office.Core.MsoAppLanguageID.msoLanguageIDUI);
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(localeID);
                }

                UpdateAvailableForm updAv = new UpdateAvailableForm();

                updAv.SetCurrentVersion(currentVersion);
                updAv.SetUpdateVersion(updateResult.VersionNumber.Trim(), releaseDateStr, updateResult.ChangesUrl.Trim(), updateResult.DownloadUrl.Trim());
                updAv.SetDontShow(false, !ListWareSettings.CheckForUpdates);
                updAv.SetSpecialUpdate(ListWareSettings.SpecialUpdatePending);

                updAv.ShowDialog();

                ListWareSettings.CheckForUpdates = !updAv.GetDontShow();
                ListWareSettings.LastUpdateCheck = DateTime.Now;
                ListWareSettings.Save();
            };

            // From the worker thread, Send blocks until the dialog closes; on the UI thread itself
            // or with no captured context, the delegate runs directly.
            if (uiContext != null && SynchronizationContext.Current != uiContext)
            {
                uiContext.Send(showUpdate, null);
            }
            else
            {
                showUpdate(null);
            }

            return true;
        }

        /// <summary>
        /// Returns null unless there are exactly four dot-separated integers, e.g. "1.2.3" or
        /// "1.2.x.4" both give null.
        /// </summary>
        private static int[] ParseVersionNumber(string version)
        {
            string[] sections = version.Split('.');

            int[] versionParsed = new int[4];

            if (sections.Length == 4 &&
                int.TryParse(sections[0], out versionParsed[(int)eVersionInfo.Major]) &&
                int.TryParse(sections[1], out versionParsed[(int)eVersionInfo.Minor]) &&
                int.TryParse(sections[2], out versionParsed[(int)eVersionInfo.ForceUpdate]) &&
                int.TryParse(sections[3], out versionParsed[(int)eVersionInfo.BuildNumber]))
            {
                return versionParsed;
            }

            return null;
        }
    }
}
