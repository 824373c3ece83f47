/*
 * Progress dialog that waits for an asynchronous credit-balance check against TokenServer for the
 * given processing mode and quantity. The callback stores the service's result and token in
 * fields. A timer polls that result every three seconds and closes the form with OK once it is no
 * longer Unknown. After ShowDialog returns, callers read GetResult and GetToken. Cancel closes the
 * form with Cancel, and result stays Unknown unless the callback has already run.
 */
using QuadeVik;
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;


namespace PelveNex
{
    public class ReserveRecordsForm : ExcelForm
    {
        /// <summary>
        /// Milliseconds between polls, so a finished check can take up to three seconds to close
        /// the form.
        /// </summary>
        private const int WS_TIMER_INTERVAL = 3000;

        Timer wsTimer = new Timer();

        private TokenServer.eTokenServerResult result = TokenServer.eTokenServerResult.Unknown;
        private TokenServer tokenServer = new TokenServer();
        private string token = "";
        private TokenServer.eProcessingModes processingMode;
        private long quantity;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.LinkLabel stInitializing2;
        private System.Windows.Forms.ProgressBar pbInitializing;
        private System.Windows.Forms.Button bnCancel;
        private System.Windows.Forms.Panel bnButtons;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.Label stInitializing1;

        public ReserveRecordsForm(TokenServer.eProcessingModes procMode, long qty)
        {
            processingMode = procMode;
            quantity = qty;
            InitializeComponent();
            wsTimer.Tick += new EventHandler(wsTimer_Tick);
            wsTimer.Interval = WS_TIMER_INTERVAL;
        }

        #region Public Methods
        /// <summary>
        /// Stays "" until a non-null response arrives, so read it only after the dialog has closed.
        /// </summary>
        public string GetToken()
        {
            return token;
        }

        public TokenServer.eTokenServerResult GetResult()
        {
            return result;
        }
        #endregion

        #region Event Handlers
        private void ReserveRecordsForm_Load(object sender, EventArgs e)
        {
            this.Text = PelveNex.Resources.ListWare.lwPluginName;
            pbIcon.Image = SystemIcons.Information.ToBitmap();
            // A false return means the request was not started, so Connectivity is recorded. The
            // timer still starts, and its first tick closes the form with OK.
            if (!tokenServer.CheckCreditBalance(ListWareSettings.License, processingMode,quantity, CheckCreditBalanceCallback))
            {
                result = TokenServer.eTokenServerResult.Connectivity;
            }
            wsTimer.Start();
            Utility.SetLinkArea(stInitializing2);
        }

        private void ReserveRecordsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            wsTimer.Stop();
        }

        /// <summary>
        /// When no response can be parsed, the result is Failed and token keeps its previous value,
        /// initially "".
        /// </summary>
        private void CheckCreditBalanceCallback(object sender, DownloadStringCompletedEventArgs e)
        {
            CheckCreditBalance.CheckCreditBalanceResponse response = CheckCreditBalance.GetCheckCreditBalance(e.Result);

            result = response != null ? TokenServer.ConvertToResultEnum(response.Result) : TokenServer.eTokenServerResult.Failed;
            if (response != null)
            {
                token = response.Token;
            }
        }

        private void wsTimer_Tick(object sender, EventArgs e)
        {
            // Each tick steps forward by one twentieth of Maximum and wraps to zero. With Maximum
            // 100 the values run 5, 10, ..., 95, then (95+5)%100 = 0.
            pbInitializing.Value = (pbInitializing.Value + (pbInitializing.Maximum/20)) % pbInitializing.Maximum;
            pbInitializing.Update();

            // Any known result, including Failed or Connectivity, closes the form with OK. Callers
            // must check GetResult to tell success from failure.
            if (result != TokenServer.eTokenServerResult.Unknown)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void bnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReserveRecordsForm));
            this.stInitializing2 = new System.Windows.Forms.LinkLabel();
            this.pbInitializing = new System.Windows.Forms.ProgressBar();
            this.bnCancel = new System.Windows.Forms.Button();
            this.bnButtons = new System.Windows.Forms.Panel();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.stInitializing1 = new System.Windows.Forms.Label();
            this.bnButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // stInitializing2
            // 
            resources.ApplyResources(this.stInitializing2, "stInitializing2");
            this.stInitializing2.Name = "stInitializing2";
            // 
            // pbInitializing
            // 
            resources.ApplyResources(this.pbInitializing, "pbInitializing");
            this.pbInitializing.Name = "pbInitializing";
            this.pbInitializing.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // bnCancel
            // 
            resources.ApplyResources(this.bnCancel, "bnCancel");
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // bnButtons
            // 
            this.bnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bnButtons.Controls.Add(this.bnCancel);
            resources.ApplyResources(this.bnButtons, "bnButtons");
            this.bnButtons.Name = "bnButtons";
            // 
            // pbIcon
            // 
            resources.ApplyResources(this.pbIcon, "pbIcon");
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.TabStop = false;
            // 
            // stInitializing1
            // 
            resources.ApplyResources(this.stInitializing1, "stInitializing1");
            this.stInitializing1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stInitializing1.Name = "stInitializing1";
            // 
            // ReserveRecordsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.bnButtons);
            this.Controls.Add(this.pbIcon);
            this.Controls.Add(this.stInitializing1);
            this.Controls.Add(this.pbInitializing);
            this.Controls.Add(this.stInitializing2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ReserveRecordsForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReserveRecordsForm_FormClosing);
            this.Load += new System.EventHandler(this.ReserveRecordsForm_Load);
            this.bnButtons.ResumeLayout(false);
            this.bnButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
