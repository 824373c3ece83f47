/*
 * Tells the user that a product is not available, naming it and offering a clickable link to its
 * URL. The caller must pass the name and URL through the two setters before showing the form. Load
 * then formats the resource texts with those values and marks only the URL's characters as a link.
 * Clicking the link opens that text through ExcelForm.ExecuteLink, and Close returns OK.
 */
using QuadeVik;
using System;
using System.Windows.Forms;

namespace PelveNex
{
  public class ProductAvailabilityForm : ExcelForm
  {
    private string productName;
    private string productUrl;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel pnButtons;
    private System.Windows.Forms.PictureBox pbIcon;
    private System.Windows.Forms.Label stAvailability;
    private System.Windows.Forms.LinkLabel llAvailability;
    private System.Windows.Forms.Button bnClose;
    private System.Windows.Forms.TableLayoutPanel pnText;
    private System.Windows.Forms.LinkLabel llMatchUp;
    private System.Windows.Forms.Label stMatchUp;

    public ProductAvailabilityForm()
    {
      InitializeComponent();
    }

    public void SetProductName(string prodName)
    {
      this.productName = prodName;
    }

    public void SetProductUrl(string prodUrl)
    {
      this.productUrl = prodUrl;
    }

    private void ProductAvailabilityForm_Load(object sender, EventArgs e)
    {
      this.Text = PelveNex.Resources.ListWare.lwPluginName;
      pbIcon.Image = System.Drawing.SystemIcons.Information.ToBitmap();
      stAvailability.Text = string.Format(stAvailability.Text, this.productName);
      llAvailability.Text = string.Format(llAvailability.Text, this.productName, this.productUrl);
      // The link range starts where the URL first appears in the formatted text and spans its
      // length. SetProductUrl must have been called, because a null URL makes IndexOf throw.
      llAvailability.Links.Add(new LinkLabel.Link(llAvailability.Text.IndexOf(this.productUrl), this.productUrl.Length));
    }

    private void llAvailability_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Marks the link as visited so it is drawn in the visited colour.
      llAvailability.Links[llAvailability.Links.IndexOf(e.Link)].Visited = true;
      // Passes on the exact characters under the clicked link, which is the URL that Load placed
      // there.
      ExcelForm.ExecuteLink(llAvailability.Text.Substring(e.Link.Start, e.Link.Length));
    }

    private void bnClose_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.OK;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductAvailabilityForm));
      this.pnButtons = new System.Windows.Forms.Panel();
      this.bnClose = new System.Windows.Forms.Button();
      this.pbIcon = new System.Windows.Forms.PictureBox();
      this.stAvailability = new System.Windows.Forms.Label();
      this.llAvailability = new System.Windows.Forms.LinkLabel();
      this.pnText = new System.Windows.Forms.TableLayoutPanel();
      this.llMatchUp = new System.Windows.Forms.LinkLabel();
      this.stMatchUp = new System.Windows.Forms.Label();
      this.pnButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
      this.pnText.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnButtons
      // 
      this.pnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
      this.pnButtons.Controls.Add(this.bnClose);
      resources.ApplyResources(this.pnButtons, "pnButtons");
      this.pnButtons.Name = "pnButtons";
      // 
      // bnClose
      // 
      resources.ApplyResources(this.bnClose, "bnClose");
      this.bnClose.Name = "bnClose";
      this.bnClose.UseVisualStyleBackColor = true;
      this.bnClose.Click += new System.EventHandler(this.bnClose_Click);
      // 
      // pbIcon
      // 
      resources.ApplyResources(this.pbIcon, "pbIcon");
      this.pbIcon.Name = "pbIcon";
      this.pnText.SetRowSpan(this.pbIcon, 5);
      this.pbIcon.TabStop = false;
      // 
      // stAvailability
      // 
      resources.ApplyResources(this.stAvailability, "stAvailability");
      this.stAvailability.ForeColor = System.Drawing.Color.DarkBlue;
      this.stAvailability.Name = "stAvailability";
      // 
      // llAvailability
      // 
      resources.ApplyResources(this.llAvailability, "llAvailability");
      this.llAvailability.Name = "llAvailability";
      this.llAvailability.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAvailability_LinkClicked);
      // 
      // pnText
      // 
      resources.ApplyResources(this.pnText, "pnText");
      this.pnText.Controls.Add(this.llMatchUp, 2, 5);
      this.pnText.Controls.Add(this.stMatchUp, 2, 4);
      this.pnText.Controls.Add(this.pbIcon, 1, 1);
      this.pnText.Controls.Add(this.stAvailability, 2, 1);
      this.pnText.Controls.Add(this.llAvailability, 2, 2);
      this.pnText.Name = "pnText";
      // 
      // llMatchUp
      // 
      resources.ApplyResources(this.llMatchUp, "llMatchUp");
      this.llMatchUp.Name = "llMatchUp";
      // 
      // stMatchUp
      // 
      resources.ApplyResources(this.stMatchUp, "stMatchUp");
      this.stMatchUp.ForeColor = System.Drawing.Color.DarkBlue;
      this.stMatchUp.Name = "stMatchUp";
      // 
      // ProductAvailabilityForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ControlBox = false;
      this.Controls.Add(this.pnButtons);
      this.Controls.Add(this.pnText);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "ProductAvailabilityForm";
      this.Load += new System.EventHandler(this.ProductAvailabilityForm_Load);
      this.pnButtons.ResumeLayout(false);
      this.pnButtons.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
      this.pnText.ResumeLayout(false);
      this.pnText.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
