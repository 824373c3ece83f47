/*
 * Progress dialog shown while rows are posted. The caller sets the prompt and the percentage, and
 * polls CancelPressed between steps, because the Cancel handler only raises a flag and does not
 * stop the work itself.
 */
using QuadeVik;
using System;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PelveNex
{
	public partial class PostDataForm : ExcelForm
	{
		private bool cancelPressed = false;

		public PostDataForm()
		{
			InitializeComponent();
		}

		public void SetPrompt(string prompt)
		{
			stPostingData2.Text = prompt;
			Utility.SetLinkArea(stPostingData2);
		}

		public void SetProgress(int percent)
		{
			pbPostingData.Value = percent;
		}

		public bool CancelPressed()
		{
			return cancelPressed;
		}

		private void PostDataForm_Load(object sender, EventArgs e)
		{
			this.Text = Resources.ListWare.lwPluginName;
			pbIcon.Image = Properties.Resources.ListWare.ToBitmap();
		}

		private void bnCancel_Click(object sender, EventArgs e)
		{
			cancelPressed = true;
		}
	}
}
