/*
 * Builds a weighted-average short- and long-term capital gains report for one client and returns
 * it as PDF or Excel bytes through a WCF operation on the partial MyService class. It resolves the
 * user from the passed credentials and looks up the client in AccMaster. It then turns the option
 * type and flags into a CallFrom code, fetches report rows from bllCashSegmentCumulative, and
 * loads company details and the logo. A detail report (ALL) or a summary report (SETT) is exported
 * to a file under the application base directory. Progress lines go to Results.txt under
 * _PdfReports, and any exception is logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using System.ServiceModel;
using FenraTo.Web.Reports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Returns the exported file's bytes, or null when no file exists or CalledFrom is
        /// non-blank; tcPDFFileName then carries the full path, or the "No records found" text set
        /// just before the exception.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public byte[] getWAShortLongPDF(string tcClientcode, DateTime tdStartdate, DateTime tdEnddate, DateTime tdMarketdate, int tnShowpendingtrades, string tcOptionTypes, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, out string tcPDFFileName, string tcDefaultFileName = "", bool tlIncludecharges = false, int tnConsolidateTrades = 0 , string CalledFrom ="")
        {
            try
            {
                // The log file path is passed as part of the message text, with the _PdfReports
                // folder as the writer's first argument.
                string tempPath = Path.Combine(HttpContext.Current.Server.MapPath("."), "_PdfReports");
                string FullName = Path.Combine(tempPath, "Results.txt");
                BLL.XmlFileWriter.FileWrite(tempPath, FullName + " [" + DateTime.Now.ToString() + "] START ");

                tcPDFFileName = string.Empty;
                // FileExt is instance state, so a value set earlier on the same instance (for
                // example ".xls") is kept; only a blank one falls back to ".pdf".
                if (string.IsNullOrWhiteSpace(this.FileExt))
                    this.FileExt = ".pdf";
                // The chained assignment also stores the user model on an instance field.
                Model.modUser lmodUser = c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);

                BLL.bllLDClassLibrary BllSQL = new BLL.bllLDClassLibrary(lmodUser);
                // Single quotes are doubled before concatenation; the client matches either on the
                // stored code or on its trimmed form, within the user's firm branch.
                DataTable ldtClients = BllSQL.LD_DataTable("select LTRIM(rtrim(ClientCode)) as ClientCode,LTRIM(rtrim(ClientName)) as ClientName,LTRIM(rtrim(Add1)) as Add1, LTRIM(rtrim(Add2)) as Add2 from AccMaster (nolock) where Branch_cd = '" + (lmodUser.FirmNumber ?? "").Replace("'", "''") + "' and (ClientCode = '" + (tcClientcode ?? "").Replace("'", "''") + "' or LTRIM(rtrim(ClientCode)) = '" + (tcClientcode ?? "").Replace("'", "''") + "')");
                // Setting the out value before throwing lets the message reach the caller's
                // variable; the catch below logs and rethrows.
                if (ldtClients == null || ldtClients.Rows.Count == 0) { tcPDFFileName = "No records found for selected criteria."; throw new Exception("No records found for selected criteria."); }

                // Columns are read by position: 0 code, 1 name, 2 Add1, 3 Add2; the caller's code
                // is replaced by the trimmed stored code.
                string tcClientname = ldtClients.Rows[0][1].ToString();
                tcClientcode = ldtClients.Rows[0][0].ToString();
                string tcAdd1 = ldtClients.Rows[0][2].ToString();
                string tcAdd2 = ldtClients.Rows[0][3].ToString();
                string tcTmpFilename = string.Format("TradeRegTemp_" + Guid.NewGuid().ToString());
                DataTable dtClientFilter = new DataTable();
                DataSet DsTotclients = new DataSet();

                int CallFrom = 0;
                // The filter is "code - Add1 " with a trailing space, e.g. "C001 - Line1 ".
                string tcFilter = tcClientcode + " - " + tcAdd1 + " ";

                // With ALL, tnConsolidateTrades == 1 plus charges gives 950, consolidation alone
                // gives 95, charges alone gives 900, and neither gives 9; any other
                // tnConsolidateTrades value counts as not consolidated.
                if (tcOptionTypes == "ALL") 
                {
                    if (tnConsolidateTrades == 1)
                    {
                        if (tlIncludecharges == true)
                            CallFrom = 950;
                        else
                            CallFrom = 95;

                    }
                    else if (tlIncludecharges == true)
                        CallFrom = 900;
                    else
                        CallFrom = 9;
                }

                // SETT ignores consolidation: 910 with charges, 91 without; an option type other
                // than ALL or SETT leaves CallFrom at 0.
                if (tcOptionTypes == "SETT")
                {
                    CallFrom = tlIncludecharges == true ? 910 : 91;
                }
                BLL.XmlFileWriter.FileWrite(tempPath, FullName + " [" + DateTime.Now.ToString() + "] Data Preperation Completed ");
                List<Model.CashSegmentCostPriceSC> lit_WAShortLongList = null;
                // The business object is also kept in the mBLL instance field.
                BLL.bllCashSegmentCumulative bllCSCumulative = mBLL = new BLL.bllCashSegmentCumulative(lmodUser);
                // The firm number passed here is p_FirmNumber as given, not lmodUser.FirmNumber.
                lit_WAShortLongList = bllCSCumulative.getWACashSegmentCostBasisReportPDF(1, "", 1, "", 1, 9999999, tdStartdate, tdEnddate, 0, CallFrom, 0, "ASC", tcFilter, "", "", p_FirmNumber, 0, tdMarketdate, 0, "", "SPECIFIC", null, tnShowpendingtrades, 1);
                // An empty or null result ends the call the same way as a missing client.
                if (lit_WAShortLongList == null || lit_WAShortLongList.Count == 0) { tcPDFFileName = "No records found for selected criteria.";  throw new Exception(tcPDFFileName); }

                string ImgNotFound = string.Format(@"{0}Images\DummyImage.jpg", BLL.bllBase.getDownloadPath("",false));
                BLL.XmlFileWriter.FileWrite(tempPath, FullName + " [" + DateTime.Now.ToString() + "] All rows Data fetching completed"); 

                BllSQL = new BLL.bllLDClassLibrary(lmodUser);
                // Only two columns are selected, so Vate_no becomes CompanyName, Co_name becomes
                // CompanyAddress1, and the Columns.Count > 2 test leaves CompanyAddress2 empty.
                DataTable LdtCompanyLogo = BllSQL.LD_DataTable("Select Vate_no,Co_name from company (nolock) where Branch_cd = '" + (lmodUser.FirmNumber ?? "").Replace("'", "''") + "'");
                if (LdtCompanyLogo != null && LdtCompanyLogo.Rows.Count > 0)
                {
                    lmodUser.CompanyName = LdtCompanyLogo.Rows[0][0].ToString();
                    lmodUser.CompanyAddress1 = LdtCompanyLogo.Rows[0][1].ToString().Trim();
                    lmodUser.CompanyAddress2 = LdtCompanyLogo.Columns.Count > 2 ? LdtCompanyLogo.Rows[0][2].ToString().Trim() : string.Empty;
                    lmodUser.lcLicVal = lmodUser.FirmNumber;
                }

                string tcCompanyLogo = string.Empty;
                BLL.bllContracts bllContracts = new BLL.bllContracts(lmodUser);
                // The logo is looked up by firm and financial year; tcCompanyLogo is filled
                // through ref.
                MemoryStream CompanyLogo = bllContracts.GetContractLogo(lmodUser.FirmNumber,lmodUser.FinancialYear, ref tcCompanyLogo);

                // The prefix ends in "_" and another "_" follows, e.g.
                // "WAShortLongTerm__C001_<getFileName>.pdf"; every type other than ALL gets the
                // Summary prefix.
                string tcFileName = (tcOptionTypes == "ALL" ? "WAShortLongTerm_" : "WAShortLongTermSummary_") + "_" + tcClientcode.Trim() + "_" + BLL.bllBase.getFileName() + ".pdf";

                // A caller-supplied name replaces the generated one and takes FileExt instead of
                // ".pdf".
                if (!string.IsNullOrWhiteSpace(tcDefaultFileName))
                    tcFileName = tcDefaultFileName + FileExt;

                // The name is appended to the base directory with an underscore and no separator
                // inserted.
                string tcFileFullName = string.Format(@"{0}_{1}", AppDomain.CurrentDomain.BaseDirectory, tcFileName);
                string lcBaseDirectory = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
                // The trailing separator makes the prefix test reject a sibling folder whose name
                // merely starts with the base folder's name.
                if (!lcBaseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    lcBaseDirectory += Path.DirectorySeparatorChar;
                // A default name containing "..\" that resolves outside the base directory ends
                // the call with "Invalid file name.".
                if (!Path.GetFullPath(tcFileFullName).StartsWith(lcBaseDirectory, StringComparison.OrdinalIgnoreCase))
                    throw new Exception("Invalid file name.");
                // The path is published before export, so a later failure still leaves it in the
                // out value.
                tcPDFFileName = tcFileFullName;
                BLL.XmlFileWriter.FileWrite(tempPath, FullName + " [" + DateTime.Now.ToString() + "] Passed to ReportWindows left trades");
                // The detail report receives both client address lines; the summary report below
                // receives neither.
                if (tcOptionTypes == "ALL")
                {
                    ShortLongTermCapitalGains lreport = new ShortLongTermCapitalGains(CompanyLogo, lit_WAShortLongList, lmodUser);
                    lreport.Parameters["tcParameter1"].Value = "W A Report - Cash Short and Long Term Capital Gains Report";
                    lreport.Parameters["tcParameter2"].Value = "W A Report - Cash Short and Long Term Capital Gains Report";
                    lreport.Parameters["tcParameter3"].Value = tcOptionTypes;
                    lreport.Parameters["tcParameter4"].Value = tdStartdate.ToString("dd-MM-yyyy");
                    lreport.Parameters["tcParameter5"].Value = tdEnddate.ToString("dd-MM-yyyy");
                    lreport.Parameters["ReportTitle"].Value = "";
                    lreport.Parameters["tlShowcaption"].Value = false;
                    lreport.Parameters["Address2"].Value = tcAdd2;
                    lreport.Parameters["Address1"].Value = tcAdd1;
                    lreport.Parameters["filterBy"].Value = ".pdf";

                    // Every ".pdf" in the path is replaced, so with FileExt ".xls" the exported
                    // file ends in ".xls".
                    tcFileFullName = tcFileFullName.Replace(".pdf", FileExt);
                    // An existing file of the same name is removed before exporting over it.
                    if (File.Exists(tcFileFullName)) File.Delete(tcFileFullName);
                    // Any FileExt other than exactly ".pdf" is exported as XLS.
                    if (FileExt == ".pdf") lreport.ExportToPdf(tcFileFullName);
                    else lreport.ExportToXls(tcFileFullName);
                    lreport.Dispose();
                    BLL.XmlFileWriter.FileWrite(tempPath, FullName + " [" + DateTime.Now.ToString() + "] Report Export Completed ");

                }
                else if (tcOptionTypes == "SETT")
                {
                    ShortLongTermSummRpt lreport = new ShortLongTermSummRpt(CompanyLogo, lit_WAShortLongList, lmodUser);
                    lreport.Parameters["tcParameter1"].Value = "W A Report - Cash Short and Long Term Capital Gains Report";
                    lreport.Parameters["tcParameter2"].Value = "W A Report - Cash Short and Long Term Capital Gains Report";
                    lreport.Parameters["tcParameter3"].Value = tcOptionTypes;
                    lreport.Parameters["tcParameter4"].Value = tdStartdate.ToString("dd-MM-yyyy");
                    lreport.Parameters["tcParameter5"].Value = tdEnddate.ToString("dd-MM-yyyy");
                    lreport.Parameters["ReportTitle"].Value = "";
                    lreport.Parameters["tlShowcaption"].Value = false;
                    lreport.Parameters["filterBy"].Value = ".pdf";
                    tcFileFullName = tcFileFullName.Replace(".pdf", FileExt);
                    if (File.Exists(tcFileFullName)) File.Delete(tcFileFullName);
                    if (FileExt == ".pdf") lreport.ExportToPdf(tcFileFullName);
                    else lreport.ExportToXls(tcFileFullName);
                    lreport.Dispose();
                }

                // This disposes the second bllLDClassLibrary instance, created for the company
                // query.
                BllSQL.Dispose();
                BllSQL = null;

                DisposeDataTable(ref ldtClients);
                DisposeDataTable(ref dtClientFilter);
                DisposeDataSet(ref DsTotclients);
                DisposeGenericList<Model.CashSegmentCostPriceSC>(ref lit_WAShortLongList);
                DisposeDataTable(ref LdtCompanyLogo);
                CompanyLogo = null;

                // Bytes are read only when CalledFrom is blank; a caller passing CalledFrom gets
                // null and uses the path in tcPDFFileName.
                if (File.Exists(tcFileFullName))
                {
                    tcPDFFileName = tcFileFullName;
                    if (string.IsNullOrWhiteSpace(CalledFrom))
                    {
                        FileStream fs = new FileStream(tcFileFullName, FileMode.Open, FileAccess.Read);
                        BinaryReader br = new BinaryReader(fs);
                        Byte[] bytes = br.ReadBytes(Convert.ToInt32(fs.Length));
                        br.Dispose();
                        BLL.XmlFileWriter.FileWrite(tempPath, FullName + " [" + DateTime.Now.ToString() + "] File Exists, Download Started, Returning Byte ");
                        return bytes;
                    }

                }

                // ClearMemory runs only on this null-returning path, not when bytes are returned.
                ClearMemory();
                return null;
            }
            catch (Exception ex)
            {
                // Errors are written with "WAShortLongTerm_" as the writer's first argument
                // instead of tempPath.
                BLL.XmlFileWriter.FileWrite("WAShortLongTerm_", ex.Message + " StackTrace >>>> :" + ex.StackTrace);
                throw ex;
            }
        }

    }
}
