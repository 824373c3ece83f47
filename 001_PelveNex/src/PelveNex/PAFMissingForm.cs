/*
 * Shows an error dialog whose wording and buttons depend on a licence-form status and on which
 * change-of-address services are unavailable. Callers pass these through SetPAFSettings before
 * showing the form, because the Load handler reads the stored fields once to pick visible labels,
 * text variants and buttons. The two link buttons open a web page, adding the customer ID when one
 * was given. The remaining buttons set DialogResult, which closes a modal dialog and hands Retry,
 * Cancel or OK back to the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuadeVik;
using PelveNex.Resources;
using static PelveNex.TokenServer;

namespace PelveNex
{
    public partial class PAFMissingForm : ExcelForm
    {
        /// <summary>
        /// Empty means no ID is appended to the web page address.
        /// </summary>
        private string customerId = "";
        /// <summary>
        /// These defaults apply if SetPAFSettings is never called: a missing-form status, Retry and
        /// Cancel buttons, and both services treated as available.
        /// </summary>
        private bool showRetryCancel = true;
        private eTokenServerResult pafStatus = eTokenServerResult.NoPAF;
        private bool ncoaAvailable = true;
        private bool ccoaAvailable = true;

        public PAFMissingForm()
        {
            InitializeComponent();
        }
        private void PAFMissingForm_Load(object sender, EventArgs e)
        {
            this.Text = ListWare.lwPluginName;

            pbIcon.Image = SystemIcons.Error.ToBitmap();

            // Only the label pair matching the status is shown; any other status value hides all
            // four pairs, leaving just the support line.
            stPAFMissing1.Visible = pafStatus==eTokenServerResult.NoPAF;
            stPAFMissing2.Visible = pafStatus == eTokenServerResult.NoPAF;
            stPAFExpired1.Visible = pafStatus==eTokenServerResult.ExpiredPAF;
            stPAFExpired2.Visible = pafStatus == eTokenServerResult.ExpiredPAF;
            stPAFUnconfirmed1.Visible = pafStatus == eTokenServerResult.UnconfirmedPAF;
            stPAFUnconfirmed2.Visible = pafStatus == eTokenServerResult.UnconfirmedPAF;
            stPAFMultiple1.Visible = pafStatus == eTokenServerResult.MultiplePAFs;
            stPAFMultiple2.Visible = pafStatus == eTokenServerResult.MultiplePAFs;
            // The first support line goes with the Retry and Cancel buttons, the second with
            // Close, so exactly one of each pair is visible.
            stPAFSupport1.Visible = showRetryCancel;
            stPAFSupport2.Visible = !showRetryCancel;
            bnRetry.Visible = showRetryCancel;
            bnCancel.Visible = showRetryCancel;
            bnClose.Visible = !showRetryCancel;
            bnCanadaPaf.Visible = true;
            bnUsPaf.Visible = true;

            // The designer text is used as a format string whose placeholder takes the support
            // phone number; this text stays only when both services are available, because the
            // branches below overwrite it.
            stPAFUnconfirmed2.Text = string.Format(stPAFUnconfirmed2.Text,ListWare.lwPhoneSupport);
            stPAFMultiple2.Text = string.Format(stPAFMultiple2.Text,ListWare.lwPhoneSupport);
            stPAFSupport1.Text = string.Format(stPAFSupport1.Text,ListWare.lwPhoneSupport);
            stPAFSupport2.Text = string.Format(stPAFSupport2.Text, ListWare.lwPhoneSupport);
            // The both-unavailable case must be tested first; otherwise a false ncoaAvailable
            // would send it to the US-only branch. For example, false and true gives US texts with
            // the Canada button hidden, while true and false gives Canadian texts with the US
            // button hidden.
            if (ncoaAvailable == false && ccoaAvailable == false)
            {
                stPAFMissing1.Text = ListWare.smNtyBothPAFMissing1;
                stPAFMissing2.Text = ListWare.smNtyBothPAFMissing2;
                stPAFExpired1.Text=ListWare.smNtyBothPAFExpired1;
                stPAFExpired2.Text = ListWare.smNtyBothPAFExpired2;
                stPAFMultiple1.Text = ListWare.smNtyBothPAFMultiple1;
                stPAFMultiple2.Text = ListWare.smNtyBothPAFMultiple2;
                stPAFUnconfirmed1.Text = ListWare.smNtyBothPAFUnconfirmed1;
                stPAFUnconfirmed2.Text = ListWare.smNtyBothPAFUnconfirmed2;
                // The resource string is formatted here, not the label text, because the label's
                // placeholder was already filled above.
                stPAFSupport1.Text = string.Format(ListWare.smNtyBothPAFSupport1,ListWare.lwPhoneSupport);
                stPAFSupport2.Text = string.Format(ListWare.smNtyBothPAFSupport2,ListWare.lwPhoneSupport);
            }
            else if (ncoaAvailable == false)
            {
                stPAFMissing1.Text = ListWare.smNtyUsPAFMissing1;
                stPAFMissing2.Text = ListWare.smNtyUsPAFMissing2;
                stPAFExpired1.Text=ListWare.smNtyUsPAFExpired1;
                stPAFExpired2.Text = ListWare.smNtyUsPAFExpired2;
                stPAFMultiple1.Text = ListWare.smNtyUsPAFMultiple1;
                stPAFMultiple2.Text = ListWare.smNtyUsPAFMultiple2;
                stPAFUnconfirmed1.Text = ListWare.smNtyUsPAFUnconfirmed1;
                stPAFUnconfirmed2.Text = ListWare.smNtyUsPAFUnconfirmed2;
                stPAFSupport1.Text = string.Format(ListWare.smNtyUsPAFSupport1,ListWare.lwPhoneSupport);
                stPAFSupport2.Text = string.Format(ListWare.smNtyUsPAFSupport2,ListWare.lwPhoneSupport);
                bnCanadaPaf.Visible = false;
            }
            else if (ccoaAvailable == false)
            {
                stPAFMissing1.Text = ListWare.smNtyCaPAFMissing1;
                stPAFMissing2.Text = ListWare.smNtyCaPAFMissing2;
                stPAFExpired1.Text=ListWare.smNtyCaPAFExpired1;
                stPAFExpired2.Text = ListWare.smNtyCaPAFExpired2;
                stPAFMultiple1.Text = ListWare.smNtyCaPAFMultiple1;
                stPAFMultiple2.Text = ListWare.smNtyCaPAFMultiple2;
                stPAFUnconfirmed1.Text = ListWare.smNtyCaPAFUnconfirmed1;
                stPAFUnconfirmed2.Text = ListWare.smNtyCaPAFUnconfirmed2;
                stPAFSupport1.Text = string.Format(ListWare.smNtyCaPAFSupport1,ListWare.lwPhoneSupport);
                stPAFSupport2.Text = string.Format(ListWare.smNtyCaPAFSupport2,ListWare.lwPhoneSupport);
                bnUsPaf.Visible = false;
            }
        }
        /// <summary>
        /// Call this before the form loads, because the Load handler applies these values only
        /// once.
        /// </summary>
        public void SetPAFSettings(string custId, eTokenServerResult status, bool retryCancel, bool p_ncoaAvailable, bool p_ccoaAvailable)
        {
            ncoaAvailable = p_ncoaAvailable;
            ccoaAvailable = p_ccoaAvailable;
            customerId = custId;
            pafStatus = status;
            showRetryCancel = retryCancel;
        }
        private void bnUsPaf_Click(object sender, EventArgs e)
        {
            // For a customer ID of 123 the opened address is the US page followed by ?ID=123.
            if (customerId!="")
                ExecuteLink(string.Format("{0}?ID={1}", ListWare.urlSmartMoverPAFIssueUS, customerId));
            else
                ExecuteLink(ListWare.urlSmartMoverPAFIssueUS);
        }
        private void bnCanadaPaf_Click(object sender, EventArgs e)
        {
            if (customerId != "")
                ExecuteLink(string.Format("{0}?ID={1}", ListWare.urlSmartMoverPAFIssueCanada, customerId));
            else
                ExecuteLink(ListWare.urlSmartMoverPAFIssueCanada);
        }

        private void bnRetry_Click(object sender, EventArgs e)
        {
            // On a form shown modally, setting DialogResult closes the dialog and returns this
            // value to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.Retry;
        }
        private void bnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        private void bnClose_Click(object sender, EventArgs e)
        {
            // Close returns OK rather than Cancel, so callers can tell it apart from the Retry and
            // Cancel choices.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

    }
}
