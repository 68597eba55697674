/*
 * Produces a probable shortage result for the mobile report service, either as data or as a
 * generated PDF or XLS file for download. getProbableShortage calls getProbableShortageData, which
 * parses the dates and gets settlement filter strings from GetSettleMaster. It takes the exchange,
 * book type and settlement from the first exchange book entry and queries the shortage business
 * layer. GetSettleMaster loads the settlement master for the as-on date and passes it to
 * GetSettlementMasterForReports. That method calls GetSettlementMasterForQueries to build a WHERE
 * clause and an exchange-book detail string, then derives the cash and FO strings. For the two
 * report menus, the data is written to an XML file whose path flows back up and feeds the exported
 * report.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.IO;


namespace SolvoRa.Report.ReportService
{
    public partial class LDMobClientService : ILDMobClientService
    {
        #region Reports

        /// <summary>
        /// Get probable shortage report
        /// </summary>
        /// <param name="lcDataString">User authentication data</param>
        /// <param name="lcUserName">User name</param>
        /// <param name="lcPassword">Password</param>
        /// <param name="lcFirmNumber">Firm number</param>
        /// <param name="lcFinancialYear">Financial year</param>
        /// <param name="lcBranchId">Branch Id</param>
        /// <param name="lcLoginDate">Login date</param>
        /// <param name="lcTransactionDate">Transaction date</param>
        /// <param name="lcPayoutDate">Payout date</param>
        /// <param name="lcHoldingDate">Holding date</param>
        /// <param name="lnIncludeMargin">Include margin</param>
        /// <param name="lcNBFCFirm">NBFC firm number</param>
        /// <param name="lcMenuName">Menu name</param>
        /// <param name="FileExt">Export file extension</param>
        /// <param name="nAccessFrom">Source AccessFrom</param>
        /// <returns>returns the probable shortage data, or the download path of the generated file for the report menus</returns>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string getProbableShortage(string lcDataString, string lcUserName, string lcPassword, string lcFirmNumber, string lcFinancialYear, string lcBranchId, string lcLoginDate, string lcTransactionDate, string lcPayoutDate, string lcHoldingDate,
                                            int lnIncludeMargin, string lcNBFCFirm, string lcMenuName, string FileExt = "", int nAccessFrom = 12)
        {
            // For the report menus, the string returned here is the XML file path written by
            // getProbableShortageData, because both methods test the same menu names. For any
            // other menu it is the status text from GetSettleMaster.
            string _lcResponse = getProbableShortageData(lcDataString, lcUserName, lcPassword, lcFirmNumber, lcFinancialYear, lcBranchId, lcLoginDate, lcTransactionDate, lcPayoutDate, lcHoldingDate, lnIncludeMargin, lcNBFCFirm, lcMenuName, "", 12);
            if (lcMenuName.Contains(ClientServiceConstants.R_PROBABLE_SHORTFALL_REPORT) || lcMenuName.Contains(ClientServiceConstants.R_PROBABLE_SHORTFALL_REPORT_XLS))
            {
                string _lcParameters = "";
                // GetContractLogo fills _lcParameters through the ref argument with "|^"-separated
                // fields. The split must yield at least four parts, or the lcParm[3] read below
                // throws IndexOutOfRangeException.
                System.IO.MemoryStream msContractLogo = new BLL.bllContracts(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetContractLogo(lcFirmNumber, lcFinancialYear, ref _lcParameters);
                string[] lcParm = _lcParameters.Split(new string[] { "|^" }, StringSplitOptions.None);
                // This company logo stream is handed to the report constructor, while the logo
                // parameter itself gets the first text field from lcParm.
                System.IO.MemoryStream _msLogo = new BLL.bllLDClassLibrary(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetCompanyLogo(lcFirmNumber, lcFinancialYear);
                // The name is the download prefix plus the current time in the report date format
                // and a new GUID, so each request gets its own file. The extension follows the
                // menu name, not FileExt.
                string _lcFileName = ClientServiceConstants.MOB_DOWNLOAD_REPORTS + DateTime.Now.ToString(ClientServiceConstants.CMD_FRMT_R_DATE) + Guid.NewGuid().ToString("N") + (lcMenuName.Contains(ClientServiceConstants.R_PROBABLE_SHORTFALL_REPORT_XLS) ? ClientServiceConstants.FILE_EXT_XLS : ClientServiceConstants.FILE_EXT_PDF);
                // PTH_D_RPTS is formatted with the application base directory and the file name,
                // so the file lands under the running site's folder.
                string _lcFilePath = string.Format(ClientServiceConstants.PTH_D_RPTS, AppDomain.CurrentDomain.BaseDirectory, _lcFileName);

                // The report takes the raw date strings as received, not the parsed DateTime
                // values.
                FenraTo.Web.Reports.ProbableShortageReport _report = new FenraTo.Web.Reports.ProbableShortageReport(_msLogo, lcTransactionDate, lcHoldingDate, lcPayoutDate);
                _report.Parameters[ClientServiceConstants.PRM_COMPANY_LOGO].Value = lcParm[0];
                _report.Parameters[ClientServiceConstants.PRM_COMPANY_NAME].Value = lcParm[1];
                _report.Parameters[ClientServiceConstants.PRM_COMPANY_ADDRESS_1].Value = lcParm[2];
                _report.Parameters[ClientServiceConstants.PRM_COMPANY_ADDRESS_2].Value = lcParm[3];
                // This parameter gets _lcResponse, which on this branch is the XML data path
                // rather than an address line.
                _report.Parameters[ClientServiceConstants.PRM_COMPANY_ADDRESS_3].Value = _lcResponse;
                _report.Parameters[ClientServiceConstants.PRM_COMPANY_ADDRESS_4].Value = "";
                // Any file already at this path is removed before export. With a GUID in the name,
                // this only matters if a name repeats.
                if (System.IO.File.Exists(_lcFilePath)) System.IO.File.Delete(_lcFilePath);
                // The export format follows the menu name, the same as the file extension. Any
                // other menu gives a PDF.
                if (lcMenuName.Contains(ClientServiceConstants.R_PROBABLE_SHORTFALL_REPORT_XLS)) _report.ExportToXls(_lcFilePath);
                else _report.ExportToPdf(_lcFilePath);
                // The caller gets the public download prefix plus the file name, not the
                // server-side path the file was written to.
                _lcResponse = ClientServiceConstants.DOWNLOAD_PATH + _lcFileName;
            }
            return _lcResponse;
        }

        /// <summary>
        /// Get Probable Shortage Data
        /// </summary>
        /// <param name="lcDataString">User authentication data</param>
        /// <param name="lcUserName">User name</param>
        /// <param name="lcPassword">Password</param>
        /// <param name="lcFirmNumber">Firm number</param>
        /// <param name="lcFinancialYear">Financial year</param>
        /// <param name="lcBranchId">Branch Id</param>
        /// <param name="lcLoginDate">Login date</param>
        /// <param name="lcTransactionDate">Transaction date</param>
        /// <param name="lcPayoutDate">Payout date</param>
        /// <param name="lcHoldingDate">Holding date</param>
        /// <param name="lnIncludeMargin">Include margin</param>
        /// <param name="lcNBFCFirm">NBFC firm number</param>
        /// <param name="lcMenuName">Menu name</param>
        /// <param name="FileExt">Export file extension</param>
        /// <param name="nAccessFrom">Source AccessFrom</param>
        /// <returns>Return Probable Shortage Data</returns>
        public string getProbableShortageData(string lcDataString, string lcUserName, string lcPassword, string lcFirmNumber, string lcFinancialYear, string lcBranchId, string lcLoginDate, string lcTransactionDate, string lcPayoutDate, string lcHoldingDate,
                                            int lnIncludeMargin, string lcNBFCFirm, string lcMenuName, string FileExt = "", int nAccessFrom = 12)
        {
            //Default values sent as they are no more applicable - (1) Bookpickup from section settings/ Report Set for backend, (2) Configuration for backend
            int lnAngleSelection = 3;
            // The margin stock flag sent to the business layer is fixed at 0 here.
            int lnMarginStock = 0;
            string lResponse = string.Empty;
            string lcNodelFilter = string.Empty;
            string lcPhysicalFilter = string.Empty;
            string lcDematFilter = string.Empty;
            string lcSettlementFilter = string.Empty;

            // ParseExact throws FormatException unless the string matches CMD_FRMT_DATE exactly.
            // These parses sit outside the try block below, so a bad date is not written to the
            // log file.
            DateTime _dtTransactionDate = DateTime.ParseExact(lcTransactionDate, ClientServiceConstants.CMD_FRMT_DATE, new System.Globalization.CultureInfo(ClientServiceConstants.CULTURE_DEFAULT));
            DateTime _dtHoldingDate = DateTime.ParseExact(lcHoldingDate, ClientServiceConstants.CMD_FRMT_DATE, new System.Globalization.CultureInfo(ClientServiceConstants.CULTURE_DEFAULT)); 
            DateTime _dtPayoutDate= DateTime.ParseExact(lcPayoutDate, ClientServiceConstants.CMD_FRMT_DATE, new System.Globalization.CultureInfo(ClientServiceConstants.CULTURE_DEFAULT));
            DateTime _dtHolding = DateTime.ParseExact(lcLoginDate, ClientServiceConstants.CMD_FRMT_DATE, new System.Globalization.CultureInfo(ClientServiceConstants.CULTURE_DEFAULT));
            string _lcTotalBookDetail = string.Empty;
            string _lcFoString = string.Empty;
            string _lcExchangeBookString = string.Empty;

            // Angle 9 and the client-wise option are fixed. The out strings carry the cash filter,
            // the FO filter and the exchange-book list. The return value is RSLT_OK or an error
            // message, and no exception is raised when no settlement was found.
            lResponse = GetSettleMaster(9, lcDataString, lcUserName, lcPassword, lcFirmNumber, lcFinancialYear, lcBranchId, _dtTransactionDate, out _lcTotalBookDetail, out _lcFoString, out _lcExchangeBookString, ClientServiceConstants.REP_W_CLIENTWISE, 0, 0, "", "");

            #region Old - Logic string
            // Each filter is derived by text replacement on the cash filter string. The order
            // matters: DB_ANGLE is replaced first, so the later IN and equals replacements also
            // apply to the text it inserted. An empty source string gives four empty filters.
            lcNodelFilter = _lcTotalBookDetail.Replace(ClientServiceConstants.DB_ANGLE, ClientServiceConstants.QRY_NODEL_ANGLE).Replace(ClientServiceConstants.IN, ClientServiceConstants.NOTIN).Replace(ClientServiceConstants.QRY_EQUALS, ClientServiceConstants.QRY_NOT_EQUALS);
            lcPhysicalFilter = _lcTotalBookDetail.Replace(ClientServiceConstants.DB_ANGLE, ClientServiceConstants.QRY_AND_TRNS_MODE);
            lcDematFilter = _lcTotalBookDetail.Replace(ClientServiceConstants.DB_ANGLE, ClientServiceConstants.QRY_AND_TRNS_MODE_NOTIN);
            // The settlement filter starts from DB_SETT_ANGLE instead of DB_ANGLE and then swaps
            // IN and equals for their settlement forms.
            lcSettlementFilter = _lcTotalBookDetail.Replace(ClientServiceConstants.DB_SETT_ANGLE, ClientServiceConstants.QRY_AND_TRNS_MODE_2).Replace(ClientServiceConstants.IN, ClientServiceConstants.QRY_SETT_IN).Replace(ClientServiceConstants.QRY_EQUALS, ClientServiceConstants.QRY_SETT_EQUALS);
            #endregion

            #region Get Excahnge wise clientwise booktype, settlement & angle selection

            string lcExchangeCode = string.Empty;
            string lcBookType = string.Empty;
            int lnSettlement = 0;

            // The exchange book string has the form "NSE - NSE - 31; ZALVITRO - ZALVITRO - 1". Only the
            // first entry is used. The code, book type and settlement stay empty or 0 when the
            // string is blank or has no separator.
            if (!string.IsNullOrWhiteSpace(_lcExchangeBookString) && _lcExchangeBookString.Contains(ClientServiceConstants.EXCHANGE_CODE_SEPERATOR))
            {
                //       NSE - NSE - 31; ZALVITRO - ZALVITRO - 1
                string[] strExchangeBooks = _lcExchangeBookString.Split(';');
                // Splitting on '-' must give at least three parts, or the index reads below throw.
                // For "NSE - NSE - 31" the parts are "NSE ", " NSE " and " 31".
                string[] strExchangeBookValues = strExchangeBooks[0].Split('-');
                lcExchangeCode = strExchangeBookValues[0].Trim();
                lcBookType = strExchangeBookValues[1].Trim();
                // Convert.ToInt32 accepts the surrounding spaces, so " 31" becomes 31. A
                // non-numeric value throws FormatException here, outside the try block.
                lnSettlement = Convert.ToInt32(strExchangeBookValues[2]);

            }
            #endregion

            DataTable dtReturn = new DataTable();
            try
            {
                // OptionType is blank and ShortageToFromExch is 1 for every call. AngleSelection
                // is the fixed 3 from above.
                Model.ShortageDeliveryEntity objRptShortage = new Model.ShortageDeliveryEntity();
                objRptShortage.OptionType = "";
                objRptShortage.ShortageToFromExch = 1;
                objRptShortage.AngleSelection = lnAngleSelection;
                objRptShortage.ExchangeCode = lcExchangeCode;
                objRptShortage.BookType = lcBookType;
                objRptShortage.Settlement = lnSettlement;
                objRptShortage.NodelFilter = lcNodelFilter;
                objRptShortage.PhysicalFilter = lcPhysicalFilter;
                objRptShortage.DematFilter = lcDematFilter;
                objRptShortage.SettlementFilter = lcSettlementFilter;
                objRptShortage.TransferDt = _dtTransactionDate;
                objRptShortage.PayoutDt = _dtPayoutDate;
                objRptShortage.MrgnStk = lnMarginStock;
                objRptShortage.tcNbfcfirm = lcNBFCFirm;

                // When called from getProbableShortage, nAccessFrom is always 12, because that
                // method passes the literal value.
                dtReturn = new BLL.bllShortageDelivery(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2).getProbableShortageRpt(objRptShortage, nAccessFrom);
                if (lcMenuName.Contains(ClientServiceConstants.R_PROBABLE_SHORTFALL_REPORT) || lcMenuName.Contains(ClientServiceConstants.R_PROBABLE_SHORTFALL_REPORT_XLS))
                {
                    // Each call writes a new XML file named with a fresh GUID, so concurrent
                    // requests do not share a file. The path replaces the settlement status as the
                    // response.
                    string lcPath = ClientServiceConstants.XML_FILE_PATH + Guid.NewGuid().ToString();
                    BLL.XmlFileWriter.DataTableToXml(dtReturn, lcPath, true);
                    lResponse = lcPath;
                }
            }
            catch (Exception ex)
            {
                // The error is logged with its message and stack trace before being rethrown, so
                // the caller still fails.
                BLL.XmlFileWriter.FileWrite(ClientServiceConstants.LOG_TXT_FILE_CTCHEXC, ex.Message + "\r\n" + ex.StackTrace);
                throw ex;
            }
            return lResponse;
        }

        #endregion Reports

        #region Private methods

        /// <summary>
        /// The result is RSLT_OK unless both the cash and FO strings come back blank. In that case
        /// it is ERR_EXCHANGE followed by the as-on date in CMD_FRMT_DATE, and the out strings stay
        /// empty.
        /// </summary>
        public string GetSettleMaster(int vAngleSelection, string lcDataString, string lcUserName, string lcPassword, string lcFirmNumber, string lcFinancialYear, string lcBranchId, DateTime vAsOnDate,
                                            out string vCashString, out string vFoString, out string vExchangeBookDetail, string vOptionType = "ClientWise", int vSettlement = 0, int vDatasessionid = 0, string vExchangeCode = "", string vBookTypeCode = "")
        {
            string _lcResponse = ClientServiceConstants.RSLT_OK;
            DataTable dtSettlement = new DataTable();
            // The out values are set to empty first, so they are defined even when the settlement
            // table has no rows.
            vCashString = string.Empty;
            vFoString = string.Empty;
            vExchangeBookDetail = string.Empty;
            int segment = 0;
            try
            {
                // The settlement master is fetched with fixed arguments; the as-on date is the
                // only argument taken from the caller.
                dtSettlement = new BLL.bllLDClassLibrary(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2).getSettlementmaster(9, "", "", 0, vAsOnDate);
                if (dtSettlement != null && dtSettlement.Rows.Count > 0)
                {
                    // vOptionType selects how the cash and FO strings are built. An option
                    // matching none of the three branches in GetSettlementMasterForReports leaves
                    // both strings blank, which triggers the error below.
                    GetSettlementMasterForReports(dtSettlement, vOptionType, out vCashString, out vFoString, out segment, out vExchangeBookDetail);
                }
                if (string.IsNullOrWhiteSpace(vFoString) && string.IsNullOrWhiteSpace(vCashString))
                {
                    // The error is returned as text and also logged; it does not throw, so callers
                    // must check the string if they need to know.
                    _lcResponse = ClientServiceConstants.ERR_EXCHANGE + vAsOnDate.ToString(ClientServiceConstants.CMD_FRMT_DATE);
                    BLL.XmlFileWriter.FileWrite(ClientServiceConstants.LOG_TXT_FILE_CTCHEXC, ClientServiceConstants.ERR_EXCHANGE + vAsOnDate.ToString(ClientServiceConstants.CMD_FRMT_DATE));
                }
            }
            finally
            {

            }
            return _lcResponse;
        }

        /// <summary>
        /// Runs GetSettlementMasterForQueries, then builds the cash and FO strings from the
        /// exchange-book detail for the selected option. It records a segment number: 1 for
        /// client-wise, 2 for cash, 3 for FO, and 0 for any other option.
        /// </summary>
        private void GetSettlementMasterForReports(DataTable dtSettlement, string vOptionType, out string vCashString, out string vFoString, out int vSegment, out string vExchangeBookDetail)
        {
            string lcDistinctExchange = string.Empty;
            vExchangeBookDetail = string.Empty;
            vCashString = string.Empty;
            vFoString = string.Empty;
            vSegment = 0;
            try
            {
                if (dtSettlement.Rows.Count > 0)
                {
                    string lcExchangeCode = string.Empty;
                    string lcExchangeBook = string.Empty;
                    long lcExchangeSubBook = 0;
                    string lcExchangeSegment = string.Empty;
                    // The WHERE clause comes back through the vParameters out argument into
                    // lcDistinctExchange. The method's own return value is not used here.
                    GetSettlementMasterForQueries(dtSettlement, vOptionType, out lcExchangeCode, out lcExchangeBook, out lcExchangeSubBook, out lcDistinctExchange, out vExchangeBookDetail);
                    if (vOptionType == ClientServiceConstants.REP_W_CLIENTWISE)
                    {
                        // Client-wise and FO options both pair SETT_CASH with SETT_DLVRY. Only the
                        // cash option uses the SEG_CM and SEG_FNO codes.
                        vCashString = PrepareExchangeOption(ClientServiceConstants.SETT_CASH, vExchangeBookDetail, vOptionType, out lcExchangeSegment);
                        vFoString = PrepareExchangeOption(ClientServiceConstants.SETT_DLVRY, vExchangeBookDetail, vOptionType, out lcExchangeSegment);
                        vSegment = 1;
                    }
                    else if (vOptionType == ClientServiceConstants.SEG_CASH)
                    {
                        vCashString = PrepareExchangeOption(ClientServiceConstants.SEG_CM, vExchangeBookDetail, vOptionType, out lcExchangeSegment);
                        vFoString = PrepareExchangeOption(ClientServiceConstants.SEG_FNO, vExchangeBookDetail, vOptionType, out lcExchangeSegment);
                        vSegment = 2;
                    }
                    else if (vOptionType == ClientServiceConstants.SEG_FO)
                    {
                        vCashString = PrepareExchangeOption(ClientServiceConstants.SETT_CASH, vExchangeBookDetail, vOptionType, out lcExchangeSegment);
                        vFoString = PrepareExchangeOption(ClientServiceConstants.SETT_DLVRY, vExchangeBookDetail, vOptionType, out lcExchangeSegment);
                        vSegment = 3;
                    }
                }
                else
                    vExchangeBookDetail = string.Empty;
            }
            catch (Exception ex)
            {
                // Logs and rethrows, so a failure here reaches GetSettleMaster, which has no catch
                // and lets it propagate further.
                BLL.XmlFileWriter.FileWrite(ClientServiceConstants.LOG_TXT_FILE_CTCHEXC, ex.Message + "\r\n" + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Walks every settlement row and builds two things: a WHERE clause with one bracketed
        /// condition per row, and a detail string listing exchange code, book type and sub code. On
        /// success it returns the clause for the client-wise, blank or exchange-wise options, and
        /// the detail string for any other option. After the loop, the code, book type and
        /// settlement outs hold the last row's values.
        /// </summary>
        private static string GetSettlementMasterForQueries(DataTable dtSettlement, string vOptionType, out string vExchangeCode, out string vBookType, out long vSettlement, out string vParameters, out string vExchangeBookDetail)
        {
            vExchangeCode = string.Empty;
            vBookType = string.Empty;
            vSettlement = 0;
            // The alias starts as SETT_CASH and is set once, before the loop.
            string lcTableAlias = ClientServiceConstants.SETT_CASH;
            vParameters = string.Empty;
            vExchangeBookDetail = string.Empty;

            try
            {
                DataRow drSettlement;

                if (dtSettlement != null && dtSettlement.Rows.Count > 0)
                {
                    foreach (DataRow drSettle in dtSettlement.Rows)
                    {
                        drSettlement = drSettle;

                        vExchangeCode = string.Empty;
                        vBookType = string.Empty;
                        vSettlement = 0;

                        vExchangeCode = Convert.ToString(drSettlement[ClientServiceConstants.DTA_COL_BOOK_EXCHANGE_CODE]).Trim();
                        // A DBNull or non-numeric sub code makes Convert.ToInt64 throw, which
                        // sends control to the catch below.
                        vSettlement = Convert.ToInt64(drSettlement[ClientServiceConstants.DTA_COL_BOOK_SUB_CODE]);
                        vBookType = Convert.ToString(drSettlement[ClientServiceConstants.DTA_COL_BOOK_TYPE]).Trim();
                        // Once a row has one of these four book types, the alias becomes
                        // SETT_DLVRY for that row and stays SETT_DLVRY for the rows after it,
                        // because nothing sets it back.
                        if (vBookType == ClientServiceConstants.SETT_TYPE_CUSTODIAN_DELIVERY ||
                            vBookType == ClientServiceConstants.SETT_TYPE_DAILY_DELIVERY ||
                            vBookType == ClientServiceConstants.SETT_TYPE_POST_TRADE ||
                            vBookType == ClientServiceConstants.SETT_TYPE_CUSTODIAN_POST_TRADE)
                            lcTableAlias = ClientServiceConstants.SETT_DLVRY;

                        // Each row appends a condition on exchange code, book type and sub code,
                        // all qualified with the current alias. Every appended condition ends in
                        // QRY_SETT_CLOSE.
                        vParameters = vParameters + ClientServiceConstants.QRY_SETT_OPEN + lcTableAlias +
                                ClientServiceConstants.QRY_SETT_EXCHANGE + vExchangeCode +
                                ClientServiceConstants.QRY_SETT_EXCHANGE_END + lcTableAlias +
                                ClientServiceConstants.QRY_SETT_BOOK_TYPE + vBookType +
                                ClientServiceConstants.QRY_SETT_BOOK_TYPE_END + lcTableAlias +
                                ClientServiceConstants.QRY_SETT_SUB_CODE + vSettlement.ToString() + ClientServiceConstants.QRY_SETT_CLOSE;

                        // For the option values that return the WHERE clause, each entry is code,
                        // separator, book type, separator, sub code, row separator, giving the
                        // "NSE - NSE - 31;" form parsed by getProbableShortageData. Other options
                        // add the book type detail column between EXCHANGE_CODE_SEPERATOR and
                        // EXCHANGE_BOOK_DETAIL_END.
                        if (vOptionType == ClientServiceConstants.REP_W_CLIENTWISE || string.IsNullOrWhiteSpace(vOptionType) || vOptionType == ClientServiceConstants.REP_W_EXCHANGEWISE)
                            vExchangeBookDetail = vExchangeBookDetail + vExchangeCode + ClientServiceConstants.EXCHANGE_BOOK_SEP + vBookType + ClientServiceConstants.EXCHANGE_BOOK_SEP + vSettlement.ToString() + ClientServiceConstants.EXCHANGE_BOOK_ROW_SEP;
                        else
                            vExchangeBookDetail = vExchangeBookDetail + vExchangeCode + ClientServiceConstants.EXCHANGE_BOOK_SEP + vBookType + ClientServiceConstants.EXCHANGE_BOOK_SEP + vSettlement.ToString() + ClientServiceConstants.EXCHANGE_CODE_SEPERATOR + Convert.ToString(drSettlement[ClientServiceConstants.DTA_COL_BOOK_TYPE_DETAIL]) + ClientServiceConstants.EXCHANGE_BOOK_DETAIL_END;
                    }
                }
                else
                {
                    // An empty or null table is logged and gives an empty clause and an empty
                    // detail string.
                    BLL.XmlFileWriter.FileWrite(ClientServiceConstants.LOG_TXT_FILE_CTCHEXC, ClientServiceConstants.DTA_SVR_HLDN_STCK_S);
                    vParameters = string.Empty;
                    return vParameters;
                }

                // The last three characters of the joined conditions are cut off. If the text has
                // three characters or fewer, it is logged and treated as empty instead.
                if (vParameters.Length > 3)
                    vParameters = vParameters.Substring(0, vParameters.Length - 3);
                else
                {
                    BLL.XmlFileWriter.FileWrite(ClientServiceConstants.LOG_TXT_FILE_CTCHEXC, ClientServiceConstants.DTA_SVR_NM_ENTRY_S);
                    vParameters = string.Empty;
                    return vParameters;
                }

                // The joined conditions are wrapped between SETT_WHERE and SETT_BRACKET to form
                // the final clause.
                vParameters = ClientServiceConstants.SETT_WHERE + vParameters + ClientServiceConstants.SETT_BRACKET;

                if (vOptionType == ClientServiceConstants.REP_W_CLIENTWISE || string.IsNullOrWhiteSpace(vOptionType) || vOptionType == ClientServiceConstants.REP_W_EXCHANGEWISE)
                {
                    return vParameters;
                }
                else
                {
                    // For the other options, the vExchangeCode out is overwritten with the whole
                    // detail string, so that out no longer holds the last row's code.
                    vExchangeCode = vExchangeBookDetail;
                    return vExchangeCode;
                }

            }
            catch (Exception ex)
            {
                BLL.XmlFileWriter.FileWrite(ClientServiceConstants.LOG_TXT_FILE_CTCHEXC, ex.Message + "\r\n" + ex.StackTrace);
                // Unlike the other methods in this class, this catch does not rethrow. It returns
                // whatever vExchangeCode held when the error occurred, and the other outs keep the
                // partial values already built.
                return vExchangeCode;
            }
        }

        #endregion Private methods
    }
}
