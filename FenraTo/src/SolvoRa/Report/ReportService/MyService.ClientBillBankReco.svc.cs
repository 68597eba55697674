/*
 * WCF operations for client bills, bank reconciliation, cash/bank registers, journal vouchers,
 * master-data listings, derivatives and span margin reports. Most operations build a new business
 * object from the c4d0ff5ecbfc7bbf79a3dea8615a014f2 field and pass their arguments and out
 * parameters straight through. GetClientBillEntireBillRpt instead merges four tables into a
 * DataSet and writes it as XML with schema to the download folder. ExportSpanMarginRpt calls
 * GetSpanMarginReportName to write the span margin XML, then fills report parameters and exports
 * XLSX or PDF by FileExt. That field must already hold the user; only getClientBillExportList sets
 * it itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using BLL;
using Model;
using SolvoRa.Report.Report.QueryData.ClientwiseDetails;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Returns whatever clsZipFile bllClientBill builds for the client-bill data files. The
        /// service adds no checks, so a null or invalid argument reaches the business layer
        /// unchanged.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetClientBillDatFiles(int tnAngleselection, string _Ordercriteria, string tcBillFilter, string tcStartclientcode, string tcEndclientcode, string tcStartclientname,
                                          string tcEndclientname, string tcClientfilter, string tcFileLocation, DateTime transdt)
        {
            // A new business object is made on every call and kept only in this local, so nothing
            // from it carries over between requests.
            bllClientBill bllClientBillObj = new bllClientBill(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return bllClientBillObj.GetClientBillDatFiles(tnAngleselection, _Ordercriteria, tcBillFilter, tcStartclientcode, tcEndclientcode, tcStartclientname,
                                          tcEndclientname, tcClientfilter, tcFileLocation, transdt);


        }

        /// <summary>
        /// Same argument list as GetClientBillDatFiles, but it goes to the business layer's
        /// download method rather than its file method.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetClientBillDatDownload(int tnAngleselection, string _Ordercriteria, string tcBillFilter, string tcStartclientcode, string tcEndclientcode, string tcStartclientname,
                                              string tcEndclientname, string tcClientfilter, string tcFileLocation, DateTime transdt)
        {
            bllClientBill bllClientBillObj = new bllClientBill(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return bllClientBillObj.GetClientBillDatDownload(tnAngleselection, _Ordercriteria, tcBillFilter, tcStartclientcode, tcEndclientcode, tcStartclientname,
                                              tcEndclientname, tcClientfilter, tcFileLocation, transdt);
        }

        //Client Bill -Forward List
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getClientBillExportList(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndSettlement, int tnIgnorefirmnumber, int tnAngleselection, string _Ordercriteria, string tcBillFilter, string tcStartclientcode, string tcEndclientcode, string tcStartclientname, string tcEndclientname, string tcClientfilter, int tnDatasessionid, string tcClientcode, bool tlStockexchange, string tcDbillCashsettlementfilter, string tcDbillFosettlementfilter, string tcCbillCashsettlementfilter, string tcCbillFosettlementfilter, out string tcXMLFileName, int tnEntireDates, DateTime tdStartDate, DateTime tdEndDate, out string DownloadLoc, int tnIgnoreConfirm, NotionalPrfLossFilterCriteria objClientBillFilterCriteria, string OptionType, int tnProductcode)
        {
            // To login user when connecting to Report Service
            this.c4d0ff5ecbfc7bbf79a3dea8615a014f2 = FenraTo.Web.AppUser.GetUserObj();
            // Built after the field is set from AppUser.GetUserObj, so this call uses the
            // logged-in web user rather than whatever the field held before.
            bllClientBill bllClientBillObj = new bllClientBill(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            // Both out values (tcXMLFileName and DownloadLoc) are filled by
            // getClientListExportRpt. The literal 0 goes into the argument slot just before
            // tnProductcode.
            return bllClientBillObj.getClientListExportRpt(tnEntireexchange, tcExchangecode, tnEntirebooktype, tcBooktypecode, tnStartsettlement, tnEndSettlement,
                            tnIgnorefirmnumber, tnAngleselection, _Ordercriteria, tcBillFilter, tcStartclientcode, tcEndclientcode, tcStartclientname,
                            tcEndclientname, tcClientfilter, tnDatasessionid, tcClientcode, tlStockexchange, tcDbillCashsettlementfilter, tcDbillFosettlementfilter, tcCbillCashsettlementfilter, tcCbillFosettlementfilter, out tcXMLFileName,
                            tnEntireDates, tdStartDate, tdEndDate, out DownloadLoc, tnIgnoreConfirm, objClientBillFilterCriteria, OptionType, 0, tnProductcode);

        }

        //Client bill report
        [OperationContract]
        [FaultContract(typeof(string))]
        public string GetClientBillEntireBillRpt(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndSettlement, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcClientcode, string tcClientFilter, string tcStartclientname, string tcEndclientname, bool tlStockexchange, string tcDbillCashsettlementfilter, string tcDbillFosettlementfilter, string tcCbillCashsettlementfilter, string tcCbillFosettlementfilter, int tnEntireDates, DateTime tdStartDate, DateTime tdEndDate, out List<GetSebiRegJurisdiction> listSebiRegno, out List<CashTransactionSegSC> listSummaryInfo, int tnIgnoreConfirm, out string XmlFilename, string OptionType, out bool CashBill, out bool DerivateBill, int tnProductcode, int nAccessFrom = 1)
        {
            // The tables declared here are mostly replaced further down by tables the business
            // layer returns. Only ds is filled in place.
            DataTable headerDT = new DataTable();
            DataTable reportDT = new DataTable();
            DataTable gridDT = new DataTable();
            DataTable summaryDT = new DataTable();
            DataSet ds = new DataSet();

            // Out parameters must be definitely assigned in C#. listSummaryInfo is set here and
            // then overwritten by the out argument of getClientBillReport.
            listSummaryInfo = new List<CashTransactionSegSC>();
            int Type = 20; //For Header Information
            // XmlFilename stays empty; the caller gets the XML file name as the method's return
            // value instead.
            XmlFilename = string.Empty;
            // Assigns the instance field mBLL rather than a local, so this object stays on the
            // service instance after the call.
            mBLL = new bllCashSegmentCumulative(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            headerDT = mBLL.getClientList(Type, string.Empty, string.Empty, string.Empty);

            // Guid.ToString() uses the hyphenated 36-character form. The same value names the XML
            // file and is returned, without the ".xml" extension.
            string FileName = string.Format("{0}", Guid.NewGuid());

            // Besides the grid table, this call fills listSebiRegno, listSummaryInfo, CashBill and
            // DerivateBill through out arguments. They reach the caller unchanged.
            gridDT = new bllClientBill(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getClientBillReport(tnEntireexchange, tcExchangecode, tnEntirebooktype, tcBooktypecode, tnStartsettlement, tnEndSettlement,
                              tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcClientcode, tcClientFilter, tcStartclientname, tcEndclientname, tlStockexchange,
                              tcDbillCashsettlementfilter, tcDbillFosettlementfilter, tcCbillCashsettlementfilter, tcCbillFosettlementfilter,
                              tnEntireDates, tdStartDate, tdEndDate, out listSebiRegno, out listSummaryInfo, tnIgnoreConfirm, out CashBill, out DerivateBill, tnProductcode, nAccessFrom);

            // The filter built below is a text condition passed to getBillsummaryInformation. With
            // explicit client codes it matches OOWNCODE; otherwise it reuses the settlement
            // filters.
            string filter = string.Empty;

            //Client Filter
            if (!string.IsNullOrWhiteSpace(tcClientcode))
            {
                // A code list takes the OR branch only if a comma appears after the first
                // character. A single code, or a string starting with a comma, takes the single
                // equality branch.
                if (tcClientcode.IndexOf(',') > 0)
                {
                    // Items are not trimmed, so "A01, B02" compares OOWNCODE with " B02",
                    // including the leading space.
                    string[] tclientcode = tcClientcode.Split(',');
                    if (tclientcode.Count() > 0)
                    {
                        for (int is1 = 0; is1 <= tclientcode.Count() - 1; is1++)
                        {
                            // Worked example for "A01,B'02": the first pass gives " OOWNCODE
                            // ='A01' ", and the second adds " OR " and " OOWNCODE ='B''02' ". Each
                            // single quote is doubled so it stays inside the quoted literal.
                            filter += is1 == 0 ? "" : " OR ";
                            filter = filter + " OOWNCODE ='" + tclientcode[is1].Replace("'", "''") + "' ";
                        }
                        filter += string.IsNullOrEmpty(filter) ? "1=1 " : " )";

                    }
                }
                else
                {
                    // Single quotes are doubled here as well, so O'NEIL becomes OOWNCODE
                    // ='O''NEIL'.
                    filter = "OOWNCODE ='" + tcClientcode.Replace("'", "''") + "' ";
                }
            }
            else
            {
                // With no client code, the four settlement filters are concatenated in debit-cash,
                // credit-cash, debit-FO, credit-FO order. Any of them may be empty.
                filter = tcDbillCashsettlementfilter + tcCbillCashsettlementfilter + tcDbillFosettlementfilter + tcCbillFosettlementfilter;
                // String.Replace is ordinal and case-sensitive. Only the exact prefixes CSAUDIT.,
                // CCAUDIT., DSAUDIT. and DCAUDIT. are removed, and only lowercase odatasession
                // becomes DATASESSIONID.
                filter = filter.Replace("CSAUDIT.", "").Replace("CCAUDIT.", "").Replace("DSAUDIT.", "").Replace("DCAUDIT.", "").Replace("odatasession", "DATASESSIONID");
            }

            // The summary query gets the same exchange, book type, settlement and date range as
            // the grid, plus the filter built above.
            summaryDT = new bllClientBill(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getBillsummaryInformation(tnEntireexchange, tcExchangecode, tnEntirebooktype, tcBooktypecode, tnStartsettlement, tnEndSettlement, filter, tdStartDate, tdEndDate, OptionType);

            // The SEBI registration list filled by getClientBillReport is turned into a table. Its
            // property-named columns are then renamed to the names used in the written XML.
            DataTable dtSebiRegNo = XmlFileWriter.ListToDataTable(listSebiRegno);
            // If ListToDataTable gives no strRegno column, the Columns indexer returns null and
            // setting ColumnName throws NullReferenceException. The same holds for the next two
            // renames.
            dtSebiRegNo.Columns["strRegno"].ColumnName = "BROKREGNO";
            dtSebiRegNo.Columns["strRegnoSelvotec"].ColumnName = "BROKREGNONSDL";
            dtSebiRegNo.Columns["strRegnoCdsl"].ColumnName = "BROKREGNOCDSL";

            // Tables are named by position, so the order of these Add calls fixes the names: 0
            // Header, 1 ClientBill, 2 BrokerRegNo, 3 BillSummaryInformation. The key and relation
            // below rely on indexes 0 and 1.
            ds.Tables.Add(headerDT);
            ds.Tables[0].TableName = "Header";

            ds.Tables.Add(gridDT);
            ds.Tables[1].TableName = "ClientBill";

            ds.Tables.Add(dtSebiRegNo);
            ds.Tables[2].TableName = "BrokerRegNo";

            ds.Tables.Add(summaryDT);
            ds.Tables[3].TableName = "BillSummaryInformation";

            // Setting PrimaryKey throws if Header has duplicate or null DATASESSIONID values. The
            // header table must therefore hold one row per session.
            DataColumn[] keyHeader = new DataColumn[1];
            keyHeader[0] = ds.Tables[0].Columns["DATASESSIONID"];
            ds.Tables[0].PrimaryKey = keyHeader;

            // Links each ClientBill row to its Header row by DATASESSIONID. Passing false adds no
            // constraints, so bill rows whose session has no header row are still accepted. Both
            // columns must exist and have the same type, or the constructor throws.
            DataRelation relation = new DataRelation("MyRelation", ds.Tables[0].Columns["DATASESSIONID"], ds.Tables[1].Columns["DATASESSIONID"], false);
            ds.Relations.Add(relation);
            ds.Tables[0].TableName = "Header";
            ds.Tables[1].TableName = "ClientBill";

            // string.Format with "{0}" turns a null path into an empty string instead of passing
            // null on.
            var downloadFilePath = string.Format("{0}", bllBase.getDownloadPath(string.Empty));
            // WriteSchema puts the XSD, including table names and MyRelation, ahead of the data. A
            // reader can then rebuild the typed tables and the relation.
            ds.WriteXml(downloadFilePath + "\\" + FileName + ".xml", XmlWriteMode.WriteSchema);
            c2c68d2cdd4d0037a99c67f766d690762();

            return FileName;
        }

        //Client Bill DOS Export
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetClientBillDosReport(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndSettlement, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcClientcode, string tcClientFilter, string tcStartclientname, string tcEndclientname, bool tlStockexchange, string tcDbillCashsettlementfilter, string tcDbillFosettlementfilter, string tcCbillCashsettlementfilter, string tcCbillFosettlementfilter, int tnEntireDates, DateTime tdStartDate, DateTime tdEndDate, out List<GetSebiRegJurisdiction> lstSebiRegino, string ctxtFilename, int tnCopies, string gcCompanyName, string lcReportSelect, bool gcSetupDate, bool gcSetupTime, int tnProductcode, int tnPageSkipPerClient)
        {
            // Passes the page-skip, copies, company name and setup date/time flags through to
            // getClientBillForYearDos. The SEBI list comes back through the out argument.
            BLL.bllClientBill objBllClientBill = new bllClientBill(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return objBllClientBill.getClientBillForYearDos(tnEntireexchange, tcExchangecode, tnEntirebooktype, tcBooktypecode, tnStartsettlement, tnEndSettlement, tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcClientcode, tcClientFilter, tcStartclientname, tcEndclientname, tlStockexchange, tcDbillCashsettlementfilter, tcDbillFosettlementfilter, tcCbillCashsettlementfilter, tcCbillFosettlementfilter, tnEntireDates, tdStartDate, tdEndDate, out lstSebiRegino, ctxtFilename, tnCopies, gcCompanyName, lcReportSelect, gcSetupDate, gcSetupTime, tnProductcode, tnPageSkipPerClient);
        }

        // Ctcl Terminal
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosCTCLTerminal(string tcfilename, int tncopies, int tnFileType, string tcFirmname, out string p_OutputType)
        {
            // Returns the zipped CTCL terminal listing from bllCTCLterminal; p_OutputType is set
            // by that call.
            bllCTCLterminal objbllCTCLterminal = new bllCTCLterminal(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return objbllCTCLterminal.GetDosCTCLTerminal(tcfilename, tncopies, tnFileType, tcfilename, out p_OutputType);
        }

        //Instrument Master
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDosInstMast(string tcfilename, int tncopies, int tnFileType, string tcFirmname, out string p_OutputType)
        {
            // Forwards unchanged to bllInstrumentMaster. Copies, file type and firm name shape the
            // output there, not here.
            bllInstrumentMaster objbllInstrumentMaster = new bllInstrumentMaster(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return objbllInstrumentMaster.getDosInstMast(tcfilename, tncopies, tnFileType, tcFirmname, out p_OutputType);
        }

        //Branchwise Expense Report
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getBranchwiseExpense(DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcDbfalias, string tcMainstring, string tcSubstring, string tcFirmfilter, string tcoptnname, string PreFinancialYear)
        {
            // The branch expense query takes its date range, firm and option filters from the
            // caller as strings. Nothing is validated before they reach bllBranchwise.
            bllBranchwise objbllBranchwise = new bllBranchwise(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return objbllBranchwise.getBranchExpense(tdStartdate, tdEnddate, tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcBackend, tcDbfalias, tcMainstring, tcSubstring, tcFirmfilter, tcoptnname, PreFinancialYear);
        }

        //Slip Book Master
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosSlipMaster(string ccboDepository, string ccboDepositoryBooktype, string tcfilename, int tncopies, int tnFileType, int nchkentDepo, int nchkentSliptype, string tcFirmname, out string p_OutputType)
        {
            // The depository and slip-type checkbox values are passed as ints, as received, to
            // bllSlipBookMaster.
            bllSlipBookMaster objbllSlipBookMaster = new bllSlipBookMaster(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return objbllSlipBookMaster.GetDosSlipMaster(ccboDepository, ccboDepositoryBooktype, tcfilename, tncopies, tnFileType, nchkentDepo, nchkentSliptype, tcFirmname, out p_OutputType);
        }

        // EmailFax Automate
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getEmailFaxAutomateGrid(string tcMainstring, bool DosReport, string tcfilename, string ctxtAlphaSelFrom, string ctxtAlphaSelTo, string ctxtCompNamFrom, string ctxtCompNamTo,
                                      string UDSstr, int tncopies, int tnFileType, int redAlpha, int redRange, int redUds, int chkEntAcc, int chkAlphaSel, string tcFirmname,
                                      out string p_OutputType)
        {
            // DosReport and the alphabet, company-name and UDS range values go straight to
            // bllEmailFaxAutomate, which fills p_OutputType.
            bllEmailFaxAutomate objbllEmailFaxAutomate = new bllEmailFaxAutomate(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return objbllEmailFaxAutomate.getEmailFaxAutomateGrid(tcMainstring, DosReport, tcfilename, ctxtAlphaSelFrom, ctxtAlphaSelTo, ctxtCompNamFrom, ctxtCompNamTo,
                                      UDSstr, tncopies, tnFileType, redAlpha, redRange, redUds, chkEntAcc, chkAlphaSel, tcFirmname, out p_OutputType);
        }

        //Bank Reconciliation
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDosBankreco(string tcBankcode, string tcBankName, DateTime tdOpendate, int tnRecomade, string tcfilename, int tncopies, int tnFileType, string tcFirmname, bool gcSetupDate, bool gcSetupTime, string PreFinancialYear, out string p_OutputType)
        {
            // Bank reconciliation for one bank from tdOpendate; tnRecomade and the setup date/time
            // flags are passed on as given.
            bllBankRecoStatement objBankRecoStatement = new bllBankRecoStatement(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return objBankRecoStatement.getDosBankreco(tcBankcode, tcBankName, tdOpendate, tnRecomade, tcfilename, tncopies, tnFileType, tcFirmname, gcSetupDate, gcSetupTime, PreFinancialYear, out p_OutputType);
        }

        //Bank Recon Summary
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDosBankrecoSummary(DateTime tdRecouptodate, int tnRecomade, int tnFileType, int tncopies, string tcFirmname, string tcfilename, out string p_OutputType, int tnDaytodaypledge, string tcCommodityfirmnumber, string PreFinancialYear, int tnMg13varfile)

        {
            // The argument order here matches getDosBankrecoSummary exactly, so any signature
            // change must keep both lists in step.
            BLL.bllBankRecoSummary objbllBankRecoSummary = new bllBankRecoSummary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return objbllBankRecoSummary.getDosBankrecoSummary(tdRecouptodate, tnRecomade, tnFileType, tncopies, tcFirmname, tcfilename, out p_OutputType, tnDaytodaypledge, tcCommodityfirmnumber, PreFinancialYear, tnMg13varfile);
        }

        //Cash/Bank Checker - Cash/Bank Transactions
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDosCashbankcheckermaker(DateTime tdStartdate, DateTime tdEnddate, int tnParticularexchange, string tcExchangecode, int tnEntirebranch, string tcBranchcode, int tnProductcode, int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, int tnFileType, int tncopies, string tcfilename, string tcVoucherTyp, string PreFinancialYear, out string p_OutputType)
        {

            // Zone, region, branch and exchange selections are passed as entire-flag plus filter
            // pairs, with PreFinancialYear last before the out value.
            bllCashBankChkrMaker objbllCashBankChkrMaker = new bllCashBankChkrMaker(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return objbllCashBankChkrMaker.getDosCashbankcheckermaker(tdStartdate, tdEnddate, tnParticularexchange, tcExchangecode, tnEntirebranch, tcBranchcode, tnProductcode, tnEntireZone, tcZonefilter, tnEntireregion, tcRegionfilter, tnFileType, tncopies, tcfilename, tcVoucherTyp, PreFinancialYear, out p_OutputType);
        }
        //Cash/Bank Checker - LOG Register
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getCashBankLOGReport(string tcCashbankcode, DateTime tdStartdate, DateTime tdEnddate, int tnParticularexchange, string tcExchangecode, int tnEntirebranch, string tcBranchcode, int tnProductcode, int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, int tncopgReportoutput, int tnFileType, int tncopies, string tcFirmname, string tcfilename, string PreFinancialYear, out string p_OutputType)
        {
            // Like the checker-maker report, but adds a cash/bank code and tncopgReportoutput
            // ahead of the file type.
            bllCashBankLOGreg objbllCashBankLOGreg = new bllCashBankLOGreg(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return objbllCashBankLOGreg.getCashBankLOGReport(tcCashbankcode, tdStartdate, tdEnddate, tnParticularexchange, tcExchangecode, tnEntirebranch, tcBranchcode, tnProductcode, tnEntireZone, tcZonefilter, tnEntireregion, tcRegionfilter, tncopgReportoutput, tnFileType, tncopies, tcFirmname, tcfilename, PreFinancialYear, out p_OutputType);
        }
        //Cash Bank Statement
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDosCBankStatement(string tcCashbankcode, DateTime tdStartdate, DateTime tdEnddate, double tnOpeningbalance, string tcBankName, string OptionTyp, int tnFileType, int tncopies, string tcFirmname, string tcfilename, string PreFinancialYear, out string p_OutputType)
        {
            // The opening balance arrives as a double and is forwarded without rounding.
            BLL.bllCashBankStatement objbllCashBankStatement = new bllCashBankStatement(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return objbllCashBankStatement.getDosCBankStatement(tcCashbankcode, tdStartdate, tdEnddate, tnOpeningbalance, tcBankName, OptionTyp, tnFileType, tncopies, tcFirmname, tcfilename, PreFinancialYear, out p_OutputType);
        }

        //Report JournalVoucher
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDosReportJournalvoucher(string tcSubstring, int tnIgnorestartdate, int tnIgnorefirmnumber, DateTime tdStartdate, DateTime tdEnddate, int tnParticularexchange, string tcExchangefilter, int tnParticularbranch, string tcBranchfilter, int tnSpecialjv, int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, string tcFirmfilter, int tncopgReportoutput, int tnFileType, int tncopies, string tcFirmname, string tcfilename, string PreFinancialYear, out string p_OutputType)
        {
            // Forwards all journal voucher filters, including the special-JV flag and firm filter,
            // to bllJournalRegister.
            BLL.bllJournalRegister objbllJournalRegister = new bllJournalRegister(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return objbllJournalRegister.getDosReportJournalvoucher(tcSubstring, tnIgnorestartdate, tnIgnorefirmnumber, tdStartdate, tdEnddate, tnParticularexchange, tcExchangefilter, tnParticularbranch, tcBranchfilter, tnSpecialjv, tnEntireZone, tcZonefilter, tnEntireregion, tcRegionfilter, tcFirmfilter, tncopgReportoutput, tnFileType, tncopies, tcFirmname, tcfilename, PreFinancialYear, out p_OutputType);
        }

        //ISIN Master
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosISINMaster(string tcfilename, string ctxtAlphaSelFrom, string ctxtAlphaSelTo, string ctxtCompNamFrom, string ctxtCompNamTo,
                                             string UDSstr, int tncopies, int tnFileType, int redAlpha, int redRange, int redUds, int chkEntAcc, int chkAlphaSel, string tcFirmname,
                                             out string p_OutputType)
        {
            // Uses the same selection parameters as getEmailFaxAutomateGrid, minus the main string
            // and DOS flag.
            bllISINMaster objbllISINMaster = new bllISINMaster(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return objbllISINMaster.GetDosISINMaster(tcfilename, ctxtAlphaSelFrom, ctxtAlphaSelTo, ctxtCompNamFrom, ctxtCompNamTo, UDSstr, tncopies, tnFileType, redAlpha, redRange, redUds, chkEntAcc, chkAlphaSel, tcFirmname, out p_OutputType);
        }

        /// <summary>
        /// Unlike the other DOS exports, p_OutputType is an input here and is handed to the
        /// business layer rather than returned.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDerivativeDosFile(string ctxtFilename, string p_OutputType, int tnCopies, string companyName, string lcMainString, int tnFileType)
        {

            // Each call creates a separate bllDerivativesMarket, so this method and
            // GetDerivativeMarketLoad share no state.
            BLL.bllDerivativesMarket objbll = new bllDerivativesMarket(c4d0ff5ecbfc7bbf79a3dea8615a014f2);

            return objbll.getbllDerivativeDosFile(ctxtFilename, p_OutputType, tnCopies, companyName, lcMainString, tnFileType);
        }

        //DerivativeMarketLoad
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDerivativeMarketLoad(int? RecordNum, bool AllRecords, string tcBrowExcel, out int count, out string[] RoleButton)
        {

            // count and RoleButton are filled by GetbllDerivativeLoad. RecordNum may be null, for
            // example when AllRecords is set.
            BLL.bllDerivativesMarket objbll = new bllDerivativesMarket(c4d0ff5ecbfc7bbf79a3dea8615a014f2);

            return objbll.GetbllDerivativeLoad(RecordNum, AllRecords, tcBrowExcel, out count, out RoleButton);
        }

        /// <summary>
        /// Returns the GUID name of an XML file in the download folder, or the text "NODATAFOUND"
        /// when the query returns nothing. No FaultContract is declared on this operation.
        /// </summary>
        [OperationContract]
        public string GetSpanMarginReportName(string ClientCode, ClientSpanMarginCriteria objClientSpanMarginCriteria, bool tlBrowseData)
        {
            string FileName = string.Format("{0}", Guid.NewGuid());
            DataSet dsProofdeposit = new DataSet();
            DataTable dtData = new DataTable();
            DataTable ResultDT = new DataTable();
            string tcClientcode = string.Empty;
            string tcBrokercode = string.Empty;
            int Ntype = 0;
            // ClientCode goes into the client slot for the Client form and the broker slot for
            // Broker. Any other form type leaves both empty.
            if (objClientSpanMarginCriteria.FormType == FormTypeName.Client)
            {
                tcClientcode = ClientCode;
            }
            else if (objClientSpanMarginCriteria.FormType == FormTypeName.Broker)
            {
                tcBrokercode = ClientCode;
            }

            // EntireAccounts equal to 1 overrides the code chosen above and clears both slots.
            if (objClientSpanMarginCriteria.EntireAccounts == 1)
            {
                tcClientcode = tcBrokercode = string.Empty;
            }


            // Client gives type 1; every other form type, Broker included, gives 2.
            Ntype = objClientSpanMarginCriteria.FormType == FormTypeName.Client ? 1 : 2;
            bllClientSpanMargin objBllClientSpanMargin = new bllClientSpanMargin(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            // The current time and an empty string fill two fixed arguments. Start/end code and
            // name ranges come from the criteria object.
            ResultDT = objBllClientSpanMargin.getClientSpanMarginDt(objClientSpanMarginCriteria.TransactionDate, Ntype, tcClientcode, tcBrokercode, string.Empty,
                                     DateTime.Now, objClientSpanMarginCriteria.tcStartclientcode, objClientSpanMarginCriteria.tcEndclientcode,
                                    objClientSpanMarginCriteria.tcStartclientname, objClientSpanMarginCriteria.tcEndclientname, tlBrowseData);

            // With a null or empty result no file is written, and the sentinel name replaces the
            // GUID.
            if (ResultDT != null && ResultDT.Rows.Count > 0)
            {
                dtData = new bllClientSpanMargin(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getClientSpanClientListDt(objClientSpanMarginCriteria.ClientAngleSelection, objClientSpanMarginCriteria.ClientListFilter, tcClientcode, tcBrokercode);
                // DataTable.WriteXml throws when TableName is empty, so the table is named before
                // writing.
                ResultDT.TableName = "SpanMarginDt";
                var downloadFilePath = string.Format("{0}", bllBase.getDownloadPath(string.Empty));
                // The file is downloadPath\GUID.xml; WriteSchema keeps column types for whoever
                // reads it back.
                ResultDT.WriteXml(downloadFilePath + "\\" + FileName + ".xml", XmlWriteMode.WriteSchema);
            }
            else
            {
                FileName = "NODATAFOUND";
            }
            return FileName;
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public string ExportSpanMarginRpt(ClientSpanMarginCriteria objClientSpanMarginCriteria, bool tlBrowseData)
        {
            string filePath = string.Empty;
            string ExceptionLog = string.Empty;
            SpanMarginReport rptSpanMargin = new SpanMarginReport(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            // The XML file is written as a side effect of this call. Its name, or "NODATAFOUND",
            // becomes the report's FileName parameter.
            var fileName = GetSpanMarginReportName(objClientSpanMarginCriteria.OOWNCODE, objClientSpanMarginCriteria, tlBrowseData);
            // The whole criteria object is serialized and sent as Base64 in CustomeParameter, so
            // the report gets the same selections as the query.
            byte[] binaryData = Serialization.Server.Serialize(objClientSpanMarginCriteria);
            rptSpanMargin.CustomeParameter.Value = System.Convert.ToBase64String(binaryData);
            // Company name, address and financial year come from the
            // c4d0ff5ecbfc7bbf79a3dea8615a014f2 field, so it must be set before this runs.
            rptSpanMargin.Address1.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1;
            rptSpanMargin.Address2.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2;
            rptSpanMargin.CompanyName.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
            rptSpanMargin.FinYear.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
            rptSpanMargin.TxnDate.Value = objClientSpanMarginCriteria.TransactionDate.ToString("dd-MM-yyy");
            rptSpanMargin.FileName.Value = fileName;
            // For OOWNCODE "C001" and FileExt "xlsx" this gives
            // "Clientwise_SpanMarginRpt_C001_<guid>.xlsx". FileExt is joined into the format
            // string itself, not passed as an argument.
            var _ExceltName = string.Format("Clientwise_SpanMarginRpt_{0}_{1}." + FileExt, objClientSpanMarginCriteria.OOWNCODE, Guid.NewGuid());
            // Unlike the XML paths above, no separator is inserted here, so the name is appended
            // directly to whatever getDownloadPath returns.
            filePath = bllBase.getDownloadPath(string.Empty) + _ExceltName;
            if (System.IO.File.Exists(filePath)) System.IO.File.Delete(filePath);

            // The comparison ignores case, so "xlsx" and "XLSX" both export to Excel. Any other
            // extension, including empty, produces a PDF.
            if (FileExt.ToUpper() == "XLSX")
            {
                rptSpanMargin.ExportToXls(filePath, null);

            }
            else
            {
                rptSpanMargin.ExportToPdf(filePath, null);
            }

            // Returns the full path of the exported file, not just its name as
            // GetClientBillEntireBillRpt does.
            return filePath;
        }
    }
}
