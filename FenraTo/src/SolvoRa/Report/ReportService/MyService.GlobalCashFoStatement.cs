/*
 * Builds a client's combined cash and F&O transaction statement as a PDF for a WCF caller. The
 * user context from BuildModUser is stored in the c4d0ff5ecbfc7bbf79a3dea8615a014f2 field, and
 * every data-access object here is built from it. The flow is client lookup, then company header
 * lookup, then the cash-plus-transaction query. The query result is written as an XML file, and a
 * report object is filled with parameters and exported to a PDF on disk. The PDF bytes are
 * returned only when CalledFrom is blank. InitObjInitialMarginParam separately fills an
 * InitialMarginParam for one client and date.
 */
using System;
using System.Data;
using System.IO;
using Model;
using BLL;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Fills an InitialMarginParam for one market date, with the client filter and global flag
        /// supplied. Most text filters are left empty and the numeric switches are zero. The
        /// F&amp;O filters come from the endDate text that getCondition returns through its out
        /// parameter.
        /// </summary>
        private InitialMarginParam InitObjInitialMarginParam(DateTime tdDate, DateTime prevTradingDate, bool isShow, string p_tcClientcode)
        {
            InitialMarginParam objInitialMarginParam = new InitialMarginParam();
            string startDate;
            string endDate;
            string isAllOS = getCondition(tdDate, out startDate, out endDate, "", "");



            objInitialMarginParam.tnAngleselection = 1;

            objInitialMarginParam.tcClientfilter = p_tcClientcode;
            objInitialMarginParam.tcScripfilter = "";
            objInitialMarginParam.tcCashhavingfilter = "";
            objInitialMarginParam.tcFohavingfilter = "";
            objInitialMarginParam.tlGlobalos = isShow;
            objInitialMarginParam.tcBackend = "";
            objInitialMarginParam.tcCashTransactiontype = "";
            objInitialMarginParam.tcFoTransactiontype = "";
            objInitialMarginParam.tcCashsettlementfilter = "";
            objInitialMarginParam.tcFosettlementfilter = endDate;
            // Only the qualified "tcuser.txttodate" is rewritten here, while the two filters below
            // rewrite any "txttodate". So an unqualified "txttodate" in endDate keeps its to-date
            // reference in this filter but becomes "txtfromdate" in the other two.
            objInitialMarginParam.tcFoBillchargesfilter = endDate.Replace("tcuser.txttodate", "tcuser.txtfromdate");
            objInitialMarginParam.tcNotionalfilter = "";
            objInitialMarginParam.tcFodbillsettlementfilter = endDate.Replace("txttodate", "txtfromdate");
            objInitialMarginParam.tcFocbillsettlementfilter = endDate.Replace("txttodate", "txtfromdate");
            objInitialMarginParam.tcMainstring = "";
            objInitialMarginParam.tcSubstring = "";
            objInitialMarginParam.tnMarkethistory = 0;
            objInitialMarginParam.tdMarketdate = tdDate;
            objInitialMarginParam.tcProductfilter = "";
            objInitialMarginParam.tcStartclientname = "";
            objInitialMarginParam.tcEndclientname = "";
            objInitialMarginParam.tdTransactiondate = tdDate;
            objInitialMarginParam.tcExchangecode = "";
            objInitialMarginParam.tcStartclientcode = "";
            objInitialMarginParam.tcEndclientcode = "";
            objInitialMarginParam.tnOnlyliquid = 0;
            objInitialMarginParam.tnOnlyApproved = 0;
            objInitialMarginParam.tdIlliquiddate = tdDate;
            objInitialMarginParam.tdPreviousdate = prevTradingDate;
            objInitialMarginParam.tcGlobalclientfilter = "";
            objInitialMarginParam.tlScreenOutput = false;
            objInitialMarginParam.tnOnlyfostocks = 0;
            return objInitialMarginParam;
        }

        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContract(typeof(string))]
        public byte[] getBritevanGlobalCashfostatementPDF(string tcClientcode, DateTime tdStartdate, DateTime tdEnddate,
                    string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string CalledFrom = "")
        {
            try
            {
                // The built user is kept in a field rather than a local, so it can be read by the
                // BLL objects, the report constructor and the company-name assignments below.
                c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
                bllLDClassLibrary objLDClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // Both values are put into the SQL text with single quotes doubled, so a code like
                // O'Neil becomes O''Neil. A null client code or firm number is matched as an empty
                // string.
                DataTable tb = objLDClassLibrary.LD_DataTable("select tc_usercode,in_entity,tx_dpid from tbluser where cu_firm='" + (Convert.ToString(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber) ?? "").Replace("'", "''") + "' AND tc_usercode='" + (tcClientcode ?? "").Replace("'", "''") + "'");
                // A missing client aborts the whole call through the catch block. Column 0
                // replaces the caller's code with the stored tc_usercode, column 1 (in_entity)
                // feeds FIBSACCT, and column 2 (tx_dpid) is appended to the client filter.
                if (tb == null || tb.Rows.Count == 0) throw new Exception("Client does not exist."); string tcClient = tb.Rows[0][1].ToString(); tcClientcode = tb.Rows[0][0].ToString(); string tx_dpid = tb.Rows[0][2].ToString();
                // The GUID-based name is shared by the XML data file and the report's FileName
                // parameter, so concurrent requests write to separate files.
                string fileName = string.Format("GlobalTransaction-" + Guid.NewGuid().ToString());

                DataTable dtCashPlusTransReportEntity = new DataTable();
                CashSegListParam objCashSegListParam = new CashSegListParam();
                CashSegmentClientEntitySC objCashSegmentClientEntitySC = new CashSegmentClientEntitySC();
                int tlCutathb = 1;
                String dtFirmFilter = String.Empty;
                string tcCashHavingAlso = "";
                int tdatasessionid = 0;

                objCashSegListParam.OptType = "A";
                objCashSegListParam.tcBackend = "Britevan";
                objCashSegListParam.tcBooktypeCode = "";
                objCashSegListParam.tcCashTransactiontype = "N";
                // The filter is code, comma, DP id, trailing comma, for example "C001,DP12,". The
                // same string is passed again as dtFirmFilter.
                objCashSegListParam.tcClientfilter = tcClientcode + "," + tx_dpid + ",";
                objCashSegListParam.tcEXchangeCode = "";
                objCashSegListParam.tcFirmFilter = p_FirmNumber;
                objCashSegListParam.tcFoTransactiontype = "N";
                objCashSegListParam.tchavingfilter = "";
                objCashSegListParam.tcMainstring = "";
                objCashSegListParam.tcProductfilter = "";
                objCashSegListParam.tcScripFilter = null;
                objCashSegListParam.tcSubstring = "";
                objCashSegListParam.tdEnddate = tdEnddate;
                objCashSegListParam.tdMarketDate = tdEnddate;
                objCashSegListParam.tdStartdate = tdStartdate;
                objCashSegListParam.tlIgnorebroughtforward = false;
                objCashSegListParam.tnAngleselection = 1;
                objCashSegListParam.tnDatasessionid = 0;
                // Settlement range 1 to 9999999 together with the "entire" flags set to 1 means no
                // exchange, book type or settlement narrowing is applied.
                objCashSegListParam.tnEndsettlement = 9999999;
                objCashSegListParam.tnEntirebooktype = 1;
                objCashSegListParam.tnEntireExchange = 1;
                objCashSegListParam.tnEntireProduct = 0;
                objCashSegListParam.tnExcludeOptionsbf = 0;
                objCashSegListParam.tnIgnoreexchange = 0;
                objCashSegListParam.tnIgnoreExtra = 0;
                objCashSegListParam.tnIgnorefirmnumber = 0;
                objCashSegListParam.tnMarkethistory = 0;
                objCashSegListParam.tnStartsettlement = 1;

                dtFirmFilter = objCashSegListParam.tcClientfilter;

                objCashSegmentClientEntitySC.AngleSelection = 1;
                objCashSegmentClientEntitySC.BrCode = "0";
                objCashSegmentClientEntitySC.CashString = null;
                objCashSegmentClientEntitySC.ClientAngleSelection = 20;
                objCashSegmentClientEntitySC.ClientFilter = tcClientcode;
                objCashSegmentClientEntitySC.ClientListAngleSelection = 0;
                objCashSegmentClientEntitySC.CSegmentPermitted = null;
                objCashSegmentClientEntitySC.CUSERFIRMCODE = null;
                objCashSegmentClientEntitySC.EndCode = null;
                objCashSegmentClientEntitySC.EndDate = tdEnddate;
                objCashSegmentClientEntitySC.EntireAccounts = 0;
                objCashSegmentClientEntitySC.EntireAlphabeticalSelect = 0;
                objCashSegmentClientEntitySC.EntirePDFFileName = null;
                objCashSegmentClientEntitySC.EntireRange = 0;
                objCashSegmentClientEntitySC.Family = "";
                objCashSegmentClientEntitySC.FIBSACCT = tcClient;
                objCashSegmentClientEntitySC.FileName = "";
                objCashSegmentClientEntitySC.FoString = string.Empty;
                objCashSegmentClientEntitySC.MktDate = tdEnddate;
                objCashSegmentClientEntitySC.NoOfCopies = 1;
                objCashSegmentClientEntitySC.NotationalAngleSelection = 0;
                objCashSegmentClientEntitySC.OOWNCODE = tcClientcode;
                objCashSegmentClientEntitySC.OperatorCriteria = null;
                objCashSegmentClientEntitySC.OptionType = "A";
                objCashSegmentClientEntitySC.PageSkipPerClient = 0;
                objCashSegmentClientEntitySC.ProductCode = 0;
                objCashSegmentClientEntitySC.ReportType = "";
                objCashSegmentClientEntitySC.ScripFilter = null;
                objCashSegmentClientEntitySC.SelectedBookType = "";
                objCashSegmentClientEntitySC.SelectedExchange = "";
                objCashSegmentClientEntitySC.SelectedSettlement = "";
                objCashSegmentClientEntitySC.SortingBy = null;
                objCashSegmentClientEntitySC.SortingCostCalcBy = null;
                objCashSegmentClientEntitySC.StartCode = null;
                objCashSegmentClientEntitySC.StartDate = tdStartdate;
                objCashSegmentClientEntitySC.tcFileName = null;
                objCashSegmentClientEntitySC.TransactionDate = tdStartdate;


                // A fresh library instance, built from the same user context, is used for the
                // company header query.
                objLDClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                DataTable dt2 = objLDClassLibrary.LD_DataTable("Select CompanyName,CompanyAddress1,CompanyAddress2 from TBLCOMPANY where firmno = '" + (Convert.ToString(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber) ?? "").Replace("'", "''") + "'");
                // If the firm has no TBLCOMPANY row, the company name and address properties are
                // left as they were on the user object.
                if (dt2 != null && dt2.Rows.Count > 0)
                {
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName = dt2.Rows[0][0].ToString();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 = dt2.Rows[0][1].ToString();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2 = dt2.Rows[0][2].ToString();
                }
                mBLL = new bllCashSegmentCumulative(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // The parameter order is fixed by getCashPlustTransReport. tlCutathb is 1, and the
                // trailing 1 and tdatasessionid 0 are passed positionally, so swapping arguments
                // silently changes the query.
                dtCashPlusTransReportEntity = mBLL.getCashPlustTransReport(objCashSegListParam.tnEntireExchange, objCashSegListParam.tcEXchangeCode,
                    objCashSegListParam.tnEntirebooktype, objCashSegListParam.tcBooktypeCode, objCashSegListParam.tnStartsettlement, objCashSegListParam.tnEndsettlement,
                    objCashSegListParam.tdStartdate, objCashSegListParam.tdEnddate, objCashSegListParam.tnIgnorefirmnumber, tlCutathb, objCashSegListParam.tnDatasessionid,
                    objCashSegListParam.tcBackend, objCashSegListParam.tcMainstring, objCashSegListParam.tcSubstring, objCashSegListParam.tnIgnoreexchange, objCashSegListParam.tchavingfilter,
                    objCashSegListParam.tcCashTransactiontype, objCashSegListParam.tcFoTransactiontype, objCashSegListParam.tlIgnorebroughtforward, dtFirmFilter,
                    objCashSegListParam.tcFirmFilter, objCashSegListParam.tcProductfilter, tcCashHavingAlso, objCashSegListParam.OptType, tdatasessionid, 1);

                System.Data.DataTable dtSorted = new System.Data.DataTable();
                // Sorting through DefaultView and then ToTable produces a new table ordered by
                // CCALV ascending. The unsorted table is left untouched and is disposed separately
                // later.
                dtCashPlusTransReportEntity.DefaultView.Sort = "CCALV ASC";
                dtSorted = dtCashPlusTransReportEntity.DefaultView.ToTable();
                if (dtCashPlusTransReportEntity != null)
                {
                    dtSorted.TableName = "LdCashPlustTrans";
                    // The XML goes into the "data/" subfolder of the download path. WriteSchema
                    // embeds the column types, so the file can be read back as a typed table.
                    string datapath = string.Format("{0}data/", BLL.bllBase.getDownloadPath("", false));
                    dtSorted.WriteXml(datapath + "GlobalTransPlusGl_" + fileName + ".xml", XmlWriteMode.WriteSchema);
                }


                FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.GlobalTransaction objGlobalTransaction = new FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.GlobalTransaction(c4d0ff5ecbfc7bbf79a3dea8615a014f2);

                objGlobalTransaction.Parameters["CompanyName"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
                objGlobalTransaction.Parameters["FinYear"].Value =  c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
                // The two address lines are trimmed and joined with ", ". For example, "12 Main St
                // " and " Pune" become "12 Main St, Pune".
                objGlobalTransaction.Parameters["Address1"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1.Trim() + ", " + c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2.Trim();
                // The client selection entity is serialized and Base64-encoded, so the whole
                // object fits in a single string report parameter.
                byte[] tcClientParamBytes = Serialization.Server.Serialize(objCashSegmentClientEntitySC);
                objGlobalTransaction.Parameters["CustomeParameter"].Value = Convert.ToBase64String(tcClientParamBytes);
                // With the cash transaction type "N", the value looks like
                // "GlobalTransaction-<guid>,N".
                objGlobalTransaction.Parameters["FileName"].Value = fileName + "," + objCashSegListParam.tcCashTransactiontype;
                objGlobalTransaction.Parameters["tcfirmnumber"].Value = p_FirmNumber;
                // Each "entire" flag equal to 1 sends "N" in place of a code. With the values set
                // above, exchange and book type become "N", while product (flag 0) sends its empty
                // filter.
                objGlobalTransaction.Parameters["tcexchangefilter"].Value = (objCashSegListParam.tnEntireExchange == 1) ? "N" : objCashSegListParam.tcEXchangeCode;
                objGlobalTransaction.Parameters["tcbooktype"].Value = (objCashSegListParam.tnEntirebooktype == 1) ? "N" : objCashSegListParam.tcBooktypeCode;
                objGlobalTransaction.Parameters["tcproductfilter"].Value = (objCashSegListParam.tnEntireProduct == 1) ? "N" : objCashSegListParam.tcProductfilter;
                objGlobalTransaction.Parameters["tnstartsettlement"].Value = objCashSegListParam.tnStartsettlement;
                objGlobalTransaction.Parameters["tnendsettlement"].Value = objCashSegListParam.tnEndsettlement;
                objGlobalTransaction.Parameters["tdstartdate"].Value = tdStartdate;
                objGlobalTransaction.Parameters["tdenddate"].Value = tdEnddate;

                
                // A second GUID names the PDF, independent of the XML file name.
                var tmpFileName = string.Format(@"{0}.pdf", Guid.NewGuid());
                string filePath = "";
                filePath = BLL.bllBase.getDownloadPath("", false) + tmpFileName;

                // Any file already at the path is removed first, so ExportToPdf writes a new file.
                if (File.Exists(filePath))
                    File.Delete(filePath);

                objGlobalTransaction.ExportToPdf(filePath);

                // The BLL objects and tables are released only after the export, because the
                // report may still need them while it renders.
                mBLL.Dispose();
                mBLL = null;

                objLDClassLibrary.Dispose();
                objLDClassLibrary = null;
                DisposeDataTable(ref tb);
                DisposeDataTable(ref dt2);
                DisposeDataTable(ref dtSorted);
                DisposeDataTable(ref dtCashPlusTransReportEntity);
                objCashSegListParam = null;
                objCashSegmentClientEntitySC = null;
                // When CalledFrom is set, or the export left no file, the method returns null and
                // the PDF stays on disk under the download path.
                if (File.Exists(filePath) && string.IsNullOrWhiteSpace(CalledFrom))
                {
                    using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        BinaryReader binaryReader = new BinaryReader(fileStream);
                        // The length is converted to Int32, so a file over 2 GB throws an
                        // OverflowException, which the catch block below logs and rethrows.
                        return binaryReader.ReadBytes(Convert.ToInt32(fileStream.Length));
                    }
                }
                else
                    return null;
            }
            catch (Exception ex)
            {

                // The message and stack trace are logged under the tag "getGlobalTransactionPDF: "
                // before the exception is rethrown to the WCF layer.
                XmlFileWriter.FileWrite("getGlobalTransactionPDF: ", ex.Message + "StackTrace: " + ex.StackTrace);
                throw ex;
            }
            finally
            {
                // Runs on both success and failure, and after the PDF bytes have already been read
                // on the success path.
                Dispose();
            }
        }
    }
}
