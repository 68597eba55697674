/*
 * Builds one PDF per client from a DataTable loaded from an XML file and sends the per-client
 * outcomes to the caller over the duplex callback channel. The two public methods follow the same
 * path: read the rows, keep one row per "Client No", filter each client's rows into its own
 * report, export it to the download path, optionally copy it to a configured location, and record
 * a ReportStatus. The statuses build up in the shared _statuses field and go out through CallVack
 * in batches, with Proxy assigned from the current operation before any batch is sent.
 * GenerateDrCrNote separately fills a debit/credit note report from CurrentUser's company details.
 */
using FenraTo.Web.Reports.QueryData.ClientwiseDetails.NotionalProfitLoss;
using FenraTo.Web.Reports.QueryData.ClientwiseDetails.Transactions;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Web.ApplicationServices;
using System.IO;
using BLL;
using System.Web.Hosting;
using FenraTo.Web.Reports;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Returns the report without exporting it. The same table is passed to the constructor and
        /// also set as DataSource.
        /// </summary>
        DrCrNoteVoucher GenerateDrCrNote(DataTable dt,
            string Mail,
            MemoryStream CompanyLogo,
            string DrOrCr,
            DateTime BillFromDate,
            DateTime BillToDate)
        {
            // Loads CurrentUser on first use and reuses it for later calls on this instance.
            if (CurrentUser == null)
                CurrentUser = FenraTo.Web.AppUser.GetUserObj();
            DrCrNoteVoucher rpt = new DrCrNoteVoucher(dt, Mail, CompanyLogo, CurrentUser);
            rpt.CompanyNamePara.Value = CurrentUser.CompanyName;
            rpt.Address1.Value = CurrentUser.CompanyAddress1;
            rpt.Address2.Value = CurrentUser.CompanyAddress2;
            rpt.CurrentDateTime.Value = BillFromDate;
            rpt.LastDateTime.Value = BillToDate;
            rpt.YearPara.Value = CurrentUser.FinancialYear;
            // The check is case-sensitive: "CR" gives "CREDIT" and "DR" gives "DEBIT". Any other
            // value, including "BOTH", "cr" or null, leaves the title part empty.
            rpt.NamePara.Value = (DrOrCr == "CR" ? "CREDIT" : (DrOrCr == "DR" ? "DEBIT" : (DrOrCr == "BOTH" ? "" : string.Empty)));
            rpt.Consolidated.Value = "";
            rpt.DataSource = dt;
            return rpt;
        }
        /// <summary>
        /// Creates the notional profit/loss PDFs, one per client, and reports each client with
        /// OptionName "Email".
        /// </summary>
        public clsZipFile getNotinalPLEmail(NotionalPrfLossFilterCriteria objNotionalProfitLoss)
        {
            DataTable dt = new DataTable();
            string ts = objNotionalProfitLoss.FileName;

            // The FileName in the criteria is treated as the path of the XML file. The schema
            // comes from that XML, so "Client No" has to be read as a string column for the
            // grouping below.
            var readmode = dt.ReadXml(ts);

            List<string> ZipPath = new List<string>();
            modUser User = FenraTo.Web.AppUser.GetUserObj();
            Proxy = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
            int Count = 0;


            _statuses = new List<ReportStatus>();
            DataSet ds = new DataSet();
            // Gives one representative row per distinct client number, taking the first row of
            // each group. CopyToDataTable throws when the source has no rows, so an empty file
            // fails here before any status is sent.
            var clients = dt.AsEnumerable()
               .GroupBy(r => r.Field<string>("Client No"))
               .Select(g => g.First())
               .CopyToDataTable();

            MemoryStream companyLogo = new bllLDClassLibrary(User).GetCompanyLogo(User.FirmNumber, User.FinancialYear);
            NotionalProfitLossReport rpt = null;
            foreach (DataRow dr in clients.Rows)
            {
                try
                {
                    // Single quotes are doubled so the DataTable.Select filter stays valid. For
                    // example, O'Neil becomes [Client No]='O''Neil'.
                    DataTable clientDatatable = dt.Select("[Client No]='" + dr["Client No"]?.ToString()?.Replace("'", "''") + "'").CopyToDataTable();
                    // Builds the name from the trimmed client number and a 12-hour time down to
                    // ten-thousandths of a second. Client "C101" at 03:04:05.1234 gives
                    // "/C101_0304051234_.pdf".
                    string FileName = "/" + Convert.ToString(dr["Client No"]).Trim() + "_" + DateTime.Now.ToString("hhmmssffff") + "_" + ".pdf";
                    string ResultPath = bllBase.getDownloadPath("", false) + FileName;
                    string FilePassword = string.Empty;
                    rpt = new NotionalProfitLossReport(clientDatatable);
                    byte[] SBytes1 = null;
                    // The whole filter criteria are serialized and base64-encoded into a report
                    // parameter, which is the same for every client.
                    SBytes1 = Serialization.Server.Serialize(objNotionalProfitLoss);
                    rpt.CustomeParameter.Value = Convert.ToBase64String(SBytes1);
                    rpt.Address1.Value = User.CompanyAddress1;
                    rpt.Address2.Value = User.CompanyAddress2;
                    rpt.CompanyName.Value = User.CompanyName;
                    rpt.FinYear.Value = User.FinancialYear;
                    rpt.TxnDate.Value = objNotionalProfitLoss.TransactionDate.ToString("dd/MM/yyyy");
                    rpt.FileName.Value = string.Empty;
                    rpt.ExportToPdf(ResultPath);
                    rpt.Dispose();
                    string DownLoadingLocation = new bllLDClassLibrary(User).DownloadLocation();
                    // Count goes up only after a successful export, so failed clients are not
                    // counted.
                    Count++;
                    // The target is joined to the file name without a separator. Path.GetFileName
                    // drops the leading "/", so a location like "D:\out\" gives
                    // "D:\out\C101_..._.pdf". Any existing copy is overwritten.
                    if (!string.IsNullOrWhiteSpace(DownLoadingLocation))
                        File.Copy(ResultPath, DownLoadingLocation + Path.GetFileName(ResultPath), true);
                    // Stores the leading-slash file name and the full exported path.
                    _statuses.Add(new ReportStatus() { ClientID = dr["Client No"].ToString(), Status = "Success", FileName = FileName, FileLocation = ResultPath, OptionName = "Email" });
                    // Sends the current batch after every 50th success and starts a new list. For
                    // example, clients 1–50 succeed and go out as one batch.
                    if (Count % 50 == 0)
                    {
                        CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(_statuses) });
                        _statuses = new List<ReportStatus>();
                    }
                }
                catch (Exception ex)
                {
                    // A failure records only the exception message. The rest of the clients are
                    // still processed.
                    _statuses.Add(new ReportStatus() { ClientID = dr["Client No"].ToString(), Status = "Fail", ErrorDescription = ex.Message, OptionName = "Email" });
                    // Uses the success count, so a failure can trigger a send on its own. If the
                    // first client fails, Count is 0 and 0 % 50 == 0, so a one-item batch goes
                    // out. A failure right after the 50th success also goes out alone.
                    if (Count % 50 == 0)
                    {
                        CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(_statuses) });
                        _statuses = new List<ReportStatus>();
                    }
                }
            }
            // Sends whatever remains since the last batch of 50.
            if (_statuses != null && _statuses.Count > 0)
                CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(_statuses) });
            // No zip is built here. The result carries only the ZipName of a newly constructed
            // clsZipFile.
            var res = new clsZipFile();
            ZipPath = null;
            dt = null;
            ds = null;
            // Clears the shared status list once everything has been sent.
            _statuses = null;
            User = null;
            return new clsZipFile
            {
                ZipName = res.ZipName
            };
        }
        /// <summary>
        /// Same flow as getNotinalPLEmail, but it builds a TransactionReport for each client and
        /// tags the statuses "EmailTxn".
        /// </summary>
        public clsZipFile GetTxnClientEmail(NotionalPrfLossFilterCriteria objNotionalProfitLoss)
        {
            DataTable dt = new DataTable();
            string ts = objNotionalProfitLoss.FileName;

            dt.ReadXml(ts);


            List<string> ZipPath = new List<string>();
            modUser User = FenraTo.Web.AppUser.GetUserObj();
            Proxy = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
            int Count = 0;


            _statuses = new List<ReportStatus>();
            DataSet ds = new DataSet();
            var clients = dt.AsEnumerable()
               .GroupBy(r => r.Field<string>("Client No"))
               .Select(g => g.First())
               .CopyToDataTable();

            MemoryStream companyLogo = new bllLDClassLibrary(User).GetCompanyLogo(User.FirmNumber, User.FinancialYear);
            TransactionReport rpt = null;
            foreach (DataRow dr in clients.Rows)
            {
                try
                {
                    // Quotes are escaped the same way as in the notional report before filtering
                    // this client's rows.
                    DataTable clientDatatable = dt.Select("[Client No]='" + dr["Client No"]?.ToString()?.Replace("'", "''") + "'").CopyToDataTable();
                    string FileName = "/" + Convert.ToString(dr["Client No"]).Trim() + "_" + DateTime.Now.ToString("hhmmssffff") + "_" + ".pdf";
                    string ResultPath = bllBase.getDownloadPath("", false) + FileName;
                    string FilePassword = string.Empty;
                    rpt = new TransactionReport(clientDatatable);
                    byte[] SBytes1 = null;
                    SBytes1 = Serialization.Server.Serialize(objNotionalProfitLoss);
                    rpt.CustomeParameter.Value = Convert.ToBase64String(SBytes1);

                    rpt.Address1.Value = User.CompanyAddress1;
                    rpt.Address2.Value = User.CompanyAddress2;
                    rpt.CompanyName.Value = User.CompanyName;
                    rpt.FinYear.Value = User.FinancialYear;
                    rpt.TxnDate.Value = objNotionalProfitLoss.TransactionDate.ToString("dd/MM/yyyy");
                    rpt.FileName.Value = string.Empty;
                    rpt.ExportToPdf(ResultPath);
                    rpt.Dispose();
                    string DownLoadingLocation = new bllLDClassLibrary(User).DownloadLocation();
                    // As above, only successful exports advance the count that controls batching.
                    Count++;
                    if (!string.IsNullOrWhiteSpace(DownLoadingLocation))
                        File.Copy(ResultPath, DownLoadingLocation + Path.GetFileName(ResultPath), true);
                    _statuses.Add(new ReportStatus() { ClientID = dr["Client No"].ToString(), Status = "Success", FileName = FileName, FileLocation = ResultPath, OptionName = "EmailTxn" });
                    if (Count % 50 == 0)
                    {
                        CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(_statuses) });
                        _statuses = new List<ReportStatus>();
                    }
                }
                catch (Exception ex)
                {
                    _statuses.Add(new ReportStatus() { ClientID = dr["Client No"].ToString(), Status = "Fail", ErrorDescription = ex.Message, OptionName = "EmailTxn" });
                    // Can send a one-item failure batch when Count is 0 or a multiple of 50.
                    if (Count % 50 == 0)
                    {
                        CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(_statuses) });
                        _statuses = new List<ReportStatus>();
                    }
                }
            }
            // Sends the remaining statuses after the loop.
            if (_statuses != null && _statuses.Count > 0)
                CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(_statuses) });
            var res = new clsZipFile();
            ZipPath = null;
            dt = null;
            ds = null;
            _statuses = null;
            User = null;
            return new clsZipFile
            {
                ZipName = res.ZipName
            };
        }
        /// <summary>
        /// Deletes the file only if it exists, so a missing path is ignored.
        /// </summary>
        private void Delete(string path)
        {
            if (File.Exists(path))
                File.Delete(path);
        }
    }
}
