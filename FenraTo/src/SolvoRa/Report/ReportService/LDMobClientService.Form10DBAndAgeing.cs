/*
 * Two JSON GET web operations each build a report file and return its path relative to the site,
 * under "DownloadedFiles/". Both follow the same path. They set the
 * c4d0ff5ecbfc7bbf79a3dea8615a014f2 field from BuildModUser, look up the client in clientmst, and
 * fetch the report data through BLL classes. They then dump that data as XML with schema into the
 * download folder, copy the company name and address onto the field, fill the report's named
 * parameters, and export XLS or PDF. GetPathInFolder builds every output path, and EscapeSqlValue
 * wraps the values spliced into SQL literals. Any exception is appended to a text log and
 * rethrown.
 */
#region --Using Directives

using Model;
using System;
using BLL;
using DevExpress.XtraReports.UI;
using FenraTo.Web.Reports;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using System.Data;
using System.Linq;
using System.ServiceModel.Web;


#endregion

namespace SolvoRa.Report.ReportService
{
    public partial class LDMobClientService : ILDMobClientService
    {
        /// <summary>
        /// Builds the Form 10DB report for one client and returns "DownloadedFiles/" plus the file
        /// name. The date strings must be dd/MM/yyyy, and nAccessFrom defaults to 12 and is handed
        /// on to the data call.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string getGalbeNixForm10DBPDF(string tcClientcode, string tcOperationType, string tcSegment, string tcStartdate, string tcEnddate
            , string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string lcBranchId, string p_ReportName, string tcOption, string tdFoStartdate, string tdFoenddate, int nAccessFrom = 12)
        {

            try
            {
                string strBaseDir = string.Empty;
                DateTime lStartdate = DateTime.Now, lEndDate = DateTime.Now, lFoStartdate = DateTime.Now, lFoenddate = DateTime.Now;

                // A blank option becomes "XLSX", but lcOption only ends up in the XML dump's name;
                // the export format is chosen later from tcOption itself.
                string lcOption = !string.IsNullOrWhiteSpace(tcOption) ? tcOption : "XLSX";

                // ParseExact is strict, so a day or month without two digits throws
                // FormatException, which the catch below logs. A blank string keeps the
                // DateTime.Now default.
                if (!string.IsNullOrWhiteSpace(tcStartdate))
                    lStartdate = DateTime.ParseExact(tcStartdate, "dd/MM/yyyy", new System.Globalization.CultureInfo("fr-FR", true));
                if (!string.IsNullOrWhiteSpace(tcEnddate))
                    lEndDate = DateTime.ParseExact(tcEnddate, "dd/MM/yyyy", new System.Globalization.CultureInfo("fr-FR", true));

                if (!string.IsNullOrWhiteSpace(tdFoStartdate))
                    lFoStartdate = DateTime.ParseExact(tdFoStartdate, "dd/MM/yyyy", new System.Globalization.CultureInfo("fr-FR", true));
                if (!string.IsNullOrWhiteSpace(tdFoenddate))
                    lFoenddate = DateTime.ParseExact(tdFoenddate, "dd/MM/yyyy", new System.Globalization.CultureInfo("fr-FR", true));

                // The credentials and data string arrive encrypted and are decrypted here before
                // they reach BuildModUser.
                string lcUserName = getDecryptedString(p_UserName);
                string lcPassword = getDecryptedString(p_Password);
                string lcDataString = getDecryptedString(p_DataString);

                // The field is replaced on every call. Later lines read FirmNumber and
                // FinancialYear from it and write the company details onto it.
                this.c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(lcUserName, lcPassword, lcDataString, p_FirmNumber, p_FinancialYear,lcBranchId);

                // Matches either an exact client code or any name containing the input. Single
                // quotes are doubled by EscapeSqlValue before splicing.
                DataTable ldt = new bllLDClassLibrary(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2).LD_DataTable("select a.oownname,a.ocatcode,a.ocatcode1 from clientmst a where firm_number='" + EscapeSqlValue(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber) + "' and oownname <> '' and (oowncode = '" + EscapeSqlValue(tcClientcode) + "' or oownname like '%" + EscapeSqlValue(tcClientcode) + "%') and deleted= 'F'");

                XmlFileWriter.FileWrite("C:\\webapps\\FileWrite.txt", "select a.oownname,a.ocatcode,a.ocatcode1 from clientmst a where firm_number='" + this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber + "' and oownname <> '' and (oowncode = '" + tcClientcode + "' or oownname like '%" + tcClientcode + "%') and deleted= 'F'");

                // No match raises an exception that the catch block logs and rethrows, so no file
                // is produced.
                if (ldt == null || ldt.Rows.Count == 0)
                    throw new Exception("Client code Not found");

                string lcNameClientCode = ldt.Rows[0][1].ToString();
                // Only the first matching row is used. From here on tcClientcode holds column 0
                // (oownname), not the caller's input, and that value feeds the table name and the
                // output file name.
                tcClientcode = ldt.Rows[0][0].ToString();
                string lcResidentStatus = ldt.Rows[0][2].ToString();

                // The option is appended with no separator, e.g. "Form10DB_<guid>XLSX"; ".xml" is
                // added when the dump is written.
                string mPdfName = (String.Format("Form10DB_" + System.Guid.NewGuid().ToString()) + lcOption);

                DataSet ds = new DataSet();

                // Fixed arguments for getIXVATOAnnexureData. years, SaleLimitsInClosing, repWidth
                // and p_SortingBy are reused below as report parameters.
                int istFinancialYear = 5;
                int stFinancialYear = 23;
                int srno = 0;
                // Built from the resolved client name, e.g. a name "ABC" gives "@ABC_2j".
                string mStrTableName1 = "@" + tcClientcode + "_2j";
                string mStrSqlQuery = "";
                string Querytype = "";
                int years = 1;
                int SaleLimitsInClosing = 1;
                string p_SortingBy = "";
                int repWidth = 9999999;
                DateTime mConStartDateValue = lStartdate, mConEndDateValue = lEndDate;
                string lcBranchCode = "", lcPosition = "";
                string lcExclude = "", lcInclude = "";
                int lnPageNumber = 0;
                string lcException = null;
                string lcExceptionCode = "";
                string lcExceptionMsg = "";
                string lcExcptionCustomMsg = "E|";
                string lcFileName = "";

                // "Purchase" maps to "PUR" and any other value maps to "SAL". lcExceptionMsg comes
                // back by ref and is later shown as the CPName parameter.
                ds = new bllIXVATOAnnexurePrintOut(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2).getIXVATOAnnexureData(istFinancialYear, stFinancialYear, srno, mStrTableName1, mStrSqlQuery, Querytype, SaleLimitsInClosing, tcOperationType == "Purchase" ? "PUR" : "SAL"
                    , years, p_SortingBy, 1, repWidth, mConStartDateValue, mConEndDateValue, lcBranchCode, lcPosition, lcExclude, lcInclude, tcOperationType, lnPageNumber, ref lcExceptionCode, ref lcExceptionMsg, lFoStartdate, lFoenddate, nAccessFrom);

                // Nothing is written unless the first table has rows. Otherwise lcFileName stays
                // empty and the method returns just "DownloadedFiles/".
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    string mDestXmlFile = String.Format(@"{0}", BLL.bllBase.getDownloadPath(""));
                    // WriteSchema stores column definitions with the rows, so the file can be read
                    // back into a typed DataSet.
                    ds.WriteXml(GetPathInFolder(mDestXmlFile, mPdfName + ".xml"), XmlWriteMode.WriteSchema);

                    // If firm_number has no companymst row, the company fields keep whatever
                    // BuildModUser set.
                    DataTable ldtClient = new bllLDClassLibrary(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2).LD_DataTable("select compname, dc3addr1, dc3addr2 from companymst where firm_number = '" + EscapeSqlValue(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber) + "'");

                    if (ldtClient != null && ldtClient.Rows.Count > 0)
                    {
                        this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName = ldtClient.Rows[0][0].ToString();
                        this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 = ldtClient.Rows[0][1].ToString().Trim();
                        this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2 = ldtClient.Rows[0][2].ToString().Trim();
                    }

                    string lcLogoPath = string.Empty;
                    System.IO.MemoryStream ralvonoCompanyLogo = new bllContracts(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetContractLogo(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear, ref lcLogoPath);

                    // Positional list read back by index below: 0 segment, 1 company, 2 both
                    // address lines joined by "|", 3 and 12 financial year, 4 and 6 years, 5
                    // PUR/SAL, 7 sorting, 8 sale limits, 9 width, 10 and 11 dates, 13 trimmed
                    // operation type.
                    List<string> llstParam = new List<string>();

                    llstParam.Add(tcSegment);
                    llstParam.Add(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName);
                    llstParam.Add(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 + "|" + this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2);
                    llstParam.Add(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear);
                    llstParam.Add(years.ToString().Trim());
                    llstParam.Add(tcOperationType == "Purchase" ? "PUR" : "SAL");
                    llstParam.Add(years.ToString().Trim());
                    llstParam.Add(p_SortingBy);
                    llstParam.Add(SaleLimitsInClosing.ToString());
                    llstParam.Add(repWidth.ToString());
                    llstParam.Add(lStartdate.ToString());
                    llstParam.Add(lEndDate.ToString());
                    llstParam.Add(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear);
                    // Trim throws NullReferenceException if tcOperationType is null.
                    llstParam.Add(tcOperationType.Trim());
                    // Produces e.g. "OformDsForm" + ddMMyyyyHHmmss timestamp + "_Sale_ABC_" +
                    // getFileName() + ".pdf"; the seconds-level timestamp and getFileName() vary
                    // the name between calls.
                    lcFileName = "OformDsForm" + DateTime.Now.ToString("ddMMyyyyHHmmss") + "_" + tcOperationType + "_" + tcClientcode.Trim() + "_" + BLL.bllBase.getFileName() + ".pdf";
                    // GetPathInFolder throws if the name, which embeds the resolved client name,
                    // resolves outside DownloadedFiles.
                    string mPdfPath = GetPathInFolder(AppDomain.CurrentDomain.BaseDirectory + "DownloadedFiles", lcFileName);

                    // Index 12 is the FinancialYear added at position 12 of the list, and it is
                    // what the report constructor receives here.
                    string lcEMailId = llstParam[12];

                    FenraTo.Web.Reports.Form10DB r = new FenraTo.Web.Reports.Form10DB(ds, mPdfPath, ralvonoCompanyLogo, lcEMailId, this.c4d0ff5ecbfc7bbf79a3dea8615a014f2);

                    r.Parameters["CompName"].Value = llstParam[1];
                    r.Parameters["SegName"].Value = llstParam[0];

                    // Split yields at least two parts because of the "|" added at index 2; only
                    // the first two are used.
                    string[] lAdd = llstParam[2].Split('|');

                    r.Parameters["Add1"].Value = lAdd[0];
                    r.Parameters["Add2"].Value = lAdd[1];
                    r.Parameters["AddField"].Value = "";

                    string[] llstSort = llstParam[5].Split(',');
                    // years is fixed at 1, so index 4 is always "1" and this is always "Regional
                    // Segwise Report". The other branch would turn "A,B,C,D" into "A, B, C ...".
                    r.Parameters["ReportTypeName"].Value = (llstParam[4] == "1" ? "Regional Segwise Report" : llstSort.Count() > 3 ? llstSort[0] + ", " + llstSort[1] + ", " + llstSort[2] + " ..." : llstParam[5]);

                    string[] llstSortNo = llstParam[7].Split(',');
                    // Index 6 is also years, so this too always gives "Regional Segwise Report".
                    r.Parameters["ReportTypeNameNo"].Value = (llstParam[6] == "1" ? "Regional Segwise Report" : llstSortNo.Count() > 3 ? llstSortNo[0] + ", " + llstSortNo[1] + ", " + llstSortNo[2] + " ..." : llstParam[7]);

                    // "Purchase" gives "B", "Selected" gives "Y", "Sale" gives "S", and anything
                    // else gives "P".
                    r.Parameters["Sort"].Value = (llstParam[13] == "Purchase" ? "B" : llstParam[13] == "Selected" ? "Y" : llstParam[13] == "Sale" ? "S" : "P");
                    r.Parameters["Levels"].Value = llstParam[8];
                    r.Parameters["RepWidth"].Value = llstParam[9];
                    r.Parameters["FromDate"].Value = lStartdate;
                    // ToDate receives the raw input string, while FromDate receives the parsed
                    // DateTime.
                    r.Parameters["ToDate"].Value = tcEnddate;
                    r.Parameters["CPName"].Value = lcExceptionMsg;

                    // Exact, case-sensitive match on "XLSX"; any other value, including blank,
                    // exports PDF. Both the path and the returned name switch to ".xls" so the
                    // returned path names the written file.
                    if (tcOption == "XLSX")
                    {
                        mPdfPath = mPdfPath.Replace(".pdf", ".xls");
                        lcFileName = lcFileName.Replace(".pdf", ".xls");
                        // An existing file at the path is deleted first, so the export writes a
                        // fresh file.
                        if (System.IO.File.Exists(mPdfPath))
                        {
                            System.IO.File.Delete(mPdfPath);
                        }

                        r.ExportToXls(mPdfPath);
                    }
                    else
                    {
                        if (System.IO.File.Exists(mPdfPath))
                        {
                            System.IO.File.Delete(mPdfPath);
                        }

                        r.ExportToPdf(mPdfPath);
                    }
                }

                // Relative path under the site folder that the caller uses to fetch the file.
                return string.Concat("DownloadedFiles/", lcFileName);

            }
            catch (Exception ex)
            {
                // Appends message and stack trace to the log file, then rethrows so the service
                // call still fails.
                XmlFileWriter.FileWrite("C:\\webapps\\FileWrite.txt", ex.Message + "||" + ex.StackTrace);
                throw ex;
            }
        }


        /// <summary>
        /// Builds the interest-calculation running-balance report for one client from DateTime
        /// bounds and integer flags, and returns "DownloadedFiles/" plus name and extension.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string getAgeingRunningBalPDF(string tcClientcode, DateTime tdStartdate, DateTime tdEnddate, int tnIncludeMargin,
            int tnClearBalance, int tnCreditBalance, int tnExcludeDerivatives, int tnIgnoreMutualFund, int tnProductWise, int tnReceiptOnRealized
            , string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string lcBranchId, string p_ReportName, string tcOption, int nAccessFrom = 12)
        {

            try
            {
                string strBaseDir = string.Empty;          

                RunningBalanceCriteria toRunningBalanceCriteria = new RunningBalanceCriteria();
                toRunningBalanceCriteria.Intstartdate = tdStartdate;
                toRunningBalanceCriteria.Intenddate = tdEnddate;
                toRunningBalanceCriteria.Exchange = string.Empty;
                // Fixed criteria: empty exchange, Setoff 1, and zero for CreditInterest and
                // Chargeabove before the caller's flags are applied.
                toRunningBalanceCriteria.Setoff = 1;
                toRunningBalanceCriteria.Includemargin = tnIncludeMargin;
                toRunningBalanceCriteria.CreditInterest = 0;
                toRunningBalanceCriteria.Chargeabove = 0;

                toRunningBalanceCriteria.ClearBalance = tnClearBalance;
                // Overwrites the 0 set above; the caller's tnCreditBalance is the value that
                // counts.
                toRunningBalanceCriteria.CreditInterest = tnCreditBalance;
                toRunningBalanceCriteria.Excludefo = tnExcludeDerivatives;
                toRunningBalanceCriteria.Ignoremutualfund = tnIgnoreMutualFund;
                toRunningBalanceCriteria.Productwise = tnProductWise;
                toRunningBalanceCriteria.Receiptonrealized = tnReceiptOnRealized;
                // OOWNCODE keeps the caller's original input even though tcClientcode is
                // reassigned to the resolved name further down.
                toRunningBalanceCriteria.OOWNCODE = tcClientcode;
                toRunningBalanceCriteria.SortingBy = "CONTRACTWISE";

                string lcOption = !string.IsNullOrWhiteSpace(tcOption) ? tcOption : "XLSX";             

                // Credentials go to BuildModUser exactly as received.
                this.c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear, lcBranchId);

                DataTable ldt = new bllLDClassLibrary(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2).LD_DataTable("select a.oownname,a.ocatcode,a.ocatcode1 from clientmst a where firm_number='" + EscapeSqlValue(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber) + "' and oownname <> '' and (oowncode = '" + EscapeSqlValue(tcClientcode) + "' or oownname like '%" + EscapeSqlValue(tcClientcode) + "%') and deleted= 'F'");

                if (ldt == null || ldt.Rows.Count == 0)
                    throw new Exception("Client code Not found");

                string lcNameClientCode = ldt.Rows[0][1].ToString();
                tcClientcode = ldt.Rows[0][0].ToString();
                string lcResidentStatus = ldt.Rows[0][2].ToString();

                // e.g. option "PDF" gives "InterestCalc_<guid>_PDF"; ".pdf" is appended when the
                // path is built.
                string lcAccFileName = String.Format("InterestCalc_" + System.Guid.NewGuid().ToString()) + "_" + lcOption;

                string lmAccPdfPath = GetPathInFolder(AppDomain.CurrentDomain.BaseDirectory + "DownloadedFiles", lcAccFileName + ".pdf");
                DataTable dtGreaterthen30 = new DataTable();


                DateTime lStartdate = tdStartdate, lEndDate = tdEnddate;

                string lcStreamName = "Stream001";
                // Fixed values passed unchanged to OptionHistory on every call.
                string lcSessionId = "SI0000000000000007";
                int lnTranAmnt = 1224;
                // With nAccessFrom 5, the resolved client name is stored on the user object before
                // OptionHistory and getInterestCalcRpt, which both receive that object.
                if (nAccessFrom == 5)
                    this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.ClientCode = tcClientcode;//for Interest Calc
                new bllLDClassLibrary(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2).OptionHistory(lcSessionId, lcStreamName, lnTranAmnt, "PDF", "", "", 0, true, nAccessFrom);
                // The report is queried with OOWNCODE, i.e. the caller's code, not the name
                // resolved from clientmst.
                dtGreaterthen30 = new bllRunningBalance(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2).getInterestCalcRpt(toRunningBalanceCriteria, toRunningBalanceCriteria.OOWNCODE);

                // DataTable.WriteXml with a schema needs a non-empty TableName, so this must come
                // before the dump.
                dtGreaterthen30.TableName = "INTERESTCALC";

                string mDestXmlFile = String.Format(@"{0}", BLL.bllBase.getDownloadPath(""));

                // Written before the row check, so the XML dump exists even when the result is
                // empty.
                dtGreaterthen30.WriteXml(GetPathInFolder(mDestXmlFile, lcAccFileName + "_XMDATA"), XmlWriteMode.WriteSchema);

                if (dtGreaterthen30 != null && dtGreaterthen30.Rows.Count > 0)
                {
                    DataTable ldtClient = new bllLDClassLibrary(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2).LD_DataTable("select compname, dc3addr1, dc3addr2 from companymst where firm_number = '" + EscapeSqlValue(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber) + "'");

                    if (ldtClient != null && ldtClient.Rows.Count > 0)
                    {
                        this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName = ldtClient.Rows[0][0].ToString();
                        this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 = ldtClient.Rows[0][1].ToString().Trim();
                        this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2 = ldtClient.Rows[0][2].ToString().Trim();
                    }

                    string lcLogoPath = string.Empty;
                    System.IO.MemoryStream ralvonoCompanyLogo = new bllContracts(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetContractLogo(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear, ref lcLogoPath);


                    // Parameters are looked up by name, so each name used must exist in the report
                    // definition.
                    SolvoRa.Report.QueryData.ClientwiseDetails.RunningBalanceRpt accReport = new SolvoRa.Report.QueryData.ClientwiseDetails.RunningBalanceRpt();

                    accReport.Parameters["CompanyName"].Value = this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
                    accReport.Parameters["FinYear"].Value = this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
                    accReport.Parameters["Address1"].Value = this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1.Trim();
                    accReport.Parameters["Address2"].Value = this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2.Trim();
                    // Produces "Interest Calc Detailed Dated " + start + " to  " + end, both
                    // dd/MM/yyyy, with two spaces after "to".
                    accReport.Parameters["DateCriteria"].Value = "Interest Calc Detailed Dated " + toRunningBalanceCriteria.Intstartdate.ToString("dd/MM/yyyy") +
                            " to  " + toRunningBalanceCriteria.Intenddate.ToString("dd/MM/yyyy");

                    // The whole criteria object travels into the report as a Base64 string of the
                    // serialized bytes.
                    byte[] bytes = Serialization.Server.Serialize(toRunningBalanceCriteria);
                    accReport.Parameters["CustomeParameter"].Value = Convert.ToBase64String(bytes);
                    accReport.Parameters["FileName"].Value = lcAccFileName;
                    accReport.Parameters["Sorting"].Value = toRunningBalanceCriteria.SortingBy;
                    accReport.Parameters["SelectionCriteria1"].Value = toRunningBalanceCriteria.SelectionCriteria;

                    // Same rule as the Form 10DB export: exact "XLSX" gives ".xls", anything else
                    // gives PDF. Only the path changes here, and the return reads its extension
                    // back.
                    if (tcOption == "XLSX")
                    {
                        lmAccPdfPath = lmAccPdfPath.Replace(".pdf", ".xls");
                        if (System.IO.File.Exists(lmAccPdfPath))
                        {
                            System.IO.File.Delete(lmAccPdfPath);
                        }

                        accReport.ExportToXls(lmAccPdfPath);
                    }
                    else
                    {
                        if (System.IO.File.Exists(lmAccPdfPath))
                        {
                            System.IO.File.Delete(lmAccPdfPath);
                        }

                        accReport.ExportToPdf(lmAccPdfPath);
                    }
                }

                // Rebuilds the name from lcAccFileName plus the path's current extension, e.g.
                // ".xls" after the XLSX branch. When there are no rows it still returns a ".pdf"
                // name.
                return string.Concat("DownloadedFiles/", lcAccFileName, System.IO.Path.GetExtension(lmAccPdfPath));

            }
            catch (Exception ex)
            {
                XmlFileWriter.FileWrite("C:\\webapps\\FileWrite.txt", ex.Message + "||" + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Joins base and name with a backslash and throws unless the fully resolved path stays
        /// under the resolved base. For example, base "C:\a" with name "..\b.txt" resolves to
        /// "C:\b.txt", which does not start with "C:\a\", so it throws. The unresolved joined
        /// string is what gets returned.
        /// </summary>
        private static string GetPathInFolder(string tcBaseDir, string tcFileName)
        {
            string lcPath = tcBaseDir + @"\" + tcFileName;
            string lcBase = System.IO.Path.GetFullPath(tcBaseDir + @"\");
            if (!System.IO.Path.GetFullPath(lcPath).StartsWith(lcBase, StringComparison.OrdinalIgnoreCase))
                throw new Exception("Invalid file name");
            return lcPath;
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside one SQL string literal, e.g. "ab'c"
        /// becomes "ab''c". Null returns null.
        /// </summary>
        private static string EscapeSqlValue(string tcValue)
        {
            return tcValue == null ? null : tcValue.Replace("'", "''");
        }
    }
}
