using System;
using System.Windows.Forms;

using QuadeVik;
namespace PelveNex
{
    partial class MatchUpResultsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatchUpResultsForm));
            this.pnButtons = new System.Windows.Forms.TableLayoutPanel();
            this.bnHelp = new System.Windows.Forms.Button();
            this.bnAbandon = new System.Windows.Forms.Button();
            this.bnCommit = new System.Windows.Forms.Button();
            this.stCommitChanges = new System.Windows.Forms.Label();
            this.pnText = new System.Windows.Forms.TableLayoutPanel();
            this.stMatchUp2 = new System.Windows.Forms.Label();
            this.stMatchUp1 = new System.Windows.Forms.Label();
            this.dgResults = new DataGridView();
            this.stFilter = new System.Windows.Forms.Label();
            this.cbFilter = new System.Windows.Forms.ComboBox();
            this.pbFilter = new System.Windows.Forms.ProgressBar();
            this.pnButtons.SuspendLayout();
            this.pnText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgResults)).BeginInit();
            this.SuspendLayout();
            // 
            // pnButtons
            // 
            this.pnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pnButtons, "pnButtons");
            this.pnButtons.Controls.Add(this.bnHelp, 0, 1);
            this.pnButtons.Controls.Add(this.bnAbandon, 2, 1);
            this.pnButtons.Controls.Add(this.bnCommit, 1, 1);
            this.pnButtons.Controls.Add(this.stCommitChanges, 0, 0);
            this.pnButtons.Name = "pnButtons";
            // 
            // bnHelp
            // 
            resources.ApplyResources(this.bnHelp, "bnHelp");
            this.bnHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnHelp.Name = "bnHelp";
            this.bnHelp.UseVisualStyleBackColor = true;
            this.bnHelp.Click += new System.EventHandler(this.bnHelp_Click);
            // 
            // bnAbandon
            // 
            resources.ApplyResources(this.bnAbandon, "bnAbandon");
            this.bnAbandon.Name = "bnAbandon";
            this.bnAbandon.UseVisualStyleBackColor = true;
            this.bnAbandon.Click += new System.EventHandler(this.bnAbandon_Click);
            // 
            // bnCommit
            // 
            resources.ApplyResources(this.bnCommit, "bnCommit");
            this.bnCommit.Name = "bnCommit";
            this.bnCommit.UseVisualStyleBackColor = true;
            this.bnCommit.Click += new System.EventHandler(this.bnCommit_Click);
            // 
            // stCommitChanges
            // 
            resources.ApplyResources(this.stCommitChanges, "stCommitChanges");
            this.pnButtons.SetColumnSpan(this.stCommitChanges, 3);
            this.stCommitChanges.Name = "stCommitChanges";
            // 
            // pnText
            // 
            resources.ApplyResources(this.pnText, "pnText");
            this.pnText.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnText.Controls.Add(this.stMatchUp2, 0, 3);
            this.pnText.Controls.Add(this.stMatchUp1, 0, 1);
            this.pnText.Controls.Add(this.stFilter, 0, 5);
            this.pnText.Controls.Add(this.cbFilter, 1, 5);
            this.pnText.Controls.Add(this.pbFilter, 2, 5);
            this.pnText.Name = "pnText";
            // 
            // stMatchUp2
            // 
            resources.ApplyResources(this.stMatchUp2, "stMatchUp2");
            this.pnText.SetColumnSpan(this.stMatchUp2, 4);
            this.stMatchUp2.Name = "stMatchUp2";
            // 
            // stMatchUp1
            // 
            resources.ApplyResources(this.stMatchUp1, "stMatchUp1");
            this.pnText.SetColumnSpan(this.stMatchUp1, 4);
            this.stMatchUp1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stMatchUp1.Name = "stMatchUp1";
            // 
            // stFilter
            // 
            resources.ApplyResources(this.stFilter, "stFilter");
            this.stFilter.Name = "stFilter";
            // 
            // cbFilter
            // 
            this.cbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilter.FormattingEnabled = true;
            resources.ApplyResources(this.cbFilter, "cbFilter");
            this.cbFilter.Name = "cbFilter";
            this.cbFilter.SelectedIndexChanged += new System.EventHandler(this.cbFilter_SelectedIndexChanged);
            // 
            // pbFilter
            // 
            resources.ApplyResources(this.pbFilter, "pbFilter");
            this.pbFilter.Name = "pbFilter";
            // 
            // dgResults
            // 
            this.dgResults.AllowUserToAddRows = false;
            this.dgResults.AllowUserToDeleteRows = false;
            this.dgResults.AllowUserToOrderColumns = true;
            this.dgResults.AllowUserToResizeRows = false;
            this.dgResults.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgResults.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgResults, "dgResults");
            this.dgResults.Name = "dgResults";
            this.dgResults.ReadOnly = true;
            this.dgResults.RowHeadersVisible = false;
            this.dgResults.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgResults_CellContentClick);
            this.dgResults.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgResults_CellContentDoubleClick);
            this.dgResults.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgResults_CellFormatting);
            this.dgResults.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgResults_CellValueNeeded);
            this.dgResults.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgResults_ColumnHeaderMouseClick);
            // 
            // MatchUpResultsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.dgResults);
            this.Controls.Add(this.pnText);
            this.Controls.Add(this.pnButtons);
            this.Name = "MatchUpResultsForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.MatchUpResultsForm_Load);
            this.pnButtons.ResumeLayout(false);
            this.pnButtons.PerformLayout();
            this.pnText.ResumeLayout(false);
            this.pnText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel pnButtons;
        private System.Windows.Forms.Button bnHelp;
        private System.Windows.Forms.Button bnAbandon;
        private System.Windows.Forms.Button bnCommit;
        private System.Windows.Forms.Label stCommitChanges;
        private System.Windows.Forms.TableLayoutPanel pnText;
        private System.Windows.Forms.Label stMatchUp2;
        private System.Windows.Forms.Label stMatchUp1;
        private System.Windows.Forms.DataGridView dgResults;
        private System.Windows.Forms.Label stFilter;
        private System.Windows.Forms.ComboBox cbFilter;
        private System.Windows.Forms.ProgressBar pbFilter;
    }
}
