/*
 * Builds client report files (holding statements, transaction statements, ledgers and instruction
 * lists) with DevExpress XtraReports and tells the caller where to download them. The two
 * generator methods load rows through the BLL classes and copy the firm's company details into the
 * shared user object. They then bind the data to a report class, export it as PDF or XLS into the
 * application base directory, and return either the marker "File¿" followed by a
 * "Documents/<name>" path or an error message. getReportFilePath turns each generated report file
 * name into a disk path and refuses names that resolve outside the base directory, and
 * GetReportFullFileName turns the "Documents/<name>" form back into a disk path. Both generators
 * read and write the same modUser instance, so company fields and the authorization flag set by
 * one call are still there for later calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;

using BLL;
using Model;
using DevExpress.Pdf;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.ReportService
{
    /// <summary>
    /// Wraps one modUser. The generator methods read its firm number, financial year and PAN, and
    /// write company names, addresses and the authorization flag back into it, so the values a
    /// report prints can depend on the order of calls made on the same user object.
    /// </summary>
    public class clsLDMobClient
    {
        #region variables
        /// <summary>
        /// Set by the constructor and used by every generator branch. If it is null, the first
        /// member access inside a try block throws, and the exception's message is what the method
        /// returns.
        /// </summary>
        private Model.modUser mUserDetails = null;
        private Model.modReportToken mReportToken = null;
        #endregion

        /// <summary>
        /// Stores the given user for all later calls. Nothing is loaded here; company details are
        /// fetched again on each generator call.
        /// </summary>
        public clsLDMobClient(Model.modUser user)
        {
            mUserDetails = user;
        }

        /// <summary>
        /// Prepares a password that arrived through a URL or form and hands it to
        /// AESEncrytDecrypt.GetMyStringValue. Values that are null, blank, or 10 characters or
        /// shorter come back unchanged.
        /// </summary>
        private string getpassword(string strPassword)
        {
            string strResult = strPassword;

            // Any exception from the steps below is swallowed, and strResult is returned as far as
            // it got, which may still be the undecrypted input.
            try
            {
                if (!string.IsNullOrWhiteSpace(strPassword) && strPassword.Length > 10)
                {
                    // "%2B" is the URL-encoded form of '+', so UrlDecode restores the plus signs
                    // in the value.
                    if (strPassword.Contains("%2B"))
                        strResult = HttpUtility.UrlDecode(strPassword);
                    // Form decoding turns '+' into a space, so spaces are turned back into '+'.
                    // This starts from the original strPassword, so when the input holds both
                    // "%2B" and a space, this result replaces the URL-decoded one.
                    if (strPassword.Contains(" "))
                        strResult = strPassword.Replace(" ", "+");

                    strResult = AESEncrytDecrypt.GetMyStringValue(strResult);
                }
            }
            catch (System.Exception ex)
            {

            }

            return strResult;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: O'Neil
        /// becomes O''Neil. Null is returned as null, which string concatenation then treats as an
        /// empty string.
        /// </summary>
        private static string getSqlValue(string cValue)
        {
            return cValue == null ? cValue : cValue.Replace("'", "''");
        }

        /// <summary>
        /// Resolves a report file name against the application base directory and throws
        /// ArgumentException when the result lies outside it. The generators let that exception
        /// reach their catch blocks, which return its message.
        /// </summary>
        private static string getReportFilePath(string cFileName)
        {
            string cBaseDirectory = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
            // Without the trailing separator, a base of ...\app would also prefix-match a sibling
            // folder such as ...\app2 in the StartsWith test below.
            if (!cBaseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()))
                cBaseDirectory += Path.DirectorySeparatorChar;

            // GetFullPath collapses "..", and Path.Combine returns cFileName unchanged when it is
            // rooted. So both "..\x.pdf" and an absolute path elsewhere end up failing the
            // StartsWith test.
            string cFullPath = Path.GetFullPath(Path.Combine(cBaseDirectory, cFileName));
            if (!cFullPath.StartsWith(cBaseDirectory, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid report file name.");

            return cFullPath;
        }

        /// <summary>
        /// Maps a download path in the "Documents/&lt;name&gt;" form produced by the generators
        /// back to the file on disk. It returns an empty string when the input does not start with
        /// "Documents", the name part is blank or rejected, or the file does not exist.
        /// </summary>
        public static string GetReportFullFileName(string cFileName)
        {
            string cResult = string.Empty;

            if (!string.IsNullOrWhiteSpace(cFileName) && cFileName.StartsWith("Documents"))
            {
                // Only the segment between the first and second '/' is used, and it is resolved
                // directly under the base directory rather than under a Documents folder.
                // "Documents/C1_Ledger_x.pdf" gives "<base>\C1_Ledger_x.pdf", which is where the
                // generators wrote it; in "Documents/a/b.pdf" only "a" is kept.
                string cActualFileName = Convert.ToString(cFileName.Split(new string[] { @"/" }, StringSplitOptions.None).GetValue(1));
                cResult = string.Empty;
                if (!string.IsNullOrWhiteSpace(cActualFileName))
                {
                    try
                    {
                        // A name that resolves outside the base directory throws here, and the
                        // exception becomes an empty result instead of reaching the caller.
                        cResult = getReportFilePath(cActualFileName);
                    }
                    catch (Exception)
                    {
                        cResult = string.Empty;
                    }
                }

                // A path that is valid but points to no existing file is also reported as empty.
                if (!string.IsNullOrWhiteSpace(cResult) && File.Exists(cResult))
                    return cResult;
                else
                    cResult = string.Empty;
            }

            return cResult;
        }

        /// <summary>
        /// Builds one CDSL report for the given BO id and date range and returns
        /// "File¿Documents/&lt;name&gt;" on success. tcOption is matched by substring in the order
        /// HoldingStatement, StatementPdf, ClientLedgerPdf, so the first match wins, and an option
        /// matching none returns an empty string. When the chosen report has no rows, the method
        /// throws "No Record Found!", and the catch turns that into the return value, as it does
        /// for any other exception.
        /// </summary>
        public string generateCDSLReportsPDF(string vClientCode, string vBoId,
                                                    DateTime dStartdate, DateTime dEnddate,
                                                    string p_UserName, string p_Password, string p_DataString,
                                                    string ld_FirmNumber, string p_FinancialYear, string lcBranchId,
                                                    int CDSLFirmNo, string p_ReportName, string tcOption, int nAccessFrom)
        {
            string vRDetails = string.Empty;
            try
            {
                #region getClientDetails
                // Company details are looked up by mUserDetails.FirmNumber rather than by the
                // ld_FirmNumber argument. They are copied into mUserDetails so the report classes
                // and parameters below can read them. If no row comes back, those fields keep
                // whatever values they already had.
                System.Data.DataTable dtCompany = new BLL.bllLDClassLibrary(mUserDetails).LD_DataTable("select companyname,address1,address2,address3,CorrespondenceAddress1,CorrespondenceAddress2,CorrespondenceAddress3,ComplianceOfficerEmailId from tblCompanyHIMALAYA where Firmnumber=" + mUserDetails.FirmNumber + " ");

                if (dtCompany != null && dtCompany.Rows.Count > 0)
                {
                    mUserDetails.CompanyName = Convert.ToString(dtCompany.Rows[0][0]);
                    mUserDetails.CompanyAddress1 = Convert.ToString(dtCompany.Rows[0][1]);
                    mUserDetails.CompanyAddress2 = dtCompany.Rows[0][2]?.ToString() + "\r\n" + dtCompany.Rows[0][3]?.ToString();
                    mUserDetails.CorrAddres1 = Convert.ToString(dtCompany.Rows[0][4]);
                    mUserDetails.CorrAddress2 = dtCompany.Rows[0][5]?.ToString() + "\r\n" + dtCompany.Rows[0][6]?.ToString();
                    mUserDetails.ComplianceEmail = Convert.ToString(dtCompany.Rows[0][7]);
                }
                #endregion

                #region HoldingStatement
                // Contains matches anywhere in the option, so "HoldingStatementExcel" and
                // "HoldingStatementPdf" both land here, and Excel or PDF output is decided further
                // down.
                if (tcOption.Contains("HoldingStatement"))
                {
                    #region CDSLHoldingStatement
                    System.Data.DataSet dtRecords = new DataSet();
                    Model.modDashBoardDPParam mParam = new Model.modDashBoardDPParam();
                    mParam.cBoid = vBoId;
                    mParam.cFinancialYear = p_FinancialYear;
                    bool bConsolidate = false;
                    bool bPEDetails = false;
                    string cResultMsg = string.Empty;
                    // The dates are passed by ref, so the data layer can adjust the range, and
                    // whatever comes back is printed as pFromDate and pToDate. cResultMsg also
                    // comes back by ref and is shown through pMsg.
                    dtRecords = new BLL.bllDashBoard(mUserDetails).GetCDSLHoldingRpt(CDSLFirmNo, mParam.cBoid, ref dStartdate, ref dEnddate, mParam.cFinancialYear, bConsolidate, bPEDetails, ref cResultMsg);
                    // Looking up Tables["HoldingStatement"] by name gives null when no such table
                    // exists. Reading Rows on it then throws, and the catch returns that message.
                    if (dtRecords != null && dtRecords.Tables.Count > 0 && dtRecords.Tables["HoldingStatement"].Rows.Count > 0)
                    {
                        // The whole DataSet, schema included, is also written to an XML file under
                        // the download path with a generated name. That file is separate from the
                        // exported report and is not returned.
                        string cXmlFilePath = string.Concat(BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName(), ".xml");
                        dtRecords.WriteXml(cXmlFilePath, XmlWriteMode.WriteSchema);

                        DataSet dsClone = new DataSet("dsClone");
                        // Copy is needed because a DataTable that already belongs to dtRecords
                        // cannot be added to a second DataSet. Only the HoldingStatement table
                        // goes to the report.
                        dsClone.Tables.Add(dtRecords.Tables["HoldingStatement"].Copy());

                        Report.QueryData.ClientwiseDetails.DashBoard.CDSLHoldingStatementRpt rptHoldingStatement = new Report.QueryData.ClientwiseDetails.DashBoard.CDSLHoldingStatementRpt(dsClone, mUserDetails);
                        // The report binds by DataMember, so this name must match the copied
                        // table's name, which is "HoldingStatement" because Copy keeps it.
                        rptHoldingStatement.DataMember = "HoldingStatement";
                        rptHoldingStatement.Parameters["pMsg"].Value = cResultMsg;
                        rptHoldingStatement.Parameters["pToDate"].Value = dEnddate;
                        rptHoldingStatement.Parameters["pFromDate"].Value = dStartdate;
                        rptHoldingStatement.Parameters["pCompanyName"].Value = mUserDetails.CompanyName;
                        rptHoldingStatement.Parameters["pCompanyAddress1"].Value = mUserDetails.CompanyAddress1;
                        rptHoldingStatement.Parameters["pCompanyAddress2"].Value = mUserDetails.CompanyAddress2;

                        // {1} is the extension and {2} the GUID. For client C1 with option
                        // "HoldingStatementExcel", the name is C1_HoldingStatement_<32 hex
                        // digits>.xls, and the GUID keeps repeated requests from overwriting each
                        // other's files.
                        string cReportClient = string.Format("{0}_HoldingStatement_{2}.{1}",
                                                                    vClientCode,
                                                                    tcOption.ToUpper().Contains("EXCEL") ? "xls" : "pdf", Guid.NewGuid().ToString("N")
                                                                    );

                        // vClientCode is part of the file name, so getReportFilePath also rejects
                        // a client code that would place the file outside the base directory.
                        vRDetails = getReportFilePath(cReportClient);
                        string cDownloadPath = string.Format(@"Documents/{0}", cReportClient);

                        // This Excel test ignores case, whereas GenerateSELVOTECReportsPDF
                        // compares tcOption to "Excel" exactly.
                        if (tcOption.ToUpper().Contains("EXCEL"))
                        {
                            rptHoldingStatement.ExportToXls(vRDetails);
                        }
                        else
                            rptHoldingStatement.ExportToPdf(vRDetails);

                        rptHoldingStatement.Dispose();

                        // If the export left no file, vRDetails still holds the full disk path,
                        // and that path is returned instead of the download marker.
                        if (!string.IsNullOrWhiteSpace(vRDetails) && System.IO.File.Exists(vRDetails))
                            vRDetails = string.Concat(@"File¿", cDownloadPath);

                        return vRDetails;
                    }
                    #endregion
                    else
                    {
                        throw new System.Exception("No Record Found!");
                    }
                }
                #endregion

                #region StatementPdf
                else if (tcOption.Contains("StatementPdf"))
                {
                    #region StatementPdf
                    Model.modDashBoardDPParam mCDSLStatementParam = new Model.modDashBoardDPParam();
                    mCDSLStatementParam.nFirmNumber = CDSLFirmNo;
                    mCDSLStatementParam.cBoid = vBoId;
                    mCDSLStatementParam.dStartDate = dStartdate;
                    mCDSLStatementParam.dEndDate = dEnddate;
                    mCDSLStatementParam.cFinancialYear = p_FinancialYear;
                    bool bTransRpt = true;
                    bool bType = false;


                    // Unlike the holding branch, the dates here go by value, so the report's date
                    // parameters show exactly the range the caller asked for. The flags passed are
                    // bTransRpt true and bType false.
                    DataTable dtCDSLStatement = new BLL.bllDashBoard(mUserDetails).GetCDSLStatementRpt(mCDSLStatementParam.nFirmNumber, mCDSLStatementParam.cBoid,
                                                                                  mCDSLStatementParam.dStartDate, mCDSLStatementParam.dEndDate, mCDSLStatementParam.cFinancialYear, bTransRpt, bType);

                    if (dtCDSLStatement != null && dtCDSLStatement.Rows.Count > 0)
                    {
                        Report.QueryData.ClientwiseDetails.DashBoard.CDSLStatementRpt rptCDSLstatement = new Report.QueryData.ClientwiseDetails.DashBoard.CDSLStatementRpt(mUserDetails);

                        // The DataTable is bound directly, with no DataSet or DataMember, since
                        // only one table is involved.
                        rptCDSLstatement.DataSource = dtCDSLStatement;

                        rptCDSLstatement.Parameters["dFromdate"].Value = mCDSLStatementParam.dStartDate;
                        rptCDSLstatement.Parameters["dTodate"].Value = mCDSLStatementParam.dEndDate;

                        // Statements are always PDF in this branch. For client C1 the name is
                        // C1_Statement_<32 hex digits>.pdf.
                        string cReportClient = string.Format("{0}_Statement_{1}.pdf",
                                                                    vClientCode, Guid.NewGuid().ToString("N"));

                        vRDetails = getReportFilePath(cReportClient);
                        // The relative "Documents/" form is what callers get back.
                        // GetReportFullFileName maps it to the disk path again.
                        string cDownloadPath = string.Format(@"Documents/{0}", cReportClient);

                        rptCDSLstatement.ExportToPdf(vRDetails);
               
                        rptCDSLstatement.Dispose();

                        if (!string.IsNullOrWhiteSpace(vRDetails) && System.IO.File.Exists(vRDetails))
                            vRDetails = string.Concat(@"File¿", cDownloadPath);

                        return vRDetails;
                    }
                    else
                    {
                        throw new System.Exception("No Record Found!");
                    }
                    #endregion
                }
                #endregion

                #region clientLedger
                else if (tcOption.Contains("ClientLedgerPdf"))
                {
                    #region CDSLClientLedger
                    Model.modDashBoardDPParam mCDSLClientParam = new Model.modDashBoardDPParam();
                    mCDSLClientParam.nFirmNumber = CDSLFirmNo;
                    mCDSLClientParam.cBoid = vBoId;
                    mCDSLClientParam.dStartDate = dStartdate;
                    mCDSLClientParam.dEndDate = dEnddate;
                    mCDSLClientParam.cFinancialYear = p_FinancialYear;

                    // The ledger is fetched with the same firm, BO id, range and financial year as
                    // the statement branch, and its output is also PDF only.
                    DataTable dtCDSLClientLedger = new BLL.bllDashBoard(mUserDetails).GetCDSLLedgerRpt(mCDSLClientParam.nFirmNumber, mCDSLClientParam.cBoid, mCDSLClientParam.dStartDate, mCDSLClientParam.dEndDate, mCDSLClientParam.cFinancialYear);

                    if (dtCDSLClientLedger != null && dtCDSLClientLedger.Rows.Count > 0)
                    {
                        Report.QueryData.ClientwiseDetails.DashBoard.CDSLLedgerRpt rptCDSLClientLedger = new Report.QueryData.ClientwiseDetails.DashBoard.CDSLLedgerRpt(mUserDetails);

                        rptCDSLClientLedger.DataSource = dtCDSLClientLedger;

                        rptCDSLClientLedger.Parameters["dFromdate"].Value = mCDSLClientParam.dStartDate;
                        rptCDSLClientLedger.Parameters["dTodate"].Value = mCDSLClientParam.dEndDate;

                        rptCDSLClientLedger.Parameters["pCompanyName"].Value = mUserDetails.CompanyName;
                        // The ledger prints the company name that was loaded above but gets an
                        // empty company address.
                        rptCDSLClientLedger.Parameters["pCompanyAddress"].Value = "";

                        string cReportClient = string.Format("{0}_ClientLedger_{1}.pdf",
                                                                    vClientCode, Guid.NewGuid().ToString("N"));

                        vRDetails = getReportFilePath(cReportClient);
                        string cDownloadPath = string.Format(@"Documents/{0}", cReportClient);

                        rptCDSLClientLedger.ExportToPdf(vRDetails);
                              
                        rptCDSLClientLedger.Dispose();

                        if (!string.IsNullOrWhiteSpace(vRDetails) && System.IO.File.Exists(vRDetails))
                            vRDetails = string.Concat(@"File¿", cDownloadPath);

                        return vRDetails;
                    }
                    else
                    {
                        throw new System.Exception("No Record Found!");
                    }
                    #endregion
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Every failure, including "No Record Found!" and a rejected file name, reaches
                // the caller only as ex.Message. The "File¿" prefix is what separates a download
                // path from an error text.
                vRDetails = ex.Message;
            }

            return vRDetails;
        }

        /// <summary>
        /// Builds one of four SELVOTEC reports, chosen by exact match on p_ReportName. It returns
        /// "File¿Documents/&lt;name&gt;", an exception message, or an empty string when the name
        /// matches no branch or the data came back empty. The client identifiers are resolved
        /// first, and that step runs before the try block, so its exceptions reach the caller
        /// instead of becoming the returned message.
        /// </summary>
        public string GenerateSELVOTECReportsPDF(string vClientCode, DateTime dHoldingStartdate, DateTime dHoldingEnddate, string p_UserName, string p_Password, string p_DataString, string ld_FirmNumber, string p_FinancialYear, string lcBranchId, string p_ReportName, string tcOption, string tcNSDLboid = "", string tcNSDLdpid = "", int tnNsdlfirmnumber = 2, int nAccessFrom = 12)
        {
            string vRDetails = string.Empty;
            string cReportToken = string.Empty;
            string cFilePath = string.Empty;
            string cAngleUserUrl = string.Empty;
            string cClientName = string.Empty;
            int nSelvotecFirmNo = 0;
            string cSELVOTECBoId = string.Empty;
            string cclientCode = string.Empty;

            if ((vClientCode != null) && vClientCode != "" && (!vClientCode.Equals(string.Empty)))
            {
                // When a client code is given, the first element from GetDPDetails supplies the
                // firm number, BO id and client code used by every branch. An empty list leaves
                // them at 0 and empty strings.
                System.Collections.Generic.List<Model.modReportBase> lReportBase = new BLL.bllDashBoard(mUserDetails).GetDPDetails(vClientCode, ref cClientName);
                if (lReportBase != null && lReportBase.Count > 0)
                {
                    nSelvotecFirmNo = lReportBase[0].nAngleselection;
                    // The element is cast to modParam to reach CPRODUCTFILTER. An element of
                    // another runtime type throws InvalidCastException here, outside the try.
                    cSELVOTECBoId = ((Model.modParam)lReportBase[0]).CPRODUCTFILTER;
                    cclientCode = lReportBase[0].cClientcode;
                }
            }
            else
            {
                // Without a client code, a non-blank tcNSDLboid takes its place and also becomes
                // vClientCode, so the non-empty checks in the branches pass. For example,
                // tcNSDLboid "B1" and tcNSDLdpid "D1" give firm number 2 by default, BO id "B1"
                // and client code "D1". With neither input, every named report throws "Please
                // Check Report Token".
                if (!string.IsNullOrWhiteSpace(tcNSDLboid))
                {
                    nSelvotecFirmNo = tnNsdlfirmnumber;
                    vClientCode = tcNSDLboid;
                    cSELVOTECBoId = tcNSDLboid;
                    cclientCode = tcNSDLdpid;
                }
            }

            try
            {
                #region Log for UMS to SELVOTEC
                // Logs every argument except p_Password before any report work starts, so a
                // request can be traced from its inputs even when it fails later.
                BLL.bllBase.WriteLog("GenerateSELVOTECReportsPDF", "vClientCode = " + vClientCode
                                           + "D Holding StartDate =" + dHoldingStartdate.ToString()
                                           + "D Holding EndDate =" + dHoldingEnddate.ToString()
                                           + "p_UserName =" + p_UserName
                                           + "p_DataString =" + p_DataString
                                           + "ld_FirmNumber =" + ld_FirmNumber
                                           + "p_FinancialYear =" + p_FinancialYear
                                           + "lcBranchId =" + lcBranchId
                                           + "p_ReportName =" + p_ReportName
                                           + "tcOption =" + tcOption
                                           + "tcNSDLboid =" + tcNSDLboid
                                           + "tcNSDLdpid =" + tcNSDLdpid
                                           + "tnNsdlfirmnumber =" + tnNsdlfirmnumber.ToString()
                                           + "nAccessFrom =" + nAccessFrom.ToString(), "GenerateSELVOTECReportsPDF", true, true);
                #endregion Log for UMS to SELVOTEC

                // p_ReportName is compared exactly and with case; any other name skips all
                // branches.
                if (p_ReportName == "SelvotecHoldingStatement")
                {
                    if ((vClientCode != null) && vClientCode != "" && (!vClientCode.Equals(string.Empty)))
                    {
                        // The authorization result is stored on mUserDetails. Once it is true, the
                        // lookup is skipped for later calls with the same user object.
                        if (!mUserDetails.IsSelvotecAuthoriseUser)
                            mUserDetails.IsSelvotecAuthoriseUser = new BLL.bllDashBoard(mUserDetails).GetSelvotecAuthention(cSELVOTECBoId, cclientCode);
                        BLL.bllBase.WriteLog("GenerateSELVOTECReportsPDF", p_ReportName + " Before Call", "", true, true);

                        System.Collections.Generic.List<Model.modHoldingXReport> lSELVOTECHoldings = new System.Collections.Generic.List<Model.modHoldingXReport>();
                        // cAngleUserUrl and cReportToken come back by ref. The token is written to
                        // the log and the URL is shown on the report through prpt_Msg.
                        lSELVOTECHoldings = new BLL.bllDashBoard(mUserDetails).GetSelvotecHolding4Report(dHoldingStartdate, dHoldingEnddate, true, false,
                                                                                                                    "", "", "", "", "", "", "",
                                                                                                                    cSELVOTECBoId,
                                                                                                                    cSELVOTECBoId,
                                                                                                                    0,
                                                                                                                    p_FinancialYear, "", false, true,
                                                                                                                    nSelvotecFirmNo, cclientCode, "", ref cAngleUserUrl, ref cReportToken, true);


                        BLL.bllBase.WriteLog("GenerateSELVOTECReportsPDF", p_ReportName + " After Call Response = " + cReportToken, "", true, true);

                        // p_FinancialYear must have at least nine characters: the first four go to
                        // BeginDate and characters six to nine to EndDate, as in a YYYY-YYYY
                        // value. A shorter string makes Substring throw
                        // ArgumentOutOfRangeException, which the catch returns as a message.
                        // Quotes in each value are doubled by getSqlValue before it goes into the
                        // literal.
                        DataTable dtComany = new BLL.bllLDClassLibrary(mUserDetails).LD_DataTable("select companyname,address1,address2 from tblcompanyhimalaya where firmnumber='" + getSqlValue(ld_FirmNumber) + "' and BeginDate='" + getSqlValue(p_FinancialYear.Substring(0, 4)) + "' and EndDate='" + getSqlValue(p_FinancialYear.Substring(5, 4)) + "'");

                        if (dtComany != null && dtComany.Rows.Count > 0)
                        {
                            mUserDetails.CompanyName = Convert.ToString(dtComany.Rows[0][0]);
                            mUserDetails.CompanyAddress1 = Convert.ToString(dtComany.Rows[0][1]);
                            // Here address2 is a single column, while generateCDSLReportsPDF joins
                            // two columns into it.
                            mUserDetails.CompanyAddress2 = Convert.ToString(dtComany.Rows[0][2]);
                        }

                        BLL.bllBase.WriteLog("GenerateSELVOTECReportsPDF", p_ReportName + " Count = ", "", true, true);
                        // An empty holdings list produces no file and no exception, so vRDetails
                        // stays empty and the method returns an empty string.
                        if (lSELVOTECHoldings != null && lSELVOTECHoldings.Count > 0)
                        {
                            BLL.bllBase.WriteLog("GenerateSELVOTECReportsPDF", p_ReportName + " Call DataMethod ", "", true, true);

                            // The logo is fetched for mUserDetails' own firm number and financial
                            // year, not for ld_FirmNumber.
                            System.IO.MemoryStream msLogo = new BLL.bllLDClassLibrary(mUserDetails).GetCompanyLogo(mUserDetails.FirmNumber, mUserDetails.FinancialYear);
                            Report.QueryData.ClientwiseDetails.DashBoard.HoldingStatementRpt rptHoldingStatement = new Report.QueryData.ClientwiseDetails.DashBoard.HoldingStatementRpt(msLogo);

                            rptHoldingStatement.DataSource = lSELVOTECHoldings;

                            rptHoldingStatement.Parameters["pBoId"].Value = cclientCode;
                            rptHoldingStatement.Parameters["pFromDate"].Value = dHoldingStartdate;
                            rptHoldingStatement.Parameters["pToDate"].Value = dHoldingEnddate;

                            rptHoldingStatement.Parameters["pCompanyName"].Value = mUserDetails.CompanyName;
                            rptHoldingStatement.Parameters["pCompanyAddress1"].Value = mUserDetails.CompanyAddress1;
                            rptHoldingStatement.Parameters["pCompanyAddress2"].Value = mUserDetails.CompanyAddress2;

                            // This method never sets the correspondence fields. They hold whatever
                            // an earlier call such as generateCDSLReportsPDF left on mUserDetails,
                            // or their initial values.
                            rptHoldingStatement.Parameters["pClientAddress"].Value = string.Concat(mUserDetails.CorrAddres1, "\r\n", mUserDetails.CorrAddress2);

                            rptHoldingStatement.Parameters["prpt_Msg"].Value = cAngleUserUrl;

                            BLL.bllBase.WriteLog("GenerateSELVOTECReportsPDF", p_ReportName + " After Call DataMethod ", "", true, true);

                            // The Excel test is exact, so "excel" or "EXCEL" produces a PDF.
                            if (tcOption == "Excel")
                            {
                                cFilePath = string.Format("{0}_Holdings_{1}.xls", vClientCode, Guid.NewGuid().ToString("N"));
                                vRDetails = getReportFilePath(cFilePath); // Download Path;

                                rptHoldingStatement.ExportToXls(vRDetails);
                            }
                            else
                            {
                                cFilePath = string.Format("{0}_Holdings_{1}.pdf", vClientCode, Guid.NewGuid().ToString("N"));
                                vRDetails = getReportFilePath(cFilePath); // Download Path;

                                rptHoldingStatement.ExportToPdf(vRDetails);
                            }

                            rptHoldingStatement.Dispose();

                            // The download path is built from the file name alone. It replaces the
                            // disk path in vRDetails only after the file is confirmed to exist.
                            string cDownloadPath = string.Format(@"Documents/{0}", cFilePath);

                            if (!string.IsNullOrWhiteSpace(vRDetails) && File.Exists(vRDetails))
                                vRDetails = string.Concat(@"File¿", cDownloadPath);
                            BLL.bllBase.WriteLog("GenerateSELVOTECReportsPDF", p_ReportName + " Report Generated = ", "", true, true);
                        }
                    }
                    else
                    {
                        throw new System.Exception("Please Check Report Token");
                    }
                }
                else if (p_ReportName == "SelvotecHoldingTransactionStatement")
                {
                    // These flags and blank filters are fixed inputs for
                    // GetSELVOTECTransStatementRpt. Only the dates, firm number, BO id, client
                    // code and financial year come from the caller or the lookup above.
                    bool bTransRpt = true;
                    bool bType = false;

                    string cFromDpId = "";
                    string cFromClientId = "";
                    string cToDpId = "";
                    string cToClientId = "";
                    string cFCMBankid = "";
                    string cDpIntRefNo = "";
                    string cIsinCode = "";
                    bool bPermissionDetails = false;
                    bool bDemathold = false;
                    bool bPledge = false;
                    string cReportFor = "";
                    string cFilter = "";
                    bool bHideDPId = false;
                    bool bShowAcc = false;
                    string cIsin = "";
                    bool bSignature = false;
                    DateTime dSignDate = DateTime.MinValue;
                    DateTime dPrintDate = DateTime.MinValue;
                    int nUserMasterId = 0;
                    bool bPrintReport = true;
                    bool bShowHeader = true;
                    string cResultMsg = string.Empty;

                    if ((vClientCode != null) && vClientCode != "" && (!vClientCode.Equals(string.Empty)))
                    {
                        if (!mUserDetails.IsSelvotecAuthoriseUser)
                            mUserDetails.IsSelvotecAuthoriseUser = new BLL.bllDashBoard(mUserDetails).GetSelvotecAuthention(cSELVOTECBoId, cclientCode);
                        DataSet dsRecords = new System.Data.DataSet();
                        // cResultMsg and cClientName come back by ref, and cResultMsg is printed
                        // through prpt_Msg.
                        dsRecords = new BLL.bllDashBoard(mUserDetails).GetSELVOTECTransStatementRpt(dHoldingStartdate, dHoldingEnddate,
                                                                                                 bType,
                                                                                                 cFromDpId, cFromClientId,
                                                                                                 cToDpId, cToClientId,
                                                                                                 cFCMBankid,
                                                                                                 cDpIntRefNo,
                                                                                                 cIsinCode,
                                                                                                 cSELVOTECBoId,
                                                                                                 cSELVOTECBoId,
                                                                                                 nUserMasterId,
                                                                                                 p_FinancialYear, cFilter, bPermissionDetails, bDemathold, bPledge, cReportFor,
                                                                                                 bTransRpt, bShowHeader, bPrintReport, bHideDPId, bShowAcc,
                                                                                                 cIsin, bSignature, dSignDate, dPrintDate,
                                                                                                 nSelvotecFirmNo, cclientCode,
                                                                                                 ref cResultMsg, ref cClientName);


                        DataTable dtComany = new BLL.bllLDClassLibrary(mUserDetails).LD_DataTable("select companyname,address1,address2 from tblcompanyhimalaya where firmnumber='" + getSqlValue(ld_FirmNumber) + "' and BeginDate='" + getSqlValue(p_FinancialYear.Substring(0, 4)) + "' and EndDate='" + getSqlValue(p_FinancialYear.Substring(5, 4)) + "'");

                        if (dtComany != null && dtComany.Rows.Count > 0)
                        {
                            mUserDetails.CompanyName = Convert.ToString(dtComany.Rows[0][0]);
                            mUserDetails.CompanyAddress1 = Convert.ToString(dtComany.Rows[0][1]);
                            mUserDetails.CompanyAddress2 = Convert.ToString(dtComany.Rows[0][2]);
                        }

                        // Only the table count is checked here. If "Statement" or "Details" is
                        // missing, the name lookup gives null, Copy throws, and the catch returns
                        // the message.
                        if (dsRecords != null && dsRecords.Tables.Count > 0)
                        {
                            string cXmlFilePath = string.Concat(BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName(), ".xml");
                            dsRecords.WriteXml(cXmlFilePath, XmlWriteMode.WriteSchema);

                            DataSet dsClone = new DataSet("dsClone");
                            // Copies are needed because both tables already belong to dsRecords.
                            // Both go into the clone that becomes the DataSource.
                            dsClone.Tables.Add(dsRecords.Tables["Statement"].Copy());
                            dsClone.Tables.Add(dsRecords.Tables["Details"].Copy());

                            Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECTransactionsRpt rptHoldingTranasctionStatement = new Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECTransactionsRpt();

                            rptHoldingTranasctionStatement.Parameters["pBoId"].Value = cclientCode;
                            rptHoldingTranasctionStatement.Parameters["pFromDate"].Value = dHoldingStartdate;
                            rptHoldingTranasctionStatement.Parameters["pToDate"].Value = dHoldingEnddate;

                            rptHoldingTranasctionStatement.Parameters["pCompanyName"].Value = mUserDetails.CompanyName;
                            rptHoldingTranasctionStatement.Parameters["pCompanyAddress1"].Value = mUserDetails.CompanyAddress1;
                            rptHoldingTranasctionStatement.Parameters["pCompanyAddress2"].Value = mUserDetails.CompanyAddress2;

                            rptHoldingTranasctionStatement.Parameters["pClientAddress"].Value = string.Concat(mUserDetails.CorrAddres1, "\r\n", mUserDetails.CorrAddress2);

                            rptHoldingTranasctionStatement.Parameters["prpt_Msg"].Value = cResultMsg;

                            rptHoldingTranasctionStatement.DataSource = dsClone;
                            // The report's main band reads "Statement", and "Details" stays
                            // available in the same DataSource.
                            rptHoldingTranasctionStatement.DataMember = "Statement";

                            if (tcOption == "Excel")
                            {
                                cFilePath = string.Format("{0}_Transaction_Statement_{1}.xls", vClientCode, Guid.NewGuid().ToString("N"));
                                vRDetails = getReportFilePath(cFilePath); // Download Path;

                                rptHoldingTranasctionStatement.ExportToXls(vRDetails);
                            }
                            else
                            {
                                cFilePath = string.Format("{0}_Transaction_Statement_{1}.pdf", vClientCode, Guid.NewGuid().ToString("N"));
                                vRDetails = getReportFilePath(cFilePath); // Download Path;

                                rptHoldingTranasctionStatement.ExportToPdf(vRDetails);
                            }

                            rptHoldingTranasctionStatement.Dispose();

                            string cDownloadPath = string.Format(@"Documents/{0}", cFilePath);

                            if (!string.IsNullOrWhiteSpace(vRDetails) && File.Exists(vRDetails))
                                vRDetails = string.Concat(@"File¿", cDownloadPath);
                        }
                    }
                    else
                    {
                        throw new System.Exception("Please Check Report Token");
                    }

                }
                else if (p_ReportName == "SelvotecClientwiseLedger")
                {
                    if ((vClientCode != null) && vClientCode != "" && (!vClientCode.Equals(string.Empty)))
                    {
                        if (!mUserDetails.IsSelvotecAuthoriseUser)
                            mUserDetails.IsSelvotecAuthoriseUser = new BLL.bllDashBoard(mUserDetails).GetSelvotecAuthention(cSELVOTECBoId, cclientCode);
                        DataSet dsRecords = new System.Data.DataSet();
                        // The ledger request passes the BO id as both range bounds, so the data is
                        // limited to the single account.
                        dsRecords = new BLL.bllDashBoard(mUserDetails).SELVOTECClientWiseLedgerRpt(dHoldingStartdate, dHoldingEnddate, false, "", "", "", "", "", "", "",
                                                                                               cSELVOTECBoId,
                                                                                               cSELVOTECBoId,
                                                                                               0,
                                                                                               p_FinancialYear, "", nSelvotecFirmNo, cclientCode, ref cClientName);

                        DataTable dtComany = new BLL.bllLDClassLibrary(mUserDetails).LD_DataTable("select companyname,address1,address2 from tblcompanyhimalaya where firmnumber='" + getSqlValue(ld_FirmNumber) + "' and BeginDate='" + getSqlValue(p_FinancialYear.Substring(0, 4)) + "' and EndDate='" + getSqlValue(p_FinancialYear.Substring(5, 4)) + "'");

                        if (dtComany != null && dtComany.Rows.Count > 0)
                        {
                            mUserDetails.CompanyName = Convert.ToString(dtComany.Rows[0][0]);
                            mUserDetails.CompanyAddress1 = Convert.ToString(dtComany.Rows[0][1]);
                            mUserDetails.CompanyAddress2 = Convert.ToString(dtComany.Rows[0][2]);
                        }

                        if (dsRecords != null && dsRecords.Tables.Count > 0)
                        {
                            string cXmlFilePath = string.Concat(BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName(), ".xml");
                            dsRecords.WriteXml(cXmlFilePath, XmlWriteMode.WriteSchema);

                            Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECLedgerRpt rptLedger = new Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECLedgerRpt();

                            // The ledger binds to the original DataSet directly, with no clone and
                            // no DataMember.
                            rptLedger.DataSource = dsRecords;

                            rptLedger.Parameters["pBoId"].Value = cclientCode;
                            rptLedger.Parameters["pFromDate"].Value = dHoldingStartdate;
                            rptLedger.Parameters["pToDate"].Value = dHoldingEnddate;

                            rptLedger.Parameters["pCompanyName"].Value = mUserDetails.CompanyName;
                            rptLedger.Parameters["pCompanyAddress1"].Value = mUserDetails.CompanyAddress1;
                            rptLedger.Parameters["pCompanyAddress2"].Value = mUserDetails.CompanyAddress2;

                            rptLedger.Parameters["pClientAddress"].Value = string.Concat(mUserDetails.CorrAddres1, "\r\n", mUserDetails.CorrAddress2);

                            // pPanNo comes from mUserDetails, not from the client lookup.
                            rptLedger.Parameters["pPanNo"].Value = mUserDetails.PANNumber;

                            if (tcOption == "Excel")
                            {
                                cFilePath = string.Format("{0}_Ledger_{1}.xls", vClientCode, Guid.NewGuid().ToString("N"));
                                vRDetails = getReportFilePath(cFilePath); // Download Path;

                                rptLedger.ExportToXls(vRDetails);
                            }
                            else
                            {
                                cFilePath = string.Format("{0}_Ledger_{1}.pdf", vClientCode, Guid.NewGuid().ToString("N"));
                                vRDetails = getReportFilePath(cFilePath); // Download Path;

                                rptLedger.ExportToPdf(vRDetails);
                            }

                            rptLedger.Dispose();

                            string cDownloadPath = string.Format(@"Documents/{0}", cFilePath);

                            if (!string.IsNullOrWhiteSpace(vRDetails) && File.Exists(vRDetails))
                                vRDetails = string.Concat(@"File¿", cDownloadPath);
                        }
                    }
                    else
                    {
                        throw new System.Exception("Please Check Report Token");
                    }

                }
                else if (p_ReportName == "SelvotecInstructions")
                {

                    System.Collections.Generic.List<Model.modGridDataSource> lInstructions = new System.Collections.Generic.List<Model.modGridDataSource>();
                    string cStatus = "";
                    int nAmountFrom = 0;
                    string cToAmount = "";
                    if ((vClientCode != null) && vClientCode != "" && (!vClientCode.Equals(string.Empty)))
                    {
                        if (!mUserDetails.IsSelvotecAuthoriseUser)
                            mUserDetails.IsSelvotecAuthoriseUser = new BLL.bllDashBoard(mUserDetails).GetSelvotecAuthention(cSELVOTECBoId, cclientCode);
                        // This branch passes vClientCode itself as the first argument, together
                        // with the resolved firm number and client code, rather than the resolved
                        // BO id.
                        lInstructions = new BLL.bllDashBoard(mUserDetails).SELVOTECClientInstructionsLists(vClientCode,
                                                                                                        dHoldingStartdate,
                                                                                                        dHoldingEnddate,
                                                                                                        0, 0,
                                                                                                        "", -1,
                                                                                                        p_FinancialYear, "",
                                                                                                        cStatus, nAmountFrom, cToAmount,
                                                                                                        "",
                                                                                                        nSelvotecFirmNo,
                                                                                                        cclientCode,
                                                                                                        ref cClientName);
                        DataTable dtComany = new BLL.bllLDClassLibrary(mUserDetails).LD_DataTable("select companyname,address1,address2 from tblcompanyhimalaya where firmnumber='" + getSqlValue(ld_FirmNumber) + "' and BeginDate='" + getSqlValue(p_FinancialYear.Substring(0, 4)) + "' and EndDate='" + getSqlValue(p_FinancialYear.Substring(5, 4)) + "'");

                        if (dtComany != null && dtComany.Rows.Count > 0)
                        {
                            mUserDetails.CompanyName = Convert.ToString(dtComany.Rows[0][0]);
                            mUserDetails.CompanyAddress1 = Convert.ToString(dtComany.Rows[0][1]);
                            mUserDetails.CompanyAddress2 = Convert.ToString(dtComany.Rows[0][2]);
                        }

                        if (lInstructions != null && lInstructions.Count > 0)
                        {
                            Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECInstructionsRpt rptInstructions = new Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECInstructionsRpt();
                            rptInstructions.DataSource = lInstructions;

                            rptInstructions.Parameters["pBoId"].Value = cclientCode;
                            // pClientId shows the code as passed or as replaced by tcNSDLboid,
                            // while pBoId shows the resolved client code.
                            rptInstructions.Parameters["pClientId"].Value = System.Convert.ToString(vClientCode);

                            if (tcOption == "Excel")
                            {
                                cFilePath = string.Format("{0}_Instructions_{1}.xls", vClientCode, Guid.NewGuid().ToString("N"));
                                vRDetails = getReportFilePath(cFilePath); // Download Path;

                                rptInstructions.ExportToXls(vRDetails);
                            }
                            else
                            {
                                cFilePath = string.Format("{0}_Instructions_{1}.pdf", vClientCode, Guid.NewGuid().ToString("N"));
                                vRDetails = getReportFilePath(cFilePath); // Download Path;

                                rptInstructions.ExportToPdf(vRDetails);
                            }

                            rptInstructions.Dispose();

                            string cDownloadPath = string.Format(@"Documents/{0}", cFilePath);

                            if (!string.IsNullOrWhiteSpace(vRDetails) && File.Exists(vRDetails))
                                vRDetails = string.Concat(@"File¿", cDownloadPath);
                        }
                    }
                    else
                    {
                        throw new System.Exception("Please Check Report Token");
                    }
                }
            }
            catch (Exception ex)
            {
                // The log gets the inner exception text and the stack trace, while the caller
                // receives only ex.Message.
                BLL.bllBase.WriteLog("GenerateSELVOTECReportsPDF", "Error = " + ex.InnerException?.ToString() + " StackTrace =" + ex.StackTrace, "", true, true);
                vRDetails = ex.Message;
            }
            return vRDetails;
        }

    
    }
}
