/*
 * Asks whether to save an unsaved workbook before processing, and reports whether processing may
 * go ahead. The static ProcessingSaveDialog checks the workbook's Saved flag and, only if it is
 * unsaved, shows this modal form with the workbook name. Yes saves in place, or opens Excel's Save
 * As dialog when the workbook has no path. No continues without saving, and Cancel stops. The
 * button handlers only set DialogResult, which closes the modal form and hands the choice back to
 * ProcessingSaveDialog.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
namespace PelveNex
{
  public class ProcessingSaveForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Workbook name that Load substitutes into the {0} placeholder of the second warning label.
    /// </summary>
    private string bookName = "";
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button bnNo;
    private System.Windows.Forms.Button bnCancel;
    private System.Windows.Forms.TableLayoutPanel pnText;
    private System.Windows.Forms.Label stSaveWarning1;
    private System.Windows.Forms.PictureBox pbIcon;
    private System.Windows.Forms.Label stSaveWarning2;
    private System.Windows.Forms.Button bnYes;
    private System.Windows.Forms.TableLayoutPanel pnButtons;

    public ProcessingSaveForm(string bookNm)
    {
      this.bookName = bookNm;
      InitializeComponent();
    }

    private void ProcessingSaveForm_Load(object sender, EventArgs e)
    {
      this.Text = PelveNex.Resources.ListWare.lwPluginName;
      pbIcon.Image = System.Drawing.SystemIcons.Warning.ToBitmap();
      // The label text loaded from resources is a format string. UseMnemonic is off, so an
      // ampersand in the workbook name is shown as typed.
      stSaveWarning2.Text = string.Format(stSaveWarning2.Text,bookName);
    }

    private void bnYes_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Yes;
    }

    private void bnNo_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.No;
    }

    private void bnCancel_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Returns true when processing may continue and false when it should stop. Any exception
    /// raised while reading the workbook or showing a dialog is swallowed, and the method then
    /// returns true.
    /// </summary>
    public static bool ProcessingSaveDialog(Excel._Application app, Excel.Workbook book)
    {
      try
      {
        if (!book.Saved)
        {
          DialogResult result;
          using (ProcessingSaveForm form = new ProcessingSaveForm(book.Name))
          {
            result = form.ShowDialog();
            if (form.pbIcon.Image != null)
              form.pbIcon.Image.Dispose();
          }
          // A blank path means the workbook has never been written to a file, so Save has no
          // target and the Save As branch below is used instead.
          if (result == DialogResult.Yes && book.Path.Trim() != "")
          {
            try
            {
              book.Save();
            }
            catch
            {
              // A failed save returns false, so processing does not start.
              return false;
            }
            return true;
          }
          else if (result == DialogResult.Yes)
          {
            // All thirty arguments are omitted, so the built-in Save As dialog opens with its
            // defaults. Its boolean result, false when the user cancels it, becomes the answer.
            return app.Dialogs[Excel.XlBuiltInDialog.xlDialogSaveAs].Show(Type.Missing,
              Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
              Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
              Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
              Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
          }
          else if(result == DialogResult.Cancel)
          {
            return false;
          }
          // Reached only when the user chose No: processing continues on the unsaved workbook.
          return true;
        }
      }
      catch { }
      // Reached when the workbook was already saved, or when an exception was swallowed above.
      return true;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessingSaveForm));
      this.bnYes = new System.Windows.Forms.Button();
      this.bnNo = new System.Windows.Forms.Button();
      this.bnCancel = new System.Windows.Forms.Button();
      this.pnText = new System.Windows.Forms.TableLayoutPanel();
      this.stSaveWarning1 = new System.Windows.Forms.Label();
      this.pbIcon = new System.Windows.Forms.PictureBox();
      this.stSaveWarning2 = new System.Windows.Forms.Label();
      this.pnButtons = new System.Windows.Forms.TableLayoutPanel();
      this.pnText.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
      this.pnButtons.SuspendLayout();
      this.SuspendLayout();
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
      this.pnText.Controls.Add(this.stSaveWarning1, 1, 1);
      this.pnText.Controls.Add(this.pbIcon, 1, 1);
      this.pnText.Controls.Add(this.stSaveWarning2, 2, 3);
      this.pnText.Name = "pnText";
      // 
      // stSaveWarning1
      // 
      resources.ApplyResources(this.stSaveWarning1, "stSaveWarning1");
      this.stSaveWarning1.ForeColor = System.Drawing.Color.DarkBlue;
      this.stSaveWarning1.Name = "stSaveWarning1";
      // 
      // pbIcon
      // 
      resources.ApplyResources(this.pbIcon, "pbIcon");
      this.pbIcon.Name = "pbIcon";
      this.pnText.SetRowSpan(this.pbIcon, 3);
      this.pbIcon.TabStop = false;
      // 
      // stSaveWarning2
      // 
      resources.ApplyResources(this.stSaveWarning2, "stSaveWarning2");
      this.stSaveWarning2.Name = "stSaveWarning2";
      this.stSaveWarning2.UseMnemonic = false;
      // 
      // pnButtons
      // 
      this.pnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
      resources.ApplyResources(this.pnButtons, "pnButtons");
      this.pnButtons.Controls.Add(this.bnYes, 1, 0);
      this.pnButtons.Controls.Add(this.bnCancel, 3, 0);
      this.pnButtons.Controls.Add(this.bnNo, 2, 0);
      this.pnButtons.Name = "pnButtons";
      // 
      // ProcessingSaveForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ControlBox = false;
      this.Controls.Add(this.pnButtons);
      this.Controls.Add(this.pnText);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "ProcessingSaveForm";
      this.ShowInTaskbar = false;
      this.Load += new System.EventHandler(this.ProcessingSaveForm_Load);
      this.pnText.ResumeLayout(false);
      this.pnText.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
      this.pnButtons.ResumeLayout(false);
      this.pnButtons.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
