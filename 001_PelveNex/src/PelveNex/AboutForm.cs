/*
 * Fills the About dialog on load by putting the plugin name, company contact details, culture,
 * add-in file version and host Excel version into label texts that already hold format
 * placeholders. It then turns the email-like and web-like parts of llAbout into clickable links.
 * Every link and picture-box click goes through ExcelForm.ExecuteLink. Each label is formatted in
 * place, so the Load handler's order matters: links are found only after the final text exists.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AddinExpress.MSO;
using AddinExpress.XL;
using QuadeVik;
using PelveNex.Resources;

namespace PelveNex
{
    public partial class AboutForm : ExcelForm
    {
        private Int32 ARBITRARY_VERTICAL_PADDING = SystemInformation.HorizontalScrollBarHeight * 2;

        public AboutForm() { InitializeComponent(); }

        #region=== Event Handlers ===
        private void AboutForm_Load(Object sender, EventArgs e)
        {
            // The right inset equals one vertical scroll bar width, and the bottom inset is twice
            // the horizontal scroll bar height.
            this.pnText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
            this.Text = ListWare.lwPluginName;
            this.stAbout1.Text = String.Format(this.stAbout1.Text, ListWare.lwShortPluginName);
            // Arguments fill llAbout's placeholders {0}–{8} in this fixed order: name, address,
            // city, state, zip, support phone, web URL, sales email, support email.
            this.llAbout.Text = String.Format(this.llAbout.Text, ListWare.lwCompanyName, ListWare.lwCompanyAddress, ListWare.lwCompanyCity, ListWare.lwCompanyState, ListWare.lwCompanyZipCode,
                ListWare.lwPhoneSupport, ListWare.urlNorviraData, ListWare.lwEmailSales, ListWare.lwEmailSupport);
            // With an override set, the label shows both cultures, e.g. "en-US [de-DE]"; otherwise
            // only the thread culture, e.g. "en-US".
            if (ListWareSettings.LocalizationOverride != "")
                this.stCulture.Text = String.Format(this.stCulture.Text, String.Format("{0} [{1}]", System.Threading.Thread.CurrentThread.CurrentCulture.Name, ListWareSettings.LocalizationOverride));
            else
                this.stCulture.Text = String.Format(this.stCulture.Text, System.Threading.Thread.CurrentThread.CurrentCulture.Name);

            System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex(@"\S*[@]\S*[.]\S*", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Multiline);
            System.Text.RegularExpressions.Match match = regEx.Match(this.llAbout.Text);
            while (match.Success)
            {
                this.llAbout.Links.Add(match.Groups[0].Index, match.Groups[0].Length, ListWare.setLnkEmail);
                match = match.NextMatch();
            }

            // Only the first whitespace-free run containing two dots becomes the web link, so the
            // web address must be the first such token in the text.
            System.Text.RegularExpressions.Regex webEx = new System.Text.RegularExpressions.Regex(@"\S*[.]\S*[.]\S*", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Multiline);
            match = webEx.Match(this.llAbout.Text);
            if (match.Success)
                this.llAbout.Links.Add(match.Groups[0].Index, match.Groups[0].Length, ListWare.setLnkWeb);

            System.Reflection.Assembly pluginAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.Reflection.AssemblyFileVersionAttribute pluginFileVersionAttribute = (System.Reflection.AssemblyFileVersionAttribute)System.Attribute.GetCustomAttribute(pluginAssembly, typeof(System.Reflection.AssemblyFileVersionAttribute));
            // The extra empty argument fills a {1} placeholder if the resource text has one.
            this.stAddInVersion.Text = String.Format(this.stAddInVersion.Text, pluginFileVersionAttribute.Version, "");

            _Application hostApplication = (_Application)ADXAddinModule.CurrentInstance.HostApplication;
            this.stExcelVersion.Text = String.Format(this.stExcelVersion.Text, hostApplication.Version);

            Utility.SetLinkArea(this.llFeedback);
        }

        private void llAbout_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link target is the clicked substring itself, e.g. the email text, not the
            // LinkData.
            this.llAbout.Links[this.llAbout.Links.IndexOf(e.Link)].Visited = true;
            ExcelForm.ExecuteLink(this.llAbout.Text.Substring(e.Link.Start, e.Link.Length));
        }
        private void llFeedback_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Reflection.Assembly pluginAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.Reflection.AssemblyFileVersionAttribute pluginFileVersionAttribute = (System.Reflection.AssemblyFileVersionAttribute)System.Attribute.GetCustomAttribute(pluginAssembly, typeof(System.Reflection.AssemblyFileVersionAttribute));
            ExcelForm.ExecuteLink(String.Format("{0}?VER={1}", ListWare.urlFeedback, pluginFileVersionAttribute.Version));
        }
        private void pbFacebook_Click(Object sender, EventArgs e) { ExcelForm.ExecuteLink(ListWare.urlFacebook); }
        private void pbTwitter_Click(Object sender, EventArgs e) { ExcelForm.ExecuteLink(ListWare.urlTwitter); }
        private void pbGalreNix_Click(Object sender, EventArgs e) { ExcelForm.ExecuteLink(ListWare.urlGalreNix); }
        private void pbLinkedIn_Click(Object sender, EventArgs e) { ExcelForm.ExecuteLink(ListWare.urlLinkedIn); }
        private void pbYouTube_Click(Object sender, EventArgs e) { ExcelForm.ExecuteLink(ListWare.urlYouTube); }
        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally.
        /// </summary>
        private void bnClose_Click(Object sender, EventArgs e) { this.DialogResult = DialogResult.OK; }
        #endregion
    }
}
