#define GLOBAL_VERIFY

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.PropertyGridInternal;
using System.Reflection;
using System.Xml.Serialization;
using AddinExpress.XL;
using AddinExpress.MSO;
using Microsoft.Office.Interop.Excel;
using QuadeVik;
using PelveNex.Resources;
using PelveNex.Properties;
using System.Net;
using Button = System.Windows.Forms.Button;

#if GLOBAL_VERIFY
namespace PelveNex
{
    public partial class GlobalVerifyTaskPane:ExcelTaskPane
    {
        #region TaskPane Methods
        private void GlobalVerifyTaskPane_Load(object sender, EventArgs e)
        {
            tcGlobalVerify.ItemSize = new Size(0, 1);
            tcGlobalVerify.SizeMode = TabSizeMode.Fixed;
            tcGlobalVerify.Appearance = TabAppearance.Buttons;

            aniDimension = new FrameDimension(bnOptRefresh.Image.FrameDimensionsList[0]);
            aniFrames = bnOptRefresh.Image.GetFrameCount(aniDimension);
            aniFrame = 0;
            inputRange = null;
            
            tpWelcome_InitializeControls();
            tpRange_InitializeControls();
            tpOption_InitializeControls();
            tpInput_InitializeControls();
            tpOutput_InitializeControls();
            tpReport_InitializeControls();
            tpReview_InitializeControls();
            tpProcess_InitializeControls();
            tpAnalyze_InitializeControls();

            tcGlobalVerify.SelectedTab = ListWareSettings.GlobalVerify.ShowIntroduction ? tpWelcome : tpRange;

            ListwareNewsForm.CheckForNews();
            ListWareAutoUpdate.CheckForUpdates();

            RefreshLicenseInformation(ListWareSettings.License, false);
        }

        private void GlobalVerifyTaskPane_Activated(object sender, System.EventArgs e)
        {
            if (ListWareSettings.License.Trim() == "" && (!ListWareSettings.ShowedIntroductionForm))
            {
                ListWareSettings.ShowedIntroductionForm = true;
                using (IntroductionForm dlg = new IntroductionForm())
                {
                    dlg.ShowDialog();
                }
            }
            RefreshLicenseInformation(ListWareSettings.License, false);
            displayToolTips = ListWareSettings.ToolTips;
        }
        private void tiLicenseQuery_Tick(object sender, System.EventArgs e)
        {
            if (queryResult != TokenServer.eTokenServerResult.Unknown)
            {
                UpdateCreditInformation();
                tiLicenseQuery.Stop();
            }
        }

        private void tiRefreshAnimation_Tick(object sender, EventArgs e)
        {
            UpdateAnimation(bnOptRefresh);
            UpdateAnimation(bnRvRefresh);
        }

        private void UpdateAnimation(Button button)
        {
            try
            {
                if (queryResult == TokenServer.eTokenServerResult.Unknown)
                {
                    button.Image = Properties.Resources.loading;
                    button.Image.SelectActiveFrame(aniDimension, aniFrame);
                    button.Enabled = false;
                    button.Refresh();
                    aniFrame = (aniFrame + 1) % aniFrames;
                }
                else if ((DateTime.Now - lastRefreshClick).TotalSeconds > REFRESH_BUTTON_LIMIT)
                {
                    // queryResult != Unknown, but time to re-enable button
                    button.Image = Properties.Resources.Refresh;
                    button.Enabled = true;
                }
                else
                {
                    button.Image = Properties.Resources.Refresh;
                    button.Enabled = false;
                }
            }
            catch
            {
            }
        }
        #endregion
        #region TaskPane Events
        public override void DisplayHelp()
        {
            ExecuteLink(ListWare.urlGlobalVerifyHelp);
        }

        private void GlobalVerifyTaskPane_ADXBeforeTaskPaneShow(object sender, ADXBeforeTaskPaneShowEventArgs e)
        {
            // if the Workbook has no ContextualPanes, hide the Task Pane
            if (!((AddinModule)ADXAddinModule.CurrentInstance).WorkbookHasPanel())
            {
                this.Visible = false;
                return;
            }

            // If the workbook used to have a panel, but no longer does, we will lose our
            // reference to the excelApp object. We will use TaskPaneHidden to determine if
            // we need to get the excelApp (Export for example), or if we can just check for Minimized
            // excelApp window. Minimized Excel windows can't display Task Panes.

            if (TaskPaneHidden && (excelApp.WindowState == XlWindowState.xlMinimized))
            {
                this.Visible = false;
                return;
            }
            TaskPaneHidden = false;
        }

        private void GlobalVerifyTaskPane_ADXAfterTaskPaneHide(object sender, ADXAfterTaskPaneHideEventArgs e)
        {
            TaskPaneHidden = true;
        }

        public override void WorkbookOpen(object sender, object hostObj)
        {
            if (!ExcelDataStore.IsRangeValid(inputRange))
            {
                ResetRange();
                gvData.Reset();
                if (tcGlobalVerify.SelectedTab != tpWelcome)
                {
                    tcGlobalVerify.SelectedTab = tpRange;
                }
            }
        }

        public override void WorkbookBeforeClose(object sender, ADXHostBeforeActionEventArgs e)
        {
            if (tcGlobalVerify.SelectedTab == tpProcess && processWorker != null && processWorker.IsBusy)
            {
                using (XPThemes.Enable)
                {
                    if (ExcelMessageBox.ShowYesNoDialog(ListWare.lwPluginName,
                                    string.Format(ListWare.lwCapClosing, ListWare.lwShortPluginName),
                                    string.Format(ListWare.lwConClosing, ListWare.lwPluginName)) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                    processWorker.CancelAsync();
                }
            }
        }

        public override void SheetChange(object sender, object sheet, object range)
        {
            // Only need to be concerned with changes if the user is working inside the 'Analyze' tab
            if (tcGlobalVerify.SelectedTab == tpAnalyze)
            {
                tpAnalyze_SheetChange(sender, sheet, range);
            }

            // All the code that follows deals with a valid input data set

            // Don't let an empty or invalid data set proceed
            if (!ExcelDataStore.IsRangeValid(inputRange))
            {
                return;
            }

            if (inputRange.Columns.Count > inputRangeColumns)
            {
                if (range != null)
                {
                    gvData.AdjustForInsertedColumn(inputRange, (Range)range);   //we suppose it's the first selected column ...
                    inputRangeColumns = inputRange.Columns.Count;
                    if (tcGlobalVerify.SelectedTab == tpInput)
                    {
                        UpdateInputComboboxes(false);
                    }
                }
            }
            else if (inputRange.Columns.Count < inputRangeColumns)
            {
                if (range != null)
                {
                    if (!gvData.AdjustForDeletedColumn(inputRange, (Range)range))
                    {
                        if (tcGlobalVerify.SelectedTab == tpWelcome || tcGlobalVerify.SelectedTab == tpOutput)
                            ExcelMessageBox.ShowInformationDialog(ListWare.lwPluginName,
                                        ListWare.lwCapColumnsDeleted,
                                        ListWare.lwConColumnsDeleted);
                    }

                    if (tcGlobalVerify.SelectedTab == tpInput)
                    {
                        UpdateInputComboboxes(false);
                    }
                    inputRangeColumns = inputRange.Columns.Count;
                }
            }
            else
            {
                if (range != null)
                {
                    if (gvData.HeadingMode == ExcelDataStore.eFieldHeaderModes.FirstRow && ((Range)range).Row == 1 ||           //single rows only count
                        gvData.HeadingMode == ExcelDataStore.eFieldHeaderModes.FirstRangeRow && ((Range)range).Row == inputRange.Row)
                    {
                        gvData.RefreshChangedHeadings(inputSheet, inputRange);
                        if (tcGlobalVerify.SelectedTab == tpInput)
                        {
                            UpdateInputComboboxes(true);
                        }
                    }
                }
            }
        }

        public override void SheetSelectionChange(object sender, object sheet, object range)
        {
            if (tcGlobalVerify.SelectedTab == tpRange)
            {
                tpRange_SheetSelectionChange(sender, sheet, range);
            }
            else if (tcGlobalVerify.SelectedTab == tpAnalyze)
            {
                tpAnalyze_SheetSelectionChange(sender, sheet, range);
            }
        }
        #endregion
        #region Menu Methods
        private void RefreshLicenseInformation(string license, bool forceRefresh)
        {
            if ((license.Trim() != "" && license.Trim() != lastLicense) | forceRefresh)
            {
                queryResult = TokenServer.eTokenServerResult.Unknown;
                if (!tokenServer.QueryCustomerInfo(license.Trim(),
                                                   TokenServer.eProcessingModes.INTALL,
                                                   CustomerInfoCompletedCallback))
                {
                    queryResult = TokenServer.eTokenServerResult.Connectivity;
                }
                tiLicenseQuery.Start();
            }
            lastLicense = license.Trim();
        }

        private void CustomerInfoCompletedCallback(object sender, DownloadStringCompletedEventArgs e)
        {
            queryResponse = QueryCustomerInfo.GetCustomerInfo(e.Result);

            TokenServer.eTokenServerResult serverResult;
            serverResult = queryResponse == null ? TokenServer.eTokenServerResult.Unknown :
                                                TokenServer.ConvertToResultEnum(queryResponse.Result);
            queryResult = AdjustServerResult(serverResult, queryResponse);
            addInModule.CustomerId = GetCustomerId();
            SurveyFormHandler.ShowSurveyForm(addInModule.CustomerId);
        }

        /* CustomerNotFound result also occurs for WS only Ids. Adjust here. */
        private TokenServer.eTokenServerResult AdjustServerResult(TokenServer.eTokenServerResult rslt,
                                                                  QueryCustomerInfo.QueryCustomerInfoResp resp)
        {
            if (rslt == TokenServer.eTokenServerResult.CustomerNotFound && resp != null)
            {
                TokenServer.eProcessingModes procMode = TokenServer.UsesWebServices(resp);
                if ((procMode & TokenServer.eProcessingModes.INTALL) == 0)
                {
                    return TokenServer.eTokenServerResult.CustomerNotFound;
                }
                else
                {
                    // WS Only customer. Treat as such
                    return TokenServer.eTokenServerResult.UsingFullService;
                }
            }
            else
            {
                return rslt;
            }
        }

        private void UpdateCreditInformation()
        {
            OperationControl[] operControls = {
                new OperationControl(TokenServer.eProcessingModes.IntCheck, cbOptCheck, ListWare.lwLblCheck, true)
            };

            Boolean haveEstimates;
            Int64 estCreditUsage, maxCreditUsage;
            TokenServer.eTokenServerResult serverResult = queryResult;
            TokenServer.eProcessingModes webServices;

            switch (serverResult)
            {
                case TokenServer.eTokenServerResult.Unknown:
                    stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
                    if (ListWareSettings.License.Trim() == "")
                        llOptCreditBalance.Text = llRvCreditBalance.Text =
                            string.Format("{0} {1}", ListWare.lwStatusNoLicense, ListWare.lwStatusNoLicenseLink);
                    else
                        llOptCreditBalance.Text = llRvCreditBalance.Text = ListWare.lwStatusRetrieving;
                    llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;

                    stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;

                    SetCreditBalanceLinkArea(llOptCreditBalance);
                    SetCreditBalanceLinkArea(llRvCreditBalance);

                    SetWarningControls(pbOptCreditError, stOptCreditError, "");
                    SetWarningControls(pbRvError, stRvError, "");
                    break;

                case TokenServer.eTokenServerResult.MissingCustomerId:
                case TokenServer.eTokenServerResult.InvalidCustomerId:
                    stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
                    llOptCreditBalance.Text = llRvCreditBalance.Text =
                        string.Format("{0} {1}", ListWare.lwStatusInvalid, ListWare.lwStatusInvalidLink);
                    llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;

                    stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;

                    SetCreditBalanceLinkArea(llOptCreditBalance);
                    SetCreditBalanceLinkArea(llRvCreditBalance);
                    SetWarningControls(pbOptCreditError, stOptCreditError, ListWare.gvNtyWarningInvalidLicense);
                    SetWarningControls(pbRvError, stRvError, ListWare.gvNtyWarningInvalidLicense);
                    break;

                case TokenServer.eTokenServerResult.Connectivity:
                case TokenServer.eTokenServerResult.InternalError:
                    stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
                    llOptCreditBalance.Text = llRvCreditBalance.Text = ListWare.lwStatusComError;
                    llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;

                    stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;

                    SetCreditBalanceLinkArea(llOptCreditBalance);
                    SetCreditBalanceLinkArea(llRvCreditBalance);

                    SetWarningControls(pbOptCreditError, stOptCreditError, "");
                    SetWarningControls(pbRvError, stRvError, "");
                    break;

                case TokenServer.eTokenServerResult.CustomerNotFound:
                    stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
                    llOptCreditBalance.Text = llRvCreditBalance.Text =
                        string.Format("{0} {1}", ListWare.lwStatusNotSignedUp, ListWare.lwStatusNotSignedUpLink);
                    llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;

                    stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;

                    SetCreditBalanceLinkArea(llOptCreditBalance);
                    SetCreditBalanceLinkArea(llRvCreditBalance);
                    SetWarningControls(pbOptCreditError, stOptCreditError, ListWare.gvNtyWarningNotSignedUp);
                    SetWarningControls(pbRvError, stRvError, ListWare.gvNtyWarningNotSignedUp);
                    break;

                case TokenServer.eTokenServerResult.UsingFullService: //full web service subscription
                    webServices = TokenServer.UsesWebServices(queryResponse);
                    cbOptOperation_Checking = true;
                    for (int i = 0; i < operControls.Length; i++)           // disable unauthorized operations
                    {
                        if ((webServices & operControls[i].processingMode) != 0)
                        {
                            operControls[i].control.Text = operControls[i].text;
                            operControls[i].control.Enabled = operControls[i].enable;
                        }
                        else
                        {
                            operControls[i].control.Text = string.Format("{0} ({1})",
                                                                        operControls[i].text,
                                                                        ListWare.lwStatusNotSubscribed);
                            operControls[i].control.Enabled = false;
                            operControls[i].control.Checked = false;
                            gvData.ProcessingMode &= ~operControls[i].processingMode;
                        }
                    }
                    cbOptOperation_Checking = false;
                    stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusSubscription;
                    llOptCreditBalance.Text = llRvCreditBalance.Text = TokenServer.WebSubscriptionLevel(webServices, true);
                    llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;
                    llRvCreditApproximation.Visible = 
                        llOpCreditApproximation.Visible = 
                        llRvMaxUsage.Visible =
                        stOptCreditApproximation.Visible =
                        stRvCreditApproximation.Visible =
                        stRvMaxUsage.Visible = false;
                    SetCreditBalanceLinkArea(llOptCreditBalance);
                    SetCreditBalanceLinkArea(llRvCreditBalance);
                    SetWarningControls(pbOptCreditError, stOptCreditError, "");
                    SetWarningControls(pbRvError, stRvError, "");
                    break;

                case TokenServer.eTokenServerResult.NoError:
                case TokenServer.eTokenServerResult.UsingCredits: //credit based subscription
                    for (int i = 0; i < operControls.Length; i++)           // enable all operations
                    {
                        operControls[i].control.Text = operControls[i].text;
                        operControls[i].control.Enabled = operControls[i].enable;
                    }

                    haveEstimates = TokenServer.EstimateCreditUsage(gvData.ProcessingMode,
                                                                    queryResponse,
                                                                    gvData.ProcessingRows(inputRange),
                                                                    out estCreditUsage,
                                                                    out maxCreditUsage);
                    stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
                    llOptCreditBalance.Text = llRvCreditBalance.Text =
                        string.Format("{0:#,##0} {1}", queryResponse.TotalCredits, ListWare.lwStatusNoBalanceLink);
                    if (haveEstimates)
                    {
                        llOptCreditUsage.Text = llRvCreditUsage.Text =
                            string.Format(ListWare.lwStatusEstimateFormat, estCreditUsage);
                        llRvMaxUsage.Text =
                            string.Format("{0:#,##0}", maxCreditUsage);
                    }
                    else
                    {
                        llOptCreditUsage.Text = llRvCreditUsage.Text = estCreditUsage.ToString();
                    }
                    llRvCreditApproximation.Visible =
                        llOpCreditApproximation.Visible =
                        stOptCreditApproximation.Visible =
                        stRvCreditApproximation.Visible =
                        stRvMaxUsage.Visible = haveEstimates;
                    llRvMaxUsage.Visible = haveEstimates;
                    if (maxCreditUsage > 0)
                    {
                        llRvCreditApproximation.Visible = llOpCreditApproximation.Visible = true;
                    }

                    if (queryResponse.TotalCredits < estCreditUsage)
                    {
                        // yikes! Not enough credits to do operation
                        SetWarningControls(pbOptCreditError, stOptCreditError, ListWare.gvNtyWarningNoCredits);
                        SetWarningControls(pbRvError, stRvError, ListWare.gvNtyWarningNoCredits);
                    }
                    else
                    {
                        SetWarningControls(pbOptCreditError, stOptCreditError, "");
                        SetWarningControls(pbRvError, stRvError, "");
                    }
                    SetCreditBalanceLinkArea(llOptCreditBalance);
                    SetCreditBalanceLinkArea(llRvCreditBalance);
                    UpdateOperationToolTipText(queryResponse);
                    break;

                case TokenServer.eTokenServerResult.UnauthorizedPackage:
                case TokenServer.eTokenServerResult.NoRemainingRecords:
                case TokenServer.eTokenServerResult.InvalidProductId:
                case TokenServer.eTokenServerResult.NoPAF:
                case TokenServer.eTokenServerResult.ExpiredPAF:
                case TokenServer.eTokenServerResult.UnconfirmedPAF:
                case TokenServer.eTokenServerResult.MultiplePAFs:
                default:
                    break;
            }
        }

        private void SetCreditBalanceLinkArea(LinkLabel linkLabel)
        {
            linkLabel.Links.Clear();
            int index;
            
            if ((index = linkLabel.Text.ToLower().IndexOf(ListWare.lwStatusNoLicenseLink.ToLower())) >= 0)
            {
                linkLabel.Links.Add(index, ListWare.lwStatusNoLicenseLink.Length, eBalanceLinks.NoLicense);
            }
            else if ((index = linkLabel.Text.ToLower().IndexOf(ListWare.lwStatusInvalidLink.ToLower())) >= 0)
            {
                linkLabel.Links.Add(index, ListWare.lwStatusInvalidLink.Length, eBalanceLinks.InvalidLicense);
            }
            else if ((index = linkLabel.Text.ToLower().IndexOf(ListWare.lwStatusNotSignedUpLink.ToLower())) >= 0)
            {
                linkLabel.Links.Add(index, ListWare.lwStatusNotSignedUpLink.Length, eBalanceLinks.NotSignedUp);
            }
            else if ((index = linkLabel.Text.ToLower().IndexOf(ListWare.lwStatusNoBalanceLink.ToLower())) >= 0)
            {
                linkLabel.Links.Add(index, ListWare.lwStatusNoBalanceLink.Length, eBalanceLinks.NoBalance);
            }
        }

        private void UpdateOperationToolTipText(QueryCustomerInfo.QueryCustomerInfoResp qryResponse)
        {
            if (!toolTipCostsUpdated)
            {
                ChangeToolTipInfo(cbOptCheck, ListWare.gvTcaCbOptCheck,
                        string.Format(ListWare.gvTcoCbOptCheckCredits,
                                      TokenServer.TokenCost(TokenServer.eProcessingModes.IntCheck, qryResponse)));

                ChangeToolTipInfo(cbOutGeoLocation, ListWare.gvTcaCbOutGeoLocation,
                        string.Format(ListWare.gvTcoCbOutGeoLocationCredits,
                                      TokenServer.TokenCost(TokenServer.eProcessingModes.IntGeoPoint, qryResponse),
                                      TokenServer.TokenCost(TokenServer.eProcessingModes.IntGeoCode, qryResponse)));

                toolTipCostsUpdated = true;
            }
        }
        #endregion

        #region Menu Event Handlers
        #region Welcome tab event handlers
        private void tpWelcome_InitializeControls()
        {
            pnWelText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
            Utility.SetLinkArea(llWelFeedback);
        }

        private void tpWelcome_Enter(object sender, EventArgs e)
        {
            Text = ListWare.gvCapTpWelcome;
            cbWelDontShow.Checked = !ListWareSettings.GlobalVerify.ShowIntroduction;
            if (!ListWareSettings.GlobalVerify.ShowIntroduction)
            {
                tcGlobalVerify.SelectedTab = tpRange;
            }
        }

        private void tpWelcome_Leave(object sender, EventArgs e)
        {

        }

        private void bnWelIntroduction_Click(object sender, EventArgs e)
        {
            ExecuteLink(ListWare.urlGlobalVerifyTutorial);
        }

        private void llWelFeedback_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (queryResponse != null)
            {
                ExecuteLink(string.Format("{0}?VER={1}&ID={2}",
                    ListWare.urlFeedback,
                    ((AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(
                        Assembly.GetExecutingAssembly(),
                        typeof(AssemblyFileVersionAttribute))).Version,
                    queryResponse.CustomerId
                    ));
            }
            else
            {
                ExecuteLink(string.Format("{0}?VER={1}",
                    ListWare.urlFeedback,
                    ((AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(
                        Assembly.GetExecutingAssembly(),
                        typeof(AssemblyFileVersionAttribute))).Version
                    ));
            }
        }

        private void bnWelNext_Click(object sender, EventArgs e)
        {
            ListWareSettings.GlobalVerify.ShowIntroduction = !cbWelDontShow.Checked;
            ListWareSettings.Save();
            tcGlobalVerify.SelectedTab = tpRange;
        }

        private void bnWelHelp_Click(object sender, EventArgs e)
        {
            ExecuteLink(ListWare.urlGlobalVerifyHelp);
        }
        #endregion
        #region Range tab event handlers
        private void tpRange_InitializeControls()
        {
            pnRgText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
        }

        private void tpRange_Enter(object sender, EventArgs e)
        {
            Text = ListWare.gvCapTpRange;
            if (inputRange != null && !ExcelDataStore.IsRangeValid(inputRange))
            {
                QuadeVik.ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName,
                                ListWare.gvCapErrorBadRange, ListWare.gvConErrorBadRange);
                ResetRange();
            }
            SetRangeInfoControls(stRgWorkbook2, stRgWorksheet2, stRgRange2, inputBook, inputSheet, inputRange, gvData);
            string wrnText;
            if (!CheckRangeWarning(out wrnText))
            {
                SetWarningControls(pbRgError, stRgError, wrnText);
            }
            else
            {
                SetWarningControls(pbRgError, stRgError, "");
            }
            UpdateCreditInformation();
        }

        private void tpRange_Leave(object sender, EventArgs e)
        {
            
        }

        private void tpRange_SheetSelectionChange(object sender, object sheet, object range)
        {
            string wrnText;
            if (!CheckRangeWarning(out wrnText))
            {
                SetWarningControls(pbRgError, stRgError, wrnText);
            }
            else
            {
                SetWarningControls(pbRgError, stRgError, "");
            }
        }
        #endregion
        #endregion
    }
}
#endif
