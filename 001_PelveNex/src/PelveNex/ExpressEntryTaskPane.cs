using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Net;
using AddinExpress.MSO;
using AddinExpress.XL;
using PelveNex.Resources;
using QuadeVik;

namespace PelveNex
{
    public partial class ExpressEntryTaskPane : ExcelTaskPane
    {
        #region members

        /// <summary>
        /// Designer container; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tcExpressEntry;
        private System.Windows.Forms.TabPage tpFreeform;
        /// <summary>
        /// Address editor; it gets entryData at initialization and the current token before each
        /// address field is shown, and its drop-down items are cast to address records in SaveData.
        /// </summary>
        private ExpressFreeformComboBox cbFfAddress;
        private System.Windows.Forms.Button bnFfSettings;
        private System.Windows.Forms.Label stFfFieldName;
        /// <summary>
        /// General editor for every non-address field, and for cells outside any recognised field;
        /// its autocomplete list comes from the field's recently used values.
        /// </summary>
        private System.Windows.Forms.ComboBox cbFfData;
        private System.Windows.Forms.Button bnFfRescan;
        private System.Windows.Forms.PictureBox pbFfError;
        private System.Windows.Forms.Label stFfError;
        private System.Windows.Forms.Label stFfSuite;
        private System.Windows.Forms.PictureBox pbFfWarning;
        private System.Windows.Forms.LinkLabel llFfNoMoreCredits;
        private System.Windows.Forms.Label stFfCreditInfo;
        /// <summary>
        /// Suite editor shown beside the address box; its Tag holds the suite text last written by
        /// SaveData, so a later save can tell whether the user typed something new.
        /// </summary>
        private System.Windows.Forms.ComboBox cbFfSuite;
        private System.Windows.Forms.Button bnFfClose;

        /// <summary>
        /// Heading field list for the current sheet; the settings dialog replaces it with a new
        /// object.
        /// </summary>
        private ExpressEntryData entryData = new ExpressEntryData();  
        private TokenServer tokenServer = new TokenServer();  
        /// <summary>
        /// Empty means no usable token; the billing timer then asks the token server again on its
        /// next tick.
        /// </summary>
        private string token = "";
        /// <summary>
        /// Set by CheckCreditBalanceCallback, or to Connectivity when the balance request could not
        /// be started.
        /// </summary>
        private TokenServer.eTokenServerResult tokenResult = TokenServer.eTokenServerResult.Unknown;
        private System.Windows.Forms.Timer tiEditStatusTimer = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer tiBillingTimer = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer tiCreditInfoTimer = new System.Windows.Forms.Timer();            
        /// <summary>
        /// Fifteen minutes; used to force a bill, to decide when to renew the token, and as the
        /// base of the countdown shown to the user.
        /// </summary>
        private TimeSpan TOKEN_LIFETIME = new TimeSpan(0,15,0); 
        /// <summary>
        /// True while the pane has been hidden; the before-show handler uses it with the window
        /// state to keep the pane hidden while Excel is minimized.
        /// </summary>
        public bool TaskPaneHidden = true;
        /// <summary>
        /// Editor text right after a cell was loaded; SaveData writes a hand-typed address only
        /// when the address box text differs from it.
        /// </summary>
        private string originalText = "";

        #endregion

        #region defines
        /// <summary>
        /// Excel objects captured at construction and held for the pane's life.
        /// </summary>
        private AddinModule addInModule = null;
        private _Application excelApp = null;
        /// <summary>
        /// The book and sheet being entered into; these are released on hide and on rescan, and
        /// reacquired from the active window in InitializeSheetDataEntry.
        /// </summary>
        private Workbook inputBook = null;
        private Worksheet inputSheet = null;

        /// <summary>
        /// Bit flags, so several conditions can be set at once; any non-zero value hides the
        /// editors in DisplayFreeformError.
        /// </summary>
        [Flags]
        private enum eExpressEntryError
        {
            NoError   = 0x00,
            NoWorkbook   = 0x01,
            NoHeadings   = 0x02,
            Editing      = 0x04,
            SheetChange  = 0x08
        }
        /// <summary>
        /// Returned by SaveData to tell MoveToNextCell and InitializeCellDataEntry what the save
        /// implies for the next step.
        /// </summary>
        private enum eNextAction
        {
            /// <summary>
            /// Normal moves one eligible field; SkipCityStZip also skips city, state and ZIP
            /// because an address pick already filled them; SuiteNext stays on the same cell so a
            /// suite can be entered.
            /// </summary>
            Normal,
            SkipCityStZip,
            SuiteNext
        }

        private enum eNextCell
        {
            Left,
            Right,
            Up,
            Down
    }

        /// <summary>
        /// Timer intervals in milliseconds: edit-mode polling every 0.3 s, billing every 30 s, and
        /// the countdown label every second.
        /// </summary>
        private const int EDIT_STATUS_TIMER_INTERVAL = 300;
        private const int BILLING_TIMER_INTERVAL = 30000;
        private const int CREDIT_INFO_INTERVAL = 1000; 



        /// <summary>
        /// Passed to the balance check as the request size, and also the pending count that forces
        /// an early bill.
        /// </summary>
        private const int RECORDS_PER_TOKEN = 50;
        private const int TOKEN_RETRY_LIMIT = 3;

        /// <summary>
        /// Starts at construction, so the first countdown and token age are measured from when the
        /// pane was created.
        /// </summary>
        private DateTime tokenIssued = DateTime.Now;
        /// <summary>
        /// Billable address records since the last successful bill; only SaveData increments it and
        /// only the billing tick resets it.
        /// </summary>
        private int recordsEntered = 0;

        /// <summary>
        /// currentRow is an Excel row number taken from Range.Row.
        /// </summary>
        private int currentRow = 0;
        /// <summary>
        /// currentColumn is an index into entryData.EntryFields, not a sheet column; -1 means the
        /// selected cell belongs to no field.
        /// </summary>
        private int currentColumn = 0;
        private eExpressEntryError ffEntryError = eExpressEntryError.NoError;

        /// <summary>
        /// Each cell read or write is tried up to five times with a 500 ms sleep after every
        /// failure, so a cell Excel keeps refusing can block the UI thread for about 2.5 s.
        /// </summary>
        private const int EXCEL_COM_RETRIES = 5;
        private const int EXCEL_COM_SLEEP_RETRY = 500;

        /// <summary>
        /// True while SaveData writes cells, so tpFreeform_SheetChange ignores the changes the pane
        /// itself makes.
        /// </summary>
        private bool savingData = false;
        /// <summary>
        /// True while code saves and moves the selection, so the SelectCell call inside
        /// InitializeCellDataEntry does not re-enter tpFreeform_SheetSelectionChange and save
        /// again.
        /// </summary>
        private bool processingKeyPress = false;

        #endregion

        public ExpressEntryTaskPane()
        {
            // The add-in instance and the Excel application are taken before InitializeComponent
            // and before any timer starts, because every handler relies on excelApp.
            addInModule = (AddinModule)ADXAddinModule.CurrentInstance;
            excelApp = addInModule.ExcelApp;

            InitializeComponent();

            tiEditStatusTimer.Tick += new System.EventHandler(tiEditStatusTimer_Tick);
            tiEditStatusTimer.Interval = EDIT_STATUS_TIMER_INTERVAL;
            tiEditStatusTimer.Start();

            tiBillingTimer.Tick += new System.EventHandler(tiBillingTimer_Tick);
            tiBillingTimer.Interval = BILLING_TIMER_INTERVAL;
            tiBillingTimer.Start();        

            tiCreditInfoTimer.Tick += new System.EventHandler(tiCreditInfoTimer_Tick);
            tiCreditInfoTimer.Interval = CREDIT_INFO_INTERVAL;
            tiCreditInfoTimer.Start(); 
        }

        #region taskpane events

        private void ExpressEntryTaskPane_Load(object sender, EventArgs e)
        {
            // A one-pixel fixed item size with button appearance hides the tab headers, so the
            // page can only be switched from code.
            tcExpressEntry.ItemSize = new Size(0, 1);
            tcExpressEntry.SizeMode = TabSizeMode.Fixed;
            tcExpressEntry.Appearance = TabAppearance.Buttons;

            // set up first tab
            tpFreeform_InitializeControls();

            // wake up the address server
            System.Threading.Thread wakeAddress = new Thread(
                () => entryData.RequestAddresses("WAKE_UP", "100 Sample Road, Exampleton CA 90000")
                );
            wakeAddress.Start();

            // check to see if we have enough balance (pull the actual balance later)
            if (!tokenServer.CheckCreditBalance(ListWareSettings.License, TokenServer.eProcessingModes.ExpressEntry, RECORDS_PER_TOKEN, CheckCreditBalanceCallback))
            {
                tokenResult = TokenServer.eTokenServerResult.Connectivity;
            }
        }

        private void ExpressEntryTaskPane_Activated(object sender, EventArgs e)
        {
            // display Express Entry introduction
            if (ListWareSettings.ExpressEntry.ShowIntroduction)
            {
                ExpressEntryIntroForm intro = new ExpressEntryIntroForm();
                intro.SetDontShow(!ListWareSettings.ExpressEntry.ShowIntroduction);
                intro.ShowDialog();
                ListWareSettings.ExpressEntry.ShowIntroduction = !intro.GetDontShow();
                ListWareSettings.Save();
            }
        }

        /// <summary>
        /// Tab must be caught here, before WinForms uses it to move focus between controls,
        /// whenever the freeform page is active.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (tcExpressEntry.SelectedTab == tpFreeform)
            {
                return tpFreeform_ProcessCmdKey(ref msg, keyData);
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Sends any pending record count on shutdown; the result is ignored, and with zero pending
        /// SubmitBill makes no server call.
        /// </summary>
        public void BeginShutDown()
        {
            SubmitBill();
        }

        /// <summary>
        /// Both calls can run; when the address box is visible it is focused last and therefore
        /// keeps the focus.
        /// </summary>
        public void StealFocus()
        {
            if (tcExpressEntry.SelectedTab == tpFreeform)
            {
                if (cbFfData.Visible)
                {
                    cbFfData.Focus();
                }
                if (cbFfAddress.Visible)
                {
                    cbFfAddress.Focus();
                }
            }
        }

        public override void DisplayHelp()
        {
            ExcelTaskPane.ExecuteLink(ListWare.urlExpressEntryHelp);
        }

        #endregion

        #region common events

        /// <summary>
        /// Reads the server reply from e.Result and changes control visibility through Invoke so
        /// those changes run on the pane's UI thread. On UsingCredits or UsingFullService it hides
        /// the warning and stores a fresh token with its issue time. Any other parsed result except
        /// InternalError shows the no-credits link and clears the token, which makes the billing
        /// timer ask again. InternalError and an unparsable reply leave the token as it was.
        /// </summary>
        private void CheckCreditBalanceCallback(object sender, DownloadStringCompletedEventArgs e)
        {
            CheckCreditBalance.CheckCreditBalanceResponse balanceResponse = CheckCreditBalance.GetCheckCreditBalance(e.Result);

            TokenServer.eTokenServerResult result = balanceResponse != null ? TokenServer.ConvertToResultEnum(balanceResponse.Result) : TokenServer.eTokenServerResult.Unknown;
            tokenResult = result;
            if (balanceResponse != null)
            {
                if (result == TokenServer.eTokenServerResult.UsingCredits || result == TokenServer.eTokenServerResult.UsingFullService)
                {
                    Invoke((System.Action)(() => pbFfWarning.Visible = false));
                    Invoke((System.Action)(() => llFfNoMoreCredits.Visible = false));
                    token = balanceResponse.Token;
                    tokenIssued = DateTime.Now;
                }
                else if (result != TokenServer.eTokenServerResult.InternalError)
                {
                    Invoke((System.Action)(() => pbFfWarning.Visible = true));
                    Invoke((System.Action)(() => llFfNoMoreCredits.Visible = true));
                    token = "";
                }
            }
        }

        private void tiEditStatusTimer_Tick(object sender, EventArgs e)
        {
            // Polling only runs while there is no error or the only error is Editing, so sheet and
            // workbook errors stay on screen until a rescan.
            if (ffEntryError == eExpressEntryError.NoError || ffEntryError == eExpressEntryError.Editing)
            {
                if (tcExpressEntry.SelectedTab == tpFreeform)
                {
                    CommandBar commandBar = null;
                    CommandBarControl editingControl = null;
                    Range selection = null;

                    try
                    {
                        commandBar = excelApp.CommandBars["Worksheet Menu Bar"];
                        // The control returned by this lookup being present but disabled is taken
                        // to mean Excel is in cell-edit mode, during which the pane must not write
                        // cells.
                        editingControl = commandBar.FindControl(1, 18, System.Reflection.Missing.Value, System.Reflection.Missing.Value, true);

                        bool wasEditing = (ffEntryError & eExpressEntryError.Editing) != 0;

                        if (editingControl != null && !editingControl.Enabled)
                        {
                            ffEntryError |= eExpressEntryError.Editing;
                        }
                        else
                        {
                            ffEntryError &= ~eExpressEntryError.Editing;
                        }
                        DisplayFreeformError(ffEntryError);

                        // When editing has just ended, the user may have typed directly into a
                        // cell, so the field index is recomputed from the selection's column and
                        // the cell is reloaded without taking focus; the row stays currentRow.
                        if (wasEditing && (ffEntryError & eExpressEntryError.Editing) == 0)
                        {
                            selection = (Range)excelApp.Selection;
                            currentColumn = entryData.EntryFields.FindIndex(fld => fld.Position == selection.Column - 1);
                            InitializeCellDataEntry(currentRow, currentColumn, false, eNextAction.Normal);
                        }
                    }
                    catch
                    {
                        
                    }
                    finally
                    {
                        // The finally block releases every COM object that was obtained, whether
                        // or not the body finished.
                        if (selection != null)
                        {
                            QuadeVik.ExcelDataStore.ReleaseComObject(selection);
                        }
                        if (editingControl != null)
                        {
                            QuadeVik.ExcelDataStore.ReleaseComObject(editingControl);
                        }
                        if (commandBar != null)
                        {
                            QuadeVik.ExcelDataStore.ReleaseComObject(commandBar);
                        }
                    }
                }
            }
        }

        private void tiBillingTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the tick runs, because SubmitBill and the balance check
            // can take longer than the interval, and it is restarted at the end.
            tiBillingTimer.Stop();

            // A bill is sent when 50 records are pending or the token is older than the lifetime.
            // For example, 12 records at 16 minutes bills 12, resets the count to 0 and requests a
            // new token. If the bill fails, the count is kept and the next tick 30 s later tries
            // again.
            if (recordsEntered >= RECORDS_PER_TOKEN || (recordsEntered >= 0 && DateTime.Now - tokenIssued > TOKEN_LIFETIME))
            {
                TokenServer.eTokenServerResult billResult = SubmitBill();
                if (billResult == TokenServer.eTokenServerResult.UsingCredits || billResult == TokenServer.eTokenServerResult.UsingFullService)
                {
                    recordsEntered = 0;
                    tokenServer.CheckCreditBalance(ListWareSettings.License, TokenServer.eProcessingModes.ExpressEntry, RECORDS_PER_TOKEN, CheckCreditBalanceCallback);
                }
            }
            else if (token == "" || DateTime.Now - tokenIssued > TOKEN_LIFETIME)
            {
                tokenServer.CheckCreditBalance(ListWareSettings.License, TokenServer.eProcessingModes.ExpressEntry, RECORDS_PER_TOKEN, CheckCreditBalanceCallback); ; 
            }
                
            tiBillingTimer.Start();
        }

        private void tiCreditInfoTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // update time in billing info
                TimeSpan timeToEarn = TOKEN_LIFETIME - (DateTime.Now - tokenIssued);
                stFfCreditInfo.Text = String.Format("Pending: {0} Next Bill: {1}:{2:D2}", recordsEntered, timeToEarn.Minutes, timeToEarn.Seconds);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sends the pending count as one ExpressEntry processing count. It returns UsingCredits
        /// when ConsumeCredits succeeds, UsingFullService when it fails but credits are reported
        /// available, and Unknown otherwise. With nothing pending it returns UsingCredits without
        /// any server call, so the caller's success branch still renews the token. The caller
        /// resets recordsEntered.
        /// </summary>
        private TokenServer.eTokenServerResult SubmitBill()
        {
            TokenServer.eTokenServerResult returnResult = TokenServer.eTokenServerResult.Unknown;
            if (recordsEntered > 0)
            {
                TokenServer.ProcessingCount[] billingCount = { new TokenServer.ProcessingCount(TokenServer.eProcessingModes.ExpressEntry) };
                billingCount[0].count = recordsEntered;
                ConsumeCredits.ConsumeCreditsExResponse response;
                bool creditsAvailable;
                if (tokenServer.ConsumeCredits(ListWareSettings.License, billingCount, out response, out creditsAvailable))
                {
                    returnResult = TokenServer.eTokenServerResult.UsingCredits;
                }
                else if (creditsAvailable)
                {
                    returnResult = TokenServer.eTokenServerResult.UsingFullService;
                }
                else
                {
                    returnResult = TokenServer.eTokenServerResult.Unknown;
                }
            }
            else
            {
                returnResult = TokenServer.eTokenServerResult.UsingCredits;
            }

            return returnResult;
        }

        private void ExpressEntryTaskPane_ADXBeforeTaskPaneShow(object sender, ADXBeforeTaskPaneShowEventArgs e)
        {
            // A workbook without this pane keeps it hidden and skips the rest of the handler.
            if (!(ADXAddinModule.CurrentInstance as AddinModule).WorkbookHasPanel())
            {
                Visible = false;
                return;
            }
            // A pane that was hidden stays hidden while Excel is minimized; any other show clears
            // the hidden flag.
            if (TaskPaneHidden && excelApp.WindowState == XlWindowState.xlMinimized)
            {
                Visible = false;
            }
            else
            {
                TaskPaneHidden = false; 
            }

            // Showing re-runs the sheet comparison, so a pane reopened on a different sheet
            // rescans its headings.
            if (Visible && (tcExpressEntry.SelectedTab == tpFreeform))
            {
                tpFreeform_SheetActivate(null, null);
            }
        }

        private void ExpressEntryTaskPane_ADXAfterTaskPaneShow(object sender, ADXAfterTaskPaneShowEventArgs e)
        {
            // Sizes the pane to one row of controls: the settings button plus its top offset above
            // and below, plus the tab margin twice. For example, a 23-pixel button 4 pixels from
            // the top with zero margin gives 31.
            Height = bnFfSettings.Height + (bnFfSettings.Top * 2) + (tcExpressEntry.Margin.Size.Height * 2);
        }

        private void ExpressEntryTaskPane_ADXAfterTaskPaneHide(object sender, ADXAfterTaskPaneHideEventArgs e)
        {
            // Releasing and nulling the book and sheet forces the next activation comparison to
            // fail, so showing the pane again always rescans.
            TaskPaneHidden = true;
            if (inputSheet != null)
            {
                QuadeVik.ExcelDataStore.ReleaseComObject(inputSheet, true);
            }
            inputSheet = null;

            if (inputBook != null)
            {
                QuadeVik.ExcelDataStore.ReleaseComObject(inputBook);
            }
            inputBook = null;   
        }

        #endregion

        #region excel taskpane events

        /// <summary>
        /// This override and the five below forward Excel events to the freeform handlers only
        /// while that page is selected.
        /// </summary>
        public override void WorkbookOpen(object sender, object hostObj)
        {
            if (tcExpressEntry.SelectedTab == tpFreeform)
            {
                tpFreeform_WorkbookOpen(sender, hostObj);
            }
        }

        public override void WorkbookActivate(object sender, object hostObj)
        {
            if (tcExpressEntry.SelectedTab == tpFreeform)
            {
                tpFreeform_WorkbookActivate(sender, hostObj);
            }
        }

        public override void SheetActivate(object sender, object hostObj)
        {
            if (tcExpressEntry.SelectedTab == tpFreeform)
            {
                tpFreeform_SheetActivate(sender, hostObj);
            }
        }

        public override void WindowDeactivate(object sender, object hostObj, object window)
        {
            if (tcExpressEntry.SelectedTab == tpFreeform)
            {
                tpFreeform_WindowDeactivate(sender, hostObj, window);
            }
        }

        public override void SheetChange(object sender, object sheet, object range)
        {
            if (tcExpressEntry.SelectedTab == tpFreeform)
            {
                tpFreeform_SheetChange(sender, sheet, range);
            }
        }

        public override void SheetSelectionChange(object sender, object sheet, object range)
        {
            if (tcExpressEntry.SelectedTab == tpFreeform)
            {
                tpFreeform_SheetSelectionChange(sender, sheet, range);
            }
        }

        #endregion

        #region freeform tab

        private void tpFreeform_InitializeControls()
        {
            // System icons are used for the error and warning images.
            pbFfError.Image = SystemIcons.Error.ToBitmap();
            pbFfWarning.Image = SystemIcons.Warning.ToBitmap();
            cbFfAddress.SetExpressEntryData(entryData);

            // The label's designer text must hold a {0} placeholder; the link region is then set
            // to exactly the inserted words, found by IndexOf.
            llFfNoMoreCredits.Text = String.Format(llFfNoMoreCredits.Text, ListWare.eeLblLinkClick);
            llFfNoMoreCredits.Links.Add(llFfNoMoreCredits.Text.IndexOf(ListWare.eeLblLinkClick), ListWare.eeLblLinkClick.Length);
        }

        private void tpFreeform_Enter(object sender, EventArgs e)
        {
        }

        private void tpFreeform_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opening a workbook always rescans, without comparing against the current sheet.
        /// </summary>
        private void tpFreeform_WorkbookOpen(object sender, object hostObj)
        {
            InitializeSheetDataEntry();
        }
        
        /// <summary>
        /// Keeps the current row and field when the newly active sheet is the same one: first by
        /// reference, then by matching workbook and sheet names. Any exception, or no sheet held
        /// yet, leaves the flag false and triggers a full rescan. The active objects fetched here
        /// are released before the rescan takes its own references.
        /// </summary>
        private void tpFreeform_WorkbookActivate(object sender, object hostObj)
        {
            _Workbook activeWorkbook = null;
            _Worksheet activeSheet = null;
            bool bookAndSheetAreSame = false;
            try
            {
                activeWorkbook = excelApp.ActiveWorkbook;
                activeSheet = (_Worksheet)excelApp.ActiveSheet;
                if (inputSheet != null && activeSheet != null && inputSheet == (Worksheet)activeSheet)
                {
                    bookAndSheetAreSame = true;
                }
                else if (inputBook != null && inputSheet != null && activeWorkbook != null && activeSheet != null &&
                        inputBook.Name == activeWorkbook.Name && inputSheet.Name == activeSheet.Name)
                {
                    bookAndSheetAreSame = true;
                }
            }
            catch
            {

            }
            finally
            {
                if (activeSheet != null)
                {
                    QuadeVik.ExcelDataStore.ReleaseComObject(activeSheet);
                }
                if (activeWorkbook != null)
                {
                    QuadeVik.ExcelDataStore.ReleaseComObject(activeWorkbook);
                }
            }
            if (!bookAndSheetAreSame)
            {
                InitializeSheetDataEntry();
            }
        }

        /// <summary>
        /// Same comparison as tpFreeform_WorkbookActivate, run when the user switches sheets or
        /// when the pane is shown.
        /// </summary>
        private void tpFreeform_SheetActivate(object sender, object hostObj)
        {
            _Workbook activeWorkbook = null;
            _Worksheet activeSheet = null;
            bool bookAndSheetAreSame = false;
            try
            {
                activeWorkbook = excelApp.ActiveWorkbook;
                activeSheet = (_Worksheet)excelApp.ActiveSheet;
                if (inputSheet != null && activeSheet != null && inputSheet == (Worksheet)activeSheet)
                {
                    bookAndSheetAreSame = true;
                }
                else if (inputBook != null && inputSheet != null && activeWorkbook != null && activeSheet != null &&
                        inputBook.Name == activeWorkbook.Name && inputSheet.Name == activeSheet.Name)
                {
                    bookAndSheetAreSame = true;
                }
            }
            catch
            {

            }
            finally
            {
                if (activeSheet != null)
                {
                    QuadeVik.ExcelDataStore.ReleaseComObject(activeSheet);
                }
                if (activeWorkbook != null)
                {
                    QuadeVik.ExcelDataStore.ReleaseComObject(activeWorkbook);
                }
            }
            if (!bookAndSheetAreSame)
            {
                InitializeSheetDataEntry();
            }
        }

        private void tpFreeform_WindowDeactivate(object sender, object hostObj, object window)
        {
            Workbooks workbooks = null;
            try
            {
                workbooks = excelApp.Workbooks;
                // Exactly one open workbook when a window deactivates sets the NoWorkbook error;
                // any other count clears it, and the error display is refreshed either way.
                if (workbooks.Count == 1)
                {
                    ffEntryError |= eExpressEntryError.NoWorkbook;
                }
                else
                {
                    ffEntryError &= ~eExpressEntryError.NoWorkbook;
                }
                DisplayFreeformError(ffEntryError);
            }
            catch
            {

            }
            finally
            {
                if (workbooks != null)
                {
                    QuadeVik.ExcelDataStore.ReleaseComObject(workbooks);
                }
            }
        }

        private void tpFreeform_SheetChange(object sender, object sheet, object range)
        {
            // The pane's own writes are skipped through savingData, and a sheet with no detected
            // fields has nothing to compare against.
            if (!savingData && sheet != null && range != null && entryData.EntryFields.Count > 0)
            {
                int columns;
                Range changedCells = null;
                Range usedCells = null;
                Range wholeColumns = null;
                Range wholeRows = null;
                try
                {
                    changedCells = (Range)range;
                    usedCells = ((Worksheet)sheet).UsedRange;
                    wholeColumns = usedCells.Columns;
                    wholeRows = changedCells.Rows;
                    columns = wholeColumns.Count;
                    int rows  = wholeRows.Count;
                }
                catch
                {
                    // If the ranges cannot be read, the change is ignored; the finally block still
                    // releases what was obtained.
                    return;
                }
                finally
                {
                    QuadeVik.ExcelDataStore.ReleaseComObject(wholeRows);
                    QuadeVik.ExcelDataStore.ReleaseComObject(wholeColumns);
                    QuadeVik.ExcelDataStore.ReleaseComObject(usedCells);
                }

                // check to see if the sheet has changed
                if (columns != entryData.EntryFields.Count)
                {
                    ffEntryError |= eExpressEntryError.SheetChange;
                    DisplayFreeformError(ffEntryError);
                    return;
                }

                // change is of this sheet; show it
                string currentValue = "";
                // An empty cell shows as "". Formula is read so a formula cell shows its formula,
                // not its result, in both editors.
                if (changedCells.Value2 != null)
                {
                    currentValue = changedCells.Formula.ToString();
                }
                cbFfData.Text = currentValue;
                cbFfAddress.Text = currentValue;
            }
        }

        private void tpFreeform_SheetSelectionChange(object sender, object sheet, object range)
        {
            // Any error flag disables selection tracking until a rescan or until the edit-mode
            // timer clears Editing.
            if (ffEntryError != eExpressEntryError.NoError)
            {
                return;
            }

            // The flag is set first, so the selection moves made while loading the cell do not
            // call back into this handler.
            if (!processingKeyPress && (entryData.EntryFields.Count > 0))
            {
                processingKeyPress = true;

                // save previous cell's contents
                SaveData(false);

                // update data for current cell
                Range cell = null;
                Range selection = null;
                try
                {
                    cell = (Range)excelApp.Selection;
                    int column = cell.Column - 1;
                    currentRow = cell.Row;
                    currentColumn = -1;

                    // may have more than a single cell selected
                    selection = (Range)range;
                    // A multi-cell selection updates the row, leaves currentColumn at -1 and loads
                    // nothing.
                    if (selection.Rows.Count > 1 || selection.Columns.Count > 1)
                    {
                        processingKeyPress = false;
                        return;
                    }
                    // FindIndex gives -1 when the selected column is not a field, and
                    // InitializeCellDataEntry then shows the "(N/A)" layout.
                    currentColumn = entryData.EntryFields.FindIndex(fld => fld.Position == column);

                    InitializeCellDataEntry(currentRow, currentColumn, false, eNextAction.Normal);

                    processingKeyPress = false;
                }
                catch
                {
                    
                }
                finally
                {
                    if (selection != null)
                    {
                        QuadeVik.ExcelDataStore.ReleaseComObject(selection);
                    }
                    if (cell != null)
                    {
                        QuadeVik.ExcelDataStore.ReleaseComObject(cell);
                    }
                }
            }
        }

        private bool tpFreeform_ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool processed = false;

            // Tab moves right and Shift+Tab left. Returning true keeps Tab from also moving focus
            // between the pane's controls.
            if (keyData == Keys.Tab || keyData == (Keys.Shift | Keys.Tab))
            {
                processingKeyPress = true;
                // The order matters: SaveData writes at the current position, MoveToNextCell
                // changes it, and only then is the next cell loaded and selected.
                eNextAction nextAction = SaveData(true);
                MoveToNextCell(keyData == Keys.Tab ? eNextCell.Right : eNextCell.Left, nextAction);
                InitializeCellDataEntry(currentRow, currentColumn, true, nextAction);
                processingKeyPress = false;
                processed = true;
            }
            else
            {
                processed = base.ProcessCmdKey(ref msg, keyData);
            }

            return processed;
        }

        /// <summary>
        /// KeyPressEventArgs carries no modifier state, so Shift is read from Control.ModifierKeys
        /// to send Enter left or right.
        /// </summary>
        private void cbFfAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                processingKeyPress = true;
                eNextAction nextAction = SaveData(true);
                MoveToNextCell((ModifierKeys & Keys.Shift) == Keys.Shift ? eNextCell.Left : eNextCell.Right, nextAction);
                InitializeCellDataEntry(currentRow, currentColumn, true, nextAction);
                processingKeyPress = false;
            }
        }

        /// <summary>
        /// Same Enter cycle as the address box.
        /// </summary>
        private void tbFfAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                processingKeyPress = true;
                eNextAction nextAction = SaveData(true);
                MoveToNextCell((ModifierKeys & Keys.Shift) == Keys.Shift ? eNextCell.Left : eNextCell.Right, nextAction);
                InitializeCellDataEntry(currentRow, currentColumn, true, nextAction);
                processingKeyPress = false;
            }
        }

        /// <summary>
        /// Enter in the suite box runs the same cycle; SaveData sees the suite box focused and
        /// writes the suite.
        /// </summary>
        private void cbFfSuite_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                processingKeyPress = true;
                eNextAction nextAction = SaveData(true);
                MoveToNextCell((ModifierKeys & Keys.Shift) == Keys.Shift ? eNextCell.Left : eNextCell.Right, nextAction);
                InitializeCellDataEntry(currentRow, currentColumn, true, nextAction);
                processingKeyPress = false;
            }
        }

        /// <summary>
        /// KeyDown gives the Shift state directly through e.Shift.
        /// </summary>
        private void cbFfData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                processingKeyPress = true;
                eNextAction nextAction = SaveData(true);
                MoveToNextCell(e.Shift ? eNextCell.Left : eNextCell.Right, nextAction);
                InitializeCellDataEntry(currentRow, currentColumn, true, nextAction);
                processingKeyPress = false;
            }
        }

        private void bnFfSettings_Click(object sender, EventArgs e)
        {
            ExpressEntrySettingsForm settings = new ExpressEntrySettingsForm(entryData);
            if (settings.ShowDialog() == DialogResult.OK)
            {
                // The dialog returns a new field list, and entry restarts at field index 0 on the
                // same row.
                entryData = settings.GetExpressEntryData();
                currentColumn = 0;
                InitializeCellDataEntry(currentRow, currentColumn, true, eNextAction.Normal);
            }
        }

        private void bnFfRescan_Click(object sender, EventArgs e)
        {
            InitializeSheetDataEntry();
        }

        private void bnFfClose_Click(object sender, EventArgs e)
        {
            // Hides the pane and tells the add-in to show its Express Entry button as off.
            Hide();
            ((AddinModule)ADXAddinModule.CurrentInstance).SetExpressEntryButtonState(false);
        }

        private void llFfNoMoreCredits_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marks the clicked link visited before opening the purchase page.
            llFfNoMoreCredits.Links[llFfNoMoreCredits.Links.IndexOf(e.Link)].Visited = true;
            ExcelTaskPane.ExecuteLink(ListWare.urlBuyRecords);
        }

        /// <summary>
        /// Any flag hides every editor and the settings button. Rescan and Close appear only for
        /// NoHeadings or SheetChange, the two states that need a rescan. The message follows a
        /// fixed priority: NoWorkbook, then NoHeadings, then Editing, then SheetChange. For
        /// example, Editing with SheetChange shows the editing text but still offers Rescan.
        /// </summary>
        private void DisplayFreeformError(eExpressEntryError error)
        {
            if (error != eExpressEntryError.NoError)
            {
                stFfFieldName.Visible = false;
                cbFfData.Visible = false;
                cbFfAddress.Visible = false;
                stFfSuite.Visible = false;
                cbFfSuite.Visible = false;
                bnFfSettings.Visible = false;

                pbFfError.Visible = true;
                stFfError.Visible = true;
                bnFfRescan.Visible = (error & (eExpressEntryError.NoHeadings | eExpressEntryError.SheetChange)) != 0;
                bnFfClose.Visible = (error & (eExpressEntryError.NoHeadings | eExpressEntryError.SheetChange)) != 0;

                if ((error & eExpressEntryError.NoWorkbook) != 0)
                {
                    stFfError.Text = ListWare.eeLblNoWorkbook;
                }
                else if ((error & eExpressEntryError.NoHeadings) != 0)
                {
                    stFfError.Text = ListWare.eeLblNoHeadings;
                }
                else if ((error & eExpressEntryError.Editing) != 0)
                {
                    stFfError.Text = ListWare.eeLblEditing;
                }
                else if ((error & eExpressEntryError.SheetChange) != 0)
                {
                    stFfError.Text = ListWare.eeLblSheetChange;
                }
            }
            else
            {
                // The clear branch shows only the settings button; the editors come back when
                // InitializeCellDataEntry next runs.
                bnFfSettings.Visible = true;
                
                pbFfError.Visible = false;
                stFfError.Visible = false;
                bnFfRescan.Visible = false;
                bnFfClose.Visible = false;
            }
        }

        private void InitializeSheetDataEntry()
        {
            // The old references are released before the active ones replace them.
            if (inputSheet != null)
            {
                QuadeVik.ExcelDataStore.ReleaseComObject(inputSheet, true);
            }
            if (inputBook != null)
            {
                QuadeVik.ExcelDataStore.ReleaseComObject(inputBook);
            }

            inputBook = excelApp.ActiveWorkbook;
            inputSheet = (Worksheet)excelApp.ActiveSheet;

            // see if we have any data headers
            if (entryData.GuessDataEntryInformation(excelApp, inputSheet))
            {
                Range usedRange = null;
                try
                {
                    usedRange = inputSheet.UsedRange;
                    currentRow = usedRange.Row + usedRange.Rows.Count;
                }
                catch
                {
                    
                }
                finally
                {
                    if (usedRange != null)
                    {
                        QuadeVik.ExcelDataStore.ReleaseComObject(usedRange);
                    }
                }
                currentColumn = 0;
                // A successful scan clears every error flag, including Editing and SheetChange.
                ffEntryError = eExpressEntryError.NoError;
                DisplayFreeformError(ffEntryError);
                // Guards the selection move made while loading the first cell from triggering
                // tpFreeform_SheetSelectionChange.
                processingKeyPress = true;
                InitializeCellDataEntry(currentRow, currentColumn, true, eNextAction.Normal);
                processingKeyPress = false;
            }
            else
            {
                // No active sheet reports NoWorkbook, and a sheet without headings reports
                // NoHeadings.
                ffEntryError = inputSheet == null ? eExpressEntryError.NoWorkbook : eExpressEntryError.NoHeadings;
                DisplayFreeformError(ffEntryError);
            }
        }

        private void InitializeCellDataEntry(int row, int col, bool takeFocus, eNextAction nextAction)
        {
            // Loads the cell at row and field index col into one of three layouts and selects it
            // in Excel. An invalid or inactive index falls to the "(N/A)" branch, which reads the
            // cell under Excel's selection and moves neither the selection nor the focus.
            if (col >= 0 && col < entryData.EntryFields.Count && entryData.EntryFields[col].Active)
            {
                string entryString = GetCellContents(inputSheet, row, entryData.EntryFields[col].Position);
                SelectCell(row, entryData.EntryFields[col].Position);

                stFfFieldName.Visible = true;
                stFfFieldName.Text = String.Format("{0}:", entryData.EntryFields[col].FieldName.Trim() != "" ? entryData.EntryFields[col].FieldName : "(N/A)");

	            // SuiteNext keeps the address text already shown and moves the caret to the end of
	            // the suite box, so the user can finish a suite after an address pick.
	            if (nextAction == eNextAction.SuiteNext)
	            {
	                cbFfAddress.Visible = true;
	                stFfSuite.Visible = true;
	                cbFfSuite.Visible = true;
	                cbFfData.Visible = false;

	                cbFfSuite.Focus();
	                cbFfSuite.SelectionStart = cbFfSuite.Text.Length;
	                cbFfSuite.SelectionLength = 0;
	            }
	            else if (entryData.EntryFields[col].DataType == ExpressEntryData.eDataTypes.Address && entryData.IsFirstAddress(col))
	            {
	                string city = FindData(row, entryData.EntryFields, ExpressEntryData.eDataTypes.City);
	                string state = FindData(row, entryData.EntryFields, ExpressEntryData.eDataTypes.State);
	                string postalcode = FindData(row, entryData.EntryFields, ExpressEntryData.eDataTypes.ZipCode);
	                // City, state and ZIP from the same row are appended only when all three are
	                // non-empty, giving "street, city, state zip", so a filled row can be
	                // re-looked-up.
	                if (city != "" && state != "" && postalcode != "")
	                {
	                    entryString = String.Format("{0}, {1}, {2} {3}", entryString, city, state, postalcode);
	                }
	                cbFfAddress.Visible = true;
	                stFfSuite.Visible = true;
	                cbFfSuite.Visible = true;
	                cbFfData.Visible = false;

	                // The box gets the current token and loses its old suggestions before the text
	                // is set, so a lookup uses the current token and no stale suggestion stays
	                // selectable.
	                cbFfAddress.SetToken(token);
	                cbFfAddress.Items.Clear();
	                cbFfAddress.Text = entryString;
	                cbFfSuite.Text = "";

	                if (takeFocus)
	                {
	                    cbFfAddress.Focus();
	                }

	                originalText = cbFfAddress.Text;
	            }
	            else
	            {
	                cbFfAddress.Visible = false;
	                stFfSuite.Visible = false;
	                cbFfSuite.Visible = false;
	                cbFfData.Visible = true;

	                // Autocomplete is rebuilt from this field's recently used values each time the
	                // field is entered.
	                AutoCompleteStringCollection strings = new AutoCompleteStringCollection();
	                strings.AddRange(entryData.EntryFields[col].RecentlyUsed.ToArray());
	                cbFfData.AutoCompleteCustomSource = strings;
	                cbFfData.Text = entryString;

	                if (takeFocus)
	                {
	                    cbFfData.Focus();
	                }

	                originalText = cbFfData.Text;  
	            }
            }
            else
            {
                int selectedColumn = 0;
                Range selection = null;
                try
                {
                    selection = (Range)excelApp.Selection;
                    // If the selection cannot be read, column 0 is used.
                    selectedColumn = selection.Column - 1;
                }
                catch
                {

                }
                finally
                {
                    if (selection != null)
                    {
                        QuadeVik.ExcelDataStore.ReleaseComObject(selection);
                    }
                }

                string entryString = GetCellContents(inputSheet, row, selectedColumn);

                stFfFieldName.Visible = true;
                stFfFieldName.Text = "(N/A):";
                cbFfAddress.Visible = false;
                stFfSuite.Visible = false;
                cbFfSuite.Visible = false;
                cbFfData.Visible = true;

                cbFfData.Text = entryString;
                originalText = cbFfData.Text;            
            }
        }

        /// <summary>
        /// Returns the cell for the first field of the given type, whether or not it is active, or
        /// "" when no such field exists or the cell is empty.
        /// </summary>
        private string FindData(int row, List<ExpressEntryData.EntryField> entryFields, ExpressEntryData.eDataTypes dataType)
        {
            ExpressEntryData.EntryField entryField = entryFields.Find(fld => fld.DataType == dataType);
            if (entryField != null)
            {
                return GetCellContents(inputSheet, row, entryField.Position);
            }
            return "";
        }

        /// <summary>
        /// Failures are swallowed, so Excel's selection stays where it was if the cell cannot be
        /// selected.
        /// </summary>
        private void SelectCell(int row, int col)
        {
            Range cell = null;
            try
            {
                cell = (Range)(inputSheet as _Worksheet)[ExcelDataStore.CellString(row, col)];
                cell.Select();
            }
            catch
            {
                
            }
            finally
            {
                if (cell != null)
                {
                    QuadeVik.ExcelDataStore.ReleaseComObject(cell);
                }
            }
        }

        private eNextAction SaveData(bool fromEditor)
        {
            eNextAction nextAction = eNextAction.Normal;
            // Brackets every write below, so the sheet-change handler ignores these cell changes.
            savingData = true;

            // The address path runs only for the active first address field; every other valid
            // field index uses the plain path.
            if (currentColumn >= 0 && currentColumn < entryData.EntryFields.Count && entryData.EntryFields[currentColumn].Active &&
                entryData.EntryFields[currentColumn].DataType == ExpressEntryData.eDataTypes.Address && entryData.IsFirstAddress(currentColumn))
            {
                // address stuff
                ExpressEntryData.ExpressEntryAddress item = null;

                // find out if exists
                if (fromEditor && cbFfAddress.Items.Count > 0 && cbFfAddress.SelectedIndex >= 0)
                {
                    try
                    {
                        item = (ExpressEntryData.ExpressEntryAddress)cbFfAddress.SelectedItem;
                    }
                    catch
                    {

                    }
                }

                if (fromEditor && item != null)
                {
                    // get item selected
                    int suites = 0;
                    // A missing or non-numeric suite count parses as 0, which later rules out
                    // SuiteNext.
                    Int32.TryParse(item.SuiteCount, out suites);

                    string suiteString = "";
                    string previousPostalCode = item.PostalCode;
                    // need to update text box to show final suite
                    if (cbFfSuite.Focused && (string)cbFfSuite.Tag != cbFfSuite.Text)
                    {
                        suiteString = (" " + cbFfSuite.Text).TrimEnd();
                        if (ExpressEntryData.SuiteRecord.FindItem(cbFfSuite) is ExpressEntryData.SuiteRecord record)
                        {
                            if (item.PostalCode.Length == 5 || item.PostalCode.Length == 10)
                            {
                                item.PostalCode = item.PostalCode.Substring(0, 5) + "-" + record.Plus4;
                            }
                        }
                    }

                    // increment record count
                    if (cbFfAddress.Focused && item.PostalCode.Length > 7)
                    {
                        recordsEntered++;
                    }
                    else if (cbFfSuite.Focused && item.PostalCode.Length > 7 && previousPostalCode.Length <= 7)
                    {
                        recordsEntered++;
                    }

                    // Fills every active field in the row from the record; only the first address
                    // field gets the street and suite text, because later address fields match
                    // none of the other data types.
                    bool addressDone = false;
                    foreach (var header in entryData.EntryFields)
                    {
                        if (header.Active)
                        {
                            if (!addressDone && header.DataType == ExpressEntryData.eDataTypes.Address)
                            {
                                PutResultCell(inputSheet, currentRow, header.Position, item.AddressLine1 + suiteString, false);
                            }
                            else if (header.DataType == ExpressEntryData.eDataTypes.City)
                            {
                                PutResultCell(inputSheet, currentRow, header.Position, item.City, false);
                            }
                            else if (header.DataType == ExpressEntryData.eDataTypes.State)
                            {
                                PutResultCell(inputSheet, currentRow, header.Position, item.State, false);
                            }
                            else if (header.DataType == ExpressEntryData.eDataTypes.ZipCode)
                            {
                                // The ZIP is written as text so Excel keeps leading zeros and the
                                // dash.
                                PutResultCell(inputSheet, currentRow, header.Position, item.PostalCode, true);
                            }
                            addressDone |= header.DataType == ExpressEntryData.eDataTypes.Address;
                        }
                    }

                    // update suite, fill individual selections
                    cbFfSuite.Text = (item.SuiteName + " ").TrimStart();
                    cbFfSuite.Tag = cbFfSuite.Text;
                    cbFfSuite.Items.Clear();
                    cbFfSuite.Items.AddRange(ExpressEntryData.SuiteRecord.SuiteRecordArray(item.SuiteList, item.PlusFour));

                    // suite loop
                    nextAction = !cbFfSuite.Focused && suites > 0 ? eNextAction.SuiteNext : eNextAction.SkipCityStZip;
                }
                else if (fromEditor && cbFfSuite.Focused)
                {
                    int address = entryData.EntryFields.FindIndex(fld => fld.DataType == ExpressEntryData.eDataTypes.Address);
                    if (address >= 0 && cbFfSuite.Text.Trim() != "")
                    {
                        // just have it replace suite if it isn't found
                        string addressValue = GetCellContents(inputSheet, currentRow, entryData.EntryFields[address].Position);
                        PutResultCell(inputSheet, currentRow, entryData.EntryFields[address].Position, String.Format("{0} {1}", addressValue, cbFfSuite.Text.Trim()).TrimStart(), false);
                    }
                }
                else if (fromEditor && cbFfAddress.Text != originalText)
                {
                    PutResultCell(inputSheet, currentRow, entryData.EntryFields[currentColumn].Position, cbFfAddress.Text, false);
                }
            }
            else if (fromEditor && currentColumn >= 0 && currentColumn < entryData.EntryFields.Count)
            {
                // simply update normal cell
                PutResultCell(inputSheet, currentRow, entryData.EntryFields[currentColumn].Position, cbFfData.Text, entryData.EntryFields[currentColumn].DataType == ExpressEntryData.eDataTypes.ZipCode);
                entryData.EntryFields[currentColumn].AddToRecentlyUsed(cbFfData.Text);
            }
            else if (fromEditor)
            {
                Range cell = null;
                int column = 0;
                try
                {
                    cell = (Range)excelApp.Selection;
                    column = cell.Column - 1;
                }
                catch
                {

                }
                finally
                {
                    if (cell != null)
                    {
                        QuadeVik.ExcelDataStore.ReleaseComObject(cell);
                    }
                }
                // simply update normal cell
                PutResultCell(inputSheet, currentRow, column, cbFfData.Text, false);
            }

            savingData = false;

            return nextAction;
        }

        /// <summary>
        /// SuiteNext leaves the position unchanged. Right advances to the next eligible field and
        /// wraps to the first active field of the next row. Left moves to the previous eligible
        /// field and wraps to the last eligible field of the row above. For example, with fields
        /// Name, Address, City, State, Zip and SkipCityStZip on index 1, indexes 2–4 are skipped, 5
        /// equals the count, so the row advances and the column returns to 0.
        /// </summary>
        private void MoveToNextCell(eNextCell nextCell, eNextAction nextAction)
        {
            if (nextAction == eNextAction.SuiteNext)
            {
                return;
            }
            else if (nextCell == eNextCell.Right)
            {
                currentColumn = NextColumn(currentColumn + 1, nextAction == eNextAction.SkipCityStZip);
                if (currentColumn >= entryData.EntryFields.Count)
                {
                    MoveToNextRow(eNextCell.Down);
                    currentColumn = NextColumn(0, false);
                }
            }
            else if (nextCell == eNextCell.Left)
            {
                currentColumn = PreviousColumn(currentColumn - 1);
                if (currentColumn < 0)
                {
                    currentRow--;
                    currentColumn = PreviousColumn(entryData.EntryFields.Count - 1);
                }
            }
        }

        /// <summary>
        /// Only Down is handled; any other direction leaves the row unchanged.
        /// </summary>
        private void MoveToNextRow(eNextCell nextCell)
        {
            if (nextCell == eNextCell.Down)
            {
                currentRow++;
            }
        }

        /// <summary>
        /// Skips inactive fields, plus city, state and ZIP when skipAddress is set; returns the
        /// field count when no field qualifies, which callers treat as the end of the row.
        /// </summary>
        private int NextColumn(int column, bool skipAddress)
        {
            while (column < entryData.EntryFields.Count && (!entryData.EntryFields[column].Active || 
                                                            (skipAddress && (entryData.EntryFields[column].DataType == ExpressEntryData.eDataTypes.City ||
                                                                             entryData.EntryFields[column].DataType == ExpressEntryData.eDataTypes.State ||
                                                                             entryData.EntryFields[column].DataType == ExpressEntryData.eDataTypes.ZipCode))))
            {
                column++;
            }
            return column;
        }

        /// <summary>
        /// Moving left always skips city, state and ZIP as well as inactive fields, whatever the
        /// previous action was; returns -1 when none remains.
        /// </summary>
        private int PreviousColumn(int column)
        {
            while (column >= 0 && (!entryData.EntryFields[column].Active || (entryData.EntryFields[column].DataType == ExpressEntryData.eDataTypes.City ||
                                                                             entryData.EntryFields[column].DataType == ExpressEntryData.eDataTypes.State ||
                                                                             entryData.EntryFields[column].DataType == ExpressEntryData.eDataTypes.ZipCode)))
            {
                column--;
            }
            return column;
        }

        /// <summary>
        /// Reads the cell's Formula text, or "" for an empty cell. The cell is released in finally
        /// even when the body returns early. A failed attempt sleeps 500 ms and retries; after five
        /// failures it returns "".
        /// </summary>
        private string GetCellContents(Worksheet sheet, int row, int column)
        {
            for (int retry = 0; retry < EXCEL_COM_RETRIES; retry++)
            {
                Range cell = null;
                try
                {
                    cell = (Range)(sheet as _Worksheet)[ExcelDataStore.CellString(row, column)];
                    if (cell.Value2 != null)
                    {
                        return cell.Formula.ToString();
                    }
                    return "";
                }
                catch
                {
                    
                }
                finally
                {
                    if (cell != null)
                    {
                        QuadeVik.ExcelDataStore.ReleaseComObject(cell);
                    }
                }
                Thread.Sleep(EXCEL_COM_SLEEP_RETRY);
            }
            return "";
        }

        /// <summary>
        /// A leading apostrophe makes Excel store the value as text. The loop stops after the first
        /// successful write, and after five failed attempts the value is silently not written.
        /// </summary>
        private void PutResultCell(Worksheet sheet, int row, int column, string value, bool stringify)
        {
            for (int retry = 0; retry < EXCEL_COM_RETRIES; retry++)
            {
                Range cell = null;
                try
                {
                    cell = (Range)(sheet as _Worksheet)[ExcelDataStore.CellString(row, column)];
                    cell.Value2 = (stringify ? "'" : "") + value;
                    break;
                }
                catch
                {
                    
                }
                finally
                {
                    if (cell != null)
                    {
                        QuadeVik.ExcelDataStore.ReleaseComObject(cell);
                    }
                }
                Thread.Sleep(EXCEL_COM_SLEEP_RETRY);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components before the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
