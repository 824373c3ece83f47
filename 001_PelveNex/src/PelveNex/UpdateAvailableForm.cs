/*
 * Stores update details passed in through the setter methods and shows them when the dialog loads.
 * Call the setters before showing the form, because UpdateAvailableForm_Load reads the fields only
 * once. Load fills the resource text templates, then marks both URLs as links whose clicks go to
 * ExecuteLink. The Close button copies the check box back into dontShowChecked, which GetDontShow
 * returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelveNex
{
    public partial class UpdateAvailableForm : QuadeVik.ExcelForm
    {
        public UpdateAvailableForm()
        {
            InitializeComponent();
        }

        public void SetCurrentVersion(string curVersion)
        {
            currentVersion = curVersion;
        }

        public void SetUpdateVersion(String upVersion, string updtDate, string chgUrl, string downUrl)
        {
            updateVersion = upVersion;
            updateDate = updtDate;
            changesUrl = chgUrl;
            downloadUrl = downUrl; 
        }

        public void SetSpecialUpdate(bool specUpdate)
        {
            specialUpdate = specUpdate;
        }

        public void SetDontShow(bool isVisible, bool isChecked)
        {
            dontShowVisible = isVisible;
            dontShowChecked = isChecked;
        }

        public bool GetDontShow()
        {
            return dontShowChecked;
        }

        private void UpdateAvailableForm_Load(object sender, EventArgs e)
        {
            this.Text = PelveNex.Resources.ListWare.lwPluginName;
            this.pbIcon.Image = SystemIcons.Information.ToBitmap();

            // The label's designer text is a format template: placeholders 0 to 5 take the plugin
            // name, both versions, the date and the two URLs, in that order.
            this.llUpdate.Text = String.Format(this.llUpdate.Text, 
                new object[] { PelveNex.Resources.ListWare.lwPluginName, 
                    this.currentVersion, this.updateVersion, this.updateDate, this.changesUrl, this.downloadUrl });
            Utility.SetLinkArea(this.llUpdate);
            // Each link span is found by searching the formatted text for the URL, so the first
            // place that URL appears becomes the link.
            this.llUpdate.Links.Add(new LinkLabel.Link(this.llUpdate.Text.IndexOf(this.changesUrl), this.changesUrl.Length));
            this.llUpdate.Links.Add(new LinkLabel.Link(this.llUpdate.Text.IndexOf(this.downloadUrl), this.downloadUrl.Length));
            this.stRequiredUpdate.Text = String.Format(this.stRequiredUpdate.Text, this.updateVersion);
            this.stRequiredUpdate.Visible = this.specialUpdate;
            this.cbDontShow.Visible = this.dontShowVisible;
            this.cbDontShow.Checked = this.dontShowChecked;
        }

        private void llUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.llUpdate.Links[this.llUpdate.Links.IndexOf(e.Link)].Visited = true;
            // The URL is read back from the label text using the link's start and length.
            ExecuteLink(this.llUpdate.Text.Substring(e.Link.Start, e.Link.Length));
        }

        private void bnClose_Click(object sender, EventArgs e)
        {
            // Only this handler updates dontShowChecked, so if the form closes any other way,
            // GetDontShow returns the value the caller passed in.
            this.dontShowChecked = this.cbDontShow.Checked;
            this.DialogResult = DialogResult.OK;
        }

        private string currentVersion = "";
        private string updateVersion = "";
        private string updateDate = "";
        private string changesUrl = "";
        private string downloadUrl = "";
        private bool specialUpdate = false;
        private bool dontShowVisible = true;
        private bool dontShowChecked = false;
    }
}
