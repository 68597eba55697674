/*
 * Builds the notional profit-and-loss and client-funds-available reports for a web GET call and
 * returns where the exported file can be fetched. The public entry point decodes the session
 * values and calls the longer overload. That overload looks up the client, sorts settlement-master
 * rows into two OR filter strings, fetches the report rows and writes them with their schema to a
 * temporary XML file whose path it returns. The entry point reads that XML back into a DataTable,
 * fills the report parameters and exports PDF or XLS under the application base directory. Both
 * methods assign the shared field c4d0ff5ecbfc7bbf79a3dea8615a014f2 from BuildModUser, and the
 * overload reports failures caught in its try block as text starting "-1|".
 */
using BLL;
using FenraTo.Web.Reports.QueryData.ClientwiseDetails.NotionalProfitLoss;
using Model;
using Serialization;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Text;
using System.Web;

namespace SolvoRa.Report.ReportService
{
    public partial class LDMobClientService : ILDMobClientService
    {
        #region [-Report-]  
        /// <summary>
        /// Returns the exported file's address, or returns the overload's "-1|" error text
        /// unchanged. Exceptions raised here are written to a log file and rethrown to the caller.
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string getNotionalProfitLoss(int lnEntireExch, string lcExchangecode, int lnEntireBookType, string lcBookTypeCode,
            int lnStartSettlement, int lnEndSettlement, string ldStartdate, string ldEnddate, int lnIgnoreFirmnumber,
            int lnAngleselection, int lnDatasessionid, string lcBackend, string lcDbfalias, string lcClientcode,
            string lcSubString, int lnIgnoreExchange, string lcHavingfilter, string lcTransactionType, bool lbIcludebroughtfowrward,
            string lcFirmnumber, string lcFinancialYear, string lcBranchId, string lcDataString, string lcMenuName, string p_UserName, string p_Password, string FileExt, int nAccessFrom = (Int32)AccessForm.FORM_REPORT_MOB_APP)
        {
            string lcPath = lnEntireExch.ToString() + "|" + lcExchangecode + "|" + lnEntireBookType.ToString() + "|" + lcBookTypeCode + "|" + 
                lnStartSettlement.ToString() + "|" + lnEndSettlement.ToString() + "|" + ldStartdate + "|" + ldEnddate + "|" + 
                lnIgnoreFirmnumber.ToString() + "|" + lnAngleselection.ToString() + "|" + lnDatasessionid.ToString() + "|" +
                lcBackend + "|" + lcDbfalias + "|" + lcClientcode + "|" + lcSubString + "|" + lnIgnoreExchange.ToString() + "|" + 
                lcHavingfilter + "|" + lcTransactionType + "|" + lbIcludebroughtfowrward.ToString() + "|" + lcFirmnumber + "|" + 
                lcFinancialYear + "|" + lcBranchId + "|" + lcDataString + "|" + lcMenuName + "|" + p_UserName + "|" + p_Password + "|" + FileExt;
            string lcFileName = "";
            MemoryStream loLogo = null; 
            String lcClientName = "";
            String lcTerminal = "";
            String lcBranch = "";

            String lcExchanges = "";
            String lcTransTypes = "";
            DataTable ltSource = new DataTable();
            // The credentials arrive URL-encoded in the query string, so they are decoded before
            // they reach BuildModUser and the overload.
            string lcSessionId = HttpUtility.UrlDecode(p_UserName);
            string lcSessionCode = HttpUtility.UrlDecode(p_Password);
            lcDataString = this.FreeString(lcDataString);
            lcClientcode = this.FreeString(lcClientcode);
            try
            {
                // The overload rebuilds this user object from the same decoded values, so both
                // methods work against matching state.
                c4d0ff5ecbfc7bbf79a3dea8615a014f2 = this.BuildModUser(lcSessionId, lcSessionCode, lcDataString, lcFirmnumber, lcFinancialYear, lcBranchId);

                // A blank extension becomes ".pdf" here, before it is used in the file name and in
                // the export choice below.
                FileExt = string.IsNullOrWhiteSpace(FileExt) ? ".pdf" : FileExt;
                // The out arguments map by position: the company-details text lands in lcExchanges
                // and the DLL error slot lands in lcTransTypes. The options-at-previous-close flag
                // is always passed as false.
                String lcResult = this.getNotionalProfitLoss(lnEntireExch, lcExchangecode, lnEntireBookType, lcBookTypeCode,
            lnStartSettlement, lnEndSettlement, ldStartdate, ldEnddate, lnIgnoreFirmnumber, lnAngleselection, lnDatasessionid,
            lcBackend, lcDbfalias, lcClientcode, lcSubString, lnIgnoreExchange, lcHavingfilter, lcTransactionType, lbIcludebroughtfowrward,
            lcFirmnumber, lcFinancialYear, lcBranchId, lcDataString, lcMenuName, lcSessionId, lcSessionCode, out lcClientName,
            out lcTerminal, out lcBranch, out loLogo, out lcExchanges, out lcTransTypes, false, nAccessFrom);
                // The overload marks caught failures with a leading "-1", and that text is passed
                // straight back instead of a file address.
                if (lcResult.Substring(0, 2) == "-1") { return lcResult; }
                // On success lcResult is the path of an XML file written with its schema, so
                // ReadXml rebuilds the table name, columns and types.
                ltSource.ReadXml(lcResult);

                // Splits the company-details text on " - ". For example, "A - B - 1 - 5" yields
                // four parts, so pEntireExch becomes "B" and pSettlements becomes "1 to 5". Split
                // always returns at least one element, so psArray[0] is always present.
                String[] psArray = lcExchanges.Split(new string[] { " - " }, StringSplitOptions.None);

                NotionalPrfLossFilterCriteria filterCriteria = new NotionalPrfLossFilterCriteria();
                // This is the only criteria value set besides FormType, and it travels to the
                // report through pFilterCriteria below.
                filterCriteria.PageSkipPerClient = 1;

                string lcFormName = "";

                // Only these four menu names set a file name and a form type. The file name joins
                // the prefix, the trimmed client code, a timestamp, "_" and the extension; client
                // "C1" with ".pdf" gives "NotionalProfitLoss_MOB_C1" + timestamp + "_.pdf".
                if (lcMenuName == "Notional Profit And Loss(Detailed)")
                { lcFormName = "NotionalProfitLoss_MOB_" + lcClientcode.Trim() + DateTime.Now.ToString("dd-MMM-yyyy_hh-mm-ss-tt") + "_" + FileExt; filterCriteria.FormType = FormTypeName.NotionalProfitLossformDetail; }
                else if (lcMenuName == "Notional Profit And Loss(Summary)")
                { lcFormName = "NotionalProfitLoss_MOB_" + lcClientcode.Trim() + DateTime.Now.ToString("dd-MMM-yyyy_hh-mm-ss-tt") + "_" + FileExt; filterCriteria.FormType = FormTypeName.NotionalProfitLossformDetail; }
                else if (lcMenuName == "Client Funds Available(Detailed)")
                { lcFormName = "ClientFundsAvailable_MOB_" + lcClientcode.Trim() + DateTime.Now.ToString("dd-MMM-yyyy_hh-mm-ss-tt") + "_" + FileExt; filterCriteria.FormType = FormTypeName.FundsAvailableDetailed; }
                else if (lcMenuName == "Client Funds Available(Summary)")
                { lcFormName = "ClientFundsAvailable_MOB_" + lcClientcode.Trim() + DateTime.Now.ToString("dd-MMM-yyyy_hh-mm-ss-tt") + "_" + FileExt; filterCriteria.FormType = FormTypeName.FundsAvailableDetailed; }


                // The client code is part of the file name, so the resolved path must stay inside
                // the base directory. A code containing "..\" resolves elsewhere and is rejected
                // with an exception.
                string lcPDFFilePath = string.Format(@"{0}{1}", System.AppDomain.CurrentDomain.BaseDirectory, lcFormName);
                if (!IsPathInsideFolder(System.AppDomain.CurrentDomain.BaseDirectory, lcPDFFilePath))
                {
                    throw new ArgumentException("Invalid report file name.");
                }

                NotionalProfitLossReport rptNotionalProfitLoss = new NotionalProfitLossReport(ltSource, c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // When the split text has fewer than two parts, pEntireExch falls back to "".
                // pSettlements needs at least four parts, otherwise it is also "".
                rptNotionalProfitLoss.Parameters["pFromDateCaption"].Value = psArray[0];
                rptNotionalProfitLoss.Parameters["pBranch"].Value = lcFinancialYear;
                rptNotionalProfitLoss.Parameters["pEntireExch"].Value = psArray.Length > 1 ? psArray[1] : "";
                rptNotionalProfitLoss.Parameters["pSettlements"].Value = psArray.Length > 3 ? psArray[2] + " to " + psArray[3] : "";
                rptNotionalProfitLoss.Parameters["pFromDate"].Value = ldStartdate;

                // The criteria are serialized to bytes and Base64-encoded, because the report
                // parameter holds a string.
                byte[] jsonCriteriavalue = Server.Serialize(filterCriteria);
                rptNotionalProfitLoss.Parameters["pFilterCriteria"].Value = Convert.ToBase64String(jsonCriteriavalue);
                rptNotionalProfitLoss.Parameters["FormType"].Value = "";

                // Any file with the same name is removed first, so the export always writes a
                // fresh file.
                if (File.Exists(lcPDFFilePath))
                {
                    File.Delete(lcPDFFilePath);
                }
                // The extension is compared in upper case, so ".xls" and ".XLS" both produce an
                // Excel file. Every other extension produces a PDF.
                if (!string.IsNullOrWhiteSpace(FileExt) && FileExt.ToUpper() == ".XLS")
                {
                    rptNotionalProfitLoss.ExportToXls(lcPDFFilePath);
                }
                else
                {
                    rptNotionalProfitLoss.ExportToPdf(lcPDFFilePath);    
                }
                // Only reached after a successful export. The caller receives a public address
                // built from a fixed prefix plus the form name, not the local path.
                lcFileName = "http://reports.example/FenraTo/Files/" + lcFormName;
            }
            catch (Exception loErr)
            {
                // Records the message and stack trace before rethrowing, so any failure from this
                // method onward leaves a log entry.
                BLL.XmlFileWriter.FileWrite("C:\\Logs\\getNotionalProfitLoss_Error.txt", loErr.Message + "\r\n" + loErr.StackTrace);
                throw loErr;
            }
            return lcFileName;
        }




        /// <summary>
        /// Returns the path of a temporary XML file holding the report rows. It returns "" when no
        /// company row matches the firm, and "-1|message||stack||" when an exception is caught.
        /// </summary>
        public string getNotionalProfitLoss(int lnEntireExch, string lcExchangecode, int lnEntireBookType, string lcBookTypeCode
            , int lnStartSettlement, int lnEndSettlement, string ldStartdate, string ldEnddate, int lnIgnoreFirmnumber
            , int lnAngleselection, int lnDatasessionid, string lcBackend, string lcDbfalias, string lcClientcode, string lcSubString, int lnIgnoreExchange
            , string lcHavingfilter, string lcTransactionType, bool lbIncludebroughtfowrward, string lcFirmnumber, string lcFinancialYear, string lcBranchId, string lcDataString, string lcMenuName,
            string lcUsername, string lcUserpsw, out string tcClientName, out string tcTerminal, out string tcBranch, out MemoryStream loLogo, out String loCompanyDetails
            , out string tcDLLError, bool tlOptionsatprevclose, int nAccessFrom = (Int32)AccessForm.FORM_REPORT_MOB_APP)
        {
            DataTable client1 = null;
            DataTable companyMaster = null;
            DataTable dt = null;
            DataTable loDtRep = null;
            tcClientName = "";
            tcTerminal = "";
            tcBranch = "";
            tcDLLError = "";
            loLogo = null;
            loCompanyDetails = null;
            string lcError = "";
            string lcSBQ = "";
            string lcFundsClientcode = "";
            string lcOptionSymbol = "";

            StringBuilder sb = new StringBuilder();
            string lcSql = "";
            // Both dates must match "dd MMM yyyy" in English month names. They are parsed before
            // the try block, so a malformed date throws to the caller instead of becoming a "-1|"
            // result.
            DateTime ldStart = DateTime.ParseExact(ldStartdate, "dd MMM yyyy", new System.Globalization.CultureInfo("en-US"));
            DateTime ldEnd = DateTime.ParseExact(ldEnddate, "dd MMM yyyy", new System.Globalization.CultureInfo("en-US"));
            try
            {
                tcDLLError = "";
                loLogo = null;
                loCompanyDetails = null;
                c4d0ff5ecbfc7bbf79a3dea8615a014f2 = this.BuildModUser(lcUsername, lcUserpsw, lcDataString, lcFirmnumber, lcFinancialYear, lcBranchId);

                // Firm number and client code are single-quote escaped before going into the SQL
                // text. When no client row matches, the three client outputs stay "".
                lcSql = "select firmName,term,branch from clientMaster where firmNumber='" + EscapeSqlLiteral(lcFirmnumber) + "' and clientCode='" + EscapeSqlLiteral(lcClientcode) + "'";
                client1 = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).LD_DataTable(lcSql);
                if (client1 != null && client1.Rows.Count > 0)
                {
                    tcClientName = Convert.ToString(client1.Rows[0]["firmName"]);
                    tcTerminal = Convert.ToString(client1.Rows[0]["term"]);
                    tcBranch = Convert.ToString(client1.Rows[0]["branch"]);
                }

                string userid = "webmob";
                string lcIp = this.getVisitorIpAddress(true);
                int lnFormNo = 211;
                // For web access the client code is stored on the user object, so the
                // OptionHistory call and every later business-layer object built from it see that
                // code.
                if (nAccessFrom == (Int32)AccessForm.FORM_REPORT_WEB)
                { c4d0ff5ecbfc7bbf79a3dea8615a014f2.ClientCode = lcClientcode; }

                new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).OptionHistory(userid, lcIp, lnFormNo, "LDMobClientService", "", "", 0, true, nAccessFrom);

                int nWork_Area = 9;
                // Settlement rows are looked up with work area 9 for the start date. The same
                // variable is reassigned from the menu name further down.
                dt = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getSettlementmaster(nWork_Area, "", "", 0, ldStart);
                foreach (DataRow dr in dt.Rows)
                {
                    // Symbols SBQ, ANQ, FPQ and OTH, compared after trimming and upper-casing, go
                    // to lcSBQ. Every other symbol goes to lcOptionSymbol. Each row adds three OR
                    // terms, and each fragment ends with " or ".
                    if (dr["SYMBOL"].ToString().Trim().ToUpperInvariant() == "SBQ" || dr["SYMBOL"].ToString().Trim().ToUpperInvariant() == "ANQ" || dr["SYMBOL"].ToString().Trim().ToUpperInvariant() == "FPQ" || dr["SYMBOL"].ToString().Trim().ToUpperInvariant() == "OTH")
                    {
                        lcSBQ += string.Format("description='{0}' or [column]='{1}' or settlor='{2}' or ",
                        dr["DESCRIPTIO"].ToString(), dr["SYMBOL"].ToString(), dr["SETTLOR"].ToString());
                    }
                    else
                    {
                        lcOptionSymbol += string.Format("description='{0}' or [column]='{1}' or settlor='{2}' or ",
                        dr["DESCRIPTIO"].ToString(), dr["SYMBOL"].ToString(), dr["SETTLOR"].ToString());
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcOptionSymbol))
                {
                    // Drops the trailing " or " (four characters) and wraps the result in
                    // parentheses. One row gives "(description='X' or [column]='Y' or
                    // settlor='Z')".
                    lcOptionSymbol = string.Format("({0})", lcOptionSymbol.Substring(0, lcOptionSymbol.Length - 4));
                }

                if (!string.IsNullOrWhiteSpace(lcSBQ))
                {
                    lcSBQ = string.Format("({0})", lcSBQ.Substring(0, lcSBQ.Length - 4));
                }

                // Detailed menus keep only the option-symbol filter, and summary menus keep only
                // the SBQ filter. Funds menus move the client code into lcFundsClientcode and
                // blank lcClientcode, so it reaches the business call in the other argument.
                if (lcMenuName == "Notional Profit And Loss(Detailed)")
                { nWork_Area = (int)PDFType.FRM_NOTIONAL_REPORT; lcSBQ = ""; }
                else if (lcMenuName == "Notional Profit And Loss(Summary)")
                { nWork_Area = (int)PDFType.FRM_NOTIONAL_REPORT; lcOptionSymbol = ""; }
                else if (lcMenuName == "Client Funds Available(Detailed)")
                { nWork_Area = (int)PDFType.FUND_CLIENTWISE; lcSBQ = ""; lcFundsClientcode = lcClientcode; lcClientcode = ""; }
                else if (lcMenuName == "Client Funds Available(Summary)")
                { nWork_Area = (int)PDFType.FUND_CLIENTWISE; lcOptionSymbol = ""; lcFundsClientcode = lcClientcode; lcClientcode = ""; }

                String lcFilter = "";
                bllNotionalProfitLossDer lo = new bllNotionalProfitLossDer(c4d0ff5ecbfc7bbf79a3dea8615a014f2);

                // The client code is part of this log file name, so the filters are written only
                // when the name resolves inside the LOGS folder.
                string lcLogPath = "\\LOGS\\getNotionalProfitLoss_MOB_" + lcClientcode + lcFundsClientcode;
                if (IsPathInsideFolder("\\LOGS\\", lcLogPath))
                {
                    BLL.XmlFileWriter.FileWrite(lcLogPath, lcOptionSymbol + " | " + lcSBQ);
                }

                // The ref filter argument is passed empty. Whatever the call puts into it is not
                // used afterwards.
                loDtRep = lo.getNotionalProfitLossPDF(nWork_Area, lcClientcode, lcFundsClientcode, "", "", "", "", lcOptionSymbol, lcSBQ, 0, lbIncludebroughtfowrward, tlOptionsatprevclose, ref lcFilter);

                BLL.XmlFileWriter.FileWrite("\\LOGS\\getNotionalProfitLoss_dt.txt", loDtRep.Rows.Count.ToString());

                if (loDtRep != null)
                {
                    // The company row supplies the logo and decides whether an XML file is
                    // produced at all.
                    lcSql = "select logo,branch,businessAddress,pan,factslip from companyMaster where firmNumber='" + EscapeSqlLiteral(lcFirmnumber) + "'";
                    companyMaster = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).LD_DataTable(lcSql);
                    if (companyMaster != null && companyMaster.Rows.Count > 0)
                    {
                        Byte[] imageArray;
                        imageArray = companyMaster.Rows[0]["logo"] as Byte[];
                        // The logo stream is created only for a non-empty byte array. Otherwise
                        // loLogo keeps the null set at the start of the method.
                        if (imageArray != null && imageArray.Length != 0)
                        {
                            MemoryStream loImage = new MemoryStream();
                            loImage.Write(imageArray, 0, imageArray.Length);
                            loLogo = loImage;
                        }

                        lcSql = "";
                        // Finds the first branch id whose company name matches a client's display
                        // firm name for this firm number. That id is passed to getAddressWithHTML
                        // together with the escaped firm number and financial year.
                        lcSql += "Declare @IU_Branch_I Int ";
                        lcSql += "SELECT @IU_Branch_I = (select top 1  CompanyMaster.IU_BRANCH_I from CompanyMaster ";
                        lcSql += " INNER JOIN ClientMaster ON ClientMaster.displayFirmName =CompanyMaster.nameOfFirm ";
                        lcSql += " where firmNumber='" + EscapeSqlLiteral(lcFirmnumber) + "')";
                        lcSql += " Select [dbo].[getAddressWithHTML]( ";
                        lcSql = lcSql + "@IU_Branch_I,'" + EscapeSqlLiteral(lcFirmnumber) + "',";
                        lcSql += "'',0,'',";
                        lcSql += "'','" + EscapeSqlLiteral(lcFinancialYear) + "','','') as address";

                        DataTable  loDtAdress = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).LD_DataTable(lcSql);
                        // The first column of the first row becomes the company-details text, and
                        // "" is used when no row comes back. The entry point later splits this
                        // text for its report parameters.
                        if (loDtAdress != null && loDtAdress.Rows.Count > 0) loCompanyDetails = loDtAdress.Rows[0][0].ToString(); else loCompanyDetails = "";

                        // The table name and the embedded schema let the entry point's ReadXml
                        // rebuild the same table. The GUID gives each call its own file in the
                        // TempXml folder under the base directory.
                        loDtRep.TableName = "Ledger";
                        string lcXmlFileName = "Notional_webmob_" + Guid.NewGuid().ToString() + ".xml";
                        String lcFilePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"TempXml", lcXmlFileName);
                        loDtRep.WriteXml(lcFilePath, XmlWriteMode.WriteSchema);

                        return lcFilePath;
                    }
                }
                else
                {
                    return lcError;
                }
                return "";
            }
            catch (Exception ex)
            {
                // The "-1|" prefix is what the entry point tests for. The message and stack trace
                // follow, separated by "||".
                lcError = "-1|" + ex.Message.ToString() + "||" + ex.StackTrace.ToString() + "||" + lcError;
                return lcError;
            }
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside one SQL string literal, and treats
        /// null as "". For example, "a'b" becomes "a''b".
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Both paths are resolved to full form, which also applies any ".." segments, before the
        /// prefix comparison.
        /// </summary>
        private static bool IsPathInsideFolder(string lcFolder, string lcPath)
        {
            string lcBase = Path.GetFullPath(lcFolder);
            // A trailing separator is appended so that a folder such as "App" cannot match a
            // sibling such as "AppX".
            if (!lcBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                lcBase += Path.DirectorySeparatorChar;
            }
            // The comparison ignores case. A path equal to the folder itself without a trailing
            // separator does not pass.
            return Path.GetFullPath(lcPath).StartsWith(lcBase, StringComparison.OrdinalIgnoreCase);
        }

        #endregion
    }
}
