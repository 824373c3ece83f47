namespace PelveNex
{
	partial class ProcessingCompleteForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessingCompleteForm));
			this.bnClose = new System.Windows.Forms.Button();
			this.llMessage = new System.Windows.Forms.LinkLabel();
			this.cbDontShow = new System.Windows.Forms.CheckBox();
			this.pbIcon = new System.Windows.Forms.PictureBox();
			this.stTitle = new System.Windows.Forms.Label();
			this.stMessage = new System.Windows.Forms.Label();
			this.pnText = new System.Windows.Forms.TableLayoutPanel();
			this.dgStatistics = new System.Windows.Forms.DataGridView();
			this.dcOperation = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dcRecords = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dcCredits = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.llFeedback = new System.Windows.Forms.LinkLabel();
			this.pnButtons = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
			this.pnText.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgStatistics)).BeginInit();
			this.pnButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// bnClose
			// 
			resources.ApplyResources(this.bnClose, "bnClose");
			this.bnClose.Name = "bnClose";
			this.bnClose.UseVisualStyleBackColor = true;
			this.bnClose.Click += new System.EventHandler(this.bnClose_Click);
			// 
			// llMessage
			// 
			resources.ApplyResources(this.llMessage, "llMessage");
			this.llMessage.Name = "llMessage";
			this.llMessage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llError_LinkClicked);
			// 
			// cbDontShow
			// 
			resources.ApplyResources(this.cbDontShow, "cbDontShow");
			this.cbDontShow.Name = "cbDontShow";
			this.cbDontShow.UseVisualStyleBackColor = true;
			// 
			// pbIcon
			// 
			resources.ApplyResources(this.pbIcon, "pbIcon");
			this.pbIcon.Name = "pbIcon";
			this.pnText.SetRowSpan(this.pbIcon, 8);
			this.pbIcon.TabStop = false;
			// 
			// stTitle
			// 
			resources.ApplyResources(this.stTitle, "stTitle");
			this.stTitle.ForeColor = System.Drawing.Color.DarkBlue;
			this.stTitle.Name = "stTitle";
			// 
			// stMessage
			// 
			resources.ApplyResources(this.stMessage, "stMessage");
			this.stMessage.Name = "stMessage";
			// 
			// pnText
			// 
			resources.ApplyResources(this.pnText, "pnText");
			this.pnText.Controls.Add(this.pbIcon, 1, 1);
			this.pnText.Controls.Add(this.stMessage, 2, 5);
			this.pnText.Controls.Add(this.stTitle, 2, 1);
			this.pnText.Controls.Add(this.llMessage, 2, 3);
			this.pnText.Controls.Add(this.dgStatistics, 2, 7);
			this.pnText.Controls.Add(this.llFeedback, 2, 9);
			this.pnText.Name = "pnText";
			// 
			// dgStatistics
			// 
			this.dgStatistics.AllowUserToAddRows = false;
			this.dgStatistics.AllowUserToDeleteRows = false;
			this.dgStatistics.AllowUserToResizeRows = false;
			this.dgStatistics.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgStatistics.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.dgStatistics.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgStatistics.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.dcOperation,
				this.dcRecords,
				this.dcCredits,
				this.dcTotal});
			resources.ApplyResources(this.dgStatistics, "dgStatistics");
			this.dgStatistics.Name = "dgStatistics";
			this.dgStatistics.ReadOnly = true;
			this.dgStatistics.RowHeadersVisible = false;
			// 
			// dcOperation
			// 
			this.dcOperation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dcOperation.DividerWidth = 2;
			resources.ApplyResources(this.dcOperation, "dcOperation");
			this.dcOperation.Name = "dcOperation";
			this.dcOperation.ReadOnly = true;
			this.dcOperation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dcRecords
			// 
			this.dcRecords.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			resources.ApplyResources(this.dcRecords, "dcRecords");
			this.dcRecords.Name = "dcRecords";
			this.dcRecords.ReadOnly = true;
			this.dcRecords.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dcCredits
			// 
			this.dcCredits.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.dcCredits, "dcCredits");
			this.dcCredits.Name = "dcCredits";
			this.dcCredits.ReadOnly = true;
			this.dcCredits.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dcTotal
			// 
			this.dcTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.dcTotal, "dcTotal");
			this.dcTotal.Name = "dcTotal";
			this.dcTotal.ReadOnly = true;
			this.dcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// llFeedback
			// 
			resources.ApplyResources(this.llFeedback, "llFeedback");
			this.llFeedback.Name = "llFeedback";
			this.llFeedback.TabStop = true;
			this.llFeedback.UseCompatibleTextRendering = true;
			this.llFeedback.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llFeedback_LinkClicked);
			// 
			// pnButtons
			// 
			this.pnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.pnButtons, "pnButtons");
			this.pnButtons.Controls.Add(this.cbDontShow, 0, 0);
			this.pnButtons.Controls.Add(this.bnClose, 1, 0);
			this.pnButtons.Name = "pnButtons";
			// 
			// ProcessingCompleteForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ControlBox = false;
			this.Controls.Add(this.pnButtons);
			this.Controls.Add(this.pnText);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "ProcessingCompleteForm";
			this.Load += new System.EventHandler(this.ProcessingCompleteForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
			this.pnText.ResumeLayout(false);
			this.pnText.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgStatistics)).EndInit();
			this.pnButtons.ResumeLayout(false);
			this.pnButtons.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button bnClose;
		private System.Windows.Forms.LinkLabel llMessage;
		private System.Windows.Forms.PictureBox pbIcon;
		private System.Windows.Forms.Label stTitle;
		private System.Windows.Forms.Label stMessage;
		private System.Windows.Forms.TableLayoutPanel pnText;
		private System.Windows.Forms.DataGridView dgStatistics;
		private System.Windows.Forms.LinkLabel llFeedback;
		private System.Windows.Forms.CheckBox cbDontShow;
		private System.Windows.Forms.TableLayoutPanel pnButtons;
		private System.Windows.Forms.DataGridViewTextBoxColumn dcOperation;
		private System.Windows.Forms.DataGridViewTextBoxColumn dcRecords;
		private System.Windows.Forms.DataGridViewTextBoxColumn dcCredits;
		private System.Windows.Forms.DataGridViewTextBoxColumn dcTotal;
	}
}
