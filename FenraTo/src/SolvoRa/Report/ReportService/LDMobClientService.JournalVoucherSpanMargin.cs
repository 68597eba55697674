/*
 * Two JSON GET endpoints build printable reports, plus one echo endpoint. Both report methods
 * URL-decode the credentials and build a user context with BuildModUser. They store it in the
 * shared instance field, and every BLL object created later in the call receives that field, so
 * the assignment must come first. getJournalVoucherRpt fetches voucher rows, writes them to a
 * GUID-named XML file, reads company header text and exports a voucher or journal layout to
 * Uploads, returning a relative path or a message. getSpanMarginConc writes margin rows to XML,
 * copies company details onto the user context and exports a PDF, returning its full server path.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.IO;
using BLL;
using Model;
using System.Data;
using System.Web;
using System.Globalization;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Runtime.Remoting;

namespace SolvoRa.Report.ReportService
{
    public partial class LDMobClientService : ILDMobClientService
    {
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string getJournalVoucherRpt(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string lcBranchId
                                    , string tcOptionType, string tcClientcode, string tcStartdate, string tcEnddate
                                    , string tcVouchernumber, string tcFileExt = "", Int32 nAccessFrom = 12)
        {
            DataTable dt = new DataTable();
            // Option "1" gives 1 and "2" gives 2. Any other text, null included, gives 3, which
            // the later branches treat as the journal layout.
            Int32 lnVoucherOption = (tcOptionType == "1" ? 1 : tcOptionType == "2" ? 2 : 3);
            // A blank start or end date stays at DateTime.MinValue and is still passed to the
            // query and the report.
            DateTime ltStartDate = new DateTime();
            DateTime ltEndDate = new DateTime();
            // Null becomes empty, and each single quote is doubled inside the literal. For example
            // AB'1 gives C.Client_Code = 'AB''1' for options 1 and 2, and the TE alias otherwise.
            string lcSafeClientCode = (tcClientcode ?? "").Replace("'", "''");
            String lcClientName = (tcOptionType == "1" || tcOptionType == "2") ? ("C.Client_Code = '" + lcSafeClientCode + "'") : ("TE.Client_Code = '" + lcSafeClientCode + "'");
            string lcSqlRow = lcClientName;
            string lcClientCode = tcClientcode;
            string loSpParameter = "";
            string lcMessage = "";
            string lcMobCallback = "";
            String lcUserName = HttpUtility.UrlDecode(p_UserName);
            String lcPassword = HttpUtility.UrlDecode(p_Password);
            String lcDataString = HttpUtility.UrlDecode(p_DataString);
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(lcUserName, lcPassword, lcDataString, p_FirmNumber, p_FinancialYear, lcBranchId);
            // ParseExact with a fixed en-GB culture throws FormatException unless the text is
            // exactly dd/MM/yyyy, so the server locale has no effect.
            if (!string.IsNullOrWhiteSpace(tcStartdate))
                ltStartDate = DateTime.ParseExact(tcStartdate, "dd/MM/yyyy", new CultureInfo("en-GB"));
            if (!string.IsNullOrWhiteSpace(tcEnddate))
                ltEndDate = DateTime.ParseExact(tcEnddate, "dd/MM/yyyy", new CultureInfo("en-GB"));

            // A non-empty lcMessage from this call is returned to the caller unchanged. The same
            // voucher number fills two argument slots.
            dt = new BLL.BLLDebitCreditNote(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getVoucherdetailsRPT(lnVoucherOption, lcSqlRow, loSpParameter, ltStartDate
                                                , ltEndDate, 0, tcVouchernumber, tcVouchernumber, lcClientCode, "", "", "", "", "", out lcMessage);
            if (String.IsNullOrWhiteSpace(lcMessage))
            {
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        string lcTempFileNameCr = "";
                        // The GUID name ties the XML data to the report: it is passed as
                        // pDataPath, so the file must be written before the export.
                        lcTempFileNameCr = System.Guid.NewGuid().ToString();
                        BLL.XmlFileWriter.DataTableToXml(dt.DefaultView.ToTable(), lcTempFileNameCr, true);
                        string lcTempFilePathCr = lcTempFileNameCr;
                        // The firm's table takes at most ten characters of the firm number, and only a name: no other text reaches the SQL.
                        string lcFirmTable = p_FirmNumber.Substring(0, Math.Min(10, p_FirmNumber.Length));
                        DataTable dtUserDt = !System.Text.RegularExpressions.Regex.IsMatch(lcFirmTable, @"^\w+$") ? null : new BLL.bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).LD_DataTable("Select SUBSTRING(cr_detl_1 , 19 ,12) as CompanyName," +
                                                "SUBSTRING(cr_detl_2 , 25 ,100) as CompanyAddress1, " +
                                "SUBSTRING(cr_detl_3 , 25, 100) as CompanyAddress2 From SADMIN_TABLE_BIT_B1_" + lcFirmTable + " WITH (NOLOCK) where Rights_Type ='CR_NOTE_HD' AND sprt_idnt = '0'");
                        MemoryStream toLogoStream = new BLL.bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetCompanyLogo(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear);
                        // For option "1", client " A01 " and extension ".pdf", the name is
                        // "_JournalVoucher_A01__" + ddMMyyyy + "__" + getFileName() + "__.pdf".
                        // Note the doubled underscores.
                        string lcFileNamedt = ((tcOptionType == "1" || tcOptionType == "2") ? "_JournalVoucher_" : "_PaymentReceipt_") + tcClientcode.Trim() + "_" + "_" + DateTime.Now.ToString("ddMMyyyy") + "_" + "_" + BLL.bllBase.getFileName() + "_" + "_" + tcFileExt;
                        // A character such as a backslash or colon in the client code or extension
                        // makes the request throw before anything is written.
                        if (lcFileNamedt.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                            throw new Exception("Invalid File Name");
                        string lcFullPath = string.Format("{0}Uploads\\{1}", AppDomain.CurrentDomain.BaseDirectory, lcFileNamedt);
                        // Options 1 and 2 use VoucherPrint and option 3 uses JournalPrint. Apart
                        // from the class, both branches set the same parameters and follow the
                        // same export steps.
                        if (tcOptionType == "1" || tcOptionType == "2")
                        {
                            FenraTo.Web.Reports.VoucherPrint rpt = new FenraTo.Web.Reports.VoucherPrint(dt, "", toLogoStream, p_FinancialYear);
                            // The parameters are filled by column position: revision gets the
                            // company name, pFirmNumber the first address and pFirmAddress the
                            // second.
                            rpt.Parameters["revision"].Value = (Convert.ToString(dtUserDt.Rows[0][0]));
                            rpt.Parameters["pFinancialyear"].Value = p_FinancialYear;
                            rpt.Parameters["pFirmNumber"].Value = (Convert.ToString(dtUserDt.Rows[0][1]));
                            rpt.Parameters["pFirmAddress"].Value = (Convert.ToString(dtUserDt.Rows[0][2]));
                            rpt.Parameters["pVoucherType"].Value = tcOptionType == "1" ? "P" : tcOptionType == "2" ? "R" : "JE";
                            rpt.Parameters["pDataPath"].Value = lcTempFilePathCr;
                            rpt.Parameters["p_StartDate"].Value = ltStartDate;
                            rpt.Parameters["p_EndDate"].Value = ltEndDate;
                            rpt.Parameters["pshowbranch"].Value = true;
                            rpt.Parameters["fentenex"].Value = "FenteNex - ";
                            // Any existing file at this path is removed so the export writes a
                            // fresh file.
                            if (System.IO.File.Exists(lcFullPath))
                                System.IO.File.Delete(lcFullPath);
                            // Only the exact text ".xls" gives Excel. Anything else, including an
                            // empty extension, exports a PDF, while the file name still ends with
                            // tcFileExt.
                            if (tcFileExt == ".xls")
                            {
                                rpt.ExportToXls(lcFullPath, null);
                            }
                            else
                            {
                                rpt.ExportToPdf(lcFullPath, null);
                            }
                        }
                        else
                        {
                            FenraTo.Web.Reports.JournalPrint rpt = new FenraTo.Web.Reports.JournalPrint(dt, "", toLogoStream, p_FinancialYear);
                            rpt.Parameters["revision"].Value = (Convert.ToString(dtUserDt.Rows[0][0]));
                            rpt.Parameters["pFinancialyear"].Value = p_FinancialYear;
                            rpt.Parameters["pFirmNumber"].Value = (Convert.ToString(dtUserDt.Rows[0][1]));
                            rpt.Parameters["pFirmAddress"].Value = (Convert.ToString(dtUserDt.Rows[0][2]));
                            // In this branch the option is never "1" or "2", so the voucher type
                            // is always JE.
                            rpt.Parameters["pVoucherType"].Value = tcOptionType == "1" ? "P" : tcOptionType == "2" ? "R" : "JE";
                            rpt.Parameters["pDataPath"].Value = lcTempFilePathCr;
                            rpt.Parameters["p_StartDate"].Value = ltStartDate;
                            rpt.Parameters["p_EndDate"].Value = ltEndDate;
                            rpt.Parameters["pshowbranch"].Value = true;
                            rpt.Parameters["fentenex"].Value = "FenteNex - ";
                            if (System.IO.File.Exists(lcFullPath))
                                System.IO.File.Delete(lcFullPath);
                            if (tcFileExt == ".xls")
                            {
                                rpt.ExportToXls(lcFullPath, null);
                            }
                            else
                            {
                                rpt.ExportToPdf(lcFullPath, null);
                            }

                        }
                        // The caller gets a relative web path with a forward slash, not the server
                        // file path.
                        lcMobCallback = "Uploads/" + lcFileNamedt;
                    }
                    else
                    {
                        // An empty row set and a null table both return the same fixed text.
                        lcMobCallback = "SARVF-INVALID LOGIN DATA";
                    }

                }
                else
                {
                    lcMobCallback = "SARVF-INVALID LOGIN DATA";
                }

            }
            else
            {
                lcMobCallback = lcMessage;
            }

            return lcMobCallback;
        }

        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string test(string c1)
        {
            // The result joins the input, its URL-encoded form and the decoded form. For example
            // "a b" gives "a b////////////a+b ///////////a b", because UrlEncode turns a space
            // into "+".
            string lcResult = c1;
            string EncodedData = HttpUtility.UrlEncode(lcResult);
            string DecodeData = HttpUtility.UrlDecode(EncodedData);
            return lcResult + "////////////" + EncodedData + " ///////////" + DecodeData;
        }
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string getSpanMarginConc(DateTime tdStartdate, DateTime tdEnddate, string tcOptionType,
                                  string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear,
                                string lcBranchId, String tcDefaultFileName = "", Int32 nAccessFrom = 12)
        {
            try
            {
                // Only NRML and OOW are accepted. They become SPANMARGIN and OOWMARGIN, which pick
                // both the data query and the file name prefix.
                if (tcOptionType != "NRML" && tcOptionType != "OOW")
                {
                    throw new Exception("Invalid Report Option");
                }
                if (tcOptionType == "NRML")
                    tcOptionType = "SPANMARGIN";
                else if (tcOptionType == "OOW")
                    tcOptionType = "OOWMARGIN";

                String lcUserName = HttpUtility.UrlDecode(p_UserName);
                String lcPassword = HttpUtility.UrlDecode(p_Password);
                String lcDataString = HttpUtility.UrlDecode(p_DataString);
                c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(lcUserName, lcPassword, lcDataString, p_FirmNumber, p_FinancialYear, lcBranchId);
                // A null or empty table throws. The catch below logs the error and passes it on to
                // the caller.
                DataTable lcTable = new BLL.bllTransactionBook(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getWAMargindetails(tdStartdate, tdEnddate, tcOptionType, nAccessFrom);
                if (lcTable == null || lcTable.Rows.Count == 0)
                    throw (new Exception("No Data Found for GetMargins"));
                // DataTable.WriteXml needs a table name to serialize, and the report reads the
                // data under this name.
                lcTable.TableName = "GetMargins";
                string lcTempFileName = string.Format("SMP{0}", Guid.NewGuid().ToString());
                string lcDownPath = string.Format(@"{0}", bllBase.getDownloadPath("",false));
                // The schema is written with the rows, so the column types survive when the report
                // reads the file back.
                lcTable.WriteXml(bllBase.getDownloadPath(lcTempFileName) + @"GetMargins.xml", XmlWriteMode.WriteSchema);
                // The firm's table is read only when the firm number is a name: no other text reaches the SQL.
                DataTable CompanyDT = !System.Text.RegularExpressions.Regex.IsMatch(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber ?? "", @"^\w+$") ? null : (new BLL.bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2)).LD_DataTable("SELECT * FROM SETUP_TABLE_BIT_B1_" + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber + " WITH (NOLOCK)");

                // SELECT * is read by column position, so columns 0 to 2 must be name, first
                // address and second address. Without a row, these context fields keep their
                // earlier values.
                if (CompanyDT != null && CompanyDT.Rows.Count > 0)
                {
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName = CompanyDT.Rows[0][0].ToString();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 = CompanyDT.Rows[0][1].ToString().Trim();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2 = CompanyDT.Rows[0][2].ToString().Trim();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.lcLicVal = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber;
                }
                string lcPath = string.Empty;
                MemoryStream toLogoStream = new BLL.bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetContractLogo(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear, out lcPath);

                // BLL.bllBase.getFileName supplies the varying part, so the name differs only
                // through that call. The extension is always .pdf.
                string lcFileName = (tcOptionType == "SPANMARGIN" ? "_SpanMargin_" : "_OOWMargin_") + BLL.bllBase.getFileName() + ".pdf";

                string lcFullPath = string.Format("{0}Uploads\\{1}", AppDomain.CurrentDomain.BaseDirectory, lcFileName);
                // A caller-supplied default name moves the output from Uploads to the download
                // folder. Invalid file-name characters in it make the request throw.
                if (!string.IsNullOrWhiteSpace(tcDefaultFileName))
                {
                    if (tcDefaultFileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                        throw new Exception("Invalid File Name");
                    lcFullPath = string.Format("{0}{1}.pdf", bllBase.getDownloadPath("",false), tcDefaultFileName);
                }

                // The report receives the user context that now carries the company name and
                // addresses set above.
                FenraTo.Web.Reports.SpanMarginClientRpt rpt = new FenraTo.Web.Reports.SpanMarginClientRpt(toLogoStream, c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // This relative path matches the folder that lcTempFileName gave the XML written
                // above.
                rpt.Parameters["strFullFilePath"].Value = lcTempFileName + @"\GetMargins.xml";
                // The dates reach the report as dd/MM/yyyy text, not as DateTime values.
                rpt.Parameters["p_StartDate"].Value = tdStartdate.ToString("dd/MM/yyyy");
                rpt.Parameters["p_EndDate"].Value = tdEnddate.ToString("dd/MM/yyyy");
                rpt.ExportToPdf(lcFullPath);
                if (File.Exists(lcFullPath))
                    File.Delete(lcFullPath);

                rpt.ExportToPdf(lcFullPath);
                // Unlike the voucher endpoint, this returns the full server path.
                return lcFullPath;
            }
            catch (Exception ex)
            {
                // The message and stack trace go to the LDClientService log before the exception
                // is rethrown.
                XmlFileWriter.FileWrite("LDClientService", ex.Message + "/t " + ex.StackTrace);
                throw ex;
            }
        }

    }
}
