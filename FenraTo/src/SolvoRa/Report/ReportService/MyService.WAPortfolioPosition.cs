/*
 * Builds a portfolio-position report for one fund and returns it as PDF or Excel bytes, or writes
 * it to a path the caller names. getWAPortfolioPositionPDF builds a user model with BuildModUser
 * and stores it in a shared field. It looks up the fund and firm, fetches the position rows from
 * bllCashSegmentCumulative and fills a CashSegGlobalReport with them and with parameters, then
 * exports the report to disk. EscapeSqlValue quotes the values placed into the inline SQL, and
 * IsInsideFolder keeps caller-supplied file names inside the download folder.
 */
using System;
using System.Data;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Activation;

using System.IO;
using BLL;
using Model;
using System.Web.Security;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;



namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Returns the file bytes only when the export succeeds and CalledFrom is blank; otherwise
        /// it returns null and the caller reads the file at tcPDFFileName.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public byte[] getWAPortfolioPositionPDF(string tcClientcode, DateTime tdStartdate, DateTime tdEnddate, DateTime tdMarketdate, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, out string tcPDFFileName, string tcDefaultFileName="", int nAccessFrom = 1, string CalledFrom = "")
        {
            try
            {
                tcPDFFileName = string.Empty;
                // A blank FileExt falls back to "pdf", which sets both the output extension and
                // the export branch further down.
                FileExt = string.IsNullOrWhiteSpace(FileExt) ? FileExt = "pdf" : FileExt;

                c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);

                bllLDClassLibrary objLDClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // FUND_DESC comes back prefixed with the registrar code and a space. Each value is
                // passed through EscapeSqlValue before being joined into the query text.
                DataTable fundTable = objLDClassLibrary.LD_DataTable("SELECT FUND_CODE, R.CODE+' '+ FUND_DESC AS FUND_DESC, REGISTRAR_CODE  FROM FUNDINFO LEFT JOIN REGISTRAR R ON R.FIRM_NUMBER = FUNDINFO.FIRM_NUMBER AND R.ID = FUNDINFO.REGISTRAR_CODE WHERE FUNDINFO.FIRM_NUMBER= '" + EscapeSqlValue(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber) + "' AND FUND_CODE= '" + EscapeSqlValue(tcClientcode) + "' AND FUND_CODE = '" + EscapeSqlValue(tcClientcode) + "'");

                if (fundTable == null || fundTable.Rows.Count == 0)
                    throw new Exception("Fund information not found");
                
                // The column positions follow the SELECT list: 0 is FUND_CODE, 1 is FUND_DESC and
                // 2 is REGISTRAR_CODE. tcClientcode is replaced by the stored fund code.
                string fundDesc = fundTable.Rows[0][1].ToString();
                tcClientcode = fundTable.Rows[0][0].ToString();
                string Registrar_Code = fundTable.Rows[0][2].ToString();

                // A new GUID gives each call its own XML file name, so concurrent calls do not
                // overwrite each other's data.
                string strFileName = string.Format("TempFiles/" + Guid.NewGuid().ToString());
                DataTable tDTblText = new DataTable();
                DataSet tDSet = new DataSet();
                int txta = 1;
                // Combines the fund code and registrar code into one key; for example, fund "F01"
                // with registrar "7" gives "F01:7".
                string clicode = tcClientcode + ":" + Registrar_Code + "";
                string CompanyName = "All";
                // With access mode 5, the fund code also becomes the client code on the user model
                // before it is handed to the business layer.
                if (nAccessFrom == 5)   
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.ClientCode = tcClientcode;
                mBLL = new bllCashSegmentCumulative(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                tDTblText = mBLL.getWAPortfolioposition(tdStartdate, tdEnddate, 0, txta, "0", "", "", clicode, 0, tdMarketdate, p_FirmNumber, CompanyName, nAccessFrom);
                tDTblText.TableName = "Portfolioposition";
                tDSet.Tables.Add(tDTblText);
                string strDownLoadPath = string.Format("{0}", BLL.bllBase.getDownloadPath("", false));
                // WriteSchema stores the column types alongside the rows, so the XML can be read
                // back with the same structure.
                tDSet.WriteXml(strDownLoadPath + "/" + strFileName + ".xml", XmlWriteMode.WriteSchema);

                objLDClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                DataTable oDT = objLDClassLibrary.LD_DataTable("SELECT NAME1,ADD1,ADD2 FROM FIRMINFO WHERE FIRM_NUMBER='" + EscapeSqlValue(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber) + "';");
                // If no firm row is found, the company fields keep whatever values the user model
                // already held.
                if (oDT != null && oDT.Rows.Count > 0)
                {
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName = oDT.Rows[0][0].ToString();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 = oDT.Rows[0][1].ToString().Trim();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2 = oDT.Rows[0][2].ToString().Trim();
                }
                string contentType = string.Empty;
                bllContracts obllContracts = new bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                MemoryStream FirmLogoStream = obllContracts.GetContractLogo(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear, ref contentType);

                // This is the default target under the application base directory; for example,
                // fund "F01" gives "TempFiles/F01_<name>.pdf".
                string xlsFileName = "TempFiles/" + tcClientcode.Trim() + "_" + bllBase.getFileName() + "."+FileExt;
                string strActualFile = string.Format("{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory, xlsFileName);

                // A caller-supplied name replaces the default. It goes into the download folder
                // and is rejected if it resolves outside that folder, for example a name such as
                // "..\x".
                if (!string.IsNullOrWhiteSpace(tcDefaultFileName))
                {
                    string strDefaultFolder = BLL.bllBase.getDownloadPath("", false);
                    strActualFile = strDefaultFolder + tcDefaultFileName + "." + FileExt;
                    if (!IsInsideFolder(strDefaultFolder, strActualFile))
                        throw new Exception("Invalid file name");
                }

                tcPDFFileName = strActualFile;

                FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.CashSegGlobalReport oCashSegGlobalReport = new FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.CashSegGlobalReport(tDSet, strActualFile, FirmLogoStream, p_FinancialYear, c4d0ff5ecbfc7bbf79a3dea8615a014f2);

                oCashSegGlobalReport.Parameters["CompanyName"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
                oCashSegGlobalReport.Parameters["RFinancialYear"].Value = p_FinancialYear;
                oCashSegGlobalReport.Parameters["CompanyAddress1"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1.Trim();
                oCashSegGlobalReport.Parameters["CompanyAddress2"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2.Trim();
                // With CompanyName fixed to "All", this reads "All:" followed by the fund
                // description.
                oCashSegGlobalReport.Parameters["RClientName"].Value = CompanyName + ":" + fundDesc;
                oCashSegGlobalReport.Parameters["RClientCode"].Value = "";
                oCashSegGlobalReport.Parameters["RShowNetAmt"].Value =0;
                oCashSegGlobalReport.Parameters["FilterData"].Value = "All";
                oCashSegGlobalReport.Parameters["TDate"].Value = "ALL";
                // ToShortDateString formats the dates according to the current culture.
                oCashSegGlobalReport.Parameters["RPeriod"].Value = "From " + tdStartdate.ToShortDateString() + " To " + tdEnddate.ToShortDateString();

                oCashSegGlobalReport.Parameters["StartDate"].Value = tdStartdate;
                oCashSegGlobalReport.Parameters["EndDate"].Value = tdEnddate;

                // Removing an old file first ensures that the existence check after export
                // reflects only this export.
                if (File.Exists(strActualFile))
                    File.Delete(strActualFile);

                // Only the exact lowercase value "pdf" produces a PDF; any other extension
                // produces an Xls export.
                if(FileExt== "pdf")
                oCashSegGlobalReport.ExportToPdf(strActualFile);
                else
                oCashSegGlobalReport.ExportToXls(strActualFile);
                oCashSegGlobalReport.Dispose();
                oCashSegGlobalReport = null;

                DisposeDataSet(ref tDSet);
                DisposeDataTable(ref fundTable);
                DisposeDataTable(ref oDT);
                FirmLogoStream.Close();
                FirmLogoStream = null;
                obllContracts.Dispose();
                obllContracts = null;

                // When the file exists, its path is always reported through tcPDFFileName, whether
                // or not the bytes are returned.
                if (File.Exists(strActualFile))
                {
                    tcPDFFileName = strActualFile;
                    if (string.IsNullOrWhiteSpace(CalledFrom))
                    {
                        FileStream objfilestream = new FileStream(strActualFile, FileMode.Open, FileAccess.Read);
                        BinaryReader objBinaryreader = new BinaryReader(objfilestream);
                        // Convert.ToInt32 throws on files longer than Int32.MaxValue bytes, and
                        // that exception goes to the catch below. Disposing the reader also closes
                        // the file stream.
                        byte[] b = objBinaryreader.ReadBytes(Convert.ToInt32(objfilestream.Length));
                        objBinaryreader.Dispose();
                        XmlFileWriter.FileWrite("CommonServicesLog", "METHOD : getWAPortfolioPositionPDF  Block executed on " + DateTime.Now.ToString("dd-MMM-yyyy HH-mm-ss:fff") + "");
                        return b;
                    }
                }

                this.Dispose();
                return null;
            }
            catch (Exception ex)
            {
                // The message and stack trace are written to the ErrorLog before the exception is
                // passed on to the caller.
                XmlFileWriter.FileWrite("ErrorLog", ex.Message + " " + ex.StackTrace);
                throw ex;
            }

        }

        /// <summary>
        /// Doubles each single quote so a value stays inside its SQL string literal; for example,
        /// "O'Neil" becomes "O''Neil". A null value stays null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Both paths are resolved to full form before they are compared. An empty folder means the
        /// current directory.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // Adding a trailing separator stops a sibling folder from matching; for example,
            // "C:\Temp" would otherwise accept "C:\TempOther\x".
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()) && !baseFull.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                baseFull += Path.DirectorySeparatorChar;
            // The comparison ignores case.
            return Path.GetFullPath(path).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

    }
}
