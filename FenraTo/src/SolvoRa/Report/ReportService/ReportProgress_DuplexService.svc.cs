/*
 * Exposes report operations on the ReportProgressDuplexService partial class, which implements
 * IReportProgressService. Each public method is a one-line pass-through to a report service
 * method. It puts the UserObj value first and then forwards its own parameters in the same order,
 * so control goes straight from the caller to XtraReportsServices, NotionalPrfLossServices,
 * MarketRiskMonitorServices, BankMetalAnalysisSummaryAndDetailServices or MTMServices. The methods
 * keep no state of their own besides reading UserObj, need no call order, return nothing and catch
 * no exceptions, so any failure in a target service reaches the caller unchanged.
 */
using LD;
using BLL;
using Model;
using Serialization;
using System;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Threading;
using System.Timers;
using System.Web.ApplicationServices;

namespace SolvoRa.Report.ReportService
{
public partial class ReportProgressDuplexService : IReportProgressService
{
    #region "Metals"

    /// <summary>
    /// Builds the metals digital report through XtraReportsServices.MetalsDigitalReport. Its short
    /// flags isTradeDate and isFutureValue pass through untouched, so any range check happens only
    /// inside the service.
    /// </summary>
    public void GetMetalsDigitalReport(string Branch, string ExportToFileName, string ReportFooterMessage,
        short isTradeDate, short isFutureValue, string Currency, int userNo, int OrderBy,
        int Recalilate)
    {
        // The literal 0 between userNo and OrderBy fills one argument position with a fixed value.
        // A caller of this method can never set it, and inserting a parameter here means keeping
        // that 0 in the same slot.
        XtraReportsServices.MetalsDigitalReport(UserObj, Branch, ExportToFileName, ReportFooterMessage,
        isTradeDate, isFutureValue, Currency, userNo, 0, OrderBy, Recalilate);
    }
    #endregion

    #region "AccRecMonitor"

    /// <summary>
    /// Detail variant of the receivables analysis. ReportMode is an int here, unlike the string
    /// ReportMode of the payables methods below, so the two families are not interchangeable for
    /// callers.
    /// </summary>
    public void AccReceAnalysisDetailReport(int StatusID, int BranchID, string ReportWithBranch, int ReportMode,
        int isWindowReport, string DataExport, string DataExportFormat, string Title
        , int RptFormat, int NoofDays, int user_no, int OrderBy, System.Collections.ArrayList ListOfParameters)
    {
        // ListOfParameters is an untyped ArrayList handed over as is. Its element count and types
        // are interpreted only by the service, and a null list is not checked here.
        XtraReportsServices.AccReceAnalysisDetailReport(UserObj, StatusID, BranchID, ReportWithBranch, ReportMode, isWindowReport,
            DataExport, DataExportFormat, Title, RptFormat, NoofDays, user_no, OrderBy, ListOfParameters);
    }

    /// <summary>
    /// Summary twin of AccReceAnalysisDetailReport. It has an identical signature and differs only
    /// in the service method it calls, so callers choose detail or summary purely by method name.
    /// </summary>
    public void AccReceAnalysisSummaryReport(int StatusID, int BranchID, string ReportWithBranch, int ReportMode,
        int isWindowReport, string DataExport, string DataExportFormat, string Title
        , int RptFormat, int NoofDays, int user_no, int OrderBy, System.Collections.ArrayList ListOfParameters)
    {
        XtraReportsServices.AccReceAnalysisSummaryReport(UserObj, StatusID, BranchID, ReportWithBranch, ReportMode, isWindowReport,
            DataExport, DataExportFormat, Title, RptFormat, NoofDays, user_no, OrderBy, ListOfParameters);
    }

    #endregion

    #region "AccPayMonitor"

    /// <summary>
    /// Payables detail report. Unlike the receivables methods, it takes no StatusID,
    /// ReportWithBranch, Title or ListOfParameters, and its ReportMode is a string.
    /// </summary>
    public void GetAccPayAnalysisDetailReport(int BranchID, string ReportMode, int isWindowReport, string DataExport, string DataExportFormat, int RptFormat, int NoofDays, int user_no, int OrderBy)
    {
        XtraReportsServices.GetAccPayAnalysisDetailReport(UserObj, BranchID, ReportMode, isWindowReport, DataExport, DataExportFormat, RptFormat, NoofDays, user_no, OrderBy);
    }

    /// <summary>
    /// Summary counterpart of GetAccPayAnalysisDetailReport, with the same nine parameters
    /// forwarded in the same order.
    /// </summary>
    public void GetAccPayAnalysisSummaryReport(int BranchID, string ReportMode, int isWindowReport, string DataExport, string DataExportFormat, int RptFormat, int NoofDays, int user_no, int OrderBy)
    {
        XtraReportsServices.GetAccPayAnalysisSummaryReport(UserObj, BranchID, ReportMode, isWindowReport, DataExport, DataExportFormat, RptFormat, NoofDays, user_no, OrderBy);
    }

    #endregion

    #region "Auto Credit"

    /// <summary>
    /// Arguments are positional, so adjacent same-typed values such as LENAME1 and LENAME2 or
    /// DataExport and DataExportFormat would be swapped silently if reordered. Only the compiler's
    /// type check guards the int and string slots.
    /// </summary>
    public void AutoCreditReport(string LENAME, string EXTORDER_REF, string EXTORDER_DATE, string SERVICE, string CURRENCY, int NOP, string LESHORT_NAME, string LENAME1,
    string LENAME2, string DATE_TIME, string BRANCH, string ReportFooterMessage, string Footer, int fOrderBy, int Mode, int BranchId, string ReportMode, int isWindowReport,
    string DataExport, string DataExportFormat, int RptFormat)
    {
        XtraReportsServices.AutoCreditReport(UserObj, LENAME, EXTORDER_REF, EXTORDER_DATE, SERVICE, CURRENCY, NOP, LESHORT_NAME, LENAME1,
            LENAME2, DATE_TIME, BRANCH, ReportFooterMessage, Footer, fOrderBy, Mode, BranchId, ReportMode, isWindowReport,
            DataExport, DataExportFormat, RptFormat);
    }

    /// <summary>
    /// Client-account variant with extra fields such as PRICE as a double and APPROVED as an int.
    /// Every value, including BALANCE as a string, is passed without parsing or validation.
    /// </summary>
    public void AutoCreditccReport(string LENAME, string CATYPE, string SECURITY, string LECLIENT, string CDBRANCHCODE, string CURRENCY, int NO, double PRICE, string LECODE, string TRANSTYPE,
    int APPROVED, string LESHORTNAME, string LENAME1, string LENAME2, string DATE_TIME, string FOLLOWUPDATE, string FROM,
    string BANKCODE, string BALANCE, string BANK_ACNO, string CONTRACTION, string BILLNO, string FOLLOWUPREMARKS, string REMARK,
    string BRANCH, string ReportFooterMessage, string Footer, int fOrderBy, int Mode, int BranchId, string ReportMode, int isWindowReport,
    string DataExport, string DataExportFormat, int RptFormat)
    {
        XtraReportsServices.AutoCreditccReport(UserObj, LENAME, CATYPE, SECURITY, LECLIENT, CDBRANCHCODE, CURRENCY, NO, PRICE, LECODE, TRANSTYPE,
    APPROVED, LESHORTNAME, LENAME1, LENAME2, DATE_TIME, FOLLOWUPDATE, FROM,
    BANKCODE, BALANCE, BANK_ACNO, CONTRACTION, BILLNO, FOLLOWUPREMARKS, REMARK,
    BRANCH, ReportFooterMessage, Footer, fOrderBy, Mode, BranchId, ReportMode, isWindowReport,
    DataExport, DataExportFormat, RptFormat);
    }

    /// <summary>
    /// Shares AutoCreditccReport's exact parameter list and order. The only difference is the
    /// target service method, AutoCreditccReportPaymentDue.
    /// </summary>
    public void AutoCreditccReportPaymentDue(string LENAME, string CATYPE, string SECURITY, string LECLIENT, string CDBRANCHCODE, string CURRENCY, int NO, double PRICE, string LECODE, string TRANSTYPE,
    int APPROVED, string LESHORTNAME, string LENAME1, string LENAME2, string DATE_TIME, string FOLLOWUPDATE, string FROM,
    string BANKCODE, string BALANCE, string BANK_ACNO, string CONTRACTION, string BILLNO, string FOLLOWUPREMARKS, string REMARK,
    string BRANCH, string ReportFooterMessage, string Footer, int fOrderBy, int Mode, int BranchId, string ReportMode, int isWindowReport,
    string DataExport, string DataExportFormat, int RptFormat)
    {
        XtraReportsServices.AutoCreditccReportPaymentDue(UserObj, LENAME, CATYPE, SECURITY, LECLIENT, CDBRANCHCODE, CURRENCY, NO, PRICE, LECODE, TRANSTYPE,
    APPROVED, LESHORTNAME, LENAME1, LENAME2, DATE_TIME, FOLLOWUPDATE, FROM,
    BANKCODE, BALANCE, BANK_ACNO, CONTRACTION, BILLNO, FOLLOWUPREMARKS, REMARK,
    BRANCH, ReportFooterMessage, Footer, fOrderBy, Mode, BranchId, ReportMode, isWindowReport,
    DataExport, DataExportFormat, RptFormat);
    }

    /// <summary>
    /// Same 21 parameters as AutoCreditReport, forwarded to XtraReportsServices.NewAutoCreditReport
    /// instead, so a change to one signature does not carry over to the other.
    /// </summary>
    public void NewAutoCreditReport(string LENAME, string EXTORDER_REF, string EXTORDER_DATE, string SERVICE, string CURRENCY, int NOP, string LESHORT_NAME, string LENAME1,
    string LENAME2, string DATE_TIME, string BRANCH, string ReportFooterMessage, string Footer, int fOrderBy, int Mode, int BranchId, string ReportMode, int isWindowReport,
    string DataExport, string DataExportFormat, int RptFormat)
    {
        XtraReportsServices.NewAutoCreditReport(UserObj, LENAME, EXTORDER_REF, EXTORDER_DATE, SERVICE, CURRENCY, NOP, LESHORT_NAME, LENAME1,
            LENAME2, DATE_TIME, BRANCH, ReportFooterMessage, Footer, fOrderBy, Mode, BranchId, ReportMode, isWindowReport,
            DataExport, DataExportFormat, RptFormat);
    }

    /// <summary>
    /// Mirrors AutoCreditccReport, but the first field is CLIENT rather than LENAME and CODE takes
    /// the place of BILLNO. The slot positions in the forwarded call stay the same.
    /// </summary>
    public void AutoCreditToClientReport(string CLIENT, string CATYPE, string SECURITY, string LECLIENT, string CDBRANCHCODE, string CURRENCY, int NO, double PRICE, string LECODE, string TRANSTYPE,
    int APPROVED, string LESHORTNAME, string LENAME1, string LENAME2, string DATE_TIME, string FOLLOWUPDATE, string FROM,
    string BANKCODE, string BALANCE, string BANK_ACNO, string CONTRACTION, string CODE, string FOLLOWUPREMARKS, string REMARK,
    string BRANCH, string ReportFooterMessage, string Footer, int fOrderBy, int Mode, int BranchId, string ReportMode, int isWindowReport,
    string DataExport, string DataExportFormat, int RptFormat)
    {
        XtraReportsServices.AutoCreditToClientReport(UserObj, CLIENT, CATYPE, SECURITY, LECLIENT, CDBRANCHCODE, CURRENCY, NO, PRICE, LECODE, TRANSTYPE,
    APPROVED, LESHORTNAME, LENAME1, LENAME2, DATE_TIME, FOLLOWUPDATE, FROM,
    BANKCODE, BALANCE, BANK_ACNO, CONTRACTION, CODE, FOLLOWUPREMARKS, REMARK,
    BRANCH, ReportFooterMessage, Footer, fOrderBy, Mode, BranchId, ReportMode, isWindowReport,
    DataExport, DataExportFormat, RptFormat);
    }

    /// <summary>
    /// Although placed in the Auto Credit region, this forwards to NotionalPrfLossServices, not
    /// XtraReportsServices. It has no export or format parameters, and DATE_TIME is a DateTime here
    /// rather than a string.
    /// </summary>
    public void DepositNoteReport(string Deposit_Date, string Cheque_Dep_Date, string User_Name, string Bank_AC_Code, string Reference_No,
    string LENAME, string OCCUPATION, string ADD1, string ADD2, string ADD3, string CITY, string COUNTRY, string TELEPHONE, string FAX, string Account_ID, string Cheque_Dep_Chq_Account,
    string Local_USDCCY, double US_DOLLAR, double LOCAL_AMOUNT, string Buyer_Branch_Code, string SHORT_NAME, string LENAME1, string LENAME2, DateTime DATE_TIME, string BRANCH,
    string ReportFooterMessage, string Footer)
    {
        NotionalPrfLossServices.DepositNoteReport(UserObj, Deposit_Date, Cheque_Dep_Date, User_Name, Bank_AC_Code, Reference_No,
    LENAME, OCCUPATION, ADD1, ADD2, ADD3, CITY, COUNTRY, TELEPHONE, FAX, Account_ID, Cheque_Dep_Chq_Account,
    Local_USDCCY, US_DOLLAR, LOCAL_AMOUNT, Buyer_Branch_Code, SHORT_NAME, LENAME1, LENAME2, DATE_TIME, BRANCH,
    ReportFooterMessage, Footer);
    }

    #endregion

    #region "Market Risk Monitor"

    /// <summary>
    /// Market risk digital report. RowEffect, RestrictNoofDaysTradeValue, LesserEquivalentAmount
    /// and RecalculateCML are plain ints whose meaning and valid range are decided only by
    /// MarketRiskMonitorServices.
    /// </summary>
    public void GetModMarRiskMonitorDigitalReport(int BranchID, string ExportToFileName, string ReportMode, int isWindowReport, string DataExport,
        string DataExportFormat, int RowEffect, int RestrictNoofDaysTradeValue
    , int LesserEquivalentAmount, int RptFormat, int NoofDays, int user_no, int OrderBy, int RecalculateCML)
    {
        MarketRiskMonitorServices.GetModMarRiskMonitorDigitalReport(UserObj, BranchID, ExportToFileName, ReportMode, isWindowReport, DataExport,
        DataExportFormat, RowEffect, RestrictNoofDaysTradeValue
    , LesserEquivalentAmount, RptFormat, NoofDays, user_no, OrderBy, RecalculateCML);
    }

    #endregion

    #region "Notional PL"

    /// <summary>
    /// Nearly every field, including QTY, PRICE, LOCAL_AMT and the date fields, arrives as a
    /// string. Numeric and date parsing, and any failure on bad text, therefore happen downstream,
    /// not here.
    /// </summary>
    public void NotionalReport(string LE_NAME, string SHORT_CODE, string BOX_NO
    , string ITEM_REMARK, string BUYER_BRANCH, string LECODE, string SHORT_NAME, string LENAME1
    , string LENAME2, string DATE_TIME, string BRANCH, string RECEIPT_NO, string ITEM, string QTY, string PRICE
    , string LOCAL_AMT, string VALUE_DATE, string RECEIPT_DATE, string TRANSTYPE, string ORDER_NO, string REF_RECEIPT_NO
    , string LESHORT_NAME, string LELONG_NAME, string Weight, string LABOUR_CHARGE,
    string ReportFooterMessage, string Footer, string ReportMode, int isWindowReport,
            string DataExport, string DataExportFormat
    , int NoofDays, short isTradeDate, int user_no, int OrderBy, int RptFormat)
    {
        NotionalPrfLossServices.NotionalReport(UserObj, LE_NAME, SHORT_CODE, BOX_NO
        , ITEM_REMARK, BUYER_BRANCH, LECODE, SHORT_NAME, LENAME1
       , LENAME2, DATE_TIME, BRANCH, RECEIPT_NO, ITEM, QTY, PRICE
       , LOCAL_AMT, VALUE_DATE, RECEIPT_DATE, TRANSTYPE, ORDER_NO, REF_RECEIPT_NO
       , LESHORT_NAME, LELONG_NAME, Weight, LABOUR_CHARGE,
       ReportFooterMessage, Footer, ReportMode, isWindowReport,
            DataExport, DataExportFormat
       , NoofDays, isTradeDate, user_no, OrderBy, RptFormat);
    }

    #endregion

    #region "Bank Stmt Metal"
    /// <summary>
    /// Bank metal statement detail. It has the same shape as the receivables detail method, but
    /// there is no ListOfParameters, and RptFormat comes before NoofDays in the forwarded call just
    /// as in the signature.
    /// </summary>
    public void GetSPBankMetalAnalysisDetailReport(int StatusID, int BranchID, string ReportWithBranch, int ReportMode, int isWindowReport, string DataExport, string DataExportFormat, string Title
        , int RptFormat, int NoofDays, int user_no, int OrderBy)
    {
        BankMetalAnalysisSummaryAndDetailServices.GetSPBankMetalAnalysisDetailReport(UserObj, StatusID, BranchID, ReportWithBranch, ReportMode, isWindowReport, DataExport, DataExportFormat, Title, RptFormat
        , NoofDays, user_no, OrderBy);
    }

    /// <summary>
    /// Summary counterpart of GetSPBankMetalAnalysisDetailReport, forwarding the identical argument
    /// list.
    /// </summary>
    public void GetSPBankMetalAnalysisSummaryReport(int StatusID, int BranchID, string ReportWithBranch, int ReportMode, int isWindowReport, string DataExport, string DataExportFormat, string Title
        , int RptFormat, int NoofDays, int user_no, int OrderBy)
    {
        BankMetalAnalysisSummaryAndDetailServices.GetSPBankMetalAnalysisSummaryReport(UserObj, StatusID, BranchID, ReportWithBranch, ReportMode, isWindowReport, DataExport, DataExportFormat, Title, RptFormat
       , NoofDays, user_no, OrderBy);
    }

    #endregion

    #region "MTM"

    /// <summary>
    /// MTMDATE is a string, so the date format expected by MTMServices is not enforced at this
    /// layer. The mode and format ints are forwarded as received.
    /// </summary>
    public void GetMTMReport(int BRANCHID, string MTMDATE, string ClientCode, string ReportWithBranch, string MTMSUMMARY
        , string FORMULA, string SORT, string ExportToFileName, int isWindowReport, string DataExport
        , string DataExportFormat, int RptFormat, int Mode)
    {
        MTMServices.GetMTMReport(UserObj, BRANCHID, MTMDATE, ClientCode, ReportWithBranch, MTMSUMMARY
        , FORMULA, SORT, ExportToFileName, isWindowReport, DataExport
        , DataExportFormat, RptFormat, Mode);
    }

    #endregion

    #region "NotionalclientsummaryReport"
    /// <summary>
    /// Takes GetMTMReport's 13 parameters plus stkno and calls
    /// MTMServices.NotionalclientsummaryReport. The method name here ends in "details" while the
    /// service method's does not.
    /// </summary>
    public void NotionalclientsummaryReportdetails(int BRANCHID, string MTMDATE, string ClientCode, string ReportWithBranch, string MTMSUMMARY
       , string FORMULA, string SORT, string ExportToFileName, int isWindowReport, string DataExport
       , string DataExportFormat, int RptFormat, int Mode,string stkno)
    {
        MTMServices.NotionalclientsummaryReport(UserObj, BRANCHID, MTMDATE, ClientCode, ReportWithBranch, MTMSUMMARY
        , FORMULA, SORT, ExportToFileName, isWindowReport, DataExport
        , DataExportFormat, RptFormat, Mode, stkno);
    }
    #endregion

    /// <summary>
    /// This method sits outside any region. It forwards to
    /// NotionalPrfLossServices.FinLadderVsExposureReport. ANALYSISORMONTH and ANALYSISORYEAR are
    /// separate ints, and Branch is an int even though its name matches the string Branch used by
    /// the metals report.
    /// </summary>
    public void FinLadderVsExposureReport(int Branch, string Currency, string ANALYSISUPTO, int ANALYSISORMONTH,
        int ANALYSISORYEAR, int PricipleOrInterestOrBoth, string Datadivider,
        int DeadHeight, int isWindowReport, string DataExport,
        string DataExportFormat, int RptFormat, int NoofDays, int user_no,
        int OrderBy)
    {
        NotionalPrfLossServices.FinLadderVsExposureReport(UserObj, Branch, Currency, ANALYSISUPTO, ANALYSISORMONTH,
        ANALYSISORYEAR, PricipleOrInterestOrBoth, Datadivider,
        DeadHeight, isWindowReport, DataExport,
        DataExportFormat, RptFormat, NoofDays, user_no,
        OrderBy);
    }

    #region "Stock Move Report"

    /// <summary>
    /// The date range XDate1–XDate2 and the item, category and tray-number ranges are strings,
    /// while the tray-start range uses decimals. Whether From must not exceed To is left to the
    /// service.
    /// </summary>
    public void GetStockMoveReport(int XCompCode, string XDate1, string XDate2
       , string XItemFrom, string XItemTo, string XCatageoryFrom
       , string XCatageoryTo, decimal XTrayStartFrom, decimal XTrayStartTo,
       string Title, string XTrayNoFrom, string XTrayNoTo, string DataExport,
       string DataExportFormat, int RptFormat)
    {
        NotionalPrfLossServices.GetStockMoveReport(UserObj, XCompCode, XDate1, XDate2
      , XItemFrom, XItemTo, XCatageoryFrom
      , XCatageoryTo, XTrayStartFrom, XTrayStartTo,
      Title, XTrayNoFrom, XTrayNoTo, DataExport,
       DataExportFormat, RptFormat);
    }
    #endregion
    /// <summary>
    /// Same signature as GetMTMReport but calls MTMServices.NotionalclientReport. It is placed
    /// after the Stock Move region rather than with the other MTM methods.
    /// </summary>
    public void NotionalclientReport(int BRANCHID, string MTMDATE, string ClientCode, string ReportWithBranch, string MTMSUMMARY
        , string FORMULA, string SORT, string ExportToFileName, int isWindowReport, string DataExport
        , string DataExportFormat, int RptFormat, int Mode)
    {
        MTMServices.NotionalclientReport(UserObj, BRANCHID, MTMDATE, ClientCode, ReportWithBranch, MTMSUMMARY
        , FORMULA, SORT, ExportToFileName, isWindowReport, DataExport
        , DataExportFormat, RptFormat, Mode);
    }
    #region "XtraAccountFinance"
    #region "MonitorMailAging"
    /// <summary>
    /// Calls NotionalPrfLossServices.MonitorMailAgingMonitorMailReport, whose name is spelled
    /// differently from this method's. Renaming either side needs the other checked. OrderBy and
    /// SortOrder are strings here, unlike the int OrderBy elsewhere.
    /// </summary>
    public void MonitorMailAgingMoniterMailReport(int XAccountRef, DateTime XEntryDateFrom, DateTime XEntryDateTo, decimal XAmountFrom, decimal XAmountTo,
        string PeriodDateRange, string OrderBy, string SortOrder, string Datadivider, string DataExport, string DataExportFormat, int RptFormat, int Mode)
    {
        NotionalPrfLossServices.MonitorMailAgingMonitorMailReport(UserObj, XAccountRef, XEntryDateFrom, XEntryDateTo, XAmountFrom, XAmountTo,
        PeriodDateRange, OrderBy, SortOrder, Datadivider, DataExport, DataExportFormat, RptFormat, Mode);
    }
    #endregion

    #region "Missing Vouchers Report"
    /// <summary>
    /// Same account, date and amount range filters as the mail aging report, but without
    /// PeriodDateRange. The remaining arguments keep their relative order.
    /// </summary>
    public void MonitorMailAgingMissingVouchersReport(int XAccountRef, DateTime XEntryDateFrom, DateTime XEntryDateTo, decimal XAmountFrom, decimal XAmountTo, string OrderBy, string SortOrder
        , string Datadivider, string DataExport, string DataExportFormat, int RptFormat, int Mode)
    {
        NotionalPrfLossServices.MonitorMailAgingMissingVouchersReport(UserObj, XAccountRef, XEntryDateFrom, XEntryDateTo, XAmountFrom, XAmountTo, OrderBy, SortOrder,
        Datadivider, DataExport, DataExportFormat, RptFormat, Mode);
    }
    #endregion

    #region "MonitorMailAgingControlVoucherReport"
    /// <summary>
    /// Single-voucher variant taking one XEntryDate and one XAmount instead of ranges. The int
    /// RecIdandPaycode is forwarded first after UserObj.
    /// </summary>
    public void MonitorMailAgingControlVoucherReport(int RecIdandPaycode, DateTime XEntryDate, int XAccountRef, decimal XAmount,
        string ExportToFileName, string Datadivider, string DataExport, string DataExportFormat, int RptFormat, int Mode)
    {
        NotionalPrfLossServices.MonitorMailAgingControlVoucherReport(UserObj, RecIdandPaycode, XEntryDate, XAccountRef, XAmount,
        ExportToFileName, Datadivider, DataExport, DataExportFormat, RptFormat, Mode);
    }
    #endregion
    #endregion

    #region "Location Wise Stock Report"

    /// <summary>
    /// XCheckDues is a short flag passed through untouched. The location, item, category and
    /// supplier ranges are strings, and the tray-start range is decimal, matching
    /// GetStockMoveReport.
    /// </summary>
    public void GetLocationWiseStockReport(int XCompCode, string XLocationCodeFrom, string XLocationCodeTo
       , string XItemFrom, string XItemTo, string XCatageoryFrom
       , string XCatageoryTo, decimal XTrayStartFrom, decimal XTrayStartTo,
       string Title, string XSupplierCodeFrom, string XSupplierCodeTo
        , short XCheckDues, string DataExport, string DataExportFormat, int RptFormat)

    {
        NotionalPrfLossServices.GetLocationWiseStockReport(UserObj, XCompCode, XLocationCodeFrom, XLocationCodeTo
       , XItemFrom, XItemTo, XCatageoryFrom
       , XCatageoryTo, XTrayStartFrom, XTrayStartTo,
       Title, XSupplierCodeFrom, XSupplierCodeTo
        , XCheckDues, DataExport, DataExportFormat, RptFormat);
    }

    #endregion
}
}
