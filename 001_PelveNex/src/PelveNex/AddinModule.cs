/*
 * Runs the Excel add-in module. At startup it applies language and region settings to the ribbon
 * and command bar. It opens and hides the tool task panes and relays workbook, sheet, window and
 * key events to whichever panes are visible. Panes are addressed through a fixed array of
 * collection items whose positions equal the eTaskPanes values, so the enum order and the array
 * order must stay in step. Task panes send results back as a WM_PUTRANGE message, and the handler
 * on Excel's thread writes the values, colours and comments under a shared lock. During that
 * write, Excel's screen updating, calculation and events are suspended and then restored from a
 * snapshot taken once.
 */
using System;
using AddinExpress.MSO;
using AddinExpress.XL;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Reflection;
using QuadeVik;
using System.Runtime.InteropServices;
using System.Threading;
using System.Net;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using PelveNex.Resources;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System.Globalization;

namespace PelveNex
{
  /// <summary>
  ///   Add-in Express Add-in Module
  /// </summary>
  public partial class AddinModule : AddinExpress.MSO.ADXAddinModule
  {
    /// <summary>
    /// WM_USER is the Windows base for private message numbers, so WM_PUTRANGE works out to 0x400 +
    /// 2001 = 1024 + 2001 = 3025, the value AddinModule_OnSendMessage compares against.
    /// </summary>
    public const int WM_USER = 0x400;
    public const int WM_PUTRANGE = WM_USER + 2001;
    /// <summary>
    /// Names of workbooks in which a pane has been shown; ShowTaskPane adds to it and
    /// WorkbookBeforeClose removes from it. It is static and keyed by Name with the default
    /// case-sensitive comparer, so two workbooks with the same name share one entry.
    /// </summary>
    private static HashSet<string> panelledWorkbooks = new HashSet<string>();

    /// <summary>
    /// Stays false until ShowTaskPane first runs, and while it is false the before-create handler
    /// cancels every pane creation.
    /// </summary>
    private bool moduleInitialized;

    /// <summary>
    /// Substituted into the survey link by bmSurvey_OnClick; it is an empty string until assigned.
    /// </summary>
    public string CustomerId = string.Empty;

    /// <summary>
    /// Shared logger for the module, and it is also handed to ExcelDataStore and ExcelReporting as
    /// their exception handler whenever a pane is about to be created. Its folder is the common
    /// application data folder joined to a subfolder with a forward slash.
    /// </summary>
    public static QuadeVik.ExcelLogger excelLogger = new QuadeVik.ExcelLogger(
      string.Format("{0}/{1}", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), 
      "Norvira DATA/Listware for Excel"),
      "LWE", null, 307200L, 3);

    /// <summary>
    /// Each value is used as an index into the collection-item array that ShowTaskPane,
    /// HideTaskPane and the event relays build, so Personator 0 through Settings 6 must match the
    /// order tiPersonator, tiGlobalVerify, tiSmartMover, tiBusinessCoder, tiExpressEntry,
    /// tiReverseGeo, tiSettings.
    /// </summary>
    private enum eTaskPanes
    {
      Personator = 0,
      GlobalVerify = 1,
      SmartMover = 2,
      BusinessCoder = 3,
      ExpressEntry = 4,
      ReverseGeo = 5,
      Settings = 6,
    }

    public AddinModule()
    {
      // Raises the number of simultaneous HTTP connections the framework allows per endpoint to 24
      // for the whole Excel process.
      System.Net.ServicePointManager.DefaultConnectionLimit = 24;
      // Visual styles are enabled before InitializeComponent so that controls and forms created
      // afterwards draw with them.
      System.Windows.Forms.Application.EnableVisualStyles();
      InitializeComponent();
    }

    // Singleton access to addin
    public static AddinModule CurrentInstance
    {
      get
      {
        // The as cast yields null if the running module is not an AddinModule; ChangeRegion and
        // other callers use the result without a null check.
        return AddinExpress.MSO.ADXAddinModule.CurrentInstance as AddinModule;
      }
    }

    // Short-hand acceess to generic Excel application
    public Microsoft.Office.Interop.Excel._Application ExcelApp
    {
      get
      {
        // Null when the host is not Excel, which SupportedApps in the designer code rules out.
        return this.HostApplication as Microsoft.Office.Interop.Excel._Application;
      }
    }

    /// <summary>
    /// Looks up the active workbook's name in panelledWorkbooks. Any failure, such as no active
    /// workbook leaving xlWkb null, falls into the empty catch and the method returns false.
    /// </summary>
    public bool WorkbookHasPanel()
    {
      Workbook xlWkb = null;

      try
      {
        xlWkb = ExcelApp.ActiveWorkbook;
        return panelledWorkbooks.Contains(xlWkb.Name);
      }
      catch
      {
      }
      finally
      {
        // The COM reference from ActiveWorkbook is released on every path, including the early
        // return inside try.
        if (xlWkb != null)
          QuadeVik.ExcelDataStore.ReleaseComObject(xlWkb);
      }

      return false;
    }

    /// <summary>
    /// Same pattern as WorkbookHasPanel; HashSet.Add ignores a name already present, so repeated
    /// calls leave one entry.
    /// </summary>
    public void AddWorkbookToPanelledList()
    {
      Workbook xlWkb = null;

      try
      {
        xlWkb = ExcelApp.ActiveWorkbook;
        panelledWorkbooks.Add(xlWkb.Name);
      }
      catch
      {
      }
      finally
      {
        if (xlWkb != null)
          QuadeVik.ExcelDataStore.ReleaseComObject(xlWkb);
      }
    }

    /// <summary>
    /// Removes the active workbook's name; a name that is not in the set is ignored, and errors are
    /// swallowed.
    /// </summary>
    public void RemoveWorkbookFromPanelledList()
    {
      Workbook xlWkb = null;

      try
      {
        xlWkb = ExcelApp.ActiveWorkbook;
        panelledWorkbooks.Remove(xlWkb.Name);
      }
      catch
      {
      }
      finally
      {
        if (xlWkb != null)
          QuadeVik.ExcelDataStore.ReleaseComObject(xlWkb);
      }
    }

    /// <summary>
    /// Time of the latest before-create attempt, shared by all panes. It starts at
    /// DateTime.MinValue, so the first attempt is never throttled.
    /// </summary>
    private static DateTime lastTimeFired = new DateTime();

    private void DQSTaskPaneManager_ADXBeforeTaskPaneInstanceCreate(object sender, ADXBeforeTaskPaneInstanceCreateEventArgs e)
    {
      // Handlers are reinstalled on every attempt so that ExcelDataStore and ExcelReporting errors
      // go to excelLogger.
      QuadeVik.ExcelDataStore.SetExceptionHandler(excelLogger.WriteToLog);
      QuadeVik.ExcelReporting.SetExceptionHandler(excelLogger.WriteToLog);
      excelLogger.WriteToLog((string)null);

      // Prevent task panes from being displayed until the addin has initialized.
      if (!moduleInitialized || (DateTime.Now - lastTimeFired).TotalSeconds < 1)
        e.Cancel = true;
      // Updated even when the attempt was cancelled, so attempts keep being refused while they
      // arrive less than a second apart. Example: an attempt at 0 s is allowed, one at 0.5 s is
      // refused, and one at 1.2 s is also refused because only 0.7 s have passed since 0.5 s.
      lastTimeFired = DateTime.Now;
    }

    private void AddinModule_AddinStartupComplete(object sender, System.EventArgs e)
    {
      // Selects TLS 1.2 for HTTPS requests made later by this process, before any link or update
      // check can run.
      System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
      // Settings must be loaded first, because every branch below reads ListWareSettings.
      ListWareSettings.Load();
      ExcelDataStore.eExcelVersions ev = ExcelDataStore.ExcelVersion();

      // Set localization by settings or language.
      if (ListWareSettings.LocalizationOverride != "")
      {
        // With an override, the formatting culture, the UI culture and the resource class culture
        // all take the override name. A name CultureInfo does not recognise throws out of this
        // handler.
        System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(ListWareSettings.LocalizationOverride);
        System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(ListWareSettings.LocalizationOverride);
        PelveNex.Resources.ListWare.Culture = new CultureInfo(ListWareSettings.LocalizationOverride);
      }
      else
      {
        // Without an override, the UI culture and resources follow Excel's UI language LCID, while
        // CurrentCulture, which controls number and date formatting, is left unchanged.
        int lcid = ExcelApp.LanguageSettings[MsoAppLanguageID.msoLanguageIDUI];
        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lcid);
        PelveNex.Resources.ListWare.Culture = new CultureInfo(lcid);
      }

      this.ListWareCommandBar.Description = PelveNex.Resources.ListWare.lwRibbonName;
      // Excel 2013 gets the tab caption in upper case; every other version uses the resource text
      // as it is.
      if (ev == ExcelDataStore.eExcelVersions.Excel2013)
        this.ListWareRibbon.Caption = PelveNex.Resources.ListWare.lwRibbonName.ToUpper();
      else
        this.ListWareRibbon.Caption = PelveNex.Resources.ListWare.lwRibbonName;

      if (ListWareSettings.LocalizationOverride != "")
      {
        try
        {
          // ApplyResources without a culture argument reads CurrentUICulture, and
          // InitializeComponent ran before the override was set, so the captions are reapplied
          // here. An exception stops at the failing control, leaving it and every control after it
          // with its construction-time text.
          ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AddinModule));
          componentResourceManager.ApplyResources(this.gpVerification, "gpVerification");
          componentResourceManager.ApplyResources(this.gpEnrichment, "gpEnrichment");
          componentResourceManager.ApplyResources(this.gpDataEntry, "gpDataEntry");
          componentResourceManager.ApplyResources(this.gpMailingLists, "gpMailingLists");
          componentResourceManager.ApplyResources(this.gpSettings, "gpSettings");
          componentResourceManager.ApplyResources(this.gpHelp, "gpHelp");
          componentResourceManager.ApplyResources(this.gpReverseGeo, "gpReverseGeo");
          componentResourceManager.ApplyResources(this.bnPersonator, "bnPersonator");
          componentResourceManager.ApplyResources(this.bnGlobalVerify, "bnGlobalVerify");
          componentResourceManager.ApplyResources(this.bnSmartMover, "bnSmartMover");
          componentResourceManager.ApplyResources(this.bnBusinessCoder, "bnBusinessCoder");
          componentResourceManager.ApplyResources(this.bnExpressEntry, "bnExpressEntry");
          componentResourceManager.ApplyResources(this.bnMailingLists, "bnMailingLists");
          componentResourceManager.ApplyResources(this.bnSettings, "bnSettings");
          componentResourceManager.ApplyResources(this.bnSupport, "bnSupport");
          componentResourceManager.ApplyResources(this.bnReverseGeo, "bnReverseGeo");
          componentResourceManager.ApplyResources(this.bmHelp, "bmHelp");
          componentResourceManager.ApplyResources(this.bmResults, "bmResults");
          componentResourceManager.ApplyResources(this.bmNews, "bmNews");
          componentResourceManager.ApplyResources(this.bmContactUs, "bmContactUs");
          componentResourceManager.ApplyResources(this.bmAbout, "bmAbout");
          componentResourceManager.ApplyResources(this.bmUpdate, "bmUpdate");
          componentResourceManager.ApplyResources(this.bmSupportEmail, "bmSupportEmail");
          componentResourceManager.ApplyResources(this.bcPersonator, "bcPersonator");
          componentResourceManager.ApplyResources(this.bcGlobalVerify, "bcGlobalVerify");
          componentResourceManager.ApplyResources(this.bcSmartMover, "bcSmartMover");
          componentResourceManager.ApplyResources(this.bcBusinessCoder, "bcBusinessCoder");
          componentResourceManager.ApplyResources(this.bcExpressEntry, "bcExpressEntry");
          componentResourceManager.ApplyResources(this.bcMailingLists, "bcMailingLists");
          componentResourceManager.ApplyResources(this.bcSettings, "bcSettings");
          componentResourceManager.ApplyResources(this.bcReverseGeo, "bcReverseGeo");
          componentResourceManager.ApplyResources(this.gpRegion, "gpRegion");
          componentResourceManager.ApplyResources(this.bnRegionUS, "bnRegionUS");
          componentResourceManager.ApplyResources(this.bnRegionGlobal, "bnRegionGlobal");
        }
        catch
        {
          // In-lace translation effort not complete yet.
        }
      }

      // Set the first ToolTip block.
      this.bnPersonator.ScreenTip = PelveNex.Resources.ListWare.ribTcaPersonator;
      // Ribbon buttons get a short ScreenTip and a longer SuperTip; the matching command-bar
      // button gets the longer text as DescriptionText.
      this.bnPersonator.SuperTip = PelveNex.Resources.ListWare.ribTcoPersonator;
      this.bcPersonator.DescriptionText = PelveNex.Resources.ListWare.ribTcoPersonator;
      this.bnGlobalVerify.ScreenTip = PelveNex.Resources.ListWare.ribTcaGlobalVerify;
      this.bnGlobalVerify.SuperTip = PelveNex.Resources.ListWare.ribTcoGlobalVerify;
      this.bcGlobalVerify.DescriptionText = PelveNex.Resources.ListWare.ribTcoGlobalVerify;
      this.bnSmartMover.ScreenTip = PelveNex.Resources.ListWare.ribTcaSmartMover;
      this.bnSmartMover.SuperTip = PelveNex.Resources.ListWare.ribTcoSmartMover;
      this.bcSmartMover.DescriptionText = PelveNex.Resources.ListWare.ribTcoSmartMover;
      this.bnBusinessCoder.ScreenTip = PelveNex.Resources.ListWare.ribTcaBusinessCoder;
      this.bnBusinessCoder.SuperTip = PelveNex.Resources.ListWare.ribTcoBusinessCoder;
      this.bcBusinessCoder.DescriptionText = PelveNex.Resources.ListWare.ribTcoBusinessCoder;
      this.bnExpressEntry.ScreenTip = PelveNex.Resources.ListWare.ribTcaExpressEntry;
      this.bnExpressEntry.SuperTip = PelveNex.Resources.ListWare.ribTcoExpressEntry;
      this.bcExpressEntry.DescriptionText = PelveNex.Resources.ListWare.ribTcoExpressEntry;
      this.bnMailingLists.ScreenTip = PelveNex.Resources.ListWare.ribTcaMailingLists;
      this.bnMailingLists.SuperTip = PelveNex.Resources.ListWare.ribTcoMailingLists;
      this.bcMailingLists.DescriptionText = PelveNex.Resources.ListWare.ribTcoMailingLists;
      this.bnSettings.ScreenTip = PelveNex.Resources.ListWare.ribTcaSettings;
      this.bnSettings.SuperTip = PelveNex.Resources.ListWare.ribTcoSettings;
      this.bcSettings.DescriptionText = PelveNex.Resources.ListWare.ribTcoSettings;

      this.bnSupport.ScreenTip = PelveNex.Resources.ListWare.ribTcaSupport;
      this.bnSupport.SuperTip = PelveNex.Resources.ListWare.ribTcoSupport;
      // Items of the support menu only receive a description string, with no separate tips.
      this.bmHelp.Description = PelveNex.Resources.ListWare.ribTcoHelp;
      this.bmResults.Description = PelveNex.Resources.ListWare.ribTcoResults;
      this.bmNews.Description = PelveNex.Resources.ListWare.ribTcoNews;
      this.bmContactUs.Description = PelveNex.Resources.ListWare.ribTcoContactUs;
      this.bmAbout.Description = PelveNex.Resources.ListWare.ribTcoAbout;
      this.bmUpdate.Description = PelveNex.Resources.ListWare.ribTcoUpdate;
      this.bmSupportEmail.Description = PelveNex.Resources.ListWare.ribTcoSupportEmail;

      // Both region toggles share one ScreenTip and differ only in their SuperTip.
      this.bnRegionUS.ScreenTip = PelveNex.Resources.ListWare.ribTcaRegion;
      this.bnRegionUS.SuperTip = PelveNex.Resources.ListWare.ribTcoRegionUS;
      this.bnRegionGlobal.ScreenTip = PelveNex.Resources.ListWare.ribTcaRegion;
      this.bnRegionGlobal.SuperTip = PelveNex.Resources.ListWare.ribTcoRegionGlobal;

      // In the US region the Personator, SmartMover and BusinessCoder buttons, the enrichment
      // group and the data-entry group are shown. In any other region they are hidden and the
      // GlobalVerify ribbon button is shown instead.
      bool isUSRegion = ListWareSettings.Region == (int)ListWareSettings.eRegion.US;
      this.bnPersonator.Visible = isUSRegion;
      this.bcPersonator.Visible = isUSRegion;
      this.bnSmartMover.Visible = isUSRegion;
      this.bcSmartMover.Visible = isUSRegion;
      this.bnBusinessCoder.Visible = isUSRegion;
      this.bcBusinessCoder.Visible = isUSRegion;
      this.gpEnrichment.Visible = isUSRegion;
      this.bnExpressEntry.Visible = isUSRegion;
      this.bcExpressEntry.Visible = isUSRegion;
      this.gpDataEntry.Visible = isUSRegion;
      // Each toggle is pressed to match the stored region, so exactly one of them appears down.
      this.bnRegionUS.Pressed = isUSRegion;
      // gpReverseGeo starts hidden from InitializeComponent; it becomes visible only in the US
      // region and only when DisplayReverseGeo is set.
      if (isUSRegion) this.gpReverseGeo.Visible = ListWareSettings.DisplayReverseGeo;

      this.bnGlobalVerify.Visible = !isUSRegion;
      this.bnRegionGlobal.Pressed = !isUSRegion;

      // Survey only valid until April 1. See web url for more details.
      if (DateTime.Now > new DateTime(2019, 4, 1))
        this.bmSurvey.Visible = false;

      // On-load introduction form.
      if (ListWareSettings.License.Trim() == "")
        if ((DateTime.Now - ListWareSettings.LastIntroductionForm).Days >= 1)
        {
          // The form is offered only when no license is stored and at least one whole day has
          // passed. TimeSpan.Days truncates, so a gap of 23 hours gives 0 and a gap of 25 hours
          // gives 1. The time is saved before the dialog opens, so the next check uses it whatever
          // the dialog returns.
          ListWareSettings.ShowedIntroductionForm = true;
          ListWareSettings.LastIntroductionForm = DateTime.Now;
          ListWareSettings.Save();

          IntroductionForm enterKey = new IntroductionForm();
          // Cancel opens the new-user link and the Settings pane; any other result opens the main
          // pane for the current region.
          DialogResult dlgRsp = enterKey.ShowDialog();
          if (dlgRsp == DialogResult.Cancel)
          {
            // Click link for new user.
            ExcelForm.ExecuteLink(PelveNex.Resources.ListWare.urlNewUser);

            // Jump to settings.
            ShowSettingsTaskPane();
          }
          else
          {
            // ShowTaskPane also sets moduleInitialized, so on this path pane creation is allowed
            // from here on.
            ShowTaskPane(isUSRegion ? eTaskPanes.Personator : eTaskPanes.GlobalVerify);
          }
        }
    }

    /// <summary>
    /// Applies the stored region to the live ribbon and command bar. Ribbon controls are found by
    /// Id, and command-bar buttons by ControlTag on the bar named "Listware". A missing control, a
    /// null bar or a failed cast throws into the empty catch and leaves the remaining assignments
    /// undone.
    /// </summary>
    public static void ChangeRegion()
    {
      AddinModule instance = AddinModule.CurrentInstance;
      Microsoft.Office.Interop.Excel._Application xlApp = instance.ExcelApp;

      try
      {
        ADXRibbonGroup gpEnrichment = (ADXRibbonGroup)instance.FindRibbonControl("gpEnrichment");
        ADXRibbonGroup gpDataEntry = (ADXRibbonGroup)instance.FindRibbonControl("gpDataEntry");
        ADXRibbonGroup gpReverseGeo = (ADXRibbonGroup)instance.FindRibbonControl("gpReverseGeo");
        ADXRibbonButton bnPersonator = (ADXRibbonButton)instance.FindRibbonControl("bnPersonator");
        ADXRibbonButton bnSmartMover = (ADXRibbonButton)instance.FindRibbonControl("bnSmartMover");
        ADXRibbonButton bnBusinessCoder = (ADXRibbonButton)instance.FindRibbonControl("bnBusinessCoder");
        ADXRibbonButton bnExpressEntry = (ADXRibbonButton)instance.FindRibbonControl("bnExpressEntry");
        ADXRibbonButton bnReverseGeo = (ADXRibbonButton)instance.FindRibbonControl("bnReverseGeo");
        ADXRibbonButton bnGlobalVerify = (ADXRibbonButton)instance.FindRibbonControl("bnGlobalVerify");
        ADXCommandBar cmdBar = AddinModule.CurrentInstance.CommandBarByName("Listware");
        ADXCommandBarButton bcPersonator = (ADXCommandBarButton)cmdBar.Controls.GetControlByControlTag("bcPersonator", true);
        ADXCommandBarButton bcSmartMover = (ADXCommandBarButton)cmdBar.Controls.GetControlByControlTag("bcSmartMover", true);
        ADXCommandBarButton bcBusinessCoder = (ADXCommandBarButton)cmdBar.Controls.GetControlByControlTag("bcBusinessCoder", true);
        ADXCommandBarButton bcExpressEntry = (ADXCommandBarButton)cmdBar.Controls.GetControlByControlTag("bcExpressEntry", true);
        ADXCommandBarButton bcReverseGeo = (ADXCommandBarButton)cmdBar.Controls.GetControlByControlTag("bcReverseGeo", true);

        // The same US rule as at startup, except that bnReverseGeo and bcReverseGeo also follow
        // the region here. In the Global region gpReverseGeo keeps whatever visibility it had.
        bool USVisible = ListWareSettings.Region == (int)ListWareSettings.eRegion.US;
        bnPersonator.Visible = USVisible;
        bcPersonator.Visible = USVisible;
        bnSmartMover.Visible = USVisible;
        bcSmartMover.Visible = USVisible;
        bnBusinessCoder.Visible = USVisible;
        bcBusinessCoder.Visible = USVisible;
        gpEnrichment.Visible = USVisible;
        bnExpressEntry.Visible = USVisible;
        bcExpressEntry.Visible = USVisible;
        gpDataEntry.Visible = USVisible;
        if (USVisible)
          gpReverseGeo.Visible = ListWareSettings.DisplayReverseGeo;
        
        bnReverseGeo.Visible = USVisible;
        bcReverseGeo.Visible = USVisible;

        // Only the GlobalVerify ribbon button is toggled; its command-bar button is not changed
        // here.
        bnGlobalVerify.Visible = !USVisible;
      }
      catch (System.Exception)
      {
      }
    }

    private void AddinModule_AddinBeginShutdown(object sender, EventArgs e)
    {
      // This is the first message fired indicating that the add-in is about to shut down.
      ExpressEntryTaskPane etp = (ExpressEntryTaskPane)this.tiExpressEntry.TaskPaneInstance;
      // TaskPaneInstance is null if the ExpressEntry pane was never created, so the ?. operator
      // skips the call.
      etp?.BeginShutDown();
    }

    #region Task pane actions

    // Generic task pane methods
    private ADXExcelTaskPane ShowTaskPane(eTaskPanes taskPane, bool hideOthers = true)
    {
      // The enum value is cast to an index into this array, so its order must match eTaskPanes.
      ADXExcelTaskPanesCollectionItem[] taskPanes = new ADXExcelTaskPanesCollectionItem[] { this.tiPersonator, this.tiGlobalVerify, this.tiSmartMover, this.tiBusinessCoder, this.tiExpressEntry, this.tiReverseGeo, this.tiSettings };
      // Set before any creation attempt, so the before-create handler stops cancelling for this
      // reason.
      moduleInitialized = true;

      if (hideOthers)
      {
        // Hides every other pane that already exists; panes that were never created stay null and
        // are skipped.
        for (int ndx1 = 0; ndx1 < taskPanes.Length; ndx1++)
        {
          if (ndx1 != (int)taskPane && taskPanes[ndx1].TaskPaneInstance != null)
            taskPanes[ndx1].TaskPaneInstance.Hide();
        }
        // Clears the ExpressEntry toggle when another pane takes its place, keeping the button in
        // step with its pane.
        if (taskPane != eTaskPanes.ExpressEntry)
          this.bnExpressEntry.Pressed = false;
      }

      // Records the active workbook before the pane is shown, even if creation below produces
      // nothing.
      AddWorkbookToPanelledList();

      ADXExcelTaskPane tp = taskPanes[(int)taskPane].TaskPaneInstance;
      // An existing instance is reused, so each pane is created at most once through this path.
      if (tp == null)
        tp = taskPanes[(int)taskPane].CreateTaskPaneInstance();
      // The result is checked for null before Show and Activate, and a null is passed back to the
      // caller unchanged.
      if (tp != null)
      {
        tp.Show();
        tp.Activate();
      }

      return tp;
    }

    /// <summary>
    /// Hides the pane if it exists and does nothing otherwise; it builds the same seven-item array
    /// in the same order.
    /// </summary>
    private void HideTaskPane(eTaskPanes taskPane)
    {
      ADXExcelTaskPanesCollectionItem[] taskPanes = new ADXExcelTaskPanesCollectionItem[] { this.tiPersonator, this.tiGlobalVerify, this.tiSmartMover, this.tiBusinessCoder, this.tiExpressEntry, this.tiReverseGeo, this.tiSettings };
      ADXExcelTaskPane tp = taskPanes[(int)taskPane].TaskPaneInstance;
      tp?.Hide();
    }

    // Personator control actions
    private void bnPersonator_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
      ShowTaskPane(eTaskPanes.Personator);
    }

    private void bcPersonator_Click(object sender)
    {
      // Command-bar clicks reuse the ribbon handler with null sender and control, which is
      // possible because that handler reads neither argument; the bc handlers below follow the
      // same pattern.
      this.bnPersonator_OnClick(null, null, true);
    }

    private void bnGlobalVerify_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
      ShowTaskPane(eTaskPanes.GlobalVerify);
    }

    private void bcGlobalVerify_Click(object sender)
    {
      this.bnGlobalVerify_OnClick(null, null, true);
    }

    // SmartMover control actions
    private void bnSmartMover_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
      ShowTaskPane(eTaskPanes.SmartMover);
    }

    private void bcSmartMover_Click(object sender)
    {
      this.bnSmartMover_OnClick(null, null, true);
    }

    // BusinessCoder control actions
    private void bnBusinessCoder_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
      ShowTaskPane(eTaskPanes.BusinessCoder);
    }

    private void bcBusinessCoder_Click(object sender)
    {
      this.bnBusinessCoder_OnClick(null, null, true);
    }

    // ExpressEntry control actions
    private void bnExpressEntry_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
      // The pressed argument from the ribbon is ignored. The pane's actual visibility decides
      // between hiding and showing, and Pressed is then set to match.
      ADXExcelTaskPane tp = this.tiExpressEntry.TaskPaneInstance;
      if (tp != null && tp.Visible)
      {
        HideTaskPane(eTaskPanes.ExpressEntry);
        this.bnExpressEntry.Pressed = false;
      }
      else
      {
        // ShowTaskPane hides the other panes, so ExpressEntry replaces whatever pane was showing.
        tp = ShowTaskPane(eTaskPanes.ExpressEntry);
        this.bnExpressEntry.Pressed = true;

        // Casting null gives null, so StealFocus is skipped when no pane was produced.
        ExpressEntryTaskPane exTP = (ExpressEntryTaskPane)tp;
        exTP?.StealFocus();
      }
    }

    private void bcExpressEntry_Click(object sender)
    {
      this.bnExpressEntry_OnClick(null, null, true);
    }

    /// <summary>
    /// Lets other code set the ExpressEntry toggle to match its pane when the pane is hidden or
    /// shown without going through the ribbon.
    /// </summary>
    public void SetExpressEntryButtonState(bool state)
    {
      this.bnExpressEntry.Pressed = state;
    }

    // ReverseGeo control actions
    private void bnReverseGeo_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
      ShowTaskPane(eTaskPanes.ReverseGeo);
    }

    private void bcReverseGeo_Click(object sender)
    {
      this.bnReverseGeo_OnClick(null, null, true);
    }

    // MailingLists control actions
    private void bnMailingLists_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
      // Opens a resource link only; no pane is involved.
      ExcelForm.ExecuteLink(PelveNex.Resources.ListWare.urlMailingListsInfo);
    }

    private void bcMailingLists_Click(object sender)
    {
      this.bnMailingLists_OnClick(null, null, true);
    }

    // Settings control actions
    private void bnSettings_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
      // hideOthers is false, so Settings opens beside the pane that is already showing.
      ShowTaskPane(eTaskPanes.Settings, false);
    }

    private void bcSettings_Click(object sender)
    {
      this.bnSettings_OnClick(null, null, true);
    }

    /// <summary>
    /// Public entry to the same behaviour; the startup introduction-form path calls it.
    /// </summary>
    public void ShowSettingsTaskPane()
    {
      ShowTaskPane(eTaskPanes.Settings, false);
    }

    // Region control actions
    private void bnRegionGlobal_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
      // The region is saved before ChangeRegion reads it back from ListWareSettings; reversing
      // these steps would apply the old region.
      ListWareSettings.Region = (int)ListWareSettings.eRegion.Global;
      ListWareSettings.Save();

      ChangeRegion();
      // The clicked toggle keeps the state the ribbon gave it; only the other toggle is cleared
      // here.
      this.bnRegionUS.Pressed = false;
    }

    private void bnRegionUS_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
      ListWareSettings.Region = (int)ListWareSettings.eRegion.US;
      ListWareSettings.Save();

      ChangeRegion();
      this.bnRegionGlobal.Pressed = false;
    }

    // Help control actions
    private void bmHelp_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
      ExcelForm.ExecuteLink(PelveNex.Resources.ListWare.urlListwareHelp);
    }

    private void bmResults_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
      ExcelForm.ExecuteLink(PelveNex.Resources.ListWare.urlListwareResults);
    }

    private void bmNews_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
      ListwareNewsForm.ForceCheckForNews();
    }

    private void bmContactUs_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
      ExcelForm.ExecuteLink(PelveNex.Resources.ListWare.urlFeedback);
    }

    private void bmAbout_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
      AboutForm about = new AboutForm();
      // Shown modally, so Excel's window waits until the dialog closes.
      about.ShowDialog();
    }

    private void bmUpdate_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
      ListWareAutoUpdate.ForceCheckForUpdates();
    }

    private void bmSupportEmail_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
      ExcelForm.ExecuteLink(PelveNex.Resources.ListWare.lwEmailSupport);
    }

    private void bmSurvey_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
      // string.Format substitutes CustomerId into the urlSurvey resource; CustomerId is empty
      // unless it was assigned.
      ExcelForm.ExecuteLink(string.Format(PelveNex.Resources.ListWare.urlSurvey, CustomerId));
    }
#endregion

    private void ListWareEvents_WorkbookOpen(object sender, object hostObj)
    {
      // Relays the event only to panes that exist and are visible, so hidden panes do not receive
      // it. Each pane is cast to QuadeVik.ExcelTaskPane, which throws InvalidCastException for a
      // pane class that does not derive from it.
      ADXExcelTaskPanesCollectionItem[] taskPanes = new ADXExcelTaskPanesCollectionItem[] { this.tiPersonator, this.tiGlobalVerify, this.tiSmartMover, this.tiBusinessCoder, this.tiExpressEntry, this.tiReverseGeo, this.tiSettings };
      for (int ndx = 0; ndx < taskPanes.Length; ndx++)
      {
        if (taskPanes[ndx].TaskPaneInstance != null &&
            taskPanes[ndx].TaskPaneInstance.Visible)
        {
          QuadeVik.ExcelTaskPane etp = (QuadeVik.ExcelTaskPane)taskPanes[ndx].TaskPaneInstance;
          etp.WorkbookOpen(sender, hostObj);
        }
      }
    }

    private void ListWareEvents_WorkbookActivate(object sender, object hostObj)
    {
      // Same relay pattern for workbook activation.
      ADXExcelTaskPanesCollectionItem[] taskPanes = new ADXExcelTaskPanesCollectionItem[] { this.tiPersonator, this.tiGlobalVerify, this.tiSmartMover, this.tiBusinessCoder, this.tiExpressEntry, this.tiReverseGeo, this.tiSettings };
      for (int ndx = 0; ndx < taskPanes.Length; ndx++)
      {
        if (taskPanes[ndx].TaskPaneInstance != null &&
            taskPanes[ndx].TaskPaneInstance.Visible)
        {
          QuadeVik.ExcelTaskPane etp = (QuadeVik.ExcelTaskPane)taskPanes[ndx].TaskPaneInstance;
          etp.WorkbookActivate(sender, hostObj);
        }
      }
    }

    private void ListWareEvents_WorkbookBeforeClose(object sender, ADXHostBeforeActionEventArgs e)
    {
      // Visible panes are told about the close before the workbook's entry is removed.
      ADXExcelTaskPanesCollectionItem[] taskPanes = new ADXExcelTaskPanesCollectionItem[] { this.tiPersonator, this.tiGlobalVerify, this.tiSmartMover, this.tiBusinessCoder, this.tiExpressEntry, this.tiReverseGeo, this.tiSettings };
      for (int ndx = 0; ndx < taskPanes.Length; ndx++)
      {
        if (taskPanes[ndx].TaskPaneInstance != null &&
            taskPanes[ndx].TaskPaneInstance.Visible)
        {
          QuadeVik.ExcelTaskPane etp = (QuadeVik.ExcelTaskPane)taskPanes[ndx].TaskPaneInstance;
          etp.WorkbookBeforeClose(sender, e);
        }
      }
      // Removes the name of whichever workbook is active at this moment, looked up again through
      // ActiveWorkbook.
      RemoveWorkbookFromPanelledList();
    }


    private void ListWareEvents_SheetActivate(object sender, object hostObj)
    {
      // Same relay pattern for sheet activation.
      ADXExcelTaskPanesCollectionItem[] taskPanes = new ADXExcelTaskPanesCollectionItem[] { this.tiPersonator, this.tiGlobalVerify, this.tiSmartMover, this.tiBusinessCoder, this.tiExpressEntry, this.tiReverseGeo, this.tiSettings };
      for (int ndx = 0; ndx < taskPanes.Length; ndx++)
      {
        if (taskPanes[ndx].TaskPaneInstance != null &&
            taskPanes[ndx].TaskPaneInstance.Visible)
        {
          QuadeVik.ExcelTaskPane etp = (QuadeVik.ExcelTaskPane)taskPanes[ndx].TaskPaneInstance;
          etp.SheetActivate(sender, hostObj);
        }
      }
    }

    private void ListWareEvents_WindowDeactivate(object sender, object hostObj, object window)
    {
      // Same relay pattern; the window argument is passed through unchanged.
      ADXExcelTaskPanesCollectionItem[] taskPanes = new ADXExcelTaskPanesCollectionItem[] { this.tiPersonator, this.tiGlobalVerify, this.tiSmartMover, this.tiBusinessCoder, this.tiExpressEntry, this.tiReverseGeo, this.tiSettings };
      for (int ndx = 0; ndx < taskPanes.Length; ndx++)
      {
        if (taskPanes[ndx].TaskPaneInstance != null &&
            taskPanes[ndx].TaskPaneInstance.Visible)
        {
          QuadeVik.ExcelTaskPane etp = (QuadeVik.ExcelTaskPane)taskPanes[ndx].TaskPaneInstance;
          etp.WindowDeactivate(sender, hostObj, window);
        }
      }
    }

    private void ListWareEvents_SheetDeactivate(object sender, object hostObj)
    {
      // Same relay pattern for sheet deactivation.
      ADXExcelTaskPanesCollectionItem[] taskPanes = new ADXExcelTaskPanesCollectionItem[] { this.tiPersonator, this.tiGlobalVerify, this.tiSmartMover, this.tiBusinessCoder, this.tiExpressEntry, this.tiReverseGeo, this.tiSettings };
      for (int ndx = 0; ndx < taskPanes.Length; ndx++)
      {
        if (taskPanes[ndx].TaskPaneInstance != null &&
            taskPanes[ndx].TaskPaneInstance.Visible)
        {
          QuadeVik.ExcelTaskPane etp = (QuadeVik.ExcelTaskPane)taskPanes[ndx].TaskPaneInstance;
          etp.SheetDeactivate(sender, hostObj);
        }
      }
    }

    private void ListWareEvents_SheetChange(object sender, object sheet, object range)
    {
      // Same relay pattern, passing the changed sheet and range as the raw COM objects Excel
      // supplied.
      ADXExcelTaskPanesCollectionItem[] taskPanes = new ADXExcelTaskPanesCollectionItem[] { this.tiPersonator, this.tiGlobalVerify, this.tiSmartMover, this.tiBusinessCoder, this.tiExpressEntry, this.tiReverseGeo, this.tiSettings };
      for (int ndx = 0; ndx < taskPanes.Length; ndx++)
      {
        if (taskPanes[ndx].TaskPaneInstance != null &&
            taskPanes[ndx].TaskPaneInstance.Visible)
        {
          QuadeVik.ExcelTaskPane etp = (QuadeVik.ExcelTaskPane)taskPanes[ndx].TaskPaneInstance;
          etp.SheetChange(sender, sheet, range);
        }
      }
    }

    private void ListWareEvents_SheetSelectionChange(object sender, object sheet, object range)
    {
      // Same relay pattern for selection changes, which can fire very often while the user moves
      // around the sheet.
      ADXExcelTaskPanesCollectionItem[] taskPanes = new ADXExcelTaskPanesCollectionItem[] { this.tiPersonator, this.tiGlobalVerify, this.tiSmartMover, this.tiBusinessCoder, this.tiExpressEntry, this.tiReverseGeo, this.tiSettings };
      for (int ndx = 0; ndx < taskPanes.Length; ndx++)
      {
        if (taskPanes[ndx].TaskPaneInstance != null &&
            taskPanes[ndx].TaskPaneInstance.Visible)
        {
          QuadeVik.ExcelTaskPane etp = (QuadeVik.ExcelTaskPane)taskPanes[ndx].TaskPaneInstance;
          etp.SheetSelectionChange(sender, sheet, range);
        }
      }
    }

    // Task pane keyboard support
    private void ListWareEvents_OnKeyDown(object sender, ADXKeyDownEventArgs e)
    {
      // VirtualKey 112 is the F1 key
      if (e.VirtualKey == (int)Keys.F1)
      {
        ADXExcelTaskPanesCollectionItem[] taskPanes = new ADXExcelTaskPanesCollectionItem[] { this.tiPersonator, this.tiGlobalVerify, this.tiSmartMover, this.tiBusinessCoder, this.tiExpressEntry, this.tiReverseGeo, this.tiSettings };
        for (int ndx = 0; ndx < taskPanes.Length; ndx++)
        {
          // Only the first visible pane that holds keyboard focus handles F1, and Handled stops
          // the key from going further. If no pane has focus, F1 reaches Excel as usual.
          if (taskPanes[ndx].TaskPaneInstance != null &&
              taskPanes[ndx].TaskPaneInstance.Visible &&
              taskPanes[ndx].TaskPaneInstance.ContainsFocus)
          {
            QuadeVik.ExcelTaskPane etp = (QuadeVik.ExcelTaskPane)taskPanes[ndx].TaskPaneInstance;
            etp.DisplayHelp();
            e.Handled = true;
            return;
          }
        }
      }
    }

    /// <summary>
    /// Payload of a WM_PUTRANGE message: the destination workbook name, the worksheet index, the
    /// top-left cell, a 2-D block of values, per-cell annotations with their colour table, and the
    /// sending form and worker used for cursors and progress.
    /// </summary>
    public struct PutRangeData
    {
      public string workBook;
      /// <summary>
      /// Used to index the Worksheets collection, which Excel numbers from 1.
      /// </summary>
      public int workSheet;
      public int top;
      public int left;
      public object[,] data;
      public QuadeVik.ExcelDataStore.CellAnnotation[] annotations;
      /// <summary>
      /// The attribute only matters for unmanaged marshalling; the constructor is what fixes the
      /// size at 32.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] 
      public Color[] annotationColors;
      public Form taskPane;
      public BackgroundWorker worker;
    
      public PutRangeData(string book, int index, int topRow, int leftColumn, object[,] dt, ExcelDataStore.CellAnnotation[] anno, Color[] colors, Form pane, BackgroundWorker wkr)
      {
        workBook = book;
        workSheet = index;
        top = topRow;
        left = leftColumn;
        data = dt;
        annotations = anno;
        // The table always has 32 entries. Extra input colours are dropped, and missing ones stay
        // Color.Empty: with 5 colours, entries 5 to 31 are Color.Empty. A null colors array throws
        // at Length.
        annotationColors = new Color[32];
        for (int ndx = 0; ndx < 32 && ndx < colors.Length; ndx++)
          annotationColors[ndx] = colors[ndx];
        taskPane = pane;
        worker = wkr;
      }
    }

  /// <summary>
  /// A process-wide lock held for the whole write, so only one block is written into Excel at a
  /// time.
  /// </summary>
  public static object criticalThreadSection = new object();


    // Called from all task panes on the main user interface thread...
    private void AddinModule_OnSendMessage(object sender, ADXSendMessageEventArgs e)
    {
      if (e.Message == WM_PUTRANGE)
      {
        // LParam must come from GCHandle.ToIntPtr on a handle to a boxed PutRangeData, and Target
        // unboxes a copy. The handle is freed only at the end of a successful write.
        PutRangeData prd = (PutRangeData)GCHandle.FromIntPtr(e.LParam).Target;

        // Allows up to three attempts. After each failure the error is logged and Thread.Sleep
        // holds Excel's thread for 5 seconds, then the whole write restarts from the workbook
        // lookup.
        for (int tries = 3; tries >= 1 ; tries--) try
        {
          lock (criticalThreadSection)
          {
            Microsoft.Office.Interop.Excel.Workbooks wkbs = ((Microsoft.Office.Interop.Excel._Application)this.HostApplication).Workbooks;
            // The workbook is found by name among the open workbooks; if that name is no longer
            // open, this throws and uses up an attempt.
            Microsoft.Office.Interop.Excel.Workbook wkb = wkbs[prd.workBook];
            Microsoft.Office.Interop.Excel.Sheets shs = wkb.Worksheets;
            Microsoft.Office.Interop.Excel.Worksheet sh = (Microsoft.Office.Interop.Excel.Worksheet)shs[prd.workSheet];

            // Suspends screen updating, calculation, events and selection for the sheet before any
            // cell is written; they are restored after the annotations.
            SetExcelScreenUpdates((Microsoft.Office.Interop.Excel._Application)this.HostApplication, sh, prd.taskPane, false);
            if (ReportProgress(prd.worker, PelveNex.Resources.ListWare.lwProgWriteRange))
            {
              // CellString turns (top, left) into an address, and Resize stretches it to the
              // array's size. For example, top 2, left 3 and a 10 by 4 array fill 10 rows and 4
              // columns starting at that cell in one SetRangeValue call.
              Microsoft.Office.Interop.Excel.Range cell = ((Microsoft.Office.Interop.Excel._Worksheet)sh)[ExcelDataStore.CellString(prd.top, prd.left), Type.Missing];
              Microsoft.Office.Interop.Excel.Range range = cell.get_Resize(prd.data.GetLength(0), prd.data.GetLength(1));
              QuadeVik.ExcelDataStore.SetRangeValue(range, prd.data);
              QuadeVik.ExcelDataStore.ReleaseComObject(range);
              QuadeVik.ExcelDataStore.ReleaseComObject(cell);
            }

            if (ReportProgress(prd.worker, PelveNex.Resources.ListWare.lwProgWriteAnnotations))
            {
              // Annotation Row and Column are offsets from the block's top-left cell, so Row 0,
              // Column 0 lands on (top, left).
              foreach (QuadeVik.ExcelDataStore.CellAnnotation ca in prd.annotations)
              {
                // Each annotation has its own try, so one failing cell is logged and the others
                // still get their colours and comments.
                try
                {
                  // ColorIndex 0 means no colour. Other values index annotationColors, where a
                  // value of 32 or more throws and is logged by the inner catch.
                  if (ListWareSettings.AddResultColors)
                    if (ca.ColorIndex != 0)
                      QuadeVik.ExcelDataStore.SetCellColor(sh, prd.top + ca.Row, prd.left + ca.Column, prd.annotationColors[ca.ColorIndex]);

                  // Comments are written only when OverrideLargeRangeAnnotation is off,
                  // AddResultComments is on and the message has visible text.
                  if (!ListWareSettings.OverrideLargeRangeAnnotation)
                    if (ListWareSettings.AddResultComments)
                      if (!string.IsNullOrWhiteSpace(ca.Message))
                        QuadeVik.ExcelDataStore.AddCellComment(sh, prd.top + ca.Row, prd.left + ca.Column, ca.Message, ListWareSettings.FormatComments);
                }
                catch (Exception err)
                {
                  excelLogger.WriteToLog(err);
                }
              }
            }
            SetExcelScreenUpdates((Microsoft.Office.Interop.Excel._Application)this.HostApplication, sh, prd.taskPane, true);

            ReportProgress(prd.worker, PelveNex.Resources.ListWare.lwProgWaitRange);
            // COM references are released from the innermost object outward once the write has
            // finished.
            QuadeVik.ExcelDataStore.ReleaseComObject(sh);
            QuadeVik.ExcelDataStore.ReleaseComObject(shs);
            QuadeVik.ExcelDataStore.ReleaseComObject(wkb);
            QuadeVik.ExcelDataStore.ReleaseComObject(wkbs);
            // Freeing the handle and then breaking ends the retry loop; only a successful pass
            // reaches these lines.
            GCHandle.FromIntPtr(e.LParam).Free();
            break;
          }
        }
        catch (Exception err)
        {
          excelLogger.WriteToLog(err);
          Thread.Sleep(5000);
        }
      }
    }

    /// <summary>
    /// Reports 0 percent with the message as UserState. Exceptions are swallowed, such as a null
    /// worker or one whose WorkerReportsProgress is false. It always returns true, so the blocks
    /// guarded by it always run.
    /// </summary>
    private bool ReportProgress(BackgroundWorker worker, string message)
    {
      try
      {
        worker.ReportProgress(0, message);
      }
      catch
      {

      }
      return true;
    }

    /// <summary>
    /// Excel and form settings captured before a write so that they can be put back afterwards.
    /// </summary>
    private struct PriorUpdateState
    {
      public bool initialized;
      public bool screenUpdating;
      public Microsoft.Office.Interop.Excel.XlCalculation calculation;
      public bool enableEvents;
      public bool displayPageBreaks;
      public Microsoft.Office.Interop.Excel.XlEnableSelection enableSelection;
      public Microsoft.Office.Interop.Excel.XlMousePointer xlCursor;
      public Cursor formCursor;
    }
    /// <summary>
    /// initialized is set once and never cleared, so the state captured before the first write in
    /// the module's lifetime is what every later restore puts back.
    /// </summary>
    private PriorUpdateState priorUpdateState = new PriorUpdateState { initialized = false };

    private void SetExcelScreenUpdates(Microsoft.Office.Interop.Excel._Application app, Microsoft.Office.Interop.Excel.Worksheet sheet, Form form, bool enable)
    {
      // On disable it captures the settings once, then turns off screen updating, switches to
      // manual calculation, stops events and page-break display, blocks cell selection and shows
      // wait cursors.
      if (!enable)
      {
        if (!priorUpdateState.initialized)
        {
          // Each property is read in its own ExcelDataStore.Try call with a count of 3.
          QuadeVik.ExcelDataStore.Try(() => priorUpdateState.screenUpdating = app.ScreenUpdating, 3);
          QuadeVik.ExcelDataStore.Try(() => priorUpdateState.calculation = app.Calculation, 3);
          QuadeVik.ExcelDataStore.Try(() => priorUpdateState.enableEvents = app.EnableEvents, 3);
          QuadeVik.ExcelDataStore.Try(() => priorUpdateState.displayPageBreaks = sheet.DisplayPageBreaks, 3);
          QuadeVik.ExcelDataStore.Try(() => priorUpdateState.enableSelection = sheet.EnableSelection, 3);
          QuadeVik.ExcelDataStore.Try(() => priorUpdateState.xlCursor = app.Cursor, 3);
          QuadeVik.ExcelDataStore.Try(() => priorUpdateState.formCursor = form.Cursor, 3);
          priorUpdateState.initialized = true;
        }

        QuadeVik.ExcelDataStore.Try(() => app.ScreenUpdating = false, 3);
        QuadeVik.ExcelDataStore.Try(() => app.Calculation = Microsoft.Office.Interop.Excel.XlCalculation.xlCalculationManual, 3);
        QuadeVik.ExcelDataStore.Try(() => app.EnableEvents = false, 3);
        QuadeVik.ExcelDataStore.Try(() => sheet.DisplayPageBreaks = false, 3);
        QuadeVik.ExcelDataStore.Try(() => sheet.EnableSelection = Microsoft.Office.Interop.Excel.XlEnableSelection.xlNoSelection, 3);
        QuadeVik.ExcelDataStore.Try(() => app.Cursor = Microsoft.Office.Interop.Excel.XlMousePointer.xlWait, 3);
        // The form cursor is changed through Invoke so the change runs on the form's own thread.
        QuadeVik.ExcelDataStore.Try(() => form.Invoke(new System.Action(() => form.Cursor = Cursors.WaitCursor)), 3);
      }
      else
      {
        // The restore runs only if a capture happened, so an enable call with no earlier disable
        // changes nothing.
        if (priorUpdateState.initialized)
        {
          QuadeVik.ExcelDataStore.Try(() => app.ScreenUpdating = priorUpdateState.screenUpdating, 3);
          QuadeVik.ExcelDataStore.Try(() => app.Calculation = priorUpdateState.calculation, 3);
          QuadeVik.ExcelDataStore.Try(() => app.EnableEvents = priorUpdateState.enableEvents, 3);
          QuadeVik.ExcelDataStore.Try(() => sheet.DisplayPageBreaks = priorUpdateState.displayPageBreaks, 3);
          QuadeVik.ExcelDataStore.Try(() => sheet.EnableSelection = priorUpdateState.enableSelection, 3);
          QuadeVik.ExcelDataStore.Try(() => app.Cursor = priorUpdateState.xlCursor, 3);
          QuadeVik.ExcelDataStore.Try(() => form.Invoke(new System.Action(() => form.Cursor = priorUpdateState.formCursor)), 3);
        }
      }
    }
  }
}
