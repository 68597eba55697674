/*
 * Exposes report and file-download operations on a partial service class, in the usual WCF
 * pattern. It also builds one DevExpress span-interest report object. Nearly every public
 * operation creates a new business-layer object with the current user `mUser`, passes its
 * arguments through with some reordering or fixed values added, and returns that object's
 * `clsZipFile`. The only shared state is `mUser`. The span-interest work runs in two calls:
 * `Spaninterestcalculation` reports a CSV file name through an out parameter, and
 * `SpaninterestcalculationCSV` later zips that file. Before zipping, it checks the path against
 * the download folder with `IsInDownloadFolder`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.IO;
using System.Data;

using BLL;
using Model;

using FenraTo.Web.Reports.MISReports;
using FenraTo.Web;

using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;


namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        #region HelperReports
        /// <summary>
        /// Builds a span-interest report object but does not render it. The header parameters come
        /// from the arguments and from the first row of `dtDetails`, and the report is bound to the
        /// calculated rows. `dtDetails` must have at least one row and eight columns (0 to 7), or
        /// the row and column indexers throw. The caller gets the report back to render or export.
        /// </summary>
        private SpanInterestCalRpt SpanInterestCalculation(string AppPath, List<SpanInterestCalculationSC> SpanInterestCalculationList, DateTime dFromDate, DateTime dToDate, string tcREGRESTFirmNo, string tcREGCompSno, string tcREGStateSno, MemoryStream tcLogoImage, string tcLogo, DataTable dtDetails, string tcPrintingData)
        {
            try
            {
                // The report takes the current user and the logo stream at construction, so the
                // stream must still be open when the report renders.
                SpanInterestCalRpt objSpanInterestCalRpt = new SpanInterestCalRpt(mUser, tcLogoImage);
                objSpanInterestCalRpt.Parameters["pdFMDate"].Value = dFromDate;
                String lcDate = objSpanInterestCalRpt.Parameters["pdFMDate"].Value.ToString();
                objSpanInterestCalRpt.Parameters["pdToDate"].Value = dToDate;
                objSpanInterestCalRpt.Parameters["CompName"].Value = tcREGCompSno;
                objSpanInterestCalRpt.Parameters["state"].Value = tcREGStateSno;
                // Columns of the first row are read by position, not by name: 0 is the branch
                // code, 1 the branch name, 2 and 3 the address parts, and 4 to 7 the tax
                // identifiers. Changing the column order of the query that fills `dtDetails`
                // changes every one of these fields.
                objSpanInterestCalRpt.Parameters["BranchName"].Value = dtDetails.Rows[0][1].ToString();
                // `Convert.ToString` turns a DBNull cell into an empty string, so a missing
                // address part does not throw. The two trimmed parts are joined with nothing
                // between them: "Park Road " and " Sector 5" give "Park RoadSector 5".
                objSpanInterestCalRpt.Parameters["BranchAdd"].Value = Convert.ToString(dtDetails.Rows[0][2]).Trim() + "" + Convert.ToString(dtDetails.Rows[0][3]).Trim();
                // Both dates are formatted dd/MM/yyyy, day first with two-digit day and month. The
                // resulting sentence is the period line shown on the report.
                objSpanInterestCalRpt.Parameters["pPer"].Value = string.Format("Span Interest Calculation for period from {0} to {1}", dFromDate.ToString("dd/MM/yyyy"), dToDate.ToString("dd/MM/yyyy"));
                objSpanInterestCalRpt.Parameters["pVoucherType"].Value = string.Format("Span Interest Calculation", dFromDate.ToString("dd/MM/yyyy"), dToDate.ToString("dd/MM/yyyy"));
                objSpanInterestCalRpt.Parameters["tcLogo"].Value = tcLogo;
                objSpanInterestCalRpt.Parameters["BranchCode"].Value = dtDetails.Rows[0][0].ToString();
                objSpanInterestCalRpt.Parameters["pPinCode"].Value = tcREGRESTFirmNo;
                // The retail counter number is always blank for this report, whatever the caller's
                // data holds.
                objSpanInterestCalRpt.Parameters["RetailCounterNo"].Value = "";
                objSpanInterestCalRpt.Parameters["PanNo"].Value = dtDetails.Rows[0][4].ToString();
                objSpanInterestCalRpt.Parameters["VatNo"].Value = dtDetails.Rows[0][5].ToString();
                objSpanInterestCalRpt.Parameters["StNo"].Value = dtDetails.Rows[0][6].ToString();
                objSpanInterestCalRpt.Parameters["Tin"].Value = dtDetails.Rows[0][7].ToString();
                objSpanInterestCalRpt.Parameters["tcReportPrintingBy"].Value = tcPrintingData;
                // The list is bound as the data source. Its rows are read when the report is
                // rendered, not here, so the caller must not clear the list before then.
                objSpanInterestCalRpt.DataSource = SpanInterestCalculationList;
                return objSpanInterestCalRpt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion HelperReports

        #region PayoutDocuments

        /// <summary>
        /// Delegates the payout delivery instruction build to `bllPayoutDeliveryInstruction`,
        /// created fresh for this call with `mUser`. `FaultContract(typeof(string))` lets the
        /// operation report faults to the client with a string detail. Unlike the matching
        /// actual-demat and inter-settlement operations, this one also forwards a client type.
        /// </summary>
        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile GetPayoutInstruction(long tnLastserialno, string tcSlipbookxmlfile, string tcDpid, string tcDepository, int tnOptionselected, string tcExchangecode, DateTime tdExecutiondate, int tnEntireserialno, long tnStartserial, long tnEndserial, string tcParentbroker, string tcOperation, int tnReinitialize, int  tnClubisin, string tcOrderby, double tnMarketvalue, int tnClienttype)
        {
            return new bllPayoutDeliveryInstruction(mUser).GetPayoutInstruction(tnLastserialno, tcSlipbookxmlfile, tcDpid, tcDepository, tnOptionselected, tcExchangecode, tdExecutiondate, tnEntireserialno, tnStartserial, tnEndserial, tcParentbroker, tcOperation, tnReinitialize, tnClubisin, tcOrderby, tnMarketvalue,tnClienttype);
        }

        /// <summary>
        /// Returns a list of zip files rather than one. It passes the extra-blank-line and DP-name
        /// flags through to the payout instruction layer unchanged, in the same order as received.
        /// </summary>
        [OperationContract, FaultContract(typeof(string))]
        public List<clsZipFile> getPayoutInstructionDosFile(string _listFileName, string Depositor, string DPID, DateTime ExecutionDate, string cOutputFileName, int tnNoOfCopies, string tcAction, string vUserState, bool ExtraBlankLine,bool DpName)
        {
            return new bllPayoutDeliveryInstruction(mUser).getPayoutInstructionDosFile(_listFileName, Depositor, DPID, ExecutionDate, cOutputFileName, tnNoOfCopies, tcAction, vUserState, ExtraBlankLine,DpName);
        }

        /// <summary>
        /// Takes the same selection arguments as `GetPayoutInstruction` except for the client type,
        /// and sends them to `bllActualDematData` in the order received.
        /// </summary>
        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile GetActualDematData(long tnLastserialno, string tcSlipbookxmlfile, string tcDpid, string tcDepository, int tnOptionselected, string tcExchangecode, DateTime tdExecutiondate, int tnEntireserialno, long tnStartserial, long tnEndserial, string tcParentbroker, string tcOperation, int tnReinitialize, int tnClubisin, string tcOrderby, double tnMarketvalue)
        {
            return new bllActualDematData(mUser).GetActualDematData(tnLastserialno, tcSlipbookxmlfile, tcDpid, tcDepository, tnOptionselected, tcExchangecode, tdExecutiondate, tnEntireserialno, tnStartserial, tnEndserial, tcParentbroker,tcOperation, tnReinitialize, tnClubisin, tcOrderby, tnMarketvalue);
        }

        /// <summary>
        /// Produces the printable file for actual demat data. The CM client id and market type
        /// narrow it, and the `ForLast` text is forwarded untouched.
        /// </summary>
        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile getActualDematDataDosFile(string _listFileName, string Depositor, string DPID, string CMCLIENTID,string MarketType, DateTime ExecutionDate, string ForLast, string cOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction, bool ExtraBlankLine)
        {
            return new bllActualDematData(mUser).getActualDematDataDosFile(_listFileName, Depositor, DPID, CMCLIENTID, MarketType, ExecutionDate, ForLast, cOutputFileName, tnNoOfCopies, tcCompnayName, tcAction,ExtraBlankLine);
        }

        #endregion

        #region InterSettlementTransfer
        /// <summary>
        /// Takes the same argument list as `GetActualDematData` but hands it to
        /// `bllInterSettlementTransfer`. A change to one of these signatures does not carry over to
        /// the others.
        /// </summary>
        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile GetInterSettlementTransfer(long tnLastserialno, string tcSlipbookxmlfile, string tcDpid, string tcDepository, int tnOptionselected, string tcExchangecode, DateTime tdExecutiondate, int tnEntireserialno, long tnStartserial, long tnEndserial, string tcParentbroker, string tcOperation, int tnReinitialize, int tnClubisin, string tcOrderby, double tnMarketvalue)
        {
            return new bllInterSettlementTransfer(mUser).GetInterSettlementTransfer(tnLastserialno, tcSlipbookxmlfile, tcDpid, tcDepository, tnOptionselected, tcExchangecode, tdExecutiondate, tnEntireserialno, tnStartserial, tnEndserial,tcParentbroker,tcOperation, tnReinitialize, tnClubisin, tcOrderby, tnMarketvalue);
        }

        /// <summary>
        /// The file name comes third here, after depositor and DPID, and is passed to the business
        /// layer in that same position.
        /// </summary>
        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile getInterSettlementDosFile(string Depositor, string DPID, string FileName, DateTime ExecutionDate, string cOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            return new bllInterSettlementTransfer(mUser).getInterSettlementDosFile(Depositor, DPID, FileName, ExecutionDate, cOutputFileName, tnNoOfCopies, tcCompnayName, tcAction);
        }

        #endregion

        #region Master

        /// <summary>
        /// The service signature orders its parameters as name, copies, company, action. The
        /// business layer expects name, action, copies, company, so the arguments are reordered
        /// here. Most of the master-file operations below follow this reordering.
        /// </summary>
        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile getAMLDosFile(string tcOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            return new bllAMLProfileMaster(mUser).getAMLDosFile(tcOutputFileName, tcAction, tnNoOfCopies, tcCompnayName);
        }
        
        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile getChequeDosFile(string tcOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            // Uses the same reordering as the AML file: output name, action, copies, company.
            return new bllChequeBookMaster(mUser).getChequeDosFile(tcOutputFileName, tcAction, tnNoOfCopies, tcCompnayName);
        }

        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile getCTCLDosFile(string tcOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            // Terminal master file, forwarded with the action moved to the second position.
            return new bllCtclTerminalMaster(mUser).getCTCLDosFile(tcOutputFileName, tcAction, tnNoOfCopies, tcCompnayName);
        }
        
        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile getMVMDosFile(string tcOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            // Derivative MVM file, forwarded with the same action-second reordering.
            return new bllDerivativeMVM(mUser).getMVMDosFile(tcOutputFileName, tcAction, tnNoOfCopies, tcCompnayName);
        }
        
        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile getHolidayDosFile(string tcOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction, string OptionName)
        {
            // Forwards the extra `OptionName` as the last argument, after the reordered name,
            // action, copies and company.
            return new bllHolidayMaster(mUser).getHolidayDosFile(tcOutputFileName, tcAction, tnNoOfCopies, tcCompnayName, OptionName);
        }

        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile getInvestorDosFile(string tcOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            // Here the arguments go through in the service's own order (name, copies, company,
            // action), without the reordering used by the other master files. Anyone aligning
            // these signatures must check the target's parameter order.
            return new bllInvestorGroupMaster(mUser).getInvestorDosFile(tcOutputFileName, tnNoOfCopies, tcCompnayName, tcAction);
        }

        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile getNotesDosFile(string tcOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            // Notes prefix file, forwarded with the action moved to the second position.
            return new bllNotesPrefixMaster(mUser).getNotesDosFile(tcOutputFileName, tcAction, tnNoOfCopies, tcCompnayName);
        }

        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile getPledgeeDosFile(string tcOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            // Pledgee file, forwarded with the action-second reordering.
            return new bllPledgeeMaster(mUser).getPledgeeDosFile(tcOutputFileName, tcAction, tnNoOfCopies, tcCompnayName);
        }

        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile getPledgeeMaster(int? RecordNum, bool AllRecords, String tcCalledFor, out int count, out string[] RoleButton)
        {
            // Both out values are filled by the business layer: the record count and the role
            // button names for the caller's screen. A null `RecordNum` is passed on as null, with
            // `AllRecords` alongside it.
            return new bllPledgeeMaster(mUser).GetPledgeeMaster(RecordNum, AllRecords, tcCalledFor, out count, out RoleButton);
        }
        
        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile getRiskProfileDosFile(string tcOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            // Risk profile file, forwarded with the action-second reordering.
            return new bllRiskProfileMaster(mUser).getRiskProfileDosFile(tcOutputFileName, tcAction, tnNoOfCopies, tcCompnayName);
        }
        #endregion

        #region OpeningLetter
        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile OpeningLetter(DateTime StartDate, DateTime EndDate, string JobExchange, string JobBookTypeCode, string DelExchange, string DelBookTypeCode, string FutJobExchange, string tcFutjobbooktypecode, string ClientFilter, string ClientNameStartFilter, string ClientNameEndFilter, string tcOptionSelected)
        {
            // The three exchange and book-type pairs (job, delivery, futures) and the client name
            // range are passed through positionally. The business layer decides how each filter
            // narrows the letters.
            return new bllAccountOpeningLetter(mUser).OpeningLetter(StartDate, EndDate, JobExchange, JobBookTypeCode, DelExchange, DelBookTypeCode, FutJobExchange, tcFutjobbooktypecode, ClientFilter, ClientNameStartFilter, ClientNameEndFilter, tcOptionSelected);
        }

        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile OpeningLetterDosFile(string FileName, string tcOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction, string RunDate, string RunTime)
        {
            // Run date and run time arrive as strings and are forwarded as strings, so their text
            // format is fixed by the caller.
            return new bllAccountOpeningLetter(mUser).OpeningLetterDosFile(FileName, tcOutputFileName, tnNoOfCopies, tcCompnayName, tcAction, RunDate, RunTime);
        }
        #endregion

        #region SegmentClosure

        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile GetSegmentClosureList(int lnEntireclient, string tcClientFilter, string lcStartClient, string lcEndClient, int lnEntiredate, DateTime ldStartClosedt, DateTime ldEndClosedt, string lcExchfilter, string lcSegmentfilter, bool lbAcclosure,string OptionName, string tcOptionType)
        {
            // Passes the client range, closure date range, exchange and segment filters and the
            // account-closure flag through unchanged to `bllSegmentClosure`.
            return new bllSegmentClosure(mUser).GetSegmentClosureList(lnEntireclient, tcClientFilter, lcStartClient, lcEndClient, lnEntiredate, ldStartClosedt, ldEndClosedt, lcExchfilter, lcSegmentfilter, lbAcclosure, OptionName, tcOptionType);
        }

        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile SegmentClosureDosFile(string FileName, string tcOutputFileName, int tnNoOfCopies, string tcOutput, string tcCompnayName, string RunDate, string RunTime, string lcSpecialmsg)
        {
            // Unlike the master-file operations, `tcOutput` comes before the company name here. A
            // special message is also forwarded for printing.
            return new bllSegmentClosure(mUser).SegmentClosureDosFile(FileName, tcOutputFileName, tnNoOfCopies, tcOutput, tcCompnayName, RunDate, RunTime, lcSpecialmsg);
        }
        #endregion

        #region TrialBalance
        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile getFinancialsummary(DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcDbfalias, string tcMainstring, string tcSubstring, int tnIgnorestartdate, int tnIgnoreExchange
            , string tcExchangecode, int tnEntirebranch, string tcBranchcode, string tcFirmFilter, int tnEntireZone, string tcZoneFilter, int tnEntireRegion, string tcRegionFilter, string gcCompanyName, string lcReportSelect, string lcBalCheck, string OptType, int tnClubotheraccounts, int tnClubmarginaccounts, string PreFinancialYear, int tnIgnoreSubBroker, int tnIncludeMarginaccount)
        {
            // The business object is created outside the try block so the finally block can always
            // reach it for disposal.
            BLLTrialBalance lBlltrialbalance = new BLLTrialBalance(mUser);
            try
            {
                // The caller's `gcCompanyName` is not forwarded, and an empty string goes in its
                // place. A fixed 1 is also inserted between `tnIgnoreSubBroker` and
                // `tnIncludeMarginaccount`, so the business method takes one more argument than
                // this operation exposes.
                return lBlltrialbalance.getFinancialsummary(tdStartdate, tdEnddate, tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcBackend, tcDbfalias, tcMainstring, tcSubstring, tnIgnorestartdate, tnIgnoreExchange, tcExchangecode, tnEntirebranch, tcBranchcode, tcFirmFilter, tnEntireZone, tcZoneFilter, tnEntireRegion, tcRegionFilter, 
                    "", lcReportSelect, lcBalCheck, OptType, tnClubotheraccounts, tnClubmarginaccounts, PreFinancialYear, tnIgnoreSubBroker,1, tnIncludeMarginaccount);
            }
            catch (Exception lex)
            {
                throw lex;
            }
            finally
            {
                // Runs after both a normal return and an exception, handing the trial-balance
                // object back through `AppUser.DisposeService`. This is the only operation here
                // that disposes its business object.
                AppUser.DisposeService<BLLTrialBalance>(lBlltrialbalance, this);
            }
        }

        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile getcurrentandfuturedrcr(DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcDbfalias, string tcMainstring, string tcSubstring, DateTime tdLastdate,
            int tnIgnoreExchange, string tcSegmentselection, string tcFirmFilter, string tcProductfilter, int tnEntireZone, string tcZoneFilter, int tnEntireRegion, string tcRegionFilter, int tnEntirebranch, string tcBranchfilter, int tnEntireexchange,
            string tcExchangecode, string lcReportSelect, string lcBalCheck, int tnIncludeholidays, string PreFinancialYear)
        {
            // Passes all twenty-six arguments positionally. The business object is not given to
            // `AppUser.DisposeService` afterwards, unlike in `getFinancialsummary`.
            return new BLLTrialBalance(mUser).getcurrentandfuturedrcr(tdStartdate, tdEnddate, tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcBackend, tcDbfalias, tcMainstring, tcSubstring, tdLastdate, tnIgnoreExchange, tcSegmentselection, tcFirmFilter, tcProductfilter, tnEntireZone, tcZoneFilter, tnEntireRegion, tcRegionFilter, tnEntirebranch, tcBranchfilter, tnEntireexchange, tcExchangecode, lcReportSelect, lcBalCheck, tnIncludeholidays, PreFinancialYear);
        }

        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile getExchangewisedrcr(DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcClientfilter, string tcFirmFilter, string tcProductfilter, string tcFirstexchange, string tcSecondexchange, string tcThirdexchange, string tcFourthexchange, string tcFifthexchange, string tcSixthexchange, int tnEntireZone, string tcZoneFilter, int tnEntireRegion, string tcRegionFilter, int tnEntirebranch, string tcBranchFilter, int tnIgnoreSubBrok, string tnReportOutput, string PreFinancialYear)
        {
            // Up to six exchange codes come in as separate parameters. A fixed `false` is added as
            // the last argument, one the client cannot set.
            return new BLLTrialBalance(mUser).getExchangewisedrcr(tdStartdate, tdEnddate, tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcBackend, tcClientfilter, tcFirmFilter, tcProductfilter, tcFirstexchange, tcSecondexchange, tcThirdexchange, tcFourthexchange, tcFifthexchange, tcSixthexchange, tnEntireZone, tcZoneFilter, tnEntireRegion, tcRegionFilter, tnEntirebranch, tcBranchFilter, tnIgnoreSubBrok, tnReportOutput, PreFinancialYear, false);
        }

        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile getMultiFirmTrial(int tnDatasessionid, DateTime tdStartdate, DateTime tdEnddate, int tnAngleselection, string tcDbfalias, string tcBackend, string tcHavingfilter, int tnGreaterthanzero,
            string tcMainstring, string tcSubstring, string tcProductfilter, string tcFirmFilter, int tnEntireZone, string tcZoneFilter, int tnEntireRegion, string tcRegionFilter, int tnEntirebranch, string tcBranchFilter, string tnReportOutput, string lcBalCheck, string PreFinancialYear)
        {
            // The argument order differs from the other trial-balance calls: the session id comes
            // first, then the dates.
            return new BLLTrialBalance(mUser).getMultiFirmTrial(tnDatasessionid, tdStartdate, tdEnddate, tnAngleselection, tcDbfalias, tcBackend, tcHavingfilter, tnGreaterthanzero, tcMainstring, tcSubstring, tcProductfilter, tcFirmFilter, tnEntireZone, tcZoneFilter, tnEntireRegion, tcRegionFilter, tnEntirebranch, tcBranchFilter, tnReportOutput, lcBalCheck, PreFinancialYear);
        }

        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile getFinforSummary(DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcDbfalias, string tcMainstring, string tcSubstring, int tnEntireexchange, string tcExchangecode, int tnEntirebranch, string tcBranchcode, string tcFirmFilter, int tnEntireZone, string tcZoneFilter, int tnEntireRegion, string tcRegionFilter, DateTime tdCashBillDate, DateTime tdFoBillDate, string gcCompanyName, string lcReportSelect, string lcBalCheck, string OptType)
        {
            // As in `getFinancialsummary`, an empty string replaces the caller's company name. The
            // cash and F&O bill dates are forwarded in that order.
            return new BLLTrialBalance(mUser).getFinforsummary(tdStartdate, tdEnddate, tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcBackend, tcDbfalias, tcMainstring, tcSubstring, tnEntireexchange, tcExchangecode, tnEntirebranch, tcBranchcode, tcFirmFilter, tnEntireZone, tcZoneFilter, tnEntireRegion, tcRegionFilter, tdCashBillDate, tdFoBillDate, "", lcReportSelect, lcBalCheck, OptType);
        }
        #endregion

        #region MarginReport
        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile derpossummary(int tnDatasessionid, string tcExchangecode, string tcBooktypecode, int tnVallan, DateTime tdTransactiondate, string tcDbfalias, int tnAngleselection, 
            string tcBackend, int tnOnlyfofa, DateTime tdFinancedate, int tnExcludebillspan, bool tlFamily, int tnOnlyviolation, double tnViolationamount, string tcOrderdataby, 
            int tnIgnoresubbroker, int tnClienttrades, int tnFoStocks, int tnMarginstock, string tcSettlementfilter, int tnIlliquidpickup, DateTime tdIlliquiddate, int tnCorporateCollateralfactor, out string vXmlFileName, int tnPickupltp, DateTime tdMarketdate)
        {
            // A fixed 0 is inserted between `tdIlliquiddate` and `tnCorporateCollateralfactor`.
            // The business layer sets the XML file name out parameter, which is returned to the
            // client alongside the zip.
            return new bllFirmIntialMarginExposureCalculation(mUser).derpossummary(tnDatasessionid, tcExchangecode, tcBooktypecode, tnVallan, tdTransactiondate, tcDbfalias, tnAngleselection,
                tcBackend, tnOnlyfofa, tdFinancedate, tnExcludebillspan, tlFamily, tnOnlyviolation, tnViolationamount, tcOrderdataby,
                tnIgnoresubbroker, tnClienttrades, tnFoStocks, tnMarginstock, tcSettlementfilter, tnIlliquidpickup, tdIlliquiddate, 0, tnCorporateCollateralfactor, out vXmlFileName, tnPickupltp, tdMarketdate);
        }
        #endregion MarginReport

        
        #region DpMaster

        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile getDpDetails(string tcMainString, string tcOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            // The main filter string is forwarded first, followed by the usual output name,
            // copies, company and action, in the service's own order.
            return new bllDpMaster(mUser).getDpDetails(tcMainString, tcOutputFileName, tnNoOfCopies, tcCompnayName, tcAction);
        }
        #endregion
        #region SpanInterest

        /// <summary>
        /// Runs the span interest calculation. Three empty strings are inserted after `Options`.
        /// Two results come back through out parameters: the CSV file name the client later passes
        /// to `SpaninterestcalculationCSV`, and a separate zip for journal voucher import. The GST
        /// offset accounts, the apply-GST flag and the service state pass through unchanged.
        /// </summary>
        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile Spaninterestcalculation(string tcfirmnumber, DateTime tdStartdate, DateTime tdEnddate, int tnCreditInterest, int tnExcludefo, int tnSetoff, string tcExchangecode, int tnIncludemargin, double tnChargeabove, int tnAngleSelection, SpanInterest Options, string tcClientCode, out string CsvFileName,
            string tcCgstoffsetaccount, string tcSgstoffsetaccount, string tcIgstoffsetaccount, string tcUgstoffsetaccount, int tnApplygst, string tcServicestate, out clsZipFile JvImport)
        {
            return new bllSpanInterestCalculation(mUser).Spaninterestcalculation(tcfirmnumber, tdStartdate, tdEnddate, tnCreditInterest, tnExcludefo, tnSetoff, tcExchangecode, tnIncludemargin, tnChargeabove, tnAngleSelection, Options, "", "", "", tcClientCode, out CsvFileName, tcCgstoffsetaccount, tcSgstoffsetaccount,
                tcIgstoffsetaccount, tcUgstoffsetaccount, tnApplygst, tcServicestate, out JvImport);
        }
        /// <summary>
        /// Returns the CSV produced by a span interest run, chosen by file name. One fixed name is
        /// read from the application's Csv folder. Any other name is read from the download folder,
        /// but only after the resolved path is confirmed to lie inside it. When no file is found,
        /// or the path falls outside the folder, the result is an empty `clsZipFile` rather than an
        /// exception.
        /// </summary>
        [OperationContract, FaultContract(typeof(string))]
        public clsZipFile SpaninterestcalculationCSV(string CsvFileName)
        {

            // An exact, case-sensitive match, so "spaninterestcalculation.csv" takes the
            // download-folder branch instead.
            if (CsvFileName == "SpanInterestCalculation.csv")
            {
                // The web configuration values are loaded before the file path is checked.
                new bllService1(mUser).setWebConfVal();
                // The path is the application base directory plus a Csv subfolder. A missing file
                // yields an empty zip, not an error.
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "Csv\\" + CsvFileName))
                    return Compressor.createZip("SpanInterestCalculation.csv", new string[] { AppDomain.CurrentDomain.BaseDirectory + "Csv\\" + CsvFileName });
                else
                    return new clsZipFile();
            }
            else
            {
                string lcDownloadPath = bllBase.getDownloadPath("", false);
                // Plain string concatenation, so a name with ..\ segments can point above the
                // download folder until the next check resolves it.
                string lcFilePath = lcDownloadPath + CsvFileName;
                if (!IsInDownloadFolder(lcDownloadPath, lcFilePath))
                    return new clsZipFile();
                // The zip entry name drops the "SpanInterestCalculation" text: a file named
                // "SpanInterestCalculation_42.csv" is stored as "_42.csv". Unlike the other
                // branch, this one does not check that the file exists before zipping.
                return Compressor.createZip(CsvFileName.Replace("SpanInterestCalculation", ""), new string[] { lcFilePath });
            }
        }

        /// <summary>
        /// Resolves both paths to full form and tests whether the file path starts with the folder
        /// path, ignoring case. For example, with folder D:\dl\ and file D:\dl\..\x.csv, the file
        /// resolves to D:\x.csv and the check returns false.
        /// </summary>
        private static bool IsInDownloadFolder(string tcFolder, string tcFilePath)
        {
            const string lcMarker = "_";
            // A dummy child name is appended before resolving, so the folder is normalized as the
            // parent of an entry and keeps its trailing separator. The marker is cut off again on
            // the next line.
            string lcFolderFull = Path.GetFullPath(tcFolder + lcMarker);
            lcFolderFull = lcFolderFull.Substring(0, lcFolderFull.Length - lcMarker.Length);
            // Ordinal, case-insensitive comparison, matching the case-insensitive handling of
            // Windows paths.
            return Path.GetFullPath(tcFilePath).StartsWith(lcFolderFull, StringComparison.OrdinalIgnoreCase);
        }

        #endregion

    }
}
