namespace QuadeVik
{
    partial class ExcelMessageBox
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcelMessageBox));
            this.pnText = new System.Windows.Forms.TableLayoutPanel();
            this.stMessage = new System.Windows.Forms.Label();
            this.stTitle = new System.Windows.Forms.Label();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.pnButtons = new System.Windows.Forms.TableLayoutPanel();
            this.bnYes = new System.Windows.Forms.Button();
            this.bnNo = new System.Windows.Forms.Button();
            this.bnOK = new System.Windows.Forms.Button();
            this.bnCancel = new System.Windows.Forms.Button();
            this.bnClose = new System.Windows.Forms.Button();
            this.cbDontShow = new System.Windows.Forms.CheckBox();
            this.pnText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.pnButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnText
            // 
            resources.ApplyResources(this.pnText, "pnText");
            this.pnText.Controls.Add(this.stMessage, 2, 3);
            this.pnText.Controls.Add(this.stTitle, 2, 1);
            this.pnText.Controls.Add(this.pbIcon, 1, 1);
            this.pnText.Name = "pnText";
            // 
            // stMessage
            // 
            resources.ApplyResources(this.stMessage, "stMessage");
            this.stMessage.Name = "stMessage";
            // 
            // stTitle
            // 
            resources.ApplyResources(this.stTitle, "stTitle");
            this.stTitle.ForeColor = System.Drawing.Color.DarkBlue;
            this.stTitle.Name = "stTitle";
            // 
            // pbIcon
            // 
            resources.ApplyResources(this.pbIcon, "pbIcon");
            this.pbIcon.Name = "pbIcon";
            this.pnText.SetRowSpan(this.pbIcon, 3);
            this.pbIcon.TabStop = false;
            // 
            // pnButtons
            // 
            this.pnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pnButtons, "pnButtons");
            this.pnButtons.Controls.Add(this.bnYes, 1, 0);
            this.pnButtons.Controls.Add(this.bnNo, 2, 0);
            this.pnButtons.Controls.Add(this.bnOK, 3, 0);
            this.pnButtons.Controls.Add(this.bnCancel, 4, 0);
            this.pnButtons.Controls.Add(this.bnClose, 5, 0);
            this.pnButtons.Controls.Add(this.cbDontShow, 0, 0);
            this.pnButtons.Name = "pnButtons";
            // 
            // bnYes
            // 
            resources.ApplyResources(this.bnYes, "bnYes");
            this.bnYes.Name = "bnYes";
            this.bnYes.UseVisualStyleBackColor = true;
            this.bnYes.Click += new System.EventHandler(this.bnYes_Click);
            // 
            // bnNo
            // 
            resources.ApplyResources(this.bnNo, "bnNo");
            this.bnNo.Name = "bnNo";
            this.bnNo.UseVisualStyleBackColor = true;
            this.bnNo.Click += new System.EventHandler(this.bnNo_Click);
            // 
            // bnOK
            // 
            resources.ApplyResources(this.bnOK, "bnOK");
            this.bnOK.Name = "bnOK";
            this.bnOK.UseVisualStyleBackColor = true;
            this.bnOK.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // bnCancel
            // 
            resources.ApplyResources(this.bnCancel, "bnCancel");
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // bnClose
            // 
            resources.ApplyResources(this.bnClose, "bnClose");
            this.bnClose.Name = "bnClose";
            this.bnClose.UseVisualStyleBackColor = true;
            this.bnClose.Click += new System.EventHandler(this.bnClose_Click);
            // 
            // cbDontShow
            // 
            resources.ApplyResources(this.cbDontShow, "cbDontShow");
            this.cbDontShow.Name = "cbDontShow";
            this.cbDontShow.UseVisualStyleBackColor = true;
            // 
            // ExcelMessageBox
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.pnButtons);
            this.Controls.Add(this.pnText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ExcelMessageBox";
            this.Load += new System.EventHandler(this.ExcelMessageBox_Load);
            this.pnText.ResumeLayout(false);
            this.pnText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.pnButtons.ResumeLayout(false);
            this.pnButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel pnText;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.Label stTitle;
        private System.Windows.Forms.Label stMessage;
        private System.Windows.Forms.TableLayoutPanel pnButtons;
        private System.Windows.Forms.Button bnCancel;
        private System.Windows.Forms.Button bnClose;
        private System.Windows.Forms.Button bnYes;
        private System.Windows.Forms.Button bnNo;
        private System.Windows.Forms.Button bnOK;
        private System.Windows.Forms.CheckBox cbDontShow;
    }
}
