using AddinExpress.MSO;
using AddinExpress.XL;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PelveNex
{
  #region Add-in Express automatic code

  // Required by Add-in Express - do not modify
  // the methods within this region

  /// <summary>
  /// Represents the Excel Add-in class.
  /// </summary>
  /// <threadsafety static="true" instance="false"/>
  [System.Runtime.InteropServices.Guid("248712E1-BE75-49FE-8028-5BC62ACBC951")]
  [System.Runtime.InteropServices.ProgId("PersonatorExcel.AddinModule")]
  public partial class AddinModule : AddinExpress.MSO.ADXAddinModule
  {
#pragma warning disable IDE0051 // Remove unused private members
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components;
    private ADXRibbonTab ListWareRibbon;
    private ADXRibbonGroup gpVerification;
    private ADXRibbonButton bnPersonator;
    private ImageList ListWareButtons;
    private ADXRibbonButton bnGlobalVerify;
    private ADXRibbonGroup gpReverseGeo;
    private ADXRibbonButton bnReverseGeo;
    private ADXRibbonGroup gpSettings;
    private ADXRibbonButton bnSettings;
    private ADXCommandBar ListWareCommandBar;
    private ADXCommandBarButton bcPersonator;
    private ADXCommandBarButton bcGlobalVerify;
    private ADXCommandBarButton bcReverseGeo;
    private ADXCommandBarButton bcSettings;
    private ADXExcelAppEvents ListWareEvents;
    private AddinExpress.XL.ADXExcelTaskPanesManager ListWareTaskPaneManager;
    private AddinExpress.XL.ADXExcelTaskPanesCollectionItem tiPersonator;
    private AddinExpress.XL.ADXExcelTaskPanesCollectionItem tiSettings;
    private ADXRibbonGroup gpMailingLists;
    private ADXRibbonButton bnMailingLists;
    private ADXCommandBarButton bcMailingLists;
    private AddinExpress.XL.ADXExcelTaskPanesCollectionItem tiGlobalVerify;
    private ADXRibbonGroup gpDataEntry;
    private ADXRibbonButton bnExpressEntry;
    private AddinExpress.XL.ADXExcelTaskPanesCollectionItem tiExpressEntry;
    private ADXCommandBarButton bcExpressEntry;
    private ADXRibbonGroup gpHelp;
    private ADXRibbonMenu bnSupport;
    private ADXRibbonButton bmHelp;
    private ADXRibbonButton bmContactUs;
    private ADXRibbonButton bmAbout;
    private ADXRibbonButton bmUpdate;
    private ADXRibbonButton bnSmartMover;
    private ADXCommandBarButton bcSmartMover;
    private AddinExpress.XL.ADXExcelTaskPanesCollectionItem tiSmartMover;
    private ADXRibbonButton bmNews;
    private ImageList ListwareButtons16;
    private ADXRibbonGroup gpEnrichment;
    private ADXRibbonButton bnBusinessCoder;
    private ADXCommandBarButton bcBusinessCoder;
    private AddinExpress.XL.ADXExcelTaskPanesCollectionItem tiBusinessCoder;
    private AddinExpress.XL.ADXExcelTaskPanesCollectionItem tiReverseGeo;
    private ADXRibbonButton bmResults;
    private ADXRibbonGroup gpRegion;
    private ADXRibbonButton bnRegionUS;
    private ADXRibbonButton bnRegionGlobal;
    private ADXRibbonButton bmSupportEmail;
    private ADXRibbonButton bmSurvey;

    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddinModule));
            this.ListWareRibbon = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.gpRegion = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.bnRegionUS = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.ListwareButtons16 = new System.Windows.Forms.ImageList(this.components);
            this.bnRegionGlobal = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.gpVerification = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.bnPersonator = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.ListWareButtons = new System.Windows.Forms.ImageList(this.components);
            this.bnGlobalVerify = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.bnSmartMover = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.gpEnrichment = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.bnBusinessCoder = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.gpDataEntry = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.bnExpressEntry = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.gpReverseGeo = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.bnReverseGeo = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.gpMailingLists = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.bnMailingLists = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.gpSettings = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.bnSettings = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.gpHelp = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.bnSupport = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.bmHelp = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.bmResults = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.bmNews = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.bmContactUs = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.bmAbout = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.bmUpdate = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.bmSupportEmail = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.bmSurvey = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.ListWareCommandBar = new AddinExpress.MSO.ADXCommandBar(this.components);
            this.bcPersonator = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.bcGlobalVerify = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.bcSmartMover = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.bcBusinessCoder = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.bcExpressEntry = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.bcReverseGeo = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.bcMailingLists = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.bcSettings = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.ListWareEvents = new AddinExpress.MSO.ADXExcelAppEvents(this.components);
            this.ListWareTaskPaneManager = new AddinExpress.XL.ADXExcelTaskPanesManager(this.components);
            this.tiPersonator = new AddinExpress.XL.ADXExcelTaskPanesCollectionItem(this.components);
            this.tiGlobalVerify = new AddinExpress.XL.ADXExcelTaskPanesCollectionItem(this.components);
            this.tiSmartMover = new AddinExpress.XL.ADXExcelTaskPanesCollectionItem(this.components);
            this.tiBusinessCoder = new AddinExpress.XL.ADXExcelTaskPanesCollectionItem(this.components);
            this.tiExpressEntry = new AddinExpress.XL.ADXExcelTaskPanesCollectionItem(this.components);
            this.tiSettings = new AddinExpress.XL.ADXExcelTaskPanesCollectionItem(this.components);
            this.tiReverseGeo = new AddinExpress.XL.ADXExcelTaskPanesCollectionItem(this.components);
            // 
            // ListWareRibbon
            // 
            this.ListWareRibbon.Controls.Add(this.gpRegion);
            this.ListWareRibbon.Controls.Add(this.gpVerification);
            this.ListWareRibbon.Controls.Add(this.gpEnrichment);
            this.ListWareRibbon.Controls.Add(this.gpDataEntry);
            this.ListWareRibbon.Controls.Add(this.gpReverseGeo);
            this.ListWareRibbon.Controls.Add(this.gpMailingLists);
            this.ListWareRibbon.Controls.Add(this.gpSettings);
            this.ListWareRibbon.Controls.Add(this.gpHelp);
            this.ListWareRibbon.Id = "ListWareRibbon";
            this.ListWareRibbon.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            // 
            // gpRegion
            // 
            this.gpRegion.Controls.Add(this.bnRegionUS);
            this.gpRegion.Controls.Add(this.bnRegionGlobal);
            this.gpRegion.Id = "gpRegion";
            this.gpRegion.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.gpRegion.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            // 
            // bnRegionUS
            // 
            resources.ApplyResources(this.bnRegionUS, "bnRegionUS");
            this.bnRegionUS.Id = "bnRegionUS";
            this.bnRegionUS.Image = 10;
            this.bnRegionUS.ImageList = this.ListwareButtons16;
            this.bnRegionUS.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bnRegionUS.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bnRegionUS.ToggleButton = true;
            this.bnRegionUS.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.bnRegionUS_OnClick);
            // 
            // ListwareButtons16
            // 
            this.ListwareButtons16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ListwareButtons16.ImageStream")));
            this.ListwareButtons16.TransparentColor = System.Drawing.Color.Transparent;
            this.ListwareButtons16.Images.SetKeyName(0, "Personator16.gif");
            this.ListwareButtons16.Images.SetKeyName(1, "GlobalVerify16.gif");
            this.ListwareButtons16.Images.SetKeyName(2, "SmartMover16.gif");
            this.ListwareButtons16.Images.SetKeyName(3, "BusinessCoder16.gif");
            this.ListwareButtons16.Images.SetKeyName(4, "Property16.gif");
            this.ListwareButtons16.Images.SetKeyName(5, "ExpressEntry16.gif");
            this.ListwareButtons16.Images.SetKeyName(6, "MatchUp16.gif");
            this.ListwareButtons16.Images.SetKeyName(7, "MailingLists16.gif");
            this.ListwareButtons16.Images.SetKeyName(8, "Settings16.gif");
            this.ListwareButtons16.Images.SetKeyName(9, "HelpMenu16.gif");
            this.ListwareButtons16.Images.SetKeyName(10, "US-Canada-icon-16x16.gif");
            this.ListwareButtons16.Images.SetKeyName(11, "Global-icon-16x16.gif");
            // 
            // bnRegionGlobal
            // 
            resources.ApplyResources(this.bnRegionGlobal, "bnRegionGlobal");
            this.bnRegionGlobal.Id = "bnRegionGlobal";
            this.bnRegionGlobal.Image = 11;
            this.bnRegionGlobal.ImageList = this.ListwareButtons16;
            this.bnRegionGlobal.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bnRegionGlobal.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bnRegionGlobal.ToggleButton = true;
            this.bnRegionGlobal.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.bnRegionGlobal_OnClick);
            // 
            // gpVerification
            // 
            resources.ApplyResources(this.gpVerification, "gpVerification");
            this.gpVerification.Controls.Add(this.bnPersonator);
            this.gpVerification.Controls.Add(this.bnGlobalVerify);
            this.gpVerification.Controls.Add(this.bnSmartMover);
            this.gpVerification.Id = "gpVerification";
            this.gpVerification.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.gpVerification.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            // 
            // bnPersonator
            // 
            resources.ApplyResources(this.bnPersonator, "bnPersonator");
            this.bnPersonator.Id = "bnPersonator";
            this.bnPersonator.Image = 0;
            this.bnPersonator.ImageList = this.ListWareButtons;
            this.bnPersonator.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnPersonator.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bnPersonator.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.bnPersonator.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.bnPersonator_OnClick);
            // 
            // ListWareButtons
            // 
            this.ListWareButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ListWareButtons.ImageStream")));
            this.ListWareButtons.TransparentColor = System.Drawing.Color.Transparent;
            this.ListWareButtons.Images.SetKeyName(0, "Personator.gif");
            this.ListWareButtons.Images.SetKeyName(1, "GlobalVerify.gif");
            this.ListWareButtons.Images.SetKeyName(2, "SmartMover.gif");
            this.ListWareButtons.Images.SetKeyName(3, "BusinessCoder.gif");
            this.ListWareButtons.Images.SetKeyName(4, "Property.gif");
            this.ListWareButtons.Images.SetKeyName(5, "ExpressEntry.gif");
            this.ListWareButtons.Images.SetKeyName(6, "MatchUp.gif");
            this.ListWareButtons.Images.SetKeyName(7, "MailingLists.gif");
            this.ListWareButtons.Images.SetKeyName(8, "Settings.gif");
            this.ListWareButtons.Images.SetKeyName(9, "HelpMenu.gif");
            // 
            // bnGlobalVerify
            // 
            resources.ApplyResources(this.bnGlobalVerify, "bnGlobalVerify");
            this.bnGlobalVerify.Id = "bnGlobalVerify";
            this.bnGlobalVerify.Image = 1;
            this.bnGlobalVerify.ImageList = this.ListWareButtons;
            this.bnGlobalVerify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnGlobalVerify.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bnGlobalVerify.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.bnGlobalVerify.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.bnGlobalVerify_OnClick);
            // 
            // bnSmartMover
            // 
            resources.ApplyResources(this.bnSmartMover, "bnSmartMover");
            this.bnSmartMover.Id = "bnSmartMover";
            this.bnSmartMover.Image = 2;
            this.bnSmartMover.ImageList = this.ListWareButtons;
            this.bnSmartMover.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnSmartMover.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bnSmartMover.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.bnSmartMover.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.bnSmartMover_OnClick);
            // 
            // gpEnrichment
            // 
            resources.ApplyResources(this.gpEnrichment, "gpEnrichment");
            this.gpEnrichment.Controls.Add(this.bnBusinessCoder);
            this.gpEnrichment.Id = "gpEnrichment";
            this.gpEnrichment.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.gpEnrichment.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            // 
            // bnBusinessCoder
            // 
            resources.ApplyResources(this.bnBusinessCoder, "bnBusinessCoder");
            this.bnBusinessCoder.Id = "bnBusinessCoder";
            this.bnBusinessCoder.Image = 3;
            this.bnBusinessCoder.ImageList = this.ListWareButtons;
            this.bnBusinessCoder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnBusinessCoder.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bnBusinessCoder.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.bnBusinessCoder.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.bnBusinessCoder_OnClick);
            // 
            // gpDataEntry
            // 
            resources.ApplyResources(this.gpDataEntry, "gpDataEntry");
            this.gpDataEntry.Controls.Add(this.bnExpressEntry);
            this.gpDataEntry.Id = "gpDataEntry";
            this.gpDataEntry.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.gpDataEntry.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            // 
            // bnExpressEntry
            // 
            resources.ApplyResources(this.bnExpressEntry, "bnExpressEntry");
            this.bnExpressEntry.Id = "bnExpressEntry";
            this.bnExpressEntry.Image = 5;
            this.bnExpressEntry.ImageList = this.ListWareButtons;
            this.bnExpressEntry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnExpressEntry.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bnExpressEntry.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.bnExpressEntry.ToggleButton = true;
            this.bnExpressEntry.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.bnExpressEntry_OnClick);
            // 
            // gpReverseGeo
            // 
            resources.ApplyResources(this.gpReverseGeo, "gpReverseGeo");
            this.gpReverseGeo.Controls.Add(this.bnReverseGeo);
            this.gpReverseGeo.Id = "gpReverseGeo";
            this.gpReverseGeo.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.gpReverseGeo.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.gpReverseGeo.Visible = false;
            // 
            // bnReverseGeo
            // 
            resources.ApplyResources(this.bnReverseGeo, "bnReverseGeo");
            this.bnReverseGeo.Id = "bnReverseGeo";
            this.bnReverseGeo.Image = 4;
            this.bnReverseGeo.ImageList = this.ListWareButtons;
            this.bnReverseGeo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnReverseGeo.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bnReverseGeo.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.bnReverseGeo.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.bnReverseGeo_OnClick);
            // 
            // gpMailingLists
            // 
            this.gpMailingLists.Controls.Add(this.bnMailingLists);
            this.gpMailingLists.Id = "gpMailingLists";
            this.gpMailingLists.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.gpMailingLists.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            // 
            // bnMailingLists
            // 
            resources.ApplyResources(this.bnMailingLists, "bnMailingLists");
            this.bnMailingLists.Id = "bnMailingLists";
            this.bnMailingLists.Image = 7;
            this.bnMailingLists.ImageList = this.ListWareButtons;
            this.bnMailingLists.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnMailingLists.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bnMailingLists.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.bnMailingLists.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.bnMailingLists_OnClick);
            // 
            // gpSettings
            // 
            this.gpSettings.Controls.Add(this.bnSettings);
            this.gpSettings.Id = "gpSettings";
            this.gpSettings.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.gpSettings.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            // 
            // bnSettings
            // 
            resources.ApplyResources(this.bnSettings, "bnSettings");
            this.bnSettings.Id = "bnSettings";
            this.bnSettings.Image = 8;
            this.bnSettings.ImageList = this.ListWareButtons;
            this.bnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnSettings.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bnSettings.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.bnSettings.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.bnSettings_OnClick);
            // 
            // gpHelp
            // 
            this.gpHelp.Controls.Add(this.bnSupport);
            this.gpHelp.Id = "gpHelp";
            this.gpHelp.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.gpHelp.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            // 
            // bnSupport
            // 
            resources.ApplyResources(this.bnSupport, "bnSupport");
            this.bnSupport.Controls.Add(this.bmHelp);
            this.bnSupport.Controls.Add(this.bmResults);
            this.bnSupport.Controls.Add(this.bmNews);
            this.bnSupport.Controls.Add(this.bmContactUs);
            this.bnSupport.Controls.Add(this.bmAbout);
            this.bnSupport.Controls.Add(this.bmUpdate);
            this.bnSupport.Controls.Add(this.bmSupportEmail);
            this.bnSupport.Controls.Add(this.bmSurvey);
            this.bnSupport.Id = "bnSupport";
            this.bnSupport.Image = 9;
            this.bnSupport.ImageList = this.ListWareButtons;
            this.bnSupport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnSupport.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bnSupport.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            // 
            // bmHelp
            // 
            resources.ApplyResources(this.bmHelp, "bmHelp");
            this.bmHelp.Id = "bmHelp";
            this.bmHelp.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bmHelp.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bmHelp.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.bmHelp_OnClick);
            // 
            // bmResults
            // 
            resources.ApplyResources(this.bmResults, "bmResults");
            this.bmResults.Id = "bmResults";
            this.bmResults.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bmResults.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bmResults.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.bmResults_OnClick);
            // 
            // bmNews
            // 
            resources.ApplyResources(this.bmNews, "bmNews");
            this.bmNews.Id = "bmNews";
            this.bmNews.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bmNews.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bmNews.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.bmNews_OnClick);
            // 
            // bmContactUs
            // 
            resources.ApplyResources(this.bmContactUs, "bmContactUs");
            this.bmContactUs.Id = "bmContactUs";
            this.bmContactUs.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bmContactUs.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bmContactUs.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.bmContactUs_OnClick);
            // 
            // bmAbout
            // 
            resources.ApplyResources(this.bmAbout, "bmAbout");
            this.bmAbout.Id = "bmAbout";
            this.bmAbout.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bmAbout.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bmAbout.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.bmAbout_OnClick);
            // 
            // bmUpdate
            // 
            resources.ApplyResources(this.bmUpdate, "bmUpdate");
            this.bmUpdate.Id = "bmUpdate";
            this.bmUpdate.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bmUpdate.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bmUpdate.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.bmUpdate_OnClick);
            // 
            // bmSupportEmail
            // 
            resources.ApplyResources(this.bmSupportEmail, "bmSupportEmail");
            this.bmSupportEmail.Id = "bmSupportEmail";
            this.bmSupportEmail.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bmSupportEmail.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bmSupportEmail.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.bmSupportEmail_OnClick);
            // 
            // bmSurvey
            // 
            resources.ApplyResources(this.bmSurvey, "bmSurvey");
            this.bmSurvey.Id = "bmSurvey";
            this.bmSurvey.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bmSurvey.Ribbons = ((AddinExpress.MSO.ADXRibbons)(AddinExpress.MSO.ADXRibbons.msrExcelWorkbook));
            this.bmSurvey.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.bmSurvey_OnClick);
            // 
            // ListWareCommandBar
            // 
            resources.ApplyResources(this.ListWareCommandBar, "ListWareCommandBar");
            this.ListWareCommandBar.CommandBarTag = "2eb18950-a974-4a76-af55-ef0af4f6ef3f";
            this.ListWareCommandBar.Controls.Add(this.bcPersonator);
            this.ListWareCommandBar.Controls.Add(this.bcGlobalVerify);
            this.ListWareCommandBar.Controls.Add(this.bcSmartMover);
            this.ListWareCommandBar.Controls.Add(this.bcBusinessCoder);
            this.ListWareCommandBar.Controls.Add(this.bcExpressEntry);
            this.ListWareCommandBar.Controls.Add(this.bcReverseGeo);
            this.ListWareCommandBar.Controls.Add(this.bcMailingLists);
            this.ListWareCommandBar.Controls.Add(this.bcSettings);
            this.ListWareCommandBar.UpdateCounter = 17;
            // 
            // bcPersonator
            // 
            resources.ApplyResources(this.bcPersonator, "bcPersonator");
            this.bcPersonator.ControlTag = "bcPersonator";
            this.bcPersonator.Image = 0;
            this.bcPersonator.ImageList = this.ListwareButtons16;
            this.bcPersonator.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bcPersonator.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.bcPersonator.UpdateCounter = 21;
            this.bcPersonator.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.bcPersonator_Click);
            // 
            // bcGlobalVerify
            // 
            resources.ApplyResources(this.bcGlobalVerify, "bcGlobalVerify");
            this.bcGlobalVerify.ControlTag = "bcGlobalVerify";
            this.bcGlobalVerify.Image = 1;
            this.bcGlobalVerify.ImageList = this.ListwareButtons16;
            this.bcGlobalVerify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bcGlobalVerify.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.bcGlobalVerify.UpdateCounter = 15;
            this.bcGlobalVerify.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.bcGlobalVerify_Click);
            // 
            // bcSmartMover
            // 
            resources.ApplyResources(this.bcSmartMover, "bcSmartMover");
            this.bcSmartMover.ControlTag = "bcSmartMover";
            this.bcSmartMover.Image = 2;
            this.bcSmartMover.ImageList = this.ListwareButtons16;
            this.bcSmartMover.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bcSmartMover.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.bcSmartMover.UpdateCounter = 14;
            this.bcSmartMover.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.bcSmartMover_Click);
            // 
            // bcBusinessCoder
            // 
            resources.ApplyResources(this.bcBusinessCoder, "bcBusinessCoder");
            this.bcBusinessCoder.ControlTag = "bcBusinessCoder";
            this.bcBusinessCoder.Image = 3;
            this.bcBusinessCoder.ImageList = this.ListwareButtons16;
            this.bcBusinessCoder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bcBusinessCoder.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.bcBusinessCoder.UpdateCounter = 11;
            this.bcBusinessCoder.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.bcBusinessCoder_Click);
            // 
            // bcExpressEntry
            // 
            resources.ApplyResources(this.bcExpressEntry, "bcExpressEntry");
            this.bcExpressEntry.ControlTag = "bcExpressEntry";
            this.bcExpressEntry.Image = 5;
            this.bcExpressEntry.ImageList = this.ListwareButtons16;
            this.bcExpressEntry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bcExpressEntry.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.bcExpressEntry.UpdateCounter = 16;
            this.bcExpressEntry.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.bcExpressEntry_Click);
            // 
            // bcReverseGeo
            // 
            resources.ApplyResources(this.bcReverseGeo, "bcReverseGeo");
            this.bcReverseGeo.ControlTag = "bcReverseGeo";
            this.bcReverseGeo.Image = 4;
            this.bcReverseGeo.ImageList = this.ListWareButtons;
            this.bcReverseGeo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bcReverseGeo.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.bcReverseGeo.UpdateCounter = 8;
            this.bcReverseGeo.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.bcReverseGeo_Click);
            // 
            // bcMailingLists
            // 
            resources.ApplyResources(this.bcMailingLists, "bcMailingLists");
            this.bcMailingLists.ControlTag = "bcMailingLists";
            this.bcMailingLists.Image = 7;
            this.bcMailingLists.ImageList = this.ListwareButtons16;
            this.bcMailingLists.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bcMailingLists.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.bcMailingLists.UpdateCounter = 19;
            this.bcMailingLists.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.bcMailingLists_Click);
            // 
            // bcSettings
            // 
            resources.ApplyResources(this.bcSettings, "bcSettings");
            this.bcSettings.ControlTag = "bcSettings";
            this.bcSettings.Image = 8;
            this.bcSettings.ImageList = this.ListwareButtons16;
            this.bcSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bcSettings.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.bcSettings.UpdateCounter = 19;
            this.bcSettings.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.bcSettings_Click);
            // 
            // ListWareEvents
            // 
            this.ListWareEvents.SheetSelectionChange += new AddinExpress.MSO.ADXExcelSheet_EventHandler(this.ListWareEvents_SheetSelectionChange);
            this.ListWareEvents.SheetActivate += new AddinExpress.MSO.ADXHostActiveObject_EventHandler(this.ListWareEvents_SheetActivate);
            this.ListWareEvents.SheetDeactivate += new AddinExpress.MSO.ADXHostActiveObject_EventHandler(this.ListWareEvents_SheetDeactivate);
            this.ListWareEvents.SheetChange += new AddinExpress.MSO.ADXExcelSheet_EventHandler(this.ListWareEvents_SheetChange);
            this.ListWareEvents.WorkbookOpen += new AddinExpress.MSO.ADXHostActiveObject_EventHandler(this.ListWareEvents_WorkbookOpen);
            this.ListWareEvents.WorkbookActivate += new AddinExpress.MSO.ADXHostActiveObject_EventHandler(this.ListWareEvents_WorkbookActivate);
            this.ListWareEvents.WorkbookBeforeClose += new AddinExpress.MSO.ADXHostBeforeAction_EventHandler(this.ListWareEvents_WorkbookBeforeClose);
            this.ListWareEvents.WindowDeactivate += new AddinExpress.MSO.ADXHostWindow_EventHandler(this.ListWareEvents_WindowDeactivate);
            // 
            // ListWareTaskPaneManager
            // 
            this.ListWareTaskPaneManager.Items.Add(this.tiPersonator);
            this.ListWareTaskPaneManager.Items.Add(this.tiGlobalVerify);
            this.ListWareTaskPaneManager.Items.Add(this.tiSmartMover);
            this.ListWareTaskPaneManager.Items.Add(this.tiBusinessCoder);
            this.ListWareTaskPaneManager.Items.Add(this.tiExpressEntry);
            this.ListWareTaskPaneManager.Items.Add(this.tiSettings);
            this.ListWareTaskPaneManager.Items.Add(this.tiReverseGeo);
            this.ListWareTaskPaneManager.ADXBeforeTaskPaneInstanceCreate += new AddinExpress.XL.ADXBeforeTaskPaneInstanceCreateEventHandler(this.DQSTaskPaneManager_ADXBeforeTaskPaneInstanceCreate);
            this.ListWareTaskPaneManager.SetOwner(this);
            // 
            // tiPersonator
            // 
            this.tiPersonator.AlwaysShowHeader = true;
            this.tiPersonator.CloseButton = true;
            this.tiPersonator.DefaultRegionState = AddinExpress.XL.ADXRegionState.Thin;
            this.tiPersonator.Position = AddinExpress.XL.ADXExcelTaskPanePosition.nxtpRight;
            this.tiPersonator.TaskPaneClassName = "PelveNex.PersonatorTaskPane";
            // 
            // tiGlobalVerify
            // 
            this.tiGlobalVerify.AlwaysShowHeader = true;
            this.tiGlobalVerify.CloseButton = true;
            this.tiGlobalVerify.DefaultRegionState = AddinExpress.XL.ADXRegionState.Thin;
            this.tiGlobalVerify.Position = AddinExpress.XL.ADXExcelTaskPanePosition.nxtpRight;
            this.tiGlobalVerify.TaskPaneClassName = "PelveNex.GlobalVerifyTaskPane";
            // 
            // tiSmartMover
            // 
            this.tiSmartMover.AlwaysShowHeader = true;
            this.tiSmartMover.CloseButton = true;
            this.tiSmartMover.DefaultRegionState = AddinExpress.XL.ADXRegionState.Thin;
            this.tiSmartMover.Position = AddinExpress.XL.ADXExcelTaskPanePosition.nxtpRight;
            this.tiSmartMover.TaskPaneClassName = "PelveNex.SmartMoverTaskPane";
            // 
            // tiBusinessCoder
            // 
            this.tiBusinessCoder.AlwaysShowHeader = true;
            this.tiBusinessCoder.CloseButton = true;
            this.tiBusinessCoder.DefaultRegionState = AddinExpress.XL.ADXRegionState.Thin;
            this.tiBusinessCoder.Position = AddinExpress.XL.ADXExcelTaskPanePosition.nxtpRight;
            this.tiBusinessCoder.TaskPaneClassName = "PelveNex.BusinessCoderTaskPane";
            // 
            // tiExpressEntry
            // 
            this.tiExpressEntry.DefaultRegionState = AddinExpress.XL.ADXRegionState.Thin;
            this.tiExpressEntry.Position = AddinExpress.XL.ADXExcelTaskPanePosition.nxtpTop;
            this.tiExpressEntry.RegionBorder = AddinExpress.XL.ADXRegionBorderStyle.None;
            this.tiExpressEntry.Splitter = AddinExpress.XL.ADXExcelSplitter.None;
            this.tiExpressEntry.TaskPaneClassName = "PelveNex.ExpressEntryTaskPane";
            // 
            // tiSettings
            // 
            this.tiSettings.AlwaysShowHeader = true;
            this.tiSettings.CloseButton = true;
            this.tiSettings.DefaultRegionState = AddinExpress.XL.ADXRegionState.Thin;
            this.tiSettings.Position = AddinExpress.XL.ADXExcelTaskPanePosition.nxtpRight;
            this.tiSettings.TaskPaneClassName = "PelveNex.SettingsTaskPane";
            // 
            // tiReverseGeo
            // 
            this.tiReverseGeo.AlwaysShowHeader = true;
            this.tiReverseGeo.CloseButton = true;
            this.tiReverseGeo.DefaultRegionState = AddinExpress.XL.ADXRegionState.Thin;
            this.tiReverseGeo.Position = AddinExpress.XL.ADXExcelTaskPanePosition.nxtpRight;
            this.tiReverseGeo.TaskPaneClassName = "PelveNex.ReverseGeoTaskPane";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.HandleShortcuts = true;
            this.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaExcel;
            this.AddinStartupComplete += new AddinExpress.MSO.ADXEvents_EventHandler(this.AddinModule_AddinStartupComplete);
            this.AddinBeginShutdown += new AddinExpress.MSO.ADXEvents_EventHandler(this.AddinModule_AddinBeginShutdown);
            this.OnSendMessage += new AddinExpress.MSO.ADXSendMessage_EventHandler(this.AddinModule_OnSendMessage);
            this.OnKeyDown += new AddinExpress.MSO.ADXKeyDown_EventHandler(this.ListWareEvents_OnKeyDown);

    }
#pragma warning restore IDE0051 // Remove unused private members
    #endregion

    /// <summary>
    /// Returns the designer container.
    /// </summary>
    public override System.ComponentModel.IContainer GetContainer()
    {
      if (components == null)
        components = new System.ComponentModel.Container();
      return components;
    }

    [System.Runtime.InteropServices.ComRegisterFunction()]
    public static void AddinRegister(System.Type t)
    {
      AddinExpress.MSO.ADXAddinModule.ADXRegister(t);
    }

    [System.Runtime.InteropServices.ComUnregisterFunction()]
    public static void AddinUnregister(System.Type t)
    {
      AddinExpress.MSO.ADXAddinModule.ADXUnregister(t);
    }

    public override void UninstallControls()
    {
      base.UninstallControls();
    }
  }
}
