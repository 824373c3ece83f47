/*
 * Detects whether Excel is in cell-edit mode and, if so, shows a modal warning. The static
 * CheckForCellEditing serializes checks on a shared lock and returns true when the caller should
 * stop. In retry mode it repeats the warning, waiting about ten seconds between checks, until
 * editing ends or the user closes the dialog. IsEditing probes Excel by reading and re-setting
 * Application.Interactive.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using PelveNex.Resources;
using Microsoft.Office.Interop.Excel;

namespace PelveNex
{
	public partial class EditWarningForm : QuadeVik.ExcelForm
	{
		private const int PROCESS_WAIT_INTERVAL = 1000;

		/// <summary>
		/// True shows the retry text and button; false shows the close-only text.
		/// </summary>
		private bool retryButton = true;

		/// <summary>
		/// Shared by all calls, so only one thread runs a check at a time. Monitor is re-entrant,
		/// so a nested call on the same thread during DoEvents does not block.
		/// </summary>
		private static object checkLock = new object();

		public EditWarningForm(bool rtyButton)
		{
			retryButton = rtyButton;
			InitializeComponent();
		}

		private void EditWarningForm_Load(object sender, EventArgs e)
		{
			// Update dynamic strings
			this.Text = ListWare.lwPluginName;

			// Initialize fixed controls
			pbIcon.Image = SystemIcons.Error.ToBitmap();
			stEditWarning2.Visible = !retryButton;
			stEditWarning3.Visible = retryButton;
			bnRetry.Visible = retryButton;
		}

		private void bnRetry_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Retry;
		}

		private void bnClose_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Each return path releases the lock first. The result is true when editing was found and
		/// the user closed the warning, false when no editing is found.
		/// </summary>
		public static bool CheckForCellEditing(Microsoft.Office.Interop.Excel._Application excelApp, bool retryButton)
		{
			System.Threading.Monitor.Enter(checkLock);

			// Repeat until cell editing is complete
			if (retryButton)
			{
				while (IsEditing(excelApp))
				{
					// Dialog is modal, scan will stop until the user clicks a button
					EditWarningForm ewForm = new EditWarningForm(retryButton);

					// Show message box, pres OK button to retry (and display modal dialog again) - avoids stack growth
					DialogResult result = ewForm.ShowDialog();
					ewForm.Dispose();
					if (result == DialogResult.Cancel)
					{
						System.Threading.Monitor.Exit(checkLock);
						return true;
					}

					// Refresh the scan view and repeat  (Sleep causes hanging for some reason, use this technique instead)
					DateTime before = DateTime.Now;

					// The event is never set, so each wait ends at its 1000 ms timeout and
					// DoEvents then runs. About ten passes happen before IsEditing is checked
					// again.
					while ((DateTime.Now - before).TotalSeconds < 10)
					{
						System.Threading.ManualResetEvent manReset = new System.Threading.ManualResetEvent(false);
						IntPtr[] wait_handles = { manReset.SafeWaitHandle.DangerousGetHandle() };
						uint index_dontcare; // signals which is set
						Unmanaged.CoWaitForMultipleHandles(0, PROCESS_WAIT_INTERVAL, (uint)wait_handles.Length,  // PRENOTE: COM method
							                                   wait_handles, out index_dontcare);
						manReset.Close();
						System.Windows.Forms.Application.DoEvents();
					}
				}
			}
			else
			{
				// Without a retry, the warning is shown once and the caller is told to stop.
				if (IsEditing(excelApp))
				{
					// Dialog is modal, scan will stop until the user clicks a button
					EditWarningForm ewForm = new EditWarningForm(retryButton);
					ewForm.ShowDialog();
					ewForm.Dispose();
					System.Threading.Monitor.Exit(checkLock);
					return true;
				}
			}

			System.Threading.Monitor.Exit(checkLock);
			return false;
		}

		public static bool IsEditing(Microsoft.Office.Interop.Excel._Application app)
		{
			if (!GetInteractiveState(app))
			{
				return false; // Busy (e.g. at Autofilter dialog) but not editing
			}

			try
			{
				// App.Interactive can sometimes remain FALSE when left typing unchanged values
				// (possibly just an artifact of Alt keystroke processing). Forcing the same state
				// seems to fix it. We haven't had to resort to the PostMessage VK_ESCAPE approach.
				app.Interactive = false;
				// If either assignment throws, Excel is treated as being in edit mode.
				app.Interactive = true;
			}
			catch
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Tries the read three times and returns the first value that succeeds. If all three
		/// throw, it logs the last exception and returns true, so IsEditing goes on to the set
		/// probe.
		/// </summary>
		private static bool GetInteractiveState(Microsoft.Office.Interop.Excel._Application app)
		{
			Exception ex = null;

			// Read to reset flag, but fail with a Busy exception if in a mode
			for (int i = 0; i < 3; i++)
			{
				try
				{
					return app.Interactive;
				}
				catch (Exception e)
				{
					ex = e;
				}
			}

			AddinModule.excelLogger.WriteToLog(ex);

			return true; // just in the interests of stability
		}

		/// <summary>
		/// Skips the runtime's security stack walk on each call into the native function.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		private static class Unmanaged
		{
			/// <summary>
			/// Waits on the given handles for up to timeout milliseconds while still dispatching
			/// COM calls to this thread.
			/// </summary>
			[DllImport("ole32")]
			public static extern int CoWaitForMultipleHandles(uint flags, uint timeout, uint nHandles,
			                                                  IntPtr[] handles, out uint index);
		}
	}
}
