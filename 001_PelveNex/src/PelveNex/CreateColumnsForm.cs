/*
 * Shows a borderless progress dialog while ExcelDataStore.CreateOutputColumns runs on a
 * BackgroundWorker, then reports the outcome through DialogResult. Load starts the timer and the
 * worker. DoWork stores the worker's bool result in columnsCreated, and RunWorkerCompleted reads
 * it back on the UI thread. That handler shows the error and returns Cancel if the work threw, else
 * either returns OK or shows CreateColumnsMessageForm and passes on its Yes/No answer. FormClosing
 * stops the timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PelveNex.Resources;
using Microsoft.Office.Interop.Excel;

namespace PelveNex
{
	public partial class CreateColumnsForm : QuadeVik.ExcelForm
	{
		private const int PROG_TIMER_INTERVAL = 1000;

		private QuadeVik.ExcelDataStore dataStore;
		private Microsoft.Office.Interop.Excel._Application excelApp;
		private Microsoft.Office.Interop.Excel.Worksheet inputSheet;
		private Microsoft.Office.Interop.Excel.Worksheet outputSheet;
		private Microsoft.Office.Interop.Excel.Range inputRange;
		private System.Windows.Forms.Form appPanel;
		/// <summary>
		/// Created in the field initializer so the constructor can attach the Tick handler and
		/// interval before the form loads.
		/// </summary>
		private System.Windows.Forms.Timer progTimer = new System.Windows.Forms.Timer();
		/// <summary>
		/// Written on the worker thread by DoWork and read only in RunWorkerCompleted, after the
		/// work has finished.
		/// </summary>
		private bool columnsCreated;
		private System.ComponentModel.BackgroundWorker worker;

		/// <summary>
		/// Only stores the references; nothing touches Excel until Load starts the worker.
		/// </summary>
		public CreateColumnsForm(QuadeVik.ExcelDataStore data, Microsoft.Office.Interop.Excel._Application app,
			Microsoft.Office.Interop.Excel.Worksheet inSheet, Microsoft.Office.Interop.Excel.Worksheet outSheet,
			Microsoft.Office.Interop.Excel.Range range, System.Windows.Forms.Form panel)
		{
			dataStore = data;
			excelApp = app;
			inputSheet = inSheet;
			outputSheet = outSheet;
			inputRange = range;
			appPanel = panel;

			InitializeComponent();

			// Set up progress timer handler
			progTimer.Tick += new EventHandler(progTimer_Tick);
			progTimer.Interval = PROG_TIMER_INTERVAL;
		}

		private void CreateColumnsForm_Load(object sender, EventArgs e)
		{
			// Update dynamic strings
			this.Text = Resources.ListWare.lwPluginName;

			// Initialize fixed controls
			pbIcon.Image = SystemIcons.Information.ToBitmap();

			// Start "not responding" animation timer
			progTimer.Start();

			// Initialize background worker
			worker = new System.ComponentModel.BackgroundWorker();

			worker.DoWork += new System.ComponentModel.DoWorkEventHandler(
				tpWorker_DoWork);

			worker.RunWorkerCompleted +=
				new System.ComponentModel.RunWorkerCompletedEventHandler(
				tpWorker_RunWorkerCompleted);

			worker.WorkerReportsProgress = false;
			worker.WorkerSupportsCancellation = false;

			// Start the background operation
			worker.RunWorkerAsync();
		}

		private void CreateColumnsForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			progTimer.Stop();
		}

		/// <summary>
		/// Each tick moves the bar a twentieth of its range and wraps. With a Maximum of 100 the
		/// values run 0, 5, …, 95, then 0 again.
		/// </summary>
		private void progTimer_Tick(object sender, EventArgs e)
		{
			// "Not responding" animation
			pbInitializing.Value = (pbInitializing.Value + pbInitializing.Maximum / 20) % pbInitializing.Maximum;
			pbInitializing.Update();
		}

		/// <summary>
		/// Runs off the UI thread, so it only records the result; any dialog is left to the
		/// completion handler.
		/// </summary>
		private void tpWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			columnsCreated = dataStore.CreateOutputColumns(excelApp, inputSheet, outputSheet, inputRange, appPanel);
		}

		private void tpWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				// The columns may be half made, so the caller stops instead of processing into them.
				MessageBox.Show(e.Error.Message, Resources.ListWare.lwPluginName);
				this.DialogResult = DialogResult.Cancel;
			}
			else if (!columnsCreated)
			{
				// Display message
				CreateColumnsMessageForm cmsg;

				// Versions numbered 9 or lower get the Excel2000 explanation; any later version is
				// treated as a too-many-columns failure.
				if (QuadeVik.ExcelDataStore.ExcelVersion() <= QuadeVik.ExcelDataStore.eExcelVersions.Excel2000)
				{
					cmsg = new CreateColumnsMessageForm(CreateColumnsMessageForm.eReason.Excel2000);
					// Any answer other than Yes, including closing the dialog another way, becomes
					// No.
					this.DialogResult = (cmsg.ShowDialog() == DialogResult.Yes) ? DialogResult.Yes : DialogResult.No;
				}
				else
				{
					cmsg = new CreateColumnsMessageForm(CreateColumnsMessageForm.eReason.TooManyColumns);
					this.DialogResult = (cmsg.ShowDialog() == DialogResult.Yes) ? DialogResult.Yes : DialogResult.No;
				}
				cmsg.Dispose();
			}
			else
			{
				// Columns were created, so OK is returned without asking the user anything.
				this.DialogResult = DialogResult.OK;
			}
		}
	}
}
