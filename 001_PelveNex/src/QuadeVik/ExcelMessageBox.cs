/*
 * Shows a modal message dialog with a caption, a title line, a message, one of four system icons
 * and a set of buttons, and can add a checkbox whose state goes back to the caller. The
 * constructor only stores its arguments in fields, and SetDontShow can add the checkbox settings
 * afterwards. None of these values reach the controls until the Load handler runs during
 * ShowDialog. Each button handler copies the checkbox state into the same field and sets
 * DialogResult, which ends ShowDialog. The static helpers bundle these steps, and their ref
 * overloads pass the checkbox state in and read it back out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuadeVik
{
    public partial class ExcelMessageBox : ExcelForm
    {
        public enum eDialogButtons
        {
            YesNo,
            YesNoCancel,
            OKCancel,
            OK,
            Close,
            Cancel
        };

        /// <summary>
        /// The order of these values must match the icon array built in the Load handler, because
        /// the value is cast to int and used as an index there. Warning, for example, is 2 and
        /// picks SystemIcons.Warning.
        /// </summary>
        public enum eSysIcons
        {
            Information,
            Question,
            Warning,
            Error
        }

        String dontShowMessage;
        eSysIcons sysIcon;
        /// <summary>
        /// Stays false unless SetDontShow is called, so the checkbox is hidden by default.
        /// </summary>
        bool showDontShow;
        /// <summary>
        /// Holds the checkbox state both ways: the starting tick going in, and the value the button
        /// handlers read back from the checkbox going out.
        /// </summary>
        bool dontShow;
        String caption = "";
        String title = "";
        String message = "";
        eDialogButtons dialogButtons = eDialogButtons.OK;

        public ExcelMessageBox(String cptn, String ttl, String msg, eDialogButtons buttons, eSysIcons icon)
        {
            caption = cptn;
            title = ttl;
            message = msg;
            dialogButtons = buttons;
            sysIcon = icon;

            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the dialog is shown, since only the Load handler copies these
        /// fields to the checkbox. A null message leaves the checkbox text from the form resources
        /// unchanged.
        /// </summary>
        public void SetDontShow(bool val, String message = null)
        {
            showDontShow = true;
            dontShow = val;
            dontShowMessage = message;
        }

        /// <summary>
        /// If the form closes without any button handler running, this still returns the value that
        /// was passed to SetDontShow.
        /// </summary>
        public bool GetDontShow()
        {
            return dontShow;
        }

        private void ExcelMessageBox_Load(object sender, EventArgs e)
        {
            Icon[] sys = { SystemIcons.Information, SystemIcons.Question, SystemIcons.Warning, SystemIcons.Error };

            this.Text = caption;
            stTitle.Text = title;
            stMessage.Text = message;
            pbIcon.Image = sys[(int)sysIcon].ToBitmap();

            cbDontShow.Visible = showDontShow;
            if (dontShowMessage != null)
            {
                cbDontShow.Text = dontShowMessage;
            }
            cbDontShow.Checked = dontShow;

            // Each button set is a combination of the five buttons placed side by side. YesNo, for
            // example, shows Yes and No and hides OK, Cancel and Close.
            bnYes.Visible = (dialogButtons == eDialogButtons.YesNo || dialogButtons == eDialogButtons.YesNoCancel);
            bnNo.Visible = (dialogButtons == eDialogButtons.YesNo || dialogButtons == eDialogButtons.YesNoCancel);
            bnOK.Visible = (dialogButtons == eDialogButtons.OKCancel || dialogButtons == eDialogButtons.OK);
            bnCancel.Visible = (dialogButtons == eDialogButtons.OKCancel || dialogButtons == eDialogButtons.YesNoCancel || dialogButtons == eDialogButtons.Cancel);
            bnClose.Visible = (dialogButtons == eDialogButtons.Close);


        }

        /// <summary>
        /// Every handler copies the checkbox into dontShow so GetDontShow can report it after
        /// ShowDialog returns. Setting DialogResult on the modally shown form then ends ShowDialog
        /// with that value.
        /// </summary>
        private void bnYes_Click(object sender, EventArgs e)
        {
            this.dontShow = cbDontShow.Checked;
            this.DialogResult = DialogResult.Yes;
        }

        private void bnNo_Click(object sender, EventArgs e)
        {
            dontShow = cbDontShow.Checked;
            this.DialogResult = DialogResult.No;
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            dontShow = cbDontShow.Checked;
            this.DialogResult = DialogResult.OK;
        }

        private void bnCancel_Click(object sender, EventArgs e)
        {
            dontShow = cbDontShow.Checked;
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Close reports the same result as OK, so callers cannot tell the two apart.
        /// </summary>
        private void bnClose_Click(object sender, EventArgs e)
        {
            dontShow = cbDontShow.Checked;
            this.DialogResult = DialogResult.OK;
        }

        public static void ShowInformationDialog(String caption, String title, String message)
        {
            using (ExcelMessageBox msg = new ExcelMessageBox(caption, title, message, eDialogButtons.OK, eSysIcons.Information))
            {
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// verification goes in as the starting checkbox tick and comes back as the tick the user
        /// left. For example, false going in and ticked by the user gives true coming out.
        /// </summary>
        public static void ShowInformationDialog(String caption, String title, String message,String verifyMessage, ref bool verification)
        {
            using (ExcelMessageBox msg = new ExcelMessageBox(caption, title, message, eDialogButtons.OK, eSysIcons.Information))
            {
                msg.SetDontShow(verification, verifyMessage);
                msg.ShowDialog();
                verification = msg.GetDontShow();
            }
        }

        public static void ShowWarningDialog(String caption, String title, String message)
        {
            using (ExcelMessageBox msg = new ExcelMessageBox(caption, title, message, eDialogButtons.OK, eSysIcons.Warning))
            {
                msg.ShowDialog();
            }
        }

        public static void ShowWarningDialog(String caption, String title, String message, String verifyMessage, ref bool verification)
        {
            using (ExcelMessageBox msg = new ExcelMessageBox(caption, title, message, eDialogButtons.OK, eSysIcons.Warning))
            {
                msg.SetDontShow(verification, verifyMessage);
                msg.ShowDialog();
                verification = msg.GetDontShow();
            }
        }

        public static void ShowErrorDialog(String caption, String title, String message)
        {
            using (ExcelMessageBox msg = new ExcelMessageBox(caption, title, message, eDialogButtons.OK, eSysIcons.Error))
            {
                msg.ShowDialog();
            }
        }

        public static void ShowErrorDialog(String caption, String title, String message, String verifyMessage, ref bool verification)
        {
            using (ExcelMessageBox msg = new ExcelMessageBox(caption, title, message, eDialogButtons.OK, eSysIcons.Error))
            {
                msg.SetDontShow(verification, verifyMessage);
                msg.ShowDialog();
                verification = msg.GetDontShow();
            }
        }

        public static DialogResult ShowYesNoDialog(String caption, String title, String message)
        {
            using (ExcelMessageBox msg = new ExcelMessageBox(caption, title, message, eDialogButtons.YesNo, eSysIcons.Question))
            {
                return msg.ShowDialog();
            }
        }

        /// <summary>
        /// The result is stored before the checkbox is read so that both can be returned: the
        /// button choice as the return value and the checkbox state through the ref parameter.
        /// </summary>
        public static DialogResult ShowYesNoDialog(String caption, String title, String message, String verifyMessage, ref bool verification)
        {
            using (ExcelMessageBox msg = new ExcelMessageBox(caption, title, message, eDialogButtons.YesNo, eSysIcons.Question))
            {
                msg.SetDontShow(verification, verifyMessage);
                DialogResult result = msg.ShowDialog();
                verification = msg.GetDontShow();
                return result;
            }
        }

        public static DialogResult ShowOKCancelDialog(String caption, String title, String message)
        {
            using (ExcelMessageBox msg = new ExcelMessageBox(caption, title, message, eDialogButtons.OKCancel, eSysIcons.Question))
            {
                return msg.ShowDialog();
            }
        }

        public static DialogResult ShowOKCancelDialog(String caption, String title, String message, String verifyMessage, ref bool verification)
        {
            using (ExcelMessageBox msg = new ExcelMessageBox(caption, title, message, eDialogButtons.OKCancel, eSysIcons.Question))
            {
                msg.SetDontShow(verification, verifyMessage);
                DialogResult result = msg.ShowDialog();
                verification = msg.GetDontShow();
                return result;
            }
        }
    }
}
