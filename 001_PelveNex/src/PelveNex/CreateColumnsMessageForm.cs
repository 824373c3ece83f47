/*
 * Explains why output columns could not be created and asks whether to continue, returning Yes or
 * No through DialogResult. The constructor records an eReason, and Load shows only the label group
 * for that reason. The link label opens the selected link through ExecuteLink.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PelveNex.Resources;

namespace PelveNex
{
	public partial class CreateColumnsMessageForm : QuadeVik.ExcelForm
	{
		private eReason reason;

		public CreateColumnsMessageForm(eReason rsn)
		{
			reason = rsn;
			InitializeComponent();
		}

		private void CreateColumnsMessageForm_Load(object sender, EventArgs e)
		{
			// Update dynamic strings
			this.Text = ListWare.lwPluginName;
			// The label text from resources is the format string, and {0} becomes the short plugin
			// name, or the company name on the Msg4 line.
			stColumns1Msg2.Text = String.Format(stColumns1Msg2.Text, ListWare.lwShortPluginName);
			stColumns2Msg2.Text = String.Format(stColumns2Msg2.Text, ListWare.lwShortPluginName);
			stColumns2Msg4.Text = String.Format(stColumns2Msg4.Text, ListWare.lwShortCompanyName);

			// Initialize fixed controls
			pbIcon.Image = SystemIcons.Error.ToBitmap();
			
			// Labels that vary with the reason value
			stColumns1Msg1.Visible = (reason == eReason.TooManyColumns);
			// The two label groups are mutually exclusive, so exactly one explanation is visible.
			stColumns1Msg2.Visible = (reason == eReason.TooManyColumns);
			stColumns1Msg3.Visible = (reason == eReason.TooManyColumns);
			llColumns1Msg.Visible  = (reason == eReason.TooManyColumns);

			stColumns2Msg1.Visible = (reason == eReason.Excel2000);
			stColumns2Msg2.Visible = (reason == eReason.Excel2000);
			stColumns2Msg3.Visible = (reason == eReason.Excel2000);
			stColumns2Msg4.Visible = (reason == eReason.Excel2000);

			// Set link areas
			Utility.SetLinkArea(llColumns1Msg);
		}

		private void llColumns1Msg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Marks the clicked link as visited, then passes the text it covers to ExecuteLink.
			// For example, a link with Start 10 and Length 5 passes characters 10 to 14.
			llColumns1Msg.Links[llColumns1Msg.Links.IndexOf(e.Link)].Visited = true;
			ExecuteLink(llColumns1Msg.Text.Substring(e.Link.Start, e.Link.Length));
		}

		private void bnYes_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Yes;
		}

		private void bnNo_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.No;
		}
	}
}
