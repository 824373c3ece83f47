/*
 * Looks up addresses in the background as the user types free text, and refills the drop-down with
 * them. Text of two or more characters, typed with no item selected, goes to one of a fixed pool
 * of background workers after any busy ones are asked to cancel. If no worker is free, the text
 * waits until one finishes. Results come back through progress reporting and replace the list on
 * the UI thread, keeping the typed text and caret. SetExpressEntryData must be called before any
 * search runs.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace PelveNex
{
    public class ExpressFreeformComboBox : ComboBox
    {
        ExpressEntryData expressEntryData;
        public ExpressFreeformComboBox()
        {
            for (int i = 0; i < workers.Length; ++i)
            {
                workers[i] = new BackgroundWorker();
                workers[i].WorkerSupportsCancellation = true;
                workers[i].WorkerReportsProgress = true;
                workers[i].DoWork += worker_DoWork;
                workers[i].ProgressChanged += worker_ProgressChanged;
                workers[i].RunWorkerCompleted += worker_RunWorkerCompleted;
            }
            // Sizes the drop-down to MaxDropDownItems rows; for example, 8 items of height 15 give
            // 120 pixels.
            DropDownHeight = MaxDropDownItems * ItemHeight;
        }

        public void SetExpressEntryData(ExpressEntryData data)
        {
            expressEntryData = data;
        }

        string token = "";
        public void SetToken(string tokn) { token = tokn; }

        const int minimumSearchSize = 2;
        const int totalWorkers = 10;
        string lastSearch = "";
        string pendingSearch = null;
        BackgroundWorker[] workers = new BackgroundWorker[totalWorkers];

        protected override void OnTextChanged(EventArgs e)
        {
            // SelectedIndex -1 means the text was typed, not picked, so choosing a result starts
            // no search; a single character is below minimumSearchSize.
            if (this.SelectedIndex == -1 && this.Text.Length >= minimumSearchSize)
                    StartWorker((string)this.Text);
       
            base.OnTextChanged(e);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            // Saved and restored around the base call so closing the list keeps this selection.
            int index = this.SelectedIndex;
            base.OnDropDownClosed(e);

            this.SelectedIndex = index;
        }

        private bool StartWorker(string text)
        {
            // CancelAsync only requests a stop: IsBusy stays true until DoWork returns, so the
            // next loop normally picks another worker.
            for (int i = 0; i < workers.Length; i++)
            {
                if (workers[i].IsBusy)
                    workers[i].CancelAsync();
            }

            for (int i = 0; i < workers.Length; i++)
            {
                if (!workers[i].IsBusy)
                {
                    pendingSearch = null;
                    workers[i].RunWorkerAsync(text);
                    return true;
                }
            }
            // Holds only the newest unstarted text, overwriting any earlier one.
            pendingSearch = text;
            return false;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A waiting search runs only if it still matches the box text.
            if (pendingSearch != null)
            {
                string text = pendingSearch;
                pendingSearch = null;
                if (text == Text)
                    StartWorker(text);
            }
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = (BackgroundWorker)sender;
            string search = (string)e.Argument;
            // Skips the query that last produced a list.
            if (search == lastSearch)
                return;

            var response = expressEntryData.RequestAddresses(token, search);

            // Success means the trimmed code starts with "XS"; other non-null codes are logged,
            // and a null response changes nothing.
            if (response != null && response.ResultCode.Trim().Substring(0, 2) == "XS")
            {
                object[] vals = new object[response.Results.Length];
                // A cancel request arriving mid-loop drops the whole batch, leaving lastSearch and
                // the list unchanged.
                for (int i = 0; !e.Cancel && i < response.Results.Length; i++)
                {
                    vals[i] = response.Results[i].Address;
                    if (worker.CancellationPending)
                        e.Cancel = true;
                }
                if (!e.Cancel)
                {
                    lastSearch = search;
                    worker.ReportProgress(100, vals);
                }
            }
            else if(response != null)
            {
                AddinModule.excelLogger.WriteToLog(string.Format("ExpressEntryFreeformComboBox.worker_DoWork assertion: Unexpected response.ResultCode(\"{0}\")\r\n{1}", response.ResultCode, Environment.StackTrace));
            }
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var items = (object[])e.UserState;
            // BeginInvoke queues the list update onto the control's thread.
            this.BeginInvoke((MethodInvoker)delegate
            {

                // Refilling Items can change Text and the selection, so both are captured here and
                // restored below.
                var selectionStart = this.SelectionStart;
                var selectionLength = this.SelectionLength;
                var text = this.Text;
                this.BeginUpdate();
                this.Items.Clear();
                this.Items.AddRange(items);
                this.EndUpdate();


                if (items.Length > 0 && this.Focused && this.Visible)
                {
                    // force the drop down to show (managed: user32's SendMessage is not there under Mono)
                    this.DroppedDown = true;

                    // Keeps an item from being selected when the list opens, so the typed text
                    // stays and further typing still searches.
                    this.SelectedIndex = -1;
                }

                this.Text = text;
                Cursor.Current = Cursors.Default;
                this.SelectionStart = selectionStart;
                this.SelectionLength = selectionLength;

            });
        }
    }
}
