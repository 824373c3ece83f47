/*
 * Three license dialogs built on ExcelForm. IntroductionForm loads the saved settings and shows
 * the license entry screen. On OK it rejects a blank or non-Base64 key locally, then lets
 * CustomerStatusForm check the key online and report a TokenServer result. Each failure opens
 * IntroductionMessageForm; if the user picks "try later" there (Ignore), the introduction form
 * saves its settings and closes with Ignore. On success the trimmed key is stored, settings are
 * saved and the form closes with OK. MessageForm is a separate information box with clickable
 * links, an optional second button and a "do not display again" checkbox whose state callers read
 * after it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using PelveNex.Resources;
using PelveNex.Properties;
using QuadeVik;

namespace PelveNex
{
    /// <summary>
    /// Closes with OK only after a key is activated and saved, and with Ignore when the user
    /// postpones. Any path that returns without setting DialogResult leaves the modal form open so
    /// the key can be corrected.
    /// </summary>
    public class IntroductionForm : ExcelForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox tbLicense;
        private System.Windows.Forms.Button bnOk;
        private System.Windows.Forms.Panel pnButtons;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.Label stIntroduction1;
        private System.Windows.Forms.TableLayoutPanel pnText;
        private System.Windows.Forms.Button bnLicense;
        private System.Windows.Forms.Button bnProxy;
        private System.Windows.Forms.Label stProxy2;
        private System.Windows.Forms.Label stProxy1;
        private System.Windows.Forms.Label stLicense1;
        private System.Windows.Forms.Label stIntroduction2;
        private System.Windows.Forms.Label stLicense2;
        private System.Windows.Forms.Label stSupport1;
        private System.Windows.Forms.Label stSupport2;
        private System.Windows.Forms.Button bnSupport;
        private System.Windows.Forms.Button bnIgnore;

        public IntroductionForm()
        {
            // Settings are loaded before the controls are built so that the Load handler can put
            // the stored key into tbLicense.
            ListWareSettings.Load();
            InitializeComponent();
        }

        private void IntroductionForm_Load(object sender, EventArgs e)
        {
            Text = ListWare.lwPluginName;
            pbIcon.Image = Properties.Resources.ListWare.ToBitmap();

            // Label texts from the resources are format templates, and their placeholders are
            // filled once, when the form loads.
            stIntroduction1.Text = string.Format(stIntroduction1.Text, ListWare.lwShortPluginName);
            stIntroduction2.Text = string.Format(stIntroduction2.Text, ListWare.lwShortPluginName, ListWare.lwRibbonName);
            stSupport2.Text = string.Format(stSupport2.Text, ListWare.lwPluginName, ListWare.lwPhoneSupport);
            // Overrides the two-column span given to stIntroduction2 in InitializeComponent, so
            // the text also runs into the third column.
            pnText.SetColumnSpan(stIntroduction2, 3);
            pnText.PerformLayout();

            // Shows the previously stored key, which may be empty on a first run.
            tbLicense.Text = ListWareSettings.License;
        }

        private void bnLicense_Click(object sender, EventArgs e)
        {
            ExecuteLink(ListWare.urlNewUser);
        }

        private void bnProxySettings_Click(object sender, EventArgs e)
        {
            ProxySettingsForm slForm = new ProxySettingsForm();
            slForm.ShowDialog();
        }

        private void bnSupport_Click(object sender, EventArgs e)
        {
            AssemblyFileVersionAttribute version = (AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(
                    Assembly.GetExecutingAssembly(),
                    typeof(AssemblyFileVersionAttribute));
            ExecuteLink(String.Format("{0}?VER={1}&ID={2}&ACT=HELP", ListWare.urlFeedback, version.Version, tbLicense.Text));
        }

        /// <summary>
        /// Checks run in a fixed order: blank, then format, then online. The online step is reached
        /// only when the two cheap local checks pass.
        /// </summary>
        private void bnOk_Click(object sender, EventArgs e)
        {
            if (tbLicense.Text.Trim() == "")
            {
                IntroductionMessageForm ms = new IntroductionMessageForm(IntroductionMessageForm.eIntroductionMessages.NoLicense);
                if (ms.ShowDialog() == DialogResult.Ignore)
                {
                    DialogResult = DialogResult.Ignore;
                    // License has not been changed at this point, so postponing saves the settings
                    // with the previously stored key still in place.
                    ListWareSettings.Save();
                }
                return;
            }

            // The Base64 format check runs locally, so a malformed key gets the BadLicense message
            // without any network call.
            if (!ExcelDataStore.IsValidBase64(tbLicense.Text.Trim()))
            {
                // License not valid Base64 ...
                IntroductionMessageForm ms = new IntroductionMessageForm(IntroductionMessageForm.eIntroductionMessages.BadLicense);
                if (ms.ShowDialog() == DialogResult.Ignore)
                {
                    DialogResult = DialogResult.Ignore;
                    ListWareSettings.Save();
                }
                return;
            }

            // CustomerStatusForm performs the online check. If the user cancels it, the
            // introduction form stays open and no message is shown.
            CustomerStatusForm xForm = new CustomerStatusForm();
            xForm.SetLicense(tbLicense.Text.Trim());
            if (xForm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Only the results listed here count as failures. Any other result falls through to
            // the activation-success path below.
            switch (xForm.GetResult())
            {
                case TokenServer.eTokenServerResult.InvalidCustomerId:
                case TokenServer.eTokenServerResult.CustomerNotFound:
                case TokenServer.eTokenServerResult.LicenseTooMany:
                    {
                        IntroductionMessageForm msB = new IntroductionMessageForm(IntroductionMessageForm.eIntroductionMessages.BadLicense);
                        if (msB.ShowDialog() == DialogResult.Ignore)
                        {
                            DialogResult = DialogResult.Ignore;
                            ListWareSettings.Save();
                        }
                        return;
                    }
                // The last error text from TokenServer is passed on so the message form can show
                // it beneath the connectivity message.
                case TokenServer.eTokenServerResult.Connectivity:
                    IntroductionMessageForm msC = new IntroductionMessageForm(IntroductionMessageForm.eIntroductionMessages.Connectivity, TokenServer.GetLastErrorMessage());
                    if (msC.ShowDialog() == DialogResult.Ignore)
                    {
                        DialogResult = DialogResult.Ignore;
                        ListWareSettings.Save();
                    }
                    return;
            }

            // Confirmation is shown first. The trimmed key is then assigned before Save, so the
            // saved settings hold the newly activated key.
            ExcelMessageBox.ShowInformationDialog(ListWare.lwPluginName,
                ListWare.introCapLicenseActivated,
                String.Format(ListWare.introConLicenseActivated, ListWare.lwPluginName));
            ListWareSettings.License = tbLicense.Text.Trim();
            DialogResult = DialogResult.OK;
            ListWareSettings.Save();
        }

        /// <summary>
        /// Closes with Ignore without saving settings, unlike the "try later" paths in bnOk_Click,
        /// which call Save.
        /// </summary>
        private void bnIgnore_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Ignore;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and places them by column and row in the pnText grid. Label texts
        /// come from the form's resources, which is why the Load handler formats them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntroductionForm));
            this.tbLicense = new System.Windows.Forms.TextBox();
            this.bnOk = new System.Windows.Forms.Button();
            this.pnButtons = new System.Windows.Forms.Panel();
            this.bnIgnore = new System.Windows.Forms.Button();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.stIntroduction1 = new System.Windows.Forms.Label();
            this.pnText = new System.Windows.Forms.TableLayoutPanel();
            this.bnSupport = new System.Windows.Forms.Button();
            this.stIntroduction2 = new System.Windows.Forms.Label();
            this.stSupport2 = new System.Windows.Forms.Label();
            this.stLicense1 = new System.Windows.Forms.Label();
            this.stSupport1 = new System.Windows.Forms.Label();
            this.stLicense2 = new System.Windows.Forms.Label();
            this.bnLicense = new System.Windows.Forms.Button();
            this.stProxy1 = new System.Windows.Forms.Label();
            this.stProxy2 = new System.Windows.Forms.Label();
            this.bnProxy = new System.Windows.Forms.Button();
            this.pnButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.pnText.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbLicense
            // 
            resources.ApplyResources(this.tbLicense, "tbLicense");
            this.pnText.SetColumnSpan(this.tbLicense, 2);
            this.tbLicense.Name = "tbLicense";
            // 
            // bnOk
            // 
            resources.ApplyResources(this.bnOk, "bnOk");
            this.bnOk.Name = "bnOk";
            this.bnOk.UseVisualStyleBackColor = true;
            this.bnOk.Click += new System.EventHandler(this.bnOk_Click);
            // 
            // pnButtons
            // 
            this.pnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnButtons.Controls.Add(this.bnIgnore);
            this.pnButtons.Controls.Add(this.bnOk);
            resources.ApplyResources(this.pnButtons, "pnButtons");
            this.pnButtons.Name = "pnButtons";
            // 
            // bnIgnore
            // 
            resources.ApplyResources(this.bnIgnore, "bnIgnore");
            this.bnIgnore.Name = "bnIgnore";
            this.bnIgnore.UseVisualStyleBackColor = true;
            this.bnIgnore.Click += new System.EventHandler(this.bnIgnore_Click);
            // 
            // pbIcon
            // 
            resources.ApplyResources(this.pbIcon, "pbIcon");
            this.pbIcon.Name = "pbIcon";
            this.pnText.SetRowSpan(this.pbIcon, 2);
            this.pbIcon.TabStop = false;
            // 
            // stIntroduction1
            // 
            resources.ApplyResources(this.stIntroduction1, "stIntroduction1");
            this.pnText.SetColumnSpan(this.stIntroduction1, 2);
            this.stIntroduction1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stIntroduction1.Name = "stIntroduction1";
            // 
            // pnText
            // 
            resources.ApplyResources(this.pnText, "pnText");
            this.pnText.Controls.Add(this.tbLicense, 2, 6);
            this.pnText.Controls.Add(this.pbIcon, 1, 1);
            this.pnText.Controls.Add(this.stIntroduction1, 2, 1);
            this.pnText.Controls.Add(this.bnSupport, 3, 12);
            this.pnText.Controls.Add(this.stIntroduction2, 2, 2);
            this.pnText.Controls.Add(this.stSupport2, 2, 12);
            this.pnText.Controls.Add(this.stLicense1, 2, 4);
            this.pnText.Controls.Add(this.stSupport1, 2, 11);
            this.pnText.Controls.Add(this.stLicense2, 2, 5);
            this.pnText.Controls.Add(this.bnLicense, 2, 7);
            this.pnText.Controls.Add(this.stProxy1, 2, 8);
            this.pnText.Controls.Add(this.stProxy2, 2, 9);
            this.pnText.Controls.Add(this.bnProxy, 3, 9);
            this.pnText.Name = "pnText";
            // 
            // bnSupport
            // 
            resources.ApplyResources(this.bnSupport, "bnSupport");
            this.bnSupport.Name = "bnSupport";
            this.bnSupport.UseVisualStyleBackColor = true;
            this.bnSupport.Click += new System.EventHandler(this.bnSupport_Click);
            // 
            // stIntroduction2
            // 
            resources.ApplyResources(this.stIntroduction2, "stIntroduction2");
            this.pnText.SetColumnSpan(this.stIntroduction2, 2);
            this.stIntroduction2.Name = "stIntroduction2";
            // 
            // stSupport2
            // 
            resources.ApplyResources(this.stSupport2, "stSupport2");
            this.stSupport2.Name = "stSupport2";
            // 
            // stLicense1
            // 
            resources.ApplyResources(this.stLicense1, "stLicense1");
            this.pnText.SetColumnSpan(this.stLicense1, 2);
            this.stLicense1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stLicense1.Name = "stLicense1";
            // 
            // stSupport1
            // 
            resources.ApplyResources(this.stSupport1, "stSupport1");
            this.pnText.SetColumnSpan(this.stSupport1, 2);
            this.stSupport1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stSupport1.Name = "stSupport1";
            // 
            // stLicense2
            // 
            resources.ApplyResources(this.stLicense2, "stLicense2");
            this.pnText.SetColumnSpan(this.stLicense2, 2);
            this.stLicense2.Name = "stLicense2";
            // 
            // bnLicense
            // 
            resources.ApplyResources(this.bnLicense, "bnLicense");
            this.pnText.SetColumnSpan(this.bnLicense, 2);
            this.bnLicense.Name = "bnLicense";
            this.bnLicense.UseVisualStyleBackColor = true;
            this.bnLicense.Click += new System.EventHandler(this.bnLicense_Click);
            // 
            // stProxy1
            // 
            resources.ApplyResources(this.stProxy1, "stProxy1");
            this.pnText.SetColumnSpan(this.stProxy1, 2);
            this.stProxy1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stProxy1.Name = "stProxy1";
            // 
            // stProxy2
            // 
            resources.ApplyResources(this.stProxy2, "stProxy2");
            this.stProxy2.Name = "stProxy2";
            // 
            // bnProxy
            // 
            resources.ApplyResources(this.bnProxy, "bnProxy");
            this.bnProxy.Name = "bnProxy";
            this.bnProxy.UseVisualStyleBackColor = true;
            this.bnProxy.Click += new System.EventHandler(this.bnProxySettings_Click);
            // 
            // IntroductionForm
            // 
            this.AcceptButton = this.bnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.pnButtons);
            this.Controls.Add(this.pnText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "IntroductionForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.IntroductionForm_Load);
            this.pnButtons.ResumeLayout(false);
            this.pnButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.pnText.ResumeLayout(false);
            this.pnText.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// A single layout holds all three messages, and Load shows only the pair that matches message.
    /// "Try later" returns Ignore; the other button returns OK, which IntroductionForm treats as a
    /// return to the entry screen.
    /// </summary>
    public class IntroductionMessageForm : ExcelForm
    {
        public enum eIntroductionMessages
        {
            NoLicense,
            BadLicense,
            Connectivity
        };

        /// <summary>
        /// Fixed at construction and read only in the Load handler.
        /// </summary>
        private eIntroductionMessages message;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnButtons;
        private System.Windows.Forms.Button bnTryLater;
        private System.Windows.Forms.Button bnCancel;
        private System.Windows.Forms.TableLayoutPanel pnText;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.Label stNoLicense1;
        private System.Windows.Forms.Label stNoLicense2;
        private System.Windows.Forms.Label stInvalidLicense1;
        private System.Windows.Forms.Label stInvalidLicense2;
        private System.Windows.Forms.Label stConnectivity2;
        private System.Windows.Forms.Label stConnectivity1;
        private System.Windows.Forms.Label stTryLater;
        /// <summary>
        /// Defaults to empty, so the one-argument constructor produces the connectivity text with
        /// no error detail.
        /// </summary>
        private string errorMessage = "";

        public IntroductionMessageForm(eIntroductionMessages msg)
        {
            message = msg;
            InitializeComponent();
        }

        public IntroductionMessageForm(eIntroductionMessages msg, string error)
        {
            message = msg;
            errorMessage = error;
            InitializeComponent();
        }

        private void IntroductionMessageForm_Load(object sender, EventArgs e)
        {
            Text = ListWare.lwPluginName;
            pbIcon.Image = SystemIcons.Error.ToBitmap();

            stNoLicense2.Text = string.Format(stNoLicense2.Text, ListWare.lwShortPluginName, ListWare.lwPhoneSupport);
            stInvalidLicense2.Text = string.Format(stInvalidLicense2.Text, ListWare.lwShortPluginName, ListWare.lwPhoneSupport);
            stTryLater.Text = string.Format(stTryLater.Text, ListWare.lwRibbonName, ListWare.lwSettingsName);

            // A non-empty error is put into the first placeholder after two line breaks; for
            // example, "timeout" becomes "\n\ntimeout". An error made only of whitespace is
            // treated as no error.
            if (errorMessage.Trim() != "")
            {
                stConnectivity2.Text = string.Format(stConnectivity2.Text, "\n\n" + errorMessage, ListWare.lwPhoneSupport);
            }
            else
            {
                stConnectivity2.Text = string.Format(stConnectivity2.Text, "", ListWare.lwPhoneSupport);                
            }

            // Exactly one message pair is visible; the other labels stay hidden.
            stNoLicense1.Visible = (message == eIntroductionMessages.NoLicense);
            stNoLicense2.Visible = (message == eIntroductionMessages.NoLicense);
            stInvalidLicense1.Visible = (message == eIntroductionMessages.BadLicense);
            stInvalidLicense2.Visible = (message == eIntroductionMessages.BadLicense);
            stConnectivity1.Visible = (message == eIntroductionMessages.Connectivity);
            stConnectivity2.Visible = (message == eIntroductionMessages.Connectivity);
        }

        /// <summary>
        /// Ignore tells IntroductionForm to save its settings and close with Ignore.
        /// </summary>
        private void bnTryLater_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Ignore;
        }

        /// <summary>
        /// Returns OK rather than Cancel. IntroductionForm reacts only to Ignore, so any other
        /// result sends the user back to the key entry screen.
        /// </summary>
        private void bnCancel_Click(object sender, EventArgs e)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntroductionMessageForm));
            this.pnButtons = new System.Windows.Forms.Panel();
            this.bnCancel = new System.Windows.Forms.Button();
            this.bnTryLater = new System.Windows.Forms.Button();
            this.pnText = new System.Windows.Forms.TableLayoutPanel();
            this.stTryLater = new System.Windows.Forms.Label();
            this.stConnectivity2 = new System.Windows.Forms.Label();
            this.stInvalidLicense2 = new System.Windows.Forms.Label();
            this.stInvalidLicense1 = new System.Windows.Forms.Label();
            this.stNoLicense1 = new System.Windows.Forms.Label();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.stNoLicense2 = new System.Windows.Forms.Label();
            this.stConnectivity1 = new System.Windows.Forms.Label();
            this.pnButtons.SuspendLayout();
            this.pnText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pnButtons
            // 
            this.pnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnButtons.Controls.Add(this.bnCancel);
            resources.ApplyResources(this.pnButtons, "pnButtons");
            this.pnButtons.Name = "pnButtons";
            // 
            // bnCancel
            // 
            resources.ApplyResources(this.bnCancel, "bnCancel");
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // bnTryLater
            // 
            resources.ApplyResources(this.bnTryLater, "bnTryLater");
            this.bnTryLater.Name = "bnTryLater";
            this.bnTryLater.UseVisualStyleBackColor = true;
            this.bnTryLater.Click += new System.EventHandler(this.bnTryLater_Click);
            // 
            // pnText
            // 
            resources.ApplyResources(this.pnText, "pnText");
            this.pnText.Controls.Add(this.stTryLater, 2, 10);
            this.pnText.Controls.Add(this.bnTryLater, 2, 8);
            this.pnText.Controls.Add(this.stConnectivity2, 2, 6);
            this.pnText.Controls.Add(this.stInvalidLicense2, 2, 4);
            this.pnText.Controls.Add(this.stInvalidLicense1, 2, 3);
            this.pnText.Controls.Add(this.stNoLicense1, 2, 1);
            this.pnText.Controls.Add(this.pbIcon, 1, 1);
            this.pnText.Controls.Add(this.stNoLicense2, 2, 2);
            this.pnText.Controls.Add(this.stConnectivity1, 2, 5);
            this.pnText.Name = "pnText";
            // 
            // stTryLater
            // 
            resources.ApplyResources(this.stTryLater, "stTryLater");
            this.stTryLater.Name = "stTryLater";
            // 
            // stConnectivity2
            // 
            resources.ApplyResources(this.stConnectivity2, "stConnectivity2");
            this.stConnectivity2.Name = "stConnectivity2";
            // 
            // stInvalidLicense2
            // 
            resources.ApplyResources(this.stInvalidLicense2, "stInvalidLicense2");
            this.stInvalidLicense2.Name = "stInvalidLicense2";
            // 
            // stInvalidLicense1
            // 
            resources.ApplyResources(this.stInvalidLicense1, "stInvalidLicense1");
            this.stInvalidLicense1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stInvalidLicense1.Name = "stInvalidLicense1";
            // 
            // stNoLicense1
            // 
            resources.ApplyResources(this.stNoLicense1, "stNoLicense1");
            this.stNoLicense1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stNoLicense1.Name = "stNoLicense1";
            // 
            // pbIcon
            // 
            resources.ApplyResources(this.pbIcon, "pbIcon");
            this.pbIcon.Name = "pbIcon";
            this.pnText.SetRowSpan(this.pbIcon, 10);
            this.pbIcon.TabStop = false;
            // 
            // stNoLicense2
            // 
            resources.ApplyResources(this.stNoLicense2, "stNoLicense2");
            this.stNoLicense2.Name = "stNoLicense2";
            // 
            // stConnectivity1
            // 
            resources.ApplyResources(this.stConnectivity1, "stConnectivity1");
            this.stConnectivity1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stConnectivity1.Name = "stConnectivity1";
            // 
            // IntroductionMessageForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.pnButtons);
            this.Controls.Add(this.pnText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "IntroductionMessageForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.IntroductionMessageForm_Load);
            this.pnButtons.ResumeLayout(false);
            this.pnButtons.PerformLayout();
            this.pnText.ResumeLayout(false);
            this.pnText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Callers set it up with the setters below before showing it, then read DoNotDisplayAgain once
    /// it has closed.
    /// </summary>
    public class MessageForm : ExcelForm
    {
        /// <summary>
        /// Has the same signature as EventHandler, so it can be wrapped as one in SetSecondButton.
        /// </summary>
        public delegate void SecondButtonClick(object sender, EventArgs e);

        /// <summary>
        /// Kept in step with the checkbox, both by SetDoNotDisplayAgainCheckbox and by the
        /// CheckedChanged handler.
        /// </summary>
        public bool DoNotDisplayAgain;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bnClose;
        private System.Windows.Forms.Panel bnButtons;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.CheckBox cbDoNotShow;
        private System.Windows.Forms.LinkLabel llMessage;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button bnSecondButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;


        public MessageForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Links from linkCollection are added first, then regex matches. Each link must carry a
        /// string in LinkData, because llMessage_LinkClicked casts it to string. The pattern marks
        /// any run of non-space characters containing two dots; for example, "see a.b.c now" gives
        /// a link at index 4 with length 5 whose data is "a.b.c".
        /// </summary>
        public void SetText(string header, string message, System.Collections.Generic.List<LinkLabel.Link> linkCollection, bool useTextAsLink)
        {
            lblHeader.Text = header;
            llMessage.Text = message;
            if (linkCollection != null)
            {
                foreach (LinkLabel.Link link in linkCollection)
                {
                    llMessage.Links.Add(link);
                }
            }
            if (useTextAsLink)
            {
                System.Text.RegularExpressions.Regex httpLinkRegExp = new System.Text.RegularExpressions.Regex(@"\S*[.]\S*[.]\S*", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.Compiled);
                for (System.Text.RegularExpressions.Match match = httpLinkRegExp.Match(llMessage.Text); match.Success; match = match.NextMatch())
                {
                    llMessage.Links.Add(match.Groups[0].Index, match.Groups[0].Length, match.Groups[0].Value);
                }
            }
        }

        public void SetButtonText(string text)
        {
            bnClose.Text = text;
        }

        public void SetMessageLabelHeight(int height)
        {
            llMessage.Height = height;
        }

        /// <summary>
        /// Centers against the whole form's width; for example, a form 400 wide and a button 80
        /// wide give a Left of 160. Call it after the form's size is final.
        /// </summary>
        public void CenterCloseButton()
        {
            int fHalf = Width / 2;
            int buttonHalf = bnClose.Width / 2;
            bnClose.Left = fHalf - buttonHalf;
        }

        /// <summary>
        /// Each call adds another Click handler, so the handlers accumulate. The handler can read
        /// data back from the sender's Tag.
        /// </summary>
        public void SetSecondButton(bool visible, string text, Object data, SecondButtonClick OnClickFunctionToRun)
        {
            bnSecondButton.Visible = visible;
            bnSecondButton.Text = text;
            bnSecondButton.Click += new EventHandler(OnClickFunctionToRun);
            bnSecondButton.Tag = data;
        }

        /// <summary>
        /// The field is set directly because assigning Checked raises CheckedChanged only when the
        /// value actually changes.
        /// </summary>
        public void SetDoNotDisplayAgainCheckbox(bool checkboxChecked, bool actuallyDisplayCheckbox)
        {
            cbDoNotShow.Checked = checkboxChecked;
            cbDoNotShow.Visible = actuallyDisplayCheckbox;
            DoNotDisplayAgain = checkboxChecked;
        }


        //////////////////////////////////////////////////////////////////////////////////////////
        //// Control Handles
        //////////////////////////////////////////////////////////////////////////////////////////

        private void MessageForm_Load(object sender, EventArgs e)
        {
            Text = ListWare.lwPluginName;
            pbIcon.Image = SystemIcons.Information.ToBitmap();
        }

        private void bnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Marks the clicked link as visited, then opens the string stored in its LinkData.
        /// </summary>
        private void llMessage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            llMessage.Links[llMessage.Links.IndexOf(e.Link)].Visited = true;
            ExecuteLink((string)e.Link.LinkData);
        }

        private void cbDoNotShow_CheckedChanged(object sender, EventArgs e)
        {
            DoNotDisplayAgain = cbDoNotShow.Checked;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageForm));
            this.bnClose = new System.Windows.Forms.Button();
            this.bnButtons = new System.Windows.Forms.Panel();
            this.bnSecondButton = new System.Windows.Forms.Button();
            this.cbDoNotShow = new System.Windows.Forms.CheckBox();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.llMessage = new System.Windows.Forms.LinkLabel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.bnButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bnClose
            // 
            resources.ApplyResources(this.bnClose, "bnClose");
            this.bnClose.Name = "bnClose";
            this.bnClose.UseVisualStyleBackColor = true;
            this.bnClose.Click += new System.EventHandler(this.bnClose_Click);
            // 
            // bnButtons
            // 
            this.bnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bnButtons.Controls.Add(this.bnSecondButton);
            this.bnButtons.Controls.Add(this.bnClose);
            this.bnButtons.Controls.Add(this.cbDoNotShow);
            resources.ApplyResources(this.bnButtons, "bnButtons");
            this.bnButtons.Name = "bnButtons";
            // 
            // bnSecondButton
            // 
            resources.ApplyResources(this.bnSecondButton, "bnSecondButton");
            this.bnSecondButton.Name = "bnSecondButton";
            this.bnSecondButton.UseVisualStyleBackColor = true;
            // 
            // cbDoNotShow
            // 
            resources.ApplyResources(this.cbDoNotShow, "cbDoNotShow");
            this.cbDoNotShow.Name = "cbDoNotShow";
            this.cbDoNotShow.UseVisualStyleBackColor = true;
            this.cbDoNotShow.CheckedChanged += new System.EventHandler(this.cbDoNotShow_CheckedChanged);
            // 
            // pbIcon
            // 
            resources.ApplyResources(this.pbIcon, "pbIcon");
            this.pbIcon.Name = "pbIcon";
            this.tableLayoutPanel1.SetRowSpan(this.pbIcon, 2);
            this.pbIcon.TabStop = false;
            // 
            // llMessage
            // 
            resources.ApplyResources(this.llMessage, "llMessage");
            this.llMessage.Name = "llMessage";
            this.llMessage.TabStop = true;
            this.llMessage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llMessage_LinkClicked);
            // 
            // lblHeader
            // 
            resources.ApplyResources(this.lblHeader, "lblHeader");
            this.lblHeader.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblHeader.Name = "lblHeader";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.pbIcon, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblHeader, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.llMessage, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // MessageForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.bnButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MessageForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.MessageForm_Load);
            this.bnButtons.ResumeLayout(false);
            this.bnButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
