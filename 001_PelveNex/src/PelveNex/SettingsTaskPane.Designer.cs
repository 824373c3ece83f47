namespace PelveNex
	{
	partial class SettingsTaskPane
		{
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
			{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsTaskPane));
			this.tcSettings = new System.Windows.Forms.TabControl();
			this.tpLicense = new System.Windows.Forms.TabPage();
			this.pnLicText = new System.Windows.Forms.TableLayoutPanel();
			this.stLicIntSubscription2 = new System.Windows.Forms.Label();
			this.stLicIntSubscription1 = new System.Windows.Forms.Label();
			this.stLicUSSubscription2 = new System.Windows.Forms.Label();
			this.stLicUSSubscription1 = new System.Windows.Forms.Label();
			this.stLicBuildNo1 = new System.Windows.Forms.Label();
			this.stLicCreditBalance1 = new System.Windows.Forms.Label();
			this.stLicCustomerId2 = new System.Windows.Forms.Label();
			this.bnLicRefresh = new System.Windows.Forms.Button();
			this.stLicBuildNo2 = new System.Windows.Forms.Label();
			this.stLicLicense1 = new System.Windows.Forms.Label();
			this.stLicLicense2 = new System.Windows.Forms.Label();
			this.tbLicLicense = new System.Windows.Forms.TextBox();
			this.llLicLicense = new System.Windows.Forms.LinkLabel();
			this.stLicAccount = new System.Windows.Forms.Label();
			this.bnLicOptions = new System.Windows.Forms.Button();
			this.bnLicAbout = new System.Windows.Forms.Button();
			this.bnLicUpdate = new System.Windows.Forms.Button();
			this.stLicCustomerId1 = new System.Windows.Forms.Label();
			this.stLicCreditBalance2 = new System.Windows.Forms.Label();
			this.llLicNotSignedUp = new System.Windows.Forms.LinkLabel();
			this.bnLicAccount = new System.Windows.Forms.Button();
			this.stLicSmartMoverSubscription1 = new System.Windows.Forms.Label();
			this.stLicSmartMoverSubscription2 = new System.Windows.Forms.Label();
			this.stLicExpressEntrySubscription1 = new System.Windows.Forms.Label();
			this.stLicExpressEntrySubscription2 = new System.Windows.Forms.Label();
			this.pnLicButtons = new System.Windows.Forms.TableLayoutPanel();
			this.bnLicCancel = new System.Windows.Forms.Button();
			this.bnLicOk = new System.Windows.Forms.Button();
			this.bnLicHelp = new System.Windows.Forms.Button();
			this.tpOptions = new System.Windows.Forms.TabPage();
			this.pnOptText = new System.Windows.Forms.TableLayoutPanel();
			this.stOptRegionHeading = new System.Windows.Forms.Label();
			this.tbOptProxyPassword = new System.Windows.Forms.TextBox();
			this.tbOptProxyUserName = new System.Windows.Forms.TextBox();
			this.stOptProxyPassword = new System.Windows.Forms.Label();
			this.stOptProxyUserName = new System.Windows.Forms.Label();
			this.cbOptProxy = new System.Windows.Forms.CheckBox();
			this.stOptProxy = new System.Windows.Forms.Label();
			this.tbOptProxyUrl = new System.Windows.Forms.TextBox();
			this.stOptProxyUrl = new System.Windows.Forms.Label();
			this.cbOptAddResultComments = new System.Windows.Forms.CheckBox();
			this.stOptFormatting = new System.Windows.Forms.Label();
			this.rbOptSingleResultCode = new System.Windows.Forms.RadioButton();
			this.stOptResultCodes = new System.Windows.Forms.Label();
			this.rbOptManyResultCodes = new System.Windows.Forms.RadioButton();
			this.rbOptNoResultCodes = new System.Windows.Forms.RadioButton();
			this.cbOptStripGoodResultCodes = new System.Windows.Forms.CheckBox();
			this.cbOptStripChangeResultCodes = new System.Windows.Forms.CheckBox();
			this.cbOptFormatAddedCells = new System.Windows.Forms.CheckBox();
			this.cbOptAddResultColors = new System.Windows.Forms.CheckBox();
			this.stOptGUI = new System.Windows.Forms.Label();
			this.cbOptToolTips = new System.Windows.Forms.CheckBox();
			this.tbOptProxyPort = new System.Windows.Forms.TextBox();
			this.stOptProxyPort = new System.Windows.Forms.Label();
			this.stOptLanguage = new System.Windows.Forms.Label();
			this.cbOptLanguage = new System.Windows.Forms.ComboBox();
			this.stOptDialogReset = new System.Windows.Forms.Label();
			this.bnOptDialogReset = new System.Windows.Forms.Button();
			this.pnOptionsButtons = new System.Windows.Forms.TableLayoutPanel();
			this.bnOpsCancel = new System.Windows.Forms.Button();
			this.bnOptsOk = new System.Windows.Forms.Button();
			this.bnOptsHelp = new System.Windows.Forms.Button();
			this.tpAbout = new System.Windows.Forms.TabPage();
			this.pnAbText = new System.Windows.Forms.TableLayoutPanel();
			this.stAbExcelVersion = new System.Windows.Forms.Label();
			this.stAbTrademark2 = new System.Windows.Forms.Label();
			this.stAbTrademark1 = new System.Windows.Forms.Label();
			this.stAbCopyright1 = new System.Windows.Forms.Label();
			this.pbAbLogo = new System.Windows.Forms.PictureBox();
			this.stAbAbout1 = new System.Windows.Forms.Label();
			this.stAbAbout3 = new System.Windows.Forms.Label();
			this.stAbAddInVersion = new System.Windows.Forms.Label();
			this.llAbAbout = new System.Windows.Forms.LinkLabel();
			this.stAbCopyright2 = new System.Windows.Forms.Label();
			this.llAbFeedback = new System.Windows.Forms.LinkLabel();
			this.stAbCulture = new System.Windows.Forms.Label();
			this.pnAbLinks = new System.Windows.Forms.TableLayoutPanel();
			this.pbAbFacebook = new System.Windows.Forms.PictureBox();
			this.pbAbTwitter = new System.Windows.Forms.PictureBox();
			this.pbAbMDBlog = new System.Windows.Forms.PictureBox();
			this.pbAbLinkedIn = new System.Windows.Forms.PictureBox();
			this.pbAbYouTube = new System.Windows.Forms.PictureBox();
			this.pnAbButtons = new System.Windows.Forms.TableLayoutPanel();
			this.bnAbBack = new System.Windows.Forms.Button();
			this.tcSettings.SuspendLayout();
			this.tpLicense.SuspendLayout();
			this.pnLicText.SuspendLayout();
			this.pnLicButtons.SuspendLayout();
			this.tpOptions.SuspendLayout();
			this.pnOptText.SuspendLayout();
			this.pnOptionsButtons.SuspendLayout();
			this.tpAbout.SuspendLayout();
			this.pnAbText.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbAbLogo)).BeginInit();
			this.pnAbLinks.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbAbFacebook)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbAbTwitter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbAbMDBlog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbAbLinkedIn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbAbYouTube)).BeginInit();
			this.pnAbButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// tcSettings
			// 
			resources.ApplyResources(this.tcSettings, "tcSettings");
			this.tcSettings.Controls.Add(this.tpLicense);
			this.tcSettings.Controls.Add(this.tpOptions);
			this.tcSettings.Controls.Add(this.tpAbout);
			this.tcSettings.Name = "tcSettings";
			this.tcSettings.SelectedIndex = 0;
			// 
			// tpLicense
			// 
			this.tpLicense.BackColor = System.Drawing.Color.White;
			this.tpLicense.Controls.Add(this.pnLicText);
			this.tpLicense.Controls.Add(this.pnLicButtons);
			resources.ApplyResources(this.tpLicense, "tpLicense");
			this.tpLicense.Name = "tpLicense";
			this.tpLicense.Enter += new System.EventHandler(this.tpLicense_Enter);
			this.tpLicense.Leave += new System.EventHandler(this.tpLicense_Leave);
			// 
			// pnLicText
			// 
			resources.ApplyResources(this.pnLicText, "pnLicText");
			this.pnLicText.Controls.Add(this.stLicIntSubscription2, 1, 9);
			this.pnLicText.Controls.Add(this.stLicIntSubscription1, 0, 9);
			this.pnLicText.Controls.Add(this.stLicUSSubscription2, 1, 8);
			this.pnLicText.Controls.Add(this.stLicUSSubscription1, 0, 8);
			this.pnLicText.Controls.Add(this.stLicBuildNo1, 0, 19);
			this.pnLicText.Controls.Add(this.stLicCreditBalance1, 0, 7);
			this.pnLicText.Controls.Add(this.stLicCustomerId2, 1, 6);
			this.pnLicText.Controls.Add(this.bnLicRefresh, 2, 5);
			this.pnLicText.Controls.Add(this.stLicBuildNo2, 1, 19);
			this.pnLicText.Controls.Add(this.stLicLicense1, 0, 0);
			this.pnLicText.Controls.Add(this.stLicLicense2, 0, 1);
			this.pnLicText.Controls.Add(this.tbLicLicense, 0, 2);
			this.pnLicText.Controls.Add(this.llLicLicense, 0, 3);
			this.pnLicText.Controls.Add(this.stLicAccount, 0, 5);
			this.pnLicText.Controls.Add(this.bnLicOptions, 0, 17);
			this.pnLicText.Controls.Add(this.bnLicAbout, 0, 18);
			this.pnLicText.Controls.Add(this.bnLicUpdate, 0, 20);
			this.pnLicText.Controls.Add(this.stLicCustomerId1, 0, 6);
			this.pnLicText.Controls.Add(this.stLicCreditBalance2, 1, 7);
			this.pnLicText.Controls.Add(this.llLicNotSignedUp, 0, 13);
			this.pnLicText.Controls.Add(this.bnLicAccount, 0, 15);
			this.pnLicText.Controls.Add(this.stLicSmartMoverSubscription1, 0, 10);
			this.pnLicText.Controls.Add(this.stLicSmartMoverSubscription2, 1, 10);
			this.pnLicText.Controls.Add(this.stLicExpressEntrySubscription1, 0, 11);
			this.pnLicText.Controls.Add(this.stLicExpressEntrySubscription2, 1, 11);
			this.pnLicText.Name = "pnLicText";
			// 
			// stLicIntSubscription2
			// 
			resources.ApplyResources(this.stLicIntSubscription2, "stLicIntSubscription2");
			this.stLicIntSubscription2.Name = "stLicIntSubscription2";
			// 
			// stLicIntSubscription1
			// 
			resources.ApplyResources(this.stLicIntSubscription1, "stLicIntSubscription1");
			this.stLicIntSubscription1.Name = "stLicIntSubscription1";
			// 
			// stLicUSSubscription2
			// 
			resources.ApplyResources(this.stLicUSSubscription2, "stLicUSSubscription2");
			this.stLicUSSubscription2.Name = "stLicUSSubscription2";
			// 
			// stLicUSSubscription1
			// 
			resources.ApplyResources(this.stLicUSSubscription1, "stLicUSSubscription1");
			this.stLicUSSubscription1.Name = "stLicUSSubscription1";
			// 
			// stLicBuildNo1
			// 
			resources.ApplyResources(this.stLicBuildNo1, "stLicBuildNo1");
			this.stLicBuildNo1.Name = "stLicBuildNo1";
			// 
			// stLicCreditBalance1
			// 
			resources.ApplyResources(this.stLicCreditBalance1, "stLicCreditBalance1");
			this.stLicCreditBalance1.Name = "stLicCreditBalance1";
			// 
			// stLicCustomerId2
			// 
			resources.ApplyResources(this.stLicCustomerId2, "stLicCustomerId2");
			this.pnLicText.SetColumnSpan(this.stLicCustomerId2, 2);
			this.stLicCustomerId2.Name = "stLicCustomerId2";
			// 
			// bnLicRefresh
			// 
			resources.ApplyResources(this.bnLicRefresh, "bnLicRefresh");
			this.bnLicRefresh.Image = Properties.Resources.loading;
			this.bnLicRefresh.Name = "bnLicRefresh";
			this.bnLicRefresh.UseVisualStyleBackColor = true;
			this.bnLicRefresh.Click += new System.EventHandler(this.bnLicRefresh_Click);
			// 
			// stLicBuildNo2
			// 
			resources.ApplyResources(this.stLicBuildNo2, "stLicBuildNo2");
			this.pnLicText.SetColumnSpan(this.stLicBuildNo2, 2);
			this.stLicBuildNo2.Name = "stLicBuildNo2";
			// 
			// stLicLicense1
			// 
			resources.ApplyResources(this.stLicLicense1, "stLicLicense1");
			this.pnLicText.SetColumnSpan(this.stLicLicense1, 3);
			this.stLicLicense1.ForeColor = System.Drawing.Color.DarkBlue;
			this.stLicLicense1.Name = "stLicLicense1";
			// 
			// stLicLicense2
			// 
			resources.ApplyResources(this.stLicLicense2, "stLicLicense2");
			this.pnLicText.SetColumnSpan(this.stLicLicense2, 3);
			this.stLicLicense2.Name = "stLicLicense2";
			// 
			// tbLicLicense
			// 
			resources.ApplyResources(this.tbLicLicense, "tbLicLicense");
			this.pnLicText.SetColumnSpan(this.tbLicLicense, 3);
			this.tbLicLicense.Name = "tbLicLicense";
			this.tbLicLicense.TextChanged += new System.EventHandler(this.tbLicense_TextChanged);
			this.tbLicLicense.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLicLicense_KeyPress);
			this.tbLicLicense.Leave += new System.EventHandler(this.tbLicense_Leave);
			// 
			// llLicLicense
			// 
			resources.ApplyResources(this.llLicLicense, "llLicLicense");
			this.pnLicText.SetColumnSpan(this.llLicLicense, 3);
			this.llLicLicense.Name = "llLicLicense";
			this.llLicLicense.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llLicLicense_LinkClicked);
			// 
			// stLicAccount
			// 
			resources.ApplyResources(this.stLicAccount, "stLicAccount");
			this.pnLicText.SetColumnSpan(this.stLicAccount, 2);
			this.stLicAccount.ForeColor = System.Drawing.Color.DarkBlue;
			this.stLicAccount.Name = "stLicAccount";
			// 
			// bnLicOptions
			// 
			resources.ApplyResources(this.bnLicOptions, "bnLicOptions");
			this.pnLicText.SetColumnSpan(this.bnLicOptions, 3);
			this.bnLicOptions.Name = "bnLicOptions";
			this.bnLicOptions.UseVisualStyleBackColor = true;
			this.bnLicOptions.Click += new System.EventHandler(this.bnLicOptions_Click);
			// 
			// bnLicAbout
			// 
			resources.ApplyResources(this.bnLicAbout, "bnLicAbout");
			this.pnLicText.SetColumnSpan(this.bnLicAbout, 3);
			this.bnLicAbout.Name = "bnLicAbout";
			this.bnLicAbout.UseVisualStyleBackColor = true;
			this.bnLicAbout.Click += new System.EventHandler(this.bnLicAbout_Click);
			// 
			// bnLicUpdate
			// 
			resources.ApplyResources(this.bnLicUpdate, "bnLicUpdate");
			this.pnLicText.SetColumnSpan(this.bnLicUpdate, 3);
			this.bnLicUpdate.Name = "bnLicUpdate";
			this.bnLicUpdate.UseVisualStyleBackColor = true;
			this.bnLicUpdate.Click += new System.EventHandler(this.bnLicUpdate_Click);
			// 
			// stLicCustomerId1
			// 
			resources.ApplyResources(this.stLicCustomerId1, "stLicCustomerId1");
			this.stLicCustomerId1.Name = "stLicCustomerId1";
			// 
			// stLicCreditBalance2
			// 
			resources.ApplyResources(this.stLicCreditBalance2, "stLicCreditBalance2");
			this.pnLicText.SetColumnSpan(this.stLicCreditBalance2, 2);
			this.stLicCreditBalance2.Name = "stLicCreditBalance2";
			// 
			// llLicNotSignedUp
			// 
			resources.ApplyResources(this.llLicNotSignedUp, "llLicNotSignedUp");
			this.pnLicText.SetColumnSpan(this.llLicNotSignedUp, 3);
			this.llLicNotSignedUp.Name = "llLicNotSignedUp";
			this.llLicNotSignedUp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llLicNotSignedUp_LinkClicked);
			// 
			// bnLicAccount
			// 
			resources.ApplyResources(this.bnLicAccount, "bnLicAccount");
			this.pnLicText.SetColumnSpan(this.bnLicAccount, 3);
			this.bnLicAccount.Name = "bnLicAccount";
			this.bnLicAccount.UseVisualStyleBackColor = true;
			this.bnLicAccount.Click += new System.EventHandler(this.bnLicAccount_Click);
			// 
			// stLicSmartMoverSubscription1
			// 
			resources.ApplyResources(this.stLicSmartMoverSubscription1, "stLicSmartMoverSubscription1");
			this.stLicSmartMoverSubscription1.Name = "stLicSmartMoverSubscription1";
			// 
			// stLicSmartMoverSubscription2
			// 
			resources.ApplyResources(this.stLicSmartMoverSubscription2, "stLicSmartMoverSubscription2");
			this.stLicSmartMoverSubscription2.Name = "stLicSmartMoverSubscription2";
			// 
			// stLicExpressEntrySubscription1
			// 
			resources.ApplyResources(this.stLicExpressEntrySubscription1, "stLicExpressEntrySubscription1");
			this.stLicExpressEntrySubscription1.Name = "stLicExpressEntrySubscription1";
			// 
			// stLicExpressEntrySubscription2
			// 
			resources.ApplyResources(this.stLicExpressEntrySubscription2, "stLicExpressEntrySubscription2");
			this.stLicExpressEntrySubscription2.Name = "stLicExpressEntrySubscription2";
			// 
			// pnLicButtons
			// 
			this.pnLicButtons.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.pnLicButtons, "pnLicButtons");
			this.pnLicButtons.Controls.Add(this.bnLicCancel, 2, 0);
			this.pnLicButtons.Controls.Add(this.bnLicOk, 1, 0);
			this.pnLicButtons.Controls.Add(this.bnLicHelp, 0, 0);
			this.pnLicButtons.Name = "pnLicButtons";
			// 
			// bnLicCancel
			// 
			resources.ApplyResources(this.bnLicCancel, "bnLicCancel");
			this.bnLicCancel.Name = "bnLicCancel";
			this.bnLicCancel.UseVisualStyleBackColor = true;
			this.bnLicCancel.Click += new System.EventHandler(this.bnLicCancel_Click);
			// 
			// bnLicOk
			// 
			resources.ApplyResources(this.bnLicOk, "bnLicOk");
			this.bnLicOk.Name = "bnLicOk";
			this.bnLicOk.UseVisualStyleBackColor = true;
			this.bnLicOk.Click += new System.EventHandler(this.bnLicOk_Click);
			// 
			// bnLicHelp
			// 
			resources.ApplyResources(this.bnLicHelp, "bnLicHelp");
			this.bnLicHelp.Image = Properties.Resources.Help;
			this.bnLicHelp.Name = "bnLicHelp";
			this.bnLicHelp.UseVisualStyleBackColor = true;
			this.bnLicHelp.Click += new System.EventHandler(this.bnLicHelp_Click);
			// 
			// tpOptions
			// 
			this.tpOptions.Controls.Add(this.pnOptText);
			this.tpOptions.Controls.Add(this.pnOptionsButtons);
			resources.ApplyResources(this.tpOptions, "tpOptions");
			this.tpOptions.Name = "tpOptions";
			this.tpOptions.UseVisualStyleBackColor = true;
			this.tpOptions.Enter += new System.EventHandler(this.tpOptions_Enter);
			this.tpOptions.Leave += new System.EventHandler(this.tpOptions_Leave);
			// 
			// pnOptText
			// 
			resources.ApplyResources(this.pnOptText, "pnOptText");
			this.pnOptText.BackColor = System.Drawing.Color.White;
			this.pnOptText.Controls.Add(this.stOptRegionHeading, 0, 19);
			this.pnOptText.Controls.Add(this.tbOptProxyPassword, 2, 28);
			this.pnOptText.Controls.Add(this.tbOptProxyUserName, 2, 27);
			this.pnOptText.Controls.Add(this.stOptProxyPassword, 0, 28);
			this.pnOptText.Controls.Add(this.stOptProxyUserName, 0, 27);
			this.pnOptText.Controls.Add(this.cbOptProxy, 0, 24);
			this.pnOptText.Controls.Add(this.stOptProxy, 0, 23);
			this.pnOptText.Controls.Add(this.tbOptProxyUrl, 2, 25);
			this.pnOptText.Controls.Add(this.stOptProxyUrl, 0, 25);
			this.pnOptText.Controls.Add(this.cbOptAddResultComments, 0, 11);
			this.pnOptText.Controls.Add(this.stOptFormatting, 0, 8);
			this.pnOptText.Controls.Add(this.rbOptSingleResultCode, 0, 2);
			this.pnOptText.Controls.Add(this.stOptResultCodes, 0, 0);
			this.pnOptText.Controls.Add(this.rbOptManyResultCodes, 0, 1);
			this.pnOptText.Controls.Add(this.rbOptNoResultCodes, 0, 3);
			this.pnOptText.Controls.Add(this.cbOptStripGoodResultCodes, 0, 5);
			this.pnOptText.Controls.Add(this.cbOptStripChangeResultCodes, 0, 6);
			this.pnOptText.Controls.Add(this.cbOptFormatAddedCells, 0, 9);
			this.pnOptText.Controls.Add(this.cbOptAddResultColors, 0, 10);
			this.pnOptText.Controls.Add(this.stOptGUI, 0, 13);
			this.pnOptText.Controls.Add(this.cbOptToolTips, 0, 14);
			this.pnOptText.Controls.Add(this.tbOptProxyPort, 2, 26);
			this.pnOptText.Controls.Add(this.stOptProxyPort, 0, 26);
			this.pnOptText.Controls.Add(this.stOptLanguage, 0, 20);
			this.pnOptText.Controls.Add(this.cbOptLanguage, 2, 20);
			this.pnOptText.Controls.Add(this.stOptDialogReset, 0, 16);
			this.pnOptText.Controls.Add(this.bnOptDialogReset, 0, 17);
			this.pnOptText.Name = "pnOptText";
			this.pnOptText.Resize += new System.EventHandler(this.pnOptText_Resize);
			// 
			// stOptRegionHeading
			// 
			resources.ApplyResources(this.stOptRegionHeading, "stOptRegionHeading");
			this.pnOptText.SetColumnSpan(this.stOptRegionHeading, 3);
			this.stOptRegionHeading.ForeColor = System.Drawing.Color.DarkBlue;
			this.stOptRegionHeading.Name = "stOptRegionHeading";
			// 
			// tbOptProxyPassword
			// 
			resources.ApplyResources(this.tbOptProxyPassword, "tbOptProxyPassword");
			this.tbOptProxyPassword.Name = "tbOptProxyPassword";
			// 
			// tbOptProxyUserName
			// 
			resources.ApplyResources(this.tbOptProxyUserName, "tbOptProxyUserName");
			this.tbOptProxyUserName.Name = "tbOptProxyUserName";
			// 
			// stOptProxyPassword
			// 
			resources.ApplyResources(this.stOptProxyPassword, "stOptProxyPassword");
			this.pnOptText.SetColumnSpan(this.stOptProxyPassword, 2);
			this.stOptProxyPassword.Name = "stOptProxyPassword";
			// 
			// stOptProxyUserName
			// 
			resources.ApplyResources(this.stOptProxyUserName, "stOptProxyUserName");
			this.pnOptText.SetColumnSpan(this.stOptProxyUserName, 2);
			this.stOptProxyUserName.Name = "stOptProxyUserName";
			// 
			// cbOptProxy
			// 
			resources.ApplyResources(this.cbOptProxy, "cbOptProxy");
			this.pnOptText.SetColumnSpan(this.cbOptProxy, 3);
			this.cbOptProxy.Name = "cbOptProxy";
			this.cbOptProxy.UseVisualStyleBackColor = true;
			this.cbOptProxy.CheckedChanged += new System.EventHandler(this.cbProxy_CheckedChanged);
			// 
			// stOptProxy
			// 
			resources.ApplyResources(this.stOptProxy, "stOptProxy");
			this.pnOptText.SetColumnSpan(this.stOptProxy, 3);
			this.stOptProxy.ForeColor = System.Drawing.Color.DarkBlue;
			this.stOptProxy.Name = "stOptProxy";
			// 
			// tbOptProxyUrl
			// 
			resources.ApplyResources(this.tbOptProxyUrl, "tbOptProxyUrl");
			this.tbOptProxyUrl.Name = "tbOptProxyUrl";
			// 
			// stOptProxyUrl
			// 
			resources.ApplyResources(this.stOptProxyUrl, "stOptProxyUrl");
			this.pnOptText.SetColumnSpan(this.stOptProxyUrl, 2);
			this.stOptProxyUrl.Name = "stOptProxyUrl";
			// 
			// cbOptAddResultComments
			// 
			resources.ApplyResources(this.cbOptAddResultComments, "cbOptAddResultComments");
			this.pnOptText.SetColumnSpan(this.cbOptAddResultComments, 3);
			this.cbOptAddResultComments.Name = "cbOptAddResultComments";
			this.cbOptAddResultComments.UseVisualStyleBackColor = true;
			// 
			// stOptFormatting
			// 
			resources.ApplyResources(this.stOptFormatting, "stOptFormatting");
			this.pnOptText.SetColumnSpan(this.stOptFormatting, 3);
			this.stOptFormatting.ForeColor = System.Drawing.Color.DarkBlue;
			this.stOptFormatting.Name = "stOptFormatting";
			// 
			// rbOptSingleResultCode
			// 
			resources.ApplyResources(this.rbOptSingleResultCode, "rbOptSingleResultCode");
			this.pnOptText.SetColumnSpan(this.rbOptSingleResultCode, 3);
			this.rbOptSingleResultCode.Name = "rbOptSingleResultCode";
			this.rbOptSingleResultCode.TabStop = true;
			this.rbOptSingleResultCode.UseVisualStyleBackColor = true;
			// 
			// stOptResultCodes
			// 
			resources.ApplyResources(this.stOptResultCodes, "stOptResultCodes");
			this.pnOptText.SetColumnSpan(this.stOptResultCodes, 3);
			this.stOptResultCodes.ForeColor = System.Drawing.Color.DarkBlue;
			this.stOptResultCodes.Name = "stOptResultCodes";
			// 
			// rbOptManyResultCodes
			// 
			resources.ApplyResources(this.rbOptManyResultCodes, "rbOptManyResultCodes");
			this.pnOptText.SetColumnSpan(this.rbOptManyResultCodes, 3);
			this.rbOptManyResultCodes.Name = "rbOptManyResultCodes";
			this.rbOptManyResultCodes.TabStop = true;
			this.rbOptManyResultCodes.UseVisualStyleBackColor = true;
			// 
			// rbOptNoResultCodes
			// 
			resources.ApplyResources(this.rbOptNoResultCodes, "rbOptNoResultCodes");
			this.pnOptText.SetColumnSpan(this.rbOptNoResultCodes, 3);
			this.rbOptNoResultCodes.Name = "rbOptNoResultCodes";
			this.rbOptNoResultCodes.TabStop = true;
			this.rbOptNoResultCodes.UseVisualStyleBackColor = true;
			// 
			// cbOptStripGoodResultCodes
			// 
			resources.ApplyResources(this.cbOptStripGoodResultCodes, "cbOptStripGoodResultCodes");
			this.pnOptText.SetColumnSpan(this.cbOptStripGoodResultCodes, 3);
			this.cbOptStripGoodResultCodes.Name = "cbOptStripGoodResultCodes";
			this.cbOptStripGoodResultCodes.UseVisualStyleBackColor = true;
			// 
			// cbOptStripChangeResultCodes
			// 
			resources.ApplyResources(this.cbOptStripChangeResultCodes, "cbOptStripChangeResultCodes");
			this.pnOptText.SetColumnSpan(this.cbOptStripChangeResultCodes, 3);
			this.cbOptStripChangeResultCodes.Name = "cbOptStripChangeResultCodes";
			this.cbOptStripChangeResultCodes.UseVisualStyleBackColor = true;
			// 
			// cbOptFormatAddedCells
			// 
			resources.ApplyResources(this.cbOptFormatAddedCells, "cbOptFormatAddedCells");
			this.pnOptText.SetColumnSpan(this.cbOptFormatAddedCells, 3);
			this.cbOptFormatAddedCells.Name = "cbOptFormatAddedCells";
			this.cbOptFormatAddedCells.UseVisualStyleBackColor = true;
			// 
			// cbOptAddResultColors
			// 
			resources.ApplyResources(this.cbOptAddResultColors, "cbOptAddResultColors");
			this.pnOptText.SetColumnSpan(this.cbOptAddResultColors, 3);
			this.cbOptAddResultColors.Name = "cbOptAddResultColors";
			this.cbOptAddResultColors.UseVisualStyleBackColor = true;
			// 
			// stOptGUI
			// 
			resources.ApplyResources(this.stOptGUI, "stOptGUI");
			this.pnOptText.SetColumnSpan(this.stOptGUI, 3);
			this.stOptGUI.ForeColor = System.Drawing.Color.DarkBlue;
			this.stOptGUI.Name = "stOptGUI";
			// 
			// cbOptToolTips
			// 
			resources.ApplyResources(this.cbOptToolTips, "cbOptToolTips");
			this.pnOptText.SetColumnSpan(this.cbOptToolTips, 3);
			this.cbOptToolTips.Name = "cbOptToolTips";
			this.cbOptToolTips.UseVisualStyleBackColor = true;
			// 
			// tbOptProxyPort
			// 
			resources.ApplyResources(this.tbOptProxyPort, "tbOptProxyPort");
			this.tbOptProxyPort.Name = "tbOptProxyPort";
			// 
			// stOptProxyPort
			// 
			resources.ApplyResources(this.stOptProxyPort, "stOptProxyPort");
			this.pnOptText.SetColumnSpan(this.stOptProxyPort, 2);
			this.stOptProxyPort.Name = "stOptProxyPort";
			// 
			// stOptLanguage
			// 
			resources.ApplyResources(this.stOptLanguage, "stOptLanguage");
			this.pnOptText.SetColumnSpan(this.stOptLanguage, 2);
			this.stOptLanguage.Name = "stOptLanguage";
			// 
			// cbOptLanguage
			// 
			resources.ApplyResources(this.cbOptLanguage, "cbOptLanguage");
			this.cbOptLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbOptLanguage.FormattingEnabled = true;
			this.cbOptLanguage.Name = "cbOptLanguage";
			// 
			// stOptDialogReset
			// 
			resources.ApplyResources(this.stOptDialogReset, "stOptDialogReset");
			this.pnOptText.SetColumnSpan(this.stOptDialogReset, 3);
			this.stOptDialogReset.Name = "stOptDialogReset";
			// 
			// bnOptDialogReset
			// 
			resources.ApplyResources(this.bnOptDialogReset, "bnOptDialogReset");
			this.pnOptText.SetColumnSpan(this.bnOptDialogReset, 3);
			this.bnOptDialogReset.Name = "bnOptDialogReset";
			this.bnOptDialogReset.UseVisualStyleBackColor = true;
			this.bnOptDialogReset.Click += new System.EventHandler(this.bnOptDialogReset_Click);
			// 
			// pnOptionsButtons
			// 
			this.pnOptionsButtons.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.pnOptionsButtons, "pnOptionsButtons");
			this.pnOptionsButtons.Controls.Add(this.bnOpsCancel, 2, 0);
			this.pnOptionsButtons.Controls.Add(this.bnOptsOk, 1, 0);
			this.pnOptionsButtons.Controls.Add(this.bnOptsHelp, 0, 0);
			this.pnOptionsButtons.Name = "pnOptionsButtons";
			// 
			// bnOpsCancel
			// 
			resources.ApplyResources(this.bnOpsCancel, "bnOpsCancel");
			this.bnOpsCancel.Name = "bnOpsCancel";
			this.bnOpsCancel.UseVisualStyleBackColor = true;
			this.bnOpsCancel.Click += new System.EventHandler(this.bnOptsCancel_Click);
			// 
			// bnOptsOk
			// 
			resources.ApplyResources(this.bnOptsOk, "bnOptsOk");
			this.bnOptsOk.Name = "bnOptsOk";
			this.bnOptsOk.UseVisualStyleBackColor = true;
			this.bnOptsOk.Click += new System.EventHandler(this.bnOptsOk_Click);
			// 
			// bnOptsHelp
			// 
			resources.ApplyResources(this.bnOptsHelp, "bnOptsHelp");
			this.bnOptsHelp.Image = Properties.Resources.Help;
			this.bnOptsHelp.Name = "bnOptsHelp";
			this.bnOptsHelp.UseVisualStyleBackColor = true;
			this.bnOptsHelp.Click += new System.EventHandler(this.bnOptsHelp_Click);
			// 
			// tpAbout
			// 
			this.tpAbout.BackColor = System.Drawing.Color.White;
			this.tpAbout.Controls.Add(this.pnAbText);
			this.tpAbout.Controls.Add(this.pnAbLinks);
			this.tpAbout.Controls.Add(this.pnAbButtons);
			resources.ApplyResources(this.tpAbout, "tpAbout");
			this.tpAbout.Name = "tpAbout";
			this.tpAbout.Enter += new System.EventHandler(this.tpAbout_Enter);
			this.tpAbout.Leave += new System.EventHandler(this.tpAbout_Leave);
			// 
			// pnAbText
			// 
			resources.ApplyResources(this.pnAbText, "pnAbText");
			this.pnAbText.Controls.Add(this.stAbExcelVersion, 0, 5);
			this.pnAbText.Controls.Add(this.stAbTrademark2, 0, 16);
			this.pnAbText.Controls.Add(this.stAbTrademark1, 0, 15);
			this.pnAbText.Controls.Add(this.stAbCopyright1, 0, 12);
			this.pnAbText.Controls.Add(this.pbAbLogo, 0, 0);
			this.pnAbText.Controls.Add(this.stAbAbout1, 0, 1);
			this.pnAbText.Controls.Add(this.stAbAbout3, 0, 2);
			this.pnAbText.Controls.Add(this.stAbAddInVersion, 0, 4);
			this.pnAbText.Controls.Add(this.llAbAbout, 0, 8);
			this.pnAbText.Controls.Add(this.stAbCopyright2, 0, 13);
			this.pnAbText.Controls.Add(this.llAbFeedback, 0, 10);
			this.pnAbText.Controls.Add(this.stAbCulture, 0, 6);
			this.pnAbText.Name = "pnAbText";
			this.pnAbText.Resize += new System.EventHandler(this.pnAbText_Resize);
			// 
			// stAbExcelVersion
			// 
			resources.ApplyResources(this.stAbExcelVersion, "stAbExcelVersion");
			this.stAbExcelVersion.Name = "stAbExcelVersion";
			// 
			// stAbTrademark2
			// 
			resources.ApplyResources(this.stAbTrademark2, "stAbTrademark2");
			this.stAbTrademark2.Name = "stAbTrademark2";
			// 
			// stAbTrademark1
			// 
			resources.ApplyResources(this.stAbTrademark1, "stAbTrademark1");
			this.stAbTrademark1.ForeColor = System.Drawing.Color.DarkBlue;
			this.stAbTrademark1.Name = "stAbTrademark1";
			// 
			// stAbCopyright1
			// 
			resources.ApplyResources(this.stAbCopyright1, "stAbCopyright1");
			this.stAbCopyright1.ForeColor = System.Drawing.Color.DarkBlue;
			this.stAbCopyright1.Name = "stAbCopyright1";
			// 
			// pbAbLogo
			// 
			resources.ApplyResources(this.pbAbLogo, "pbAbLogo");
			this.pbAbLogo.Image = Properties.Resources.CalmeRen;
			this.pbAbLogo.Name = "pbAbLogo";
			this.pbAbLogo.TabStop = false;
			// 
			// stAbAbout1
			// 
			resources.ApplyResources(this.stAbAbout1, "stAbAbout1");
			this.stAbAbout1.ForeColor = System.Drawing.Color.DarkBlue;
			this.stAbAbout1.Name = "stAbAbout1";
			// 
			// stAbAbout3
			// 
			resources.ApplyResources(this.stAbAbout3, "stAbAbout3");
			this.stAbAbout3.ForeColor = System.Drawing.Color.DarkBlue;
			this.stAbAbout3.Name = "stAbAbout3";
			// 
			// stAbAddInVersion
			// 
			resources.ApplyResources(this.stAbAddInVersion, "stAbAddInVersion");
			this.stAbAddInVersion.Name = "stAbAddInVersion";
			// 
			// llAbAbout
			// 
			resources.ApplyResources(this.llAbAbout, "llAbAbout");
			this.llAbAbout.Name = "llAbAbout";
			this.llAbAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAbAbout_LinkClicked);
			// 
			// stAbCopyright2
			// 
			resources.ApplyResources(this.stAbCopyright2, "stAbCopyright2");
			this.stAbCopyright2.Name = "stAbCopyright2";
			// 
			// llAbFeedback
			// 
			resources.ApplyResources(this.llAbFeedback, "llAbFeedback");
			this.llAbFeedback.Name = "llAbFeedback";
			this.llAbFeedback.TabStop = true;
			this.llAbFeedback.UseCompatibleTextRendering = true;
			this.llAbFeedback.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAbFeedback_LinkClicked);
			// 
			// stAbCulture
			// 
			resources.ApplyResources(this.stAbCulture, "stAbCulture");
			this.stAbCulture.Name = "stAbCulture";
			// 
			// pnAbLinks
			// 
			resources.ApplyResources(this.pnAbLinks, "pnAbLinks");
			this.pnAbLinks.Controls.Add(this.pbAbFacebook, 1, 0);
			this.pnAbLinks.Controls.Add(this.pbAbTwitter, 2, 0);
			this.pnAbLinks.Controls.Add(this.pbAbMDBlog, 3, 0);
			this.pnAbLinks.Controls.Add(this.pbAbLinkedIn, 4, 0);
			this.pnAbLinks.Controls.Add(this.pbAbYouTube, 5, 0);
			this.pnAbLinks.Name = "pnAbLinks";
			// 
			// pbAbFacebook
			// 
			this.pbAbFacebook.Image = Properties.Resources.Facebook;
			resources.ApplyResources(this.pbAbFacebook, "pbAbFacebook");
			this.pbAbFacebook.Name = "pbAbFacebook";
			this.pbAbFacebook.TabStop = false;
			this.pbAbFacebook.Click += new System.EventHandler(this.pbAbFacebook_Click);
			// 
			// pbAbTwitter
			// 
			this.pbAbTwitter.Image = Properties.Resources.Twitter;
			resources.ApplyResources(this.pbAbTwitter, "pbAbTwitter");
			this.pbAbTwitter.Name = "pbAbTwitter";
			this.pbAbTwitter.TabStop = false;
			this.pbAbTwitter.Click += new System.EventHandler(this.pbAbTwitter_Click);
			// 
			// pbAbMDBlog
			// 
			this.pbAbMDBlog.Image = Properties.Resources.MDBlog;
			resources.ApplyResources(this.pbAbMDBlog, "pbAbMDBlog");
			this.pbAbMDBlog.Name = "pbAbMDBlog";
			this.pbAbMDBlog.TabStop = false;
			this.pbAbMDBlog.Click += new System.EventHandler(this.pbAbMDBlog_Click);
			// 
			// pbAbLinkedIn
			// 
			this.pbAbLinkedIn.Image = Properties.Resources.LinkedIn;
			resources.ApplyResources(this.pbAbLinkedIn, "pbAbLinkedIn");
			this.pbAbLinkedIn.Name = "pbAbLinkedIn";
			this.pbAbLinkedIn.TabStop = false;
			this.pbAbLinkedIn.Click += new System.EventHandler(this.pbAbLinkedIn_Click);
			// 
			// pbAbYouTube
			// 
			this.pbAbYouTube.Image = Properties.Resources.YouTube;
			resources.ApplyResources(this.pbAbYouTube, "pbAbYouTube");
			this.pbAbYouTube.Name = "pbAbYouTube";
			this.pbAbYouTube.TabStop = false;
			this.pbAbYouTube.Click += new System.EventHandler(this.pbAbYouTube_Click);
			// 
			// pnAbButtons
			// 
			this.pnAbButtons.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.pnAbButtons, "pnAbButtons");
			this.pnAbButtons.Controls.Add(this.bnAbBack, 1, 0);
			this.pnAbButtons.Name = "pnAbButtons";
			// 
			// bnAbBack
			// 
			resources.ApplyResources(this.bnAbBack, "bnAbBack");
			this.bnAbBack.Name = "bnAbBack";
			this.bnAbBack.UseVisualStyleBackColor = true;
			this.bnAbBack.Click += new System.EventHandler(this.bnAbBack_Click);
			// 
			// SettingsTaskPane
			// 
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.tcSettings);
			this.Name = "SettingsTaskPane";
			this.ShowIcon = false;
			this.ADXBeforeTaskPaneShow += new AddinExpress.XL.ADXBeforeTaskPaneShowEventHandler(this.SettingsTaskPane_ADXBeforeTaskPaneShow);
			this.ADXAfterTaskPaneHide += new AddinExpress.XL.ADXAfterTaskPaneHideEventHandler(this.SettingsTaskPane_ADXAfterTaskPaneHide);
			this.Load += new System.EventHandler(this.SettingsTaskPane_Load);
			this.tcSettings.ResumeLayout(false);
			this.tpLicense.ResumeLayout(false);
			this.tpLicense.PerformLayout();
			this.pnLicText.ResumeLayout(false);
			this.pnLicText.PerformLayout();
			this.pnLicButtons.ResumeLayout(false);
			this.pnLicButtons.PerformLayout();
			this.tpOptions.ResumeLayout(false);
			this.tpOptions.PerformLayout();
			this.pnOptText.ResumeLayout(false);
			this.pnOptText.PerformLayout();
			this.pnOptionsButtons.ResumeLayout(false);
			this.pnOptionsButtons.PerformLayout();
			this.tpAbout.ResumeLayout(false);
			this.tpAbout.PerformLayout();
			this.pnAbText.ResumeLayout(false);
			this.pnAbText.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbAbLogo)).EndInit();
			this.pnAbLinks.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbAbFacebook)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbAbTwitter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbAbMDBlog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbAbLinkedIn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbAbYouTube)).EndInit();
			this.pnAbButtons.ResumeLayout(false);
			this.pnAbButtons.PerformLayout();
			this.ResumeLayout(false);
			}

		private System.Windows.Forms.TabControl tcSettings;
		private System.Windows.Forms.TabPage tpLicense;
		private System.Windows.Forms.Label stLicLicense2;
		private System.Windows.Forms.TextBox tbLicLicense;
		private System.Windows.Forms.Button bnLicCancel;
		private System.Windows.Forms.Button bnLicAbout;
		private System.Windows.Forms.TabPage tpAbout;
		private System.Windows.Forms.PictureBox pbAbLogo;
		private System.Windows.Forms.Label stAbAbout3;
		private System.Windows.Forms.Label stAbAbout1;
		private System.Windows.Forms.LinkLabel llAbAbout;
		private System.Windows.Forms.Label stAbAddInVersion;
		private System.Windows.Forms.Button bnAbBack;
		private System.Windows.Forms.Label stLicCustomerId1;
		private System.Windows.Forms.Button bnLicHelp;
		private System.Windows.Forms.Button bnLicRefresh;
		private System.Windows.Forms.Button bnLicOk;
		private System.Windows.Forms.TableLayoutPanel pnLicText;
		private System.Windows.Forms.Label stLicLicense1;
		private System.Windows.Forms.LinkLabel llLicLicense;
		private System.Windows.Forms.Label stLicAccount;
		private System.Windows.Forms.TableLayoutPanel pnAbText;
		private System.Windows.Forms.Label stAbCopyright2;
		private System.Windows.Forms.Label stLicBuildNo2;
		private System.Windows.Forms.Button bnLicUpdate;
		private System.Windows.Forms.TableLayoutPanel pnAbLinks;
		private System.Windows.Forms.PictureBox pbAbFacebook;
		private System.Windows.Forms.PictureBox pbAbTwitter;
		private System.Windows.Forms.PictureBox pbAbMDBlog;
		private System.Windows.Forms.PictureBox pbAbLinkedIn;
		private System.Windows.Forms.PictureBox pbAbYouTube;
		private System.Windows.Forms.TabPage tpOptions;
		private System.Windows.Forms.TableLayoutPanel pnOptText;
		private System.Windows.Forms.TextBox tbOptProxyPassword;
		private System.Windows.Forms.TextBox tbOptProxyUserName;
		private System.Windows.Forms.Label stOptProxyPassword;
		private System.Windows.Forms.Label stOptProxyUserName;
		private System.Windows.Forms.CheckBox cbOptProxy;
		private System.Windows.Forms.Label stOptProxy;
		private System.Windows.Forms.TextBox tbOptProxyUrl;
		private System.Windows.Forms.Label stOptProxyUrl;
		private System.Windows.Forms.CheckBox cbOptAddResultComments;
		private System.Windows.Forms.Label stOptFormatting;
		private System.Windows.Forms.RadioButton rbOptSingleResultCode;
		private System.Windows.Forms.Label stOptResultCodes;
		private System.Windows.Forms.RadioButton rbOptManyResultCodes;
		private System.Windows.Forms.RadioButton rbOptNoResultCodes;
		private System.Windows.Forms.CheckBox cbOptStripGoodResultCodes;
		private System.Windows.Forms.CheckBox cbOptStripChangeResultCodes;
		private System.Windows.Forms.CheckBox cbOptFormatAddedCells;
		private System.Windows.Forms.CheckBox cbOptAddResultColors;
		private System.Windows.Forms.Button bnOptsHelp;
		private System.Windows.Forms.Button bnOptsOk;
		private System.Windows.Forms.Button bnOpsCancel;
		private System.Windows.Forms.Button bnLicOptions;
		private System.Windows.Forms.Label stLicBuildNo1;
		private System.Windows.Forms.Label stLicCreditBalance1;
		private System.Windows.Forms.Label stLicCustomerId2;
		private System.Windows.Forms.Label stOptGUI;
		private System.Windows.Forms.CheckBox cbOptToolTips;
		private System.Windows.Forms.Label stAbTrademark2;
		private System.Windows.Forms.Label stAbTrademark1;
		private System.Windows.Forms.Label stAbCopyright1;
		private System.Windows.Forms.Label stAbExcelVersion;
		private System.Windows.Forms.Label stLicCreditBalance2;
		private System.Windows.Forms.Button bnLicAccount;
		private System.Windows.Forms.Label stLicUSSubscription2;
		private System.Windows.Forms.Label stLicUSSubscription1;
		private System.Windows.Forms.LinkLabel llLicNotSignedUp;
		private System.Windows.Forms.Label stLicIntSubscription2;
		private System.Windows.Forms.Label stLicIntSubscription1;
		private System.Windows.Forms.LinkLabel llAbFeedback;
		private System.Windows.Forms.TextBox tbOptProxyPort;
		private System.Windows.Forms.Label stOptProxyPort;
		private System.Windows.Forms.Label stAbCulture;
		private System.Windows.Forms.Label stOptLanguage;
		private System.Windows.Forms.ComboBox cbOptLanguage;
		private System.Windows.Forms.TableLayoutPanel pnLicButtons;
		private System.Windows.Forms.TableLayoutPanel pnOptionsButtons;
		private System.Windows.Forms.TableLayoutPanel pnAbButtons;
		private System.Windows.Forms.Label stLicSmartMoverSubscription1;
		private System.Windows.Forms.Label stLicSmartMoverSubscription2;
		private System.Windows.Forms.Label stOptDialogReset;
		private System.Windows.Forms.Button bnOptDialogReset;
		private System.Windows.Forms.Label stLicExpressEntrySubscription1;
		private System.Windows.Forms.Label stLicExpressEntrySubscription2;
		private System.Windows.Forms.Label stOptRegionHeading;
		}
	}
