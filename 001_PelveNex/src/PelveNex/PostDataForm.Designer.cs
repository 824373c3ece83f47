namespace PelveNex
{
	partial class PostDataForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostDataForm));
			this.pbIcon = new System.Windows.Forms.PictureBox();
			this.stPostingData1 = new System.Windows.Forms.Label();
			this.pbPostingData = new System.Windows.Forms.ProgressBar();
			this.stPostingData2 = new System.Windows.Forms.LinkLabel();
			this.pnButtons = new System.Windows.Forms.Panel();
			this.bnCancel = new System.Windows.Forms.Button();
			this.pnText = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
			this.pnButtons.SuspendLayout();
			this.pnText.SuspendLayout();
			this.SuspendLayout();
			// 
			// pbIcon
			// 
			resources.ApplyResources(this.pbIcon, "pbIcon");
			this.pbIcon.Name = "pbIcon";
			this.pnText.SetRowSpan(this.pbIcon, 5);
			this.pbIcon.TabStop = false;
			// 
			// stPostingData1
			// 
			resources.ApplyResources(this.stPostingData1, "stPostingData1");
			this.stPostingData1.ForeColor = System.Drawing.Color.DarkBlue;
			this.stPostingData1.Name = "stPostingData1";
			// 
			// pbPostingData
			// 
			resources.ApplyResources(this.pbPostingData, "pbPostingData");
			this.pbPostingData.Name = "pbPostingData";
			this.pbPostingData.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			// 
			// stPostingData2
			// 
			resources.ApplyResources(this.stPostingData2, "stPostingData2");
			this.stPostingData2.Name = "stPostingData2";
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
			// pnText
			// 
			resources.ApplyResources(this.pnText, "pnText");
			this.pnText.Controls.Add(this.pbIcon, 1, 1);
			this.pnText.Controls.Add(this.stPostingData1, 2, 1);
			this.pnText.Controls.Add(this.pbPostingData, 2, 5);
			this.pnText.Controls.Add(this.stPostingData2, 2, 3);
			this.pnText.Name = "pnText";
			// 
			// PostDataForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ControlBox = false;
			this.Controls.Add(this.pnText);
			this.Controls.Add(this.pnButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "PostDataForm";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.PostDataForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
			this.pnButtons.ResumeLayout(false);
			this.pnButtons.PerformLayout();
			this.pnText.ResumeLayout(false);
			this.pnText.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.PictureBox pbIcon;
		private System.Windows.Forms.Label stPostingData1;
		private System.Windows.Forms.ProgressBar pbPostingData;
		private System.Windows.Forms.LinkLabel stPostingData2;
		private System.Windows.Forms.Panel pnButtons;
		private System.Windows.Forms.Button bnCancel;
		private System.Windows.Forms.TableLayoutPanel pnText;
	}
}
