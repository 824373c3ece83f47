using System;
using System.Windows.Forms;

namespace PelveNex
{
	public partial class CreateColumnsMessageForm : QuadeVik.ExcelForm
	{
		public enum eReason { TooManyColumns, Excel2000 }

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button bnYes;
		private System.Windows.Forms.TableLayoutPanel pnText;
		private System.Windows.Forms.Label stColumns1Msg1;
		private System.Windows.Forms.PictureBox pbIcon;
		private System.Windows.Forms.Label stColumns1Msg3;
		private System.Windows.Forms.Label stColumns1Msg2;
		private System.Windows.Forms.LinkLabel llColumns1Msg;
		private System.Windows.Forms.Label stContinue2;
		private System.Windows.Forms.Label stContinue1;
		private System.Windows.Forms.Label stColumns2Msg2;
		private System.Windows.Forms.Label stColumns2Msg1;
		private System.Windows.Forms.Button bnNo;
		private System.Windows.Forms.Label stColumns2Msg4;
		private System.Windows.Forms.Label stColumns2Msg3;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateColumnsMessageForm));
			this.bnNo = new System.Windows.Forms.Button();
			this.bnYes = new System.Windows.Forms.Button();
			this.pnText = new System.Windows.Forms.TableLayoutPanel();
			this.stColumns2Msg4 = new System.Windows.Forms.Label();
			this.stContinue2 = new System.Windows.Forms.Label();
			this.stColumns2Msg3 = new System.Windows.Forms.Label();
			this.stContinue1 = new System.Windows.Forms.Label();
			this.stColumns2Msg2 = new System.Windows.Forms.Label();
			this.stColumns2Msg1 = new System.Windows.Forms.Label();
			this.stColumns1Msg3 = new System.Windows.Forms.Label();
			this.stColumns1Msg1 = new System.Windows.Forms.Label();
			this.pbIcon = new System.Windows.Forms.PictureBox();
			this.stColumns1Msg2 = new System.Windows.Forms.Label();
			this.llColumns1Msg = new System.Windows.Forms.LinkLabel();
			this.pnButton = new System.Windows.Forms.TableLayoutPanel();
			this.pnText.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
			this.pnButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// bnNo
			// 
			resources.ApplyResources(this.bnNo, "bnNo");
			this.bnNo.Name = "bnNo";
			this.bnNo.UseVisualStyleBackColor = true;
			this.bnNo.Click += new System.EventHandler(this.bnNo_Click);
			// 
			// bnYes
			// 
			resources.ApplyResources(this.bnYes, "bnYes");
			this.bnYes.Name = "bnYes";
			this.bnYes.UseVisualStyleBackColor = true;
			this.bnYes.Click += new System.EventHandler(this.bnYes_Click);
			// 
			// pnText
			// 
			resources.ApplyResources(this.pnText, "pnText");
			this.pnText.Controls.Add(this.stColumns2Msg4, 2, 10);
			this.pnText.Controls.Add(this.stContinue2, 2, 13);
			this.pnText.Controls.Add(this.stColumns2Msg3, 2, 9);
			this.pnText.Controls.Add(this.stContinue1, 2, 12);
			this.pnText.Controls.Add(this.stColumns2Msg2, 2, 7);
			this.pnText.Controls.Add(this.stColumns2Msg1, 2, 6);
			this.pnText.Controls.Add(this.stColumns1Msg3, 2, 4);
			this.pnText.Controls.Add(this.stColumns1Msg1, 2, 1);
			this.pnText.Controls.Add(this.pbIcon, 1, 1);
			this.pnText.Controls.Add(this.stColumns1Msg2, 2, 2);
			this.pnText.Controls.Add(this.llColumns1Msg, 2, 5);
			this.pnText.Name = "pnText";
			// 
			// stColumns2Msg4
			// 
			resources.ApplyResources(this.stColumns2Msg4, "stColumns2Msg4");
			this.stColumns2Msg4.Name = "stColumns2Msg4";
			// 
			// stContinue2
			// 
			resources.ApplyResources(this.stContinue2, "stContinue2");
			this.stContinue2.Name = "stContinue2";
			// 
			// stColumns2Msg3
			// 
			resources.ApplyResources(this.stColumns2Msg3, "stColumns2Msg3");
			this.stColumns2Msg3.ForeColor = System.Drawing.Color.DarkRed;
			this.stColumns2Msg3.Name = "stColumns2Msg3";
			// 
			// stContinue1
			// 
			resources.ApplyResources(this.stContinue1, "stContinue1");
			this.stContinue1.ForeColor = System.Drawing.Color.DarkBlue;
			this.stContinue1.Name = "stContinue1";
			// 
			// stColumns2Msg2
			// 
			resources.ApplyResources(this.stColumns2Msg2, "stColumns2Msg2");
			this.stColumns2Msg2.Name = "stColumns2Msg2";
			// 
			// stColumns2Msg1
			// 
			resources.ApplyResources(this.stColumns2Msg1, "stColumns2Msg1");
			this.stColumns2Msg1.ForeColor = System.Drawing.Color.DarkBlue;
			this.stColumns2Msg1.Name = "stColumns2Msg1";
			// 
			// stColumns1Msg3
			// 
			resources.ApplyResources(this.stColumns1Msg3, "stColumns1Msg3");
			this.stColumns1Msg3.ForeColor = System.Drawing.Color.DarkBlue;
			this.stColumns1Msg3.Name = "stColumns1Msg3";
			// 
			// stColumns1Msg1
			// 
			resources.ApplyResources(this.stColumns1Msg1, "stColumns1Msg1");
			this.stColumns1Msg1.ForeColor = System.Drawing.Color.DarkBlue;
			this.stColumns1Msg1.Name = "stColumns1Msg1";
			// 
			// pbIcon
			// 
			resources.ApplyResources(this.pbIcon, "pbIcon");
			this.pbIcon.Name = "pbIcon";
			this.pnText.SetRowSpan(this.pbIcon, 13);
			this.pbIcon.TabStop = false;
			// 
			// stColumns1Msg2
			// 
			resources.ApplyResources(this.stColumns1Msg2, "stColumns1Msg2");
			this.stColumns1Msg2.Name = "stColumns1Msg2";
			// 
			// llColumns1Msg
			// 
			resources.ApplyResources(this.llColumns1Msg, "llColumns1Msg");
			this.llColumns1Msg.Name = "llColumns1Msg";
			this.llColumns1Msg.TabStop = true;
			this.llColumns1Msg.UseCompatibleTextRendering = true;
			this.llColumns1Msg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llColumns1Msg_LinkClicked);
			// 
			// pnButton
			// 
			this.pnButton.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.pnButton, "pnButton");
			this.pnButton.Controls.Add(this.bnNo, 2, 0);
			this.pnButton.Controls.Add(this.bnYes, 1, 0);
			this.pnButton.Name = "pnButton";
			// 
			// CreateColumnsMessageForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ControlBox = false;
			this.Controls.Add(this.pnButton);
			this.Controls.Add(this.pnText);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "CreateColumnsMessageForm";
			this.Load += new System.EventHandler(this.CreateColumnsMessageForm_Load);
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
