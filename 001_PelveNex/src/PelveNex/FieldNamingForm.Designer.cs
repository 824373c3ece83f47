namespace PelveNex
{
    partial class FieldNamingForm
    {
        private global::System.ComponentModel.IContainer components = null;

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
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::PelveNex.FieldNamingForm));
            this.stFields2 = new global::System.Windows.Forms.Label();
            this.pbIcon = new global::System.Windows.Forms.PictureBox();
            this.stFields1 = new global::System.Windows.Forms.Label();
            this.bnCancel = new global::System.Windows.Forms.Button();
            this.bnOK = new global::System.Windows.Forms.Button();
            this.cbAlwaysUse = new global::System.Windows.Forms.CheckBox();
            this.rbFirstSheetRow = new global::System.Windows.Forms.RadioButton();
            this.rbFirstRangeRow = new global::System.Windows.Forms.RadioButton();
            this.rbColumnHeadings = new global::System.Windows.Forms.RadioButton();
            this.pnText = new global::System.Windows.Forms.TableLayoutPanel();
            this.stFields3 = new global::System.Windows.Forms.Label();
            this.pnButtons = new global::System.Windows.Forms.TableLayoutPanel();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.pnText.SuspendLayout();
            this.pnButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // stFields2
            // 
            resources.ApplyResources(this.stFields2, "stFields2");
            this.stFields2.Name = "stFields2";
            // 
            // pbIcon
            // 
            resources.ApplyResources(this.pbIcon, "pbIcon");
            this.pbIcon.Name = "pbIcon";
            this.pnText.SetRowSpan(this.pbIcon, 3);
            this.pbIcon.TabStop = false;
            // 
            // stFields1
            // 
            resources.ApplyResources(this.stFields1, "stFields1");
            this.stFields1.ForeColor = global::System.Drawing.Color.DarkBlue;
            this.stFields1.Name = "stFields1";
            // 
            // bnCancel
            // 
            resources.ApplyResources(this.bnCancel, "bnCancel");
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new global::System.EventHandler(this.bnCancel_Click);
            // 
            // bnOK
            // 
            resources.ApplyResources(this.bnOK, "bnOK");
            this.bnOK.Name = "bnOK";
            this.bnOK.UseVisualStyleBackColor = true;
            this.bnOK.Click += new global::System.EventHandler(this.bnOK_Click);
            // 
            // cbAlwaysUse
            // 
            resources.ApplyResources(this.cbAlwaysUse, "cbAlwaysUse");
            this.cbAlwaysUse.Name = "cbAlwaysUse";
            this.cbAlwaysUse.UseVisualStyleBackColor = true;
            // 
            // rbFirstSheetRow
            // 
            resources.ApplyResources(this.rbFirstSheetRow, "rbFirstSheetRow");
            this.rbFirstSheetRow.Name = "rbFirstSheetRow";
            this.rbFirstSheetRow.TabStop = true;
            this.rbFirstSheetRow.UseMnemonic = false;
            this.rbFirstSheetRow.UseVisualStyleBackColor = true;
            // 
            // rbFirstRangeRow
            // 
            resources.ApplyResources(this.rbFirstRangeRow, "rbFirstRangeRow");
            this.rbFirstRangeRow.Name = "rbFirstRangeRow";
            this.rbFirstRangeRow.TabStop = true;
            this.rbFirstRangeRow.UseMnemonic = false;
            this.rbFirstRangeRow.UseVisualStyleBackColor = true;
            // 
            // rbColumnHeadings
            // 
            resources.ApplyResources(this.rbColumnHeadings, "rbColumnHeadings");
            this.rbColumnHeadings.Name = "rbColumnHeadings";
            this.rbColumnHeadings.TabStop = true;
            this.rbColumnHeadings.UseMnemonic = false;
            this.rbColumnHeadings.UseVisualStyleBackColor = true;
            // 
            // pnText
            // 
            resources.ApplyResources(this.pnText, "pnText");
            this.pnText.Controls.Add(this.pbIcon, 1, 1);
            this.pnText.Controls.Add(this.rbColumnHeadings, 2, 7);
            this.pnText.Controls.Add(this.stFields1, 2, 1);
            this.pnText.Controls.Add(this.rbFirstRangeRow, 2, 6);
            this.pnText.Controls.Add(this.stFields2, 2, 3);
            this.pnText.Controls.Add(this.rbFirstSheetRow, 2, 5);
            this.pnText.Controls.Add(this.stFields3, 2, 9);
            this.pnText.Name = "pnText";
            // 
            // stFields3
            // 
            resources.ApplyResources(this.stFields3, "stFields3");
            this.stFields3.ForeColor = global::System.Drawing.Color.Red;
            this.stFields3.Name = "stFields3";
            // 
            // pnButtons
            // 
            this.pnButtons.BackColor = global::System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pnButtons, "pnButtons");
            this.pnButtons.Controls.Add(this.cbAlwaysUse, 0, 0);
            this.pnButtons.Controls.Add(this.bnOK, 1, 0);
            this.pnButtons.Controls.Add(this.bnCancel, 2, 0);
            this.pnButtons.Name = "pnButtons";
            // 
            // FieldNamingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.pnButtons);
            this.Controls.Add(this.pnText);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FieldNamingForm";
            this.Load += new global::System.EventHandler(this.FieldNamingForm_Load);
            ((global::System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.pnText.ResumeLayout(false);
            this.pnText.PerformLayout();
            this.pnButtons.ResumeLayout(false);
            this.pnButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private global::System.Windows.Forms.Label stFields2;
        private global::System.Windows.Forms.PictureBox pbIcon;
        private global::System.Windows.Forms.Label stFields1;
        private global::System.Windows.Forms.CheckBox cbAlwaysUse;
        private global::System.Windows.Forms.Button bnOK;
        private global::System.Windows.Forms.RadioButton rbFirstSheetRow;
        private global::System.Windows.Forms.RadioButton rbFirstRangeRow;
        private global::System.Windows.Forms.RadioButton rbColumnHeadings;
        private global::System.Windows.Forms.TableLayoutPanel pnText;
        private global::System.Windows.Forms.Label stFields3;
        private global::System.Windows.Forms.Button bnCancel;
        private global::System.Windows.Forms.TableLayoutPanel pnButtons;
    }
}
