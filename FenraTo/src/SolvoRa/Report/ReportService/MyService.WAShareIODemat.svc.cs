/*
 * Builds a PDF for one client's WAP share in/out demat data as a WCF operation on the partial
 * MyService class. It first confirms the party code exists for the firm, then fetches the rows
 * through getShareIODemat and saves them as an XML file with schema in the download folder.
 * Company name and address from sysparam, the dates and a Base64-serialized filter then go into
 * the report parameters before the report is exported to a .pdf under the application base
 * directory. The object returned by BuildModUser is passed to every BLL constructor and to the
 * report, so it must be built before anything else.
 */
#region Using

using BLL;
using Model;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.Web;
using System.Windows.Forms;

#endregion


namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Returns the PDF bytes when CalledFrom is blank; otherwise it returns null and the caller
        /// gets the PDF path through tcPDFFileName.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public byte[] getWAPShareIODematPDF(String tcClientcode, DateTime tdStartdate, DateTime tdEnddate, DateTime tdMarketdate,
            bool tlShowPickUpLTP, bool tlShowProductBreakUp, String p_UserName
                , String p_Password, String p_DataString, String p_FirmNumber, String p_FinancialYear, out string tcPDFFileName
, String CalledFrom = "")
        {
            try
            {
                // The out parameter must be assigned before any return or throw, and it stays
                // empty if no PDF file turns out to exist.
                tcPDFFileName = string.Empty;
                c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);

                BLL.bllLDClassLibrary bLDClassLibrary = new BLL.bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // Doubles backslashes and single quotes so the party code can sit inside the
                // quoted SQL literal below; null becomes an empty code.
                string lcSafeClientcode = (tcClientcode ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
                // Columns are read back by position below: 0 is the long name, which has a
                // fallback text when null, 1 is the trimmed login name and 2 is the trimmed
                // rmscode.
                DataTable tblclientname = bLDClassLibrary.LD_DataTable("SELECT IFNULL(cl.longname,'CLIENT DOES NOT EXISTS') AS name,trim(`cl`.`login_name`) AS `clientname`,trim(`cl`.`rmscode`) as `rmscode` FROM `client` `cl` WHERE ((`cl`.`firm_number` = " + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber + ") AND (`cl`.`party_code` = '" + lcSafeClientcode + "') AND (`cl`.`L_CMBENTCD` = 'BSENSE')) LIMIT 1");
                if (tblclientname == null || tblclientname.Rows.Count == 0)
                {
                    tcPDFFileName = "CLIENT NOT AVAILABLE.";
                    throw new Exception("CLIENT NOT AVAILABLE.");
                }
                string lccltname = tblclientname.Rows[0][1].ToString();
                string lcCltLongName = tblclientname.Rows[0][0].ToString();
                string lccltrms = tblclientname.Rows[0][2].ToString();

                // A new GUID per call keeps concurrent requests from sharing an XML file; the same
                // name is also passed to the report as ReportParamFilePath.
                String tcPath = String.Format("WAP_Details_" + Guid.NewGuid().ToString());
                
                DataTable toNPL = new DataTable();
                string tcClient = tcClientcode;
                int tnType = 0;
                int tnShowBreakUp = 0;
                // The two flags are passed to getShareIODemat as 0/1 integers, so true becomes 1.
                if (tlShowPickUpLTP) tnType = 1;
                if (tlShowProductBreakUp) tnShowBreakUp = 1;
                Model.NotionalPrfLossFilterCriteria tomodWAPDetails = null;
                tomodWAPDetails = new Model.NotionalPrfLossFilterCriteria();
                tomodWAPDetails.StartDate = tdStartdate;
                tomodWAPDetails.EndDate = tdEnddate;
                tomodWAPDetails.TransactionDate = tdMarketdate;
                tomodWAPDetails.FormType = Model.FormTypeName.frmWAPDetails;
                tomodWAPDetails.PageSkipPerClient = 1;

                BLL.bllNotionalProfitLossDer bllNotionalProfitLossDer = new BLL.bllNotionalProfitLossDer(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // The literal 1 and the empty strings are fixed arguments here; only dates,
                // client, type, market date and break-up flag come from the caller.
                toNPL = bllNotionalProfitLossDer.getShareIODemat(1, tomodWAPDetails.StartDate, tomodWAPDetails.EndDate, tcClient, "", "", "",
                    "", tnType, tomodWAPDetails.TransactionDate, tnShowBreakUp, tomodWAPDetails.tdVardate);
                // An empty result is reported by throwing, so the catch block logs it as well.
                if (toNPL == null || toNPL.Rows.Count == 0)
                {
                    tcPDFFileName = "NO ENTRY AVAILABLE.";
                    throw new Exception(tcPDFFileName); 
                }
                toNPL.TableName = "WAP_Details";

                string lcDownloadPath = string.Format("{0}", BLL.bllBase.getDownloadPath("", false));
                string lcingPLFileName = string.Concat(lcDownloadPath, tcPath, ".xml");
                // WriteSchema embeds the column types in the XML, so the table can be reloaded
                // with the same structure.
                toNPL.WriteXml(lcingPLFileName, XmlWriteMode.WriteSchema);
                
                bLDClassLibrary = new BLL.bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                DataTable tblParty = bLDClassLibrary.LD_DataTable("SELECT company_name as Name,UCase(COALESCE(address1,'')) as address1,UCase(COALESCE(address2,''))  as Address2 FROM sysparam WHERE firm_number = "+ c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);
                // If sysparam has no row for the firm, the company fields keep whatever values
                // they already held.
                if (tblParty != null && tblParty.Rows.Count > 0)
                {
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName = tblParty.Rows[0][0].ToString();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 = tblParty.Rows[0][1].ToString().Trim();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2 = tblParty.Rows[0][2].ToString().Trim();
                }

                string lcContractFileName = string.Empty;
                BLL.bllContracts objBll = new BLL.bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                MemoryStream ms = objBll.GetContractLogo(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear, ref lcContractFileName);
                // The relative .repx path combines the trimmed client code with getFileName; the
                // extension is swapped for .pdf on the next line.
                string lcPath = "Reports/QueryData/ClientwiseDetails/ShareIODemat/" + tcClientcode.Trim() + "_" + BLL.bllBase.getFileName() + ".repx";

                string reportFile1 = string.Format(@"{0}{1}", System.AppDomain.CurrentDomain.BaseDirectory, lcPath);

                FenraTo.Web.Reports.QueryData.ClientwiseDetails.ShareIODemat.ShareIODematRpt lcrptShareIODemat1 = new FenraTo.Web.Reports.QueryData.ClientwiseDetails.ShareIODemat.ShareIODematRpt(ms, c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                lcrptShareIODemat1.Parameters["ReportParamCompanyName"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
                lcrptShareIODemat1.Parameters["ReportParamFinancialYear"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
                lcrptShareIODemat1.Parameters["ReportParamAddress1"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1.Trim();
                lcrptShareIODemat1.Parameters["ReportParamAddress2"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2.Trim();
                lcrptShareIODemat1.Parameters["ReportParamStartDate"].Value = tdStartdate.ToString("dd/MM/yyyy");
                lcrptShareIODemat1.Parameters["ReportParamEndDate"].Value = tdEnddate.ToString("dd/MM/yyyy");
                lcrptShareIODemat1.Parameters["ReportParamMarketDate"].Value = tdMarketdate.ToString("dd/MM/yyyy");
                // The filter criteria are serialized and Base64-encoded because report parameters
                // carry text; for example, 3 bytes become 4 characters.
                byte[] bs = Serialization.Server.Serialize(tomodWAPDetails);
                lcrptShareIODemat1.Parameters["ReportParamTOU"].Value = Convert.ToBase64String(bs);
                lcrptShareIODemat1.Parameters["ReportParamFilePath"].Value = tcPath;
                // "AP" marks that LTP pick-up was requested and "BP" marks that it was not.
                lcrptShareIODemat1.Parameters["ReportParamShowPickUPLtp"].Value = tlShowPickUpLTP ? "AP" : "BP";
                // Deleting an existing file first ensures the existence check below sees only this
                // export's output.
                if (System.IO.File.Exists(reportFile1)) System.IO.File.Delete(reportFile1);
                lcrptShareIODemat1.ExportToPdf(reportFile1);

                // The report is disposed before the logo stream it was built from.
                lcrptShareIODemat1.Dispose();
                // disposign all objects
                bLDClassLibrary.Dispose();
                bLDClassLibrary = null;
                DisposeDataTable(ref tblclientname);
                DisposeDataTable(ref tblParty);
                ms.Dispose(); ms = null;
                DisposeDataTable(ref toNPL);
                bllNotionalProfitLossDer.Dispose();
                bllNotionalProfitLossDer = null;
                tomodWAPDetails = null;
                objBll.Dispose();
                objBll = null;
                mBLL.Dispose(); mBLL = null;

                // If the export left no file, the method returns null and tcPDFFileName keeps the
                // empty value set at the start.
                if (System.IO.File.Exists(reportFile1))
                {
                    tcPDFFileName = reportFile1;
                    if (string.IsNullOrWhiteSpace(CalledFrom))
                    {
                        using (FileStream fileStream = new FileStream(reportFile1, FileMode.Open, FileAccess.Read))
                        using (BinaryReader sr = new BinaryReader(fileStream))
                        {
                            // Reads the whole PDF into memory; the using blocks close the file
                            // before the bytes are returned.
                            return sr.ReadBytes(Convert.ToInt32(fileStream.Length));
                        }
                    }
                }
                return null;
            }
            catch (Exception e)
            {
                // Logs the message and stack trace under "WAP_Details" before rethrowing to the
                // WCF caller.
                XmlFileWriter.FileWrite("WAP_Details", e.Message + "\n" + e.StackTrace);
                throw e;
            }
        }
    }
}
