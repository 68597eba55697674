/*
 * Builds DevExpress report objects for capital gains, cash segment detail and client delivery
 * views, and exposes service operations for delivery position, stock ageing and pledge
 * instructions. Each private builder stores a new bllCashSegmentCumulative for the current _loUser
 * in the shared _lobllMarketNetPosition field and fetches a DataTable from it. It then fills the
 * report's named parameters, binds the table as DataSource and calls _getReportHeader before
 * returning the report, with the output file path handed back through an out parameter. Most
 * public operations create a BLL object for _loUser, pass their arguments through unchanged and
 * return its clsZipFile. ExportDeliveryPosition instead fills an RPTDeliveryPosition and exports
 * it straight to a PDF in the download path.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using BLL;
using FenraTo.Web;
using FenraTo.Web.Reports;
using FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition;
using System.Net.Mail;
using Model;
using System.Linq;
using System.Data;
using DevExpress.XtraReports.Parameters;
using System.Data.SqlClient;

using System.IO.Pipes;
using SolvoRa.Report.Report.QueryData.ClientwiseDetails;



namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {

        #region Privatemethod

        /// <summary>
        /// Builds the capital gains report from getCashSegmentCostBasisReport. A fresh GUID is
        /// passed to the BLL as the file id and also forms the PDF name, so two calls never get the
        /// same output path. pcIsAccountingBreakup is accepted but not passed on, and Decmialval is
        /// forwarded by name with a default of 1.
        /// </summary>
        private ShortLongTermCapitalGains _getShortLongTermCapitalGainsRpt(Model.ModTurnoverSC lodbParam, string pcEntityname, bool pcIsAccountingBreakup, out string tcDownloadfilename, int Decmialval = 1)

        {
            // The GUID is created once and reused for both the file id and the output name, so the
            // two stay tied to the same call.
            Guid atGuid;
            string fileId;
            System.Data.DataTable ldtbl;
            atGuid = Guid.NewGuid();
            fileId = atGuid.ToString();



            // This overwrites the shared _lobllMarketNetPosition field, so any other member that
            // reads it afterward sees this user's instance.
            _lobllMarketNetPosition = new BLL.bllCashSegmentCumulative(_loUser);

            // Arguments are positional and must keep the BLL method's order. The empty strings, 1,
            // DateTime.Today and 0 are fixed here rather than taken from lodbParam.
            ldtbl = _lobllMarketNetPosition.getCashSegmentCostBasisReport(

                     lodbParam.tnEntireexchange,
                     lodbParam.tcExchangecode,
                     lodbParam.tnEntirebooktype,
                     lodbParam.tcBooktypecode,
                     lodbParam.tnStartsettlement,
                     lodbParam.tnEndSettlement,
                     lodbParam.tdStartdate,
                     lodbParam.tdEnddate,
                     lodbParam.tnIgnorefirmnumber,
                     lodbParam.tnAngleselection,
                     lodbParam.tnDatasessionid,
                     "",
                     lodbParam.tcClientFilter,
                     lodbParam.tcSubstring,
                     string.Empty,
                     lodbParam.tcFirmFilter,
                     1,
                     DateTime.Today,
                     0,
                     fileId,
                     pcEntityname,
                     lodbParam.tcProductfilter,
                     Decmialval: Decmialval

                     );
            fileId = BLL.bllBase.getDownloadPath(String.Empty) + fileId;
            // The output name is the download path, then the entity name, then "(0)", then the
            // GUID, then ".pdf".
            string lcfilePath = String.Format("{0}{1}({2}){3}.pdf", BLL.bllBase.getDownloadPath(String.Empty), pcEntityname, 0, atGuid);

            // The out value is set before the report is built, and the same string goes into the
            // report's FileName parameter. For entity "X" and GUID g it is the download path
            // followed by "X(0)g.pdf".
            tcDownloadfilename = lcfilePath;

            ShortLongTermCapitalGains _lorptCostBasisReport = new ShortLongTermCapitalGains();

            // Splitting a code list with no commas yields one element, so a single exchange passes
            // through unchanged. A null tcExchangecode throws here even when tnEntireexchange is
            // 1, because the split runs before that check.
            string[] lcExchange = lodbParam.tcExchangecode.Split(',');

            string[] tcBooktype = lodbParam.tcBooktypecode.Split(',');

            // When tnEntireexchange is 1, "All Exchange" is shown. Otherwise four or more codes
            // are cut to the first three joined by "','" plus "...", so "A,B,C,D" becomes
            // "A','B','C...". Three or fewer codes show the raw string as given.
            _lorptCostBasisReport.Parameters["Exchange"].Value = lodbParam.tnEntireexchange == 1 ? "All Exchange" : lcExchange.Count() > 3 ? lcExchange[0] + "','" + lcExchange[1] + "','" + lcExchange[2] + "..." : lodbParam.tcExchangecode;

            // Book types follow the same rule as exchanges: "All Book type" when tnEntirebooktype
            // is 1, otherwise truncated after three entries.
            _lorptCostBasisReport.Parameters["Booktype"].Value = lodbParam.tnEntirebooktype == 1 ? "All Book type" : tcBooktype.Count() > 3 ? tcBooktype[0] + "','" + tcBooktype[1] + "','" + tcBooktype[2] + "..." : lodbParam.tcBooktypecode;

            // In a custom .NET format, "/" is replaced by the current culture's date separator, so
            // the printed separator depends on the server culture.
            _lorptCostBasisReport.Parameters["StartDate"].Value = lodbParam.tdStartdate.ToString("dd/MM/yyyy");

            _lorptCostBasisReport.Parameters["EndDate"].Value = lodbParam.tdEnddate.ToString("dd/MM/yyyy");

            _lorptCostBasisReport.Parameters["FileName"].Value = tcDownloadfilename;

            // The DataSource is bound after all parameters are set, and _getReportHeader is called
            // only after that.
            _lorptCostBasisReport.DataSource = ldtbl;


            _getReportHeader();
            return _lorptCostBasisReport;
        }

        /// <summary>
        /// Runs the same cost basis query with the same fixed arguments as the capital gains
        /// builder. It differs only in filling a ShortLongTermSummRpt, so both reports draw on
        /// identical data.
        /// </summary>
        private ShortLongTermSummRpt _getShortLongTermSummaryRpt(Model.ModTurnoverSC lodbParam,
                                                                 string pcEntityname,
                                                                 bool pcIsAccountingBreakup,
                                                                 out string tcDownloadfilename,
                                                                 int Decmialval = 1)
        {
            Guid atGuid;
            string fileId;
            System.Data.DataTable ldtbl;
            atGuid = Guid.NewGuid();
            fileId = atGuid.ToString();



            _lobllMarketNetPosition = new BLL.bllCashSegmentCumulative(_loUser);

            ldtbl = _lobllMarketNetPosition.getCashSegmentCostBasisReport(

                     lodbParam.tnEntireexchange,
                     lodbParam.tcExchangecode,
                     lodbParam.tnEntirebooktype,
                     lodbParam.tcBooktypecode,
                     lodbParam.tnStartsettlement,
                     lodbParam.tnEndSettlement,
                     lodbParam.tdStartdate,
                     lodbParam.tdEnddate,
                     lodbParam.tnIgnorefirmnumber,
                     lodbParam.tnAngleselection,
                     lodbParam.tnDatasessionid,
                     "",
                     lodbParam.tcClientFilter,
                     lodbParam.tcSubstring,
                     string.Empty,
                     lodbParam.tcFirmFilter,
                     1,
                     DateTime.Today,
                     0,
                     fileId,
                     pcEntityname,
                     lodbParam.tcProductfilter,
                     Decmialval: Decmialval


                     );
            fileId = BLL.bllBase.getDownloadPath(String.Empty) + fileId;
            // The name follows the same pattern as the capital gains report: download path, entity
            // name, "(0)", GUID, ".pdf".
            string lcfilePath = String.Format("{0}{1}({2}){3}.pdf", BLL.bllBase.getDownloadPath(String.Empty), pcEntityname, 0, atGuid);

            tcDownloadfilename = lcfilePath;

            ShortLongTermSummRpt _lorptCostBasisReport = new ShortLongTermSummRpt();

            string[] lcExchange = lodbParam.tcExchangecode.Split(',');

            string[] tcBooktype = lodbParam.tcBooktypecode.Split(',');

            _lorptCostBasisReport.Parameters["Exchange"].Value = lodbParam.tnEntireexchange == 1 ? "All Exchange" : lcExchange.Count() > 3 ? lcExchange[0] + "','" + lcExchange[1] + "','" + lcExchange[2] + "..." : lodbParam.tcExchangecode;

            _lorptCostBasisReport.Parameters["Booktype"].Value = lodbParam.tnEntirebooktype == 1 ? "All Book type" : tcBooktype.Count() > 3 ? tcBooktype[0] + "','" + tcBooktype[1] + "','" + tcBooktype[2] + "..." : lodbParam.tcBooktypecode;

            _lorptCostBasisReport.Parameters["StartDate"].Value = lodbParam.tdStartdate.ToString("dd/MM/yyyy");

            _lorptCostBasisReport.Parameters["EndDate"].Value = lodbParam.tdEnddate.ToString("dd/MM/yyyy");

            _lorptCostBasisReport.Parameters["FileName"].Value = tcDownloadfilename;

            _lorptCostBasisReport.DataSource = ldtbl;


            _getReportHeader();
            return _lorptCostBasisReport;
        }



        /// <summary>
        /// Unlike the cost basis builders, this one passes the whole lodbParam to
        /// getWinActualprofitloss. That method assigns tcDownloadfilename itself, so no GUID is
        /// made here and the name comes entirely from the BLL.
        /// </summary>
        private CashSegmentDetail _getCashSegmentDetailRpt(Model.ModTurnoverSC lodbParam, string pcEntityname, bool pcIsAccountingBreakup, out string tcDownloadfilename)
        {
            System.Data.DataTable ldtbl;


            _lobllMarketNetPosition = new BLL.bllCashSegmentCumulative(_loUser);

            ldtbl = _lobllMarketNetPosition.getWinActualprofitloss(lodbParam,pcEntityname,pcIsAccountingBreakup,out tcDownloadfilename);


            CashSegmentDetail _lorptCashSegment = new CashSegmentDetail();

            string[] lcExchange = lodbParam.tcExchangecode.Split(',');

            string[] tcBooktype = lodbParam.tcBooktypecode.Split(',');


            // Company name, addresses and financial year come from _loUser. Trim requires both
            // address fields to be non-null.
            _lorptCashSegment.Parameters["pcCompanyName"].Value = _loUser.CompanyName;

            _lorptCashSegment.Parameters["CompanyAdd1"].Value = _loUser.CompanyAddress1.Trim();

            _lorptCashSegment.Parameters["CompanyAdd2"].Value = _loUser.CompanyAddress2.Trim();

            _lorptCashSegment.Parameters["lcFinancialYear"].Value = _loUser.FinancialYear;


            // Same "All Exchange" and three-entry truncation rule as the other builders.
            _lorptCashSegment.Parameters["Exchange"].Value = lodbParam.tnEntireexchange == 1 ? "All Exchange" : lcExchange.Count() > 3 ? lcExchange[0] + "','" + lcExchange[1] + "','" + lcExchange[2] + "..." : lodbParam.tcExchangecode;

            _lorptCashSegment.Parameters["Booktype"].Value = lodbParam.tnEntirebooktype == 1 ? "All Book type" : tcBooktype.Count() > 3 ? tcBooktype[0] + "','" + tcBooktype[1] + "','" + tcBooktype[2] + "..." : lodbParam.tcBooktypecode;

            // This parameter is named lcFileName here, not FileName as in the other reports, so
            // the name must match what CashSegmentDetail defines.
            _lorptCashSegment.Parameters["lcFileName"].Value = tcDownloadfilename;

            // The parts are joined with ',' into one string, as the report splits it: entity,
            // client code, client name, page skip flag.
            _lorptCashSegment.Parameters["CustomeParameter"].Value = pcEntityname + ',' + lodbParam.tcClientCode + ',' + lodbParam.tcClientName + ',' + lodbParam.tcPageSkip;
            _lorptCashSegment.DataSource = ldtbl;


            _getReportHeader();
            return _lorptCashSegment;
        }

        /// <summary>
        /// Fetches the same actual profit and loss data as the cash segment detail builder. It
        /// fills a ClientDeliSpecValCashSegRpt, which is constructed with _loUser, and sets start
        /// and end dates plus the entity name.
        /// </summary>
        private ClientDeliSpecValCashSegRpt _getClientDeliSpecValCashSegRpt(Model.ModTurnoverSC lodbParam, string pcEntityname, bool pcIsAccountingBreakup, out string tcDownloadfilename)
        {

            System.Data.DataTable ldtbl;


            _lobllMarketNetPosition = new BLL.bllCashSegmentCumulative(_loUser);

            ldtbl = _lobllMarketNetPosition.getWinActualprofitloss(lodbParam, pcEntityname, pcIsAccountingBreakup, out tcDownloadfilename);


            ClientDeliSpecValCashSegRpt _lorptClientDeliSpecValCashSegment = new ClientDeliSpecValCashSegRpt(_loUser);

            string[] lcExchange = lodbParam.tcExchangecode.Split(',');

            string[] tcBooktype = lodbParam.tcBooktypecode.Split(',');


            _lorptClientDeliSpecValCashSegment.Parameters["Exchange"].Value = lodbParam.tnEntireexchange == 1 ? "All Exchange" : lcExchange.Count() > 3 ? lcExchange[0] + "','" + lcExchange[1] + "','" + lcExchange[2] + "..." : lodbParam.tcExchangecode;

            // For the entity "ClientActualProfitLoss" the book type label ignores tnEntirebooktype
            // and never shows "All Book type". The list is still cut to three entries when longer.
            if (pcEntityname == "ClientActualProfitLoss")
                _lorptClientDeliSpecValCashSegment.Parameters["Booktype"].Value = tcBooktype.Count() > 3 ? tcBooktype[0] + "','" + tcBooktype[1] + "','" + tcBooktype[2] + "..." : lodbParam.tcBooktypecode;
            else
                _lorptClientDeliSpecValCashSegment.Parameters["Booktype"].Value = lodbParam.tnEntirebooktype == 1 ? "All Book type" : tcBooktype.Count() > 3 ? tcBooktype[0] + "','" + tcBooktype[1] + "','" + tcBooktype[2] + "..." : lodbParam.tcBooktypecode;

            _lorptClientDeliSpecValCashSegment.Parameters["StartDate"].Value = lodbParam.tdStartdate.ToString("dd/MM/yyyy");

            _lorptClientDeliSpecValCashSegment.Parameters["EndDate"].Value = lodbParam.tdEnddate.ToString("dd/MM/yyyy");

            _lorptClientDeliSpecValCashSegment.Parameters["FileName"].Value = tcDownloadfilename;

            // The entity name is passed into the report as a parameter, so the report receives
            // which entity it was built for.
            _lorptClientDeliSpecValCashSegment.Parameters["Entityname"].Value = pcEntityname;
            _lorptClientDeliSpecValCashSegment.DataSource = ldtbl;
            _getReportHeader();

            return _lorptClientDeliSpecValCashSegment;
        }
       


        #endregion

        #region  Cash Segment Dictionary
        /// <summary>
        /// Creates a bllDeliveryPosition for the current user on each call and forwards every
        /// filter and range argument in order. OrderBy is set by the BLL through its out parameter,
        /// and DeliveryStatus defaults to an empty string.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile DeliveryPosition(string tcDematsettlementfilter, string tcClientfilter, string tcScripfilter, string tcMainstring, string tcSubstring,
            string tcNodelfilter, string tcPhysicalfilter, string tcDematfilter, string tcSettlementfilter, string OptionType, string tcStartclientname, string tcEndclientname,
         string tcStartclientcode, string tcEndclientcode, string tcStartscripcode, string tcEndscripcode, string tcStartscripname, string tcEndscripname, out string OrderBy, string DeliveryStatus = "")
        {
            BLL.bllDeliveryPosition lobllDeliveryposition;
            lobllDeliveryposition = new BLL.bllDeliveryPosition(_loUser);

            return lobllDeliveryposition.DeliveryPosition(tcDematsettlementfilter, tcClientfilter, tcScripfilter, tcMainstring, tcSubstring, tcNodelfilter, tcPhysicalfilter,
                tcDematfilter, tcSettlementfilter, OptionType, tcStartclientname, tcEndclientname, tcStartclientcode, tcEndclientcode, tcStartscripcode, tcEndscripcode, tcStartscripname, tcEndscripname, out OrderBy, DeliveryStatus);
        }
        /// <summary>
        /// Works like DeliveryPosition but also forwards copy count, output target, transaction
        /// date and IsPageSkip, which defaults to false, to getDeliveryPositionDosFile.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile getDeliveryPositionDosFile(string tcDematsettlementfilter, string NoCopies, string SendOutputto, string tcMainstring, string tcSubstring,
            string tcNodelfilter, string tcPhysicalfilter, string tcDematfilter, string tcSettlementfilter, string OptionType, string tcStartclientname, string tcEndclientname,
            string tcStartclientcode, string tcEndclientcode, string tcStartscripcode, string tcEndscripcode, string tcStartscripname, string tcEndscripname,
            DateTime DtTrans, out string OrderBy, bool IsPageSkip = false, string DeliveryStatus = "")
        {
            BLL.bllDeliveryPosition lobllDeliveryposition;
            lobllDeliveryposition = new BLL.bllDeliveryPosition(_loUser);

            return lobllDeliveryposition.getDeliveryPositionDosFile(tcDematsettlementfilter, NoCopies, SendOutputto, tcMainstring, tcSubstring, tcNodelfilter, tcPhysicalfilter,
                tcDematfilter, tcSettlementfilter, OptionType, tcStartclientname, tcEndclientname, tcStartclientcode, tcEndclientcode, tcStartscripcode, tcEndscripcode, tcStartscripname, tcEndscripname, DtTrans, out OrderBy, IsPageSkip, DeliveryStatus);
        }
        /// <summary>
        /// Fills company details and criteria fields into RPTDeliveryPosition, then exports it as a
        /// PDF. The PDF name depends only on FormType, so repeated exports of one form type write
        /// to the same path.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public string ExportDeliveryPosition(Model.DelSharesDematCriteria objDelSharesDematCriteria, string FileName)
        {
            string Fortmat = string.Empty;
            string _Companyname = string.Empty;

            RPTDeliveryPosition ObjReport = new RPTDeliveryPosition();
            ObjReport.Address1.Value = _loUser.CompanyAddress1;
            ObjReport.Address2.Value = _loUser.CompanyAddress2;
            ObjReport.CompanyName.Value = _loUser.CompanyName;
            ObjReport.FinYear.Value = _loUser.FinancialYear;
            // The transaction date is formatted "dd/MM/yyyy" like the report dates elsewhere.
            // ExchBookType receives OOWNCODE unchanged.
            ObjReport.TxnDate.Value = objDelSharesDematCriteria.TransactionDate.ToString("dd/MM/yyyy");
            ObjReport.FileName.Value = FileName;
            ObjReport.ExchBookType.Value = objDelSharesDematCriteria.OOWNCODE;
            ObjReport.DeliveryStatus.Value = "";
            // Only DeliveryPosition, ContractNote and PenaltyPositionReport set a header and path.
            // For any other FormType, Fortmat stays an empty string, is passed to ExportToPdf and
            // is returned as is.
            if (objDelSharesDematCriteria.FormType == FormTypeName.DeliveryPosition)
            {
                ObjReport.ReportHeader.Value = "DeliveryPosition";
                Fortmat = string.Format("{0}DeliveryPosition.pdf", BLL.bllBase.getDownloadPath(string.Empty));
            }
            else if (objDelSharesDematCriteria.FormType == FormTypeName.ContractNote)
            {
                ObjReport.ReportHeader.Value = "ContractNoteStatus";
                Fortmat = string.Format("{0}ContractNoteStatus.pdf", BLL.bllBase.getDownloadPath(string.Empty));
            }
            else if (objDelSharesDematCriteria.FormType == FormTypeName.PenaltyPositionReport)
            {
                ObjReport.ReportHeader.Value = "PenaltyPositionReport";
                Fortmat = string.Format("{0}PenaltyPositionReport.pdf", BLL.bllBase.getDownloadPath(string.Empty));
            }
            // The path returned is the one just written, so callers get the full download path,
            // not only the file name.
            ObjReport.ExportToPdf(Fortmat);
            return Fortmat;
        }
        /// <summary>
        /// Creates a bllBeneficiaryHolding for the current user and forwards the holding date,
        /// market date and the entire-or-filter pairs for exchange, branch, region and zone
        /// unchanged.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile getStockAgeing(int tnEntireexchange, string tcExchange,
            DateTime tdHoldingdate, string tcBeneficiaryfilter, int tnEntirebranch,
            string tcBranchfilter, int tnEntireregion, string tcRegionfilter, int tnEntirezone, string tcZonefilter, DateTime tdMarketdate)
        {
            BLL.bllBeneficiaryHolding lobllbeneficiaryholding;
            lobllbeneficiaryholding = new BLL.bllBeneficiaryHolding(_loUser);
            return lobllbeneficiaryholding.getStockAgeing(tnEntireexchange, tcExchange, tdHoldingdate,
                tcBeneficiaryfilter, tnEntirebranch, tcBranchfilter, tnEntireregion, tcRegionfilter, tnEntirezone, tcZonefilter, tdMarketdate);
        }

        /// <summary>
        /// Creates a bllInterSettlementTransfer for the current user and forwards the serial range,
        /// the entire-serial flag and both dates, returning its clsZipFile as is.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile PledgeInstruction(int tnEntireserial, int tnStartserialno,
                                           int tnEndserialno, DateTime tdExecutiondate, DateTime tdMarketdate)
        {
            BLL.bllInterSettlementTransfer lobllInterSettlementTransfer;
            lobllInterSettlementTransfer = new BLL.bllInterSettlementTransfer(_loUser);

            return lobllInterSettlementTransfer.PledgeInstruction(tnEntireserial, tnStartserialno,
                tnEndserialno, tdExecutiondate, tdMarketdate);
        }



        #endregion
    }
}
