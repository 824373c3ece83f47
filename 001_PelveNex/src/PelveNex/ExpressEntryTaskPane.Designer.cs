namespace PelveNex
{
    public partial class ExpressEntryTaskPane
    {
        /// <summary>
        /// One row above the sheet: the field name and its entry box (the address box with its suite box, or the
        /// plain data box in the same place), then the settings button, the credit warning and the billing info.
        /// The error icon, text and the rescan/close buttons take the entry boxes' place while an error shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.tcExpressEntry = new System.Windows.Forms.TabControl();
            this.tpFreeform = new System.Windows.Forms.TabPage();
            this.stFfFieldName = new System.Windows.Forms.Label();
            this.cbFfAddress = new ExpressFreeformComboBox();
            this.cbFfData = new System.Windows.Forms.ComboBox();
            this.stFfSuite = new System.Windows.Forms.Label();
            this.cbFfSuite = new System.Windows.Forms.ComboBox();
            this.bnFfSettings = new System.Windows.Forms.Button();
            this.pbFfError = new System.Windows.Forms.PictureBox();
            this.stFfError = new System.Windows.Forms.Label();
            this.bnFfRescan = new System.Windows.Forms.Button();
            this.bnFfClose = new System.Windows.Forms.Button();
            this.pbFfWarning = new System.Windows.Forms.PictureBox();
            this.llFfNoMoreCredits = new System.Windows.Forms.LinkLabel();
            this.stFfCreditInfo = new System.Windows.Forms.Label();
            this.tcExpressEntry.SuspendLayout();
            this.tpFreeform.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFfError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFfWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // tcExpressEntry
            // 
            this.tcExpressEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcExpressEntry.Controls.Add(this.tpFreeform);
            this.tcExpressEntry.Location = new System.Drawing.Point(0, 0);
            this.tcExpressEntry.SelectedIndex = 0;
            this.tcExpressEntry.Size = new System.Drawing.Size(1120, 44);
            this.tcExpressEntry.Name = "tcExpressEntry";
            // 
            // tpFreeform
            // 
            this.tpFreeform.BackColor = System.Drawing.Color.White;
            this.tpFreeform.Controls.Add(this.stFfFieldName);
            this.tpFreeform.Controls.Add(this.cbFfAddress);
            this.tpFreeform.Controls.Add(this.cbFfData);
            this.tpFreeform.Controls.Add(this.stFfSuite);
            this.tpFreeform.Controls.Add(this.cbFfSuite);
            this.tpFreeform.Controls.Add(this.bnFfSettings);
            this.tpFreeform.Controls.Add(this.pbFfError);
            this.tpFreeform.Controls.Add(this.stFfError);
            this.tpFreeform.Controls.Add(this.bnFfRescan);
            this.tpFreeform.Controls.Add(this.bnFfClose);
            this.tpFreeform.Controls.Add(this.pbFfWarning);
            this.tpFreeform.Controls.Add(this.llFfNoMoreCredits);
            this.tpFreeform.Controls.Add(this.stFfCreditInfo);
            this.tpFreeform.Text = "Freeform";
            this.tpFreeform.Name = "tpFreeform";
            this.tpFreeform.Enter += new System.EventHandler(this.tpFreeform_Enter);
            this.tpFreeform.Leave += new System.EventHandler(this.tpFreeform_Leave);
            // 
            // stFfFieldName
            // 
            this.stFfFieldName.AutoEllipsis = true;
            this.stFfFieldName.Location = new System.Drawing.Point(3, 5);
            this.stFfFieldName.Size = new System.Drawing.Size(110, 21);
            this.stFfFieldName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.stFfFieldName.Text = "Field:";
            this.stFfFieldName.Name = "stFfFieldName";
            // 
            // cbFfAddress
            // 
            this.cbFfAddress.Location = new System.Drawing.Point(116, 5);
            this.cbFfAddress.Size = new System.Drawing.Size(360, 21);
            this.cbFfAddress.TabIndex = 0;
            this.cbFfAddress.Name = "cbFfAddress";
            this.cbFfAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbFfAddress_KeyPress);
            // 
            // cbFfData
            // 
            this.cbFfData.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFfData.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbFfData.Location = new System.Drawing.Point(116, 5);
            this.cbFfData.Size = new System.Drawing.Size(360, 21);
            this.cbFfData.TabIndex = 1;
            this.cbFfData.Visible = false;
            this.cbFfData.Name = "cbFfData";
            this.cbFfData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbFfData_KeyDown);
            // 
            // stFfSuite
            // 
            this.stFfSuite.Location = new System.Drawing.Point(480, 5);
            this.stFfSuite.Size = new System.Drawing.Size(40, 21);
            this.stFfSuite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.stFfSuite.Text = "Suite:";
            this.stFfSuite.Name = "stFfSuite";
            // 
            // cbFfSuite
            // 
            this.cbFfSuite.Location = new System.Drawing.Point(523, 5);
            this.cbFfSuite.Size = new System.Drawing.Size(100, 21);
            this.cbFfSuite.TabIndex = 2;
            this.cbFfSuite.Name = "cbFfSuite";
            this.cbFfSuite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbFfSuite_KeyPress);
            // 
            // bnFfSettings
            // 
            this.bnFfSettings.Location = new System.Drawing.Point(630, 3);
            this.bnFfSettings.Size = new System.Drawing.Size(75, 25);
            this.bnFfSettings.TabIndex = 3;
            this.bnFfSettings.Text = "Settings";
            this.bnFfSettings.UseVisualStyleBackColor = true;
            this.bnFfSettings.Name = "bnFfSettings";
            this.bnFfSettings.Click += new System.EventHandler(this.bnFfSettings_Click);
            // 
            // pbFfError
            // 
            this.pbFfError.Location = new System.Drawing.Point(6, 7);
            this.pbFfError.Size = new System.Drawing.Size(16, 16);
            this.pbFfError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFfError.TabStop = false;
            this.pbFfError.Visible = false;
            this.pbFfError.Name = "pbFfError";
            // 
            // stFfError
            // 
            this.stFfError.AutoEllipsis = true;
            this.stFfError.Location = new System.Drawing.Point(26, 5);
            this.stFfError.Size = new System.Drawing.Size(430, 21);
            this.stFfError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stFfError.Visible = false;
            this.stFfError.Name = "stFfError";
            // 
            // bnFfRescan
            // 
            this.bnFfRescan.Location = new System.Drawing.Point(462, 3);
            this.bnFfRescan.Size = new System.Drawing.Size(75, 25);
            this.bnFfRescan.TabIndex = 4;
            this.bnFfRescan.Text = "Rescan";
            this.bnFfRescan.UseVisualStyleBackColor = true;
            this.bnFfRescan.Visible = false;
            this.bnFfRescan.Name = "bnFfRescan";
            this.bnFfRescan.Click += new System.EventHandler(this.bnFfRescan_Click);
            // 
            // bnFfClose
            // 
            this.bnFfClose.Location = new System.Drawing.Point(543, 3);
            this.bnFfClose.Size = new System.Drawing.Size(75, 25);
            this.bnFfClose.TabIndex = 5;
            this.bnFfClose.Text = "Close";
            this.bnFfClose.UseVisualStyleBackColor = true;
            this.bnFfClose.Visible = false;
            this.bnFfClose.Name = "bnFfClose";
            this.bnFfClose.Click += new System.EventHandler(this.bnFfClose_Click);
            // 
            // pbFfWarning
            // 
            this.pbFfWarning.Location = new System.Drawing.Point(712, 7);
            this.pbFfWarning.Size = new System.Drawing.Size(16, 16);
            this.pbFfWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFfWarning.TabStop = false;
            this.pbFfWarning.Visible = false;
            this.pbFfWarning.Name = "pbFfWarning";
            // 
            // llFfNoMoreCredits
            // 
            this.llFfNoMoreCredits.AutoEllipsis = true;
            this.llFfNoMoreCredits.Location = new System.Drawing.Point(732, 5);
            this.llFfNoMoreCredits.Size = new System.Drawing.Size(200, 21);
            this.llFfNoMoreCredits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llFfNoMoreCredits.Text = "No credits: {0} to buy more";
            this.llFfNoMoreCredits.Visible = false;
            this.llFfNoMoreCredits.Name = "llFfNoMoreCredits";
            this.llFfNoMoreCredits.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llFfNoMoreCredits_LinkClicked);
            // 
            // stFfCreditInfo
            // 
            this.stFfCreditInfo.Location = new System.Drawing.Point(936, 5);
            this.stFfCreditInfo.Size = new System.Drawing.Size(180, 21);
            this.stFfCreditInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stFfCreditInfo.Name = "stFfCreditInfo";
            // 
            // ExpressEntryTaskPane
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1120, 44);
            this.Controls.Add(this.tcExpressEntry);
            this.Name = "ExpressEntryTaskPane";
            this.ShowIcon = false;
            this.Text = "Express Entry";
            this.ADXBeforeTaskPaneShow += new AddinExpress.XL.ADXBeforeTaskPaneShowEventHandler(this.ExpressEntryTaskPane_ADXBeforeTaskPaneShow);
            this.ADXAfterTaskPaneShow += new AddinExpress.XL.ADXAfterTaskPaneShowEventHandler(this.ExpressEntryTaskPane_ADXAfterTaskPaneShow);
            this.ADXAfterTaskPaneHide += new AddinExpress.XL.ADXAfterTaskPaneHideEventHandler(this.ExpressEntryTaskPane_ADXAfterTaskPaneHide);
            this.Activated += new System.EventHandler(this.ExpressEntryTaskPane_Activated);
            this.Load += new System.EventHandler(this.ExpressEntryTaskPane_Load);
            this.tcExpressEntry.ResumeLayout(false);
            this.tpFreeform.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbFfError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFfWarning)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
