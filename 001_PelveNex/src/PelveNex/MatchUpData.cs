using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Resources;
using System.Drawing;

using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

using QuadeVik;

using MatchUp = zalviRel.zalviRel;
using ListWare = PelveNex.Resources.ListWare;

namespace PelveNex
{
  public class MatchUpData : QuadeVik.ExcelDataStore
  {
    /// <summary>
    /// Enumeration of distinct data input fields for MatchUp service
    /// </summary>
    public enum eInputFields : int {
      FullName = 0, FirstName, LastName, Company,
      Address1, Address2, Address3,
      City, State, PostalCode, Phone, Email
    }

    /// <summary>
    /// Enumeration of the colors used for annotations
    /// </summary>
    public enum eAnnotationColors : int { NoColor=0, DupeOdd, DupeEven }

    /// <summary>
    /// Detail class for MatchUp input fields
    /// </summary>
    public class MatchUpInputField : InputField
    {
      public string RequestField = "";

      public MatchUpInputField(int guessFieldType, string requestField) : base(guessFieldType)
      {
        this.RequestField = requestField;
      }
    }

    /// <summary>
    /// Enumeration of Column codes for sorting result lists
    /// </summary>
    public enum eAnalyzeColumns : int { Override = 0, Row, DupeGroup, Count, MatchKey, Results, Data }

    /// <summary>
    /// Enumeration of Filter modes for result list 
    /// </summary>
    public enum eAnalyzeFilters : int { AllRecords = 0, OutputRecords, DupeGroups }

    /// <summary>
    /// Record data for a parsed response JSON record
    /// </summary>
    public class MatchUpRecord
    {
      public int row;
      public string[] input;
      public int dupeGroup;
      public int count;
      public string matchKey;
      public string results;
      public bool oddEven;
    }

    // Processing State        
    /// <summary>
    /// Enumeration of the various states in the MatchUp processing cycle
    /// </summary>
    public enum eProcessingState : int { Sending = 0, InQueue, Processing, Receiving, Complete }

    private eProcessingState processingState;

    // MatchUp Result Storage
    private List<MatchUpRecord> matchupRecords;
    private Exception webServiceException;

    /// <summary>
    /// Parameter structure for calling Process on a separate BackgroundWorker thread
    /// </summary>
    public struct ProcessParameters
    {
      public Excel._Application excelApp;
      public Workbook book;
      public Worksheet inputSheet;
      public Range range;
      public string token;
      public MatchUpTaskPane form;
      public BackgroundWorker worker;
      public QueryCustomerInfo.QueryCustomerInfoResp queryResponse;

      public ProcessParameters(Excel._Application app, Workbook bk, Worksheet inSht, Range rg,
                               string tok, MatchUpTaskPane frm, BackgroundWorker wkr,
                               QueryCustomerInfo.QueryCustomerInfoResp qryResp)
      {
        this.excelApp = app;
        this.book = bk;
        this.inputSheet = inSht;
        this.range = rg;
        this.token = tok;
        this.form = frm;
        this.worker = wkr;
        this.queryResponse = qryResp;
      }
    }

    // Thread configuration
    private const int THREAD_POLL_INTERVAL = 1000;          // 1000 milliseconds
    private const int MATCHUP_JOB_POLL_INTERVAL = 5000;     // 5000 milliseconds

    /// <summary>
    /// Determine the color palette depending on the Excel version and load into annotationColors
    /// </summary>
    private void SetColorPalette()
    {
      if (ExcelVersion() >= eExcelVersions.Excel2007) {
        annotationColors = new Color[] {
          Color.Transparent,
          Color.Thistle,
          Color.PaleTurquoise
        };
      }
      else {
        annotationColors = new Color[] {
          Color.Transparent,
          Color.FromArgb(204, 153, 255),     // Legacy Excel Thistle color
          Color.FromArgb(0, 255, 255)        // Legacy Excel PaleTurquoise color
        };
      }
    }

    private Excel._Application excelApp;
    private Workbook inputBook;
    private Worksheet inputSheet;
    private Worksheet outputSheet;
    private Range inputRange;
    private MatchUpTaskPane clientForm;
    private BackgroundWorker worker;
    private DoWorkEventArgs events;
    private List<int> inputFields = new List<int>();        // Mapping of MatchUp fields to worksheet column fields
    private long processedRecords;
    private long totalRecords;
    private long progressRecords;

    //List of wait handles for threads submitting data
    private List<WaitHandle> waitHandles = new List<WaitHandle>();
    private List<Thread> threads = new List<Thread>();
    private string jobId = "";

    // Customer Credit Counting
    public TokenServer.ProcessingCount[] creditStatistics;
    private decimal creditsConsumed;
    private decimal creditsRemaining;

    // DataFrame numbering
    private int dataFrame;

    private class ResultCodeMessages
    {
      public string StandardMessage;
      public long Count;

      public ResultCodeMessages(string standard)
      {
        this.StandardMessage = standard;
        this.Count = 0;
      }
    };

    private Dictionary<string, ResultCodeMessages> resultCodes = new Dictionary<string, ResultCodeMessages>() {
      { "MS01", new ResultCodeMessages(ListWare.muRsltMS01) }, { "MS02", new ResultCodeMessages(ListWare.muRsltMS02) },
      { "MS03", new ResultCodeMessages(ListWare.muRsltMS03) }
    };

    /// <summary>
    /// List of posible colors for coloring result codes
    /// </summary>
    public static Color[] annotationColors = null;

    /// <summary>
    /// Enhanced Load method. Data is fixed and always returns false (data may not be loaded from a report)
    /// </summary>
    /// <param name="workbook">The workbook containing the report, if any</param>
    /// <param name="workSheet">The worksheet containing the report, if any</param>
    /// <returns>Always returns false</returns>
    public new bool LoadFromReport(Workbook workbook, Worksheet workSheet)
    {
      return false;
    }

    /// <summary>
    /// Main MatchUp process for execution within a separate BackgroundWorker thread
    /// </summary>
    /// <param name="e">Operation parameters - passed using a ProcessParameters structure</param>
    /// <returns>true on successful processing completion, otherwise false (including user cancelled operations)</returns>
    public bool Process(DoWorkEventArgs e)
    {
      // Unpack parameters from the passed structure
      ProcessParameters parameters = (ProcessParameters)e.Argument;
      excelApp = parameters.excelApp;
      inputBook = parameters.book;
      inputSheet = parameters.inputSheet;
      inputRange = parameters.range;
      clientForm = parameters.form;
      worker = parameters.worker;
      events = e;

      webServiceException = null;
      outputSheet = null;
      bool waitHandleError = false;

      // Perform the processing
      bool result = ProcessData(parameters.token, parameters.queryResponse);

      // Attempt to record the credit consumption
      if (result) {
        TokenServer tokenServer = new TokenServer();
        ConsumeCredits.ConsumeCreditsExResponse response;
        if (tokenServer.ConsumeCredits(ListWareSettings.License, this.creditStatistics,
                                       out response, out waitHandleError)) {
          creditsConsumed = (decimal)response.ConsumedCredits;
          creditsRemaining = (decimal)response.CreditBalance;
        }
        else {
          creditsConsumed = creditsRemaining = -1;
        }
      }
      return result;
    }

    /// <summary>
    /// Return the current processing state of the MatchUp process
    /// </summary>
    /// <returns>The current process state</returns>
    public eProcessingState ProcessingState()
    {
      return processingState;
    }

    /// <summary>
    /// Return the current progress as a number of source records
    /// </summary>
    /// <returns>Current progress as a number of source records</returns>
    public long ProgressRecords()
    {
      return progressRecords;
    }

    /// <summary>
    /// Return the current progress as a number of processed records
    /// </summary>
    /// <returns></returns>
    public long ProcessedRecords()
    {
      return processedRecords;
    }

    /// <summary>
    /// Return the total number of records to process
    /// </summary>
    /// <returns></returns>
    public long TotalRecords()
    {
      return totalRecords;
    }

    /// <summary>
    /// Return the number of credits consumed by this process
    /// </summary>
    /// <returns>Number of credits consumed, if known</returns>
    public decimal CreditsConsumed()
    {
      return this.creditsConsumed;
    }
    /// <summary>
    /// Return the remaining credit blance
    /// </summary>
    /// <returns></returns>
    public decimal CreditsRemaining()
    {
      return this.creditsRemaining;
    }

    public TokenServer.ProcessingCount[] ProcessingCounts()
    {
      return creditStatistics;
    }

    // Main MatchUp process. Executed in the context of a background thread
    private bool ProcessData(string token, QueryCustomerInfo.QueryCustomerInfoResp queryResponse)
    {
      int rangeTopRow = inputRange.Row;

      // Setup for credit consumption counters
      creditStatistics = TokenServer.CreateProcessingCountArray(queryResponse);
      ResetResultCodeCounts();

      // Setup for progress data counters
      processingState = eProcessingState.Sending;
      dataFrame = 0;
      processedRecords = 0;
      progressRecords = 0;
      totalRecords = RowCount(inputRange);
      creditsConsumed = creditsRemaining = 0;

      // Omit the heading from rows to process, if any
      if (HeadingMode == eFieldHeaderModes.FirstRangeRow) {
        rangeTopRow++;
        totalRecords--;
      }

      matchupRecords = new List<MatchUpRecord>();

      // Get the initial MatchUp data
      if (!GetMatchcodeInformation()) {
        return false;
      }

      // Create the new MatchUp job
      jobId = CreateJob(token);

      // Submit the data on a block-by-block basis
      long rowsSent;
      if (!SubmitRecords(token, rangeTopRow, totalRecords, out rowsSent)) {
        return false;
      }

      // Reset the processed record counter for the retrieval phase
      processedRecords = 0;

      // Submit the current job
      if (!SubmitJob(token, jobId, rowsSent)) {
        return false;
      }

      // Wait for the MatchUp process to complete
      if (!WaitForJobCompletion(token, jobId)) {
        return false;
      }

      // Retrieve data frames from MatchUp on a frame-by-frame basis
      processingState = eProcessingState.Receiving;
      if (!RetrieveRecords(token)) {
        return false;
      }

      // Suppress the task pane until the process is complete
      processingState = eProcessingState.Complete;
      clientForm.DisableProcessingControls();

      // Present the user with the process final results
      DialogResult dlgResult;
      do {
        dlgResult = DialogResult.Cancel;

        // Show the results dialog
        MatchUpResultsForm resultsForm = new MatchUpResultsForm(this);
        resultsForm.Owner = clientForm;
        resultsForm.SetResultList(matchupRecords, this.inputFields);
        clientForm.Invoke(new Action(
                          delegate { dlgResult = resultsForm.ShowDialog(); }));
        if (dlgResult == DialogResult.Cancel) {
          events.Cancel = true;
          break;
        }

        // Show the completion data dialog
        MatchUpCompleteForm completeForm = new MatchUpCompleteForm();
        completeForm.Owner = clientForm;
        completeForm.SetMatchUpData(this, this.inputFields);
        completeForm.SetSheetName(inputSheet.Name);
        completeForm.SetProcessingCounts(this.creditStatistics);
        clientForm.Invoke(new Action(
                          delegate { dlgResult = completeForm.ShowDialog(); }));
      } while (dlgResult == DialogResult.Retry);
      if (dlgResult == DialogResult.Cancel) {
        events.Cancel = true;
        return (!events.Cancel);
      }

      // Show the post data form
      PostDataForm postForm = new PostDataForm();
      postForm.Owner = clientForm;
      clientForm.Invoke(new Action(
                        delegate { postForm.Show(); }));
      clientForm.Invoke(new Action(
                        delegate { postForm.SetPrompt(ListWare.muLblProcessingSorting); }));

      // Sort the results as requested
      SortResultList(ref this.matchupRecords, this.SortColumn, this.SortAscending, this.RemoveDupes);

      if (this.UseNewWorksheet) {
        // Create the new output sheet
        string sheetName = DetermineUniqueSheetName(inputBook, ListWare.muOutSheetName);
        this.outputSheet = CreateWorksheet(inputBook, sheetName, inputSheet);
        if (this.outputSheet == null) {
          throw new Exception("Unable to create output sheet");
        }
      }

      // Create the processing columns on the results sheet
      CreateOutputColumns(excelApp, inputSheet, outputSheet, inputRange, clientForm);

      // Copy the data from the input sheet
      CopyInputCells(matchupRecords, excelApp, inputSheet, outputSheet ?? null, inputRange, clientForm, postForm);

      // Write out the results codes
      WriteOutputResults(matchupRecords, outputSheet ?? inputSheet, postForm);

      // Select the processed sheet for tab viewing
      ((outputSheet ?? inputSheet) as Excel._Worksheet).Select(Type.Missing);

      // Close the post data form
      clientForm.Invoke(new Action(
                        delegate { postForm.Close(); }));

      return (!events.Cancel);
    }

    // Test the job for cancellation and an error state, if so then return false
    private bool CheckProgress()
    {
      // Set cancellation if the program has requested a halt
      if (worker.CancellationPending)
        events.Cancel = true;

      return (!(events.Cancel || webServiceException != null));
    }

    // Test the job for cancellation and an error state, if not report the progress and return true
    private bool ReportProgress(string message)
    {
      // Set cancellation if the program has requested a halt
      if (worker.CancellationPending)
        events.Cancel = true;

      if (!events.Cancel && webServiceException == null) {
        worker.ReportProgress(totalRecords > 0 ? (int)(100 * progressRecords / (totalRecords * 2)) : 0, message);
        return true;
      }
      return false;
    }

    // Test the job for cancellation and an error state, if not report the progress and return true
    private bool ReportProgress()
    {
      // Set cancellation if the program has requested a halt
      if (worker.CancellationPending)
        events.Cancel = true;

      if (!events.Cancel && webServiceException == null) {
        worker.ReportProgress(totalRecords > 0 ? (int)(100 * progressRecords / (totalRecords * 2)) : 0);
        return true;
      }
      return false;
    }

    // Test the job for cancellation and an error state, if not report the progress (percent explicit) and return true
    private bool ReportProgress(int percentage)
    {
      // Set cancellation if the program has requested a halt
      if (worker.CancellationPending)
        events.Cancel = true;

      if (!events.Cancel && webServiceException == null) {
        worker.ReportProgress(percentage);
        return true;
      }
      return false;
    }

    // Get the current list of Matchcodes, verify the one the user has selected exists and load its input field list
    private bool GetMatchcodeInformation()
    {
      zalviRel.GetMatchcodeListResponse response = MatchUp.GetMatchcodeList("");
      if (response == null || response.Matchcodes == null) {
        throw new Exception("Unable to retrieve Matchcode information from web service");
      }
      else if (!Array.Exists(response.Matchcodes, r => (string.Compare(r.Name, Matchcode) == 0)) ||
               Array.Find(response.Matchcodes, r => (string.Compare(r.Name, Matchcode) == 0)).InputFields == null) {
        throw new Exception(string.Format("Matchcode \"{0}\" does not exist in web service", Matchcode));
      }

      string[] inFields = Array.Find(response.Matchcodes, r => (string.Compare(r.Name, Matchcode) == 0)).InputFields;
      this.inputFields.Clear();
      for (int i = 0; i < inFields.Length; i++) {
        int fieldPosn = Array.FindIndex(InputFields, r => (string.Compare(r.RequestField, inFields[i], true) == 0));
        if (fieldPosn > -1 && InputFields[fieldPosn].Position >= 0) { // Ignore requested fields that are not present
          this.inputFields.Add(fieldPosn);
        }
      }
      return true;
    }

    private string CreateJob(string token)
    {
      zalviRel.CreateJobResponse response = MatchUp.CreateJob(token, Matchcode);
      if ((response == null) || (!string.IsNullOrWhiteSpace(response.Results)) || string.IsNullOrWhiteSpace(response.JobID)) {
        throw new Exception("Unable to create MatchUp job");
      }
      return response.JobID;
    }

    private bool SubmitJob(string token, string job, long rows)
    {
      zalviRel.SubmitJobResponse response = MatchUp.SubmitJob(token, this.jobId, (int)rows);
      if (response == null || !string.IsNullOrWhiteSpace(response.Results)) {
        throw new Exception(string.Format("Unable to submit job \"{0}\"", this.jobId));
      }
      return true;
    }

    // Wait for the job to complete on the server side
    private bool WaitForJobCompletion(string token, string job)
    {
      while (!events.Cancel) {
        // Check job status
        zalviRel.GetJobStatusResponse response = MatchUp.GetJobStatus(token, job);
        if (response != null && response.Results == "GE56") { // Job Complete
          break;
        }
        else if (response == null || (response.Results != "GE54" && response.Results != "GE55")) {  // Not in queue or processing
          throw new Exception(string.Format("SubmitJob returned error code: {0}", (response == null) ? "" : response.Results));
        }
        else {
          if (response.Results == "GE54") {  // In Queue
            this.processingState = eProcessingState.InQueue;
          }
          else if (response.Results == "GE55") { // In Process
            this.processingState = eProcessingState.Processing;
          }
          // Show progress
          if (this.processingState == eProcessingState.Processing) {
            ReportProgress(response.PercentComplete);
          }
          else {
            ReportProgress();
          }
          Thread.Sleep(MATCHUP_JOB_POLL_INTERVAL);
        }
      }
      return true;
    }

    // Submit the entire range to MatchUp database in manageable blocks
    private bool SubmitRecords(string token, int topRow, long totalRows, out long rowsSent)
    {
      rowsSent = 0;
      // Make sure the list is empty before submitting
      waitHandles.Clear();
      threads.Clear();

      while (CheckProgress() && rowsSent < totalRows) {
        if (worker.CancellationPending) {
          events.Cancel = true;
          break;
        }

        // Make sure we don't ask for too many rows on the last page
        int transmissionSize = (int)Math.Min(ListWareSettings.MatchUpRequestSize, (totalRows - rowsSent));

        // Submit a range of rows
        SubmitRange(token, topRow, transmissionSize);

        // Keep track of our place in the worksheet, and the end of our data
        topRow += transmissionSize;
        rowsSent += transmissionSize;
      }

      // Wait for all queries in process before leaving
      bool result = false;
      while (CheckProgress() && waitHandles.Count > 0 && !result) {
        result = WaitHandle.WaitAll(waitHandles.ToArray(), THREAD_POLL_INTERVAL);
      }

      // Return here if cancel is pressed or an error occurred
      if (events.Cancel) {
        foreach (Thread t in threads) {
          t.Abort();
        }
        return false;
      }
      // Throw an error if one occurred in a thread
      if (webServiceException != null) {
        throw webServiceException;
      }
      return true;
    }

    // Submit a range of the Excel worksheet to MatchUp via separate threads
    // Wait until the a thread is free to accept this job, then start the worker thread to submit the job
    private bool SubmitRange(string token, int row, int transmissionSize)
    {
      int handleIndex = WaitHandle.WaitTimeout;

      // Wait for a thread to free up from our EventWaitHandle array
      while (CheckProgress() && handleIndex == WaitHandle.WaitTimeout) {
        if (waitHandles.Count < ListWareSettings.MatchUpSimultaneousRequests) {
          handleIndex = waitHandles.Count;
        }
        else {
          handleIndex = WaitHandle.WaitAny(waitHandles.ToArray(), THREAD_POLL_INTERVAL);
        }
      }

      // Create a new thread and start to send our range
      if (CheckProgress()) {
        EventWaitHandle newEvent = new EventWaitHandle(false, EventResetMode.ManualReset);

        Thread newThread = new Thread(() =>
        {
          SubmitRangeThread(token, row, transmissionSize);
          newEvent.Set();
        }
        );

        if (waitHandles.Count < ListWareSettings.MatchUpSimultaneousRequests) {
          waitHandles.Add(newEvent);
          threads.Add(newThread);
        }
        else {
          waitHandles[handleIndex] = newEvent;
          threads[handleIndex] = newThread;
        }
        newThread.Start();
      }

      return true;
    }

    // This is the main thread for sending a single range request to MatchUp.
    // It reads the Excel values and submits them in intermediate steps
    private bool SubmitRangeThread(string token, int row, int transmissionSize)
    {
      bool result;

      object[,] data;
      // Obtain the rows as from the spreadsheet as an object[x,y] array
      result = ReadExcelRange(row, transmissionSize, out data) &&
               SubmitRangeToMatchUp(token, data, row);

      // run the garbage collector to reduce memory footprint
      GC.Collect();
      return result;
    }

    // Synchronized thread safe method for reading a range of data 
    private bool ReadExcelRange(int row, int transmissionSize, out object[,] data)
    {
      data = null;
      lock (AddinModule.criticalThreadSection) {
        // Create range paramters
        string startPos = CellString(row, inputRange.Column - 1);
        string endPos = CellString(row + transmissionSize - 1, inputRange.Column + ColumnCount(inputRange) - 2);

        if (ReportProgress()) {
          // Obtain the rows as from the spreadsheet as an object[x,y] array
          Range excelData = (inputSheet as _Worksheet)[string.Format("{0}:{1}", startPos, endPos), Type.Missing] as Range;
          data = GetRangeValue(excelData);
          QuadeVik.ExcelDataStore.ReleaseComObject(excelData);

          // Conditionally show progress to the user
          return ReportProgress();
        }
        return false;
      }
    }

    // Run a range of data to MatchUp database
    // Extract the input data from the object[x,y] array into a data 
    // request, transmit it, and conditionally show progress
    private bool SubmitRangeToMatchUp(string token, object[,] input, int row)
    {
      if (ReportProgress()) {
        zalviRel.SubmitRecordsRequest request = CreateMatchUpSubmitArray(token, input, row);
        if (SendSubmitArray(request, row)) {
          return ReportProgress();
        }
      }
      return false;
    }

    // Build a SubmitRecordsRequest object from the input data provided and return it, 
    private zalviRel.SubmitRecordsRequest CreateMatchUpSubmitArray(string token, object[,] input, int topRow)
    {
      List<MatchUpRecord> results = new List<MatchUpRecord>();

      // Set MatchUp parameters
      zalviRel.SubmitRecordsRequest request = new zalviRel.SubmitRecordsRequest();
      request.CustomerID = token;
      request.JobID = jobId;
      request.DataFrame = Interlocked.Increment(ref dataFrame).ToString();
      request.TransmissionReference = TransmissionReference.GetString();

      // Enumerate Input Data
      request.Records = new zalviRel.SubmitRecordsRecord[input.GetLength(0)];
      for (int i = 0; i < request.Records.Length; i++) {
        request.Records[i] = new zalviRel.SubmitRecordsRecord();
        request.Records[i].RecordID = (topRow + i).ToString();
        request.Records[i].FullName = GetInputData(input, i, InputFields[(int)eInputFields.FullName]);
        request.Records[i].FirstName = GetInputData(input, i, InputFields[(int)eInputFields.FirstName]);
        request.Records[i].LastName = GetInputData(input, i, InputFields[(int)eInputFields.LastName]);
        request.Records[i].CompanyName = GetInputData(input, i, InputFields[(int)eInputFields.Company]);
        request.Records[i].AddressLine1 = GetInputData(input, i, InputFields[(int)eInputFields.Address1]);
        request.Records[i].AddressLine2 = GetInputData(input, i, InputFields[(int)eInputFields.Address2]);
        request.Records[i].AddressLine3 = GetInputData(input, i, InputFields[(int)eInputFields.Address3]);
        request.Records[i].City = GetInputData(input, i, InputFields[(int)eInputFields.City]);
        request.Records[i].State = GetInputData(input, i, InputFields[(int)eInputFields.State]);
        request.Records[i].PostalCode = FixShortZipCode(GetInputData(input, i, InputFields[(int)eInputFields.PostalCode]));
        request.Records[i].PhoneNumber = GetInputData(input, i, InputFields[(int)eInputFields.Phone]);
        request.Records[i].EmailAddress = GetInputData(input, i, InputFields[(int)eInputFields.Email]);
        
        // Create a record to retrieve the data once the results are received
        MatchUpRecord res = new MatchUpRecord() { row = topRow + i, input = new string[this.inputFields.Count] };
        for (int f = 0; f < this.inputFields.Count; f++) {
          res.input[f] = GetInputData(input, i, InputFields[this.inputFields[f]]);
        }
        results.Add(res);

        AccumulateInputFieldStatistics(request.Records[i].FullName, request.Records[i].FirstName, request.Records[i].LastName,
                                       request.Records[i].CompanyName, request.Records[i].AddressLine1, request.Records[i].AddressLine2,
                                       request.Records[i].AddressLine3, request.Records[i].City, request.Records[i].State,
                                       request.Records[i].PostalCode, request.Records[i].PhoneNumber, request.Records[i].EmailAddress);
      }

      lock (matchupRecords) {
        matchupRecords.AddRange(results);
      }

      return request;
    }

    // Send a SubmitRecordsRequest to the service and await the response, handling thrown exceptions
    private bool SendSubmitArray(zalviRel.SubmitRecordsRequest request, int topRow)
    {
      zalviRel.SubmitRecordsResponse response = null;
      Exception lastException = null;

      // Submit our range to MatchUp
      if (CheckProgress()) {
        int i;
        for (i = 0; !events.Cancel && webServiceException == null && i < ListWareSettings.Retries; i++) {
          try {
            DateTime start = DateTime.Now;
            response = MatchUp.SubmitRecords(request);
            if (response.Results == "SE01") {
              AddinModule.excelLogger.WriteToLog(string.Format(
                                                 "MatchUpData.ProcessSubmitArray assertion: Unexpected response.results(\"{0}\")\r\n{1}",
                                                 response.Results, Environment.StackTrace));
              continue;
            }
            break;
          }
          catch (Exception e) {
            AddinModule.excelLogger.WriteToLog(e);
            lastException = e;
          }
        }

        // If cancel is pressed or an error occurred then return immediately
        if (events.Cancel || webServiceException != null) {
          return false;
        }

        // Examine results
        if (i >= ListWareSettings.Retries && lastException != null) {
          webServiceException = lastException;
        }
        else if (i >= ListWareSettings.Retries) {
          webServiceException = new Exception(string.Format("Exceeded retry count: Row range {0} to {1}", topRow, topRow + request.Records.Length - 1));
        }
        else if (response.Results.Trim() != "" && response.Results.Trim() != "GW01") {
          webServiceException = new Exception(string.Format("Web service error ({0}): Row range {1} to {2}",
                                                            WSErrorMessage(response.Results), topRow, topRow + request.Records.Length - 1));
        }

        if (webServiceException != null) {
          return false;
        }

        // Show progress incrementally
        Interlocked.Add(ref processedRecords, request.Records.Length);
        Interlocked.Add(ref progressRecords, request.Records.Length);
        return ReportProgress();
      }
      return false;
    }

    // Receive (or try to) all the received data frames
    private bool RetrieveRecords(string token)
    {
      bool result;

      // Retrieve each data frame from MatchUp
      for (int i = 1; CheckProgress() && i <= this.dataFrame; i++) {
        if (worker.CancellationPending) {
          events.Cancel = true;
          break;
        }
        RetrieveDataFrame(token, i);
      }

      // Wait for all queries in process
      result = false;
      while (CheckProgress() && waitHandles.Count > 0 && !result) {
        result = WaitHandle.WaitAll(waitHandles.ToArray(), THREAD_POLL_INTERVAL);
      }

      // Return here if cancel is pressed or an error occurred
      if (events.Cancel) {
        foreach (Thread t in threads) {
          t.Abort();
        }
        return false;
      }

      // Throw an error if one occurred in a thread
      if (webServiceException != null) {
        throw webServiceException;
      }
      return true;
    }

    // Start retrieval for a speified data frame
    private bool RetrieveDataFrame(string token, int dataFrame)
    {
      int handleIndex = WaitHandle.WaitTimeout;

      // Wait for a thread to free up from our EventWaitHandle array
      while (CheckProgress() && handleIndex == WaitHandle.WaitTimeout) {
        if (waitHandles.Count < ListWareSettings.MatchUpSimultaneousRequests) {
          handleIndex = waitHandles.Count;
        }
        else {
          handleIndex = WaitHandle.WaitAny(waitHandles.ToArray(), THREAD_POLL_INTERVAL);
        }
      }

      // Create a new thread and start to send our range
      if (CheckProgress()) {
        EventWaitHandle newEvent = new EventWaitHandle(false, EventResetMode.ManualReset);

        Thread newThread = new Thread(() =>
        {
          RetrieveDataFrameThread(token, dataFrame);
          newEvent.Set();
        }
        );

        if (waitHandles.Count < ListWareSettings.MatchUpSimultaneousRequests) {
          waitHandles.Add(newEvent);
          threads.Add(newThread);
        }
        else {
          waitHandles[handleIndex] = newEvent;
          threads[handleIndex] = newThread;
        }
        newThread.Start();
      }

      return true;
    }

    // This is the main thread for retrieving a single data frame from MatchUp.
    private bool RetrieveDataFrameThread(string token, int dataFrame)
    {
      bool result = RetrieveDataFrameFromMatchUp(token, dataFrame);

      // run the garbage collector to reduce memory footprint
      GC.Collect();
      return result;
    }

    // Retieve a receive array, store the results, and report progress
    private bool RetrieveDataFrameFromMatchUp(string token, int dataFrame)
    {
      return (ReportProgress() &&
              ReceiveReceiveArray(token, dataFrame) &&
              ReportProgress());
    }

    // Receive a RetrieveRecordsResponse from the service and await the response, handling thrown exceptions
    private bool ReceiveReceiveArray(string token, int dataFrame)
    {
      zalviRel.RetrieveRecordsResponse response = null;
      Exception lastException = null;

      // Retrieve our data frame from MatchUp
      if (CheckProgress()) {
        int i;
        for (i = 0; !events.Cancel && webServiceException == null && i < ListWareSettings.Retries; i++) {
          try {
            DateTime start = DateTime.Now;
            response = MatchUp.RetrieveRecords(token, this.jobId, dataFrame.ToString());
            if (response.Results == "SE01") {
              AddinModule.excelLogger.WriteToLog(string.Format(
                                                 "MatchUpData.ProcessSubmitArray assertion: Unexpected response.results(\"{0}\")\r\n{1}",
                                                 response.Results, Environment.StackTrace));
              continue;
            }
            break;
          }
          catch (Exception e) {
            AddinModule.excelLogger.WriteToLog(e);
            lastException = e;
          }
        }

        // If cancel is pressed or an error occurred then return immediately
        if (events.Cancel || webServiceException != null) {
          return false;
        }

        // Examine results
        if (i >= ListWareSettings.Retries && lastException != null) {
          webServiceException = lastException;
        }
        else if (i >= ListWareSettings.Retries) {
          webServiceException = new Exception(string.Format("Exceeded retry count: DataFrame {0}", dataFrame));
        }
        else if (response.Results.Trim() != "" && response.Results.Trim() != "GW01") {
          webServiceException = new Exception(string.Format("Web service error ({0}): DataFrame {1}",
                                                            WSErrorMessage(response.Results), dataFrame));
        }

        if (webServiceException != null) {
          return false;
        }

        // Harvest the data
        for (int j = 0; response != null && response.Records != null && j < response.Records.Length; j++) {
          int recId;
          if (int.TryParse(response.Records[j].RecordID, out recId)) {
            string singleResult = "";
            lock (this.matchupRecords) {
              MatchUpRecord found = this.matchupRecords.Find(r => r.row == recId);
              found.dupeGroup = response.Records[j].DupeGroup;
              found.count = response.Records[j].Count;
              found.matchKey = response.Records[j].MatchcodeKey;
              found.results = GetResultCodes(response.Records[j].Results);
              singleResult = found.results;
            }
            lock (this.matchupRecords) {
              if (singleResult.Contains("MS01")) {
                this.ProcessingStatistics[(int)eStatNumbers.Unique]++;
              }
              else if (singleResult.Contains("MS02")) {
                this.ProcessingStatistics[(int)eStatNumbers.HasDupes]++;
              }
              else if (singleResult.Contains("MS03")) {
                this.ProcessingStatistics[(int)eStatNumbers.IsDupe]++;
              }

              // Accumulate the billable stats
              if (!string.IsNullOrWhiteSpace(response.Records[j].MatchcodeKey)) {
                AccumulateCreditStatistics(singleResult);
              }

              string[] resultCodes = singleResult.Split(',');
              foreach (string r in resultCodes) {
                AddToResultCodeCount(r);
              }
            }
          }
        }

        // Show progress incrementally
        if (response.Records != null) {
          Interlocked.Add(ref progressRecords, response.Records.Length);
          Interlocked.Add(ref processedRecords, response.Records.Length);
        }
        return ReportProgress();
      }
      return false;
    }

    private string GetResultCodes(string results)
    {
      if (!string.IsNullOrWhiteSpace(results)) {
        if (results.Contains("MS01")) return "MS01";
        else if (results.Contains("MS02")) return "MS02";
        else if (results.Contains("MS03")) return "MS03";
        else return results;
      }
      return "";
    }

    private void AccumulateInputFieldStatistics(string fullName, string firstName, string lastName, string company, string addressLine1,
                                                string addressLine2, string addressLine3, string city, string state, string postalCode,
                                                string phone, string email)
    {
      if (string.IsNullOrWhiteSpace(fullName) && string.IsNullOrWhiteSpace(firstName) &&
          string.IsNullOrWhiteSpace(lastName) && string.IsNullOrWhiteSpace(company) &&
          string.IsNullOrWhiteSpace(addressLine1) && string.IsNullOrWhiteSpace(addressLine2) &&
          string.IsNullOrWhiteSpace(addressLine3) && string.IsNullOrWhiteSpace(city) &&
          string.IsNullOrWhiteSpace(state) && string.IsNullOrWhiteSpace(postalCode) &&
          string.IsNullOrWhiteSpace(phone) && string.IsNullOrWhiteSpace(email)) {
        Interlocked.Increment(ref ProcessingStatistics[(int)eStatNumbers.Empty]);
      }
    }

    // Count the number of each credit relevant outcome detected
    private void AccumulateCreditStatistics(string results)
    {
      // Count the total charged requests
      this.creditStatistics[(int)TokenServer.eCustomerInfoPackages.MatchUpCheck].count++;

      // Count the MS03 returns as well if detected
      if (results != null && results.Contains("MS03")) {
        this.creditStatistics[(int)TokenServer.eCustomerInfoPackages.MatchUpDedupe].count++;
      }
    }

    // Clear the result code counters
    private void ResetResultCodeCounts()
    {
      foreach (KeyValuePair<string, ResultCodeMessages> pair in this.resultCodes) {
        this.resultCodes[pair.Key].Count = 0;
      }
    }

    // Increment a specific result code counter
    private void AddToResultCodeCount(string code)
    {
      if (this.resultCodes.ContainsKey(code)) {
        this.resultCodes[code].Count++;
      }
    }

    #region Result List Management

    /// <summary>
    /// Sort the result list by a specified column in a specified direction
    /// </summary>
    /// <param name="results">Result list to be sorted</param>
    /// <param name="sortCol">Sort column indicator</param>
    /// <param name="ascending">Sort column direction</param>
    /// <param name="removeDupes">Remove specified dupes</param>
    public void SortResultList(ref List<MatchUpRecord> results, eAnalyzeColumns sortCol, bool ascending, bool removeDupes = false)
    {
      // Prepare a sorting function for the requested column
      Func<MatchUpRecord, Object> sortFunc = null;

      // Sort by a specific column
      switch (sortCol) {
      case eAnalyzeColumns.Row:
        sortFunc = r => r.row;
        break;

      case eAnalyzeColumns.DupeGroup:
        sortFunc = r => ((double)r.dupeGroup + (r.results.Contains("MS02") ? 0.1 : 0.0) + (r.results.Contains("MS03") ? 0.2 : 0.0));
        break;

      case eAnalyzeColumns.Count:
        sortFunc = r => r.count;
        break;

      case eAnalyzeColumns.MatchKey:
        sortFunc = r => r.matchKey;
        break;

      case eAnalyzeColumns.Results:
        sortFunc = r => r.results;
        break;

      default:
        sortFunc = r => r.input[(int)sortCol - (int)eAnalyzeColumns.Data];
        break;
      }

      // Sort the array as desired
      if (ascending) {
        results = results.OrderBy(sortFunc).ToList();
      }
      else {
        results = results.OrderByDescending(sortFunc).ToList();
      }

      // Identify the odd or even dupe groups
      int lastGroup = -1;
      bool oddEvenGroup = false;
      foreach (MatchUpRecord singleMatch in results) {
        if (singleMatch.results.Contains("MS02") || singleMatch.results.Contains("MS03")) {
          if (singleMatch.dupeGroup != lastGroup) {
            oddEvenGroup = !oddEvenGroup;
            lastGroup = singleMatch.dupeGroup;
          }
          singleMatch.oddEven = oddEvenGroup;
        }
      }

      // Remove the records with dupes if requested
      if (removeDupes) {
        for (int i = results.Count - 1; i >= 0; i--) {
          if (results[i].results.Contains("MS03")) {
            results.RemoveAt(i);
          }
        }
      }
    }

    #endregion

    #region Excel Sheet Processing

    /// <summary>
    /// Create the processing input/output columns on the input sheet
    /// </summary>
    /// <param name="app">The current Excel application object</param>
    /// <param name="inputSheet">The current Excel input worksheet for the process</param>
    /// <param name="outputSheet">The output worksheet, if required, otherwise null</param>
    /// <param name="inputRange">The current processing range</param>
    /// <param name="form">The processing form</param>
    /// <returns>Returns true if columns were created successfully</returns>
    public override bool CreateOutputColumns(Excel._Application app, Excel.Worksheet inputSheet, Excel.Worksheet outputSheet, Excel.Range inputRange, Form form)
    {
      bool result = true;
      int outCol = 0;

      // The Results field is output only for the Single or Many result field settings
      OutputFields[(int)eOutputFields.Results].Output = (ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.Single ||
                                                         ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.Many);

      // Decativate screen updates
      SetExcelScreenUpdates(app, inputSheet, form, false);

      // If an output worksheet exists then use it for the Output Column creation
      if (outputSheet != null) {
        // If required, first create headings on the output worksheet to match
        if ((HeadingMode == eFieldHeaderModes.FirstRangeRow) || (HeadingMode == eFieldHeaderModes.FirstRow)) {
          HeaderCellStyle styles = DetermineHeaderCellStyle(app, inputSheet, inputRange, HeadingMode);
          int fromColumn = (HeadingMode == eFieldHeaderModes.FirstRow) ? 1 : inputRange.Row;

          for (int i = 0; i < inputRange.Columns.Count; i++) {
            string header = GetCellValue(inputSheet, fromColumn, inputRange.Column + i);
            SetCellValue(outputSheet, 1, i + 1, header);
          }

          // Now, perform the increment only on new columns, not output heading
          foreach (OutputField output in OutputFields) {
            result &= CreateOutputColumn(output, inputRange.Columns.Count, ref outCol,
                                         HeadingMode, inputSheet, outputSheet, inputRange, styles, ListWareSettings.FormatAddedCells);
          }
        }
      }
      else {
        // This just puts the declared outout columns to the right of the data
        int fromColumn = inputRange.Column + ColumnCount(inputRange) - 1;

        HeaderCellStyle styles = DetermineHeaderCellStyle(app, inputSheet, inputRange, HeadingMode);
        foreach (OutputField output in OutputFields) {
          result &= CreateOutputColumn(output, fromColumn, ref outCol, HeadingMode, inputSheet, null, inputRange, styles, ListWareSettings.FormatAddedCells);
        }
      }

      // Reactivate screen updates
      SetExcelScreenUpdates(app, inputSheet, form, true);

      return result;
    }

    // Copy the input cells to output, if required
    // Return true if no worksheet output is required - that is sheet to sheet copy is not required, 
    // or the copy action was successful after conditionally being performed
    private bool CopyInputCells(List<MatchUpRecord> results, Excel._Application app, Excel.Worksheet inputSheet, Excel.Worksheet outputSheet, Excel.Range inputRange, Form form, PostDataForm postForm)
    {
      bool result = ((outputSheet == null) ? true : false);

      clientForm.Invoke(new Action(
                        delegate { postForm.SetPrompt(ListWare.muLblProcessingCopying); }));

      // Deactivate screen updates
      SetExcelScreenUpdates(app, inputSheet, form, false);

      // The source sheet columns are to be copied to the output sheet; run the copy.
      if (outputSheet != null) {
        object[,] cellValues = GetRangeValue(inputRange);

        // Process the data
        int pageTop = inputRange.Row - 1;
        if (cellValues != null) {
          // Create a new 2D object array that contains the results of the sort and filter
          object[,] processedData = new object[cellValues.GetLength(0), cellValues.GetLength(1)];
          for (int i = 0; i < results.Count; i++) {
            for (int j = 0; j < cellValues.GetLength(1); j++) {
              processedData[i, j] = cellValues[results[i].row - pageTop, j + 1];
            }
            clientForm.Invoke(new Action(
                              delegate { postForm.SetProgress(100 * i / results.Count); }));
          };

          // Write the data to the output worksheet
          int outputRow = (UseNewWorksheet ? 1 : inputRange.Row) +
                          ((HeadingMode == eFieldHeaderModes.FirstRangeRow) ? 1 : 0);
          int dataRow = outputRow +
                               ((HeadingMode == eFieldHeaderModes.FirstRow && UseNewWorksheet) ? 1 : 0);
          string outputRange = string.Format("{0}:{1}",
                                             CellString(dataRow, 0),
                                             CellString(dataRow + processedData.GetLength(0) - 1, ColumnCount(inputRange) - 1));
          Range range = (outputSheet as _Worksheet)[outputRange] as Range;
          SetRangeValue(range, processedData);
          QuadeVik.ExcelDataStore.ReleaseComObject(range);

          result = true;
        }
        // adjust column sizes down to minimum
        AutoSizeColumns(outputSheet, 1, inputRange.Columns.Count);
      }

      // Reactivate screen updates
      SetExcelScreenUpdates(app, inputSheet, form, true);

      return result;
    }

    // Write the output results after screen updates are shutdown
    private bool WriteOutputResults(List<MatchUpRecord> results, Worksheet outSheet, PostDataForm postForm)
    {
      // Set the outupt area, which will be to the right of the input area
      object[,] outputArray = new object[results.Count, DetermineOutputRangeSize()];

      List<CellAnnotation> annotations = new List<CellAnnotation>();

      // Determine bases for the dest output area
      int outputRowOffset = (UseNewWorksheet ? 1 : inputRange.Row) +
                            ((HeadingMode == QuadeVik.ExcelDataStore.eFieldHeaderModes.FirstRangeRow) ? 1 : 0);
      int outputRow = outputRowOffset +
                           ((HeadingMode == eFieldHeaderModes.FirstRow && UseNewWorksheet) ? 1 : 0);
      int outputCol = UseNewWorksheet ? ColumnCount(inputRange) + 1 : inputRange.Column + ColumnCount(inputRange);

      // Alert state change
      clientForm.Invoke(new Action(
                        delegate { postForm.SetPrompt(ListWare.muLblProcessingWriting); }));

      // First create the output data array
      for (int i = 0; i < results.Count; i++) {
        PutOutputData(outputArray, i, OutputFields[(int)eOutputFields.DupeGroup], results[i].dupeGroup, false);
        PutOutputData(outputArray, i, OutputFields[(int)eOutputFields.DupeCount], results[i].count, false);
        PutOutputData(outputArray, i, OutputFields[(int)eOutputFields.MatchKey], results[i].matchKey, true);
        PutOutputData(outputArray, i, OutputFields[(int)eOutputFields.Results], results[i].results, false);

        if (results[i].results.Contains("MS02")) {
          AddAnnotation(annotations, i + outputRow, outputCol, OutputFields[(int)eOutputFields.Results],
                        results[i].oddEven ? eAnnotationColors.DupeOdd : eAnnotationColors.DupeEven, resultCodes["MS02"].StandardMessage);
        }
        else if (results[i].results.Contains("MS03")) {
          AddAnnotation(annotations, i + outputRow, outputCol, OutputFields[(int)eOutputFields.Results],
                        results[i].oddEven ? eAnnotationColors.DupeOdd : eAnnotationColors.DupeEven, resultCodes["MS03"].StandardMessage);
        }

        clientForm.Invoke(new Action(
                          delegate { postForm.SetProgress(100 * i / results.Count); }));
      }

      // Output the results
      string wbRange = string.Format("{0}:{1}",
                                     CellString(outputRow, outputCol - 1),
                                     CellString(outputRow + outputArray.GetLength(0) - 1, outputCol + outputArray.GetLength(1) - 2));

      Range outRange = (outSheet as _Worksheet)[wbRange] as Range;
      SetRangeValue(outRange, outputArray);
      QuadeVik.ExcelDataStore.ReleaseComObject(outRange);

      // Alert state change
      clientForm.Invoke(new Action(
                        delegate { postForm.SetPrompt(ListWare.muLblProcessingAnnotating); }));

      // Color the results if so desired
      if (AddResultColors) {
        string resultColumnTag = CellString(outputCol + OutputFields[(int)eOutputFields.DupeGroup].Position - 1);
        string inputClassColumnTag = CellString(outputCol + OutputFields[(int)eOutputFields.Results].Position - 1);

        string formulaOdd = "";
        string formulaEven = "";
        // Use a special formula metric for older Excel versions
        if (ExcelVersion() <= eExcelVersions.Excel2007 && UseNewWorksheet) {
          if ((HeadingMode == eFieldHeaderModes.FirstRow) || (HeadingMode == eFieldHeaderModes.FirstRangeRow)) {
            formulaOdd = string.Format("=AND(MOD(${0}{1},2)=0,OR(${2}{1}=\"MS02\",${2}{1}=\"MS03\"))",
                                       resultColumnTag, outputRow - 1, inputClassColumnTag); // Subtract 1 to refer to the data row
            formulaEven = string.Format("=AND(MOD(${0}{1},2)=1,OR(${2}{1}=\"MS02\",${2}{1}=\"MS03\"))",
                                        resultColumnTag, outputRow - 1, inputClassColumnTag); // Subtract 1 to refer to the data row
          }
        }
        else {
          formulaOdd = string.Format("=AND(MOD(${0}{1},2)=0,OR(${2}{1}=\"MS02\",${2}{1}=\"MS03\"))",
                                     resultColumnTag, outputRow + 1, inputClassColumnTag);
          formulaEven = string.Format("=AND(MOD(${0}{1},2)=1,OR(${2}{1}=\"MS02\",${2}{1}=\"MS03\"))",
                                      resultColumnTag, outputRow + 1, inputClassColumnTag);
        }
        SetRangeConditionalColor(outSheet, outputRow + 1, 1, outputRow + outputArray.GetLength(0),
                                 outputCol + outputArray.GetLength(1) - 1, formulaOdd, annotationColors[(int)eAnnotationColors.DupeOdd]);
        SetRangeConditionalColor(outSheet, outputRow + 1, 1, outputRow + outputArray.GetLength(0),
                                 outputCol + outputArray.GetLength(1) - 1, formulaEven, annotationColors[(int)eAnnotationColors.DupeEven]);
      }

      // Deactivate screen updates
      SetExcelScreenUpdates(excelApp, outSheet, clientForm, false);

      // Write additional comments into result cells
      if (AddResultComments) {
        for (int i = 0; !postForm.CancelPressed() && i < annotations.Count; i++) {
          try {
            if (!string.IsNullOrWhiteSpace(annotations[i].Message)) {
              AddCellComment(outSheet, annotations[i].Row, annotations[i].Column, annotations[i].Message, ListWareSettings.FormatComments);
            }
          }
          catch (Exception e) {
            AddinModule.excelLogger.WriteToLog(e);
          }

          clientForm.Invoke(new Action(
                            delegate { postForm.SetProgress(100 * i / annotations.Count); }));
        }
      }

      // Do a final size adjust on output columns
      AutoSizeColumns(outSheet, outputCol, DetermineOutputRangeSize());

      // Reactivate screen updates
      SetExcelScreenUpdates(excelApp, outSheet, clientForm, true);

      return true;
    }

    /// <summary>
    /// Given the input field switches, determine the number of output columns
    /// </summary>
    /// <returns>The number of output table columns to be provided</returns>
    public int DetermineOutputRangeSize()
    {
      int position = 0;
      for (int i = 0; i < OutputFields.Length; i++) {
        if (OutputFields[i].Output) {
          OutputFields[i].Position = position;
          position++;
        }
      }

      return position;
    }

    // Change short (4-digit) zip codes to the 5-dgit equivelent
    private Regex shortZipRegEx = new Regex("^\\d{4}$", RegexOptions.Compiled);
    private string FixShortZipCode(string zipCode)
    {
      if (shortZipRegEx.Match(zipCode).Success) {
        return zipCode.PadLeft(5, '0');
      }
      return zipCode;
    }

    /// <summary>
    /// This version of AddAnnotation allows a cell to be anywhere on a range
    /// </summary>
    /// <param name="annotations"></param>
    /// <param name="row"></param>
    /// <param name="inputField"></param>
    /// <param name="colorIndex"></param>
    public void AddAnnotation(List<CellAnnotation> annotations, int row, InputField inputField, eAnnotationColors colorIndex)
    {
      if (inputField.Position >= 0) {
        annotations.Add(new CellAnnotation(row, inputField.Position, (int)colorIndex, null));
      }
    }

    /// <summary>
    /// This version of AddAnnotation AddAnnotation requires additional cell left column to anchor the annotation
    /// The "left" turns a relative range column into an absolute range column 
    /// </summary>
    /// <param name="annotations"></param>
    /// <param name="row"></param>
    /// <param name="left"></param>
    /// <param name="outputField"></param>
    /// <param name="colorIndex"></param>
    /// <param name="message"></param>
    public void AddAnnotation(List<CellAnnotation> annotations, int row, int left, OutputField outputField, eAnnotationColors colorIndex, string message)
    {
      if (outputField.Position >= 0) {
        annotations.Add(new CellAnnotation(row, left + outputField.Position, (int)colorIndex, message));
      }
    }

    /// <summary>
    /// Given the current workbook and worksheet create the identified report page if directed to do so
    /// </summary>
    /// <returns>true if created (or told not to create), false if unable to create</returns>
    public bool CreateReportSheet()
    {
      // If report creation is suppressed then return immediately
      if ((this.ReportingOptions & eReportingOptions.CreateReport) == 0)
        return true;

      // The new worksheet is inserted after either the outut worksheet or the input worksheet
      Worksheet reportSheet = null;
      try {
        SetExcelScreenUpdates(excelApp, inputSheet, clientForm, false);

        // If overwrite is selected then delete the worksheet following the output (or input)
        // worksheet when its name carries the Report prefix
        if ((this.ReportingOptions & eReportingOptions.OverwriteExisting) != 0) {
          Worksheet existingReport = null;
          try {
            existingReport = inputBook.Worksheets[((outputSheet != null) ? outputSheet.Index + 1 : inputSheet.Index + 1)] as Worksheet;
            string sheetName = existingReport.Name;
            if (sheetName.Length >= ListWare.muRptSheetName.Length &&
                string.Compare(sheetName.Substring(0, ListWare.muRptSheetName.Length), ListWare.muRptSheetName, true) == 0) {
              bool displayAlerts = excelApp.DisplayAlerts;
              excelApp.DisplayAlerts = false;
              existingReport.Delete();
              excelApp.DisplayAlerts = displayAlerts;
            }
          }
          catch (Exception e) {
            // ignore any errors, just log them
            AddinModule.excelLogger.WriteToLog(e);
          }
          finally {
            if (existingReport != null)
              QuadeVik.ExcelDataStore.ReleaseComObject(existingReport);
          }
        }

        // Create the new Report worksheet
        string outSheetName = DetermineUniqueSheetName(inputBook, ListWare.muRptSheetName);
        reportSheet = CreateWorksheet(inputBook, outSheetName, (outputSheet != null) ? outputSheet : inputSheet);
        if (reportSheet == null) {
          return false;
        }

        // Create the title cell
        int row = 1;
        ExcelReporting.PutSettingTitle(reportSheet, row++, 1, 6, ListWare.muRptTitle, (int)ExcelReporting.eSettingStyles.Title);
        row++;

        // Create the Processing Settings section
        if ((this.ReportingOptions & eReportingOptions.ProcessingSettings) != 0) {
          CreateProcessingSettingsSection(reportSheet, ref row);
        }

        // Create the Input & Output Fields section
        if ((this.ReportingOptions & eReportingOptions.InputOutputFields) != 0) {
          CreateInputFieldsSection(reportSheet, ref row);
          CreateOutputFieldsSection(reportSheet, ref row);
          InsertHorizontalPageBreak(reportSheet, row);
        }

        // Create the Processing Results section
        int rowBeforeResults = row;
        if ((this.ReportingOptions & eReportingOptions.ProcessingResults) != 0) {
          CreateProcessingResultsSection(reportSheet, ref row);

          if ((this.ReportingOptions & eReportingOptions.ProcessingResultCharts) != 0) {
            CreateProcessingCharts(reportSheet, rowBeforeResults, ref row);
          }

          InsertHorizontalPageBreak(reportSheet, row);

        }

        // Create the Result Code statistics section
        if ((this.ReportingOptions & eReportingOptions.ResultCodeCounts) != 0) {
          CreateResultCodeSection(reportSheet, ref row);
        }

        // Final processing steps
        AutoSizeColumns(reportSheet, 1, 1);
        for (int i = 2; i <= 11; i++)
          SetCellWidth(reportSheet, i, 6);

        CreateAboutSection(reportSheet, ref row, clientForm.GetCustomerId());

        return true;
      }
      catch (Exception e) {
        AddinModule.excelLogger.WriteToLog(e);
        return false;
      }
      finally {
        // Release the worksheet Com object
        if (reportSheet != null)
          QuadeVik.ExcelDataStore.ReleaseComObject(reportSheet, true);

        SetExcelScreenUpdates(excelApp, inputSheet, clientForm, true);
        inputSheet.Activate();
      }
    }

    #region Report Contents
    /// <summary>
    /// Create the Processing Settings section of the report
    /// </summary>
    /// <param name="sheet">The report worksheet</param>
    /// <param name="row">The row to begin writing to (incremented as new rows used)</param>
    /// <returns></returns>
    private bool CreateProcessingSettingsSection(Worksheet sheet, ref int row)
    {
      ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, ListWare.muRptProcessingSettings, (int)ExcelReporting.eSettingStyles.Intermediate);

      // Create the General settings section (date/time, Workbook, Worksheet, and Range)
      int topRow = row;
      ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, ListWare.muRptSettingsGeneral, (int)ExcelReporting.eSettingStyles.SubSection);
      ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.muRptSettingsDateTime, DateTime.Now.ToString("g"));
      ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.muRptSettingsWorkbook, this.inputBook.Name);
      ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.muRptSettingsWorksheet, this.inputSheet.Name);
      ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.muRptSettingsRange,
                                     CellString(this.inputRange.Column - 1, this.inputRange.Row,
                                                this.inputRange.Column + this.inputRange.Columns.Count - 2, this.inputRange.Row + this.inputRange.Rows.Count - 1));
      ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.muRptSettingsRowCount, this.ProcessedRecords(), "#,##0");
      DrawBorders(sheet, 1, topRow, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

      // Options settings section (matchcode, output sheet, sorting and annotations)
      row = topRow = row + 1;
      ExcelReporting.PutSettingTitle(sheet, row++, 1, 6, ListWare.muRptSettingsOptions, (int)ExcelReporting.eSettingStyles.SubSection);
      ExcelReporting.PutSettingValue(sheet, row++, 1, 5, ListWare.muRptMatchcode, GetMatchCodeTranslatedName(this.Matchcode));
      ExcelReporting.PutSettingValue(sheet, row++, 1, 5, ListWare.muRptOutputSheet,
                                     (this.UseNewWorksheet ? ListWare.muRptUseNewWorksheet : ListWare.muRptUseExistingWorksheet));
      ExcelReporting.PutSettingValue(sheet, row++, 1, 5, ListWare.muRptRemoveDupes, RemoveDupes ? ListWare.muRptSettingsYes : ListWare.muRptSettingsNo);
      if (this.SortColumn >= eAnalyzeColumns.Data) {
        ExcelReporting.PutSettingValue(sheet, row++, 1, 5, ListWare.muRptSortColumn,
                                       GetResourceString(typeof(ListWare), "muLblRv" + ((eInputFields)this.inputFields[(int)this.SortColumn - (int)eAnalyzeColumns.Data]).ToString()));
      }
      else {
        ExcelReporting.PutSettingValue(sheet, row++, 1, 5, ListWare.muRptSortColumn,
                                       GetResourceString(typeof(ListWare), "muLblRv" + this.SortColumn.ToString()));
      }
      ExcelReporting.PutSettingValue(sheet, row++, 1, 5, ListWare.muRptSortAscending, SortAscending ? ListWare.muRptSettingsYes : ListWare.muRptSettingsNo);
      ExcelReporting.PutSettingValue(sheet, row++, 1, 5, ListWare.muRptAddResultColors, AddResultColors ? ListWare.muRptSettingsYes : ListWare.muRptSettingsNo);
      ExcelReporting.PutSettingValue(sheet, row++, 1, 5, ListWare.muRptAddResultComments, AddResultComments ? ListWare.muRptSettingsYes : ListWare.muRptSettingsNo);
      DrawBorders(sheet, 1, topRow, 6, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

      // Create an optional Credit Consumption section
      if ((this.ReportingOptions & eReportingOptions.CreditConsumption) != 0 && this.creditsConsumed >= 0) {
        row = topRow = row + 1;
        ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, ListWare.muRptSettingsCreditUsage, (int)ExcelReporting.eSettingStyles.Intermediate);
        ExcelReporting.PutSettingTitle(sheet, row, 2, 1, ListWare.muRptSettingsCreditRecords, (int)ExcelReporting.eSettingStyles.SubSection);
        ExcelReporting.PutSettingTitle(sheet, row, 3, 1, ListWare.muRptSettingsCreditCost, (int)ExcelReporting.eSettingStyles.SubSection);
        ExcelReporting.PutSettingTitle(sheet, row++, 4, 1, ListWare.muRptSettingsCreditCredits, (int)ExcelReporting.eSettingStyles.SubSection);
        long totalCost = 0;
        for (int i = 0; i < creditStatistics.Length; i++) {
          if ((creditStatistics[i].processingMode & TokenServer.eProcessingModes.MATCHUPALL) != 0 &&
              creditStatistics[i].cost > 0) {
            ExcelReporting.PutSettingValues(sheet, row++, 1, TokenServer.ProcessDescription(creditStatistics[i].processingMode, true),
                                            new long[3] {
                                              creditStatistics[i].count, (long)(creditStatistics[i].cost),
                                              ((long)(creditStatistics[i].cost) * creditStatistics[i].count)
                                            },
                                            "#,##0");
            totalCost += (long)(creditStatistics[i].cost) * creditStatistics[i].count;
          }
        }
        // Set table formatting
        DrawBorders(sheet, 2, topRow + 1, 4, topRow + 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);
        DrawBorders(sheet, 1, topRow + 2, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);
        SetCellValue(sheet, row, 1, ListWare.muRptSettingsCreditTotal);
        SetCellAlignment(sheet, row, 1, XlHAlign.xlHAlignRight);
        SetCellBold(sheet, row, 1, true);
        SetCellValue(sheet, row, 4, totalCost.ToString());
        SetCellAlignment(sheet, row, 4, XlHAlign.xlHAlignLeft);
        SetCellBold(sheet, row, 4, true);
        SetCellNumericFormat(sheet, row++, 4, "#,##0");
      }

      // Advance one blank row and insert a page break
      row = row + 1;
      InsertHorizontalPageBreak(sheet, row);
      return true;
    }

    /// <summary>
    /// Create the Input Fields section of the report
    /// </summary>
    /// <param name="sheet">The report worksheet</param>
    /// <param name="row">The row to write to, advanced by the method</param>
    /// <returns></returns>
    private bool CreateInputFieldsSection(Worksheet sheet, ref int row)
    {
      ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, ListWare.muRptSettingsInputColumns, (int)ExcelReporting.eSettingStyles.Intermediate);
      int topRow = row;
      string[] fieldNames = Enum.GetNames(typeof(eInputFields));
      for (int i = 0; i < inputFields.Count; i++) {
        if (InputFields[inputFields[i]].FieldName != "") {
          ExcelReporting.PutSettingValue(sheet, row++, 1, 3,
                                         GetResourceString(typeof(ListWare), "muRptSettingsIn" + fieldNames[inputFields[i]]) + ":",
                                         InputFields[inputFields[i]].FieldName);
        }
        else {
          ExcelReporting.PutSettingValue(sheet, row++, 1, 3,
                                         GetResourceString(typeof(ListWare), "muRptSettingsIn" + fieldNames[inputFields[i]]) + ":", "");
        }
      }

      // Draw a rectangle around any set columns
      DrawBorders(sheet, 1, topRow, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

      row = row + 1;
      return true;
    }

    /// <summary>
    /// Create the Output Fields section of the report
    /// </summary>
    /// <param name="sheet">The report worksheet</param>
    /// <param name="row">The row to write to, advanced by the method</param>
    /// <returns></returns>
    private bool CreateOutputFieldsSection(Worksheet sheet, ref int row)
    {
      ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, ListWare.muRptSettingsOutputColumns, (int)ExcelReporting.eSettingStyles.Intermediate);
      int topRow = row;
      string[] fieldNames = Enum.GetNames(typeof(eOutputFields));
      for (int i = 0; i < 3; i++) {
        if (this.OutputFields[i].Output) {
          ExcelReporting.PutSettingValue(sheet, row++, 1, 3,
                                         GetResourceString(typeof(ListWare), "muRptSettingsOut" + fieldNames[i]) + ":",
                                         this.OutputFields[i].FieldName);
        }
      }
      DrawBorders(sheet, 1, topRow, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

      // Advance on blank row
      row = row + 1;
      return true;
    }

    /// <summary>
    /// Create the Processing Results section of the report
    /// </summary>
    /// <param name="sheet">The report worksheet</param>
    /// <param name="row">The row to write to, advanced by the method</param>
    /// <returns></returns>
    private bool CreateProcessingResultsSection(Worksheet sheet, ref int row)
    {
      ExcelReporting.PutSettingTitle(sheet, row++, 1, 1, ListWare.muRptProcessingResults, (int)ExcelReporting.eSettingStyles.Intermediate);
      int topRow = row;
      ExcelReporting.PutSettingTitle(sheet, row++, 2, 2, ListWare.muLblColRecords, (int)ExcelReporting.eSettingStyles.SubSection);
      string[] statNames = Enum.GetNames(typeof(eStatNumbers));
      for (int i = 0; i < statNames.Length; i++) {
        ExcelReporting.PutSettingTitle(sheet, row + i, 1, 1,
                                       GetResourceString(typeof(ListWare), "muLblRow" + statNames[i]),
                                       (int)ExcelReporting.eSettingStyles.SubSection);
      }
      ExcelReporting.PutStatisticValue(sheet, row, 2, ProcessingStatistics[(int)eStatNumbers.Unique], ProcessedRecords());
      ExcelReporting.PutStatisticValue(sheet, row + 1, 2, ProcessingStatistics[(int)eStatNumbers.HasDupes], ProcessedRecords());
      ExcelReporting.PutStatisticValue(sheet, row + 2, 2, ProcessingStatistics[(int)eStatNumbers.IsDupe], ProcessedRecords());
      ExcelReporting.PutStatisticValue(sheet, row + 3, 2, ProcessingStatistics[(int)eStatNumbers.Empty], ProcessedRecords());
      ExcelReporting.DrawStatisticBorders(sheet, 1, topRow, 3, topRow + 4, (int)ExcelReporting.eStatisticStyles.Plain);

      row = row + 4;
      return true;
    }

    /// <summary>
    /// Create the Processing Results Charts section of the report
    /// </summary>
    /// <param name="sheet">The report worksheet</param>
    /// <param name="chartRow">The row before the stat data</param>
    /// <param name="row">The row to write to, advanced by the method</param>
    /// <returns></returns>
    private bool CreateProcessingCharts(Worksheet sheet, int chartRow, ref int row)
    {
      ExcelReporting.DrawStatisticChart(sheet, chartRow + 6, 2, 5, 7, chartRow + 2, chartRow + 5, 0, 1,
                                        ListWare.muLblColRecords, null);
      row = row + 9;
      return true;
    }

    private bool CreateResultCodeSection(Worksheet sheet, ref int row)
    {
      ExcelReporting.PutSettingTitle(sheet, row++, 1, 3, ListWare.muRptResultCodes, (int)ExcelReporting.eSettingStyles.Intermediate);
      int topRow = row;
      ExcelReporting.PutSettingTitle(sheet, row, 1, 1, ListWare.muRptResultCount, (int)ExcelReporting.eSettingStyles.SubSection);
      ExcelReporting.PutSettingTitle(sheet, row++, 2, 10, ListWare.muRptResultCode, (int)ExcelReporting.eSettingStyles.SubSection);
      foreach (KeyValuePair<string, ResultCodeMessages> pair in this.resultCodes) {
        if (this.resultCodes[pair.Key].Count > 0 || (this.ReportingOptions & eReportingOptions.SuppressZeroResultCounts) == 0) {
          ExcelReporting.PutResultValue(sheet, row++, 1, 10, this.resultCodes[pair.Key].Count,
                                        this.resultCodes[pair.Key].StandardMessage, this.resultCodes[pair.Key].StandardMessage);
        }
      }
      ExcelReporting.DrawResultBorders(sheet, 1, topRow, 11, row - 1);

      return true;
    }

    /// <summary>
    /// Given the job and range set information create a Job and Range summary section
    /// in the created report worksheet
    /// </summary>
    /// <param name="sheet">The report worksheet</param>
    /// <param name="row">The row at which to insert the information</param>
    /// <param name="customerId">The customer identifier</param>
    /// <returns></returns>
    static public bool CreateAboutSection(Worksheet sheet, ref int row, string customerId)
    {
      row = row + 1;
      ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, ListWare.lwRptAbout, (int)ExcelReporting.eSettingStyles.Intermediate);
      int topRow = row;
      ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.lwRptAddInVersion,
                                     ((AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(),
                                                                                                 typeof(AssemblyFileVersionAttribute))).Version);
      ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.customerId, customerId);
      Excel._Application app = (Excel._Application)AddinExpress.MSO.ADXAddinModule.CurrentInstance.HostApplication;
      ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.lwRptExcelVersion, app.Version);
      if (ListWareSettings.LocalizationOverride != "")
        ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.lwRptCulture, string.Format("{0} [{1}]", Thread.CurrentThread.CurrentCulture.Name, ListWareSettings.LocalizationOverride));
      else
        ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.lwRptCulture, Thread.CurrentThread.CurrentCulture.Name);

      DrawBorders(sheet, 1, topRow, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);
      return true;
    }
    #endregion

    #endregion

    /// <summary>
    /// Enumeration of all possible ouput fields
    /// </summary>
    public enum eOutputFields : int { DupeGroup = 0, DupeCount, MatchKey, Results }

    /// <summary>
    /// Fields specific and used for MatchUp
    /// </summary>
    public MatchUpInputField[] InputFields;
    public QuadeVik.ExcelDataStore.OutputField[] OutputFields;
    public string Matchcode = "";
    public bool UseNewWorksheet = true;
    public bool RemoveDupes = false;
    public eAnalyzeFilters SortFilter;
    public eAnalyzeColumns SortColumn = eAnalyzeColumns.DupeGroup;
    public bool SortAscending = true;
    public eFieldHeaderModes HeadingMode;

    public bool AddResultColors = true;
    public bool AddResultComments = true;

    /// <summary>
    /// Flags for reporting processing settings
    /// </summary>
    [Flags]
    public enum eReportingOptions : int {
      CreateReport = 0x0001, OverwriteExisting = 0x0002, ProcessingSettings = 0x0004, InputOutputFields = 0x0008, ProcessingResults = 0x0010,
      ProcessingResultCharts = 0x0020, ResultCodeCounts = 0x0080, SuppressZeroResultCounts = 0x0100, CreditConsumption = 0x0200, None = 0
    }
    public eReportingOptions ReportingOptions =
      (eReportingOptions.CreateReport | eReportingOptions.ProcessingSettings | eReportingOptions.InputOutputFields |
       eReportingOptions.ProcessingResults | eReportingOptions.ProcessingResultCharts | eReportingOptions.ResultCodeCounts |
       eReportingOptions.CreditConsumption);

    // Array of processing record statistics
    public enum eStatNumbers : int { Unique = 0, HasDupes, IsDupe, Empty };
    public long[] ProcessingStatistics = new long[Enum.GetValues(typeof(eStatNumbers)).Length];

    /// <summary>
    /// MatchUp object constructor, ensuring that common locals are initialized
    /// </summary>
    public MatchUpData()
    {
      // Allocate and create the available Input fields
      InputFields = CreateInputFields();
      OutputFields = CreateOutputFields();

      // Determine the color pallet for the installed Excel verion
      SetColorPalette();

      // Always start fresh - clear settings
      Reset();
    }

    /// <summary>
    /// Create the list of known input fields and their related data
    /// </summary>
    /// <returns></returns>
    private MatchUpInputField[] CreateInputFields()
    {
      MatchUpInputField[] inputFields = new MatchUpInputField[Enum.GetValues(typeof(eInputFields)).Length];

      // Create the Input fields that are predefined
      inputFields[(int)eInputFields.FullName] = new MatchUpInputField((int)ListWareSettings.MatchUp.eFieldGuessType.FullName, "FullName");
      inputFields[(int)eInputFields.FirstName] = new MatchUpInputField((int)ListWareSettings.MatchUp.eFieldGuessType.FirstName, "FirstName");
      inputFields[(int)eInputFields.LastName] = new MatchUpInputField((int)ListWareSettings.MatchUp.eFieldGuessType.LastName, "LastName");
      inputFields[(int)eInputFields.Company] = new MatchUpInputField((int)ListWareSettings.MatchUp.eFieldGuessType.Company, "CompanyName");
      inputFields[(int)eInputFields.Address1] = new MatchUpInputField((int)ListWareSettings.MatchUp.eFieldGuessType.Address1, "AddressLine1");
      inputFields[(int)eInputFields.Address2] = new MatchUpInputField((int)ListWareSettings.MatchUp.eFieldGuessType.Address2, "AddressLine2");
      inputFields[(int)eInputFields.Address3] = new MatchUpInputField((int)ListWareSettings.MatchUp.eFieldGuessType.Address3, "AddressLine3");
      inputFields[(int)eInputFields.City] = new MatchUpInputField((int)ListWareSettings.MatchUp.eFieldGuessType.City, "City");
      inputFields[(int)eInputFields.State] = new MatchUpInputField((int)ListWareSettings.MatchUp.eFieldGuessType.State, "State");
      inputFields[(int)eInputFields.PostalCode] = new MatchUpInputField((int)ListWareSettings.MatchUp.eFieldGuessType.PostalCode, "PostalCode");
      inputFields[(int)eInputFields.Phone] = new MatchUpInputField((int)ListWareSettings.MatchUp.eFieldGuessType.Phone, "PhoneNumber");
      inputFields[(int)eInputFields.Email] = new MatchUpInputField((int)ListWareSettings.MatchUp.eFieldGuessType.Email, "EmailAddress");

      return inputFields;
    }

    private OutputField[] CreateOutputFields()
    {
      OutputField[] outputFields = new OutputField[Enum.GetValues(typeof(eOutputFields)).Length];

      outputFields[(int)eOutputFields.DupeGroup] = new OutputField("md_DupeGroup", 5, true);
      outputFields[(int)eOutputFields.DupeCount] = new OutputField("md_DupeCount", 5, true);
      outputFields[(int)eOutputFields.MatchKey] = new OutputField("md_MatchKey", 20, false);
      outputFields[(int)eOutputFields.Results] = new OutputField("md_Results", 20, true);

      return outputFields;
    }

    /// <summary>
    /// Reset process settings to their original values
    /// </summary>
    public void Reset()
    {
      foreach (MatchUpInputField field in this.InputFields) {
        field.Reset();
      }
      foreach (OutputField field in this.OutputFields) {
        field.Reset();
      }

      this.Matchcode = ListWareSettings.MatchUp.LastMatchcode;

      this.UseNewWorksheet = ListWareSettings.MatchUp.LastUseNewWorksheet;
      this.RemoveDupes = ListWareSettings.MatchUp.LastRemoveDupes;
      this.SortFilter = ListWareSettings.MatchUp.LastSortFilter;
      this.SortColumn = ListWareSettings.MatchUp.LastSortColumn;
      this.SortAscending = ListWareSettings.MatchUp.LastSortAscending;

      this.AddResultColors = ListWareSettings.MatchUp.AddResultColors;
      this.AddResultComments = ListWareSettings.MatchUp.AddResultComments;

      if (ListWareSettings.MatchUp.LastOutputFields.Length > 0) {
        foreach (OutputField outField in this.OutputFields) {
          outField.Output = false;
        }
        for (int i = 0; ListWareSettings.MatchUp.LastOutputFields != null && i < ListWareSettings.MatchUp.LastOutputFields.Length; i++) {
          this.OutputFields[(int)ListWareSettings.MatchUp.LastOutputFields[i]].Output = true;
        }
      }
    }

    /// <summary>
    /// Reset all set processing statistics to zero
    /// </summary>
    public void ResetProcessingStatistics()
    {
      this.totalRecords = 0;
      this.processedRecords = 0;

      for (int i = 0; i < ProcessingStatistics.Length; i++) {
        ProcessingStatistics[i] = 0;
      }
    }

    /// <summary>
    /// Given the current select range, return the number of rows that will be processed
    /// </summary>
    /// <param name="range">The selected Excel range</param>
    /// <returns>The number of rows to be precessed</returns>
    public long ProcessingRows(Range range)
    {
      return QuadeVik.ExcelDataStore.ProcessingRows(HeadingMode, range);
    }

    /// <summary>
    /// Run the field guess process against the identified sheet and range, updating fields
    /// </summary>
    /// <param name="workSheet">Target worksheet</param>
    /// <param name="range">Selected range within worksheet</param>
    /// <param name="headerMode">Indicates method of identifying column headers</param>
    public void GuessFieldNames(Worksheet workSheet, Range range, eFieldHeaderModes headerMode)
    {
      GuessFieldNames(workSheet, range, headerMode, this.InputFields, ListWareSettings.MatchUp.FieldGuessRegexes, ListWareSettings.MatchUp.RecentFieldNames);
    }

    /// <summary>
    /// Adjust stored column positions to match actualy observed positions
    /// </summary>
    /// <param name="app">The current Excel application object</param>
    /// <param name="workSheet">The current Excel worksheet object</param>
    /// <param name="range">The current Excel range object</param>
    /// <param name="headerMode">The current header parsing mode</param>
    /// <returns></returns>
    public bool AdjustFieldPositions(Excel._Application app, Worksheet workSheet, Range range, eFieldHeaderModes headerMode)
    {
      InputField[] inputFields = this.InputFields as InputField[];
      return AdjustFieldPositions(inputFields, app, workSheet, range, headerMode);
    }

    /// <summary>
    /// Adjust column details to cope with information being inserted into the processing range
    /// </summary>
    /// <param name="range">The current processing range</param>
    /// <param name="insertRange">The affected insert range</param>
    /// <returns>true if adjustments made</returns>
    public bool AdjustForInsertedColumn(Range range, Range insertRange)
    {
      if (insertRange != null) {
        InputField[] inputFields = this.InputFields as InputField[];
        return AdjustForInsertedColumn(inputFields, insertRange.Column, insertRange.Columns.Count, range, this.HeadingMode);
      }
      return true;
    }

    /// <summary>
    /// Adjust column details to cope with information being deleted from the processing range
    /// </summary>
    /// <param name="range">The current processing range</param>
    /// <param name="deleteRange">The affected deleted range</param>
    /// <returns>true if adjustments made</returns>
    public bool AdjustForDeletedColumn(Range range, Range deleteRange)
    {
      if (deleteRange != null) {
        InputField[] inputFields = this.InputFields as InputField[];
        return AdjustForDeletedColumn(inputFields, deleteRange.Column, deleteRange.Columns.Count, range, this.HeadingMode);
      }
      return true;
    }

    /// <summary>
    /// Adjust for manually changed headings
    /// </summary>
    /// <param name="workSheet">The current Excel worksheet object</param>
    /// <param name="range">The current Excel range object</param>
    /// <returns>true if headings updated, otherwise false</returns>
    public bool RefreshChangedHeadings(Worksheet workSheet, Range range)
    {
      InputField[] inputFields = this.InputFields as InputField[];
      return RefreshChangedHeadings(inputFields, workSheet, range, this.HeadingMode);
    }

    #region User Settings recall

    /// <summary>
    /// Update the settings trace with the recent field names in the currently selected worksheet
    /// </summary>
    public void UpdateRecentFieldNames()
    {
      // Set any recently used information field names in the storage list
      foreach (MatchUpInputField input in this.InputFields) {
        if (input.GuessFieldType >= 0 && input.FieldName.Trim() != "") {
          ListWareSettings.UpdateRecentFieldName((ListWareSettings.MatchUp.eFieldGuessType)input.GuessFieldType, input.FieldName.Trim());
        }
      }

      ListWareSettings.Save();
    }

    /// <summary>
    /// Configured the last output field settings when provided by the user during the processing cycle
    /// </summary>
    public void UpdateLastOutputFields()
    {
      int outFieldCount = 0;
      for (int i = 0; i < 3; i++) {
        outFieldCount += this.OutputFields[i].Output ? 1 : 0;
      }
      ListWareSettings.MatchUp.LastOutputFields = new eOutputFields[outFieldCount];
      int outField = 0;
      for (int i = 0; i < 3; i++) {
        if (this.OutputFields[i].Output) {
          ListWareSettings.MatchUp.LastOutputFields[outField++] = (eOutputFields)i;
        }
      }
      ListWareSettings.Save();
    }

    /// <summary>
    /// Configure the last selected Matchcode setting
    /// </summary>
    /// <param name="matchcode">The current matchcode</param>
    public void UpdateLastMatchcode(string matchcode)
    {
      ListWareSettings.MatchUp.LastMatchcode = matchcode;
      ListWareSettings.Save();
    }

    /// <summary>
    /// Configure the last selected use new worksheet flag
    /// </summary>
    /// <param name="useNewWorksheet">New output worksheet</param>
    public void UpdateLastUseNewWorksheet(bool useNewWorksheet)
    {
      ListWareSettings.MatchUp.LastUseNewWorksheet = useNewWorksheet;
      ListWareSettings.Save();
    }

    /// <summary>
    /// Configured the last remove dupes field click selection
    /// </summary>
    /// <param name="removeDupes">The current removed dupes flag</param>
    public void UpdateLastRemoveDupes(bool removeDupes)
    {
      ListWareSettings.MatchUp.LastRemoveDupes = removeDupes;
      ListWareSettings.Save();
    }

    /// <summary>
    /// Configure the last selected reporting options
    /// </summary>
    /// <param name="reportingOptions">The current report options</param>
    public void UpdateLastReportingOptions(MatchUpData.eReportingOptions reportingOptions)
    {
      ListWareSettings.MatchUp.LastReportingOptions = reportingOptions;
      ListWareSettings.Save();
    }

    /// <summary>
    /// Configure the last selected sorting options
    /// </summary>
    /// <param name="sortFilter">Results filter</param>
    /// <param name="sortColumn">Sorted column</param>
    /// <param name="sortAscending">Sort column directions</param>
    public void UpdateLastSortSettings(eAnalyzeFilters sortFilter, eAnalyzeColumns sortColumn, bool sortAscending)
    {
      ListWareSettings.MatchUp.LastSortFilter = sortFilter;
      ListWareSettings.MatchUp.LastSortColumn = sortColumn;
      ListWareSettings.MatchUp.LastSortAscending = sortAscending;
      ListWareSettings.Save();
    }

    /// <summary>
    /// Configure the last set annotation settings for results
    /// </summary>
    /// <param name="resultColors">Cell color setting</param>
    /// <param name="resultComments">Comment output setting</param>
    public void UpdateLastAnnotationSettings(bool resultColors, bool resultComments)
    {
      ListWareSettings.MatchUp.AddResultColors = resultColors;
      ListWareSettings.MatchUp.AddResultComments = resultComments;
      ListWareSettings.Save();
    }
    private static ResourceManager resourceManager = new ResourceManager(typeof(ListWare));
    public static string GetMatchCodeTranslatedName(string matchCodeName)
    {
      string sDefaultString = matchCodeName;
      string resourceName = "";
      switch (matchCodeName) {
      case ("Address"):
        resourceName = "muOptMatchCodeName_Address";
        break;
      case ("Address, Company"):
        resourceName = "muOptMatchCodeName_AddressCompany";
        break;
      case ("Address, Company AND Last Name, First Name"):
        resourceName = "muOptMatchCodeName_AddressCompanyAndLastNameFirstName";
        break;
      case ("Address, Company OR Last Name, First Name"):
        resourceName = "muOptMatchCodeName_AddressCompanyOrFirstNameLastName";
        break;
      case ("Address, Fuzzy Last Name, Fuzzy First Name"):
        resourceName = "muOptMatchCodeName_AddressFuzzyLastNameFuzzyFirstName";
        break;
      case ("Address, Last Name"):
        resourceName = "muOptMatchCodeName_AddressLastName";
        break;
      case ("Address, Last Name, First Name"):
        resourceName = "muOptMatchCodeName_AddressLastNameFirstName";
        break;
      case ("Name AND Address OR Phone OR E-mail"):
        resourceName = "muOptMatchCodeName_NameAndAddressOrPhoneOrEmail";
        break;
      case ("Phone OR E-mail"):
        resourceName = "muOptMatchCodeName_PhoneOrEmail";
        break;
      }
      string sTranslation = resourceManager.GetString(resourceName);
      if (!string.IsNullOrEmpty(sTranslation))
        sDefaultString = sTranslation;
      return sDefaultString;
    }
    #endregion
  }
}
