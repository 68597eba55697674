/*
 * Decrypts the caller's user name, client code and NSDL identifiers with the supplied IV, checks
 * the user, then builds one of four named reports and exports it to an .xls or .pdf file under the
 * application base directory. Client context comes from GetDPDetails when the decrypted client
 * code is non-blank, otherwise from the decrypted NSDL boid and dpid plus the firm number passed
 * in. Each branch fetches its data through bllDashBoard, reads firm heading details from cdslcoreg
 * into the shared modUser, copies those into report parameters and then exports. The result string
 * is empty, a local path, a web address to the exported file, "Invalid User" or an exception
 * message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using Model;
using BLL;
using DevExpress.XtraReports.UI;
using System.IO;
using System.Windows.Forms;
using System.Web;
using SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard;

namespace SolvoRa.Report.ReportService
{
    public partial class LDMobClientService : ILDMobClientService
    {
        /// <summary>
        /// Exposed as a JSON GET operation. Dates are expected as "dd-MM-yyyy"; tcOption "O" gives
        /// an Excel file and any other value gives a PDF. Returns "Invalid User" when validation
        /// fails. Otherwise it returns the exported file's web address, or its local path if the
        /// file was not found after export. It returns an empty string when no data came back or
        /// p_ReportName matches no branch, and the exception message when a step inside the try
        /// fails.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string getSELVOTECReportPDF(string vClientCode, string dHoldingStartdate, string dHoldingEnddate, string p_UserName, string p_Password, string p_DataString,      
            string ld_FirmNumber, string p_FinancialYear, string lcBranchId, string p_ReportName, string tcOption, string tcNSDLboid = "", string tcNSDLdpid = "",
            int tnNsdlfirmnumber = 2,  int nAccessFrom = 12)
        {
            // Carries the method's result through every outcome: empty, local path, web address or
            // error text.
            string tcFileName = string.Empty;
            string lcFileNameDet = string.Empty;
            string lcMessage = ""; string lcNSDLboid = string.Empty;
            // Firm number handed to every report query; stays 0 unless GetDPDetails returns a row
            // or an NSDL boid is supplied.
            int lcSelvotecFirmnumber = 0;
            string lcErrorMessage = "";
            // lcExcuser is passed as both the lower and upper client filter to the report queries,
            // so it selects a single client.
            string lcClientCode = "";string lcExcuser = "";
            // lcSELVOTECClientCode feeds the ParameterBOID value in every report; lcNSDLDPID is
            // only used to fill it on the NSDL path.
            string lcSELVOTECClientCode = "", lcNSDLDPID = "";

            // This single modUser is shared by every business-layer object below, so company
            // details written onto it later are visible when report parameters are set.
            Model.modUser lo_moduser = new Model.modUser();
            // Values arrive URL-encoded and must be decoded before decryption, because the
            // encrypted text and IV can contain characters that the query string escapes.
            string user_Name = HttpUtility.UrlDecode(p_UserName);
            string pass_word = HttpUtility.UrlDecode(p_Password);
            // p_DataString is the IV used for every decryption in this method.
            string iv = HttpUtility.UrlDecode(p_DataString);
            // The password is not decrypted here; it goes to BuildModUser in URL-decoded form
            // together with the IV.
            user_Name = BLL.bllBase.StringEncryptorAssembly.GetDecryptedValueForKey(user_Name, iv);
            lcClientCode = BLL.bllBase.StringEncryptorAssembly.GetDecryptedValueForKey(vClientCode, iv);
            // The NSDL boid and dpid default to "", and those empty strings are what get decrypted
            // when the caller omits them.
            lcNSDLboid = BLL.bllBase.StringEncryptorAssembly.GetDecryptedValueForKey(tcNSDLboid, iv);
            lcNSDLDPID = BLL.bllBase.StringEncryptorAssembly.GetDecryptedValueForKey(tcNSDLdpid, iv);
            // Everything up to the try block runs unguarded, so an exception from decryption,
            // BuildModUser or ValidateUser reaches the caller instead of becoming the returned
            // string.
            lo_moduser = BuildModUser(user_Name, pass_word, iv, ld_FirmNumber,
            p_FinancialYear, lcBranchId);

            // The still-encrypted vClientCode is what gets validated here, not the decrypted
            // lcClientCode, and nAccessFrom is sent as text (default 12 gives "12").
            bool IsValidUser = ValidateUser(lo_moduser, nAccessFrom.ToString(), ld_FirmNumber, vClientCode);

            if (!IsValidUser)
            {
                // Returns before any logging, so rejected requests leave no trace in this method's
                // log.
                return "Invalid User";
            }

            // Both tests reduce to "lcClientCode is not null, empty or whitespace"; only then are
            // DP details looked up by client code.
            if (!string.IsNullOrEmpty(lcClientCode) && string.IsNullOrWhiteSpace(lcClientCode) == false)
            {

                // lcErrorMessage is passed by ref and may be filled here; later calls receive the
                // same variable.
                List<Model.modReportBase> lmodTareport = new bllDashBoard(lo_moduser).GetDPDetails(lcClientCode, ref lcErrorMessage);
                // Only the first returned row is used; with no rows the firm number stays 0 and
                // lcExcuser stays empty.
                if (lmodTareport != null && lmodTareport.Count > 0)
                {
                    lcSelvotecFirmnumber = lmodTareport[0].nAngleselection;
                    // The row is cast to modParam to reach CPRODUCTFILTER; a row of another type
                    // throws InvalidCastException, outside the try.
                    lcExcuser = ((modParam)lmodTareport[0]).CPRODUCTFILTER;
                    lcSELVOTECClientCode = lmodTareport[0].cClientcode;
                }
            }
            else
            {
                // NSDL path: the boid acts as client code and filter, the dpid as the displayed
                // BOID. If both client code and boid are blank, lcClientCode stays empty and each
                // report branch throws "Client Code is not available".
                if (!string.IsNullOrWhiteSpace(lcNSDLboid))
                {
                    lcSelvotecFirmnumber = tnNsdlfirmnumber;
                    lcClientCode = lcNSDLboid;
                    lcExcuser = lcNSDLboid;
                    lcSELVOTECClientCode = lcNSDLDPID;
                }
            }

            try
            {
 

                // Logs the raw, still-encrypted request values; the next entry logs the decrypted
                // client code and filter.
                bllBase.WriteLog((int)Enum_firmEvent.BeforeStep,
                "Method: getSELVOTECReportPDF started clientcode = " + vClientCode + ", " + dHoldingStartdate + ", " + dHoldingEnddate + ", " + p_UserName + ", " + ld_FirmNumber + ", " + p_FinancialYear + ", " + lcBranchId + ", " + p_ReportName + ", " + tcOption + ", " + tcNSDLboid + ", " + tcNSDLdpid + ", " + tnNsdlfirmnumber.ToString() + ", " + nAccessFrom.ToString(),
                 "LdMBCLientService:- getSELVOTECReportPDF Method", true, true);

                bllBase.WriteLog((int)Enum_firmEvent.BeforeStep,
     "Method: getSELVOTECReportPDF started lcClientCode = " + lcClientCode + ", lcExcuser = " + lcExcuser,
                 "LdMBCLientService:- getSELVOTECReportPDF Method", true, true);

 

                // Both dates default to the current moment when the caller leaves them blank.
                DateTime ldHoldingStartDate = System.DateTime.Now;
                DateTime ldHoldingEndDate = System.DateTime.Now;

                // ParseExact needs two-digit day and month, so "05-04-2023" parses to 5 April 2023
                // while "5-4-2023" throws FormatException. The catch below turns that into the
                // returned message.
                if (!string.IsNullOrWhiteSpace(dHoldingStartdate))
                    ldHoldingStartDate = DateTime.ParseExact(dHoldingStartdate, "dd-MM-yyyy", new System.Globalization.CultureInfo("en-US"));
                if (!string.IsNullOrWhiteSpace(dHoldingEnddate))
                    ldHoldingEndDate = DateTime.ParseExact(dHoldingEnddate, "dd-MM-yyyy", new System.Globalization.CultureInfo("en-US"));

                // Report names are compared exactly and case-sensitively; an unknown name skips
                // every branch and the method returns an empty string.
                if (p_ReportName == "HOLDINGSTMT")
                {
                    // The three tests amount to a single non-empty check on lcClientCode.
                    if (!string.IsNullOrEmpty(lcClientCode) && lcClientCode !="" && lcClientCode != string.Empty)
                    {
                        // The authorisation lookup runs only when the flag is not already set, and
                        // its result is stored on the shared modUser that the later business calls
                        // receive.
                        if (!lo_moduser.IsSelvotecAuthoriseUser)
                            lo_moduser.IsSelvotecAuthoriseUser = new bllDashBoard(lo_moduser).GetSelvotecAuthention(lcExcuser, lcNSDLboid);
                        bllBase.WriteLog((int)Enum_firmEvent.BeforeStep,
                        "HOLDINGSTMT Step - GetSelvotecHolding4Report started ",
                         "LdMBCLientService:- getClientSELVOTECHoldingReport Method", true, true);
                        List<modHoldingXReport> lomodholdings = new List<modHoldingXReport>();
                        // Holdings query with most filters blank, lcExcuser as both ends of the
                        // client range, "OLDDATA" as the data option and the NSDL boid.
                        // lcErrorMessage and lcMessage are filled by ref.
                        lomodholdings = new bllDashBoard(lo_moduser).GetSelvotecHolding4Report(ldHoldingStartDate, ldHoldingEndDate, true, false,
                        "", "", "", "", "", "", "",
                        lcExcuser, lcExcuser, 0, p_FinancialYear, "OLDDATA", false, true, lcSelvotecFirmnumber, lcNSDLboid, ""
                        ,
                        ref lcErrorMessage, ref lcMessage, true);
                        // lcMessage from the holdings query is appended to this log entry.
                        bllBase.WriteLog((int)Enum_firmEvent.BeforeStep,
                        "HOLDINGSTMT Step - GetSelvotecHolding4Report Complete " + lcMessage,
                         "LdMBCLientService:- getClientSELVOTECHoldingReport Method", true, true);

                        // Reads the firm heading for the firm number and financial year, with
                        // single quotes doubled in each value. p_FinancialYear is split by
                        // position, so "2023-2024" gives CDSLFILDTFRM '2023' and CDSLFILDTTO
                        // '2024'. A value shorter than nine characters throws
                        // ArgumentOutOfRangeException, and a null one throws
                        // NullReferenceException.
                        DataTable ldt = new bllLDClassLibrary(lo_moduser).LD_DataTable("SELECT Top 1 CDSLFILNAME as firmname,CDSLFILADD1 as add1,"
                            + "CDSLFILADD2 as add2 from cdslcoreg WHERE CDSLDEPCD='15500' AND "
                            + "CDSLCLICD1 = '" + (ld_FirmNumber ?? "").Replace("'", "''") + "' AND CDSLFILDTFRM = '" + p_FinancialYear.Substring(0, 4).Replace("'", "''") + "' AND "
                            + "CDSLFILDTTO = '" + p_FinancialYear.Substring(5, 4).Replace("'", "''") + "'");
                        // With no matching row the company fields keep whatever the modUser
                        // already held.
                        if (ldt != null && ldt.Rows.Count > 0)
                        {
                            lo_moduser.CompanyName = Convert.ToString(ldt.Rows[0][0]);
                            lo_moduser.CompanyAddress1 = Convert.ToString(ldt.Rows[0][1]);
                            lo_moduser.CompanyAddress2 = Convert.ToString(ldt.Rows[0][2]);
                        }

                            bllBase.WriteLog((int)Enum_firmEvent.BeforeStep,
                        "HOLDINGSTMT Step - sql Executed for companyname,add1,add2 ",
                         "LdMBCLientService:- getClientSELVOTECHoldingReport Method", true, true);

                        // An empty or null holdings list skips the export, leaving tcFileName
                        // empty as the result.
                        if (lomodholdings != null && lomodholdings.Count > 0)
                        {
                            bllBase.WriteLog((int)Enum_firmEvent.BeforeStep,
                        "HOLDINGSTMT Step - lomodholdings not null Count = " + lomodholdings.Count.ToString(),
                         "LdMBCLientService:- getClientSELVOTECHoldingReport Method", true, true);
               

                            // The firm logo stream is handed to the report through its
                            // constructor.
                            MemoryStream lcampanylogo = new bllLDClassLibrary(lo_moduser).GetCompanyLogo(lo_moduser.FirmNumber, lo_moduser.FinancialYear);

                            SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.HoldingStatementRpt lohs =
                                new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.HoldingStatementRpt(lcampanylogo); 
                            lohs.DataSource = lomodholdings;
                            // Every parameter name set here must exist on the report, or the
                            // indexer yields no parameter and setting Value throws.
                            lohs.Parameters["ParameterBOID"].Value = lcSELVOTECClientCode;
                            lohs.Parameters["ParameterHoldingDate"].Value = ldHoldingStartDate;
                            // The end date is passed as the caller's original text, whereas the
                            // start date is passed as the parsed DateTime.
                            lohs.Parameters["ParameterHoldingEndDate"].Value = dHoldingEnddate;
                            lohs.Parameters["ParameterCompanyName"].Value = lo_moduser.CompanyName;
                            lohs.Parameters["ParameterCompanyAdd1"].Value = lo_moduser.CompanyAddress1;
                            lohs.Parameters["ParameterCompanyAdd2"].Value = lo_moduser.CompanyAddress2;
                            lohs.Parameters["ParameterClientAdd"].Value = (lo_moduser.CorrAddres1 + ", " + lo_moduser.CorrAddress2);
                            // Whatever message the holdings query left in lcErrorMessage is
                            // printed as the entity description.
                            lohs.Parameters["ParameterHentityDesc"].Value = lcErrorMessage;

                            bllBase.WriteLog((int)Enum_firmEvent.BeforeStep,
                        "HOLDINGSTMT Step - Parameters for Report Set " ,
                         "LdMBCLientService:- getClientSELVOTECHoldingReport Method", true, true);


                            // Only the exact value "O" selects Excel; any other value, including
                            // null, produces a PDF.
                            if (tcOption == "O")
                            {
                                // A GUID in "N" format (32 hex digits, no hyphens) follows the
                                // client code, so files from repeated or concurrent requests for
                                // one client do not overwrite each other.
                                lcFileNameDet = String.Format(@"ClientStatement{0}_{1}.xls", lcClientCode, Guid.NewGuid().ToString("N"));
                                tcFileName = String.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory,
                                    lcFileNameDet);
                                lohs.ExportToXls(tcFileName);
                            }
                            else
                            {
                                lcFileNameDet = String.Format(@"ClientStatement{0}_{1}.pdf", lcClientCode, Guid.NewGuid().ToString("N"));
                                tcFileName = String.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory,
                                    lcFileNameDet);
                                lohs.ExportToPdf(tcFileName);
                            }
                            // Disposed after export; the exported file on disk is what the caller
                            // receives.
                            lohs.Dispose();
                            bllBase.WriteLog((int)Enum_firmEvent.BeforeStep,
                            "HOLDINGSTMT Step - Export Report Completed" + tcFileName,
                            "LdMBCLientService:- getClientSELVOTECHoldingReport Method", true, true);


                            // Relative URL of the exported file; the result switches to it only
                            // after the file is confirmed on disk.
                            string lcFileUrlDet = String.Format(@"/AldeRiaReport/{0}", lcFileNameDet);

                            // If the file is missing after export, the local server path is
                            // returned instead of a web address.
                            if (!string.IsNullOrWhiteSpace(tcFileName) && System.IO.File.Exists(tcFileName) == true)
                                tcFileName = "http://reports-host.example" + lcFileUrlDet;

                            bllBase.WriteLog((int)Enum_firmEvent.BeforeStep,
                            "HOLDINGSTMT Step - getSELVOTECReportPDF : Completed" ,
                            "LdMBCLientService:- getClientSELVOTECHoldingReport Method", true, true);
                        }
                    }
                    else
                    {
                        throw new Exception("Client Code is not available");
                    }
                }
                else if (p_ReportName == "NSDLTRANSSTMT")
                {
                    // Fixed options for the transaction statement: detailed rows with transaction
                    // numbers, due entries only, and no summary, grouping, conversions, reason
                    // codes or ISIN.
                    bool lbIsAllTest = false, lbShowGroup = false, lbDetailed = true;
                    string lcType = "", lcDepository = "", lcStatus = "", lcHolderName = "", lcASCode = "", lcASSubGroup = "",
                        lcASSubSubGroup = "";
                    bool lbShowSummary = false;
                    bool lbincludeconv = false, lbShowTranno = true, lbShowReasonCode = false, lbShowDueOnly = true;



                    string lcReportOption = "OLDDATA";
                    // The client type filter is fixed to "PHY" and the data option to "OLDDATA".
                    string lcClientTypeFilter = "PHY";

                    string lcTRANSNO = "";
                    // MinValue marks both received-date bounds as unset, and the
                    // transaction-number filter is left blank.
                    DateTime ldtRECDATEF = DateTime.MinValue, ldtRECDATET = DateTime.MinValue;
                    bool lbispackageAdj = false;
                    bool lbShowISIN = false;
                    if (!string.IsNullOrEmpty(lcClientCode) && lcClientCode != "" && lcClientCode != string.Empty)
                    {
                        if (!lo_moduser.IsSelvotecAuthoriseUser)
                            lo_moduser.IsSelvotecAuthoriseUser = new bllDashBoard(lo_moduser).GetSelvotecAuthention(lcExcuser, lcNSDLboid);
                        // Returns a DataSet whose tables are selected by name below.
                        // lcErrorMessage and lcMessage are filled by ref.
                        System.Data.DataSet lodsholdingsumm = new bllDashBoard(lo_moduser)
                        .GetSELVOTECTransStatementRpt(ldHoldingStartDate, ldHoldingEndDate, lbincludeconv,
                        lcASCode, lcASSubGroup, lcASSubSubGroup, lcStatus, lcHolderName, lcDepository, lcType, lcExcuser, lcExcuser, 0, p_FinancialYear
                        , lcReportOption, lbShowSummary, lbShowGroup, lbIsAllTest, lcClientTypeFilter, lbShowDueOnly, lbDetailed,
                        lbShowTranno, lbShowReasonCode, lbShowISIN, lcTRANSNO, lbispackageAdj, ldtRECDATEF, ldtRECDATET,
                        lcSelvotecFirmnumber, lcNSDLboid, ref lcErrorMessage, ref lcMessage);

                        // Same firm heading lookup as the holdings branch, with the same
                        // position-based split of p_FinancialYear.
                        DataTable ldt = new bllLDClassLibrary(lo_moduser).LD_DataTable("SELECT Top 1 CDSLFILNAME as firmname,CDSLFILADD1 as add1,"
                            + "CDSLFILADD2 as add2 from cdslcoreg WHERE CDSLDEPCD='15500' AND "
                            + "CDSLCLICD1 = '" + (ld_FirmNumber ?? "").Replace("'", "''") + "' AND CDSLFILDTFRM = '" + p_FinancialYear.Substring(0, 4).Replace("'", "''") + "' AND "
                            + "CDSLFILDTTO = '" + p_FinancialYear.Substring(5, 4).Replace("'", "''") + "'");
                        if (ldt != null && ldt.Rows.Count > 0)
                        {
                            lo_moduser.CompanyName = Convert.ToString(ldt.Rows[0][0]);
                            lo_moduser.CompanyAddress1 = Convert.ToString(ldt.Rows[0][1]);
                            lo_moduser.CompanyAddress2 = Convert.ToString(ldt.Rows[0][2]);
                        }

                        // Skips export when no DataSet or no tables came back, so the result stays
                        // empty.
                        if (lodsholdingsumm != null && lodsholdingsumm.Tables.Count > 0)
                        {
                            // Writes the whole result with its schema to an XML file in the
                            // download folder; the file is not read again in this method.
                            string XMLPath = BLL.bllBase.getDownloadPath("", false) + BLL.bllBase.getFileName() + ".xml";
                            lodsholdingsumm.WriteXml(XMLPath, XmlWriteMode.WriteSchema);

                            // A new DataSet is built from copies because a DataTable can belong to
                            // only one DataSet; adding the originals would throw. A missing table
                            // name returns null and Copy then throws.
                            DataSet new_ds = new DataSet("SELVOTECTransactionsRpt");

                            new_ds.Tables.Add(lodsholdingsumm.Tables["dtClientTransactions"].Copy());

                            new_ds.Tables.Add(lodsholdingsumm.Tables["dtJointHolders"].Copy());

                            SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECTransactionsRpt lofanstatusref =
                            new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECTransactionsRpt();

                            lofanstatusref.Parameters["ParameterBOID"].Value = lcSELVOTECClientCode;
                            lofanstatusref.Parameters["ParameterHoldingDate"].Value = ldHoldingStartDate;
                            lofanstatusref.Parameters["ParameterHoldingEndDate"].Value = ldHoldingEndDate;
                            lofanstatusref.Parameters["ParameterCompanyName"].Value = lo_moduser.CompanyName;
                            lofanstatusref.Parameters["ParameterCompanyAdd1"].Value = lo_moduser.CompanyAddress1;
                            lofanstatusref.Parameters["ParameterCompanyAdd2"].Value = lo_moduser.CompanyAddress2;
                            lofanstatusref.Parameters["ParameterClientAdd"].Value = (lo_moduser.CorrAddres1 + ", " + lo_moduser.CorrAddress2);
                            lofanstatusref.Parameters["ParameterHentityDesc"].Value = lcErrorMessage;

                            // The joint holders table travels in the same DataSet while the
                            // report's main rows come from dtClientTransactions.
                            lofanstatusref.DataSource = new_ds;
                            lofanstatusref.DataMember = "dtClientTransactions";


                            // Same "O"-means-Excel rule and GUID-suffixed naming as the holdings
                            // branch, with a different file prefix.
                            if (tcOption == "O")
                            {
                                lcFileNameDet = String.Format(@"SELVOTECTransStatement{0}_{1}.xls", lcClientCode, Guid.NewGuid().ToString("N"));
                                tcFileName = String.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory,
                                    lcFileNameDet);
                                lofanstatusref.ExportToXls(tcFileName);
                            }
                            else
                            {
                                lcFileNameDet = String.Format(@"SELVOTECTransStatement{0}_{1}.pdf", lcClientCode, Guid.NewGuid().ToString("N"));
                                tcFileName = String.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory,
                                    lcFileNameDet);
                                lofanstatusref.ExportToPdf(tcFileName);
                            }
                            // The report object is released after export, before the result is
                            // turned into a web address.
                            lofanstatusref.Dispose();

                            string lcFileUrlDet = String.Format(@"/AldeRiaReport/{0}", lcFileNameDet);

                            // The web address replaces the local path only when the export
                            // produced a file.
                            if (!string.IsNullOrWhiteSpace(tcFileName) && System.IO.File.Exists(tcFileName) == true)
                                tcFileName = "http://reports-host.example" + lcFileUrlDet;
                        }
                    }
                    else
                    {
                        throw new Exception("Client Code is not available");
                    }
                }
                else if (p_ReportName == "NSDLCLILEDGER")
                {
                    if (!string.IsNullOrEmpty(lcClientCode) && lcClientCode != "" && lcClientCode != string.Empty)
                    {
                        // Same once-per-request authorisation lookup as the other branches.
                        if (!lo_moduser.IsSelvotecAuthoriseUser)
                            lo_moduser.IsSelvotecAuthoriseUser = new bllDashBoard(lo_moduser).GetSelvotecAuthention(lcExcuser, lcNSDLboid);
                        // Ledger query with blank filters, lcExcuser as both ends of the client
                        // range, "OLDDATA", the firm number and the NSDL boid. Only lcErrorMessage
                        // is returned by ref.
                        System.Data.DataSet lodsholdingsumm = new bllDashBoard(lo_moduser)
                        .SELVOTECClientWiseLedgerRpt(ldHoldingStartDate, ldHoldingEndDate, false,
                                            "", "", "", "", "", "", "", lcExcuser, lcExcuser,
                                            0, p_FinancialYear, "OLDDATA", lcSelvotecFirmnumber, lcNSDLboid,
                                            ref lcErrorMessage);
                        DataTable ldt = new bllLDClassLibrary(lo_moduser).LD_DataTable("SELECT Top 1 CDSLFILNAME as firmname,CDSLFILADD1 as add1,"
                            + "CDSLFILADD2 as add2 from cdslcoreg WHERE CDSLDEPCD='15500' AND "
                            + "CDSLCLICD1 = '" + (ld_FirmNumber ?? "").Replace("'", "''") + "' AND CDSLFILDTFRM = '" + p_FinancialYear.Substring(0, 4).Replace("'", "''") + "' AND "
                            + "CDSLFILDTTO = '" + p_FinancialYear.Substring(5, 4).Replace("'", "''") + "'");
                        if (ldt != null && ldt.Rows.Count > 0)
                        {
                            lo_moduser.CompanyName = Convert.ToString(ldt.Rows[0][0]);
                            lo_moduser.CompanyAddress1 = Convert.ToString(ldt.Rows[0][1]);
                            lo_moduser.CompanyAddress2 = Convert.ToString(ldt.Rows[0][2]);
                        }

                        // A null or table-less result skips export and leaves the result empty.
                        if (lodsholdingsumm != null && lodsholdingsumm.Tables.Count > 0)
                        {
                            // The raw ledger data is saved with its schema as XML before the
                            // report is built.
                            string XMLPath = BLL.bllBase.getDownloadPath("", false) + BLL.bllBase.getFileName() + ".xml";
                            lodsholdingsumm.WriteXml(XMLPath, XmlWriteMode.WriteSchema);

                            SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECLedgerRpt lodtbclient =
                            new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECLedgerRpt();
                            // The whole DataSet is bound without a DataMember, so the report's own
                            // layout decides which tables it reads.
                            lodtbclient.DataSource = lodsholdingsumm;

                            lodtbclient.Parameters["ParameterBOID"].Value = lcSELVOTECClientCode;
                            lodtbclient.Parameters["ParameterHoldingDate"].Value = ldHoldingStartDate;
                            lodtbclient.Parameters["ParameterHoldingEndDate"].Value = ldHoldingEndDate;
                            lodtbclient.Parameters["ParameterCompanyName"].Value = lo_moduser.CompanyName;
                            lodtbclient.Parameters["ParameterCompanyAdd1"].Value = lo_moduser.CompanyAddress1;
                            lodtbclient.Parameters["ParameterCompanyAdd2"].Value = lo_moduser.CompanyAddress2;
                            lodtbclient.Parameters["ParameterClientAdd"].Value = (lo_moduser.CorrAddres1 + ", " + lo_moduser.CorrAddress2);
                            // Only the ledger report receives the PAN number from the modUser.
                            lodtbclient.Parameters["ParameterPanNumber"].Value = lo_moduser.PANNumber;

                            // The rule is the same: "O" gives .xls and anything else gives .pdf,
                            // named with the client code and a GUID.
                            if (tcOption == "O")
                            {
                                lcFileNameDet = String.Format(@"SELVOTECClientLedger{0}_{1}.xls", lcClientCode, Guid.NewGuid().ToString("N"));
                                tcFileName = String.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory,
                                    lcFileNameDet);
                                lodtbclient.ExportToXls(tcFileName);
                            }
                            else
                            {
                                lcFileNameDet = String.Format(@"SELVOTECClientLedger{0}_{1}.pdf", lcClientCode, Guid.NewGuid().ToString("N"));
                                tcFileName = String.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory,
                                    lcFileNameDet);
                                lodtbclient.ExportToPdf(tcFileName);
                            }
                            lodtbclient.Dispose();

                            // The same relative path scheme is used for every report kind.
                            string lcFileUrlDet = String.Format(@"/AldeRiaReport/{0}", lcFileNameDet);

                            if (!string.IsNullOrWhiteSpace(tcFileName) && System.IO.File.Exists(tcFileName) == true)
                                tcFileName = "http://reports-host.example" + lcFileUrlDet;
                        }
                    }
                    else
                    {
                        throw new Exception("Client Code is not available");
                    }
                }
                else if (p_ReportName == "NSDLINSTRUCSTMT")
                {
                    // The list stays empty unless the query below returns rows.
                    List<modGridDataSource> lomodSelvotecInstructions = new List<modGridDataSource>();

                    // Blank status, type and order filters with mode 0; the data option is again
                    // "OLDDATA".
                    string lcStatus = ""; int lnMode = 0; string lcCtype = ""; string lcOrder = "";
                    string lcReportOption = "OLDDATA";
                    if (!string.IsNullOrEmpty(lcClientCode) && lcClientCode != "" && lcClientCode != string.Empty)
                    {
                        if (!lo_moduser.IsSelvotecAuthoriseUser)
                            lo_moduser.IsSelvotecAuthoriseUser = new bllDashBoard(lo_moduser).GetSelvotecAuthention(lcExcuser, lcNSDLboid);
                        // Unlike the other branches, this query takes the client code directly. It
                        // also takes 0, 0, "" and -1 as fixed arguments along with the date range,
                        // firm number and boid.
                        lomodSelvotecInstructions = new bllDashBoard(lo_moduser)
                            .SELVOTECClientInstructionsLists(lcClientCode, ldHoldingStartDate, ldHoldingEndDate,
                                0, 0, "", -1, p_FinancialYear, lcReportOption, lcStatus, lnMode,
                                lcCtype, lcOrder, lcSelvotecFirmnumber, lcNSDLboid, ref lcErrorMessage);

                        // The firm heading is read here too and stored on the modUser.
                        DataTable ldt = new bllLDClassLibrary(lo_moduser).LD_DataTable("SELECT Top 1 CDSLFILNAME as firmname,CDSLFILADD1 as add1,"
                            + "CDSLFILADD2 as add2 from cdslcoreg WHERE CDSLDEPCD='15500' AND "
                            + "CDSLCLICD1 = '" + (ld_FirmNumber ?? "").Replace("'", "''") + "' AND CDSLFILDTFRM = '" + p_FinancialYear.Substring(0, 4).Replace("'", "''") + "' AND "
                            + "CDSLFILDTTO = '" + p_FinancialYear.Substring(5, 4).Replace("'", "''") + "'");
                        if (ldt != null && ldt.Rows.Count > 0)
                        {
                            lo_moduser.CompanyName = Convert.ToString(ldt.Rows[0][0]);
                            lo_moduser.CompanyAddress1 = Convert.ToString(ldt.Rows[0][1]);
                            lo_moduser.CompanyAddress2 = Convert.ToString(ldt.Rows[0][2]);
                        }

                        // An empty instruction list leaves the result empty.
                        if (lomodSelvotecInstructions != null && lomodSelvotecInstructions.Count > 0)
                        {
                            SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECInstructionsRpt lomodInstructions =
                            new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.SELVOTECInstructionsRpt();
                            lomodInstructions.DataSource = lomodSelvotecInstructions;

                            // This report receives only the BOID and client code as parameters.
                            lomodInstructions.Parameters["ParameterBOID"].Value = lcSELVOTECClientCode;
                            lomodInstructions.Parameters["ParameterClientCode"].Value = Convert.ToString(lcClientCode);

                            // Export rules match the other branches, with the
                            // SELVOTECInstructionsStatement prefix.
                            if (tcOption == "O")
                            {
                                lcFileNameDet = String.Format(@"SELVOTECInstructionsStatement{0}_{1}.xls", lcClientCode, Guid.NewGuid().ToString("N"));
                                tcFileName = String.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory,
                                    lcFileNameDet);
                                lomodInstructions.ExportToXls(tcFileName);
                            }
                            else
                            {
                                lcFileNameDet = String.Format(@"SELVOTECInstructionsStatement{0}_{1}.pdf", lcClientCode, Guid.NewGuid().ToString("N"));
                                tcFileName = String.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory,
                                    lcFileNameDet);
                                lomodInstructions.ExportToPdf(tcFileName);
                            }
                            // Released after export; the file on disk is what the caller gets.
                            lomodInstructions.Dispose();

                            string lcFileUrlDet = String.Format(@"/AldeRiaReport/{0}", lcFileNameDet);

                            // Falls back to the local path when the exported file cannot be found.
                            if (!string.IsNullOrWhiteSpace(tcFileName) && System.IO.File.Exists(tcFileName) == true)
                                tcFileName = "http://reports-host.example" + lcFileUrlDet;
                        }
                    }
                    else
                    {
                        throw new Exception("Client Code is not available");
                    }
                }
  
            }
            catch (Exception ex)
            {
                // Logs the inner exception and stack trace; for an exception without an inner one,
                // only the stack trace text follows the label.
                bllBase.WriteLog((int)Enum_firmEvent.BeforeStep,
                "Method: GetSELVOTECReportPDF exepton started: error = " + ex.InnerException?.ToString() + ", " + ex.StackTrace,
                "LdMBCLientService:- GetSELVOTECReportPDF Method", true, true);
                // The exception message becomes the method's result, so callers receive errors as
                // ordinary strings rather than as service faults.
                tcFileName = ex.Message;
            }
            
            // Holds whichever of the empty, path, web address or error values was set last.
            return tcFileName;
            
        }
 
    }



}
