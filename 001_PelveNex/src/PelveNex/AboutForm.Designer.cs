using System.Drawing;
using System.Windows.Forms;

namespace PelveNex
{
    partial class AboutForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;
        private TableLayoutPanel pnText;
        private Label stExcelVersion;
        private Label stTrademark2;
        private Label stTrademark1;
        private Label stCopyright1;
        private PictureBox pbLogo;
        private Label stAbout1;
        private Label stAbout3;
        private Label stAddInVersion;
        private LinkLabel llAbout;
        private Label stCopyright2;
        private LinkLabel llFeedback;
        private Label stCulture;
        private TableLayoutPanel pnLinks;
        private PictureBox pbFacebook;
        private PictureBox pbGalreNix;
        private PictureBox pbLinkedIn;
        private PictureBox pbYouTube;
        private PictureBox pbTwitter;
        private TableLayoutPanel pnButtons;
        private Button bnClose;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.pnText = new System.Windows.Forms.TableLayoutPanel();
            this.stExcelVersion = new System.Windows.Forms.Label();
            this.stTrademark2 = new System.Windows.Forms.Label();
            this.stTrademark1 = new System.Windows.Forms.Label();
            this.stCopyright1 = new System.Windows.Forms.Label();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.stAbout1 = new System.Windows.Forms.Label();
            this.stAbout3 = new System.Windows.Forms.Label();
            this.stAddInVersion = new System.Windows.Forms.Label();
            this.llAbout = new System.Windows.Forms.LinkLabel();
            this.stCopyright2 = new System.Windows.Forms.Label();
            this.llFeedback = new System.Windows.Forms.LinkLabel();
            this.stCulture = new System.Windows.Forms.Label();
            this.pnLinks = new System.Windows.Forms.TableLayoutPanel();
            this.pbFacebook = new System.Windows.Forms.PictureBox();
            this.pbGalreNix = new System.Windows.Forms.PictureBox();
            this.pbLinkedIn = new System.Windows.Forms.PictureBox();
            this.pbYouTube = new System.Windows.Forms.PictureBox();
            this.pbTwitter = new System.Windows.Forms.PictureBox();
            this.pnButtons = new System.Windows.Forms.TableLayoutPanel();
            this.bnClose = new System.Windows.Forms.Button();
            this.pnText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.pnLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFacebook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGalreNix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLinkedIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbYouTube)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTwitter)).BeginInit();
            this.pnButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnText
            // 
            resources.ApplyResources(this.pnText, "pnText");
            this.pnText.Controls.Add(this.stExcelVersion, 0, 5);
            this.pnText.Controls.Add(this.stTrademark2, 0, 16);
            this.pnText.Controls.Add(this.stTrademark1, 0, 15);
            this.pnText.Controls.Add(this.stCopyright1, 0, 12);
            this.pnText.Controls.Add(this.pbLogo, 0, 0);
            this.pnText.Controls.Add(this.stAbout1, 0, 1);
            this.pnText.Controls.Add(this.stAbout3, 0, 2);
            this.pnText.Controls.Add(this.stAddInVersion, 0, 4);
            this.pnText.Controls.Add(this.llAbout, 0, 8);
            this.pnText.Controls.Add(this.stCopyright2, 0, 13);
            this.pnText.Controls.Add(this.llFeedback, 0, 10);
            this.pnText.Controls.Add(this.stCulture, 0, 6);
            this.pnText.Name = "pnText";
            // 
            // stExcelVersion
            // 
            resources.ApplyResources(this.stExcelVersion, "stExcelVersion");
            this.stExcelVersion.Name = "stExcelVersion";
            // 
            // stTrademark2
            // 
            resources.ApplyResources(this.stTrademark2, "stTrademark2");
            this.stTrademark2.Name = "stTrademark2";
            // 
            // stTrademark1
            // 
            resources.ApplyResources(this.stTrademark1, "stTrademark1");
            this.stTrademark1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stTrademark1.Name = "stTrademark1";
            // 
            // stCopyright1
            // 
            resources.ApplyResources(this.stCopyright1, "stCopyright1");
            this.stCopyright1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stCopyright1.Name = "stCopyright1";
            // 
            // pbLogo
            // 
            resources.ApplyResources(this.pbLogo, "pbLogo");
            this.pbLogo.Image = global::PelveNex.Properties.Resources.NorviraData;
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.TabStop = false;
            // 
            // stAbout1
            // 
            resources.ApplyResources(this.stAbout1, "stAbout1");
            this.stAbout1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stAbout1.Name = "stAbout1";
            // 
            // stAbout3
            // 
            resources.ApplyResources(this.stAbout3, "stAbout3");
            this.stAbout3.ForeColor = System.Drawing.Color.DarkBlue;
            this.stAbout3.Name = "stAbout3";
            // 
            // stAddInVersion
            // 
            resources.ApplyResources(this.stAddInVersion, "stAddInVersion");
            this.stAddInVersion.Name = "stAddInVersion";
            // 
            // llAbout
            // 
            resources.ApplyResources(this.llAbout, "llAbout");
            this.llAbout.Name = "llAbout";
            this.llAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAbout_LinkClicked);
            // 
            // stCopyright2
            // 
            resources.ApplyResources(this.stCopyright2, "stCopyright2");
            this.stCopyright2.Name = "stCopyright2";
            // 
            // llFeedback
            // 
            resources.ApplyResources(this.llFeedback, "llFeedback");
            this.llFeedback.Name = "llFeedback";
            this.llFeedback.TabStop = true;
            this.llFeedback.UseCompatibleTextRendering = true;
            this.llFeedback.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llFeedback_LinkClicked);
            // 
            // stCulture
            // 
            resources.ApplyResources(this.stCulture, "stCulture");
            this.stCulture.Name = "stCulture";
            // 
            // pnLinks
            // 
            resources.ApplyResources(this.pnLinks, "pnLinks");
            this.pnLinks.Controls.Add(this.pbFacebook, 1, 0);
            this.pnLinks.Controls.Add(this.pbGalreNix, 3, 0);
            this.pnLinks.Controls.Add(this.pbLinkedIn, 4, 0);
            this.pnLinks.Controls.Add(this.pbYouTube, 5, 0);
            this.pnLinks.Controls.Add(this.pbTwitter, 2, 0);
            this.pnLinks.Name = "pnLinks";
            // 
            // pbFacebook
            // 
            this.pbFacebook.Image = global::PelveNex.Properties.Resources.Facebook;
            resources.ApplyResources(this.pbFacebook, "pbFacebook");
            this.pbFacebook.Name = "pbFacebook";
            this.pbFacebook.TabStop = false;
            this.pbFacebook.Click += new System.EventHandler(this.pbFacebook_Click);
            // 
            // pbGalreNix
            // 
            this.pbGalreNix.Image = global::PelveNex.Properties.Resources.GalreNix;
            resources.ApplyResources(this.pbGalreNix, "pbGalreNix");
            this.pbGalreNix.Name = "pbGalreNix";
            this.pbGalreNix.TabStop = false;
            this.pbGalreNix.Click += new System.EventHandler(this.pbGalreNix_Click);
            // 
            // pbLinkedIn
            // 
            this.pbLinkedIn.Image = global::PelveNex.Properties.Resources.LinkedIn;
            resources.ApplyResources(this.pbLinkedIn, "pbLinkedIn");
            this.pbLinkedIn.Name = "pbLinkedIn";
            this.pbLinkedIn.TabStop = false;
            this.pbLinkedIn.Click += new System.EventHandler(this.pbLinkedIn_Click);
            // 
            // pbYouTube
            // 
            this.pbYouTube.Image = global::PelveNex.Properties.Resources.YouTube;
            resources.ApplyResources(this.pbYouTube, "pbYouTube");
            this.pbYouTube.Name = "pbYouTube";
            this.pbYouTube.TabStop = false;
            this.pbYouTube.Click += new System.EventHandler(this.pbYouTube_Click);
            // 
            // pbTwitter
            // 
            this.pbTwitter.Image = global::PelveNex.Properties.Resources.Twitter;
            resources.ApplyResources(this.pbTwitter, "pbTwitter");
            this.pbTwitter.Name = "pbTwitter";
            this.pbTwitter.TabStop = false;
            this.pbTwitter.Click += new System.EventHandler(this.pbTwitter_Click);
            // 
            // pnButtons
            // 
            this.pnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pnButtons, "pnButtons");
            this.pnButtons.Controls.Add(this.bnClose, 1, 0);
            this.pnButtons.Name = "pnButtons";
            // 
            // bnClose
            // 
            resources.ApplyResources(this.bnClose, "bnClose");
            this.bnClose.Name = "bnClose";
            this.bnClose.UseVisualStyleBackColor = true;
            this.bnClose.Click += new System.EventHandler(this.bnClose_Click);
            // 
            // AboutForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.pnLinks);
            this.Controls.Add(this.pnButtons);
            this.Controls.Add(this.pnText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AboutForm_Load);
            this.pnText.ResumeLayout(false);
            this.pnText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.pnLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbFacebook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGalreNix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLinkedIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbYouTube)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTwitter)).EndInit();
            this.pnButtons.ResumeLayout(false);
            this.pnButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
