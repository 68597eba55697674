/*
 * Exposes WCF operations that produce report output, as part of the partial MyService class. Each
 * public operation carries [OperationContract] and declares string faults. All but the NBFC
 * pledgee export build a new business-layer object from the shared mParameter, pass their
 * arguments straight to it, and return its result. Out parameters come back exactly as that call
 * sets them. The pledgee export instead fills a report's parameters itself, writes a PDF and
 * returns only the zip name. A private helper prepares a stock register report from company detail
 * rows, and two operations release their business object through AppUser.DisposeService in a
 * finally block.
 */
namespace SolvoRa.Report.ReportService
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq.Expressions;
    using System.ServiceModel.Activation;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.ServiceModel.Web;
    using System.Security.Cryptography;

    using System.Web;
    using System.IO;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;

    using FenraTo.Web.Reports;

    using SolvoRa.Report.Report;
    using Path = System.IO.Path;
    using BLL;

    using FenraTo.Web;
    using Model;

    public partial class MyService
    {

        /// <summary>
        /// Builds an RptStockReg from the shared mParameter and the company image, copies the
        /// caller's strings into named report parameters, and binds the stock register rows as the
        /// data source. The report comes back without being exported. Each argument goes to the
        /// parameter name shown beside it exactly as written, so renaming a report parameter means
        /// changing the string key here too, or the lookup fails at run time.
        /// </summary>
        private RptStockReg loRep8(string ExportFormat, List<modStockReg> fin, DateTime tdFromDate, DateTime tdToDate,
            string Journalvoucher,
            string UdsCriteria,
            string PnlBankName,
            string PnlBankAccoNo,
            Image CompImage,
            string firmname,
            DataTable dtCompdet)
        {
            // Any failure while filling parameters, such as a parameter name the report does not
            // define or a company table with too few rows or columns, is caught and thrown on to
            // the caller.
            try
            {

                // The report takes the shared mParameter and the image, and an empty string as its
                // third constructor argument.
                RptStockReg report = new RptStockReg(this.mParameter, CompImage, "");
                report.Parameters[CommonString.LBLPARAMCOMP].Value = Journalvoucher;
                report.Parameters["Lblpwdate"].Value = UdsCriteria;
                report.Parameters["Lblstkdate"].Value = PnlBankName;
                report.Parameters["Lblcutdate"].Value = PnlBankAccoNo;
                // Both period bounds become text in the CommonString.BSCYTODATE format before
                // reaching the report, so the report receives strings rather than DateTime values.
                report.Parameters["DateTest"].Value = tdFromDate.ToString(CommonString.BSCYTODATE);
                report.Parameters["DateTest1"].Value = tdToDate.ToString(CommonString.BSCYTODATE);
                report.Parameters["Lbltransdate"].Value = firmname;
                // The CIN number comes from the shared mParameter, not from the method's
                // arguments.
                report.Parameters["MemberIDDescription"].Value = this.mParameter.CINNumber;
                // Company details are read by column position from the first row of dtCompdet.
                // Columns 0 to 10 map in order to the email, GST, phone and address parameters, so
                // the table needs at least one row and eleven columns, or the indexer throws. For
                // example, column 4 goes to Phone and column 10 to AddressL8; reordering the
                // query's columns would shift every value below.
                report.Parameters["EmailText"].Value = dtCompdet.Rows[0][0].ToString();
                report.Parameters["AddressL1"].Value = dtCompdet.Rows[0][1].ToString();
                report.Parameters["AddressL2"].Value = dtCompdet.Rows[0][2].ToString();
                report.Parameters["GSTText"].Value = dtCompdet.Rows[0][3].ToString();
                report.Parameters["Phone"].Value = dtCompdet.Rows[0][4].ToString();
                report.Parameters["AddressL3"].Value = dtCompdet.Rows[0][5].ToString();
                report.Parameters["AddressL4"].Value = dtCompdet.Rows[0][6].ToString();
                report.Parameters["AddressL5"].Value = dtCompdet.Rows[0][7].ToString();
                report.Parameters["AddressL6"].Value = dtCompdet.Rows[0][8].ToString();
                report.Parameters["AddressL7"].Value = dtCompdet.Rows[0][9].ToString();
                report.Parameters["AddressL8"].Value = dtCompdet.Rows[0][10].ToString();

                // The list is bound as given, after every parameter is set, and the report is
                // returned unexported so the caller chooses the output format.
                report.DataSource = fin;
                return report;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region DIRECT CLIENT MASTER

        /// <summary>
        /// Forwards the alphabetic and company-name ranges, the user-defined string, the copy
        /// count, the file type and the integer selection flags unchanged and in the same order to
        /// bllDirectClientMaster. The flags are plain ints whose meaning is settled in that class,
        /// and p_OutputType is whatever that call sets.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosDirectClientMaster(string tcfilename, string ctxtAlphaSelFrom, string ctxtAlphaSelTo, string ctxtCompNamFrom, string ctxtCompNamTo
            , string UDSstr, int tncopies, int tnFileType, int redAlpha, int redRange, int redUds, int chkEntAcc, int chkAlphaSel, string tcFirmname, out string p_OutputType)
        {

            // A new business object is built for this request from mParameter.
            bllDirectClientMaster Direct = new bllDirectClientMaster(mParameter);
            return Direct.GetDosDirectClientMaster(tcfilename, ctxtAlphaSelFrom, ctxtAlphaSelTo, ctxtCompNamFrom, ctxtCompNamTo, UDSstr, tncopies, tnFileType,
                    redAlpha, redRange, redUds, chkEntAcc, chkAlphaSel, tcFirmname, out p_OutputType);
        }

        #endregion






        #region Group Menu Report




        /// <summary>
        /// The group menu operations share one pattern: each builds a bllGroupMenuRoleUser from
        /// mParameter and returns the result of its method of the same name. ChkDate and the DtFrom
        /// to DtTo range pass through untouched; how ChkDate limits the range is decided in the
        /// business layer.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile WinReportUser(string ChkDate,
                                        DateTime DtFrom,
                                        DateTime DtTo,
                                        out string p_OutputType)
        {
            bllGroupMenuRoleUser bllGroupMenu = new BLL.bllGroupMenuRoleUser(mParameter);

            return bllGroupMenu.WinReportUser(ChkDate, DtFrom, DtTo, out p_OutputType);
        }



        /// <summary>
        /// Takes no filter arguments; besides the zip, only the output type comes back.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile WinReportGroupAudit(out string p_OutputType)
        {
            bllGroupMenuRoleUser bllGroupMenu = new BLL.bllGroupMenuRoleUser(mParameter);

            return bllGroupMenu.WinReportGroupAudit(out p_OutputType);
        }


        /// <summary>
        /// Takes the same date switch and range as WinReportUser and forwards them to the profile
        /// audit method.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile WinReportProfileAudit(string ChkDate, DateTime DtFrom, DateTime DtTo, out string p_OutputType)
        {
            bllGroupMenuRoleUser bllGroupMenu = new BLL.bllGroupMenuRoleUser(mParameter);

            return bllGroupMenu.WinReportProfileAudit(ChkDate, DtFrom, DtTo, out p_OutputType);
        }


        /// <summary>
        /// Like WinReportGroupAudit, this takes no filter and returns only the zip and its output
        /// type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile WinRepoProfileDetails(out string p_OutputType)
        {
            bllGroupMenuRoleUser bllGroupMenu = new BLL.bllGroupMenuRoleUser(mParameter);

            return bllGroupMenu.WinRepoProfileDetails(out p_OutputType);
        }



        /// <summary>
        /// Passes the date switch and range to the business method of the same spelling.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile WinUserAuditRepDeatails(string ChkDate, DateTime DtFrom, DateTime DtTo, out string p_OutputType)
        {
            bllGroupMenuRoleUser bllGroupMenu = new BLL.bllGroupMenuRoleUser(mParameter);
            return bllGroupMenu.WinUserAuditRepDeatails(ChkDate, DtFrom, DtTo, out p_OutputType);
        }




        /// <summary>
        /// The date-filtered group audit; the parameterless WinReportGroupAudit above calls a
        /// separate business method.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GroupAuditWinReport(string ChkDate, DateTime DtFrom, DateTime DtTo, out string p_OutputType)
        {
            bllGroupMenuRoleUser bllGroupMenu = new BLL.bllGroupMenuRoleUser(mParameter);

            return bllGroupMenu.GroupAuditWinReport(ChkDate, DtFrom, DtTo, out p_OutputType);

        }

        /// <summary>
        /// Forwards the same date switch and range to the login report method.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile WinRepUserLogin(string ChkDate, DateTime DtFrom, DateTime DtTo, out string p_OutputType)
        {
            bllGroupMenuRoleUser bllGroupMenu = new BLL.bllGroupMenuRoleUser(mParameter);

            return bllGroupMenu.WinRepUserLogin(ChkDate, DtFrom, DtTo, out p_OutputType);

        }

        #endregion

        #region Bill Plus Finance Data
        /// <summary>
        /// Builds bllBillFinancialDataCheck and returns its result for the given start and end
        /// dates; no out value is involved.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile billplusfinance(DateTime dtStartDate, DateTime dtEndDate)
        {
            bllBillFinancialDataCheck bilFintmp = new BLL.bllBillFinancialDataCheck(mParameter);
            return bilFintmp.billplusfinance(dtStartDate, dtEndDate);
        }

        /// <summary>
        /// The parameter named DateTime is a string here. It is passed through unchanged with the
        /// other six arguments, in the same order, to the business file method.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getBillFinancialFile(string cOutputFileName, string DateTime,
                                   int tnNoOfCopies, string Companyname, string tcAction, int SummaryReport, string FileName)
        {
            bllBillFinancialDataCheck bilFintmp = new BLL.bllBillFinancialDataCheck(mParameter);
            return bilFintmp.getBillFinancialFile(cOutputFileName, DateTime,
                                            tnNoOfCopies, Companyname, tcAction, SummaryReport, FileName);
        }


        #endregion

        #region Cash Segment

        /// <summary>
        /// Forwards the exchange and state selection, the period, the option name and the bond and
        /// auction integer switches to bllCashSegment. tcRepFileName is an out value set by that
        /// call and reaches the caller alongside the zip.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile StampCharges(int tnEntireExchange, string tcExchange, string tcStateselection, DateTime StartDate, DateTime EndDate,
    String OptionName, int tnBondstampcharges, int tnIncludeauction, out string tcRepFileName)
        {
            bllCashSegment StampCharges = new bllCashSegment(mParameter);
            return StampCharges.StampCharges(tnEntireExchange, tcExchange, tcStateselection, StartDate, EndDate,
     OptionName, tnBondstampcharges, tnIncludeauction, out tcRepFileName);
        }

        /// <summary>
        /// Passes file name, copies, company, action, period, option name and COState to
        /// bllCashSegment's file method in the same order and returns its zip.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getCashSegmentFile(string cOutputFileName, string DateTime,
                                            int tnNoOfCopies, string Companyname, string tcAction, string FileName, DateTime StartDate, DateTime EndDate,
                                            string OptionName, string COState)
        {
            bllCashSegment Cash = new BLL.bllCashSegment(mParameter);
            return Cash.getCashSegmentFile(cOutputFileName, DateTime,
                                   tnNoOfCopies, Companyname, tcAction, FileName, StartDate, EndDate, OptionName, COState);
        }
        #endregion

        #region Stampcharges A/c Entries
        /// <summary>
        /// Forwards a journal request to bllCashSegment: the period, a session id, series code and
        /// tag, the exchange selection, four narration lines, the journal date, and zone, branch
        /// and region filters, each with its entire-selection flag. Besides the returned zip, two
        /// more clsZipFile results come back through loOutputfile and loGCSTdet, both set only by
        /// the business call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile statestampchargesjv(DateTime tdStartdate,
                                                DateTime tdEnddate,
                                                int tnDatasessionid,
                                                string tcSeriescode,
                                                string tcSeriestag,
                                                int tnEntireexchange,
                                                string tcExchcode,
                                                string tcExchangeoperation,
                                                string tcNarrationline1,
                                                string tcNarrationline2,
                                                string tcNarrationline3,
                                                string tcNarrationline4,
                                                DateTime tdJournaldate, out clsZipFile loOutputfile, int tnAngleselection, int tnBondstampcharges, int tnIncludeauction,
                                                string OptionName, int lnEntireZone, string lcZone, int lnEntireBranch, string lcBranch,
                                                int lnEntireRegion, string lcRegion, int tnFinancePosting, out clsZipFile loGCSTdet)
        {
            bllCashSegment cash = new bllCashSegment(mParameter);
            // The argument order must match the business method exactly, because many neighbouring
            // parameters share a type (four narration strings, several int flags) and a swap would
            // still compile while sending values to the wrong place.
            return cash.statestampchargesjv(tdStartdate,
                                                tdEnddate,
                                                tnDatasessionid,
                                                tcSeriescode,
                                                tcSeriestag,
                                                tnEntireexchange,
                                                tcExchcode,
                                                tcExchangeoperation,
                                                tcNarrationline1,
                                                tcNarrationline2,
                                                tcNarrationline3,
                                                tcNarrationline4,
                                                tdJournaldate, out loOutputfile, tnAngleselection,
                                                     tnBondstampcharges, tnIncludeauction, OptionName, lnEntireZone, lcZone, lnEntireBranch,
                                                     lcBranch, lnEntireRegion, lcRegion, tnFinancePosting, out loGCSTdet);
        }
        #endregion

        #region Exicise Tax

        /// <summary>
        /// Hands the angle selection, period, exchange, main and sub strings, and the zone, branch
        /// and region filters with their entire flags to BLLExciseTaxPayable. The result is held in
        /// a local and returned unchanged.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getExciseTaxPayable(int tnAngleSelection,
                                               DateTime ldStartDate,
                                               DateTime ldEndDate,
                                               int lnEntireExchange,
                                               string lcExchange,
                                               string lcMainstring,
                                               string lcSubstring,
                                               int lnEntireZone,
                                               string lcZone,
                                               int lnEntireBranch,
                                               string lcBranch,
                                               int lnEntireRegion,
                                               string lcRegion)
        {

            BLLExciseTaxPayable exicisePayable = new BLLExciseTaxPayable(mParameter);
            clsZipFile cZipfile = exicisePayable.getExciseTaxPayable(tnAngleSelection, ldStartDate, ldEndDate, lnEntireExchange, lcExchange, lcMainstring, lcSubstring,
                               lnEntireZone, lcZone, lnEntireBranch, lcBranch, lnEntireRegion, lcRegion);

            return cZipfile;
        }

        /// <summary>
        /// Forwards file name, copies, company, action, file name and period to the excise file
        /// method of a new BLLExciseTaxPayable.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getExciseFile(string cOutputFileName, string DateTime,
                                         int tnNoOfCopies, string Companyname, string tcAction, string FileName, DateTime StartDate, DateTime EndDate)
        {
            BLLExciseTaxPayable Excise = new BLLExciseTaxPayable(this.mParameter);
            return Excise.getExciseFile(cOutputFileName, DateTime,
                                   tnNoOfCopies, Companyname, tcAction, FileName, StartDate, EndDate);

        }

        #endregion

        #region GST Tax Calaculation

        /// <summary>
        /// Uses the same BLLExciseTaxPayable class as the excise operations. It passes the angle
        /// selection and three XML file names, and lcOutFileName comes back from that call
        /// alongside the zip.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getGSTTaxExport(int tnAngleSelection, string tcXMLFileName, out string lcOutFileName, string tcJvXmlfile, string tcB2cxmlfile)
        {
            BLLExciseTaxPayable gstfilecreation = new BLLExciseTaxPayable(this.mParameter);
            return gstfilecreation.getGSTTaxExport(tnAngleSelection, tcXMLFileName, out lcOutFileName, tcJvXmlfile, tcB2cxmlfile);
        }

        /// <summary>
        /// Takes the same filter set as getExciseTaxPayable, plus a finance posting flag and a CSV
        /// file name. Three XML names return as out strings, each set by the business call and
        /// passed back untouched.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getGSTTaxPayable(int tnAngleSelection,
                                            DateTime ldStartDate,
                                            DateTime ldEndDate,
                                            int lnEntireExchange,
                                            string lcExchange,
                                            string lcMainstring,
                                            string lcSubstring,
                                            int lnEntireZone,
                                            string lcZone,
                                            int lnEntireBranch,
                                            string lcBranch,
                                            int lnEntireRegion,
                                            string lcRegion,
                                            int tnFinancePosting,
                                            string CsvFileName,
                                        out string lcClientDtlXML,
                                        out string lcJvIncomeXML,
                                        out string lcB2cXml)
        {
            BLLExciseTaxPayable gsttaxpayable = new BLLExciseTaxPayable(mParameter);

            clsZipFile cZipfile = gsttaxpayable.getGSTTaxPayable(tnAngleSelection, ldStartDate, ldEndDate, lnEntireExchange, lcExchange, lcMainstring, lcSubstring,
                               lnEntireZone, lcZone, lnEntireBranch, lcBranch, lnEntireRegion, lcRegion, tnFinancePosting, CsvFileName,
                                   out lcClientDtlXML,
                                        out lcJvIncomeXML,
                                        out lcB2cXml);

            return cZipfile;
        }

        #endregion

        #region Percentage of Exchange Turn over

        /// <summary>
        /// Returns bllPercOfExchTurn's result for the period and option name, with no file output
        /// arguments.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getPercOfExchTurn(DateTime ldStartDate,
                    DateTime ldEndDate, String OptionName)
        {
            BLLPercOfExchTurn perc = new BLLPercOfExchTurn(mParameter);
            return perc.getPercOfExchTurn(ldStartDate, ldEndDate, OptionName);
        }


        /// <summary>
        /// Forwards output file name, copies, action, period and option name to the business
        /// layer's file method and returns its zip.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDOSPercOfExch(string tcOutputFileName, int noOfCopies, string tcAction, string lcFileName, DateTime ldStartDate,
                        DateTime ldEndDate, String OptionName)
        {
            BLLPercOfExchTurn perc = new BLLPercOfExchTurn(mParameter);
            return perc.getDOSPercOfExch(tcOutputFileName, noOfCopies, tcAction, clientmasterexcelfilename, ldStartDate, ldEndDate, OptionName);
        }
        #endregion

        #region  LIEN FUND

        /// <summary>
        /// Passes output, copies, action, file name, an entire-date flag, the period, ordering
        /// text, option name, a missing-PAN switch and a cross-segment switch to BLLLienFund, in
        /// the same order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDOSLienFund(string tcOutputFileName, int noOfCopies, string tcAction, string FileName, int lnEntireDate,
            DateTime ldStartDate, DateTime ldEndDate, string tcOrderBy, String OptionName, int MissingPAN, int tnAcrosssegment)
        {
            BLLLienFund LienFund = new BLLLienFund(this.mParameter);
            return LienFund.getDOSLienFund(tcOutputFileName, noOfCopies, tcAction, FileName, lnEntireDate,
            ldStartDate, ldEndDate, tcOrderBy, OptionName, MissingPAN, tnAcrosssegment);
        }


        /// <summary>
        /// Calls getLienFundTransfer, whose name differs from this operation's. Its arguments are
        /// those of getDOSLienFund without the file output ones.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getLienFundTr(int lnEntireDate, DateTime ldStartDate, DateTime ldEndDate, string tcOrderBy, string OptionName,
            int MissingPAN, int tnAcrosssegment)
        {
            BLLLienFund lien = new BLLLienFund(mParameter);
            return lien.getLienFundTransfer(lnEntireDate, ldStartDate, ldEndDate, tcOrderBy, OptionName, MissingPAN, tnAcrosssegment);
        }



        #endregion

        #region Bank Master

        /// <summary>
        /// Forwards output file name, copies, company name, action and a substring filter to
        /// bllBankMaster in the same order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getBankDosFile(string tcOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction, string lcSubString)
        {
            bllBankMaster bankMaster = new bllBankMaster(mParameter);
            return bankMaster.getBankDosFile(tcOutputFileName, tnNoOfCopies, tcCompnayName, tcAction, lcSubString);
        }



        #endregion


        #region Beneficiary Holding Report
        /// <summary>
        /// Calls the business layer's getBenHolding with the exchange, transaction date,
        /// beneficiary filter, branch, region and zone filters with their entire flags, the market
        /// date and the option text.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getBeneficiaryholding(int tnEntireexchange, string tcExchange, DateTime tdTransactiondate,
            string tcBeneficiaryfilter, int tnEntirebranch, string tcBranchfilter, int tnEntireregion, string tcRegionfilter,
            int tnEntirezone, string tcZonefilter, DateTime tdMarketdate, string tcopt)
        {
            bllBeneficiaryHolding Beneficiaryholding = new bllBeneficiaryHolding(mParameter);

            return Beneficiaryholding.getBenHolding(tnEntireexchange, tcExchange, tdTransactiondate,
                                        tcBeneficiaryfilter, tnEntirebranch, tcBranchfilter,
                                         tnEntireregion, tcRegionfilter, tnEntirezone, tcZonefilter, tdMarketdate, tcopt);

        }

        /// <summary>
        /// Pledge holdings go through bllBusinessIntel.GetPledgeDetails rather than the beneficiary
        /// holding class, passing the holding cut-off, market date, pledge filter and location
        /// filters.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getPledgeHolding(DateTime tdHoldingupto, DateTime tdMarketdate, string tcPledgefilter,
            int tnEntirebranch, string tcBranchfilter, int tnEntireregion, string tcRegionfilter, int tnEntirezone,
            string tcZonefilter)
        {
            bllBusinessIntel bsIntel = new bllBusinessIntel(mParameter);

            return bsIntel.GetPledgeDetails(tdHoldingupto, tdMarketdate, tcPledgefilter,
                                         tnEntirebranch, tcBranchfilter, tnEntireregion, tcRegionfilter, tnEntirezone,
                                         tcZonefilter);
        }
        #endregion

        #region Beneficiary Transaction Statement
        /// <summary>
        /// Forwards the full set of transaction statement filters, including the direct payout and
        /// notional entry switches, to bllBeneficiarydetails.GetBeneficiarydet in the same order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getBenTransactionstmt(int tnEntireexchange, string tcExchange, DateTime tdStartdate, DateTime tdEnddate, string tcBeneficiaryfilter,
                                               int tnInclDirectpayout, string tcUploadTrantype, string tcScripfilter, string tcClientfilter, int tnEntirebranch, string tcBranchfilter, int tnEntireregion,
                                               string tcRegionfilter, int tnEntirezone, string tcZonefilter, string tcOptionType, DateTime tdMarketdate, int tnIncludenotionalentries)
        {
            bllBeneficiarydetails Benetxn = new bllBeneficiarydetails(mParameter);
            return Benetxn.GetBeneficiarydet(tnEntireexchange, tcExchange, tdStartdate, tdEnddate, tcBeneficiaryfilter,
                                               tnInclDirectpayout, tcUploadTrantype, tcScripfilter, tcClientfilter, tnEntirebranch, tcBranchfilter, tnEntireregion,
                                               tcRegionfilter, tnEntirezone, tcZonefilter, tcOptionType, tdMarketdate, tnIncludenotionalentries);
        }

        #endregion
        #region Transaction Book

        /// <summary>
        /// Passes settlement and transaction filters, the dates, file type, copies, file name,
        /// option type, scrip and client filters and the IsZoom flag on. p_OutputType is set by the
        /// business call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDosDematregister(string tcSettlementfilter, string tcTransactiontype, DateTime tdTransactiondate, DateTime tdStartdate, DateTime tdEnddate, int tnFileType, int tncopies, string tcfilename, string OptionType, string tcScripfilter, string tcClientfilter, bool IsZoom, out string p_OutputType)
        {
            bllTransactionBook transactionBook = new bllTransactionBook(mParameter);
            return transactionBook.getDosDematregister(tcSettlementfilter, tcTransactiontype, tdTransactiondate, tdStartdate, tdEnddate, tnFileType, tncopies, tcfilename, OptionType, tcScripfilter, tcClientfilter, IsZoom, out p_OutputType);
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDosPledgeRegister(DateTime tdStartdate, DateTime tdEnddate, int tnFileType, string tcOrderdataby, int tncopies, string tcfilename,
           string OptionType, out string p_OutputT, int tnOnlyError)
        {
            bllTransactionBook pledge = new bllTransactionBook(mParameter);
            // The business method takes the order-by text before the file type, so these two are
            // passed in a different order from this operation's own signature. p_OutputT and
            // tnOnlyError keep their places.
            return pledge.getDosPledgeRegister(tdStartdate, tdEnddate, tcOrderdataby, tnFileType, tncopies, tcfilename, OptionType, out p_OutputT, tnOnlyError);
        }

        /// <summary>
        /// The NBFC and notional register operations share one signature; each goes to its own
        /// method on a new bllTransactionBook.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDosNBFCRegister(DateTime tdTransactionDate, string tcExchangBooktype, string tcSettlementfilter,
                                        DateTime tdStartdate, DateTime tdEnddate, int tnFileType, int tncopies, string tcfilename, string OptionType, out string p_OutputType)
        {
            bllTransactionBook nbfc = new bllTransactionBook(mParameter);
            return nbfc.getDosNBFCRegister(tdTransactionDate, tcExchangBooktype, tcSettlementfilter, tdStartdate, tdEnddate,
                                             tnFileType, tncopies, tcfilename, OptionType, out p_OutputType);
        }

        /// <summary>
        /// Same arguments as getDosNBFCRegister, forwarded to the notional register method.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDosNotionalRegister(DateTime tdTransactionDate, string tcExchangBooktype, string tcSettlementfilter,
                                        DateTime tdStartdate, DateTime tdEnddate, int tnFileType, int tncopies, string tcfilename, string OptionType, out string p_OutputType)
        {
            bllTransactionBook notional = new bllTransactionBook(mParameter);
            return notional.getDosNotionalRegister(tdTransactionDate, tcExchangBooktype, tcSettlementfilter, tdStartdate, tdEnddate,
                                             tnFileType, tncopies, tcfilename, OptionType, out p_OutputType);
        }
        #endregion


        #region NBFC Letters
        /// <summary>
        /// Forwards today's date, the firm number and the user-defined switch to bllNbfcLetters.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetNbfcLetters(DateTime todayDate, string tcNbfcFirmnumber, int tnUserdefined)
        {
            bllNbfcLetters nbfclet = new bllNbfcLetters(mParameter);
            return nbfclet.getNbfcLetters(todayDate, tcNbfcFirmnumber, tnUserdefined);
        }

        /// <summary>
        /// Unlike the other operations, this one builds and exports a report itself and returns
        /// only the zip's name as a string, not a clsZipFile.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public string ExportNBFCPLedgeeRpt(string FName, string CompanyName, string PANNumber, DateTime dtTodayDate)
        {
            string lcOutFileLocation = string.Empty;
            NBFCPledgeeSecuritiesRPT rptNbfc = new NBFCPledgeeSecuritiesRPT();
            // The four arguments are written into the report's parameter fields before export,
            // since ExportToPdf renders with whatever values are set at that moment.
            rptNbfc.FileName.Value = FName;
            rptNbfc.CompanyName.Value = CompanyName;
            rptNbfc.PANNumber.Value = PANNumber;
            rptNbfc.DateToday.Value = dtTodayDate;
            // The PDF path is the result of bllBase.getDownloadPath with ".pdf" appended, so a
            // returned path P is written as P.pdf.
            lcOutFileLocation = String.Format("{0}.pdf", BLL.bllBase.getDownloadPath("", false));
            rptNbfc.ExportToPdf(lcOutFileLocation);
            // The zip is named by bllBase.getFileName and holds only this one PDF; its ZipName is
            // the value returned to the client.
            var loZipFile = Compressor.createZip(bllBase.getFileName(), new string[] { lcOutFileLocation });
            return loZipFile.ZipName;
        }
        #endregion


        #region POAMaster
        /// <summary>
        /// The business method takes the action before the copy count, so those two arguments are
        /// swapped relative to this operation's signature.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getPOAIdeDosFile(string tcOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            bllPOAIDMaster POAIdDos = new bllPOAIDMaster(this.mParameter);

            return POAIdDos.getPOAIdDosFile(tcOutputFileName, tcAction, tnNoOfCopies, tcCompnayName);
        }


        /// <summary>
        /// RecordNum may be null, and AllRecords and the option type are passed with it. count and
        /// RoleButton are out values filled by the business call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getPOAIdMaster(int? RecordNum, bool AllRecords, string tcOptionType, out int count, out string[] RoleButton)
        {
            bllPOAIDMaster POAlistview = new bllPOAIDMaster(mParameter);
            return POAlistview.GetPOAIdMaster(RecordNum, AllRecords, tcOptionType, out count, out RoleButton);
        }
        #endregion
        #region Arbitrage Summary


        /// <summary>
        /// Forwards the report period, market date, profit period and profit market date, angle
        /// selection, file type, copies, file name and option type to bllArbitrageSummary.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDosArbitrageSmry(DateTime tdStartdate, DateTime tdEnddate, DateTime tdMarketdate, DateTime tdProfitStartdate, DateTime tdProfitEnddate, DateTime tdProfitmarketdate,

        int tnAngleselection, int tnFileType, int tncopies, string tcfilename, string OptionType, out string p_OutputType)
        {
            // Created before the try so that the finally block can still reach it when the call
            // throws.
            bllArbitrageSummary arbitrage = new bllArbitrageSummary(mParameter);

            try
            {
                return arbitrage.getDosArbitrageSmry(tdStartdate, tdEnddate, tdMarketdate, tdProfitStartdate, tdProfitEnddate, tdProfitmarketdate,
                                 tnAngleselection, tnFileType, tncopies, tcfilename, OptionType, out p_OutputType);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            finally
            {
                // Runs whether the call returns or throws, after the return value has been
                // computed, and passes both the business object and this service to
                // AppUser.DisposeService.
                AppUser.DisposeService(arbitrage, this);
            }

        }
        #endregion



        #region Actual Profit and Loss
        /// <summary>
        /// Forwards the exchange, book type and settlement range with their entire flags, the
        /// period, client and firm filters, file settings, output choice and market date to
        /// bllActualProLoss.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDosActualProfitLoss(int tnAngleselection, int tnEntireexchange, string tcExchangecode,
                                         int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndsettlement, DateTime tdStartdate,
                                         DateTime tdEnddate, string tcClientfilter,
                                         int tnFirmselection, string tcFirmfilter, int tnFileType, int tncopies, string tcfilename,
                                         string OptionType, string tcReportOutput, DateTime tdMarketdate, out string p_OutputType)
        {
            // Gives the out parameter a starting value; the business call then assigns it.
            p_OutputType = null;

            bllActualProLoss actualProLoss = new bllActualProLoss(mParameter);
            try
            {
                return actualProLoss.getDosActualProfitLoss(tnAngleselection, tnEntireexchange, tcExchangecode,
                                         tnEntirebooktype, tcBooktypecode, tnStartsettlement, tnEndsettlement, tdStartdate,
                                         tdEnddate, tcClientfilter,
                                         tnFirmselection, tcFirmfilter, tnFileType, tncopies, tcfilename,
                                         OptionType, tcReportOutput, tdMarketdate, out p_OutputType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // As in getDosArbitrageSmry, the business object is handed to
                // AppUser.DisposeService on both the success and the failure path.
                AppUser.DisposeService(actualProLoss, this);
            }

        }

        #endregion

    }

}
