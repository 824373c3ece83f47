using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static PelveNex.TokenServer;
using PelveNex.Resources;
using QuadeVik;

namespace PelveNex
{
    public partial class PAFMissingForm
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PelveNex.PAFMissingForm));
            this.pnButtons = new System.Windows.Forms.TableLayoutPanel();
            this.bnRetry = new System.Windows.Forms.Button();
            this.bnCancel = new System.Windows.Forms.Button();
            this.bnClose = new System.Windows.Forms.Button();
            this.pnText = new System.Windows.Forms.TableLayoutPanel();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.stPAFMissing1 = new System.Windows.Forms.Label();
            this.stPAFMissing2 = new System.Windows.Forms.Label();
            this.stPAFExpired2 = new System.Windows.Forms.Label();
            this.stPAFUnconfirmed2 = new System.Windows.Forms.Label();
            this.stPAFMultiple2 = new System.Windows.Forms.Label();
            this.stPAFSupport1 = new System.Windows.Forms.Label();
            this.bnUsPaf = new System.Windows.Forms.Button();
            this.bnCanadaPaf = new System.Windows.Forms.Button();
            this.stPAFExpired1 = new System.Windows.Forms.Label();
            this.stPAFUnconfirmed1 = new System.Windows.Forms.Label();
            this.stPAFMultiple1 = new System.Windows.Forms.Label();
            this.stPAFSupport2 = new System.Windows.Forms.Label();
            this.pnButtons.SuspendLayout();
            this.pnText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pnButtons
            // 
            this.pnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pnButtons, "pnButtons");
            this.pnButtons.Controls.Add(this.bnRetry, 2, 0);
            this.pnButtons.Controls.Add(this.bnCancel, 3, 0);
            this.pnButtons.Controls.Add(this.bnClose, 1, 0);
            this.pnButtons.Name = "pnButtons";
            // 
            // bnRetry
            // 
            resources.ApplyResources(this.bnRetry, "bnRetry");
            this.bnRetry.Name = "bnRetry";
            this.bnRetry.UseVisualStyleBackColor = true;
            this.bnRetry.Click += new System.EventHandler(this.bnRetry_Click);
            // 
            // bnCancel
            // 
            resources.ApplyResources(this.bnCancel, "bnCancel");
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // bnClose
            // 
            resources.ApplyResources(this.bnClose, "bnClose");
            this.bnClose.Name = "bnClose";
            this.bnClose.UseVisualStyleBackColor = true;
            this.bnClose.Click += new System.EventHandler(this.bnClose_Click);
            // 
            // pnText
            // 
            resources.ApplyResources(this.pnText, "pnText");
            this.pnText.BackColor = System.Drawing.Color.White;
            this.pnText.Controls.Add(this.pbIcon, 1, 1);
            this.pnText.Controls.Add(this.stPAFMissing1, 2, 1);
            this.pnText.Controls.Add(this.stPAFMissing2, 2, 6);
            this.pnText.Controls.Add(this.stPAFExpired2, 2, 7);
            this.pnText.Controls.Add(this.stPAFUnconfirmed2, 2, 8);
            this.pnText.Controls.Add(this.stPAFMultiple2, 2, 9);
            this.pnText.Controls.Add(this.stPAFSupport1, 2, 13);
            this.pnText.Controls.Add(this.bnUsPaf, 2, 11);
            this.pnText.Controls.Add(this.bnCanadaPaf, 3, 11);
            this.pnText.Controls.Add(this.stPAFExpired1, 2, 2);
            this.pnText.Controls.Add(this.stPAFUnconfirmed1, 2, 3);
            this.pnText.Controls.Add(this.stPAFMultiple1, 2, 4);
            this.pnText.Controls.Add(this.stPAFSupport2, 2, 14);
            this.pnText.Name = "pnText";
            // 
            // pbIcon
            // 
            resources.ApplyResources(this.pbIcon, "pbIcon");
            this.pbIcon.Name = "pbIcon";
            this.pnText.SetRowSpan(this.pbIcon, 6);
            this.pbIcon.TabStop = false;
            // 
            // stPAFMissing1
            // 
            resources.ApplyResources(this.stPAFMissing1, "stPAFMissing1");
            this.pnText.SetColumnSpan(this.stPAFMissing1, 2);
            this.stPAFMissing1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stPAFMissing1.Name = "stPAFMissing1";
            // 
            // stPAFMissing2
            // 
            resources.ApplyResources(this.stPAFMissing2, "stPAFMissing2");
            this.pnText.SetColumnSpan(this.stPAFMissing2, 2);
            this.stPAFMissing2.Name = "stPAFMissing2";
            // 
            // stPAFExpired2
            // 
            resources.ApplyResources(this.stPAFExpired2, "stPAFExpired2");
            this.pnText.SetColumnSpan(this.stPAFExpired2, 2);
            this.stPAFExpired2.Name = "stPAFExpired2";
            // 
            // stPAFUnconfirmed2
            // 
            resources.ApplyResources(this.stPAFUnconfirmed2, "stPAFUnconfirmed2");
            this.pnText.SetColumnSpan(this.stPAFUnconfirmed2, 2);
            this.stPAFUnconfirmed2.Name = "stPAFUnconfirmed2";
            // 
            // stPAFMultiple2
            // 
            resources.ApplyResources(this.stPAFMultiple2, "stPAFMultiple2");
            this.pnText.SetColumnSpan(this.stPAFMultiple2, 2);
            this.stPAFMultiple2.Name = "stPAFMultiple2";
            // 
            // stPAFSupport1
            // 
            resources.ApplyResources(this.stPAFSupport1, "stPAFSupport1");
            this.pnText.SetColumnSpan(this.stPAFSupport1, 2);
            this.stPAFSupport1.Name = "stPAFSupport1";
            // 
            // bnUsPaf
            // 
            resources.ApplyResources(this.bnUsPaf, "bnUsPaf");
            this.bnUsPaf.Name = "bnUsPaf";
            this.bnUsPaf.UseVisualStyleBackColor = true;
            this.bnUsPaf.Click += new System.EventHandler(this.bnUsPaf_Click);
            // 
            // bnCanadaPaf
            // 
            resources.ApplyResources(this.bnCanadaPaf, "bnCanadaPaf");
            this.bnCanadaPaf.Name = "bnCanadaPaf";
            this.bnCanadaPaf.UseVisualStyleBackColor = true;
            this.bnCanadaPaf.Click += new System.EventHandler(this.bnCanadaPaf_Click);
            // 
            // stPAFExpired1
            // 
            resources.ApplyResources(this.stPAFExpired1, "stPAFExpired1");
            this.pnText.SetColumnSpan(this.stPAFExpired1, 2);
            this.stPAFExpired1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stPAFExpired1.Name = "stPAFExpired1";
            // 
            // stPAFUnconfirmed1
            // 
            resources.ApplyResources(this.stPAFUnconfirmed1, "stPAFUnconfirmed1");
            this.pnText.SetColumnSpan(this.stPAFUnconfirmed1, 2);
            this.stPAFUnconfirmed1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stPAFUnconfirmed1.Name = "stPAFUnconfirmed1";
            // 
            // stPAFMultiple1
            // 
            resources.ApplyResources(this.stPAFMultiple1, "stPAFMultiple1");
            this.pnText.SetColumnSpan(this.stPAFMultiple1, 2);
            this.stPAFMultiple1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stPAFMultiple1.Name = "stPAFMultiple1";
            // 
            // stPAFSupport2
            // 
            resources.ApplyResources(this.stPAFSupport2, "stPAFSupport2");
            this.pnText.SetColumnSpan(this.stPAFSupport2, 2);
            this.stPAFSupport2.Name = "stPAFSupport2";
            // 
            // PAFMissingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.pnButtons);
            this.Controls.Add(this.pnText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "PAFMissingForm";
            this.Load += new System.EventHandler(this.PAFMissingForm_Load);
            this.pnButtons.ResumeLayout(false);
            this.pnButtons.PerformLayout();
            this.pnText.ResumeLayout(false);
            this.pnText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TableLayoutPanel pnButtons;
        private Label stPAFMissing1;
        private Button bnRetry;
        private Button bnCancel;
        private TableLayoutPanel pnText;
        private PictureBox pbIcon;
        private Label stPAFMissing2;
        private Label stPAFSupport1;
        private Button bnUsPaf;
        private Button bnCanadaPaf;
        private Label stPAFExpired1;
        private Label stPAFUnconfirmed1;
        private Label stPAFMultiple1;
        private Label stPAFExpired2;
        private Label stPAFUnconfirmed2;
        private Label stPAFMultiple2;
        private Button bnClose;
        private Label stPAFSupport2;
    }
}
