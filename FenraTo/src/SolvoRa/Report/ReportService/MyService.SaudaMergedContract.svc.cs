/*
 * Exposes WCF report operations that each build a fresh business-layer object with
 * c4d0ff5ecbfc7bbf79a3dea8615a014f2 and forward their arguments to one of its methods, returning
 * its clsZipFile, byte array or DataSet unchanged. No operation keeps state between calls, and out
 * parameters are filled by the business method and handed straight back to the caller. The two
 * merged-contract methods share one business call, bllContracts.MergedContract. The service
 * operation returns that call's zip file, while MergedContractDs, which has no OperationContract
 * and so is not part of the service contract, returns the DataSet the call writes to its out
 * parameter.
 */
using FenraTo.Web.Helper;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.Web;

namespace SolvoRa.Report.ReportService
{
	public partial class MyService
	{
		/// <summary>
		/// Forwards every argument in the same order to bllTransactionBook.getDosSaudaregister, and
		/// p_OutputType is whatever that method writes to its out parameter. FaultContract declares
		/// that faults from this operation may carry a string detail to the client.
		/// </summary>
		[OperationContract]
        [FaultContract(typeof(string))]

        public clsZipFile getDosSaudaregister(int tnAngleselection, string tcCashsettlementfilter, string tcFosettlementfilter, DateTime tdTransactiondate, string tcExchBooktyp, string tcTrnsactionType, int tnFileType, int tncopies, string tcfilename, string OptionType, int tnZeroBrokerage, out string p_OutputType, int tnOnlyError, DateTime tdVardate)
        {
            BLL.bllTransactionBook obj = new BLL.bllTransactionBook(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return obj.getDosSaudaregister(tnAngleselection, tcCashsettlementfilter, tcFosettlementfilter, tdTransactiondate, tcExchBooktyp, tcTrnsactionType, tnFileType, tncopies, tcfilename, OptionType, tnZeroBrokerage, out p_OutputType, tnOnlyError, tdVardate);
        }
        /// <summary>
        /// Same forwarding pattern for bllSetelmentMaster, with arguments kept in order and
        /// p_OutputType set by the business method.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDosReportSettelmentMaster(string tcExchange, string tcBooktype, int tnFileType, int tncopies, string tcfilename, out string p_OutputType)
        {
            BLL.bllSetelmentMaster obj = new BLL.bllSetelmentMaster(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return obj.getDosReportSettelmentMaster(tcExchange, tcBooktype, tnFileType, tncopies, tcfilename, out p_OutputType);
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDuplicateID(int tnAngleselection, int lnEntireBranch, string lcBranchcode, int lnEntireFamily, string lcFamily, string p_OutputType)
        {
            BLL.bllDuplicateID obj = new BLL.bllDuplicateID(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
           // The business method takes the branch and family arguments first and tnAngleselection
           // fifth, so the order here differs from this operation's own parameter list.
           // p_OutputType is an input in this operation, not an out value as in the two operations
           // above.
           return obj.GetDuplicateID(lnEntireBranch, lcBranchcode, lnEntireFamily, lcFamily, tnAngleselection, p_OutputType);
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getStockLimitViolation(string tcfirmnumber, DateTime tdPOAdate, int tnIgnorefirm, string tcNBFCfirmnumber, int tnAscendingorder, string tcOrderwise)
        {
            BLL.bllstocklimitviolation obj = new BLL.bllstocklimitviolation(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            // Exposed as getStockLimitViolation but forwards, with arguments in the same order, to
            // bllstocklimitviolation.getNBFCScripExpo.
            return obj.getNBFCScripExpo(tcfirmnumber, tdPOAdate, tnIgnorefirm, tcNBFCfirmnumber, tnAscendingorder, tcOrderwise);
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public byte[] DownloadPDF(string DocUrl, long Offset, int BufferSize)
        {
            // DocUrl, Offset and BufferSize pass through unchanged to
            // DownloadEngine.DownloadReportPDF, which decides which bytes come back. Unlike the
            // other operations, no BLL object is built here.
            return new DownloadEngine().DownloadReportPDF(DocUrl, Offset, BufferSize);
        }

       
        #region getBulkDeal
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getBulkdealdetails(string lcCashSettleFilter, double lnBulkPerc, string lcMainString, string lcSubstring)
        {
            BLL.BLLBulkDeal objBulk = new BLL.BLLBulkDeal(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            // Forwards the settlement filter, the bulk percentage as a double and both strings, in
            // order, to BLLBulkDeal.getBulkdealdetails.
            return objBulk.getBulkdealdetails(lcCashSettleFilter,  lnBulkPerc,  lcMainString,  lcSubstring);
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getBulkdealdetailsDosFile(string FileName, DateTime TransactionDate, string cOutputFileName, int tnNoOfCopies, string Settlement, string tcAction, string BulkTrades, bool RunDate, bool RunTime)
        {
            BLL.BLLBulkDeal objBulk = new BLL.BLLBulkDeal(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            // Builds its own BLLBulkDeal rather than sharing one with getBulkdealdetails, so the
            // two operations share no object state.
            return objBulk.getBulkdealdetailsDosFile(FileName, TransactionDate, cOutputFileName, tnNoOfCopies, Settlement, tcAction, BulkTrades,  RunDate,  RunTime);
        }
        #endregion
        #region MergedContract 

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile MergedContract(
            string tcCashsettlementfilter,
            string tcFosettlementfilter, string tcSettlementfilter, string tcLedgerfilter,
            string tcDigitalfilter, string tcContractFilter,
            string tcBillChargesFilter, string tcClientfilter, string tcExchangefilter,
            DateTime tdTransactiondate, int tnPrintbouncedcontract, int tnOnlyfailures,

            int tnAnglselection, bool tlContbillcombine,
            string tcExchangeOperation, string tcScripfilter, int tnSortorder,
            int tnEntirecontract, double tnStartcontractno, double tnEndcontractno,
            int tnIgnoresubbroker, int tnIgnoreeconfirm, int tnIgnoreFamily,
            string tcCliinstfilter, int tnIgnoreinstitution,
            string tcStartClientCode, string tcEndClientCode, int ExchangeWiseCont, string tcDeliverystatus,
            int tnPrintatHo, out string vXmlFileName, out List<string> lstFilePaths, out string VOpenPosFile,
            bool tblasttradedt, out string VFinanceBalFile, int tnClubbedmastersettings,
            string tcStartclientname, string tcEndclientname,
            string UserName = "", string Password = "", 
            string
            DataString = "",
            string FinancialYear = "",  string FirmNumber = "",
            string ReportType = "", string ReportLocation = "",
            string tcDigitalprovider = "", string OptType = "", int tnNoofCopies = 0,
            int tnGSTContract = 0,  int tnSegment = 0,
            int tnEnableclearcorp = 1, int tnExcludeGstclients = 0, int tnOnlyQrcodeclients = 0,
            int CommMergeContract = 0, int tnFastMethode = 0, bool MessageFlag = true,
            bool ReturnDS = false, bool lbNoDetails = true, int tnClearingmethod = 0, int tnPrintAnnx = 0,
            int tnPrintsummary = 0, int tnOnlycommodityclients = 0
        )
        {

         
            // DataString is copied here and passed as the final argument of the business call
            // below.
            string p_Datastring = DataString;
            DataSet dsMergecontract = new DataSet();
            BLL.bllContracts objContrc = new BLL.bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2);

            // The business call takes ExchangeWiseCont after tcDigitalprovider rather than after
            // tcEndClientCode, a literal empty string after tnGSTContract, and literal true and
            // false in the two positions after tnFastMethode. In those two positions
            // MergedContractDs passes false and ReturnDS instead.
            clsZipFile objclsZipFile = objContrc.MergedContract(tcCashsettlementfilter,
                tcFosettlementfilter, tcSettlementfilter, tcLedgerfilter,
                tcDigitalfilter, tcContractFilter, tcBillChargesFilter, tcClientfilter,
                tcExchangefilter, tdTransactiondate, tnPrintbouncedcontract, tnOnlyfailures,
                tnAnglselection, tlContbillcombine,
                tcExchangeOperation, tcScripfilter, tnSortorder, tnEntirecontract,
                tnStartcontractno, tnEndcontractno, tnIgnoresubbroker, tnIgnoreeconfirm,
                tnIgnoreFamily, tcCliinstfilter, tnIgnoreinstitution,
                tcStartClientCode, tcEndClientCode, tcDeliverystatus,
                tnPrintatHo, out dsMergecontract, out vXmlFileName, out lstFilePaths, out VOpenPosFile,
                tblasttradedt, out VFinanceBalFile, tnClubbedmastersettings, tcStartclientname,
                tcEndclientname,
                ReportType, ReportLocation, tcDigitalprovider,
                ExchangeWiseCont, OptType, tnNoofCopies,
                tnGSTContract, "",  tnSegment,
                tnEnableclearcorp, tnExcludeGstclients, tnOnlyQrcodeclients, CommMergeContract, tnFastMethode, true, false, lbNoDetails, tnClearingmethod,
                tnPrintAnnx, tnPrintsummary, tnOnlycommodityclients, p_Datastring);

            // Dispose runs only after the business call has returned, so the zip file and every
            // out value are already assigned. Setting objContrc to null does not change what is
            // returned.
            objContrc.Dispose();
            objContrc = null;

            return objclsZipFile;
        }
        /// <summary>
        /// Runs the same bllContracts.MergedContract call as the operation above, but returns the
        /// DataSet from its out argument and drops the zip file. Without OperationContract, WCF
        /// does not expose it to clients. It has no tnOnlycommodityclients parameter, so it passes
        /// 0 in that position, and it passes an empty string where MergedContract passes
        /// DataString.
        /// </summary>
        public DataSet MergedContractDs(
           string tcCashsettlementfilter,
           string tcFosettlementfilter, string tcSettlementfilter, string tcLedgerfilter,
           string tcDigitalfilter, string tcContractFilter,
           string tcBillChargesFilter, string tcClientfilter, string tcExchangefilter,
           DateTime tdTransactiondate, int tnPrintbouncedcontract, int tnOnlyfailures,

           int tnAnglselection, bool tlContbillcombine,
           string tcExchangeOperation, string tcScripfilter, int tnSortorder,
           int tnEntirecontract, double tnStartcontractno, double tnEndcontractno,
           int tnIgnoresubbroker, int tnIgnoreeconfirm, int tnIgnoreFamily,
           string tcCliinstfilter, int tnIgnoreinstitution,
           string tcStartClientCode, string tcEndClientCode, int ExchangeWiseCont, string tcDeliverystatus,
           int tnPrintatHo, out string vXmlFileName, out List<string> lstFilePaths, out string VOpenPosFile,
           bool tblasttradedt, out string VFinanceBalFile, int tnClubbedmastersettings,
           string tcStartclientname, string tcEndclientname,
           string UserName = "", string Password = "",
           string
           DataString = "",
           string FinancialYear = "", string FirmNumber = "",
           string ReportType = "", string ReportLocation = "",
           string tcDigitalprovider = "", string OptType = "", int tnNoofCopies = 0,
           int tnGSTContract = 0, int tnSegment = 0,
           int tnEnableclearcorp = 1, int tnExcludeGstclients = 0, int tnOnlyQrcodeclients = 0,
           int CommMergeContract = 0, int tnFastMethode = 0, bool MessageFlag = true,
           bool ReturnDS = false, bool lbNoDetails = true, int tnClearingmethod = 0, int tnPrintAnnx = 0,
           int tnPrintsummary = 0
       )
        {
            DataSet dsMergecontract = new DataSet();
            BLL.bllContracts objContrc = new BLL.bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2);

            // Here the two flag positions get false and ReturnDS, so the caller's ReturnDS choice
            // reaches the business layer. As in MergedContract, a literal empty string follows
            // tnGSTContract.
            clsZipFile objclsZipFile = objContrc.MergedContract(tcCashsettlementfilter,
                tcFosettlementfilter, tcSettlementfilter, tcLedgerfilter,
                tcDigitalfilter, tcContractFilter, tcBillChargesFilter, tcClientfilter,
                tcExchangefilter, tdTransactiondate, tnPrintbouncedcontract, tnOnlyfailures,
                tnAnglselection, tlContbillcombine,
                tcExchangeOperation, tcScripfilter, tnSortorder, tnEntirecontract,
                tnStartcontractno, tnEndcontractno, tnIgnoresubbroker, tnIgnoreeconfirm,
                tnIgnoreFamily, tcCliinstfilter, tnIgnoreinstitution,
                tcStartClientCode, tcEndClientCode, tcDeliverystatus,
                tnPrintatHo, out dsMergecontract, out vXmlFileName, out lstFilePaths, out VOpenPosFile,
                tblasttradedt, out VFinanceBalFile, tnClubbedmastersettings, tcStartclientname,
                tcEndclientname,
                ReportType, ReportLocation, tcDigitalprovider,
                ExchangeWiseCont, OptType, tnNoofCopies,
                tnGSTContract, "", tnSegment,
                tnEnableclearcorp, tnExcludeGstclients, tnOnlyQrcodeclients, CommMergeContract, tnFastMethode, false, ReturnDS, lbNoDetails, tnClearingmethod,
                tnPrintAnnx, tnPrintsummary,0,"");

            // As in MergedContract, disposal follows the call, so dsMergecontract and the other
            // out values are already filled before the object is released.
            objContrc.Dispose();
            objContrc = null;

            // The DataSet returned is the one assigned through the out argument, not the empty
            // instance created at the start of the method.
            return dsMergecontract;
        }
        #endregion
    }
}
