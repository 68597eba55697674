/*
 * Declares a duplex WCF contract pair for report generation. IReportProgressService requires a
 * session and names IReportProgressClient as its callback contract. A client must therefore open a
 * session-capable duplex channel and supply an object implementing PdfGeneratedCount, which the
 * service can call during that session. Many operations are one-way: the client's call returns
 * without waiting, and neither results nor exceptions come back through a reply. The rest are
 * request-reply and return a string, a Model.clsZipFile or nothing, with extra results passed back
 * through out parameters.
 */
using Model;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace SolvoRa.Report.ReportService
{
    /// <summary>
    /// Implemented on the client side. Its only operation is one-way, so the service does not wait
    /// for the client to handle each status message.
    /// </summary>
    [SilverlightFaultBehavior]
    [ServiceContract]
    public interface IReportProgressClient
    {

        [OperationContract(IsOneWay = true)]
        void PdfGeneratedCount(ReportStatusByre ReportStatusn);
    }

    /// <summary>
    /// SessionMode.Required makes WCF reject bindings that cannot carry a session, and the callback
    /// contract also needs a duplex-capable binding. The callback channel belongs to the session
    /// and is usable only while that session is open.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(IReportProgressClient))]
    public interface IReportProgressService
    {
        /// <summary>
        /// One-way, so the caller gets no return value, and exceptions in the implementation are
        /// not delivered as faults. Progress can reach the client only through another path, such
        /// as the callback. The client selection arrives as both tcClientFile and tcClientfilter.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void getCashSegmentDetailsPDF(string tcClientFile, int tnEntireExchange, string tcEXchangeCode, int tnEntirebooktype, string tcBooktypeCode, int tnStartsettlement, int tnEndsettlement, DateTime tdStartdate,
                                                DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend,
                                                string tcMainstring, string tcSubstring, int tnIgnoreexchange, string tchavingfilter, string tcTransactiontype, bool tlIgnorebroughtforward, 
                                                string tcClientfilter, int tnIgnoreExtra, int tnMarkethistory,
                                                DateTime tdMarketdate, string tcFirmFilter, string tcProductfilter, string tcScripFilter, string OptType,
                                                int EntireClients, string tnReportOutput, bool IncludeCharges, int tnExcludeOptionsbf, string tcSpecialMessage);

        /// <summary>
        /// The whole filter set travels as one Model.NotionalPrfLossFilterCriteria, the same pair
        /// that getNotionalProfitLossPDF takes, instead of the long positional list used by
        /// getCashSegmentDetailsPDF.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void getClientTransDtlsPDF(string tcClientFile, Model.NotionalPrfLossFilterCriteria objNotionalProfitLoss);

        [OperationContract(IsOneWay = true)]
        void getNotionalProfitLossPDF(string tcClientFile, Model.NotionalPrfLossFilterCriteria objNotionalProfitLoss);

        /// <summary>
        /// Shares many parameters with getCashSegmentDetailsPDF, but in a different order after
        /// tcBackend, so arguments cannot be copied unchanged between the two calls.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void getCashSegmentCostBasisPDF(string tcClientFile, int tnEntireExchange, string tcEXchangeCode, int tnEntirebooktype,
                                        string tcBooktypeCode, int tnStartsettlement, int tnEndsettlement, DateTime tdStartdate,
                                        DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend,
                                        string tcClientfilter, string tcSubstring, string tchavingfilter, string tcFirmFilter,
                                        int tnMarkethistory, DateTime tdMarketdate, int EntireClients, string FileExt, string OptType,
                                        string OptionName, string tcProductfilter, int tnShowpendingtrades);

        /// <summary>
        /// The credentials come last as optional parameters. The DataFile and Parameters arrays are
        /// serialized whole into the message, so their size is limited by the binding's message
        /// quotas.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void GeneratePdf(string FileName, string Date, string[] DataFile, string AlterNateColor, int pMCSFormat,
            string[] Parameters, string vFinanceBalFilePath, int tnGSTContract, string tcExchange, int tnOriginalCopy, int tnSingleHeader,string tcDigitalprovider,
             string p_UserName = "", string p_Password = "", string p_DataString = "", string p_FirmNumber = "", string p_FinancialYear = "");

        [OperationContract(IsOneWay = true)]
        void GenerateConfirationPDF(string FileName, string TxnDate, string ShowOSDetails, Model.NotionalPrfLossFilterCriteria objNotionalProfitLoss);

        [OperationContract(IsOneWay = true)]
        void GetFinanceDematReportPDF(Model.FinanceFilterCriteria objFinanceFilterCriteria, Model.FinancialGridFilter objFinanceGridCriteria);

        [OperationContract(IsOneWay = true)]
        void getInvoicenumberPDF(string tcXMLFileName, string tcXMLClientFileName, int tnOriginalCopy, bool tlDebitNote,string tcPrintStr);

        /// <summary>
        /// Its int options share names with those on AutoWeeklyLedger. Besides the DateTime range
        /// it takes a separate tdTransactiondate.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void getWeeklyLedgerPDF(string tcClientXMLFile, string tcClientCode, string tcClientcodefilter, DateTime tdStartDate, DateTime tdEndDate, string PreFinancialYear,
                           int tnVirtualLedger,int tnPrintonlybounced,int tnPrintonlyFailures,DateTime tdTransactiondate, int tnIgnoreeconfirm, int tnEPN80,
                           int tnIncludemarginacc, int tnIncludeinstitution, int tnIncludereverseepi,string p_UserName = "", string p_Password = "", string p_DataString = "",
                            string p_FirmNumber = "", string p_FinancialYear = "",string FileLocation="");

        /// <summary>
        /// Takes two independent angle selections, one general and one for clients, plus client
        /// code and client name ranges as strings.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void getSttcalculationPDF(string tcOptionType, string tcSegment, int tnAngleSelection, int tnClientAngleSelection, int tnSortingOrder,
                                        string tcClientfilter, string tcSubstring, int tnEntireexchange, string tcExchcode, int tnEntireBooktype,
                                        string tcBooktypecode, int tnStartVallan, int tnEndVallan, DateTime tdStartdate, DateTime tdEnddate,
                                        string tcStartclientcode, string tcEndclientcode, string tcStartclientname, string tcEndclientname,
                                        string tcExchOperation, string tcXMLFileName);

        /// <summary>
        /// Request-reply, so unlike the one-way report calls the caller waits for the string result
        /// and receives faults raised by the implementation.
        /// </summary>
        [OperationContract]
        string DashboardReports(string OptionSelection, List<string> _FinanceParam, string FileExt, Model.getClientlisttable _getClientListTables, Model.NotionalPrfLossFilterCriteria objTodayTrd);

        /// <summary>
        /// The out parameter lstClientDet is sent back in the reply, which is why this void
        /// operation cannot be one-way; the caller blocks until the reply arrives. The parameter
        /// named GenerateClientBillPDF carries a list of Model.GetClientBill.
        /// </summary>
        [OperationContract]
        void GenerateClientBillPDF(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode,
                            int tnStartsettlement, int tnEndSettlement, int tnIgnorefirmnumber, int tnAngleselection,
                            int tnDatasessionid, string tcClientcode, string tcClientFilter, string tcStartclientname,
                            string tcEndclientname, bool tlStockexchange, string tcDbillCashsettlementfilter,
                            string tcDbillFosettlementfilter, string tcCbillCashsettlementfilter, string tcCbillFosettlementfilter,
                            string BillFilterString, string SortingBy, int EntireClients, Model.NotionalPrfLossFilterCriteria objBillFilterCriteria,
                            string tcXMLFileName, List<Model.GetClientBill> GenerateClientBillPDF, string DownloadLoc, out List<string> lstClientDet, 
                            string p_UserName = "", string p_Password = "", string p_DataString = "", string p_FirmNumber = "", string p_FinancialYear = "");

        [OperationContract]
        string getDocument(string FileName, string SelectedText, string tcSpecialMsg, int tnJobBrok, int tnDelBrok, int tnDerBrok, int tnDpPerticuler, string tcUserState, string tcMailBody);

        [OperationContract]
        string getSuperSaverLetter(string FileName, string SelectedText, string tcMailBody);

        [OperationContract]
        Model.clsZipFile getSubBrokerage(string FileName, int tnEntirebranch, string tcBranchcode, int tnRegisteredsubroker);

        [OperationContract]
        string getDocumentForAccClosing(string FileName, string SelectedText, string lcSpecialmsg);

        [OperationContract]
        Model.clsZipFile GenerateClientStockRegister(DateTime tdStartdate, DateTime tdEnddate, string companyName,
                       List<string> filename, int clientWise, string Address1, string address2, string FinYear, string icExchangeFormat);

        /// <summary>
        /// The returned Model.clsZipFile and the out Emailfilepath travel back in the same reply.
        /// </summary>
        [OperationContract]
        Model.clsZipFile getWinInitialmargin(string tcFileName, string dtTransaction, out string Emailfilepath);

        /// <summary>
        /// Two byte arrays travel in the request body, so large inputs need message quotas that
        /// allow them. The operation is void but request-reply, so the call still waits for the
        /// service to finish.
        /// </summary>
        [OperationContract]
        void getLedgerPdf(List<string> _FileList, List<string> _Param, byte[] bytesFin, byte[] bytesFinCri);

        [OperationContract]
        Model.clsZipFile getWindowRptdemattrans(string tcExchangecode, DateTime tdStartdate, DateTime tdEnddate, int tnConfirmationStment, string p_OutputType0, string p_OutputType1, string p_OutputType2, bool lnEmail, out string Emailfilepath);

        [OperationContract]
        string getClientPledgePDF(string tcFilename, string selectedText, DateTime tdTransDate, string p_UserName = "", string p_Password = "", string p_DataString = "", string p_FirmNumber = "", string p_FinancialYear = "");

        [OperationContract]
        Model.clsZipFile getDrCrDup(string tcFileName, string ccboDrCrSelection, DateTime dtpFromDate, DateTime dtpToDate, bool tlEmail, out string Emailfilepath);

        /// <summary>
        /// lcGuid is optional and follows the out parameter. C# allows this because out parameters
        /// count as required, and optional ones need only come after every required one.
        /// </summary>
        [OperationContract]
        Model.clsZipFile getClientATGS(string tcFileName, string ccboDrCrSelection, DateTime dtpFromDate, DateTime dtpToDate, string tcBasis, bool tlEmail, out string Emailfilepath, string lcGuid = "");

        [OperationContract]
        Model.clsZipFile getSebiMtf(string tcFileName, DateTime dtpFromDate, DateTime dtpToDate, DateTime dtMkt, string tcProduct, bool tlEmail, string OptionType, out string Emailfilepath,string CalledFrom="");

        /// <summary>
        /// One-way, while DuplexMethod is request-reply. Only DuplexMethod makes the caller wait
        /// and lets exceptions come back as faults.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void CheckDuplexService(string vParam);

        /// <summary>
        /// Returns one Model.clsZipFile and hands a second one back through vFileDetail.
        /// </summary>
        [OperationContract]
        Model.clsZipFile ExportExcBankAccBal(DateTime tdTransactiondate, string tcXmlFile, string tccircularid, string tcDocpath, string tcoptiontype, string cscripcode, int tnNewformat, Model.ModBankSumParamSC _ModParam, out Model.clsZipFile vFileDetail);

        /// <summary>
        /// Two file names come back as out strings alongside the returned Model.clsZipFile.
        /// </summary>
        [OperationContract]
        Model.clsZipFile getBankrecoSummaryDetails(Model.ModBankSumParamSC _Param, out string cFileName1, out string cFilefinalsegregationalloc);

        /// <summary>
        /// Each option is a separate positional parameter rather than a data contract, so adding or
        /// reordering one changes the message shape for every caller.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void PoaBenimpo(DateTime tdValuedate, string tcDepository, string tcFilename, string tcPoacode, string strOptionName,
                            string strPOAFileType, int inignoreholidays, int innsdledpm, string lccmainfilename,
                            int lnPersonalFee, string cMarginFileName, string tcMailMarginFileName,
                            int inintraday, int nIgnoreinactive, int inindp37file, int nIgnorenonpoa, int inIncludesaturday, int SpeedECSV,
                            int SHCILNSDLPledge, int incommonfileformat, int tnFastMethod, string tcUnpledgecuspaFileName,
                            string tcInvokCUSPA, int nIncrementalfile, int nBankTieUpFile, int nShowFailure,int lnuseagreementno);

        [OperationContract(IsOneWay = true)]
        void Myportfoliotransfer(int tnTrfsettlement, int tnOnlyPortclient, string tcExportcriteria, string tcExchangecode, string tcMethod,
                            int tnInternalcodecompare, bool tlOnlyFile);

        [OperationContract(IsOneWay = true)]
        void GetMasterFileTransmissionUpdate(Model.MasterFileTransmissionPara vMasterFileTransmissionPara);

        [OperationContract(IsOneWay = true)]
        void getNBFCLedgerStockPDF(string tcFileName, Model.ModBankSumParamSC _Param);

        [OperationContract]
        Model.clsZipFile getNotinalPLEmail(Model.NotionalPrfLossFilterCriteria objNotionalProfitLoss);

        [OperationContract]
        Model.clsZipFile GetTxnClientEmail(Model.NotionalPrfLossFilterCriteria objNotionalProfitLoss);

        /// <summary>
        /// lcMessage comes back through the reply together with the returned Model.clsZipFile.
        /// </summary>
        [OperationContract]
        Model.clsZipFile BEFS_LinkDataUpload(string lcFileName, string lcMemberCode, out string lcMessage);

        [OperationContract(IsOneWay = true)]
        void getOdinMarginUploadExport(string fileName, string loadedForm);

        /// <summary>
        /// The three model lists are serialized whole into the request, so their combined size is
        /// limited by the binding's message quotas.
        /// </summary>
        [OperationContract]
        string getVelvoroLetters(List<Model.AgeingAcrossYearSC> lstDataLst, List<Model.ModelMarRiskMonitor> lstRiskMonitor, List<Model.Mtmreport> lstMarginMoney,
            string tcOptionName, string lcSelectedText, string lcSelection);

        [OperationContract]
        void DuplexMethod(string[] lcParam);
    }
}
