namespace PelveNex
{
    partial class UpdateAvailableForm
    {
        /// <summary>
        /// Вымвляется необходимым при выводе приложения на экран
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateAvailableForm));
            this.cbDontShow = new System.Windows.Forms.CheckBox();
            this.bnClose = new System.Windows.Forms.Button();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.llUpdate = new System.Windows.Forms.LinkLabel();
            this.stUpdate = new System.Windows.Forms.Label();
            this.pnText = new System.Windows.Forms.TableLayoutPanel();
            this.stRequiredUpdate = new System.Windows.Forms.Label();
            this.pnButtons = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.pnText.SuspendLayout();
            this.pnButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbDontShow
            // 
            resources.ApplyResources(this.cbDontShow, "cbDontShow");
            this.cbDontShow.Name = "cbDontShow";
            this.cbDontShow.UseVisualStyleBackColor = true;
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
            this.pnText.SetRowSpan(this.pbIcon, 6);
            this.pbIcon.TabStop = false;
            // 
            // llUpdate
            // 
            resources.ApplyResources(this.llUpdate, "llUpdate");
            this.llUpdate.Name = "llUpdate";
            this.llUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llUpdate_LinkClicked);
            // 
            // stUpdate
            // 
            resources.ApplyResources(this.stUpdate, "stUpdate");
            this.stUpdate.ForeColor = System.Drawing.Color.DarkBlue;
            this.stUpdate.Name = "stUpdate";
            // 
            // pnText
            // 
            resources.ApplyResources(this.pnText, "pnText");
            this.pnText.Controls.Add(this.stRequiredUpdate, 2, 5);
            this.pnText.Controls.Add(this.pbIcon, 1, 1);
            this.pnText.Controls.Add(this.stUpdate, 2, 1);
            this.pnText.Controls.Add(this.llUpdate, 2, 3);
            this.pnText.Name = "pnText";
            // 
            // stRequiredUpdate
            // 
            resources.ApplyResources(this.stRequiredUpdate, "stRequiredUpdate");
            this.stRequiredUpdate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.stRequiredUpdate.Name = "stRequiredUpdate";
            // 
            // pnButtons
            // 
            this.pnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pnButtons, "pnButtons");
            this.pnButtons.Controls.Add(this.cbDontShow, 0, 0);
            this.pnButtons.Controls.Add(this.bnClose, 1, 0);
            this.pnButtons.Name = "pnButtons";
            // 
            // UpdateAvailableForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.pnButtons);
            this.Controls.Add(this.pnText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "UpdateAvailableForm";
            this.Load += new System.EventHandler(this.UpdateAvailableForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.pnText.ResumeLayout(false);
            this.pnText.PerformLayout();
            this.pnButtons.ResumeLayout(false);
            this.pnButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bnClose;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.LinkLabel llUpdate;
        private System.Windows.Forms.Label stUpdate;
        private System.Windows.Forms.CheckBox cbDontShow;
        private System.Windows.Forms.TableLayoutPanel pnText;
        private System.Windows.Forms.Label stRequiredUpdate;
        private System.Windows.Forms.TableLayoutPanel pnButtons;
    }
}
