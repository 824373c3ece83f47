/*
 * Error dialog shown after a service timeout. It fills a resource-defined message template with
 * optional error text and the support e-mail string, then makes that string a clickable link.
 * Retry and Cancel close the form with their own DialogResult. Other code can close it through
 * AbortDialog, which only raises a flag that a 500 ms timer checks, so the form closes with OK on
 * the next tick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuadeVik;

namespace PelveNex
{
    public class ServiceTimeoutForm : ExcelForm
    {
        const int ABORT_TIMER_INTERVAL = 500;

        Timer abortAlertTimer = new Timer();
        string errorMessage = "";
        bool dialogAborted = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.LinkLabel llServerTimeout;
        private System.Windows.Forms.Button bnCancel;
        private System.Windows.Forms.Button bnRetry;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.Label stServerTimeout;
        private System.Windows.Forms.TableLayoutPanel pnButtons;
        private System.Windows.Forms.TableLayoutPanel pnText;

        public ServiceTimeoutForm(string error)
        {
            errorMessage = error;
            InitializeComponent();
            abortAlertTimer.Tick += new EventHandler(abortAlertTimer_Tick);
            abortAlertTimer.Interval = ABORT_TIMER_INTERVAL;
        }

        #region Public Methods
        /// <summary>
        /// Touches no controls. The close happens later in abortAlertTimer_Tick, within about 500
        /// ms once Load has started the timer.
        /// </summary>
        public void AbortDialog()
        {
            dialogAborted = true;
        }
        #endregion

        #region Event Handlers
        private void ServiceTimeoutForm_Load(object sender, EventArgs e)
        {
            this.Text = PelveNex.Resources.ListWare.lwPluginName;
            pbIcon.Image = SystemIcons.Error.ToBitmap();
            // Placeholder {0} receives the error preceded by two newlines so it appears as its own
            // paragraph, for example "\n\nTimed out". A blank or whitespace-only error leaves it
            // empty. Placeholder {1} always receives the support e-mail text.
            if (errorMessage.Trim() != "")
            {
                llServerTimeout.Text = string.Format(llServerTimeout.Text,  "\n\n"+errorMessage, PelveNex.Resources.ListWare.lwEmailSupport);
            }
            else
            {
                llServerTimeout.Text = string.Format(llServerTimeout.Text, "", PelveNex.Resources.ListWare.lwEmailSupport);
            }
            // The link covers the first occurrence of the support text in the final string. If the
            // error message contains that same text, the link lands there instead.
            llServerTimeout.Links.Add(llServerTimeout.Text.IndexOf(PelveNex.Resources.ListWare.lwEmailSupport), PelveNex.Resources.ListWare.lwEmailSupport.Length);
            abortAlertTimer.Start();
        }

        private void llServerTimeout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link range was built from the support text, so this passes that text to
            // ExecuteLink.
            ExecuteLink(llServerTimeout.Text.Substring(e.Link.Start, e.Link.Length));
        }

        private void bnRetry_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Retry;
        }

        private void bnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        
        private void abortAlertTimer_Tick(object sender, EventArgs e)
        {
            if (dialogAborted)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        #endregion

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                abortAlertTimer.Start();
            }
            else
            {
                abortAlertTimer.Stop();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                abortAlertTimer.Stop();
                abortAlertTimer.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceTimeoutForm));
            this.llServerTimeout = new System.Windows.Forms.LinkLabel();
            this.bnCancel = new System.Windows.Forms.Button();
            this.bnRetry = new System.Windows.Forms.Button();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.stServerTimeout = new System.Windows.Forms.Label();
            this.pnButtons = new System.Windows.Forms.TableLayoutPanel();
            this.pnText = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.pnButtons.SuspendLayout();
            this.pnText.SuspendLayout();
            this.SuspendLayout();
            // 
            // llServerTimeout
            // 
            resources.ApplyResources(this.llServerTimeout, "llServerTimeout");
            this.llServerTimeout.Name = "llServerTimeout";
            this.llServerTimeout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llServerTimeout_LinkClicked);
            // 
            // bnCancel
            // 
            resources.ApplyResources(this.bnCancel, "bnCancel");
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // bnRetry
            // 
            resources.ApplyResources(this.bnRetry, "bnRetry");
            this.bnRetry.Name = "bnRetry";
            this.bnRetry.UseVisualStyleBackColor = true;
            this.bnRetry.Click += new System.EventHandler(this.bnRetry_Click);
            // 
            // pbIcon
            // 
            resources.ApplyResources(this.pbIcon, "pbIcon");
            this.pbIcon.Name = "pbIcon";
            this.pnText.SetRowSpan(this.pbIcon, 3);
            this.pbIcon.TabStop = false;
            // 
            // stServerTimeout
            // 
            resources.ApplyResources(this.stServerTimeout, "stServerTimeout");
            this.stServerTimeout.ForeColor = System.Drawing.Color.DarkBlue;
            this.stServerTimeout.Name = "stServerTimeout";
            // 
            // pnButtons
            // 
            this.pnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pnButtons, "pnButtons");
            this.pnButtons.Controls.Add(this.bnCancel, 2, 0);
            this.pnButtons.Controls.Add(this.bnRetry, 1, 0);
            this.pnButtons.Name = "pnButtons";
            // 
            // pnText
            // 
            resources.ApplyResources(this.pnText, "pnText");
            this.pnText.Controls.Add(this.llServerTimeout, 2, 3);
            this.pnText.Controls.Add(this.stServerTimeout, 2, 1);
            this.pnText.Controls.Add(this.pbIcon, 1, 1);
            this.pnText.Name = "pnText";
            // 
            // ServiceTimeoutForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.pnButtons);
            this.Controls.Add(this.pnText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ServiceTimeoutForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ServiceTimeoutForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.pnButtons.ResumeLayout(false);
            this.pnButtons.PerformLayout();
            this.pnText.ResumeLayout(false);
            this.pnText.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
