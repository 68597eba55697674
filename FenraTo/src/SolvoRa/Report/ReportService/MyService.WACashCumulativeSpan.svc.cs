/*
 * Builds a cash cumulative PDF or a span margin breakup PDF for one client and returns it as bytes
 * or as a server path. Each operation rebuilds the shared user field
 * c4d0ff5ecbfc7bbf79a3dea8615a014f2 from the credential arguments and constructs every business
 * object with it. It then resolves the client through LDFIRMMASTER, fetches report rows, and
 * writes them as XML with schema under a GUID name. A DevExpress report is given that name and
 * exported to PDF. The PDF goes to the application's Downloads folder, or to a path from
 * GetDefaultPdfFileName when a default name is given. Errors are logged through XmlFileWriter and
 * rethrown.
 */
using System;
using System.Linq;
using Model;
using System.Data;
using BLL;
using Serialization;
using DevExpress.XtraPrinting;
using SolvoRa.Report.Report.QueryData.ClientwiseDetails;
using FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition;
using System.IO;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Returns the download path plus the name plus ".pdf", unnormalised. It first resolves
        /// both the base folder and the full file path, and throws unless the full path starts with
        /// the base, ignoring case. For example, base "D:\Dl\" and name "r1" give "D:\Dl\r1.pdf",
        /// which passes; the name "..\x" resolves to "D:\x.pdf" and is rejected.
        /// </summary>
        private static string GetDefaultPdfFileName(string tcDefaultFileName)
        {
            string lcBasePath = bllBase.getDownloadPath();
            // Plain concatenation with no separator inserted, so a base without a trailing
            // separator yields a file beside the folder rather than inside it.
            string lcPath = lcBasePath + tcDefaultFileName + ".pdf";
            string lcSeparator = Path.DirectorySeparatorChar.ToString();
            // An empty download path falls back to the process's current directory as the root for
            // the check.
            string lcRoot = Path.GetFullPath(string.IsNullOrEmpty(lcBasePath) ? "." + lcSeparator : lcBasePath);
            // A root without a trailing separator is replaced by its parent plus a separator. Base
            // "D:\Dl" gives root "D:\", which matches where the plain concatenation puts the file
            // ("D:\Dlr1.pdf").
            if (!lcRoot.EndsWith(lcSeparator))
                lcRoot = (Path.GetDirectoryName(lcRoot) ?? lcRoot).TrimEnd(Path.DirectorySeparatorChar) + lcSeparator;
            string lcFullPath = Path.GetFullPath(lcPath);
            // Because the root ends in a separator, a sibling folder cannot pass: root "D:\Dl\"
            // rejects "D:\Dl2\r1.pdf".
            if (!lcFullPath.StartsWith(lcRoot, StringComparison.OrdinalIgnoreCase))
                throw new Exception("Invalid file name.");
            return lcPath;
        }

        #region GETTING CASH CUMULATIVE REPORT IN BYTE ARRAY
        /// <summary>
        /// Exports the cash cumulative report for one client. Options 1 and 3 use
        /// CashSegGlobalReport and option 2 uses DerivativeSegGlobalRep. When CalledFrom is blank
        /// and the PDF exists, the file's bytes are returned. Otherwise the result is null and
        /// tcPDFFileName holds the path when the file exists. Options of 4 or more throw at once.
        /// Options of 0 or below still run the query, but they end with no export and an empty
        /// path.
        /// </summary>
        [System.ServiceModel.FaultContract(typeof(string))]
        [System.ServiceModel.OperationContract]
        public byte[] getWACashCumulativeDetails(string tcClientcode, DateTime tdStartdate, DateTime tdEnddate, DateTime tdMarketDate, int tnOptionType, bool tnPickUpLTP, bool tnIncludeCharges, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, out string tcPDFFileName, string tcDefaultFileName = "", string CalledFrom = "")
        {
            // Created outside the try so the finally can dispose it on every exit, including
            // thrown errors.
            DataSet ds = new DataSet();
            try
            {
               
                // Gives the out parameter a value before any path can reach a return.
                tcPDFFileName = "";
                if (tnOptionType >= 4)
                {
                    #region Invalid Option Check

                    // The same text goes into both the out value and the exception message.
                    tcPDFFileName = "Invalid option for Cash Cumulative Report File";
                    throw new Exception("Invalid option for Cash Cumulative Report File");

                    #endregion
                }
              
                #region We set User
                // Overwrites the shared user field; the finally releases it through DisposeModUser
                // even when a later step throws.
                c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
                #endregion

                #region We Set Client Name And Address
                bllLDClassLibrary oBllLDClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // Columns are read by position below: 0 is Alias, 1 is Telephone, 2 is Fax. Only
                // the first matching row is used.
                DataTable ldtFirmAddressDetail = oBllLDClassLibrary.LD_DataTable("Select Alias,Telephone,Fax from LDFIRMMASTER where FIRM='" + SqlQuote(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber) + "' and BDELETED=0 and CLIENTCODE='" + SqlQuote(tcClientcode) + "'");
                if (ldtFirmAddressDetail == null || ldtFirmAddressDetail.Rows.Count == 0)
                {
                    tcPDFFileName = "Selected Firm doesnot exist.";
                    throw new Exception("Selected Firm doesnot exist.");
                }
                string lcHeader2 = ldtFirmAddressDetail.Rows[0][1].ToString();
                // From here on the client code is the Alias from the firm row, not the caller's
                // value. It feeds the owner filter, the client filter, the PDF name and the report
                // title.
                tcClientcode = ldtFirmAddressDetail.Rows[0][0].ToString();
                string lcHeader3 = ldtFirmAddressDetail.Rows[0][2].ToString();
                // Alias "C01" and a Fax value "X" give the filter text "C01 = X " (note the
                // trailing space).
                string lcClientFilter = tcClientcode + " = " + lcHeader3 + " ";
                #endregion

                // With Alias "C01" this becomes "OWNERCODE = 'C01' ".
                string lcWhere = "OWNERCODE = '" + SqlQuote(tcClientcode) + "' ";
                int lnEmpcode = 18;
                DataTable  ldtFillclientcombo = new DataTable();
                DataTable  ldtReport = new DataTable();

                #region We Check Option Type

                mBLL = new bllCashSegmentCumulative(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // The client list becomes the parent table of the relation built below, keyed on
                // its CLIENTCODE column.
                ldtFillclientcombo = mBLL.getClientList(lnEmpcode, string.Empty, lcWhere, p_FirmNumber);

                string lcModelType = "";
                int lnRDebitType = 0;

                // The option selects the debit type and the model type for the query. The model
                // type also prefixes the report title. Option 2, for example, gives 42 and
                // "Short".
                if (tnOptionType == 1)
                {
                    lnRDebitType = 1;
                    lcModelType = "Full";
                }
                else if (tnOptionType == 2)
                {
                    lnRDebitType = 42;
                    lcModelType = "Short";
                }
                else if (tnOptionType == 3)
                {
                    lnRDebitType = 35;
                    lcModelType = "CashSegmentCumulativeReport";
                }

                // Fixed arguments for getCashCumulativeReport. They are passed by position, so
                // their order must match its parameter list.
                int lnAngleSelection = 1;
                string lcEntireAlphabeticalSelect = "";
                int lnPageSkipPerClient = 1;
                string lcFileName = "";
                int lnNoOfCopies = 1;
                int lnEndClientCode = 9999999;
                int lnEntireAccounts = 0;
                int lnEntireRange = 0;
                string lcReportType = "Detailed";
                string lcScripFilter = "";
                string lcEndScrip = "";
                int lnPageSkip = 0;
                string lcRPdfDirectCall = "";
                string lcRPdfPreview = "";
                bool lcRExcel = false;
                int lnAppJournal = 0;
                int lnTranDate = 0;  // 7 July 2019 Change
                string lcDeBalance = p_FirmNumber;
                string lcfinancialyear = "";
                string lcFinancialYearStartDate = null;
                int lnFifoCalculation = 0;
                bool lblnIncludeCharges = tnIncludeCharges;

                int ln_ApplicationType = 1;

                // The dd/MM/yyyy text is sliced at offsets 6, 3 and 0 to give year, month and day,
                // producing a yyyyMMdd string for the PDF name.
                string tcFromDate = tdStartdate.ToString("dd/MM/yyyy").Substring(6, 4) + tdStartdate.ToString("dd/MM/yyyy").Substring(3, 2) + tdStartdate.ToString("dd/MM/yyyy").Substring(0, 2);
                // For any of the three model types, the journal flag is 1 when LTP is not picked
                // and 0 when it is. An unset model type (options 0 or below) leaves it at 0.
                if ((!tnPickUpLTP) && (lcModelType == "Short" || lcModelType == "Full" || lcModelType == "CashSegmentCumulativeReport"))
                    lnAppJournal = 1;
                else if ((tnPickUpLTP) && (lcModelType == "Short" || lcModelType == "Full" || lcModelType == "CashSegmentCumulativeReport"))
                    lnAppJournal = 0;
                else
                    lnAppJournal = 0;

                // A fresh GUID per call names the XML data file, so concurrent requests never
                // overwrite each other's data. The same value is passed to the report as
                // lcFileName.
                string dd = "";
                if (tnOptionType == 1)
                    dd = string.Format("{0}", Guid.NewGuid());
                else
                    dd = string.Format("{0}", Guid.NewGuid());
                #endregion

                mBLL = new bllCashSegmentCumulative(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // Uses a fresh business object with the same user. lcFileName is passed here as an
                // empty string; the GUID reaches only the report parameter.
                ldtReport = mBLL.getCashCumulativeReport(lnAngleSelection, lcEntireAlphabeticalSelect, lnPageSkipPerClient, lcFileName,
                lnNoOfCopies, lnEndClientCode, tdStartdate, tdEnddate, lnEntireAccounts, lnRDebitType, lnEntireRange, lcReportType, lcScripFilter,
                lcEndScrip, lnPageSkip, lcRPdfDirectCall, lcRPdfPreview, lcRExcel, lcClientFilter, lnTranDate, lnAppJournal, tdMarketDate, lcDeBalance, lcfinancialyear, lcFinancialYearStartDate, lcModelType, lnFifoCalculation,
                lblnIncludeCharges, ln_ApplicationType, 1);

                // An empty result throws before anything is written to disk.
                if (ldtReport == null || ldtReport.Rows.Count == 0)
                {
                    tcPDFFileName = "No records found as per the selection criteria given.";
                    throw new Exception("No records found as per the selection criteria given.");
                }

                // Table positions matter: index 0 is the client list and index 1 the report rows,
                // and both are used by index for the key and relation.
                ds.Tables.Add(ldtFillclientcombo);
                ds.Tables[0].TableName = "FILLCLIENTCOMBO";

                ds.Tables.Add(ldtReport);
                ds.Tables[1].TableName = "REPORTSEGMENTCUMULATIVE";

                DataColumn[] Parent = new DataColumn[1];
                // Setting the primary key requires CLIENTCODE values in the client list to be
                // unique and non-null, or the assignment throws.
                Parent[0] = ds.Tables[0].Columns["CLIENTCODE"];
                ds.Tables[0].PrimaryKey = Parent;

                // Links the client list's OWNERCODE to the report rows' CLIENTCODE. Passing false
                // creates no constraints, so report rows with no matching parent are still
                // accepted.
                DataRelation NewRelation = new DataRelation("Relation1", ds.Tables[0].Columns["OWNERCODE"], ds.Tables[1].Columns["CLIENTCODE"], false);
                ds.Relations.Add(NewRelation);

                // Renamed after joining the DataSet, so the XML holds the report rows as
                // WACashCumulativeReport rather than REPORTSEGMENTCUMULATIVE.
                ldtReport.TableName = "WACashCumulativeReport";

                string lcDownLoadPhysicalPath = bllBase.getDownloadPath();

                // The schema is written with the data so the report can read the file back typed.
                // The file name's GUID is the value handed to the report's lcFileName parameter.
                ds.WriteXml(lcDownLoadPhysicalPath + "\\" + dd + ".xml", XmlWriteMode.WriteSchema);
                // For option 1 and client "C01" this gives
                // "WA_FullSettledCash_<yyyyMMdd>_C01-<getFileName>.pdf". Options 2 and 3 use
                // "CashCumulative" instead.
                string lcReportSource = tnOptionType == 1 ? "FullSettledCash" : "CashCumulative";
                string lcFileNameDownload = string.Format("WA_{0}_{1}_{2}-{3}.pdf"
                                        , lcReportSource, tcFromDate, tcClientcode.Trim(), bllBase.getFileName());
                // Default location is the Downloads folder under the application base directory. A
                // non-blank tcDefaultFileName replaces it with a path checked by
                // GetDefaultPdfFileName.
                string lcFileNameServer = String.Format(@"{0}Downloads\{1}", System.AppDomain.CurrentDomain.BaseDirectory, lcFileNameDownload);

                if (!string.IsNullOrWhiteSpace(tcDefaultFileName))
                    lcFileNameServer = GetDefaultPdfFileName(tcDefaultFileName);

                tcPDFFileName = lcFileNameServer;

                #region "FOR refreshing the query as per data added or modified in TABLE plugintran & accmaster for account balance."
                oBllLDClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // The first row of the SP_REFRESH result supplies the company name and two address
                // lines on the shared user. With no rows, the user keeps the values it already
                // had.
                DataTable ldtFirmAddress = oBllLDClassLibrary.LD_DataTable("Exec SP_REFRESH '" + SqlQuote(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber) + "'");
                if (ldtFirmAddress != null && ldtFirmAddress.Rows.Count > 0)
                {
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName = ldtFirmAddress.Rows[0][0].ToString();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 = ldtFirmAddress.Rows[0][1].ToString();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2 = ldtFirmAddress.Rows[0][2].ToString();
                }
                #endregion

                // Both branches follow the same steps; only the report class differs, and the
                // option 1/3 branch also sets pcFlag.
                if (tnOptionType == 1 || tnOptionType == 3)
                {
                    CashSegGlobalReport oCashSegGlobalReport = new CashSegGlobalReport(c4d0ff5ecbfc7bbf79a3dea8615a014f2);

                    oCashSegGlobalReport.Parameters["pcCompanyname"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
                    oCashSegGlobalReport.Parameters["pCFinancialYear"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
                    oCashSegGlobalReport.Parameters["pCAddress"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1.Trim();
                    oCashSegGlobalReport.Parameters["pCAddress1"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2.Trim();
                    oCashSegGlobalReport.Parameters["pClientCodeAndName"].Value = lcModelType + " SETTLED INT REPORT OF CLIENT " + tcClientcode + "*" + lcHeader2 + "*";
                    oCashSegGlobalReport.Parameters["lcFileName"].Value = dd;
                    oCashSegGlobalReport.Parameters["pdFromDate"].Value = tdStartdate;
                    oCashSegGlobalReport.Parameters["pdToDate"].Value = tdEnddate;
                    oCashSegGlobalReport.Parameters["pcFlag"].Value = "";
                    // Deleting first means the File.Exists check after export reflects this export
                    // only.
                    if (File.Exists(lcFileNameServer))
                        File.Delete(lcFileNameServer);

                    // Cleared during export; it is set back to the path only if the PDF exists
                    // afterwards.
                    tcPDFFileName = "";
                    oCashSegGlobalReport.ExportToPdf(lcFileNameServer);


                    oCashSegGlobalReport.Dispose();
                    DisposeDataTable(ref ldtFillclientcombo);
                    DisposeDataTable(ref ldtReport);
                    oBllLDClassLibrary.Dispose();
                    oBllLDClassLibrary = null;
                    DisposeDataTable(ref ldtFirmAddressDetail);
                    DisposeDataTable(ref ldtFirmAddress);
                    // With a non-blank CalledFrom no bytes are read. The result falls through to
                    // null, and the caller uses the path in tcPDFFileName.
                    if (File.Exists(lcFileNameServer))
                    {
                        tcPDFFileName = lcFileNameServer;
                        if (String.IsNullOrWhiteSpace(CalledFrom))
                        {
                            FileStream fStream = new FileStream(lcFileNameServer, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                            BinaryReader binaryReader = new BinaryReader(fStream);
                            // The length is converted to int, so a file larger than int.MaxValue
                            // bytes throws OverflowException here.
                            byte[] returnArray = binaryReader.ReadBytes(Convert.ToInt32(fStream.Length));
                            // Disposing the BinaryReader also closes the FileStream it wraps.
                            binaryReader.Dispose();
                            return returnArray;
                        }
                    }

                }
                else if (tnOptionType == 2)
                {
                    // Same sequence as the option 1/3 branch, with the derivative report class and
                    // no pcFlag parameter.
                    DerivativeSegGlobalRep oCashSegGlobalReport = new DerivativeSegGlobalRep(c4d0ff5ecbfc7bbf79a3dea8615a014f2);

                    oCashSegGlobalReport.Parameters["pcCompanyname"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
                    oCashSegGlobalReport.Parameters["pCFinancialYear"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
                    oCashSegGlobalReport.Parameters["pCAddress"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1.Trim();
                    oCashSegGlobalReport.Parameters["pCAddress1"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2.Trim();
                    oCashSegGlobalReport.Parameters["pClientCodeAndName"].Value = lcModelType + " SETTLED INT REPORT OF CLIENT " + tcClientcode + "*" + lcHeader2 + "*";
                    oCashSegGlobalReport.Parameters["lcFileName"].Value = dd;
                    oCashSegGlobalReport.Parameters["pdFromDate"].Value = tdStartdate;
                    oCashSegGlobalReport.Parameters["pdToDate"].Value = tdEnddate;
                    if (File.Exists(lcFileNameServer))
                        File.Delete(lcFileNameServer);

                    tcPDFFileName = "";
                    oCashSegGlobalReport.ExportToPdf(lcFileNameServer);


                    oCashSegGlobalReport.Dispose();
                    DisposeDataTable(ref ldtFillclientcombo);
                    DisposeDataTable(ref ldtReport);
                    oBllLDClassLibrary.Dispose();
                    oBllLDClassLibrary = null;
                    DisposeDataTable(ref ldtFirmAddressDetail);
                    DisposeDataTable(ref ldtFirmAddress);
                    if (File.Exists(lcFileNameServer))
                    {
                        tcPDFFileName = lcFileNameServer;
                        if (String.IsNullOrWhiteSpace(CalledFrom))
                        {
                            FileStream fStream = new FileStream(lcFileNameServer, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                            BinaryReader binaryReader = new BinaryReader(fStream);
                            byte[] returnArray = binaryReader.ReadBytes(Convert.ToInt32(fStream.Length));
                            binaryReader.Dispose();
                            return returnArray;
                        }
                    }

                }
                else
                {
                    // Reached only for options 0 or below, which passed the upper-bound check but
                    // have no report class.
                    tcPDFFileName = "";
                }

                return null;
            }
            catch (Exception ex)
            {
                // Logs the message with its stack trace under the operation name, then rethrows to
                // the caller.
                XmlFileWriter.FileWrite("getWACashCumulativeDetails", ex.Message + ":" + ex.StackTrace);
                throw ex;
            }
            finally
            {
                // Runs after success or failure, releasing the shared user and the DataSet.
                DisposeModUser();
                DisposeDataSet(ref ds);
            }

        }
        #endregion

        #region GETTING SPAN CUMULATIVE REPORT IN BYTE ARRAY
        /// <summary>
        /// Exports the span margin breakup for one client on the given transaction date. It passes
        /// a logo stream and a serialized criteria object to SpanMarginReport. The return rules
        /// match the cash method: bytes when CalledFrom is blank and the PDF exists, otherwise null
        /// with the path in tcPDFFileName.
        /// </summary>
        [System.ServiceModel.FaultContract(typeof(string))]
        [System.ServiceModel.OperationContract]
        public byte[] getWASpanMarginBreakUp(string tcClientcode, DateTime tdTranDate, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, out string tcPDFFileName, string tcDefaultFileName = "", string CalledFrom = "")
        {
            try
            {
                
                #region We set User
                c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
                #endregion
                bllLDClassLibrary oBllLDClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);

                // Same firm lookup as the cash report. Alias replaces the client code, and the
                // Telephone value feeds the criteria's FIBSACCT.
                DataTable ldtFirmAddressDetail = oBllLDClassLibrary.LD_DataTable("Select Alias,Telephone,Fax from LDFIRMMASTER where FIRM='" + SqlQuote(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber) + "' and BDELETED=0 and CLIENTCODE='" + SqlQuote(tcClientcode) + "'");
                if (ldtFirmAddressDetail == null || ldtFirmAddressDetail.Rows.Count == 0)
                {
                    tcPDFFileName = "Selected Firm doesnot exist.";
                    throw new Exception("Selected Firm doesnot exist.");
                }
                string lcHeader2 = ldtFirmAddressDetail.Rows[0][1].ToString();
                tcClientcode = ldtFirmAddressDetail.Rows[0][0].ToString();
                string lcHeader3 = ldtFirmAddressDetail.Rows[0][2].ToString();

                #region Fill data
                // Reset to empty once the firm is found, so the later "no records" error leaves it
                // empty rather than holding a message.
                tcPDFFileName = string.Empty;
                int lnSelection = 1;

                bllClientSpanMargin  oBllClientSpanMargin = new bllClientSpanMargin(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // The query runs with selection 1, the Alias as client code, the current time,
                // empty string filters and FIFO calculation off.
                DataTable ldtReport = oBllClientSpanMargin.getWASpanMarginBreakUp(tdTranDate, lnSelection, tcClientcode, "", "", DateTime.Now, "", "", "", "", 
                    lblFifoCalculation: false);


                if (ldtReport == null || ldtReport.Rows.Count == 0) throw new Exception("No records found as per the criteria selected.");

                ldtReport.TableName = "SpanMarginReport";

                // A "WA" prefix plus a fresh GUID names the XML, so each call writes its own data
                // file; the report receives this name as pdownloadname.
                string dd = string.Format(@"WA{0}", Guid.NewGuid().ToString());
                string lcDownLoadPhysicalPath = String.Format(@"{0}Downloads\", bllBase.getDownloadPath());
                ldtReport.WriteXml(lcDownLoadPhysicalPath + "\\" + dd + ".xml", XmlWriteMode.WriteSchema);

                oBllLDClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // Unlike the first lookup, this one has no client filter and takes the firm's name
                // and address lines. It also copies the firm number into lcLicVal on the shared
                // user.
                DataTable ldtFirmAddress = oBllLDClassLibrary.LD_DataTable("Select FIRMNAME,FirmAddress,FirmAddress2 from ldfirmmaster where FIRM='"
                    + SqlQuote(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber) + "' and BDELETED=0");
                if (ldtFirmAddress != null && ldtFirmAddress.Rows.Count > 0)
                {
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName = ldtFirmAddress.Rows[0][0].ToString();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 = ldtFirmAddress.Rows[0][1].ToString().Trim();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2 = ldtFirmAddress.Rows[0][2].ToString().Trim();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.lcLicVal = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber;
                }

                #region GetLogoPath 01/10/2021

                string lcCustomCode = string.Empty;

                bllContracts oBllContracts = new bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // The logo comes back as a MemoryStream that the report constructor takes.
                // lcCustomCode is filled by reference.
                System.IO.MemoryStream ldtReport1 =  oBllContracts.GetContractLogo(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear, ref lcCustomCode);
                #endregion GetLogoPath

                #region Call Report File
                string lcFileNameDownload = "WA" + bllBase.getFileName() + ".pdf";

                string lcFileNameServer = String.Format(@"{0}Downloads\{1}", System.AppDomain.CurrentDomain.BaseDirectory, lcFileNameDownload);

                if (!string.IsNullOrWhiteSpace(tcDefaultFileName))
                    lcFileNameServer =
                        GetDefaultPdfFileName(tcDefaultFileName);

                tcPDFFileName = lcFileNameServer;

                #region Required Parameters




                ClientSpanMarginCriteria oSpanMarginCriteria = null;

                // Fixed criteria for the report. The client-specific fields are FIBSACCT
                // (Telephone value), OOWNCODE (Alias) and TransactionDate.
                oSpanMarginCriteria = new ClientSpanMarginCriteria();
                oSpanMarginCriteria.AngleSelection = 1;
                oSpanMarginCriteria.ClientAngleSelection = 18;
                oSpanMarginCriteria.ClientFilter = null;
                oSpanMarginCriteria.ClientListFilter = "";
                oSpanMarginCriteria.EndCode = null;
                oSpanMarginCriteria.EntireAccounts = 0;
                oSpanMarginCriteria.EntireAlphabeticalSelect = 0;
                oSpanMarginCriteria.EntireRange = 0;
                oSpanMarginCriteria.FIBSACCT = lcHeader2;
                oSpanMarginCriteria.FileName = "";
                oSpanMarginCriteria.FinDate = DateTime.Now;
                oSpanMarginCriteria.FormType = FormTypeName.Frm_Rpt_ClientSegments;
                oSpanMarginCriteria.LabelAccCode = "Scrip From";
                oSpanMarginCriteria.LookUpMaxWidth = 750;
                oSpanMarginCriteria.NoOfCopies = 0;
                oSpanMarginCriteria.NullTextAcc = "-To-";
                oSpanMarginCriteria.OOWNCODE = tcClientcode;
                oSpanMarginCriteria.PageSkipPerClient = 0;
                oSpanMarginCriteria.ReportType = "DETAILED";
                oSpanMarginCriteria.ScripFilter = null;
                oSpanMarginCriteria.StartCode = null;
                oSpanMarginCriteria.tcEndclientcode = null;
                oSpanMarginCriteria.tcEndclientname = null;
                oSpanMarginCriteria.tcStartclientcode = null;
                oSpanMarginCriteria.tcStartclientname = null;
                oSpanMarginCriteria.TransactionDate = tdTranDate;

                #endregion
                SolvoRa.Report.Report.QueryData.ClientwiseDetails.SpanMarginReport oSpanMarginReport = 
               new SolvoRa.Report.Report.QueryData.ClientwiseDetails.SpanMarginReport(ldtReport1, c4d0ff5ecbfc7bbf79a3dea8615a014f2);

                #region Setting the Parameters


                oSpanMarginReport.Parameters["pcCompanyName"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
                oSpanMarginReport.Parameters["pCFinancialYear"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
                oSpanMarginReport.Parameters["pcAddress"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1.Trim();
                oSpanMarginReport.Parameters["pcAddress1"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2.Trim();
                // Passed as dd/MM/yyyy text, not as a DateTime.
                oSpanMarginReport.Parameters["pdFromDate"].Value = tdTranDate.ToString("dd/MM/yyyy");
                // The criteria object is serialized to bytes and then Base64-encoded, so it fits
                // in a string report parameter.
                byte[] serialized = Serialization.Server.Serialize(oSpanMarginCriteria);
                oSpanMarginReport.Parameters["pcCriteria"].Value = Convert.ToBase64String(serialized);
                oSpanMarginReport.Parameters["pdownloadname"].Value = dd;

                #endregion

                oSpanMarginReport.ExportToPdf(tcPDFFileName);
                if (File.Exists(tcPDFFileName))
                    File.Delete(tcPDFFileName);

                oSpanMarginReport.ExportToPdf(tcPDFFileName);
                oSpanMarginReport.Dispose();

                // Business objects, tables and the logo stream are all released before the file
                // check, on the success path.
                oBllLDClassLibrary.Dispose();
                oBllLDClassLibrary = null;
                DisposeDataTable(ref ldtFirmAddressDetail);
                DisposeDataTable(ref ldtFirmAddress);
                ldtReport1.Dispose();
                ldtReport1 = null;
                DisposeDataTable(ref ldtReport);
                oBllClientSpanMargin.Dispose();
                oBllClientSpanMargin = null;
                oSpanMarginCriteria = null;
                oBllContracts.Dispose();
                 oBllContracts = null;
                // Bytes are returned only when the PDF exists and CalledFrom is blank. Otherwise
                // the method returns null and the caller uses the path in tcPDFFileName.
                if (File.Exists(tcPDFFileName))
                {
                    tcPDFFileName = lcFileNameServer;

                    if (String.IsNullOrWhiteSpace(CalledFrom))
                    {
                        FileStream fStream = new FileStream(tcPDFFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        BinaryReader binaryReader = new BinaryReader(fStream);
                        byte[] returnArray = binaryReader.ReadBytes(Convert.ToInt32(fStream.Length));
                        binaryReader.Dispose();
                        return returnArray;
                    }
                }

                return null;
                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                // Logs the message with its stack trace under this operation's name and rethrows.
                XmlFileWriter.FileWrite("getWASpanMarginBreakUp", ex.Message + ":" + ex.StackTrace);
                throw ex;
            }
        }

        #endregion


    }
}
