/*
 * Edits the proxy settings held in ListWareSettings. Load splits the stored proxy value into host
 * and port boxes, fills in the user name and password, and enables the boxes to match the
 * checkbox. OK requires a host when the proxy is on, joins host and port back into one value,
 * writes every field and saves. Cancel closes the form without writing anything.
 */
using QuadeVik;
using System;
using System.Windows.Forms;

namespace PelveNex
{
  public class ProxySettingsForm : ExcelForm
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel pnText;
    private System.Windows.Forms.Button bnCancel;
    private System.Windows.Forms.Button bnOK;
    private System.Windows.Forms.PictureBox pbIcon;
    private System.Windows.Forms.Label stProxySettings;
    private System.Windows.Forms.CheckBox cbProxy;
    private System.Windows.Forms.TextBox tbProxyPassword;
    private System.Windows.Forms.TextBox tbProxyUserName;
    private System.Windows.Forms.Label stProxyUserName;
    private System.Windows.Forms.Label stProxyUrl;
    private System.Windows.Forms.TextBox tbProxyPort;
    private System.Windows.Forms.TextBox tbProxyUrl;
    private System.Windows.Forms.Label stProxyPort;
    private System.Windows.Forms.Label stProxyPassword;
    private System.Windows.Forms.TableLayoutPanel pnButtons;

    public ProxySettingsForm()
    {
      InitializeComponent();
    }

    private void ProxySettingsForm_Load(object sender, EventArgs e)
    {
      this.Text = PelveNex.Resources.ListWare.lwPluginName;
      pbIcon.Image = System.Drawing.SystemIcons.Question.ToBitmap();

      // Split always returns at least one element, so the host box is always filled. For example,
      // "host:8080" gives ["host","8080"]. When the split yields more than two parts, only the
      // first two are used.
      string[] proxy = ListWareSettings.ProxyURL.Split(':');

      cbProxy.Checked = ListWareSettings.Proxy;
      tbProxyUrl.Text = proxy.Length >= 1 ? proxy[0] : "";
      tbProxyPort.Text = proxy.Length >= 2 ? proxy[1] : "";
      tbProxyUserName.Text = ListWareSettings.ProxyUser;
      tbProxyPassword.Text = ListWareSettings.ProxyPassword;

      // Called directly because setting Checked raises CheckedChanged only when the value changes.
      // Without this call, the boxes would keep their designer state when the stored flag matches
      // it.
      cbProxy_CheckedChanged(null, null);
    }

    private void cbProxy_CheckedChanged(object sender, EventArgs e)
    {
      // The boxes are disabled, not cleared, so their values are still saved on OK even when the
      // proxy is off.
      tbProxyUrl.Enabled = cbProxy.Checked;
      tbProxyPort.Enabled = cbProxy.Checked;
      tbProxyUserName.Enabled = cbProxy.Checked;
      tbProxyPassword.Enabled = cbProxy.Checked;
    }

    private void bnOK_Click(object sender, EventArgs e)
    {
      // The dialog stays open after the error so the user can correct the entry.
      if (cbProxy.Checked && string.IsNullOrWhiteSpace(tbProxyUrl.Text))
      {
        ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.setCapNoProxyUrl, Resources.ListWare.setConNoProxyUrl);
        return;
      }
      ListWareSettings.Proxy = cbProxy.Checked;
      // The port is appended only when it is not blank. For example, host "proxy" and port "8080"
      // give "proxy:8080", while a blank port gives just "proxy". The host text is stored
      // untrimmed.
      ListWareSettings.ProxyURL = tbProxyPort.Text.Trim() != "" ? string.Format("{0}:{1}", tbProxyUrl.Text, tbProxyPort.Text) : tbProxyUrl.Text;
      ListWareSettings.ProxyUser = tbProxyUserName.Text;
      ListWareSettings.ProxyPassword = tbProxyPassword.Text;

      // Settings are persisted before the form closes with OK.
      ListWareSettings.Save();
      this.DialogResult = DialogResult.OK;
    }

    private void bnCancel_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProxySettingsForm));
      this.pnText = new System.Windows.Forms.TableLayoutPanel();
      this.tbProxyPassword = new System.Windows.Forms.TextBox();
      this.cbProxy = new System.Windows.Forms.CheckBox();
      this.tbProxyUserName = new System.Windows.Forms.TextBox();
      this.stProxySettings = new System.Windows.Forms.Label();
      this.stProxyUserName = new System.Windows.Forms.Label();
      this.stProxyUrl = new System.Windows.Forms.Label();
      this.tbProxyPort = new System.Windows.Forms.TextBox();
      this.tbProxyUrl = new System.Windows.Forms.TextBox();
      this.stProxyPort = new System.Windows.Forms.Label();
      this.stProxyPassword = new System.Windows.Forms.Label();
      this.pbIcon = new System.Windows.Forms.PictureBox();
      this.bnCancel = new System.Windows.Forms.Button();
      this.bnOK = new System.Windows.Forms.Button();
      this.pnButtons = new System.Windows.Forms.TableLayoutPanel();
      this.pnText.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
      this.pnButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnText
      // 
      resources.ApplyResources(this.pnText, "pnText");
      this.pnText.Controls.Add(this.tbProxyPassword, 3, 7);
      this.pnText.Controls.Add(this.cbProxy, 2, 3);
      this.pnText.Controls.Add(this.tbProxyUserName, 3, 6);
      this.pnText.Controls.Add(this.stProxySettings, 2, 1);
      this.pnText.Controls.Add(this.stProxyUserName, 2, 6);
      this.pnText.Controls.Add(this.stProxyUrl, 2, 4);
      this.pnText.Controls.Add(this.tbProxyPort, 3, 5);
      this.pnText.Controls.Add(this.tbProxyUrl, 3, 4);
      this.pnText.Controls.Add(this.stProxyPort, 2, 5);
      this.pnText.Controls.Add(this.stProxyPassword, 2, 7);
      this.pnText.Controls.Add(this.pbIcon, 1, 1);
      this.pnText.Name = "pnText";
      // 
      // tbProxyPassword
      // 
      resources.ApplyResources(this.tbProxyPassword, "tbProxyPassword");
      this.tbProxyPassword.Name = "tbProxyPassword";
      // 
      // cbProxy
      // 
      resources.ApplyResources(this.cbProxy, "cbProxy");
      this.pnText.SetColumnSpan(this.cbProxy, 2);
      this.cbProxy.Name = "cbProxy";
      this.cbProxy.UseVisualStyleBackColor = true;
      this.cbProxy.CheckedChanged += new System.EventHandler(this.cbProxy_CheckedChanged);
      // 
      // tbProxyUserName
      // 
      resources.ApplyResources(this.tbProxyUserName, "tbProxyUserName");
      this.tbProxyUserName.Name = "tbProxyUserName";
      // 
      // stProxySettings
      // 
      resources.ApplyResources(this.stProxySettings, "stProxySettings");
      this.pnText.SetColumnSpan(this.stProxySettings, 2);
      this.stProxySettings.ForeColor = System.Drawing.Color.DarkBlue;
      this.stProxySettings.Name = "stProxySettings";
      // 
      // stProxyUserName
      // 
      resources.ApplyResources(this.stProxyUserName, "stProxyUserName");
      this.stProxyUserName.Name = "stProxyUserName";
      // 
      // stProxyUrl
      // 
      resources.ApplyResources(this.stProxyUrl, "stProxyUrl");
      this.stProxyUrl.Name = "stProxyUrl";
      // 
      // tbProxyPort
      // 
      resources.ApplyResources(this.tbProxyPort, "tbProxyPort");
      this.tbProxyPort.Name = "tbProxyPort";
      // 
      // tbProxyUrl
      // 
      resources.ApplyResources(this.tbProxyUrl, "tbProxyUrl");
      this.tbProxyUrl.Name = "tbProxyUrl";
      // 
      // stProxyPort
      // 
      resources.ApplyResources(this.stProxyPort, "stProxyPort");
      this.stProxyPort.Name = "stProxyPort";
      // 
      // stProxyPassword
      // 
      resources.ApplyResources(this.stProxyPassword, "stProxyPassword");
      this.stProxyPassword.Name = "stProxyPassword";
      // 
      // pbIcon
      // 
      resources.ApplyResources(this.pbIcon, "pbIcon");
      this.pbIcon.Name = "pbIcon";
      this.pnText.SetRowSpan(this.pbIcon, 8);
      this.pbIcon.TabStop = false;
      // 
      // bnCancel
      // 
      resources.ApplyResources(this.bnCancel, "bnCancel");
      this.bnCancel.Name = "bnCancel";
      this.bnCancel.UseVisualStyleBackColor = true;
      this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
      // 
      // bnOK
      // 
      resources.ApplyResources(this.bnOK, "bnOK");
      this.bnOK.Name = "bnOK";
      this.bnOK.UseVisualStyleBackColor = true;
      this.bnOK.Click += new System.EventHandler(this.bnOK_Click);
      // 
      // pnButtons
      // 
      this.pnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
      resources.ApplyResources(this.pnButtons, "pnButtons");
      this.pnButtons.Controls.Add(this.bnOK, 1, 0);
      this.pnButtons.Controls.Add(this.bnCancel, 2, 0);
      this.pnButtons.Name = "pnButtons";
      // 
      // ProxySettingsForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ControlBox = false;
      this.Controls.Add(this.pnButtons);
      this.Controls.Add(this.pnText);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "ProxySettingsForm";
      this.ShowInTaskbar = false;
      this.Load += new System.EventHandler(this.ProxySettingsForm_Load);
      this.pnText.ResumeLayout(false);
      this.pnText.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
      this.pnButtons.ResumeLayout(false);
      this.pnButtons.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
