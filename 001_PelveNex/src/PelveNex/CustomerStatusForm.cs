/*
 * Checks the customer's status while the user waits. Load starts an asynchronous query, and the
 * completion callback stores its outcome in result. A one-second timer polls result and closes the
 * dialog with OK as soon as it is no longer Unknown. Cancel closes the dialog with Cancel. The
 * caller calls SetLicense before showing the form and GetResult after it closes.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

using QuadeVik;

namespace PelveNex
{
    public class CustomerStatusForm : ExcelForm
    {
        private const int WS_TIMER_INTERVAL = 1000;

        private System.ComponentModel.IContainer components;
        private Button bnCancel;
        private ProgressBar pbChecking;
        private LinkLabel stChecking2;
        private Panel pnButtons;
        private Label stChecking1;
        private PictureBox pbIcon;

        private Timer wsTimer = new Timer();
        private TokenServer tokenServer = new TokenServer();
        /// <summary>
        /// Unknown means no answer yet, and any other value ends the dialog on the next tick.
        /// </summary>
        TokenServer.eTokenServerResult result = TokenServer.eTokenServerResult.Unknown;
        private string license = "";

        public CustomerStatusForm()
        {
            InitializeComponent();

            wsTimer.Tick += new EventHandler(wsTimer_Tick);
            wsTimer.Interval = WS_TIMER_INTERVAL;
        }

        public void SetLicense(string lic)
        {
            license = lic;
        }

        public TokenServer.eTokenServerResult GetResult()
        {
            return result;
        }

        private void CustomerStatusForm_Load(object sender, EventArgs e)
        {
            this.Text = Resources.ListWare.lwPluginName;

            pbIcon.Image = SystemIcons.Information.ToBitmap();

            // If the query cannot be started, result becomes Connectivity, so the first tick
            // closes the dialog about a second later.
            if (!tokenServer.QueryCustomerInfo(license, TokenServer.eProcessingModes.ALL, CustomerInfoCompletedCallback))
            {
                result = TokenServer.eTokenServerResult.Connectivity;
            }
            wsTimer.Start();

            Utility.SetLinkArea(stChecking2);
        }

        private void CustomerStatusForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer here keeps it from ticking after the form has closed.
            wsTimer.Stop();
        }

        private void CustomerInfoCompletedCallback(Object sender, DownloadStringCompletedEventArgs e)
        {
            // A failed or cancelled download counts as a connectivity problem, and the response is
            // not parsed.
            if (e.Error != null || e.Cancelled)
            {
                result = TokenServer.eTokenServerResult.Connectivity;
                return;
            }

            QueryCustomerInfo.QueryCustomerInfoResp customerInfo = QueryCustomerInfo.GetCustomerInfo(e.Result);
            // A response that parses to null maps to Theft. Either value then goes through
            // AdjustServerResult together with the parsed response, which may be null.
            result = (customerInfo != null) ? TokenServer.ConvertToResultEnum(customerInfo.Result) : TokenServer.eTokenServerResult.Theft;
            result = TokenServer.AdjustServerResult(result, customerInfo);
        }

        private void wsTimer_Tick(object sender, EventArgs e)
        {
            if (result != TokenServer.eTokenServerResult.Unknown)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void bnCancel_Click(object sender, EventArgs e)
        {
            // Cancelling leaves result unchanged, so GetResult can still return Unknown.
            DialogResult = DialogResult.Cancel;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerStatusForm));
            this.bnCancel = new Button();
            this.pbChecking = new ProgressBar();
            this.stChecking2 = new LinkLabel();
            this.pnButtons = new Panel();
            this.stChecking1 = new Label();
            this.pbIcon = new PictureBox();
            this.pnButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // bnCancel
            // 
            resources.ApplyResources(this.bnCancel, "bnCancel");
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new EventHandler(this.bnCancel_Click);
            // 
            // pbChecking
            // 
            resources.ApplyResources(this.pbChecking, "pbChecking");
            this.pbChecking.Name = "pbChecking";
            this.pbChecking.Style = ProgressBarStyle.Marquee;
            // 
            // stChecking2
            // 
            resources.ApplyResources(this.stChecking2, "stChecking2");
            this.stChecking2.Name = "stChecking2";
            // 
            // pnButtons
            // 
            this.pnButtons.BackColor = Color.WhiteSmoke;
            this.pnButtons.Controls.Add(this.bnCancel);
            resources.ApplyResources(this.pnButtons, "pnButtons");
            this.pnButtons.Name = "pnButtons";
            // 
            // stChecking1
            // 
            resources.ApplyResources(this.stChecking1, "stChecking1");
            this.stChecking1.ForeColor = Color.DarkBlue;
            this.stChecking1.Name = "stChecking1";
            // 
            // pbIcon
            // 
            resources.ApplyResources(this.pbIcon, "pbIcon");
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.TabStop = false;
            // 
            // CustomerStatusForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.pnButtons);
            this.Controls.Add(this.pbIcon);
            this.Controls.Add(this.stChecking1);
            this.Controls.Add(this.pbChecking);
            this.Controls.Add(this.stChecking2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "CustomerStatusForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new FormClosingEventHandler(this.CustomerStatusForm_FormClosing);
            this.Load += new EventHandler(this.CustomerStatusForm_Load);
            this.pnButtons.ResumeLayout(false);
            this.pnButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
