/*
 * Builds client bill and cash-segment cost-basis reports for service callers, writing their data
 * as XML and exporting it to PDF or Excel files under the download folder.
 * getCashSegmentCostBasisRpt chooses a profile and a query from the option type, then writes the
 * resulting table to XML under a new GUID that it returns. getClientBillRpt gathers five tables
 * into one DataSet, relates bills to clients by client code and writes the set with its schema to
 * a GUID-named file. ExportClientBillRpt calls getClientBillRpt, reads that file back, splits bill
 * rows by segment and exports one report per segment found. CostBaseEtrPdf and ExportClientBillRpt
 * share the FileExt member: the first stores a GUID in it, and the second reads it as the export
 * format.
 */
using System;
using System.Data;
using System.IO;
using System.Windows;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Collections.Generic;
using System.Linq;
using Model;
namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Fills a CostBaseEtrReport with the caller's company, exchange, book type, date and file
        /// values and exports it under a new GUID file name in the B2C download folder. It works
        /// only when the run date and time details from the user configuration are not blank. The
        /// export name goes into the FileExt member, and the method itself returns an empty string.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public string CostBaseEtrPdf(string pcCompanyName, string lcFinancialYear, string CompanyAdd1, string CompanyAdd2, byte[] CustomeParameter, string tcFileName, string tcReportType,string tcExchange, string tcBookType, string tdFromdate, string tdTodate)
        {

            #region Variables

            List<System.Threading.Tasks.Task> tList = new List<System.Threading.Tasks.Task>();

            BLL.bllUserConfig objUserConfig = new BLL.bllUserConfig(this.loModUser);
            // Penny gates the export: a blank or whitespace value makes the loop body throw
            // instead of producing a file.
            var Penny = objUserConfig.getRunDateTimeDetails(); string fileName = string.Empty; var logo = new BLL.bllContracts(this.loModUser).GetContractLogo(this.loModUser.FirmNumber, this.loModUser.FinancialYear, ref fileName);

            // Each index runs on its own thread, and only index 0 has a case, so all the report
            // work happens in that single iteration.
            System.Threading.Tasks.Parallel.For(0, 2, (i) =>
            {
                switch (i)
                {
                    case 0:

                        string lcFileFormat = string.Empty;
                        CostBaseEtrReport objCosting = new CostBaseEtrReport(this.loModUser);

                        // An exception thrown here inside Parallel.For reaches the caller wrapped
                        // in an AggregateException.
                        if (!string.IsNullOrWhiteSpace(Penny))
                        {
                            objCosting.pcCompanyName.Value = pcCompanyName;
                            objCosting.lcFinancialYear.Value = lcFinancialYear;
                            objCosting.CompanyAdd1.Value = CompanyAdd1;
                            objCosting.CompanyAdd2.Value = CompanyAdd2;
                            objCosting.tcExchange.Value = tcExchange;
                            objCosting.tcBookType.Value = tcBookType;
                            objCosting.tdFromdate.Value = tdFromdate;
                            objCosting.tdTodate.Value = tdTodate;
                            objCosting.lcFileName.Value = tcFileName;
                            objCosting.DashBoardObj.Value = tcReportType;
                            // The raw bytes travel to the report as Base64 text, and
                            // Convert.ToBase64String throws if CustomeParameter is null.
                            objCosting.CustomeParameter.Value = Convert.ToBase64String(CustomeParameter);
                            // FileExt is the class member rather than a local, so the GUID stays
                            // on the instance after this call and ExportClientBillRpt reads it
                            // later as its format.
                            FileExt = Guid.NewGuid().ToString();
                            lcFileFormat = lcFileFormat.ToUpper().Contains(".PDF") ? ".pdf" : ".xls";
                            if (lcFileFormat.ToUpper() == ".PDF")
                            {
                                // The path is the B2C download folder, a backslash, the GUID and
                                // the extension, for example "<folder>\1f0e….pdf".
                                lcFileFormat = BLL.bllBase.getDownloadPath("B2C", false) + @"\" + FileExt + ".pdf";
                                objCosting.ExportToPdf(lcFileFormat);

                            }
                            else
                            {
                                lcFileFormat = BLL.bllBase.getDownloadPath("B2C", false) + @"\" + FileExt + ".xlsx";
                                objCosting.ExportToXls(lcFileFormat);
                            }
                        }
                        else
                        { throw new Exception("Sorry !! File not exists.?"); }

                        break;
                }
            });
            return "";
            #endregion
        }

        /// <summary>
        /// Runs the cash-segment cost-basis query for the given filters and writes its table to XML
        /// under a new GUID. The GUID is also handed to the business layer and returned through
        /// both FileExt and the return value, so the caller can find the XML file.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public string getCashSegmentCostBasisRpt(
            int tnEntireExchange,
            string tcEXchangeCode,
            int tnEntirebooktype,
            string tcBooktypeCode,
            int tnStartsettlement,
            int tnEndsettlement,
            DateTime tdStartdate,
            DateTime tdEnddate,
            int tnIgnorefirmnumber,
            int tnAngleselection,
            int tnDatasessionid,
            string tcBackend,
            string tcMainstring,
            string tcSubstring,
            int tnIgnoreexchange,
            string tchavingfilter,
            string tcTransactiontype,
            bool tlIgnorebroughtforward,
            string tcClientfilter,
            int tnIgnoreExtra,
            int tnMarkethistory,
            DateTime tdMarketdate,
            string tcFirmFilter,
            string tcProductfilter,
            string tcScripFilter,
            string OptType,
            int EntireClients,
            int tnShowPendingTrades,
            out string FileExt,
            int tnStrikeprice = 0, string tcOptiontype = "",
            string tcSortorder = "", int tnAscdesc = 0)
        {
            // The option type picks the client profile: 20 for final exercise, spot transaction
            // and spot adjustment, 18 for assign exercise and assign spot adjustment, 19 for
            // assignment to exercise, and 0 for any other type. The three checks run in order, so
            // a later match overrides an earlier one.
            int tnProfilenumber = 0;
            if (OptType == CommonConstants.pcFinalExercise || OptType == CommonConstants.pcSportTransaction || OptType == CommonConstants.pcSportAdjustment)
            {
                tnProfilenumber = 20;
            }
            if (OptType == CommonConstants.pcAssignExercise || OptType == CommonConstants.pcAssignSpotAdj)
            {
                tnProfilenumber = 18;
            }
            if (OptType == CommonConstants.pcAssignmentToExercise)
            {
                tnProfilenumber = 19;
            }
            #region Variables
            DataTable loDataTable = new DataTable();
            DataTable loDataExchangeTable = new DataTable();
            DataTable loDataBooktypeTable = new DataTable();
            DataSet ds = new DataSet();
            loBllConnection = new BLL.bllCashSegmentCumulative(this.loModUser);
            // Option types in this list, such as the assignment, cost-and-ETR and by-bill-number
            // types, skip the client list query, and loDataTable stays an empty table.
            if (OptType != CommonConstants.pcAssignExercise && OptType != CommonConstants.pcAssignAdjustSubrogate && OptType != CommonConstants.pcAssignmentToExercise && OptType != CommonConstants.pc_FnoCulmative_AssignmentToSpot && OptType != CommonConstants.pcAssignSpotAdj && OptType != CommonConstants.pcSportAdjustmentByBillNo && OptType != CommonConstants.pcCostandEtr && OptType != CommonConstants.pcCostandEtrByBillNo)
            {
                loDataTable = loBllConnection.getClientList(tnProfilenumber, string.Empty, string.Empty, tcFirmFilter);
            }

            // The out parameter FileExt hides the class member of the same name here, so this GUID
            // only reaches the caller and the query below.
            FileExt = Guid.NewGuid().ToString();
            #endregion
            // loBllConnection is a member and is replaced with a new instance before the report
            // query.
            loBllConnection = new BLL.bllCashSegmentCumulative(this.loModUser);
            // Only the cost-and-ETR types, plain or by bill number, use the query that takes
            // strike price, option type, sort order and sort direction. Every other type uses the
            // older query with a trailing 1.
            if (OptType == CommonConstants.pcCostandEtr || OptType == CommonConstants.pcCostandEtrByBillNo)
            {
              loDataExchangeTable = loBllConnection.getRealCashSegmentCostBasisReport(tnEntireExchange, tcEXchangeCode, tnEntirebooktype, tcBooktypeCode, tnStartsettlement, tnEndsettlement, tdStartdate, tdEnddate, tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcBackend, tcClientfilter, tcSubstring, tchavingfilter, tcFirmFilter, tnMarkethistory, tdMarketdate, EntireClients, FileExt, OptType, tcProductfilter, tnShowPendingTrades,tcScripFilter,tnStrikeprice,tcOptiontype , tcSortorder, tnAscdesc);
            }
            else
            {
                loDataExchangeTable = loBllConnection.getCashSegmentCostBasisReport(tnEntireExchange, tcEXchangeCode, tnEntirebooktype, tcBooktypeCode, tnStartsettlement, tnEndsettlement, tdStartdate, tdEnddate, tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcBackend, tcClientfilter, tcSubstring, tchavingfilter, tcFirmFilter, tnMarkethistory, tdMarketdate, EntireClients, FileExt, OptType, tcProductfilter, tnShowPendingTrades, 1);
            }
            // The table is written under the same GUID that the query received and that is
            // returned below.
            BLL.XmlFileWriter.DataTableToXml(loDataExchangeTable, FileExt, true);
            // CostBaseEtrPdf(); -- names none of the eleven arguments CostBaseEtrPdf (MyService.ClientBill.cs) takes and its result is
            // unused; it cannot compile, so it is left as a comment.
            return FileExt;
        }

        /// <summary>
        /// Collects the client list, bill report, SEBI registration rows, bill transaction summary
        /// and bill summary into one DataSet and writes it to the download folder as XML with its
        /// schema. It returns "&lt;guid&gt;.xml", a name the caller must extend with ".xml" again
        /// to reach the file. When the report type is "EDT", the XML is also zipped into loXMLFile.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public string getClientBillRpt(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndSettlement, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcClientcode, string tcClientFilter, string tcStartclientname, string tcEndclientname, bool tlStockexchange, string tcDbillCashsettlementfilter, string tcDbillFosettlementfilter, string tcCbillCashsettlementfilter, string tcCbillFosettlementfilter, string BillFilterString, string SortingBy, int EntireClients, int tnEntireDates, DateTime tdStartDate, DateTime tdEndDate, out List<GetSebiRegJurisdiction> lstSebiRegNo, out List<CashTransactionSegSC> listSummaryInfo, int tnIgnoreConfirm, string OptionType, out bool CashBill, out bool DerivateBill, NotionalPrfLossFilterCriteria objClientBillFilterCriteria, int tnClearbalance, int tnProductcode, out clsZipFile loXMLFile, int nAccessFrom = 1)
        {
            // Set first so the out parameter is assigned even when no zip is made, as happens for
            // report types other than "EDT".
            loXMLFile = new clsZipFile();
            #region Variables
            DataTable loDataTable = new DataTable();
            DataTable loDataExchangeTable = new DataTable();
            DataTable loDataBooktypeTable = new DataTable();
            DataTable loDataSettlementTable = new DataTable();
            DataSet ds = new DataSet();
            int tnConfirmationtypes = 1;
            int tnFromConfirm = 0;
            // Maps tnIgnoreConfirm to the client-list confirmation code: 0 gives 1, 2 gives 5, 1
            // gives 4, and any other value leaves 0.
            if (tnIgnoreConfirm == 0)
            {
                tnFromConfirm = 1;
            }
            else if (tnIgnoreConfirm == 2)
            {
                tnFromConfirm = 5;
            }
            else if (tnIgnoreConfirm == 1)
            {
                tnFromConfirm = 4;
            }
            loDataTable = new BLL.bllClientBill(this.loModUser).getClientListRpt(tnFromConfirm, SortingBy, BillFilterString, string.Empty, string.Empty, string.Empty, string.Empty, objClientBillFilterCriteria.tcClientfilter);
            // The name already ends in ".xml", and the write below adds ".xml" again, so the file
            // on disk is named like "<guid>.xml.xml".
            string lcFilename = string.Format("{0}.xml", Guid.NewGuid());

            #endregion
            // When the filter string is longer than the client code, the filter becomes the code
            // and is cleared. For example, code "" with filter "C001" gives code "C001" and filter
            // "". When both have the same length, the filter is cleared and the code is kept.
            if (tcClientFilter.Length > tcClientcode.Length)
            {
                tcClientcode = tcClientFilter;
                tcClientFilter = "";
            }
            else if (tcClientFilter.Length == tcClientcode.Length)
            { tcClientFilter = ""; }
            loDataExchangeTable = new BLL.bllClientBill(this.loModUser).getClientBillReport(tnEntireexchange, tcExchangecode, tnEntirebooktype, tcBooktypecode, tnStartsettlement, tnEndSettlement, tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcClientcode, tcClientFilter, tcStartclientname, tcEndclientname, tlStockexchange, tcDbillCashsettlementfilter, tcDbillFosettlementfilter, tcCbillCashsettlementfilter, tcCbillFosettlementfilter, tnEntireDates, tdStartDate, tdEndDate, out lstSebiRegNo, out listSummaryInfo, tnIgnoreConfirm, out CashBill, out DerivateBill, tnProductcode, nAccessFrom);
            string tcTransactionfilter = String.Empty;
            // For one client, the filter is a subquery over the temporary auth and reference
            // tables with parameter 19. Quotes in the code are doubled, so O'Rian becomes O''Rian
            // inside the literal.
            if (!string.IsNullOrWhiteSpace(tcClientcode))
            { tcTransactionfilter = $@" ( SELECT cAuth.*,cRefic.mProduct FROM :ltmp~Auth AS cAuth  INNER JOIN :ltmp~Refic AS cRefic ON cAuth.nClientCode = cRefic.nClientCode WHERE  cAuth.nparam = 19  AND  capcode = '{tcClientcode.Replace("'", "''")}') AS cAuth"; }
            else
            {
                // With no client code, the four settlement filters are joined, and their dBill.,
                // cBill., XXX., XXX1. and XXX2. prefixes become cAuth. so that they refer to the
                // auth alias.
                tcTransactionfilter =  (tcDbillCashsettlementfilter + tcCbillCashsettlementfilter + tcDbillFosettlementfilter + tcCbillFosettlementfilter).Replace("dBill.", "cAuth.").Replace("cBill.", "cAuth.").Replace("XXX.", "cAuth.").Replace("XXX1.", "cAuth.").Replace("XXX2.", "cAuth.");
            }

            DataTable loDataTransactionTable = new BLL.bllClientBill(this.loModUser).getBillsummaryInformation(tnEntireexchange, tcExchangecode, tnEntirebooktype, tcBooktypecode, tnStartsettlement, tnEndSettlement, tcTransactionfilter, tdStartDate, tdEndDate, OptionType);

            string tcActivesegment = "ALL";
            string tcRelation = string.Empty;
            int tnProduct = 0;
            // The same joined and re-prefixed settlement filter, this time used for the bill
            // summary query.
            string tcFilterstr = (tcDbillCashsettlementfilter + tcCbillCashsettlementfilter + tcDbillFosettlementfilter + tcCbillFosettlementfilter).Replace("dBill.", "cAuth.").Replace("cBill.", "cAuth.").Replace("XXX.", "cAuth.").Replace("XXX1.", "cAuth.").Replace("XXX2.", "cAuth.");
            string tcClient = string.Empty;
            // The summary is taken as of the financial-year end date in the filter criteria.
            DateTime tdDate = objClientBillFilterCriteria.FinEndDate;
            int tnBilltype = 1;
            int tnBudget = 1;
            int tnClientlocktype = 1;
            DataTable loDataSummaryTable = new BLL.bllClientBill(this.loModUser).BillsummaryInformation(tcActivesegment, tnDatasessionid, tcRelation, tnProduct, tnAngleselection, tcFilterstr, tcClient, tdDate, tnClearbalance, new DateTime(), tnBilltype, tnBudget, tnClientlocktype);

            DataTable loDataSebiTable = BLL.XmlFileWriter.ListToDataTable<GetSebiRegJurisdiction>(lstSebiRegNo);

            // The columns are renamed to the names the bill report reads. ListToDataTable must
            // produce columns named Usercode, Usertype and Name, because a missing name returns
            // null here and the rename then throws.
            loDataSebiTable.Columns["Usercode"].ColumnName = "nusercode";
            loDataSebiTable.Columns["Usertype"].ColumnName = "ncactcode";
            loDataSebiTable.Columns["Name"].ColumnName = "cusername";

            // The tables are renamed by index, so the order of these Add calls decides which name
            // each table gets.
            ds.Tables.Add(loDataTable);
            ds.Tables[0].TableName = "ClientListRpt";
            ds.Tables.Add(loDataExchangeTable);
            ds.Tables[1].TableName = "ProcClientBillReport";
            ds.Tables.Add(loDataSebiTable);
            ds.Tables[2].TableName = "ProcGetSebiRegJurisdiction";
            ds.Tables.Add(loDataTransactionTable);
            ds.Tables[3].TableName = "BillTransactionSummary";
            ds.Tables.Add(loDataSummaryTable);
            ds.Tables[4].TableName = "ProcClientBillSummaryInformationRpt";
            DataColumn[] keyColumnstable1 = new DataColumn[1];
            keyColumnstable1[0] = ds.Tables["ClientListRpt"].Columns["ccode"];
            // Setting ccode as the primary key requires unique, non-null client codes in the
            // client list, or the assignment throws.
            ds.Tables["ClientListRpt"].PrimaryKey = keyColumnstable1;
            // Passing false as the last argument creates the relation without constraints, so bill
            // rows whose ccode has no client row are still allowed.
            DataRelation relation = new DataRelation("ProcClientBillReport", ds.Tables["ClientListRpt"].Columns["ccode"], ds.Tables["ProcClientBillReport"].Columns["ccode"], false);
            ds.Relations.Add(relation);
            // The tables are renamed after the relation is set, and the relation keeps its column
            // references. The XML therefore holds ProcBillData and ProcBillTransactionData, and
            // ExportClientBillRpt reads the bill rows back as table 1.
            ds.Tables[0].TableName = "ProcBillData";
            ds.Tables[1].TableName = "ProcBillTransactionData";

            // lcPath already ends in a backslash, and the write adds another, giving
            // "<folder>\\<guid>.xml.xml"; Windows accepts the doubled separator.
            string lcPath = String.Format("{0}{1}", BLL.bllBase.getDownloadPath("", false), "\\");
            ds.WriteXml(lcPath + @"\" + lcFilename + ".xml", XmlWriteMode.WriteSchema);

            // The bill report table is also written under the fixed name "B2CRenamePending", so
            // each call overwrites that file.
            BLL.XmlFileWriter.DataTableToXml(loDataExchangeTable, "B2CRenamePending", true);
            if (objClientBillFilterCriteria.ReportType == "EDT")
                loXMLFile = BLL.Compressor.createZip(lcFilename, new string[] { lcPath + @"\" + lcFilename + ".xml" });
            return (lcFilename);
        }

        /// <summary>
        /// Runs getClientBillRpt, reloads the XML it wrote and exports bills per segment. Rows
        /// whose SEGMENT contains "COM" go to ClientBillReport, and rows containing "CASH" go to
        /// ClientBillDerivatives, with XLSX or PDF chosen by FileExt. For a "B2BDownload" option,
        /// it returns the first exported file path. Otherwise it zips both export paths and returns
        /// the zip name with ".b2bzip".
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public string ExportClientBillRpt(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndSettlement, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcClientcode, string tcClientFilter, string tcStartclientname, string tcEndclientname, bool tlStockexchange, string tcDbillCashsettlementfilter, string tcDbillFosettlementfilter, string tcCbillCashsettlementfilter, string tcCbillFosettlementfilter, string BillFilterString, string SortingBy, int EntireClients, NotionalPrfLossFilterCriteria objBillFilterCriteria, int tnEntireDates, DateTime tdStartDate, DateTime tdEndDate, out List<GetSebiRegJurisdiction> lstSebiRegNo, out List<CashTransactionSegSC> listSummaryInfo, int tnIgnoreConfirm, string OptionType, out bool CashBill, out bool DerivateBill, NotionalPrfLossFilterCriteria objClientBillFilterCriteria, int tnProductcode, string lcGuid = "", int nAccessFrom = 1)
        {
            clsZipFile _Compressor = new clsZipFile();
            string filenameToExport = string.Empty;
            // FileExt here is the class member, which may still hold a value stored by an earlier
            // call. It defaults to "XLSX" only when blank.
            if (string.IsNullOrWhiteSpace(FileExt))
                FileExt = "XLSX";
            // lcGuid names both segment exports, so a caller can pass its own value to control the
            // file names.
            if (string.IsNullOrWhiteSpace(lcGuid))
                lcGuid = Guid.NewGuid().ToString();
            // The clear-balance argument is fixed at 0, and the bill criteria passed on are
            // objClientBillFilterCriteria, not objBillFilterCriteria. The zip made by
            // getClientBillRpt replaces the empty _Compressor.
            string lcfileok1 = getClientBillRpt(tnEntireexchange, tcExchangecode, tnEntirebooktype, tcBooktypecode, tnStartsettlement, tnEndSettlement, tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcClientcode, tcClientFilter, tcStartclientname, tcEndclientname, tlStockexchange, tcDbillCashsettlementfilter, tcDbillFosettlementfilter, tcCbillCashsettlementfilter, tcCbillFosettlementfilter, BillFilterString, SortingBy, EntireClients, tnEntireDates, tdStartDate, tdEndDate, out lstSebiRegNo, out listSummaryInfo, tnIgnoreConfirm, OptionType, out CashBill, out DerivateBill, objClientBillFilterCriteria, 0, tnProductcode, out _Compressor, nAccessFrom);
            string lcFilename = string.Empty, lcFilename1 = string.Empty;
            DataSet ds = new DataSet();
            // Appending ".xml" to the returned "<guid>.xml" rebuilds the "<guid>.xml.xml" name
            // that getClientBillRpt wrote.
            var pcFileName = BLL.bllBase.getDownloadPath("", false) + @"\" + lcfileok1 + ".xml";
            ds.ReadXml(pcFileName);
            DataSet dsEquity = new DataSet();
            DataSet dsCom = new DataSet();

            // The local user object falls back to AppUser.GetUserObj() when the member is null,
            // and it supplies the company name, addresses and year below.
            Model.modUser loModUser = this.loModUser != null ? this.loModUser : FenraTo.Web.AppUser.GetUserObj();

            string lcClientCodeforParam = string.Empty;
            List<GetClientBill> lstCash = new List<GetClientBill>();
            List<GetClientBill> lstCOM = new List<GetClientBill>();

            // A row whose SEGMENT contains "CASH" goes to dsEquity. Matching uses Contains, so one
            // row can land in both segments.
            List<DataRow> cashtable = ds.Tables[1].AsEnumerable().Where(r => Convert.ToString(r["SEGMENT"]).Contains("CASH")).ToList();
            // CopyToDataTable throws on an empty sequence, which is why each segment is copied
            // only after its count is checked.
            if (cashtable.Count > 0)
                dsEquity.Tables.Add(ds.Tables[1].AsEnumerable().Where(r => Convert.ToString(r["SEGMENT"]).Contains("CASH")).CopyToDataTable());
            List<DataRow> derivativetable = ds.Tables[1].AsEnumerable().Where(r => Convert.ToString(r["SEGMENT"]).Contains("COM")).ToList();
            if (derivativetable.Count > 0)
                dsCom.Tables.Add(ds.Tables[1].AsEnumerable().Where(r => Convert.ToString(r["SEGMENT"]).Contains("COM")).CopyToDataTable());
            string ldDateTime = objBillFilterCriteria.TransactionDate.ToString("yyyy-MM-dd");
            if (dsCom.Tables.Count > 0)
            {
                #region   
                SolvoRa.Report.Report.MainReport.ClientBillReport objReport = new SolvoRa.Report.Report.MainReport.ClientBillReport(this.loModUser);
                byte[] arrayObj = Serialization.Server.Serialize(objBillFilterCriteria);
                objReport.CustomeParameter.Value = Convert.ToBase64String(arrayObj);
                objReport.CompanyAdd1.Value = loModUser.CompanyAddress1;
                objReport.CompanyAdd2.Value = loModUser.CompanyAddress2;
                objReport.pcCompanyName.Value = loModUser.CompanyName; ;
                // A non-empty previous financial year in the criteria takes the place of the
                // user's current year.
                objReport.lcFinancialYear.Value = string.IsNullOrEmpty(objBillFilterCriteria.preFinancialyear) ? loModUser.FinancialYear : objBillFilterCriteria.preFinancialyear;
                objReport.lcFileName.Value = lcfileok1;
                objReport.tcPageSkip.Value = objClientBillFilterCriteria.PageSkipPerClient;
                objReport.DSettlementDate.Value = ldDateTime;

                // For example, OOWNCODE " AB01 ", lcGuid "g" and FileExt ".pdf" give
                // "~\Downloads\b2bdownload\AB01_g.pdf", because the code is trimmed and leading
                // dots are stripped from the extension.
                lcFilename = string.Format(@"~\Downloads\b2bdownload\{0}_{1}." + FileExt.TrimStart('.'), objBillFilterCriteria.OOWNCODE.Trim(), lcGuid);
                filenameToExport = BLL.bllBase.getDownloadPath("", false) + @"\" + lcFilename;
                // An earlier file at the same path is deleted first, so the export starts from a
                // new file.
                if (System.IO.File.Exists(@filenameToExport))
                    System.IO.File.Delete(@filenameToExport);
                // Only "XLSX", compared case-insensitively, gives Excel. Any other value, such as
                // a GUID left by CostBaseEtrPdf, gives PDF.
                if (!string.IsNullOrWhiteSpace(FileExt) && FileExt.ToUpper() == "XLSX")
                {
                    objReport.ExportToXls(filenameToExport);
                }
                else
                    objReport.ExportToPdf(filenameToExport);
                // For B2B downloads, the method returns as soon as the first segment is exported,
                // so the CASH segment and the zip are skipped whenever COM rows exist.
                if ((objBillFilterCriteria.OptionParam == "B2BDownload"))
                    return filenameToExport;

                #endregion
            }
            if (dsEquity.Tables.Count > 0)
            {
                #region   
                SolvoRa.Report.Report.MainReport.ClientBillDerivatives objReport = new SolvoRa.Report.Report.MainReport.ClientBillDerivatives(this.loModUser);
                byte[] arrayObj = Serialization.Server.Serialize(objBillFilterCriteria);
                objReport.CustomeParameter.Value = Convert.ToBase64String(arrayObj);
                objReport.pcCompanyName.Value = loModUser.CompanyName ;
                objReport.lcFinancialYear.Value = loModUser.FinancialYear ;
                objReport.CompanyAdd1.Value = loModUser.CompanyAddress1;
                objReport.lcFileName.Value = string.Empty;
                // The second assignment replaces the empty value, so the report receives the XML
                // name returned by getClientBillRpt.
                objReport.lcFileName.Value = lcfileok1;
                objReport.DerSettlementDate.Value = ldDateTime;
                // The CASH export builds its name from the same OOWNCODE, GUID and extension
                // pattern as the COM export.
                lcFilename1 = string.Format(@"~\Downloads\b2bdownload\{0}_{1}." + FileExt.TrimStart('.'), objBillFilterCriteria.OOWNCODE.Trim(), lcGuid);
                filenameToExport = BLL.bllBase.getDownloadPath("", false) + @"\" + lcFilename1;
                if (System.IO.File.Exists(@filenameToExport))
                    System.IO.File.Delete(@filenameToExport);
                if (!string.IsNullOrWhiteSpace(FileExt) && FileExt.ToUpper() == "XLSX")
                {
                    objReport.ExportToXls(filenameToExport);
                }
                else
                    objReport.ExportToPdf(filenameToExport);
                if (objBillFilterCriteria.OptionParam == "B2BDownload")
                    return filenameToExport;

                #endregion
            }
            // The zip gets a name from the business layer and includes both segment paths. A
            // segment with no rows contributes only the bare download folder path with a trailing
            // backslash.
            string lcfilename1 = BLL.bllBase.getFileName();
            clsZipFile loZipFile = BLL.Compressor.createZip(@lcfilename1, new string[] { BLL.bllBase.getDownloadPath("", false) + @"\" + lcFilename, BLL.bllBase.getDownloadPath("", false) + @"\" + lcFilename1 });
            return lcfilename1 + ".b2bzip";
        }
    }
}
