/*
 * Serves a WCF operation that builds a client's contract-note PDF for a date range and returns its
 * bytes. It rebuilds the user context from the passed credentials and looks the client up through
 * a stored procedure. It then fills a one-row client list and a list of settlement-group entries,
 * whose contents depend on whether the commodity-merged form is requested. Both lists go to the
 * contract generator, which reports the files it produced back through ref arguments. Those paths
 * feed one of two DevExpress report classes that combine the files into one PDF, and its bytes are
 * read back from disk after the helper objects are released.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.IO;
using System.Data;
using System.Net.Mail;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraPrinting;
using SolvoRa.Report.Report.MainReport;
using static SolvoRa.Report.ReportService.MyService;
using System.ServiceModel.Web;
using SolvoRa.Report.Report;
using System.Web.Script.Serialization;
using System.Web;
using System.Security.Principal;
using BLL;
namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Returns the combined PDF's bytes, or null in three cases: the generator reports no
        /// files, the export path does not exist, or CalledFrom holds any non-whitespace text. In
        /// that last case the export work still runs but nothing is returned.
        /// tnCommodityMergedContract equal to 1 picks the single-group merged path; any other
        /// value, 0 included, picks the sixteen-group path. tnPrintsummary goes to the generator
        /// and, on the non-merged path, also becomes the report's PrintFlag.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public byte[] getBritevanContractFilePDF(string tcClientcode, DateTime tdStartdate, DateTime tdEnddate, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, int tnCommodityMergedContract, int tnPrintsummary, string CalledFrom = "")
        {
            // Every helper object below is built from this user context, and the firm number in
            // the client query is read from it.
            Model.modUser modUser = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);

            // This helper runs the client lookup and is disposed only near the end, after the
            // report work.
            BLL.bllLDClassLibrary bllLDClassLibrary = new BLL.bllLDClassLibrary(modUser);
            // The query text is built by joining strings, so each value has its single quotes
            // doubled to stay inside its quoted literal: a client code AB'C goes in as 'AB''C'. A
            // null client code becomes an empty literal, and the third argument is always the
            // literal '1'.
            string lcQuery = "Execute LD_sp_LDMaster_GetClientDetails '" + (Convert.ToString(modUser.FirmNumber) ?? "").Replace("'", "''") + "','" + (tcClientcode ?? "").Replace("'", "''") + "','1'";
            DataTable ldt = bllLDClassLibrary.LD_DataTable(lcQuery);

            // Either a null table or zero rows ends the call with an exception, before anything is
            // logged or generated.
            if (ldt == null || ldt.Rows.Count == 0)
                throw new Exception("Client not found !");
            // The log entry is written only once the client has been found.
            BLL.bllBase.WriteLog(p_UserName, "Service Called", "-Version-", true, true);
            // Fields are read by column position, so the procedure's column order is relied on.
            // Column 1 gives the name, column 0 replaces the incoming client code with the stored
            // value, and column 2 gives the branch code. All later steps use the replaced code.
            string lcClientName = ldt.Rows[0][1].ToString();
            tcClientcode = ldt.Rows[0][0].ToString();
            string lcbranchcode = ldt.Rows[0][2].ToString();

            // These zero and empty values go straight to the generator as arguments.
            // lnMergedContract stays 0 whatever tnCommodityMergedContract is; the merged choice
            // reaches the generator only through the contents of lstEXCHGrp.
            int lnMergedContract = 0;
            int year = 0;
            int month = 0;
            int batchNo6A7A = 0;
            int batchNoRED = 0;
            int batchNoClichCPDeal = 0;
            int batchNoOTR = 0;

            string commod = "";
            string pdf = "";
            // sc, running and ncommodity are passed to the generator as well; ncommodity also
            // becomes the first element of dataitems, as the text "1".
            int running = 0;
            string sc = "111111";
            int ncommodity = 1;
            // The generator takes a list of clients, but here it holds exactly one selected entry
            // built from the looked-up row. Dealer, introducer, relationship, family and
            // team-leader codes are empty strings, and most other optional fields are null.
            var getClientData = new List<Model.ContractFileGenerationSc>();
            getClientData.Add(new Model.ContractFileGenerationSc
            {
                lcClientCode = tcClientcode,
                lcClientName = lcClientName,
                lcBookType = null,
                lcBrCode = lcbranchcode,
                NSelect = true,
                lcFileName = null,
                lcDealerCode = "",
                lcExchange = null,
                lcFirmNum = null,
                lcIntroducerCode = "",
                lcNewFormat = false,
                lcRelationshipCode = "",
                lcFamily = "",
                lcSpclMsg = null,
                lcSettlement = null,
                lcStatus = null,
                lcTeamLeader = "",
                lnCommodity = 0
            });
            // Settlement-group entries handed to the generator; their count and codes are fixed
            // here in code, and every entry is marked selected. In every entry, OPERATION and
            // WAPOPERATION carry the same value.
            var lstEXCHGrp = new List<Model.getSettlementMaster>();
            // A value of 1 yields one entry; any other value yields sixteen.
            if (tnCommodityMergedContract == 1)
            {
                // This entry sets SEGMENTPERMITTED and a non-zero VALLAN, which every entry in the
                // other branch leaves null and 0.
                lstEXCHGrp.Add(new Model.getSettlementMaster
                {
                    _EXCHGRPVal = "BFONEY|NSEFO|",
                    BILLPROCESSED = null,
                    CONTRACTPROCESSED = null,
                    ErrorFlag = null,
                    EXCHCODE = "NSEFO",
                    EXCHGRPVal = "BFONEY|NSEFO|",
                    EXCHGRPValSelectedDetails = null,
                    GROUPCODE = "BFONEY",
                    GROUPNAME = "OctBFO NSE F&OMar24,BFO NSE F&O",
                    MUTFILE = null,
                    N6A7ABATCHNO = 0,
                    NCLICHNBATCHNO = 0,
                    NCPDEALBATCHNO = 0,
                    NOTRBATCHNO = 0,
                    NPREVYEARSETTLE = 0L,
                    NSEGMENT = 0,
                    NSelect = true,
                    OPERATION = "ZTF",
                    PAYAUTO = null,
                    PAYOUT_DATE_Str = null,
                    REDMFILE = null,
                    RowId = 0,
                    SEGMENTPERMITTED = "I1,I2",
                    SETASDEFAULT = null,
                    SETTLEVALLAN = 0,
                    SETVALLAN1 = 0,
                    SETVALLAN2 = 0,
                    SETVALLAN3 = 0,
                    SETVALLAN4 = 0,
                    SETVALLAN5 = 0,
                    VALLAN = 170609,
                    WAPOPERATION = "ZTF"
                });
            }
            else
            {
                // The first six entries share EXCHGRPVal "NCLIEQ|NSE||" and EXCHCODE "NSE" and
                // differ by GROUPCODE and GROUPNAME. The first two use operation "SBG" and the
                // next four use "NSE".
                lstEXCHGrp.Add(new Model.getSettlementMaster
                {
                    _EXCHGRPVal = "NCLIEQ|NSE||",
                    BILLPROCESSED = null,
                    CONTRACTPROCESSED = null,
                    ErrorFlag = null,
                    EXCHCODE = "NSE",
                    EXCHGRPVal = "NCLIEQ|NSE||",
                    EXCHGRPValSelectedDetails = null,
                    GROUPCODE = "NCLIEQ",
                    GROUPNAME = "OctNSE,Mar24,ZALVITRO",
                    MUTFILE = null,
                    N6A7ABATCHNO = 0,
                    NCLICHNBATCHNO = 0,
                    NCPDEALBATCHNO = 0,
                    NOTRBATCHNO = 0,
                    NPREVYEARSETTLE = 0L,
                    NSelect = true,
                    OPERATION = "SBG",
                    PAYAUTO = null,
                    PAYOUT_DATE_Str = null,
                    REDMFILE = null,
                    RowId = 0,
                    SEGMENTPERMITTED = null,
                    SETASDEFAULT = null,
                    SETTLEVALLAN = 0,
                    SETVALLAN1 = 0,
                    SETVALLAN2 = 0,
                    SETVALLAN3 = 0,
                    SETVALLAN4 = 0,
                    SETVALLAN5 = 0,
                    VALLAN = 0,
                    WAPOPERATION = "SBG"
                });
                // Same group value and operation as the entry above, with GROUPCODE NCDEQ.
                lstEXCHGrp.Add(new Model.getSettlementMaster
                {
                    _EXCHGRPVal = "NCLIEQ|NSE||",
                    BILLPROCESSED = null,
                    CONTRACTPROCESSED = null,
                    ErrorFlag = null,
                    EXCHCODE = "NSE",
                    EXCHGRPVal = "NCLIEQ|NSE||",
                    EXCHGRPValSelectedDetails = null,
                    GROUPCODE = "NCDEQ",
                    GROUPNAME = "OctNSE,Mar24",
                    MUTFILE = null,
                    N6A7ABATCHNO = 0,
                    NCLICHNBATCHNO = 0,
                    NCPDEALBATCHNO = 0,
                    NOTRBATCHNO = 0,
                    NPREVYEARSETTLE = 0L,
                    NSelect = true,
                    OPERATION = "SBG",
                    PAYAUTO = null,
                    PAYOUT_DATE_Str = null,
                    REDMFILE = null,
                    RowId = 0,
                    SEGMENTPERMITTED = null,
                    SETASDEFAULT = null,
                    SETTLEVALLAN = 0,
                    SETVALLAN1 = 0,
                    SETVALLAN2 = 0,
                    SETVALLAN3 = 0,
                    SETVALLAN4 = 0,
                    SETVALLAN5 = 0,
                    VALLAN = 0,
                    WAPOPERATION = "SBG"
                });
                // From this entry through the sixth, the operation switches to "NSE" while the
                // group value stays the same.
                lstEXCHGrp.Add(new Model.getSettlementMaster
                {
                    _EXCHGRPVal = "NCLIEQ|NSE||",
                    BILLPROCESSED = null,
                    CONTRACTPROCESSED = null,
                    ErrorFlag = null,
                    EXCHCODE = "NSE",
                    EXCHGRPVal = "NCLIEQ|NSE||",
                    EXCHGRPValSelectedDetails = null,
                    GROUPCODE = "NCSME",
                    GROUPNAME = "OctNSE SME",
                    MUTFILE = null,
                    N6A7ABATCHNO = 0,
                    NCLICHNBATCHNO = 0,
                    NCPDEALBATCHNO = 0,
                    NOTRBATCHNO = 0,
                    NPREVYEARSETTLE = 0L,
                    NSelect = true,
                    OPERATION = "NSE",
                    PAYAUTO = null,
                    PAYOUT_DATE_Str = null,
                    REDMFILE = null,
                    RowId = 0,
                    SEGMENTPERMITTED = null,
                    SETASDEFAULT = null,
                    SETTLEVALLAN = 0,
                    SETVALLAN1 = 0,
                    SETVALLAN2 = 0,
                    SETVALLAN3 = 0,
                    SETVALLAN4 = 0,
                    SETVALLAN5 = 0,
                    VALLAN = 0,
                    WAPOPERATION = "NSE"
                });
                lstEXCHGrp.Add(new Model.getSettlementMaster
                {
                    _EXCHGRPVal = "NCLIEQ|NSE||",
                    BILLPROCESSED = null,
                    CONTRACTPROCESSED = null,
                    ErrorFlag = null,
                    EXCHCODE = "NSE",
                    EXCHGRPVal = "NCLIEQ|NSE||",
                    EXCHGRPValSelectedDetails = null,
                    GROUPCODE = "NCSQEQ",
                    GROUPNAME = "OctNCSQEQMar24",
                    MUTFILE = null,
                    N6A7ABATCHNO = 0,
                    NCLICHNBATCHNO = 0,
                    NCPDEALBATCHNO = 0,
                    NOTRBATCHNO = 0,
                    NPREVYEARSETTLE = 0L,
                    NSelect = true,
                    OPERATION = "NSE",
                    PAYAUTO = null,
                    PAYOUT_DATE_Str = null,
                    REDMFILE = null,
                    RowId = 0,
                    SEGMENTPERMITTED = null,
                    SETASDEFAULT = null,
                    SETTLEVALLAN = 0,
                    SETVALLAN1 = 0,
                    SETVALLAN2 = 0,
                    SETVALLAN3 = 0,
                    SETVALLAN4 = 0,
                    SETVALLAN5 = 0,
                    VALLAN = 0,
                    WAPOPERATION = "NSE"
                });
                lstEXCHGrp.Add(new Model.getSettlementMaster
                {
                    _EXCHGRPVal = "NCLIEQ|NSE||",
                    BILLPROCESSED = null,
                    CONTRACTPROCESSED = null,
                    ErrorFlag = null,
                    EXCHCODE = "NSE",
                    EXCHGRPVal = "NCLIEQ|NSE||",
                    EXCHGRPValSelectedDetails = null,
                    GROUPCODE = "NCSWEQ",
                    GROUPNAME = "OctNCSWEQMar24",
                    MUTFILE = null,
                    N6A7ABATCHNO = 0,
                    NCLICHNBATCHNO = 0,
                    NCPDEALBATCHNO = 0,
                    NOTRBATCHNO = 0,
                    NPREVYEARSETTLE = 0L,
                    NSelect = true,
                    OPERATION = "NSE",
                    PAYAUTO = null,
                    PAYOUT_DATE_Str = null,
                    REDMFILE = null,
                    RowId = 0,
                    SEGMENTPERMITTED = null,
                    SETASDEFAULT = null,
                    SETTLEVALLAN = 0,
                    SETVALLAN1 = 0,
                    SETVALLAN2 = 0,
                    SETVALLAN3 = 0,
                    SETVALLAN4 = 0,
                    SETVALLAN5 = 0,
                    VALLAN = 0,
                    WAPOPERATION = "NSE"
                });
                lstEXCHGrp.Add(new Model.getSettlementMaster
                {
                    _EXCHGRPVal = "NCLIEQ|NSE||",
                    BILLPROCESSED = null,
                    CONTRACTPROCESSED = null,
                    ErrorFlag = null,
                    EXCHCODE = "NSE",
                    EXCHGRPVal = "NCLIEQ|NSE||",
                    EXCHGRPValSelectedDetails = null,
                    GROUPCODE = "NCTBEQ",
                    GROUPNAME = "OctNCTBEQMar24",
                    MUTFILE = null,
                    N6A7ABATCHNO = 0,
                    NCLICHNBATCHNO = 0,
                    NCPDEALBATCHNO = 0,
                    NOTRBATCHNO = 0,
                    NPREVYEARSETTLE = 0L,
                    NSelect = true,
                    OPERATION = "NSE",
                    PAYAUTO = null,
                    PAYOUT_DATE_Str = null,
                    REDMFILE = null,
                    RowId = 0,
                    SEGMENTPERMITTED = null,
                    SETASDEFAULT = null,
                    SETTLEVALLAN = 0,
                    SETVALLAN1 = 0,
                    SETVALLAN2 = 0,
                    SETVALLAN3 = 0,
                    SETVALLAN4 = 0,
                    SETVALLAN5 = 0,
                    VALLAN = 0,
                    WAPOPERATION = "NSE"
                });
                // The only entry with the group value "ICDEX|MCXCASH|"; its GROUPNAME is empty, as
                // in several entries below.
                lstEXCHGrp.Add(new Model.getSettlementMaster
                {
                    _EXCHGRPVal = "ICDEX|MCXCASH|",
                    BILLPROCESSED = null,
                    CONTRACTPROCESSED = null,
                    ErrorFlag = null,
                    EXCHCODE = "MCXCASH",
                    EXCHGRPVal = "ICDEX|MCXCASH|",
                    EXCHGRPValSelectedDetails = null,
                    GROUPCODE = "ICDEX",
                    GROUPNAME = "",
                    MUTFILE = null,
                    N6A7ABATCHNO = 0,
                    NCLICHNBATCHNO = 0,
                    NCPDEALBATCHNO = 0,
                    NOTRBATCHNO = 0,
                    NPREVYEARSETTLE = 0L,
                    NSelect = true,
                    OPERATION = "MCXCASH",
                    PAYAUTO = null,
                    PAYOUT_DATE_Str = null,
                    REDMFILE = null,
                    RowId = 0,
                    SEGMENTPERMITTED = null,
                    SETASDEFAULT = null,
                    SETTLEVALLAN = 0,
                    SETVALLAN1 = 0,
                    SETVALLAN2 = 0,
                    SETVALLAN3 = 0,
                    SETVALLAN4 = 0,
                    SETVALLAN5 = 0,
                    VALLAN = 0,
                    WAPOPERATION = "MCXCASH"
                });
                // Each entry from here to the last shares EXCHGRPVal "FCLIMCX|MCXFUTURE|", and all
                // but the last use EXCHCODE MCXFUTURE. They differ by GROUPCODE and, in two
                // entries, by operation.
                lstEXCHGrp.Add(new Model.getSettlementMaster()
                {
                    _EXCHGRPVal = "FCLIMCX|MCXFUTURE|",
                    BILLPROCESSED = null,
                    CONTRACTPROCESSED = null,
                    ErrorFlag = null,
                    EXCHCODE = "MCXFUTURE",
                    EXCHGRPVal = "FCLIMCX|MCXFUTURE|",
                    EXCHGRPValSelectedDetails = null,
                    GROUPCODE = "FCLIMCX",
                    GROUPNAME = "OctMCX COM,SX",
                    MUTFILE = null,
                    N6A7ABATCHNO = 0,
                    NCLICHNBATCHNO = 0,
                    NCPDEALBATCHNO = 0,
                    NOTRBATCHNO = 0,
                    NPREVYEARSETTLE = 0L,
                    NSelect = true,
                    OPERATION = "MCXFUTURE",
                    PAYAUTO = null,
                    PAYOUT_DATE_Str = null,
                    REDMFILE = null,
                    RowId = 0,
                    SEGMENTPERMITTED = null,
                    SETASDEFAULT = null,
                    SETTLEVALLAN = 0,
                    SETVALLAN1 = 0,
                    SETVALLAN2 = 0,
                    SETVALLAN3 = 0,
                    SETVALLAN4 = 0,
                    SETVALLAN5 = 0,
                    VALLAN = 0,
                    WAPOPERATION = "MCXFUTURE"
                });
                lstEXCHGrp.Add(new Model.getSettlementMaster()
                {
                    _EXCHGRPVal = "FCLIMCX|MCXFUTURE|",
                    BILLPROCESSED = null,
                    CONTRACTPROCESSED = null,
                    ErrorFlag = null,
                    EXCHCODE = "MCXFUTURE",
                    EXCHGRPVal = "FCLIMCX|MCXFUTURE|",
                    EXCHGRPValSelectedDetails = null,
                    GROUPCODE = "FCLIMCX25",
                    GROUPNAME = "MCX CURR",
                    MUTFILE = null,
                    N6A7ABATCHNO = 0,
                    NCLICHNBATCHNO = 0,
                    NCPDEALBATCHNO = 0,
                    NOTRBATCHNO = 0,
                    NPREVYEARSETTLE = 0L,
                    NSelect = true,
                    OPERATION = "MCXFUTURE",
                    PAYAUTO = null,
                    PAYOUT_DATE_Str = null,
                    REDMFILE = null,
                    RowId = 0,
                    SEGMENTPERMITTED = null,
                    SETASDEFAULT = null,
                    SETTLEVALLAN = 0,
                    SETVALLAN1 = 0,
                    SETVALLAN2 = 0,
                    SETVALLAN3 = 0,
                    SETVALLAN4 = 0,
                    SETVALLAN5 = 0,
                    VALLAN = 0,
                    WAPOPERATION = "MCXFUTURE"
                });
                lstEXCHGrp.Add(new Model.getSettlementMaster()
                {
                    _EXCHGRPVal = "FCLIMCX|MCXFUTURE|",
                    BILLPROCESSED = null,
                    CONTRACTPROCESSED = null,
                    ErrorFlag = null,
                    EXCHCODE = "MCXFUTURE",
                    EXCHGRPVal = "FCLIMCX|MCXFUTURE|",
                    EXCHGRPValSelectedDetails = null,
                    GROUPCODE = "FCLIWX",
                    GROUPNAME = "",
                    MUTFILE = null,
                    N6A7ABATCHNO = 0,
                    NCLICHNBATCHNO = 0,
                    NCPDEALBATCHNO = 0,
                    NOTRBATCHNO = 0,
                    NPREVYEARSETTLE = 0L,
                    NSelect = true,
                    OPERATION = "MCXFUTURE",
                    PAYAUTO = null,
                    PAYOUT_DATE_Str = null,
                    REDMFILE = null,
                    RowId = 0,
                    SEGMENTPERMITTED = null,
                    SETASDEFAULT = null,
                    SETTLEVALLAN = 0,
                    SETVALLAN1 = 0,
                    SETVALLAN2 = 0,
                    SETVALLAN3 = 0,
                    SETVALLAN4 = 0,
                    SETVALLAN5 = 0,
                    VALLAN = 0,
                    WAPOPERATION = "MCXFUTURE"
                });
                lstEXCHGrp.Add(new Model.getSettlementMaster()
                {
                    _EXCHGRPVal = "FCLIMCX|MCXFUTURE|",
                    BILLPROCESSED = null,
                    CONTRACTPROCESSED = null,
                    ErrorFlag = null,
                    EXCHCODE = "MCXFUTURE",
                    EXCHGRPVal = "FCLIMCX|MCXFUTURE|",
                    EXCHGRPValSelectedDetails = null,
                    GROUPCODE = "FCLIWXJUNE",
                    GROUPNAME = "",
                    MUTFILE = null,
                    N6A7ABATCHNO = 0,
                    NCLICHNBATCHNO = 0,
                    NCPDEALBATCHNO = 0,
                    NOTRBATCHNO = 0,
                    NPREVYEARSETTLE = 0L,
                    NSelect = true,
                    OPERATION = "MCXFUTURE",
                    PAYAUTO = null,
                    PAYOUT_DATE_Str = null,
                    REDMFILE = null,
                    RowId = 0,
                    SEGMENTPERMITTED = null,
                    SETASDEFAULT = null,
                    SETTLEVALLAN = 0,
                    SETVALLAN1 = 0,
                    SETVALLAN2 = 0,
                    SETVALLAN3 = 0,
                    SETVALLAN4 = 0,
                    SETVALLAN5 = 0,
                    VALLAN = 0,
                    WAPOPERATION = "MCXFUTURE"
                });
                // GROUPCODE here holds two comma-separated codes in one string, and both operation
                // fields are MCXSX instead of MCXFUTURE.
                lstEXCHGrp.Add(new Model.getSettlementMaster()
                {
                    _EXCHGRPVal = "FCLIMCX|MCXFUTURE|",
                    BILLPROCESSED = null,
                    CONTRACTPROCESSED = null,
                    ErrorFlag = null,
                    EXCHCODE = "MCXFUTURE",
                    EXCHGRPVal = "FCLIMCX|MCXFUTURE|",
                    EXCHGRPValSelectedDetails = null,
                    GROUPCODE = "FCLIMCX,FCLIMCXJUNE",
                    GROUPNAME = "",
                    MUTFILE = null,
                    N6A7ABATCHNO = 0,
                    NCLICHNBATCHNO = 0,
                    NCPDEALBATCHNO = 0,
                    NOTRBATCHNO = 0,
                    NPREVYEARSETTLE = 0L,
                    NSelect = true,
                    OPERATION = "MCXSX",
                    PAYAUTO = null,
                    PAYOUT_DATE_Str = null,
                    REDMFILE = null,
                    RowId = 0,
                    SEGMENTPERMITTED = null,
                    SETASDEFAULT = null,
                    SETTLEVALLAN = 0,
                    SETVALLAN1 = 0,
                    SETVALLAN2 = 0,
                    SETVALLAN3 = 0,
                    SETVALLAN4 = 0,
                    SETVALLAN5 = 0,
                    VALLAN = 0,
                    WAPOPERATION = "MCXSX"
                });
                lstEXCHGrp.Add(new Model.getSettlementMaster()
                {
                    _EXCHGRPVal = "FCLIMCX|MCXFUTURE|",
                    BILLPROCESSED = null,
                    CONTRACTPROCESSED = null,
                    ErrorFlag = null,
                    EXCHCODE = "MCXFUTURE",
                    EXCHGRPVal = "FCLIMCX|MCXFUTURE|",
                    EXCHGRPValSelectedDetails = null,
                    GROUPCODE = "FCLIMCXO3",
                    GROUPNAME = "",
                    MUTFILE = null,
                    N6A7ABATCHNO = 0,
                    NCLICHNBATCHNO = 0,
                    NCPDEALBATCHNO = 0,
                    NOTRBATCHNO = 0,
                    NPREVYEARSETTLE = 0L,
                    NSelect = true,
                    OPERATION = "MCXFUTURE",
                    PAYAUTO = null,
                    PAYOUT_DATE_Str = null,
                    REDMFILE = null,
                    RowId = 0,
                    SEGMENTPERMITTED = null,
                    SETASDEFAULT = null,
                    SETTLEVALLAN = 0,
                    SETVALLAN1 = 0,
                    SETVALLAN2 = 0,
                    SETVALLAN3 = 0,
                    SETVALLAN4 = 0,
                    SETVALLAN5 = 0,
                    VALLAN = 0,
                    WAPOPERATION = "MCXFUTURE"
                });
                lstEXCHGrp.Add(new Model.getSettlementMaster()
                {
                    _EXCHGRPVal = "FCLIMCX|MCXFUTURE|",
                    BILLPROCESSED = null,
                    CONTRACTPROCESSED = null,
                    ErrorFlag = null,
                    EXCHCODE = "MCXFUTURE",
                    EXCHGRPVal = "FCLIMCX|MCXFUTURE|",
                    EXCHGRPValSelectedDetails = null,
                    GROUPCODE = "FCLIMCXO4",
                    GROUPNAME = "",
                    MUTFILE = null,
                    N6A7ABATCHNO = 0,
                    NCLICHNBATCHNO = 0,
                    NCPDEALBATCHNO = 0,
                    NOTRBATCHNO = 0,
                    NPREVYEARSETTLE = 0L,
                    NSelect = true,
                    OPERATION = "MCXFUTURE",
                    PAYAUTO = null,
                    PAYOUT_DATE_Str = null,
                    REDMFILE = null,
                    RowId = 0,
                    SEGMENTPERMITTED = null,
                    SETASDEFAULT = null,
                    SETTLEVALLAN = 0,
                    SETVALLAN1 = 0,
                    SETVALLAN2 = 0,
                    SETVALLAN3 = 0,
                    SETVALLAN4 = 0,
                    SETVALLAN5 = 0,
                    VALLAN = 0,
                    WAPOPERATION = "MCXFUTURE"
                });
                lstEXCHGrp.Add(new Model.getSettlementMaster()
                {
                    _EXCHGRPVal = "FCLIMCX|MCXFUTURE|",
                    BILLPROCESSED = null,
                    CONTRACTPROCESSED = null,
                    ErrorFlag = null,
                    EXCHCODE = "MCXFUTURE",
                    EXCHGRPVal = "FCLIMCX|MCXFUTURE|",
                    EXCHGRPValSelectedDetails = null,
                    GROUPCODE = "FCLIMCXO5",
                    GROUPNAME = "",
                    MUTFILE = null,
                    N6A7ABATCHNO = 0,
                    NCLICHNBATCHNO = 0,
                    NCPDEALBATCHNO = 0,
                    NOTRBATCHNO = 0,
                    NPREVYEARSETTLE = 0L,
                    NSelect = true,
                    OPERATION = "MCXFUTURE",
                    PAYAUTO = null,
                    PAYOUT_DATE_Str = null,
                    REDMFILE = null,
                    RowId = 0,
                    SEGMENTPERMITTED = null,
                    SETASDEFAULT = null,
                    SETTLEVALLAN = 0,
                    SETVALLAN1 = 0,
                    SETVALLAN2 = 0,
                    SETVALLAN3 = 0,
                    SETVALLAN4 = 0,
                    SETVALLAN5 = 0,
                    VALLAN = 0,
                    WAPOPERATION = "MCXFUTURE"
                });
                // This entry keeps the same EXCHGRPVal as those above but sets EXCHCODE to NSECURR
                // and uses FCLINE for both operation fields.
                lstEXCHGrp.Add(new Model.getSettlementMaster()
                {
                    _EXCHGRPVal = "FCLIMCX|MCXFUTURE|",
                    BILLPROCESSED = null,
                    CONTRACTPROCESSED = null,
                    ErrorFlag = null,
                    EXCHCODE = "NSECURR",
                    EXCHGRPVal = "FCLIMCX|MCXFUTURE|",
                    EXCHGRPValSelectedDetails = null,
                    GROUPCODE = "FCLINE",
                    GROUPNAME = "OctNSE CURR",
                    MUTFILE = null,
                    N6A7ABATCHNO = 0,
                    NCLICHNBATCHNO = 0,
                    NCPDEALBATCHNO = 0,
                    NOTRBATCHNO = 0,
                    NPREVYEARSETTLE = 0L,
                    NSelect = true,
                    OPERATION = "FCLINE",
                    PAYAUTO = null,
                    PAYOUT_DATE_Str = null,
                    REDMFILE = null,
                    RowId = 0,
                    SEGMENTPERMITTED = null,
                    SETASDEFAULT = null,
                    SETTLEVALLAN = 0,
                    SETVALLAN1 = 0,
                    SETVALLAN2 = 0,
                    SETVALLAN3 = 0,
                    SETVALLAN4 = 0,
                    SETVALLAN5 = 0,
                    VALLAN = 0,
                    WAPOPERATION = "FCLINE"
                });
            }
            // These five values are outputs that the generator fills through ref. fileNames lists
            // the produced files, and lcOldFileName later becomes the report's data-source
            // argument. lcSinglePDF feeds the OldFileName parameter on the non-merged path.
            List<string> fileNames = new List<string>();
            string lcOldFileName = string.Empty;
            string lcOutputFileCpy = string.Empty;
            string lcOutputFile = string.Empty;
            string lcSinglePDF = string.Empty;

            // The generator is built from the same user context and disposed only after the report
            // step.
            BLL.BLLContractFileGen bLLContractGeneration = new BLL.BLLContractFileGen(modUser);
            // The returned path is used only on the non-merged path, as the first argument of
            // CommonContractSingleCORPN; the merged path does not read it.
            string pdffile = bLLContractGeneration.GenerateContractBritevan(tdStartdate, tdEnddate, lstEXCHGrp, getClientData, year, month, batchNo6A7A, batchNoRED, batchNoClichCPDeal, batchNoOTR, commod, pdf, running, sc, ncommodity, ref fileNames, ref lcOldFileName, ref lcOutputFileCpy, ref lcOutputFile, ref lcSinglePDF, lnMergedContract, tnPrintsummary);


            // dataitems holds, in order: ncommodity as text, an empty string, the output file
            // reported by the generator, and another empty string. Index 1 is read later as the
            // PDF password on the merged path and as the subject prefix on the other.
            var dataitems = new String[] { ncommodity.ToString(), "", lcOutputFile, "" };
            // This is a strict comparison against a fixed cutoff: an end date before it gives year
            // mode 0, and an end date equal to or after it gives 1. The result goes into the
            // YearMode parameter on both paths.
            int _tnYearMode = tdEnddate < new DateTime(2017, 7, 1) ? 0 : 1;
            // lnCommNo stays 0 and reaches the report as the text "0" in commonfieldjson.
            int lnCommNo = 0;
            // The name the generator reported through lcOldFileName is what both reports receive
            // in AttachDatasource.
            string lcClientname = lcOldFileName;
            string lcExportPath = "";

            // With no generated files there is nothing to combine, so null is returned; this check
            // also keeps fileNames[0] below from failing.
            if (fileNames.Count == 0)
                return null;

            if (tnCommodityMergedContract == 1)
            {
                // This report takes today's date text where the other path passes pdffile, and it
                // takes the firm number from the user context.
                var _TradeReportObj = new Report.MainReport.CommonContractCommodity(DateTime.Today.ToString("dd/MM/yyyy"), dataitems, modUser.FirmNumber);
                // The TaxSavingScheme parameter receives today's date as two-digit day, two-digit
                // month and four-digit year, separated by slashes.
                _TradeReportObj.Parameters[ConstantReports.TaxSavingScheme].Value = DateTime.Today.ToString("dd/MM/yyyy");
                // Only the file-name part of the first generated path is passed, without its
                // directory.
                _TradeReportObj.Parameters["name"].Value = System.IO.Path.GetFileName(fileNames[0]);
                // IsCommGroup and ismhtc are false here and true on the non-merged path.
                _TradeReportObj.Parameters["IsCommGroup"].Value = false;
                _TradeReportObj.Parameters["ismhtc"].Value = false;
                _TradeReportObj.Parameters["context"].Value = "0";
                _TradeReportObj.Parameters["commonfieldjson"].Value = Convert.ToString(lnCommNo);
                // The password parameter is filled from dataitems[1] as set above.
                _TradeReportObj.Parameters[ConstantReports.PdfPassword].Value = dataitems[1];
                _TradeReportObj.Parameters[ConstantReports.YearMode].Value = _tnYearMode;

                // The parameters are set first and the data source attached next, and only then is
                // the combined PDF produced from every path in fileNames.
                _TradeReportObj.AttachDatasource(lcClientname);
                // On this path the export path comes back through the out argument and is used as
                // is, while lcSinglePDF is overwritten with the method's return value.
                lcSinglePDF = _TradeReportObj.GenerateSinglePDF(fileNames, out lcExportPath);
                // The report is disposed right after export; nothing below reads it.
                _TradeReportObj.Dispose();
            }
            else
            {
                // This report takes the generator's returned path, dataitems and the firm number;
                // its last two arguments are null.
                var _TradeReportObj = new Report.MainReport.CommonContractSingleCORPN(pdffile, dataitems, modUser.FirmNumber, null, null);
                _TradeReportObj.Parameters[ConstantReports.TaxSavingScheme].Value = DateTime.Today.ToString("dd/MM/yyyy");
                _TradeReportObj.Parameters["name"].Value = System.IO.Path.GetFileName(fileNames[0]);
                _TradeReportObj.Parameters["IsCommGroup"].Value = true;
                _TradeReportObj.Parameters["ismhtc"].Value = true;
                _TradeReportObj.Parameters["context"].Value = "0";
                _TradeReportObj.Parameters["commonfieldjson"].Value = Convert.ToString(lnCommNo);
                // OldFileName receives only the file-name part of lcSinglePDF, as set by the
                // generator.
                _TradeReportObj.Parameters["OldFileName"].Value = System.IO.Path.GetFileName(lcSinglePDF);
                // Because dataitems[1] is empty, the subject becomes " - Trade confirmation".
                _TradeReportObj.Parameters[ConstantReports.Subject].Value = dataitems[1] + " - Trade confirmation";
                _TradeReportObj.Parameters[ConstantReports.YearMode].Value = _tnYearMode;
                _TradeReportObj.Parameters[ConstantReports.DPRemarks].Value = "";
                // TransFlag is set to the number 1, while the flags below are set as the strings
                // "0" or "1".
                _TradeReportObj.Parameters[ConstantReports.TransFlag].Value = 1;
                _TradeReportObj.Parameters[Constant.Report.AttachSummary].Value = "0";
                _TradeReportObj.Parameters[Constant.Report.EmailSubjectClientName].Value = "0";
                _TradeReportObj.Parameters[Constant.Report.RenderFlag].Value = "1";
                // PrintFlag carries tnPrintsummary as text, so an input of 1 becomes "1".
                _TradeReportObj.Parameters[Constant.Report.PrintFlag].Value = Convert.ToString(tnPrintsummary);
                _TradeReportObj.Parameters[Constant.Report.SpecialMessage].Value = "0";

                // The data source is attached after all parameters are set and before
                // GenerateSinglePDF is called.
                _TradeReportObj.AttachDatasource(lcClientname);

                // The export path joins three parts. The first is the download path. The second is
                // the path returned by GenerateSinglePDF, with every occurrence of the report path
                // replaced by the Portal constant. The third is the PDF constant. For example, if
                // the report path is R and GenerateSinglePDF returns R followed by x, the result
                // is the download path, then Portal followed by x, then the PDF constant.
                lcExportPath = $"{BLL.bllBase.getDownloadPath("", false)}{_TradeReportObj.GenerateSinglePDF(fileNames).Replace(BLL.bllBase.getReportPath(""), Constants.Common.Portal)}{Constants.Common.PDF}";

                // The report object is released once its export path is known.
                _TradeReportObj.Dispose();

            }
            // The helpers, the lookup table and both input lists are released before the output
            // file is read. These variables are set to null, so they cannot be used below this
            // point.
            bLLContractGeneration.Dispose();
            bLLContractGeneration = null;

            bllLDClassLibrary.Dispose();
            bllLDClassLibrary = null;
            // These helpers receive the table and the two lists by ref.
            DisposeDataTable(ref ldt);
            DisposeGenericList<Model.ContractFileGenerationSc>(ref getClientData);
            DisposeGenericList<Model.getSettlementMaster>(ref lstEXCHGrp);
            // fileNames is cleared and dropped here; lcExportPath, computed above, is all the read
            // below needs.
            fileNames.Clear();
            fileNames = null;

            // Bytes are returned only when the export file exists and CalledFrom is null, empty or
            // whitespace. Any other CalledFrom value gets null even though the export has already
            // run.
            if (File.Exists(lcExportPath) && string.IsNullOrWhiteSpace(CalledFrom))
            {
                // The file is opened read-only. Both stream and reader are closed when their using
                // blocks end, including when the method returns from inside them.
                using (FileStream fs = new FileStream(lcExportPath, FileMode.Open, FileAccess.Read))
                using (BinaryReader br = new BinaryReader(fs))
                {
                    // The whole file is read in one call. Its length is converted to int, so a
                    // file larger than Int32.MaxValue bytes makes Convert.ToInt32 throw
                    // OverflowException.
                    return br.ReadBytes(Convert.ToInt32(fs.Length));
                }
            }
            else
            {
                // A missing export file and a non-empty CalledFrom both end here with null.
                return null;
            }
        }
    }
}
