/*
 * Shows the introduction dialog for express entry and carries one "don't show again" flag in and
 * out of it. The caller seeds the flag with SetDontShow before showing the form, Load copies it
 * into the check box, and only the OK button copies the check box back. GetDontShow therefore
 * returns the user's choice once the dialog closes through OK. Load also turns part of the
 * introduction text into a link to the help page.
 */
using PelveNex.Properties;
using QuadeVik;
using System;
using System.Windows.Forms;

namespace PelveNex
{
    public class ExpressEntryIntroForm : ExcelForm
    {
        private System.ComponentModel.IContainer components;
        private bool dontShowChecked;
        private System.Windows.Forms.Panel pnButtons;
        private System.Windows.Forms.Button bnOk;
        private System.Windows.Forms.CheckBox cbDontShow;
        private System.Windows.Forms.TableLayoutPanel pnText;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.Label stIntroduction1;
        private System.Windows.Forms.Label stIntroduction2;
        private System.Windows.Forms.Label stIntroduction3;
        private System.Windows.Forms.PictureBox pbIntroduction;
        private System.Windows.Forms.LinkLabel llIntroduction;

        public ExpressEntryIntroForm()
        {
            InitializeComponent();
        }

        public void SetDontShow(bool isChecked)
        {
            dontShowChecked = isChecked;
        }

        public bool GetDontShow()
        {
            return dontShowChecked;
        }

        private void ExpressEntryIntroForm_Load(object sender, EventArgs e)
        {
            Text = Resources.ListWare.lwPluginName;
            pbIcon.Image = Properties.Resources.ListWare.ToBitmap();
            // The label text holds a format placeholder; filling it with the link phrase and then
            // searching for that phrase gives the start and length of the clickable range.
            llIntroduction.Text = string.Format(llIntroduction.Text, Resources.ListWare.eeLblLinkClick);
            llIntroduction.Links.Add(new LinkLabel.Link(llIntroduction.Text.IndexOf(Resources.ListWare.eeLblLinkClick), Resources.ListWare.eeLblLinkClick.Length));

            cbDontShow.Checked = dontShowChecked;
        }

        private void llIntroduction_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marks the clicked range visited, then hands the help address resource to
            // ExecuteLink.
            llIntroduction.Links[llIntroduction.Links.IndexOf(e.Link)].Visited = true;
            ExecuteLink(Resources.ListWare.urlExpressEntryHelp);
        }

        private void bnOk_Click(object sender, EventArgs e)
        {
            // The flag is written only here, so it keeps the value given to SetDontShow unless OK
            // is pressed.
            dontShowChecked = cbDontShow.Checked;
            DialogResult = DialogResult.OK;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpressEntryIntroForm));
            this.pnButtons = new System.Windows.Forms.Panel();
            this.cbDontShow = new System.Windows.Forms.CheckBox();
            this.bnOk = new System.Windows.Forms.Button();
            this.pnText = new System.Windows.Forms.TableLayoutPanel();
            this.stIntroduction3 = new System.Windows.Forms.Label();
            this.stIntroduction2 = new System.Windows.Forms.Label();
            this.stIntroduction1 = new System.Windows.Forms.Label();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.pbIntroduction = new System.Windows.Forms.PictureBox();
            this.llIntroduction = new System.Windows.Forms.LinkLabel();
            this.pnButtons.SuspendLayout();
            this.pnText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIntroduction)).BeginInit();
            this.SuspendLayout();
            // 
            // pnButtons
            // 
            this.pnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnButtons.Controls.Add(this.cbDontShow);
            this.pnButtons.Controls.Add(this.bnOk);
            resources.ApplyResources(this.pnButtons, "pnButtons");
            this.pnButtons.Name = "pnButtons";
            // 
            // cbDontShow
            // 
            resources.ApplyResources(this.cbDontShow, "cbDontShow");
            this.cbDontShow.Name = "cbDontShow";
            this.cbDontShow.UseVisualStyleBackColor = true;
            // 
            // bnOk
            // 
            resources.ApplyResources(this.bnOk, "bnOk");
            this.bnOk.Name = "bnOk";
            this.bnOk.UseVisualStyleBackColor = true;
            this.bnOk.Click += new System.EventHandler(this.bnOk_Click);
            // 
            // pnText
            // 
            resources.ApplyResources(this.pnText, "pnText");
            this.pnText.Controls.Add(this.stIntroduction3, 2, 6);
            this.pnText.Controls.Add(this.stIntroduction2, 2, 2);
            this.pnText.Controls.Add(this.stIntroduction1, 2, 1);
            this.pnText.Controls.Add(this.pbIcon, 1, 1);
            this.pnText.Controls.Add(this.pbIntroduction, 2, 4);
            this.pnText.Controls.Add(this.llIntroduction, 2, 8);
            this.pnText.Name = "pnText";
            // 
            // stIntroduction3
            // 
            resources.ApplyResources(this.stIntroduction3, "stIntroduction3");
            this.stIntroduction3.Name = "stIntroduction3";
            // 
            // stIntroduction2
            // 
            resources.ApplyResources(this.stIntroduction2, "stIntroduction2");
            this.stIntroduction2.Name = "stIntroduction2";
            // 
            // stIntroduction1
            // 
            resources.ApplyResources(this.stIntroduction1, "stIntroduction1");
            this.stIntroduction1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stIntroduction1.Name = "stIntroduction1";
            // 
            // pbIcon
            // 
            resources.ApplyResources(this.pbIcon, "pbIcon");
            this.pbIcon.Name = "pbIcon";
            this.pnText.SetRowSpan(this.pbIcon, 6);
            this.pbIcon.TabStop = false;
            // 
            // pbIntroduction
            // 
            this.pbIntroduction.Image = Properties.Resources.ExpressEntry;
            resources.ApplyResources(this.pbIntroduction, "pbIntroduction");
            this.pbIntroduction.Name = "pbIntroduction";
            this.pbIntroduction.TabStop = false;
            // 
            // llIntroduction
            // 
            resources.ApplyResources(this.llIntroduction, "llIntroduction");
            this.llIntroduction.Name = "llIntroduction";
            this.llIntroduction.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llIntroduction_LinkClicked);
            // 
            // ExpressEntryIntroForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.pnButtons);
            this.Controls.Add(this.pnText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ExpressEntryIntroForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ExpressEntryIntroForm_Load);
            this.pnButtons.ResumeLayout(false);
            this.pnButtons.PerformLayout();
            this.pnText.ResumeLayout(false);
            this.pnText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIntroduction)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
