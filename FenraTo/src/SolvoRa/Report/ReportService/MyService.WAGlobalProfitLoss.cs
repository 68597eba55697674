/*
 * Builds a client's cumulative profit-and-loss report for either the cash or the derivative
 * segment and returns the exported file as bytes. The inputs are checked first, and the client
 * code or short name is resolved against the firm's client table. A numeric mode is then derived
 * from segment, LIFO/FIFO and charges and used to fetch the rows. The summary data set is written
 * to XML in the download folder, company details and a logo are loaded, and the report is exported
 * to PDF or XLS. The member fields userModel, FileExt and bllCashSegmentCumulative are shared with
 * the rest of the partial class, and DisposeRefObject runs on every exit.
 */
using BLL;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FenraTo.Web.Reports;
using Model;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Web.UI;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        //############################################################################
        [FaultContract(typeof(string))]
        [OperationContract]
        public Byte[] getWAGlobalProfitLoss(string tcClientCode, DateTime tdStartdate, DateTime tdEnddate, string tcCash_Derivative, string tcLIFO_FIFO, int tnIncludeCharges, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, out string tcPDFFileName, string tcDefaultFileName = "", int nAccessFrom = 1, string CalledFrom = "")
        {
            // FileExt is a class-level member, so a blank value falls back to "pdf" here and a
            // value set elsewhere is kept.
            FileExt = (string.IsNullOrWhiteSpace(FileExt)) ? FileExt = "pdf" : FileExt;

            try
            {
                // The segment is compared trimmed and upper-cased, so " cash " passes this check.
                if (tcCash_Derivative.ToUpper().Trim() != "CASH" &&
              tcCash_Derivative.ToUpper().Trim() != "DERIVATIVE")
                {
                    throw new Exception("Select valid option cash or derivative");
                }

                // These branches compare the untrimmed, case-sensitive value. Only an exact "CASH"
                // has its LIFO/FIFO value checked, and an exact "DERIVATIVE" with an empty value
                // is accepted as is.
                if (tcCash_Derivative == "DERIVATIVE" && tcLIFO_FIFO == String.Empty)
                {
                }
                else if (tcCash_Derivative == "CASH" && (tcLIFO_FIFO.ToUpper().Trim() != "LIFO" && tcLIFO_FIFO.ToUpper().Trim() != "FIFO"))
                    throw new Exception("Select Valid LIFO or FIFO");

                // Only 0 and 1 are accepted, which keeps the charges flag within the two values
                // the mode table below expects.
                if (tnIncludeCharges != 0 && tnIncludeCharges != 1)
                    throw new Exception("Select Valid Include Charges ");

                userModel = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
                bllLDClassLibrary bllLDClassLibrary = new bllLDClassLibrary(userModel);
                // Single quotes are doubled so the code can sit inside the SQL string literal. A
                // null code becomes an empty string.
                string lcClientCodeSql = (tcClientCode ?? string.Empty).Replace("'", "''");
                // Max and Min without GROUP BY return one row even when no client matches, and the
                // row then holds empty strings. The lookup matches either the client code or the
                // short name.
                DataTable dt = bllLDClassLibrary.LD_DataTable("Select IsNull(Max(acClientCode),'') acClientCode, IsNull(Min(acClientShortName),'') acClientShortName, IsNull(Min(acClientName),'') acClientName from LDClient" + userModel.FirmNumber + " (nolock) Where acClientCode = '" + lcClientCodeSql + "' Or acClientShortName = '" + lcClientCodeSql + "'");
                if (dt == null || dt.Rows.Count == 0)
                    throw new Exception("Client not found for given input parameter");

                var acClientShortName = dt.Rows[0][1].ToString();
                // The resolved acClientCode replaces the input, so a short name passed in becomes
                // the real client code from here on.
                tcClientCode = dt.Rows[0][0].ToString();
                var acClientName = dt.Rows[0][2].ToString();

                // For example, code C01 and name Ravi give "C01 : Ravi [Cumulative Profit Loss]".
                string reportHeader = tcClientCode + " : " + acClientName + " [Cumulative Profit Loss]";
                string dataMember = "";



                if (tcCash_Derivative.ToUpper().Trim() == "CASH")
                {
                    dataMember = "WA_GlobalCashSummary";
                }
                else
                {
                    dataMember = "WA_GlobalDervSummary";
                }

                tcCash_Derivative = tcCash_Derivative.ToUpper().Trim();
                tcLIFO_FIFO = (tcLIFO_FIFO ?? string.Empty).ToUpper().Trim();
                int IncludeCharges = 0;
                // Maps segment, method and charges to one mode value. CASH+LIFO gives 1 with
                // charges and 100 without, and CASH+FIFO gives 6 or 600. DERIVATIVE with an empty
                // method gives 3 or 300. Any other combination, such as DERIVATIVE with "FIFO",
                // leaves the mode at 0.
                if (tcCash_Derivative == "CASH" && tcLIFO_FIFO == "LIFO" && Convert.ToString(tnIncludeCharges) == "1")
                    IncludeCharges = 1;
                else if (tcCash_Derivative == "CASH" && tcLIFO_FIFO == "FIFO" && Convert.ToString(tnIncludeCharges) == "1")
                    IncludeCharges = 6;
                else if (tcCash_Derivative == "CASH" && tcLIFO_FIFO == "LIFO" && Convert.ToString(tnIncludeCharges) == "0")
                    IncludeCharges = 100;
                else if (tcCash_Derivative == "CASH" && tcLIFO_FIFO == "FIFO" && Convert.ToString(tnIncludeCharges) == "0")
                    IncludeCharges = 600;
                else if (tcCash_Derivative == "DERIVATIVE" && tcLIFO_FIFO == String.Empty && Convert.ToString(tnIncludeCharges) == "1")
                    IncludeCharges = 3;
                else if (tcCash_Derivative == "DERIVATIVE" && tcLIFO_FIFO == String.Empty && Convert.ToString(tnIncludeCharges) == "0")
                    IncludeCharges = 300;
                // The out parameter must be assigned before the first possible return, and it is
                // set to the real path later.
                tcPDFFileName = string.Empty;

                userModel = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
                bllCashSegmentCumulative = new bllCashSegmentCumulative(userModel);
                DataTable Data = bllCashSegmentCumulative.getWAGlobalProfitLoss(tdStartdate, tdEnddate, IncludeCharges, reportHeader, p_FirmNumber, nAccessFrom);


                if (Data == null || Data.Rows.Count == 0)
                    throw new Exception("Records not found");//No records found with the given Input parameter





                // The result table is renamed before it is passed to the summary builders below.
                Data.TableName = "TranHeader";

                // A GUID makes each run's XML name unique. The same base name is passed to the
                // report as SourceFileName, which is the only link shown between the written XML
                // and the report.
                string defaultFileName = string.Format("WAGlobalprofitloss{0}", System.Guid.NewGuid().ToString());
                string lcPath = string.Format(@"{0}", BLL.bllBase.getDownloadPath(""));

                bllCashSegmentCumulative = new BLL.bllCashSegmentCumulative(userModel);
                DataSet ds = dataMember == "WA_GlobalCashSummary" ? bllCashSegmentCumulative.getCashSummar(Data) : bllCashSegmentCumulative.getDervSummary(Data);


                // WriteSchema stores the table schema with the data, so the file can be read back
                // with its column types.
                ds.WriteXml(lcPath + @"\" + defaultFileName + ".xml.gz", XmlWriteMode.WriteSchema);

                bllLDClassLibrary = new bllLDClassLibrary(userModel);

                // Company name and address are copied into userModel before the report is
                // constructed with userModel.
                DataTable dtComInfo = bllLDClassLibrary.LD_DataTable("select acClientname,isnull(acAddress1,'')acAddress1,isnull(acAddress2,'')acAddress2 from LDCompany" + userModel.FirmNumber + "(nolock)");
                if (dtComInfo != null && dtComInfo.Rows.Count > 0)
                {
                    userModel.CompanyName = dtComInfo.Rows[0][0].ToString();
                    userModel.CompanyAddress1 = dtComInfo.Rows[0][1].ToString().Trim();
                    userModel.CompanyAddress2 = dtComInfo.Rows[0][2].ToString().Trim();
                    userModel.lcLicVal = userModel.FirmNumber;
                }

                System.IO.Stream ContractLogo;
                string lcLogoPath = string.Empty;
                BLL.bllContracts contracts = new BLL.bllContracts(userModel);
                ContractLogo = contracts.GetContractLogo(userModel.FirmNumber, userModel.FinancialYear, ref lcLogoPath);
                // getFileName adds a per-call suffix, and the prefix depends on the segment.
                string lcFileName = dataMember == "WA_GlobalCashSummary" ? "WAGlobalCashprofitloss" + BLL.bllBase.getFileName() + ".pdf" : "WAGlobalDervprofitloss" + BLL.bllBase.getFileName() + ".pdf";

                // By default the output goes to the application base directory.
                string filename = string.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory, lcFileName);
                // A caller-supplied name moves the output into the download folder. The call fails
                // when IsInsideFolder reports the resulting path outside that folder, for example
                // a name containing "..\".
                if (!string.IsNullOrWhiteSpace(tcDefaultFileName))
                {
                    string lcDownloadPath = BLL.bllBase.getDownloadPath("");
                    filename = lcDownloadPath + tcDefaultFileName + ".pdf";
                    if (!IsInsideFolder(lcDownloadPath, filename))
                        throw new Exception("Invalid default file name");
                }

                tcPDFFileName = filename;
                ProLossTransSegmentRpt xtraReport;
                xtraReport = new ProLossTransSegmentRpt(ContractLogo, userModel);

                xtraReport.Parameters["SourceFileName"].Value = defaultFileName;
                xtraReport.Parameters["dtFromDate"].Value = tdStartdate.ToString(BLL.bllBase.datefmt);
                xtraReport.Parameters["dtToDate"].Value = tdEnddate.ToString(BLL.bllBase.datefmt);
                xtraReport.Parameters["PrintSrno"].Value = "";
                xtraReport.Parameters["IsHO"].Value = "";
                xtraReport.Parameters["ReportTitle"].Value = dataMember + " [Cumulative Profit Loss]";
                // For example, with FileExt "xls", "WAGlobalCashprofitlossX.pdf" becomes
                // "WAGlobalCashprofitlossX.xls".
                filename = filename.Replace(@".pdf", @"." + FileExt);

                // Any earlier file with the same name is removed so the export writes a fresh one.
                if (System.IO.File.Exists(filename))
                    System.IO.File.Delete(filename);

                // Only the exact lowercase "pdf" chooses PDF, and every other extension is
                // exported as XLS.
                if (FileExt == "pdf")
                    xtraReport.ExportToPdf(filename);
                else
                    xtraReport.ExportToXls(filename);

                // The report and the helper objects are released here, after the export, because
                // the report is built from the logo stream and userModel.
                xtraReport.Dispose();

                bllLDClassLibrary.Dispose();
                bllLDClassLibrary = null;
                DisposeDataTable(ref dt);
                DisposeDataTable(ref dtComInfo);

                ContractLogo.Dispose();
                ContractLogo = null;

                contracts.Dispose();
                contracts = null;

                bllCashSegmentCumulative.Dispose();
                bllCashSegmentCumulative = null;

                DisposeDataTable(ref Data);
                DisposeDataSet(ref ds);
                // The bytes are returned only when CalledFrom is blank. Otherwise the method
                // returns null, and the caller gets the file path through tcPDFFileName.
                if (System.IO.File.Exists(filename))
                {
                    tcPDFFileName = filename;
                    if (string.IsNullOrWhiteSpace(CalledFrom))
                    {
                        using (System.IO.FileStream fileStream = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        using (var reader = new System.IO.BinaryReader(fileStream))
                        {
                            Byte[] lnFile;
                            lnFile = reader.ReadBytes(Convert.ToInt32(fileStream.Length));
                            return lnFile;
                        }
                    }

                }
                return null;
            }
            catch (Exception ex)
            {
                // The error is logged to the XDebugger file and then rethrown. Because of the
                // FaultContract, the caller sees the failure as a fault.
                XmlFileWriter.FileWrite("XDebugger", ex.Message + Environment.NewLine + ex.StackTrace);
                throw ex;
            }
            finally
            {
                // This runs after every return or throw and releases the shared member objects.
                DisposeRefObject();
            }
        }

    }
}
