/*
 * Shows the dialog for a customer ID that was not found. The caller must call SetLicense before
 * the form loads, because Load writes the license into the message text only once. Clicking a link
 * passes that link's own text to ExcelForm.ExecuteLink. The need-license button opens the new-user
 * URL, and the settings button closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuadeVik;

namespace PelveNex
{
    public class CustomerNotFoundForm : ExcelForm
    {
        private System.ComponentModel.IContainer components;
        private LinkLabel llCustomerId;
        private Button bnCustomerId;
        private PictureBox pbIcon;
        private Label stCustomerId;
        private Panel pnButton;
        private TableLayoutPanel pnText;
        private Button bnNeedLicense;

        private string license = "";

        // constructor
        public CustomerNotFoundForm()
        {
            InitializeComponent();
        }

        public void SetLicense(string lic)
        {
            license = lic;
        }

        private void CustomerNotFoundForm_Load(object sender, EventArgs e)
        {
            this.Text = Resources.ListWare.lwPluginName;

            pbIcon.Image = SystemIcons.Error.ToBitmap();

            // The label's designer text is a format string: {0} receives the license and {1} the
            // support phone number.
            llCustomerId.Text = string.Format(llCustomerId.Text, license, Resources.ListWare.lwPhoneSupport);
            bnCustomerId.Text = string.Format(bnCustomerId.Text, Resources.ListWare.lwSettingsName);

            Utility.SetLinkArea(llCustomerId);
        }

        private void llCustomerId_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link is looked up in the label's Links collection, so the visited state sticks
            // to that entry.
            llCustomerId.Links[llCustomerId.Links.IndexOf(e.Link)].Visited = true;

            // The link target is the label text under the link's range, so that range must cover
            // the literal target text.
            ExcelForm.ExecuteLink(llCustomerId.Text.Substring(e.Link.Start, e.Link.Length));
        }

        private void bnNeedLicense_Click(object sender, EventArgs e)
        {
            ExcelForm.ExecuteLink(Resources.ListWare.urlNewUser);
        }

        private void bnCustomerId_Click(object sender, EventArgs e)
        {
            // OK is the only dialog result this form sets itself.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerNotFoundForm));
            this.llCustomerId = new LinkLabel();
            this.bnCustomerId = new Button();
            this.pbIcon = new PictureBox();
            this.stCustomerId = new Label();
            this.pnButton = new Panel();
            this.bnNeedLicense = new Button();
            this.pnText = new TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.pnButton.SuspendLayout();
            this.pnText.SuspendLayout();
            this.SuspendLayout();
            // 
            // llCustomerId
            // 
            resources.ApplyResources(this.llCustomerId, "llCustomerId");
            this.llCustomerId.Name = "llCustomerId";
            this.llCustomerId.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llCustomerId_LinkClicked);
            // 
            // bnCustomerId
            // 
            resources.ApplyResources(this.bnCustomerId, "bnCustomerId");
            this.bnCustomerId.Name = "bnCustomerId";
            this.bnCustomerId.UseVisualStyleBackColor = true;
            this.bnCustomerId.Click += new EventHandler(this.bnCustomerId_Click);
            // 
            // pbIcon
            // 
            resources.ApplyResources(this.pbIcon, "pbIcon");
            this.pbIcon.Name = "pbIcon";
            this.pnText.SetRowSpan(this.pbIcon, 3);
            this.pbIcon.TabStop = false;
            // 
            // stCustomerId
            // 
            resources.ApplyResources(this.stCustomerId, "stCustomerId");
            this.stCustomerId.ForeColor = Color.DarkBlue;
            this.stCustomerId.Name = "stCustomerId";
            // 
            // pnButton
            // 
            this.pnButton.BackColor = Color.WhiteSmoke;
            this.pnButton.Controls.Add(this.bnCustomerId);
            resources.ApplyResources(this.pnButton, "pnButton");
            this.pnButton.Name = "pnButton";
            // 
            // bnNeedLicense
            // 
            resources.ApplyResources(this.bnNeedLicense, "bnNeedLicense");
            this.bnNeedLicense.Name = "bnNeedLicense";
            this.bnNeedLicense.UseVisualStyleBackColor = true;
            this.bnNeedLicense.Click += new EventHandler(this.bnNeedLicense_Click);
            // 
            // pnText
            // 
            resources.ApplyResources(this.pnText, "pnText");
            this.pnText.Controls.Add(this.llCustomerId, 2, 3);
            this.pnText.Controls.Add(this.stCustomerId, 2, 1);
            this.pnText.Controls.Add(this.pbIcon, 1, 1);
            this.pnText.Controls.Add(this.bnNeedLicense, 2, 5);
            this.pnText.Name = "pnText";
            // 
            // CustomerNotFoundForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.pnButton);
            this.Controls.Add(this.pnText);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "CustomerNotFoundForm";
            this.Load += new EventHandler(this.CustomerNotFoundForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.pnButton.ResumeLayout(false);
            this.pnButton.PerformLayout();
            this.pnText.ResumeLayout(false);
            this.pnText.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
