/*
 * Runs scheduled report exports from a web request. Page_Load decodes the Credential query value
 * into a user and loads the firm's name and address. It then either processes email bounces or
 * builds one of four PDF reports, chosen by the first '~'-separated part of Method. FindDate and
 * FindEndDate pick each report's period, with getFromDate and getToDate giving calendar-quarter
 * bounds. When ReportProgressDuplexService collects any output, the entries are queued for email
 * and a job is scheduled to call this page again with the same Method and Credential plus the run
 * date. Any exception is logged and its message written to the response.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Model;
using System.Data;
using BLL;
using SolvoRa.Report.ReportService;
using System.IO;

namespace SolvoRa.Report
{
    /// <summary>
    /// A page with no interactive UI: all work happens in Page_Load, driven only by query-string
    /// values.
    /// </summary>
    public class AutoScheduler : Page
    {
        protected HtmlForm form1;
        public AutoScheduler()
        {
        }

        /// <summary>
        /// Reads Method, Type and Credential from the query string. Nothing happens unless Method
        /// or Type is present.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Filled from the decoded credential and then the firm lookup; every business-layer
            // object below is built from this user.
            modUser mCurrentUser = new modUser();

            try
            {

                if (Request.QueryString["Method"] != null || Request.QueryString["Type"] != null)
                {
                    string[] usr = Request.QueryString["Method"].ToString().Split('~');
                    if (Request.QueryString["Credential"] == null)
                        throw new Exception("No Credentials ");

                    string Credential = Request.QueryString["Credential"].ToString();

                    // Today's date as dd/MM/yyyy is reused for the bounce lookup, the profit and
                    // loss AngleName, and the Date parameter of the scheduled URL.
                    string date = DateTime.Today.ToString("dd/MM/yyyy");

                    // The decoded token must hold at least six '|'-separated fields; with fewer,
                    // the indexing below throws and the catch block reports it.
                    string token = Protector.DeCodeData(Credential);
                    string[] credential = token.Split('|');

                    mCurrentUser.UserName = credential[0];
                    mCurrentUser.Password = credential[1];
                    mCurrentUser.DataString = credential[2];
                    mCurrentUser.BranchID = credential[3];
                    // Field 4 feeds both FirmNumber and lcLicVal, so the two always match here.
                    mCurrentUser.FirmNumber = mCurrentUser.lcLicVal = credential[4];
                    mCurrentUser.FinancialYear = credential[5];

                    ModTurnoverSC modTurnOver = new ModTurnoverSC();
                    DataTable firmDt = new bllBeneficaryCharges(mCurrentUser).fnGenerateRegisterAdd();
                    if (firmDt != null && firmDt.Rows.Count > 0)
                    {
                        mCurrentUser.CompanyName = firmDt.Rows[0][0].ToString();
                        mCurrentUser.CompanyAddress1 = Convert.ToString(firmDt.Rows[0][1]) + ", " + Convert.ToString(firmDt.Rows[0][2]);
                        mCurrentUser.CompanyAddress2 = Convert.ToString(firmDt.Rows[0][3]);
                    }

                    // Bounce handling runs after the firm lookup and returns early, so no report
                    // or schedule is produced for it.
                    if (Request.QueryString["Type"] != null && Request.QueryString["Type"] == "emailBounce")
                    {
                        SendEmail objSend = new SendEmail(mCurrentUser);
                        objSend.GetBounceRec(date, usr[0]);
                        return;
                    }

                    // Only these four report names go further; any other Method value ends the
                    // request after loading firm details.
                    if (usr[0] == "CashSegment" || usr[0] == "SegmentWisePreview" || usr[0] == "sty" || usr[0] == "PROFIT_LOSS_ACTUAL")
                    {
                        // This value (18, 22, or 20 for the other two names) is used only by the
                        // client PDF list call below; it is reset to 9 before the report calls.
                        int AngleSelection = usr[0] == "SegmentWisePreview" ? 18 : (usr[0] == "sty" ? 22 : 20);
                        string AngleName = "";
                        string clientCodes = "";
                        int scriptGroupingFlag = 1;
                        string pdfPath = "";
                        clsZipFile dfilepath = new clsZipFile();
                        string fileName = "";

                        // Returns the file path object used only by the SegmentWisePreview branch;
                        // fileName comes back by ref and becomes ReportName.
                        clsZipFile objFilePath = new bllCashSegmentCumulative(mCurrentUser).getCashSegmentClientPDFList(AngleSelection, AngleName, clientCodes, pdfPath, ref dfilepath, ref fileName);

                        string ReportName = fileName;
                        int EntireExchange, EntireBookType, Entiresettlement; string ExCode, BookTypeCode, FirmDesc;
                        int decSettlementTo; DateTime dtpickfrom, dtpickTo;
                         int Angle, DataSession, includeTodayTrade; string ClientFilter, SummarySQL; DateTime vTodaydate; string IlcLicVal, SqlTable;
                        string PrefLayoutCode,PrefMarketCode,PrefProductCode,PrefSegmCode;

                        // Every report uses these fixed filter values. Only the dates vary, taken
                        // from FindDate and FindEndDate for the report name and parsed as
                        // dd/MM/yyyy.
                        EntireExchange = 1; ExCode = ""; EntireBookType = 1; BookTypeCode = ""; Entiresettlement = 1; decSettlementTo = 9999999; dtpickfrom = System.DateTime.ParseExact(FindDate(usr[0]), "dd/MM/yyyy", new System.Globalization.CultureInfo("en-IN", true)); dtpickTo = System.DateTime.ParseExact(FindEndDate(usr[0]), "dd/MM/yyyy", new System.Globalization.CultureInfo("en-IN", true));
                        // For this firm number the period comes from the caller instead, as Method
                        // parts 7 and 8. A value that does not match dd/MM/yyyy makes ParseExact
                        // throw into the catch block.
                        if (mCurrentUser.FirmNumber == "OBMETIX")
                        {
                            dtpickfrom = System.DateTime.ParseExact(usr[7], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-IN", true)); dtpickTo = System.DateTime.ParseExact(usr[8], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-IN", true));
                        }
                     
                        bool includeNonpresentClient;
                        Int32 BranchFilter; Angle = 3; DataSession = 0; ClientFilter = ""; SummarySQL = ""; FirmDesc = ""; vTodaydate = System.DateTime.Today; includeTodayTrade = 0; IlcLicVal = ""; SqlTable = "";
                        PrefLayoutCode = "";PrefMarketCode = ""; PrefProductCode = "";PrefSegmCode = "";
                        BranchFilter = 0;
                        includeNonpresentClient = false;
                        bool includeTodayTradePending = false;
                        AngleSelection = 9;

                        Int32 bConsiderZeroRows = 0;

                        // SendEmail is set so the report calls gather email entries in mList,
                        // which decides below whether a follow-up job is scheduled.
                        ReportProgressDuplexService objReportProgress = new ReportProgressDuplexService();
                        objReportProgress.CurrentUser = mCurrentUser;
                        objReportProgress.SendEmail = true;
                        if (usr[0] == "PROFIT_LOSS_ACTUAL")
                        {
                            ReportName = "WinActualProfitLoss";
                            AngleName = " " + date;

                            objReportProgress.getCashSegmentDetailsPDF(ReportName, EntireExchange, ExCode, EntireBookType, BookTypeCode, Entiresettlement, decSettlementTo, dtpickfrom, dtpickTo, BranchFilter, AngleSelection, DataSession, ClientFilter, "", SummarySQL, 0, FirmDesc, "", includeNonpresentClient, clientCodes, 0, Angle, vTodaydate, IlcLicVal, SqlTable, "", AngleName, scriptGroupingFlag, pdfPath, includeTodayTradePending, 0, "");
                        }
                        else
                        if (usr[0] == "SegmentWisePreview")
                        {
                            AngleSelection = 15;
                            objReportProgress.getCashSegmentCostBasisPDF(objFilePath.Path, EntireExchange, ExCode, EntireBookType, BookTypeCode, Entiresettlement, decSettlementTo, dtpickfrom, dtpickTo, BranchFilter, AngleSelection, DataSession, ClientFilter, clientCodes, SummarySQL, FirmDesc, IlcLicVal, includeTodayTrade, vTodaydate, scriptGroupingFlag, PrefLayoutCode, PrefMarketCode, PrefProductCode, PrefSegmCode, 0);

                        }
                        else if (usr[0] == "sty")
                        {
                            string _vouchTable = string.Empty;

                            string mcVouchTable = string.Empty;

                            // Fills mcVouchTable through out, and both calculation calls below
                            // need it.
                            new bllIXVATOAnnexurePrintOut(mCurrentUser).getIXVATOClientList(EntireExchange, EntireExchange, 0, clientCodes, ClientFilter, EntireExchange, ExCode, EntireBookType, BookTypeCode, Entiresettlement, decSettlementTo, dtpickfrom, dtpickTo, "", "", "", "", "S",bConsiderZeroRows, out mcVouchTable ,dtpickfrom, dtpickTo );

                            // The calculation runs twice: first with an empty voucher table, then
                            // with "WinIXVATOCalculation". The progress text is written between
                            // the two calls.
                            objReportProgress.getSttcalculationPDF(ReportName, _vouchTable, EntireExchange, EntireExchange, 0, clientCodes, ClientFilter, EntireExchange, ExCode, EntireBookType, BookTypeCode, Entiresettlement, decSettlementTo, dtpickfrom, dtpickTo, "", "", "", "", "S", mcVouchTable);
                            Response.Write("Please Wait...");
                            _vouchTable = "WinIXVATOCalculation";
                            objReportProgress.getSttcalculationPDF(ReportName, _vouchTable, EntireExchange, EntireExchange, 0, clientCodes, ClientFilter, EntireExchange, ExCode, EntireBookType, BookTypeCode, Entiresettlement, decSettlementTo, dtpickfrom, dtpickTo, "", "", "", "", "S", mcVouchTable);
                            Response.Write("Report Exported Successfully");
                        }
                        else
                        {
                            Int32 PreferSelection = 0;

                            // Flags are found by substring match in Method part 12, so that part
                            // must exist for this report.
                            if (usr[12].Contains("Prefwise=1"))
                            {
                                PreferSelection = 1;
                            }
                            // Resulting selection: withTax=1 and seggi=1 give 950, withTax=1 alone
                            // gives 900, seggi=1 alone gives 95, and neither gives 9.
                            if (usr[12].Contains("withTax=1"))
                            {
                                AngleSelection = usr[12].Contains("seggi=1") ? 950 : 900;
                            }
                            else
                            {
                                AngleSelection = usr[12].Contains("seggi=1") ? 95: 9;

                            }
                            objReportProgress.getCashSegmentCostBasisPDF(ReportName, EntireExchange, ExCode, EntireBookType, BookTypeCode, Entiresettlement, decSettlementTo, dtpickfrom, dtpickTo, BranchFilter, AngleSelection, DataSession, ClientFilter, clientCodes, SummarySQL, FirmDesc, IlcLicVal, includeTodayTrade, vTodaydate, scriptGroupingFlag, PrefLayoutCode, PrefMarketCode, PrefProductCode, PrefSegmCode, PreferSelection);
                        }


                        // A job is scheduled only when the report produced at least one entry.
                        // Those entries are first stored for email under the download path.
                        if (objReportProgress.mList != null && objReportProgress.mList.Count > 0)
                        {
                            new bllLDClassLibrary(mCurrentUser).InsertEmailList(objReportProgress.mList, bllBase.getDownloadPath("", false), "");

                            ModelIequateScheduler objSchedule = new ModelIequateScheduler();
                            switch (usr[0])
                            {
                                case "CashSegment":
                                    // The job name is a per-report prefix plus the firm number
                                    // with hyphens removed; for example, firm "AB-12" gives
                                    // "CashSegmentWisePDFAB12".
                                    objSchedule.JobName = "CashSegmentWisePDF" + mCurrentUser.FirmNumber.Replace("-", ""); break;
                                case "PROFIT_LOSS_ACTUAL":
                                    objSchedule.JobName = "CPRActualPDF" + mCurrentUser.FirmNumber.Replace("-", "");break;
                                case "sty":
                                    objSchedule.JobName = "IXVATOReconciliation" + mCurrentUser.FirmNumber.Replace("-", ""); break;
                                case "SegmentWisePreview":
                                    objSchedule.JobName = "CashSegmentCostBasis" + mCurrentUser.FirmNumber.Replace("-", ""); break;
                                default: break;
                            }
                            objSchedule.jobtype = "OTHERS";
                          
                            // The job window opens six hours from now and closes an hour later.
                            objSchedule.JobStartDate = DateTime.Now.AddHours(6);

                            objSchedule.JobEndDate = objSchedule.mcJobEndDateTime = DateTime.Now.AddHours(7);



                            // Rebuilds this page's URL with the same scheme and host. Type is not
                            // carried over, so the scheduled call always takes the report path
                            // rather than bounce handling.
                            objSchedule.url = (Request.ServerVariables["HTTPS"] == "on" ? "https://" : "http://") + Request.ServerVariables["HTTP_HOST"] + Request.Path
                                + "?Method=" + Server.UrlEncode(Request.QueryString["Method"]) + "&Credential=" + Server.UrlEncode(Request.QueryString["Credential"]) + "&Date=" + Server.UrlEncode(date);
                            BLLIequateScheduler scheduler = new BLLIequateScheduler(mCurrentUser);
                            scheduler.InsertJobDetails(objSchedule, false);
                        }
                    }

                }


            }
            catch (Exception exc)
            {
                // Any failure, from a missing credential to a bad date, stops processing. It is
                // logged with its stack trace and only the message is written back.
                bllBase.WriteLog("CurrentLocation", exc.Message + "Stack Trace" + exc.StackTrace, string.Empty, true, true);
                Response.Write(exc.Message);
            }

        }

        /// <summary>
        /// Returns the period start as dd/MM/yyyy, chosen by report name.
        /// </summary>
        string FindDate(string report)
        {
            string start = DateTime.Today.ToString("dd/MM/yyyy");
            switch (report)
            {
                case "SegmentWisePreview":
                case "PROFIT_LOSS_ACTUAL":
                    // Gives the first day of the previous month, moving to the prior year only in
                    // January. Run in March, this yields 01/02 of the current year; run in
                    // January, it yields 01/12 of the previous year.
                    start = "01" + "/" + DateTime.Today.AddMonths(-1).Month.ToString().PadLeft(2, '0') + "/" + (DateTime.Today.Month == 1 ? DateTime.Today.AddYears(-1).Year : DateTime.Today.Year);
                    break;
                case "CashSegment":
                    // Uses the first day of the current calendar quarter.
                    start = getFromDate(DateTime.Today);
                    break;
                case "sty":
                    // Starts on 01/04 of the previous year, so it pairs with an end on 31/03 of
                    // this year.
                    start = "01/04/" + DateTime.Today.AddYears(-1).Year.ToString();
                    break;
                default:
                    // Any other name gets the first day of the current month.
                    start = "01" + "/" + DateTime.Today.Month.ToString().PadLeft(2, '0') + "/" + DateTime.Today.Year;
                    break;
            }
            return start;
        }
        /// <summary>
        /// Returns the period end as dd/MM/yyyy, matched case by case to FindDate.
        /// </summary>
        string FindEndDate(string report)
        {
            string end = DateTime.Today.ToString("dd/MM/yyyy");
            switch (report)
            {
                case "SegmentWisePreview":
                case "PROFIT_LOSS_ACTUAL":
                    // Gives the last day of the previous month via DaysInMonth, which handles leap
                    // years. Run in March of a non-leap year, this yields 28/02.
                    end = DateTime.DaysInMonth(DateTime.Today.AddMonths(-1).Year, DateTime.Today.AddMonths(-1).Month) + "/" + DateTime.Today.AddMonths(-1).Month.ToString().PadLeft(2, '0') + "/" + (DateTime.Today.Month == 1 ? DateTime.Today.AddYears(-1).Year : DateTime.Today.Year);
                    break;
                case "CashSegment":
                    end = getToDate(DateTime.Today);
                    break;
                case "sty":
                    end= "31/03/" + DateTime.Today.Year.ToString();
                    break;
                default:
                    // Any other name gets the last day of the current month.
                    end = DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month) + "/" + DateTime.Today.Month.ToString().PadLeft(2, '0') + "/" + DateTime.Today.Year;
                    break;
            }
            return end;
        }
        /// <summary>
        /// Maps the month to its quarter's first day: months 1–3 give 01/01, 4–6 give 01/04, 7–9
        /// give 01/07, and 10–12 keep the 01/10 default. Month 5 of a year Y yields 01/04/Y.
        /// </summary>
        string getFromDate(System.DateTime selectedDate)
        {
            int _month = selectedDate.Month;
            string year = "01/10/";
            if (_month >= 1 && _month <= 3)
                year = "01/01/";
            if (_month >= 4 && _month <= 6)
                year = "01/04/";
            if (_month >= 7 && _month <= 9)
                year = "01/07/";

            return year + selectedDate.Year.ToString();
        }

        /// <summary>
        /// Maps the month to its quarter's last day: months 1–3 give 31/03, 4–6 give 30/06, 7–9
        /// give 30/09, and 10–12 keep 31/12. Month 8 of a year Y yields 30/09/Y.
        /// </summary>
        string getToDate(System.DateTime selectedDate)
        {
            int _month = selectedDate.Month;
            string year = "31/12/";
            if (_month >= 1 && _month <= 3)
                year = "31/03/";
            if (_month >= 4 && _month <= 6)
                year = "30/06/";
            if (_month >= 7 && _month <= 9)
                year = "30/09/";

            return year + selectedDate.Year.ToString();
        }
    }
}
