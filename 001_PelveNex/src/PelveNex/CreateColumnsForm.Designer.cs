namespace PelveNex
{
	public partial class CreateColumnsForm : QuadeVik.ExcelForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pbIcon;
		private System.Windows.Forms.Label stInitializing1;
		private System.Windows.Forms.ProgressBar pbInitializing;
		private System.Windows.Forms.LinkLabel stInitializing2;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateColumnsForm));
			this.pbIcon = new System.Windows.Forms.PictureBox();
			this.stInitializing1 = new System.Windows.Forms.Label();
			this.pbInitializing = new System.Windows.Forms.ProgressBar();
			this.stInitializing2 = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// pbIcon
			// 
			resources.ApplyResources(this.pbIcon, "pbIcon");
			this.pbIcon.Name = "pbIcon";
			this.pbIcon.TabStop = false;
			// 
			// stInitializing1
			// 
			resources.ApplyResources(this.stInitializing1, "stInitializing1");
			this.stInitializing1.ForeColor = System.Drawing.Color.DarkBlue;
			this.stInitializing1.ImageKey = global::PelveNex.Resources.ListWare.gvLblColStatistic;
			this.stInitializing1.Name = "stInitializing1";
			// 
			// pbInitializing
			// 
			resources.ApplyResources(this.pbInitializing, "pbInitializing");
			this.pbInitializing.Name = "pbInitializing";
			this.pbInitializing.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			// 
			// stInitializing2
			// 
			resources.ApplyResources(this.stInitializing2, "stInitializing2");
			this.stInitializing2.ImageKey = global::PelveNex.Resources.ListWare.gvLblColStatistic;
			this.stInitializing2.Name = "stInitializing2";
			// 
			// CreateColumnsForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ControlBox = false;
			this.Controls.Add(this.pbIcon);
			this.Controls.Add(this.stInitializing1);
			this.Controls.Add(this.pbInitializing);
			this.Controls.Add(this.stInitializing2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "CreateColumnsForm";
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreateColumnsForm_FormClosing);
			this.Load += new System.EventHandler(this.CreateColumnsForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
