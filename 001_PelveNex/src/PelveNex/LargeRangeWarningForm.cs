/*
 * Modal Yes/No warning shown before a large range is processed. Whichever way it closes, it writes
 * the inverse of the "do not show" checkbox into
 * ListWareSettings.DisplayLargeRangeAnnotationWarning, so the choice is saved whether the user
 * answers Yes or No.
 */
using QuadeVik;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelveNex
{
    public class LargeRangeWarningForm : ExcelForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bnYes;
        private System.Windows.Forms.Panel bnButtons;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.Label lblMessage1;
        private System.Windows.Forms.Label lblMessage2;
        private System.Windows.Forms.Label lblMessage3;
        private System.Windows.Forms.Button bnNo;
        private System.Windows.Forms.CheckBox cbDoNotShow;

        public LargeRangeWarningForm()
        {
            InitializeComponent();
        }

        #region Event Handlers
        private void LargeRangeWarningForm_Load(object sender, EventArgs e)
        {
            this.Text = PelveNex.Resources.ListWare.lwPluginName;
            pbIcon.Image = SystemIcons.Information.ToBitmap();
        }

        /// <summary>
        /// Runs on every close, including the one caused by setting DialogResult in the button
        /// handlers. A ticked box stores false and turns the warning off.
        /// </summary>
        private void LargeRangeWarningForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ListWareSettings.DisplayLargeRangeAnnotationWarning = !cbDoNotShow.Checked;
        }

        /// <summary>
        /// Assigning DialogResult on a modally shown form closes it, which then raises FormClosing.
        /// </summary>
        private void bnYes_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        private void bnNo_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.No;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LargeRangeWarningForm));
            this.bnYes = new System.Windows.Forms.Button();
            this.bnButtons = new System.Windows.Forms.Panel();
            this.bnNo = new System.Windows.Forms.Button();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.lblMessage1 = new System.Windows.Forms.Label();
            this.lblMessage2 = new System.Windows.Forms.Label();
            this.lblMessage3 = new System.Windows.Forms.Label();
            this.cbDoNotShow = new System.Windows.Forms.CheckBox();
            this.bnButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // bnYes
            // 
            resources.ApplyResources(this.bnYes, "bnYes");
            this.bnYes.Name = "bnYes";
            this.bnYes.UseVisualStyleBackColor = true;
            this.bnYes.Click += new System.EventHandler(this.bnYes_Click);
            // 
            // bnButtons
            // 
            resources.ApplyResources(this.bnButtons, "bnButtons");
            this.bnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bnButtons.Controls.Add(this.bnNo);
            this.bnButtons.Controls.Add(this.bnYes);
            this.bnButtons.Name = "bnButtons";
            // 
            // bnNo
            // 
            resources.ApplyResources(this.bnNo, "bnNo");
            this.bnNo.Name = "bnNo";
            this.bnNo.UseVisualStyleBackColor = true;
            this.bnNo.Click += new System.EventHandler(this.bnNo_Click);
            // 
            // pbIcon
            // 
            resources.ApplyResources(this.pbIcon, "pbIcon");
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.TabStop = false;
            // 
            // lblMessage1
            // 
            resources.ApplyResources(this.lblMessage1, "lblMessage1");
            this.lblMessage1.Name = "lblMessage1";
            // 
            // lblMessage2
            // 
            resources.ApplyResources(this.lblMessage2, "lblMessage2");
            this.lblMessage2.Name = "lblMessage2";
            // 
            // lblMessage3
            // 
            resources.ApplyResources(this.lblMessage3, "lblMessage3");
            this.lblMessage3.Name = "lblMessage3";
            // 
            // cbDoNotShow
            // 
            resources.ApplyResources(this.cbDoNotShow, "cbDoNotShow");
            this.cbDoNotShow.Name = "cbDoNotShow";
            this.cbDoNotShow.UseVisualStyleBackColor = true;
            // 
            // LargeRangeWarningForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.cbDoNotShow);
            this.Controls.Add(this.lblMessage3);
            this.Controls.Add(this.lblMessage2);
            this.Controls.Add(this.lblMessage1);
            this.Controls.Add(this.bnButtons);
            this.Controls.Add(this.pbIcon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "LargeRangeWarningForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LargeRangeWarningForm_FormClosing);
            this.Load += new System.EventHandler(this.LargeRangeWarningForm_Load);
            this.bnButtons.ResumeLayout(false);
            this.bnButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
