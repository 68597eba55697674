/*
 * Builds one notional profit and loss PDF per row of the company table, using the detail rows in
 * the client table whose CLIENT_CODE matches that row's ClientID. Each client gets a status
 * record, either NO RECORDS or Completed with the file name, and these records go back through
 * CallVack in serialized batches. The current user object supplies the report header values and
 * the business-layer objects used by both filter helpers. The two helpers only gather arguments
 * and return whatever the contracts layer produces.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Model;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Web;
using FenraTo.Web.Reports.QueryData.ClientwiseDetails.NotionalProfitLoss;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {

        private void NotionalProfitLossMultiple(DataTable dtCompanyInfo, DataTable dtClientInfo, NotionalPrfLossFilterCriteria selectrow)
        {

            modUser objUser = FenraTo.Web.AppUser.GetUserObj();
            List<ReportStatus> lstStatus = new List<ReportStatus>();
            int progress = 0;

            DateTime tdt = selectrow.TransactionDate;
            // Takes slices of the dd/MM/yyyy text: characters 6–9 are the year, 3–4 the month and
            // 0–1 the day. The result reads yyyyMMdd and prefixes every PDF name.
            string tdtstr = tdt.ToString("dd/MM/yyyy").Substring(6, 4) + tdt.ToString("dd/MM/yyyy").Substring(3, 2) + tdt.ToString("dd/MM/yyyy").Substring(0, 2);


            foreach (DataRow r in dtCompanyInfo.Rows)
            {
                #region Company Info
                string ClientCode = r["ClientID"].ToString(); //it should be Client Code

                string ClientName = r["ClientID"].ToString() + " " + r["NAME"].ToString() + " ";
                String EmailId = r["EMAIL_1"].ToString();
                String Company_ID = r["COMPANY_ID"].ToString();
                String Name = r["NAME"].ToString();
                DataTable dtClientRow = new DataTable();
                // Single quotes are doubled so that a code containing an apostrophe still forms a
                // valid DataTable filter expression.
                DataRow[] result = dtClientInfo.Select("CLIENT_CODE='" + ClientCode.Replace("'", "''") + "'");
                // When nothing matches, Clone gives the same columns with no rows, so the zero-row
                // check below catches unmatched clients.
                if (result != null && result.Length > 0)
                    dtClientRow = result.CopyToDataTable();
                else
                    dtClientRow = dtClientInfo.Clone();
                #endregion Company Info


                // A client without detail rows still advances the progress count, so it counts
                // toward the batch of 50 like a finished report.
                if (dtClientRow != null && dtClientRow.Rows.Count == 0)
                {
                    progress++;
                    lstStatus.Add(
                             new ReportStatus()
                             {
                                 ClientID = ClientCode,
                                 Status = "NO RECORDS",
                                 FileName = "",
                                 FileLocation = BLL.bllBase.getDownloadPath("", false),
                                 ErrorDescription = ""
                             }
                             );
                }
                else
                {

                    // The name is the yyyyMMdd prefix, then the trimmed ClientID, then
                    // "Notional.pdf"; client A100 gives the date digits followed by
                    // A100Notional.pdf.
                    string PdfName = String.Format("{0}{1}Notional.pdf", tdtstr, r["ClientID"].ToString().Trim());
                    string fileLocation = AppDomain.CurrentDomain.BaseDirectory;
                    // The PDF is written first to the application base directory and copied from
                    // there afterwards.
                    string pdfFile = String.Format(@"{0}\{1}", AppDomain.CurrentDomain.BaseDirectory, PdfName);
                    
                    DevExpress.XtraReports.UI.XtraReport report1 = new NotionalProfitLossReport(dtClientRow);
                    report1.Parameters["CompanyName"].Value = objUser.CompanyName;
                    report1.Parameters["FinancialYear"].Value = objUser.FinancialYear;
                    report1.Parameters["CompanyAdd1"].Value = objUser.CompanyAddress1.Trim();
                    report1.Parameters["CompanyAdd2"].Value = objUser.CompanyAddress2.Trim();
                    report1.Parameters["Transactiondate"].Value = selectrow.TransactionDate.ToString("dd/MM/yyyy");
                    // The filter criteria are serialized and passed as Base64 text so the whole
                    // selection fits in one report parameter.
                    byte[] objclient = Serialization.Server.Serialize(selectrow);
                    report1.Parameters["SelectClientInfo"].Value = Convert.ToBase64String(objclient);
                    report1.Parameters["DOCTYPE"].Value = "";
                    report1.ExportToPdf(pdfFile);

                    // The report is disposed once the export has written the file; the copy below
                    // reads only the file on disk.
                    report1.Dispose();
                    // The copy is skipped when no download folder is set; an earlier copy there
                    // is overwritten. DownloadDir is joined by plain concatenation, so it must
                    // end with a separator.
                    if (!string.IsNullOrWhiteSpace(DownloadDir))
                        File.Copy(pdfFile, DownloadDir + Path.GetFileName(pdfFile), true);

                    // Each client increments progress exactly once, on one branch or the other, so
                    // progress equals the number of clients handled so far.
                    progress++;
                    lstStatus.Add(
                        new ReportStatus()
                        {
                            ClientID = ClientCode,
                            Status = "Completed",
                            FileName = PdfName,
                            FileLocation = BLL.bllBase.getDownloadPath("", false),
                            ErrorDescription = "",
                        }
                    );
                }
                // After every 50th client the pending statuses are sent and the list restarts;
                // with 120 clients, batches go out after clients 50 and 100.
                if (progress % 50 == 0)
                {
                    CallVack(
                     new ReportStatusByre()
                     {
                         ClientDetails = Serialization.Server.Serialize((object)lstStatus),
                     }
                     );
                    // The new list keeps statuses already sent from going out again in the next
                    // batch.
                    lstStatus = new List<ReportStatus>();

                }
            }
            // Sends the leftover statuses, 20 in the 120-client case; when the count is a multiple
            // of 50, or the company table is empty, the list is empty and nothing is sent.
            if (lstStatus != null && lstStatus.Count > 0)
                CallVack(
                    new ReportStatusByre()
                    {
                        ClientDetails = Serialization.Server.Serialize((object)lstStatus),
                    }
                    );
        }

        /// <summary>
        /// Builds a contracts object for the current user and passes all arguments through
        /// unchanged.
        /// </summary>
        private string Globaldigitalclientfilter(DateTime TransactionDate, int radioclientlist, string fromclient, string Toclient, string clientinfo)
        {
            modUser objUser = FenraTo.Web.AppUser.GetUserObj();
            BLL.bllContracts objsvc = new BLL.bllContracts(objUser);
            return objsvc.Globaldigitalclientfilter(TransactionDate, radioclientlist, fromclient, Toclient, clientinfo);
        }

        /// <summary>
        /// Most arguments to the contracts call are fixed defaults; only the date, cash and F&amp;O
        /// strings, the location and a few selection-driven values come from the criteria.
        /// </summary>
        private string confdigitalclientfilter(NotionalPrfLossFilterCriteria selectrow, string ClientCode, string Isclient)
        {
            modUser objUser = FenraTo.Web.AppUser.GetUserObj();
            DateTime dtDate = selectrow.TransactionDate;
            int CLIENT_CTGRY_CODE = 2;
            int CLIENT_SUB_CTGRY_CODE = 0;
            string tcName = ClientCode;
            string tcClient = string.Empty;
            string tcClientType = "C3_ALLCLIENT";
            int tnSubBrokerCode = 0;
            int tnainvestorcode = 0;
            string tcCmbcashselection = selectrow.CashString;
            string tcCmborderselection = selectrow.FoString;
            int CMB_CLIENTCATEGORYSelectedIndex = 0;
            // Client list selections 4 and 8 both switch the category index to 2.
            if (selectrow.ClientListAngleSelection == 4 || selectrow.ClientListAngleSelection == 8)
                CMB_CLIENTCATEGORYSelectedIndex = 2;
            int AngelgroupFilter = 0;
            int AngelCompanyFIlter = 1;
            int ANgelbilllocation = 1;
            double pnruleperc = 0;
            double pcmpseg = 0;
            string pcsuppbank = string.Empty;
            int Isclientselect = 0;
            string ssbrlocfilter = selectrow.FileLocation;
            // For the "client" option, the category code becomes 3 and the name filter comes from
            // tcClientfilter, ignoring the ClientCode argument.
            if (selectrow.OptionType == "client")
            {
                CLIENT_CTGRY_CODE = 3;
                tcName = selectrow.tcClientfilter;
            }


            // Arguments are passed by position, so their order here must match the contracts
            // method's parameter list.
            return new BLL.bllContracts(objUser).confdigitalclientfilter(dtDate, CLIENT_CTGRY_CODE, CLIENT_SUB_CTGRY_CODE, tcName, tcClient, tcClientType, tnSubBrokerCode, tnainvestorcode, tcCmbcashselection, tcCmborderselection, CMB_CLIENTCATEGORYSelectedIndex, AngelgroupFilter, AngelCompanyFIlter, ANgelbilllocation, pnruleperc, pcmpseg, pcsuppbank, Isclientselect, ssbrlocfilter, Isclient);
        }
    }
}
