/*
 * Explains why processing cannot go ahead and offers next steps for one of three cases: not signed
 * up, not subscribed to the needed modes, or not enough credits. The caller chooses the case by
 * calling one Set...Settings method before showing the form. If none is called, the mode defaults
 * to NotSignedUp, the enum's first value. Load fills the labels and the Purchase button for that
 * case. Purchase opens the purchase page with whatever customer, mode and credit values were
 * stored. Retry and Cancel only set DialogResult, which closes the modal form and leaves the next
 * step to the caller.
 */
using QuadeVik;
using System;
using System.Windows.Forms;

namespace PelveNex
{
  public class PurchaseOptionsForm : ExcelForm
  {
    /// <summary>
    /// Chooses which texts Load shows, and whether the Purchase button and the last label are
    /// visible.
    /// </summary>
    private enum ePurchaseMode
    {
      NotSignedUp,
      NotSubscribed,
      NotEnoughRecords
    }

    private ePurchaseMode purchaseMode;
    /// <summary>
    /// Processing modes are combined with bitwise operators in Load, so each mode acts as a set of
    /// flags.
    /// </summary>
    private TokenServer.eProcessingModes processingMode;
    private TokenServer.eProcessingModes subscriptionMode;
    /// <summary>
    /// Stays empty unless SetNotEnoughCreditsSettings is called; an empty value makes Purchase open
    /// the bare page.
    /// </summary>
    private string customerId = "";
    /// <summary>
    /// creditsNeeded, creditBalance and records are set only by SetNotEnoughCreditsSettings and
    /// remain 0 otherwise.
    /// </summary>
    private long creditsNeeded = 0;
    private long creditBalance = 0;
    private long records = 0;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button bnCancel;
    private System.Windows.Forms.Button bnRetry;
    private System.Windows.Forms.PictureBox pbIcon;
    private System.Windows.Forms.Label stPurchaseOptions1;
    private System.Windows.Forms.TableLayoutPanel pnText;
    private System.Windows.Forms.Label stPurchaseOptions3;
    private System.Windows.Forms.Button bnPurchase;
    private System.Windows.Forms.Label stPurchaseOptions2;
    private System.Windows.Forms.TableLayoutPanel pnButtons;

    public PurchaseOptionsForm()
    {
      InitializeComponent();
    }

    public void SetNotSignedUpSettings()
    {
      this.purchaseMode = ePurchaseMode.NotSignedUp;
    }

    /// <summary>
    /// In this case Load hides the Purchase button, so no customer id or counts are needed.
    /// </summary>
    public void SetNotSubscribedSettings(TokenServer.eProcessingModes mode, TokenServer.eProcessingModes subMode)
    {
      this.purchaseMode = ePurchaseMode.NotSubscribed;
      this.processingMode = mode;
      this.subscriptionMode = subMode;
    }

    /// <summary>
    /// The only setter that supplies a customer id and a record count, which together allow
    /// Purchase to build the fully detailed link.
    /// </summary>
    public void SetNotEnoughCreditsSettings(string custId, TokenServer.eProcessingModes mode, long totalCredits, long estimatedCredits, long recs)
    {
      this.customerId = custId;
      this.purchaseMode = ePurchaseMode.NotEnoughRecords;
      this.processingMode = mode;
      this.creditsNeeded = estimatedCredits;
      this.creditBalance = totalCredits;
      this.records = recs;
    }

    private void PurchaseOptionsForm_Load(object sender, EventArgs e)
    {
      this.Text = PelveNex.Resources.ListWare.lwPluginName;
      pbIcon.Image = (System.Drawing.Image)System.Drawing.SystemIcons.Error.ToBitmap();
      if (this.purchaseMode == ePurchaseMode.NotSignedUp)
      {
        stPurchaseOptions1.Text = PelveNex.Resources.ListWare.purchCapNotSignedUp;
        stPurchaseOptions2.Text = PelveNex.Resources.ListWare.purchConNotSignedUp;
        bnPurchase.Text = string.Format(" {0} ", PelveNex.Resources.ListWare.purchBtnNotSignedUp);
        // The third label's resource text is a format string whose {0} receives the support phone
        // number.
        stPurchaseOptions3.Text = string.Format(stPurchaseOptions3.Text, PelveNex.Resources.ListWare.lwPhoneSupport);
      }
      else if (this.purchaseMode == ePurchaseMode.NotSubscribed)
      {
        stPurchaseOptions1.Text = PelveNex.Resources.ListWare.purchCapNotSubscribed;
        // (sub ^ proc) & proc keeps the requested modes that the subscription lacks, which equals
        // proc & ~sub. For example, proc 0b011 and sub 0b001 give xor 0b010, and 0b010 & 0b011 is
        // 0b010.
        TokenServer.eProcessingModes addModes = (subscriptionMode ^ processingMode) & processingMode;
        stPurchaseOptions2.Text = string.Format(PelveNex.Resources.ListWare.purchConNotSubscribed, TokenServer.WebSubscriptionLevels(subscriptionMode), TokenServer.WebSubscriptionLevels(addModes), PelveNex.Resources.ListWare.lwPhoneSales);
        // In this case nothing is sold here, so the Purchase button and third label are hidden and
        // the message carries the sales phone number instead.
        bnPurchase.Visible = false;
        stPurchaseOptions3.Visible = false;
      }
      else
      {
        stPurchaseOptions1.Text = PelveNex.Resources.ListWare.purchCapNoCredits;
        // {0} receives the current balance and {1} the estimated credits needed.
        stPurchaseOptions2.Text = string.Format(PelveNex.Resources.ListWare.purchConNoCredits, this.creditBalance, this.creditsNeeded);
        bnPurchase.Text = string.Format(" {0} ", PelveNex.Resources.ListWare.purchBtnNoCredits);
        stPurchaseOptions3.Text = string.Format(stPurchaseOptions3.Text, PelveNex.Resources.ListWare.lwPhoneSupport);
      }
    }

    private void bnPurchase_Click(object sender, EventArgs e)
    {
      // The detailed link needs a customer id, a non-zero mode and a non-zero record count. P
      // carries the product ids for the mode and Q carries creditsNeeded, not the record count.
      if (this.customerId != "" && this.processingMode != 0 && this.records != 0)
      {
        ExcelForm.ExecuteLink(string.Format("{0}?ID={1}&P={2}&Q={3}", PelveNex.Resources.ListWare.urlBuyRecords, this.customerId, TokenServer.ProcessingModeToProductIds(this.processingMode), this.creditsNeeded));
      }
      else if (this.customerId != "")
      {
        // A customer id alone gives a link that names only the customer.
        ExcelForm.ExecuteLink(string.Format("{0}?ID={1}", PelveNex.Resources.ListWare.urlBuyRecords, this.customerId));
      }
      else
      {
        // Reached in the not-signed-up case, where no customer id was set.
        ExcelForm.ExecuteLink(Resources.ListWare.urlBuyRecords);
      }
    }

    private void bnRetry_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Retry;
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseOptionsForm));
      this.bnCancel = new System.Windows.Forms.Button();
      this.bnRetry = new System.Windows.Forms.Button();
      this.pbIcon = new System.Windows.Forms.PictureBox();
      this.stPurchaseOptions1 = new System.Windows.Forms.Label();
      this.pnText = new System.Windows.Forms.TableLayoutPanel();
      this.stPurchaseOptions3 = new System.Windows.Forms.Label();
      this.bnPurchase = new System.Windows.Forms.Button();
      this.stPurchaseOptions2 = new System.Windows.Forms.Label();
      this.pnButtons = new System.Windows.Forms.TableLayoutPanel();
      ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
      this.pnText.SuspendLayout();
      this.pnButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // bnCancel
      // 
      resources.ApplyResources(this.bnCancel, "bnCancel");
      this.bnCancel.Name = "bnCancel";
      this.bnCancel.UseVisualStyleBackColor = true;
      this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
      // 
      // bnRetry
      // 
      resources.ApplyResources(this.bnRetry, "bnRetry");
      this.bnRetry.Name = "bnRetry";
      this.bnRetry.UseVisualStyleBackColor = true;
      this.bnRetry.Click += new System.EventHandler(this.bnRetry_Click);
      // 
      // pbIcon
      // 
      resources.ApplyResources(this.pbIcon, "pbIcon");
      this.pbIcon.Name = "pbIcon";
      this.pnText.SetRowSpan(this.pbIcon, 8);
      this.pbIcon.TabStop = false;
      // 
      // stPurchaseOptions1
      // 
      resources.ApplyResources(this.stPurchaseOptions1, "stPurchaseOptions1");
      this.stPurchaseOptions1.ForeColor = System.Drawing.Color.DarkBlue;
      this.stPurchaseOptions1.Name = "stPurchaseOptions1";
      // 
      // pnText
      // 
      resources.ApplyResources(this.pnText, "pnText");
      this.pnText.Controls.Add(this.stPurchaseOptions1, 2, 1);
      this.pnText.Controls.Add(this.pbIcon, 1, 1);
      this.pnText.Controls.Add(this.stPurchaseOptions3, 2, 7);
      this.pnText.Controls.Add(this.bnPurchase, 2, 5);
      this.pnText.Controls.Add(this.stPurchaseOptions2, 2, 3);
      this.pnText.Name = "pnText";
      // 
      // stPurchaseOptions3
      // 
      resources.ApplyResources(this.stPurchaseOptions3, "stPurchaseOptions3");
      this.stPurchaseOptions3.Name = "stPurchaseOptions3";
      // 
      // bnPurchase
      // 
      resources.ApplyResources(this.bnPurchase, "bnPurchase");
      this.bnPurchase.Name = "bnPurchase";
      this.bnPurchase.UseVisualStyleBackColor = true;
      this.bnPurchase.Click += new System.EventHandler(this.bnPurchase_Click);
      // 
      // stPurchaseOptions2
      // 
      resources.ApplyResources(this.stPurchaseOptions2, "stPurchaseOptions2");
      this.stPurchaseOptions2.Name = "stPurchaseOptions2";
      // 
      // pnButtons
      // 
      this.pnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
      resources.ApplyResources(this.pnButtons, "pnButtons");
      this.pnButtons.Controls.Add(this.bnRetry, 1, 0);
      this.pnButtons.Controls.Add(this.bnCancel, 2, 0);
      this.pnButtons.Name = "pnButtons";
      // 
      // PurchaseOptionsForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ControlBox = false;
      this.Controls.Add(this.pnButtons);
      this.Controls.Add(this.pnText);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "PurchaseOptionsForm";
      this.ShowInTaskbar = false;
      this.Load += new System.EventHandler(this.PurchaseOptionsForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
      this.pnText.ResumeLayout(false);
      this.pnText.PerformLayout();
      this.pnButtons.ResumeLayout(false);
      this.pnButtons.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
