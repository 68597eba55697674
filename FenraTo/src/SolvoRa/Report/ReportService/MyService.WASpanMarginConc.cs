/*
 * Produces a PDF margin report for a date range and returns its bytes, and separately turns
 * per-row remark data into XML-style message strings. getWASpanMarginConc maps the option to a
 * code and builds a user context. It stores that context in a shared field that every BLL object
 * and the report receive. It fetches the detail rows and writes them, with schema, to a uniquely
 * named temporary XML file, then hands that file's relative path to the report as a parameter.
 * Company details and a logo are loaded before the PDF is exported and read back.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using DevExpress.XtraPrinting;
using BLL;
using System.Web.Hosting;
using FenraTo.Web.Reports;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        #region ScripLevelMargining
        /// <summary>
        /// Sorts rows by ISINRemark: "0" rows go to lcRetMessage, all other rows to collMessage,
        /// and every row goes into the returned string. Each row adds three sibling elements with
        /// no per-row wrapper. For example, rows with remarks "0" and "X" put the first row in
        /// lcRetMessage, the second in collMessage, and both in the return value.
        /// </summary>
        private string BuildEmaillogsXML(DataTable dtMainShtComp, out string lcRetMessage, out string collMessage)
        {
            lcRetMessage = "<Message>";
            collMessage = "<Message>";
            string allMessage = "<Message>";

            foreach (DataRow dr in dtMainShtComp.AsEnumerable().ToList())
            {
                // Convert.ToString turns a DBNull remark into "", so such rows go to collMessage.
                if (Convert.ToString(dr["ISINRemark"]) == "0")
                {
                    lcRetMessage += "<ISINCode>" + Convert.ToString(dr["ISINCode"]) + "</ISINCode>" +
                        "<ErrorMessage>" + Convert.ToString(dr["ISINRemark"]) + "</ErrorMessage>" +
                        "<ApproxBenefit>" + Convert.ToDouble(dr["ApproxBenefit"]).ToString() + "</ApproxBenefit>";
                }
                else
                {
                    collMessage += "<ISINCode>" + Convert.ToString(dr["ISINCode"]) + "</ISINCode>" +
                                       "<ErrorMessage>" + Convert.ToString(dr["ISINRemark"]) + "</ErrorMessage>" +
                                       "<ApproxBenefit>" + Convert.ToDouble(dr["ApproxBenefit"]).ToString() + "</ApproxBenefit>";
                }

                allMessage += "<ISINCode>" + Convert.ToString(dr["ISINCode"]) + "</ISINCode>" +
                                  "<ErrorMessage>" + Convert.ToString(dr["ISINRemark"]) + "</ErrorMessage>" +
                                  "<ApproxBenefit>" + Convert.ToDouble(dr["ApproxBenefit"]).ToString() + "</ApproxBenefit>";
            }

            // A string no longer than the opening tag received no rows and becomes "" rather than
            // a lone tag, so an empty table yields "" for all three strings.
            if (lcRetMessage.Length > "<Message>".Length)
            {
                lcRetMessage = lcRetMessage.Trim();
                lcRetMessage = lcRetMessage + "</Message>";
            }
            else
                lcRetMessage = "";

            if (collMessage.Length > "<Message>".Length)
            {
                collMessage = collMessage.Trim();
                collMessage = collMessage + "</Message>";
            }
            else
                collMessage = "";

            if (allMessage.Length > "<Message>".Length)
            {
                allMessage = allMessage.Trim();
                allMessage += "</Message>";
            }
            else
                allMessage = "";

            return allMessage;
        }

        [FaultContract(typeof(string))]
        [OperationContract]
        public byte[] getWASpanMarginConc(DateTime tdStartdate, DateTime tdEnddate, string tcOptionType,
                                    string p_UserName, string p_Password, string p_DataString,
                                    string p_FirmNumber, string p_FinancialYear,
                                    out string tcPDFFileName,
                                    string tcDefaultFileName = "", string CalledFrom = "")
        {
            try
            {
                // Any value other than the two accepted ones is rejected before mapping. The
                // exception still passes through the catch below, which logs it.
                if (tcOptionType != "NSESLT" && tcOptionType != "BSESLT")
                    throw new Exception("The option can be of type NSESLT or BSESLT");

                // getWAMargindetails receives the mapped code "0" or "1", not the original text.
                if (tcOptionType == "NSESLT")
                    tcOptionType = "0";
                else if (tcOptionType == "BSESLT")
                    tcOptionType = "1";

                tcPDFFileName = string.Empty;
                // Later lines fill company fields on this shared field, so it must be assigned
                // before them.
                c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);

                bllTransactionBook fobj = new bllTransactionBook(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                DataTable dtShtInfo = fobj.getWAMargindetails(tdStartdate, tdEnddate, tcOptionType, 1);

                // A null or empty result stops the export with an error rather than producing a
                // blank report.
                if (dtShtInfo == null || dtShtInfo.Rows.Count == 0)
                    throw new Exception("Data Does Not Exist");

                // DataTable.WriteXml refuses a table with no name, so the name must be set first.
                dtShtInfo.TableName = "dtbXMLUpload";

                // The GUID keeps concurrent calls from overwriting each other's XML. WriteSchema
                // stores the column types so the file can be read back typed.
                string xmlFileName = string.Format("WA_SpanMarginXML{0}", Guid.NewGuid().ToString());
                string ExportDirPath = BLL.bllBase.getDownloadPath(@"FileDownload\temp\");
                dtShtInfo.WriteXml(ExportDirPath + xmlFileName + ".xml", XmlWriteMode.WriteSchema);

                bllLDClassLibrary cfobj = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                DataTable dtContractMst = cfobj.LD_DataTable("select CompanyName, OfficeAddr1,OfficeAddr2 from contractmst where FirmNumber = " + ("" + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber).Replace("'", "''") + "");
                // When no contractmst row matches, the company fields keep whatever values the
                // context already had.
                if (dtContractMst != null && dtContractMst.Rows.Count > 0)
                {
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName = dtContractMst.Rows[0][0].ToString();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 = dtContractMst.Rows[0][1].ToString().Trim();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2 = dtContractMst.Rows[0][2].ToString().Trim();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.lcLicVal = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber;
                }

                String xogstrRetMessage = String.Empty;
                BLL.bllContracts bobj = new BLL.bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                System.IO.MemoryStream memstr = bobj.GetContractLogo(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear, ref xogstrRetMessage);

                string lcreportObj = string.Concat((tcOptionType == "0") ? "rptSpanMarginClient" : "rptSpanMarginClient", BLL.bllBase.getFileName(), ".pdf");
                string basedir = AppDomain.CurrentDomain.BaseDirectory;
                string lctempFilePath = string.Format(@"{0}temp\{1}", AppDomain.CurrentDomain.BaseDirectory, lcreportObj);
                // A caller-supplied name moves the output into the download folder. IsInsideFolder
                // rejects names such as "..\x" that resolve outside it.
                if (!string.IsNullOrWhiteSpace(tcDefaultFileName))
                {
                    string downloadDir = BLL.bllBase.getDownloadPath("", false);
                    lctempFilePath = string.Concat(downloadDir, tcDefaultFileName, ".pdf");
                    if (!IsInsideFolder(downloadDir, lctempFilePath))
                        throw new Exception("Invalid file name");
                }

                tcPDFFileName = lctempFilePath;

                SpanMarginClientRpt xrptObj = new SpanMarginClientRpt(memstr, c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // This relative path must match the file written above, or the report has no data
                // source.
                xrptObj.Parameters["strFullFilePath"].Value = @"FileDownload\temp\" + xmlFileName + ".xml";
                // Dates are passed as day/month/four-digit-year text.
                xrptObj.Parameters["tdStartdate"].Value = tdStartdate.ToString("dd/MM/yyyy");
                xrptObj.Parameters["tdEnddate"].Value = tdEnddate.ToString("dd/MM/yyyy");

                // The PDF is exported, the file deleted, then exported again, so the bytes read
                // below come from the second export.
                xrptObj.ExportToPdf(lctempFilePath);

                if (File.Exists(lctempFilePath))
                    File.Delete(lctempFilePath);

                xrptObj.ExportToPdf(lctempFilePath);

                xrptObj.Dispose();
               
                // These objects are released only after export, because the report used the logo
                // stream and context.
                DisposeDataTable(ref dtShtInfo);
                cfobj.Dispose(); cfobj = null;
                DisposeDataTable(ref dtContractMst);
                memstr.Dispose(); memstr = null;
                bobj.Dispose(); bobj = null;
               

                if (File.Exists(lctempFilePath))
                {
                    tcPDFFileName = lctempFilePath;
                    // A non-empty CalledFrom returns null even when the file exists, and the
                    // caller then uses tcPDFFileName instead.
                    if (string.IsNullOrWhiteSpace(CalledFrom))
                    {
                        FileStream fileStream = new FileStream(lctempFilePath, FileMode.Open, FileAccess.Read);
                        BinaryReader br = new BinaryReader(fileStream);
                        // Convert.ToInt32 throws OverflowException for files over int.MaxValue
                        // bytes.
                        byte[] bin = br.ReadBytes(Convert.ToInt32(fileStream.Length));

                        // Disposing the BinaryReader also closes fileStream.
                        br.Dispose();

                        BLL.XmlFileWriter.FileWrite("MG_LD_Application",
                            ",WebService Fine " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "");
                        return bin;
                    }
                }
                return null;
            }
            catch (Exception err)
            {
                // Every failure, including the validation errors above, is logged with its message
                // and stack trace before being rethrown.
                BLL.XmlFileWriter.FileWrite("Error", err.Message + "," + err.StackTrace);
                throw err;
            }
        }
        #endregion
    }
}
