/*
 * Declares two WCF service contracts for report requests. ILDMobBOService exposes only DoWork, and
 * its namespace is set to an empty string. ILDMobClientService is request-reply. Every operation
 * except DoWork and test takes the user name, password, data string, firm number, financial year
 * and a branch id, and returns one string, so each call carries what the implementation needs to
 * reach the data. Most operations end with optional parameters, often nAccessFrom defaulting to
 * 12.
 */
using System;
using System.ServiceModel;

namespace SolvoRa.Report.ReportService
{
    /// <summary>
    /// Setting Namespace moves this contract out of the WCF default namespace. Changing it alters
    /// the message actions and element names, which breaks clients built against the current
    /// contract.
    /// </summary>
    [SilverlightFaultBehavior]
    [ServiceContract(Namespace = "")]
    public interface ILDMobBOService
    {
        [OperationContract]
        void DoWork();
    }

    [ServiceContract]
    public interface ILDMobClientService
    {

        [OperationContract]
        void DoWork();

        /// <summary>
        /// The defaults on tcNSDLboid, tcNSDLdpid, tnNsdlfirmnumber and nAccessFrom are C# optional
        /// parameters, which the compiler fills in at the call site. They help only code that calls
        /// through this interface type; a proxy generated from service metadata does not carry them
        /// and must pass every value.
        /// </summary>
        [OperationContract]
        string getSELVOTECReportPDF(string vClientCode, string dHoldingStartdate, string dHoldingEnddate,
                                    string p_UserName, string p_Password, string p_DataString, string ld_FirmNumber, string p_FinancialYear, string lcBranchId,
                                                string p_ReportName, string tcOption, string tcNSDLboid = "", string tcNSDLdpid = "", int tnNsdlfirmnumber = 2, int nAccessFrom = 12);

        /// <summary>
        /// The CDSL firm number is a required int here, while the SELVOTEC call defaults its firm
        /// number to 2. Callers cannot treat the two depository calls as having the same shape.
        /// </summary>
        [OperationContract]
        string getCDSLReportPDF(string vClientCode, string vBoId, string dStartdate, string dEnddate,
                                string p_UserName, string p_Password, string p_DataString, string ld_FirmNumber, string p_FinancialYear, string lcBranchId,
                                int CDSLFirmNo,string p_ReportName, string tcOption, int nAccessFrom = 12);

        /// <summary>
        /// tnIncludeMargin defaults to 0 but tnIncludeCashMargin defaults to 1, so a caller that
        /// omits both gets different settings for the two margin flags. FileExt is required, while
        /// the product, exchange and segment filters are optional.
        /// </summary>
        [OperationContract]
        string getFinancialStmtReportPDF(string tcClientcode, string dStartdate, string dEnddate,
            string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string lcBranchId,
            string FileExt, int tnIncludeMargin = 0,string tcProductFilter="",string tcExchange="",string lcSegment="", int nAccessFrom = 12,int tnIncludeCashMargin=1);

        /// <summary>
        /// Cash and F&amp;O date ranges are passed apart from the main range, so one call can cover
        /// both segments. The boolean defaults, such as tlPickUpLTP = true, share the default-value
        /// caveat noted on the SELVOTEC call.
        /// </summary>
        [OperationContract]
        string getGlobalReport(string tcExchangeCode, string tcBooktypeCode, int tnStartsettlement, int tnEndsettlement,
            string tcProduct, string tcClientcode, string tcStartdate, string tcEnddate, string OptionType,
            bool IncludeCharges, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber,
            string p_FinancialYear, string lcBranchId, string tcFOStartdate,string tcFOEnddate, bool tlGlobal,string FileExt, string tcCashmarketdate = "",
            string tcFoMarketdate = "", bool tlPickUpLTP =true, string tcScripFilter = "",int nAccessFrom =12, int tnConsolidateTrades = 0,
            int lnShowPendingTrades = 0, string lcProductFilter = "", int tnStrikeprice = 0, string tcOptiontype = "",
            string tcSortorder = "", int tnAscdesc = 0, string tcFirmFilter = "", int tnOnlySummary = 0);

        /// <summary>
        /// The parameter is named ClientCode here, while the other operations use tcClientcode or
        /// tcClientCode. WCF builds message element names from parameter names, so renaming any
        /// parameter changes the wire format for generated clients.
        /// </summary>
        [OperationContract]
        string getUltimateDeliveryPDFFile(string tcPOA, string ClientCode, string p_UserName,
            string p_Password, string p_DataString, string ld_FirmNumber, string p_FinancialYear,
            string lcBranchId, string FileExt = "", int nAccessFrom = 12, string lcMenuname = "");

        /// <summary>
        /// Seven arguments, four strings and three bools, come before the credentials, so
        /// p_UserName is the eighth argument. The surrounding parameters are all strings, so a
        /// swapped argument still compiles.
        /// </summary>
        [OperationContract]
        string getShareIODemat(string tcClientcode, string tcStartdate, string tcEnddate, string tcMarketdate,
            bool tlGlobal, bool lPickup, bool tlprodBrkUp,
            string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string lcBranchId,
            string FileExt, int nAccessFrom = 12);

        /// <summary>
        /// The main range is tcStartdate to tcEnddate, and the F&amp;O range comes as tdFoStartdate
        /// and tdFoenddate. Both ranges are strings despite the td prefix.
        /// </summary>
        [OperationContract]
        string getGalbeNixForm10DBPDF(string tcClientcode, string tcOperationType, string tcSegment, string tcStartdate, string tcEnddate,
                                        string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string lcBranchId,
                                        string p_ReportName, string tcOption, string tdFoStartdate, string tdFoenddate, int nAccessFrom = 12);
        /// <summary>
        /// Unlike most operations here, the dates are DateTime values, so the serializer checks
        /// them. The seven report options are ints, and the contract leaves their accepted values
        /// open.
        /// </summary>
        [OperationContract]
        string getAgeingRunningBalPDF(string tcClientcode, DateTime tdStartdate, DateTime tdEnddate,int tnIncludeMargin,
                                        int tnClearBalance,int tnCreditBalance, int tnExcludeDerivatives, int tnIgnoreMutualFund,
                                        int tnProductWise, int tnReceiptOnRealized, string p_UserName, string p_Password, string p_DataString,
                                        string p_FirmNumber, string p_FinancialYear, string lcBranchId, string p_ReportName, string tcOption,
                                        int nAccessFrom = 12);

        [OperationContract]
        string getTransactionReport(string tcClientcode,string tdTrandate,
                                 string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string lcBranchId,
                                 string p_ReportName, string tcOption,
                                 int nAccessFrom = 12);

        /// <summary>
        /// Starts with the same filter set as getClientBillSumm: exchange, book type, int
        /// settlement range, product, client, string date range and option type.
        /// </summary>
        [OperationContract]
        string getTransactionReportGlobal(string tcExchangeCode, string tcBooktypeCode, int tnStartsettlement, int tnEndsettlement, string tcProduct,
                                            string tcClientcode,  string tdStartDate, string tdEndDate, string OptionType,
                                            string p_UserName, string p_Password, string p_DataString, string p_FirmNumber,
                                            string p_FinancialYear, string lcBranchId, string p_ReportName, string tcOption,
                                            int nAccessFrom = 12);

        /// <summary>
        /// Its parameter list matches getTransactionReportGlobal type for type, so a call meant for
        /// one compiles against the other; only the operation name tells them apart.
        /// </summary>
        [OperationContract]
        string getClientBillSumm(string tcExchangeCode, string tcBooktypeCode, int tnStartsettlement, int tnEndsettlement, string tcProduct, string tcClientcode,
                                           string tdStartDate, string tdEndDate, string OptionType,
                                            string p_UserName, string p_Password, string p_DataString, string p_FirmNumber,
                                            string p_FinancialYear, string lcBranchId, string p_ReportName, string tcOption,
                                            int nAccessFrom = 12);
        /// <summary>
        /// tcDefaultFileName comes before nAccessFrom, so passing nAccessFrom by position also
        /// requires a file name. A named argument avoids this.
        /// </summary>
        [OperationContract]
        string getSpanMarginConc(DateTime tdStartdate, DateTime tdEnddate,string tcOptionType,
                                    string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string lcBranchId,
                                    string tcDefaultFileName = "", int nAccessFrom = 12);
        /// <summary>
        /// Many int flags are mixed with strings, and the credentials come late, after lcDataString
        /// and lcMenuName. FileExt is the last required argument.
        /// </summary>
        [OperationContract]
        string getNotionalProfitLoss(int lnEntireExch, string lcExchangecode, int lnEntireBookType, string lcBookTypeCode,
                                        int lnStartSettlement, int lnEndSettlement, string ldStartdate, string ldEnddate, int lnIgnoreFirmnumber,
                                        int lnAngleselection, int lnDatasessionid, string lcBackend, string lcDbfalias, string lcClientcode,
                                        string lcSubString, int lnIgnoreExchange, string lcHavingfilter, string lcTransactionType,
                                        bool lbIcludebroughtfowrward, string lcFirmnumber, string lcFinancialYear, string lcBranchId,
                                        string lcDataString, string lcMenuName, string p_UserName, string p_Password,string FileExt, int nAccessFrom = 12);

        /// <summary>
        /// The data string comes ahead of the user name and password, the reverse of most
        /// operations here, so check argument order against this signature. The login, transaction,
        /// payout and holding dates are all strings.
        /// </summary>
        [OperationContract]
        string getProbableShortage(string lcDataString, string lcUserName, string lcPassword, string lcFirmNumber,
                                        string lcFinancialYear, string lcBranchId, string lcLoginDate, string lcTransactionDate, string lcPayoutDate, string lcHoldingDate,
                                        int lnIncludeMargin, string lcNBFCFirm, string lcMenuName,string FileExt="", int nAccessFrom =12);

        /// <summary>
        /// Has no nAccessFrom parameter, and both tcDefaultFileName and FileExt are optional.
        /// </summary>
        [OperationContract]
        string getIlliquidScrip(string tcStartdate, string tcEnddate,
            string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string lcBranchId,
            string tcDefaultFileName = "", string FileExt = "");

        /// <summary>
        /// Has the same optional pair as getIlliquidScrip, but a client code comes first and the
        /// date range is DateTime rather than string.
        /// </summary>
        [OperationContract]
        string getStockAcrossCategories(string tcClientCode, DateTime tdStartdate, DateTime tdEnddate,
            string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string lcBranchId,
            string tcDefaultFileName = "", string FileExt = "");

        /// <summary>
        /// tcVouchernumber is required while tcFileExt is optional, unlike getTrialBalance, where
        /// FileExt must be passed.
        /// </summary>
        [OperationContract]
        string getJournalVoucherRpt(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear,
                                            string lcBranchId, string tcOptionType, string tcClientcode,
                                            string tcStartdate, string tcEnddate,string tcVouchernumber,string tcFileExt = "",int nAccessFrom =12);

        /// <summary>
        /// Starts with the data string and then the user name and password. tcFamilyfilter comes
        /// after nAccessFrom, so giving it by position also means giving nAccessFrom.
        /// </summary>
        [OperationContract]
        string getTrialBalance(string p_DataString, string p_UserName, string p_Password, string p_FirmNumber,
                           string p_FinancialYear, string lcBranchId, string lcLoginDate, string dStartdate,
                           string dEnddate, int lnIgnoreExchange,
                           string lcExchCode, int lnEntireZone, string lcZoneFilter, int lnEntireRegion, string lcRegionFilter,
                           int lnGroupTrialBalance,
                           string lcMenuName,int tnIgnoresubbroker,string FileExt,int nAccessFrom=12, string tcFamilyfilter = "");

        /// <summary>
        /// Like DoWork, it takes none of the shared credential parameters.
        /// </summary>
        [OperationContract]
        string test(string c1);

    }
}
