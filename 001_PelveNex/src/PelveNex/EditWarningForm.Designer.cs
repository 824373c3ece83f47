using System;
using System.Windows.Forms;

namespace PelveNex
{
	public partial class EditWarningForm : QuadeVik.ExcelForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel pnText;
		private System.Windows.Forms.PictureBox pbIcon;
		private System.Windows.Forms.Label stEditWarning1;
		private System.Windows.Forms.Label stEditWarning2;
		private System.Windows.Forms.Label stEditWarning3;
		private System.Windows.Forms.Button bnRetry;
		private System.Windows.Forms.Button bnClose;
		private System.Windows.Forms.TableLayoutPanel pnButton;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditWarningForm));
			this.pnText = new System.Windows.Forms.TableLayoutPanel();
			this.stEditWarning1 = new System.Windows.Forms.Label();
			this.pbIcon = new System.Windows.Forms.PictureBox();
			this.stEditWarning2 = new System.Windows.Forms.Label();
			this.stEditWarning3 = new System.Windows.Forms.Label();
			this.bnRetry = new System.Windows.Forms.Button();
			this.bnClose = new System.Windows.Forms.Button();
			this.pnButton = new System.Windows.Forms.TableLayoutPanel();
			this.pnText.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
			this.pnButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnText
			// 
			resources.ApplyResources(this.pnText, "pnText");
			this.pnText.Controls.Add(this.stEditWarning1, 2, 1);
			this.pnText.Controls.Add(this.pbIcon, 1, 1);
			this.pnText.Controls.Add(this.stEditWarning2, 2, 3);
			this.pnText.Controls.Add(this.stEditWarning3, 2, 4);
			this.pnText.Name = "pnText";
			// 
			// stEditWarning1
			// 
			resources.ApplyResources(this.stEditWarning1, "stEditWarning1");
			this.stEditWarning1.ForeColor = System.Drawing.Color.DarkBlue;
			this.stEditWarning1.Name = "stEditWarning1";
			// 
			// pbIcon
			// 
			resources.ApplyResources(this.pbIcon, "pbIcon");
			this.pbIcon.Name = "pbIcon";
			this.pnText.SetRowSpan(this.pbIcon, 3);
			this.pbIcon.TabStop = false;
			// 
			// stEditWarning2
			// 
			resources.ApplyResources(this.stEditWarning2, "stEditWarning2");
			this.stEditWarning2.Name = "stEditWarning2";
			// 
			// stEditWarning3
			// 
			resources.ApplyResources(this.stEditWarning3, "stEditWarning3");
			this.stEditWarning3.Name = "stEditWarning3";
			// 
			// bnRetry
			// 
			resources.ApplyResources(this.bnRetry, "bnRetry");
			this.bnRetry.Name = "bnRetry";
			this.bnRetry.UseVisualStyleBackColor = true;
			this.bnRetry.Click += new System.EventHandler(this.bnRetry_Click);
			// 
			// bnClose
			// 
			resources.ApplyResources(this.bnClose, "bnClose");
			this.bnClose.Name = "bnClose";
			this.bnClose.UseVisualStyleBackColor = true;
			this.bnClose.Click += new System.EventHandler(this.bnClose_Click);
			// 
			// pnButton
			// 
			this.pnButton.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.pnButton, "pnButton");
			this.pnButton.Controls.Add(this.bnRetry, 1, 0);
			this.pnButton.Controls.Add(this.bnClose, 2, 0);
			this.pnButton.Name = "pnButton";
			// 
			// EditWarningForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ControlBox = false;
			this.Controls.Add(this.pnButton);
			this.Controls.Add(this.pnText);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "EditWarningForm";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.EditWarningForm_Load);
			this.pnText.ResumeLayout(false);
			this.pnText.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
			this.pnButton.ResumeLayout(false);
			this.pnButton.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
