/*
 * Builds the PDF bills for one client from a DataSet whose table 0 holds client details, table 1
 * the trade rows and table 3 the charge rows. Table 1 rows are split by option style into a bond
 * set ("B") and a derivative set ("D"), and each non-empty set yields one file, bond first,
 * through its own report class. After each export the path joins the returned list, a Completed
 * status is appended to the shared clientbilldetail list and the ref progress counter is raised.
 * Whenever the counter reaches a multiple of 50, the gathered statuses are serialized and pushed
 * through CallVack. Exceptions inside the try become a Failed status instead of reaching the
 * caller.
 */
using DevExpress.XtraReports.UI;
using BLL;
using SolvoRa.Report.Report;
using SolvoRa.Report.Report.MainReport;
using Model;
using Serialization;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Web.ApplicationServices;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// To generate Client bill report
        /// </summary>
        /// <param name="ds">report data</param>
        /// <param name="msImg1">Logo image</param>
        /// <param name="lstLogoImage">List of client logo image</param>
        /// <param name="FilePath">File path</param>
        /// <param name="clientBillDetail">List of client detail</param>
        /// <param name="progressnumber">updated progress number</param>
        /// <param name="OrganisationAddress">OrganisationAddress</param>
        /// <param name="OrganisationPhoneNo">OrganisationPhoneNo</param>
        /// <param name="currentReportName">Report date (yyyyMMdd)</param>
        /// <param name="reportType">Report Type</param>
        /// <param name="objuser">UserDetail</param>
        /// <param name="reportCaption">Text passed to the bill report</param>
        /// <returns>Billfilelocation</returns>
        private List<string> GenerateClientBill(DataSet ds, MemoryStream msImg1, 
            List<string> lstLogoImage, string FilePath, List<GetClientBill> clientBillDetail, ref double progressnumber, 
            string OrganisationAddress, string OrganisationPhoneNo, string currentReportName, 
            int reportType, modUser objuser, string reportCaption)
        {
            // Read before the try, so an empty table 0 or a missing column throws to the caller
            // instead of becoming a Failed status; the trimmed upper-case value goes into every
            // file name and status row.
            string ClientID = ds.Tables[0].Rows[0][enumClientBill.ClientID.ToString().ToUpper()].ToString().Trim().ToUpper();
            // Declared outside the try so the catch can report whatever operation type and option
            // name were found before the failure.
            string OperationType = string.Empty;
            string optionName = string.Empty;
            string filename = string.Empty;
            List<string> generatedFilePaths = new List<string>();

            try
            {
                // Index 6 of lstLogoImage holds the organisation name; the same list supplies the
                // client id label at index 0 and the footer text at index 1.
                string OrganaisationName = lstLogoImage[6];
                DataSet dsDerivatives = new DataSet();
                DataSet dsBond = new DataSet();
               
                // Rows match only the exact value "D", with no trimming or case folding, so any
                // other style value falls into neither set.
                List<DataRow> drOptionDerivatives = ds.Tables[1].AsEnumerable().Where(tabs => tabs.Field<string>(enumClientBill.OptionStyle.ToString().ToUpper()) == "D").ToList();
                if (drOptionDerivatives.Count > 0)
                {
                    dsDerivatives.Tables.Add(ds.Tables[1].AsEnumerable().Where(T => T.Field<string>(enumClientBill.OptionStyle.ToString().ToUpper()) == "D").CopyToDataTable());
                    // Set here so that if the charge check below throws, the Failed status still
                    // carries an operation type and option name; column 15 is read by position.
                    OperationType = dsDerivatives.Tables[0].AsEnumerable().FirstOrDefault().Field<string>(enumClientBill.OperationType.ToString().ToUpper()).Trim();
                    optionName = dsDerivatives.Tables[0].AsEnumerable().FirstOrDefault().ItemArray[15].ToString().Trim();
                }

                List<DataRow> drOptionBond = ds.Tables[1].AsEnumerable().Where(tabs => tabs.Field<string>(enumClientBill.OptionStyle.ToString().ToUpper()) == "B").ToList();
                if (drOptionBond.Count > 0)
                {
                    dsBond.Tables.Add(ds.Tables[1].AsEnumerable().Where(T => T.Field<string>(enumClientBill.OptionStyle.ToString().ToUpper()) == "B").CopyToDataTable());
                    // When both styles are present these bond values overwrite the derivative
                    // ones, so a charge failure is reported against the bond option.
                    OperationType = dsBond.Tables[0].AsEnumerable().FirstOrDefault().Field<string>(enumClientBill.OperationType.ToString().ToUpper()).Trim();
                    optionName = dsBond.Tables[0].AsEnumerable().FirstOrDefault().ItemArray[15].ToString().Trim();
                }

                // A client with no rows in table 3 gets no file at all; the exception is caught
                // below and recorded as Failed.
                if (ds.Tables[3].Rows.Count == 0)
                {
                    throw new Exception("There is no charge detail found for client: ");
                }

                // Bond bills are built before derivative bills, so when both exist the bond path
                // comes first in the returned list and raises the counter first.
                if (dsBond.Tables.Count > 0)
                {
                    string currentDate = currentReportName;

                    OperationType = dsBond.Tables[0].AsEnumerable().FirstOrDefault().Field<string>(enumClientBill.OperationType.ToString().ToUpper()).Trim();
                    optionName = dsBond.Tables[0].AsEnumerable().FirstOrDefault().ItemArray[15].ToString().Trim();
                    // Columns 15, 16 and 17 of the first bond row give option name, year and
                    // brokerage code by position, so reordering table 1's columns changes the file
                    // name.
                    string reportYear = dsBond.Tables[0].AsEnumerable().FirstOrDefault().ItemArray[16].ToString().Trim();
                    string brokerageCode = dsBond.Tables[0].AsEnumerable().FirstOrDefault().ItemArray[17].ToString().Trim();
                    // Gives names of the form
                    // ClientBill_option_year_brokerage_yyyyMMdd_CLIENTID.pdf, placed in the
                    // Reportfiles folder under the application base directory.
                    string fileprename = "ClientBill_" + optionName + "_" + reportYear + "_" + brokerageCode + "_" + currentDate + "_" + ClientID + ".pdf";
                    string billFileName = string.Format("{0}Reportfiles\\{1}", System.AppDomain.CurrentDomain.BaseDirectory, fileprename);

                    // The report receives the whole DataSet, not just dsBond; the split only
                    // decides which report classes run and how their files are named.
                    ClientBillReport xtraReport = new ClientBillReport(ds, billFileName, msImg1, OrganaisationName, reportCaption, objuser, "");
                    xtraReport.Parameters["Lbl_ClientId"].Value = lstLogoImage[0];
                    xtraReport.Parameters["Lbl_OrganisationName"].Value = lstLogoImage[6];
                    xtraReport.Parameters["lblFooterText"].Value = lstLogoImage[1];
                    xtraReport.Parameters["lbl_Time"].Value = "";
                    // currentReportName must be at least eight characters in yyyyMMdd form:
                    // characters 6-7, 4-5 and 0-3 become day/month/year, and a shorter string
                    // makes Substring throw, which ends up as a Failed status.
                    xtraReport.Parameters["lblLabelReportDate"].Value = string.Format("{0}/{1}/{2}",
                        currentReportName.Substring(6, 2),
                        currentReportName.Substring(4, 2),
                        currentReportName.Substring(0, 4));

                    // Type 1 uses SMSNumber, type 2 leaves filename empty, and any other value
                    // uses AddressLine1; the result is passed to ExportPdf as its second argument.
                    if (reportType != 2)
                    {
                        filename = reportType == 1
                            ? System.Convert.ToString(ds.Tables[0].Rows[0]["SMSNumber"])
                            : System.Convert.ToString(ds.Tables[0].Rows[0]["AddressLine1"]);
                    }

                    xtraReport.AttachDataSource();
                    xtraReport.ExportPdf(billFileName, filename, objuser);
                    // The path is recorded right after export, so it is still returned if zipping
                    // or a later step throws.
                    generatedFilePaths.Add(billFileName);
                    ZipFiles(billFileName, "");
                    xtraReport.Dispose();
                    // progressnumber is shared with the caller through ref, so counting runs
                    // across clients; for example moving from 49 to 50 makes 50 % 50 equal 0 and
                    // triggers a push.
                    progressnumber = progressnumber + 1;
                    clientbilldetail.Add(new ReportStatus { ClientID = ClientID, OptionName = optionName, Status = "Completed", FileName = fileprename, FileLocation = billFileName, ErrorDescription = "", OperationType = OperationType });
                    //Performance optimization
                    if (progressnumber % 50 == 0)
                    {
                        if (clientbilldetail != null && clientbilldetail.Count > 0)
                        {
                            ReportStatusByre reportStatus = new ReportStatusByre();
                            reportStatus.ClientDetails = Serialization.Server.Serialize(clientbilldetail);
                            CallVack(reportStatus);
                            // A fresh list means each pushed batch holds only statuses added since
                            // the previous push; statuses added after the last multiple of 50 are
                            // still in clientbilldetail when the method returns.
                            clientbilldetail = new List<ReportStatus>();
                        }
                    }
                }

                // Repeats the bond steps with ClientBillDerivatives, reading the same positional
                // columns from the first derivative row.
                if (dsDerivatives.Tables.Count > 0)
                {
                    string currentDate = currentReportName;

                    OperationType = dsDerivatives.Tables[0].AsEnumerable().FirstOrDefault().Field<string>(enumClientBill.OperationType.ToString().ToUpper()).Trim();
                    optionName = dsDerivatives.Tables[0].AsEnumerable().FirstOrDefault().ItemArray[15].ToString().Trim();
                    string reportYear = dsDerivatives.Tables[0].AsEnumerable().FirstOrDefault().ItemArray[16].ToString().Trim();
                    string brokerageCode = dsDerivatives.Tables[0].AsEnumerable().FirstOrDefault().ItemArray[17].ToString().Trim();
                    string fileprename = "ClientBill_" + optionName + "_" + reportYear + "_" + brokerageCode + "_" + currentDate + "_" + ClientID + ".pdf";
                    string billFileName = string.Format("{0}Reportfiles\\{1}", System.AppDomain.CurrentDomain.BaseDirectory, fileprename);

                    ClientBillDerivatives xtraReport = new ClientBillDerivatives(ds, billFileName, msImg1, OrganaisationName, reportCaption, objuser, "");
                    xtraReport.Parameters["Lbl_ClientId"].Value = lstLogoImage[0];
                    xtraReport.Parameters["Lbl_OrganisationName"].Value = lstLogoImage[6];
                    xtraReport.Parameters["lblFooterText"].Value = lstLogoImage[1];
                    xtraReport.Parameters["lbl_Time"].Value = "";
                    xtraReport.Parameters["lblLabelReportDate"].Value = string.Format("{0}/{1}/{2}",
                        currentReportName.Substring(6, 2),
                        currentReportName.Substring(4, 2),
                        currentReportName.Substring(0, 4));

                    if (reportType != 2)
                    {
                        filename = reportType == 1
                            ? System.Convert.ToString(ds.Tables[0].Rows[0]["SMSNumber"])
                            : System.Convert.ToString(ds.Tables[0].Rows[0]["AddressLine1"]);
                    }

                    xtraReport.AttachDataSource();
                    xtraReport.ExportPdf(billFileName, filename, objuser);
                    generatedFilePaths.Add(billFileName);
                    ZipFiles(billFileName, "");
                    xtraReport.Dispose();
                    progressnumber = progressnumber + 1;
                    clientbilldetail.Add(new ReportStatus { ClientID = ClientID, OptionName = optionName, Status = "Completed", FileName = fileprename, FileLocation = billFileName, ErrorDescription = "", OperationType = OperationType });
                    //Performance optimization
                    if (progressnumber % 50 == 0)
                    {
                        if (clientbilldetail != null && clientbilldetail.Count > 0)
                        {
                            ReportStatusByre reportStatus = new ReportStatusByre();
                            reportStatus.ClientDetails = Serialization.Server.Serialize(clientbilldetail);
                            CallVack(reportStatus);
                            clientbilldetail = new List<ReportStatus>();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // If the derivative bill fails after the bond bill succeeded, the client ends up
                // with both a Completed and a Failed status, and the bond path is still returned.
                clientbilldetail.Add(new ReportStatus { ClientID = ClientID, OptionName = optionName, Status = "Failed", FileName = "", FileLocation = "", ErrorDescription = ex.Message, OperationType = OperationType });
            }
            // Holds only the files actually exported: empty when the client failed before any
            // export, and one or two paths otherwise.
            return generatedFilePaths;
        }
    }
}
