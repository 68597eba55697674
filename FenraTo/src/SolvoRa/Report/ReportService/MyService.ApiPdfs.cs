/*
 * Produces client PDF reports through two WCF operations and returns the server path of each
 * generated file. The status report builds the user context from the passed credentials and
 * resolves the client through a stored procedure. It then writes the delivery data to an XML file
 * under ReportFiles, which the report locates through its FileName value, and sets the report
 * parameters before exporting. The financial statement hands its work to
 * getBritevanFinancialstatementPDF and keeps either the named file or the returned bytes. Both
 * operations check a caller-supplied file name with IsPathUnderFolder before using it.
 */
using System;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Data;
using System.Data.SqlClient;
using Model;
using BLL;
using System.ServiceModel.Web;
using SolvoRa.Report.ReportService;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        #region API
        #region Ultimate Status Report API
        /// <summary>
        /// Returns the full path of the exported PDF; any failure is logged with its message and
        /// stack trace and then rethrown to the caller.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public string getUltimateStatusPDFApi(string tcClientcode, DateTime tdPOADate, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber,
    string p_FinancialYear, string tcDefaultFileName = "")
        {
            SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports.UltimateStatusDeliveryRpt oCompositeLink;
            try
            {
                modUser = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
                bllLDClassLibrary odalNew = new bllLDClassLibrary(modUser);

                // Result columns are read by position: 0 is the client code, which replaces the
                // caller's value with the stored form, 1 is the name and 2 is the PAN. No row
                // means the code is unknown.
                DataTable othdt = odalNew.LD_DataTable(General.fnSPParam("SP_V_GETCLIENTINFORMATION", "Report_CurrentFirmCode", modUser.FirmNumber, "Report_clientcode", tcClientcode));
                if (othdt == null || othdt.Rows.Count == 0) throw new System.Exception("Invalid Client Code.");
                var tcClientName = othdt.Rows[0][1].ToString();
                tcClientcode = othdt.Rows[0][0].ToString();
                var tcPANNO = othdt.Rows[0][2].ToString();
                // For client "C001" with PAN "ABCDE" this gives "C001 : PAN [ABCDE]", which is
                // passed to the delivery query as its header.
                var tcFaceSheetHeader = tcClientcode + " : PAN [" + tcPANNO + "]";
                string tcFileName = "LDReports_CoverPage_" + tcClientcode + "";


                // These fixed settings drive the data query and are also serialized into the
                // report below, so the query and the report see the same criteria.
                UltimateStatusDeliveryCriteria UltimateStatusobj = new UltimateStatusDeliveryCriteria();
                UltimateStatusobj.AngleSelection = 2;
                UltimateStatusobj.FirmNumber = p_FirmNumber;
                UltimateStatusobj.CurrentFirm = 1;
                UltimateStatusobj.Onlymismatch = 0;
                UltimateStatusobj.FormType = FormTypeName.Physical;
                UltimateStatusobj.OpCriteria = 1;
                UltimateStatusobj.POADate = tdPOADate;
                UltimateStatusobj.OOWNCODE = string.Empty;
                UltimateStatusobj.FIBSACCT = string.Empty;
                UltimateStatusobj.FileName = string.Empty;
                UltimateStatusobj.ReportType = "UAT";
                UltimateStatusobj.PageSkipPerClient = 0;
                UltimateStatusobj.EntireAccounts = 1;
                UltimateStatusobj.ProductCode = "";
                UltimateStatusobj.Onlymismatch = 0;
                DataTable ds = new DataTable();

                ds = new bllUltimateStatusDelivery(modUser).getNetFinalDeliverydt(UltimateStatusobj.AngleSelection, UltimateStatusobj.FirmNumber,
                        UltimateStatusobj.POADate, UltimateStatusobj.OpCriteria, tcFaceSheetHeader, "", UltimateStatusobj.CurrentFirm, Convert.ToString(UltimateStatusobj.ProductCode), UltimateStatusobj.Onlymismatch);
                // The table name is stored in the XML, so it must be set before WriteXml.
                ds.TableName = "DTable";

                // A GUID name keeps concurrent calls from overwriting each other's query file; the
                // report reads it back from ReportFiles through FileName.
                string tcQueryFileNameWithExt = string.Format("{0}.xml", Guid.NewGuid());
                string tcPath = string.Format(@"{0}ReportFiles", System.AppDomain.CurrentDomain.BaseDirectory);
                // WriteSchema stores column definitions with the rows, so the file can be read
                // back as a typed table.
                ds.WriteXml((tcPath + "\\" + tcQueryFileNameWithExt), XmlWriteMode.WriteSchema);

                odalNew = new bllLDClassLibrary(modUser);
                // Columns 0 to 2 supply the company name and two address lines; with no row,
                // modUser keeps the values it already had.
                DataTable othdtContact = odalNew.LD_DataTable(General.fnSPParam("SP_GET_FIRMSETTINGS_UTIL", "COMPANYCODE", modUser.FirmNumber));
                if (othdtContact != null && othdtContact.Rows.Count > 0)
                {
                    modUser.CompanyName = othdtContact.Rows[0][0].ToString();
                    modUser.CompanyAddress1 = othdtContact.Rows[0][1].ToString();
                    modUser.CompanyAddress2 = othdtContact.Rows[0][2].ToString();
                }

                // Without a default name the PDF goes to the application base directory as the
                // trimmed client code plus a getFileName suffix, e.g. "C001_<suffix>.pdf".
                var lcFilenameWithTimestamp = string.Format(@"{0}_{1}.pdf", tcClientcode.Trim(), bllBase.getFileName());
                var lcFolder = System.AppDomain.CurrentDomain.BaseDirectory;
                var lcFullFileNamePath = string.Format("{0}{1}", System.AppDomain.CurrentDomain.BaseDirectory, lcFilenameWithTimestamp);
                // A caller-supplied name is placed in the download folder. A name such as "..\x"
                // resolves outside that folder and is rejected before anything is written.
                if (!string.IsNullOrWhiteSpace(tcDefaultFileName))
                {
                    string lcDownloadFolder = bllBase.getDownloadPath("", false);
                    lcFullFileNamePath = lcDownloadFolder + tcDefaultFileName + ".pdf";
                    if (!IsPathUnderFolder(lcDownloadFolder, lcFullFileNamePath))
                        throw new System.Exception("Invalid File Name.");
                }

                oCompositeLink = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports.UltimateStatusDeliveryRpt(modUser);
                oCompositeLink.Parameters["CompanyName"].Value = modUser.CompanyName;
                oCompositeLink.Parameters["FinYear"].Value = modUser.FinancialYear;
                oCompositeLink.Parameters["Address1"].Value = modUser.CompanyAddress1.Trim();
                oCompositeLink.Parameters["Address2"].Value = modUser.CompanyAddress2.Trim();
                oCompositeLink.Parameters["TxnDate"].Value = UltimateStatusobj.POADate.ToString("dd/MM/yyyy");
                oCompositeLink.Parameters["par_reporttype"].Value = "Client Delivery Status and Statement";
                oCompositeLink.Parameters["par_CurrentFirmID"].Value = UltimateStatusobj.FirmNumber;
                // The criteria object travels to the report as Base64 text, because the custom
                // parameter holds a string.
                byte[] tbCriteriaPassIN = Serialization.Server.Serialize(UltimateStatusobj);
                oCompositeLink.CustomeParameter.Value = Convert.ToBase64String(tbCriteriaPassIN);
                // Only the GUID part is passed, without ".xml", to locate the XML written above.
                oCompositeLink.FileName.Value = System.IO.Path.GetFileNameWithoutExtension(tcQueryFileNameWithExt);
                // Onlymismatch is set to 0 above, so this label is always "NED & Actual Billing"
                // here.
                oCompositeLink.Parameters["par_Onlymismatch"].Value = (UltimateStatusobj.Onlymismatch == 0?"NED & Actual Billing":"NED");

                oCompositeLink.ExportToPdf(lcFullFileNamePath);
                if (System.IO.File.Exists(lcFullFileNamePath))
                    System.IO.File.Delete(lcFullFileNamePath);

                oCompositeLink.ExportToPdf(lcFullFileNamePath);

                return lcFullFileNamePath;
            }
            catch (Exception ex)
            {
                BLL.XmlFileWriter.FileWrite("getUltimateStatusPDFApi", ex.Message + "(Exception_Line_4456)" + ex.StackTrace);
                throw ex;
            }
        }

        #endregion

        #region  Financial Statement

      

        /// <summary>
        /// Writes to the application base directory, not the download folder, and returns the path
        /// of the resulting PDF.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public string getFinancialPdfApi(string tcClientcode, DateTime tdStartdate, DateTime tdEnddate, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string tcDefaultFileName = "")
        {
            string tcFileName = tcDefaultFileName;
            string tcFullPath = string.Format(@"{0}{1}.pdf", System.AppDomain.CurrentDomain.BaseDirectory, tcDefaultFileName);
            // The check only runs when a name is given. An empty name skips it and falls through
            // to the GUID file below.
            if (!string.IsNullOrWhiteSpace(tcFileName) && !IsPathUnderFolder(System.AppDomain.CurrentDomain.BaseDirectory, tcFullPath))
                throw new System.Exception("Invalid File Name.");
            
            byte[] tcBytes1 = getBritevanFinancialstatementPDF(tcClientcode, tdStartdate, tdEnddate, p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear, tcFileName, "", 0, "", "", "", 1);

            // When the called method has already written the named PDF, that path is returned and
            // the byte array is not used.
            if (!string.IsNullOrWhiteSpace(tcFileName) && System.IO.File.Exists(tcFullPath)) return tcFullPath;

            // The GUID-named file has no extension and is unique for each call.
            var lcFullFileNamePath1 = string.Format(@"{0}{1}", System.AppDomain.CurrentDomain.BaseDirectory, System.Guid.NewGuid());
            System.IO.File.WriteAllBytes(lcFullFileNamePath1, tcBytes1);
            tcBytes1 = null;
            return lcFullFileNamePath1;

        }

        /// <summary>
        /// Both paths go through GetFullPath, so ".." segments collapse before comparing, and an
        /// empty folder means the current directory. For folder "C:\App\", the path
        /// "C:\App\..\x.pdf" resolves to "C:\x.pdf", which does not start with "C:\App\", so the
        /// result is false. The prefix comparison ignores case.
        /// </summary>
        private static bool IsPathUnderFolder(string tcFolder, string tcFullPath)
        {
            string lcBase = System.IO.Path.GetFullPath(string.IsNullOrEmpty(tcFolder) ? "." + System.IO.Path.DirectorySeparatorChar : tcFolder);
            return System.IO.Path.GetFullPath(tcFullPath).StartsWith(lcBase, StringComparison.OrdinalIgnoreCase);
        }
        #endregion
        #endregion
    }
}
