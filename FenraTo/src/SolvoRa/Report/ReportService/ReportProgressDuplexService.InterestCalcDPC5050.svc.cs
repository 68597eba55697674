/*
 * Builds one PDF interest report for each row of the second table in RawData, using the first
 * table's rows that share its EWIRID. Each PDF is written to the download path and copied to the
 * user's download location if one is set. Each result is recorded as a ReportStatus and sent to
 * the client through CallVack in batches, with a last call after the loop.
 */
#region

using System;
using System.Data;
using System.ServiceModel;
using System.Security.Principal;
using System.Collections.Generic;
using System.IO;

using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Service;

using Model;
using FenraTo.Web.Reports;
using System.Linq;
#endregion


namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService
    {
        private void InterestCalcDPC5050secCalc(DataSet RawData, DateTime todate, DateTime postdate, DateTime fromDate, string headertext)
        {
            // Counts successful exports only, and both paths use it to decide when to flush a
            // batch of statuses.
            int c = 0;
            string fileName = string.Empty;

            DataSet ds = new DataSet();
            List<ReportStatus> data = new List<ReportStatus>();
            foreach (DataRow dr in RawData.Tables[1].Rows)
            {
                try
                {

                    DataTable dt = RawData.Tables[0].Clone();
                    // CopyToDataTable throws when no rows match, so an EWIRID with no detail rows
                    // ends in the catch block with the exception message.
                    dt = RawData.Tables[0].AsEnumerable().Where(r => r.Field<Int64>("EWIRID") == Convert.ToInt64(dr["EWIRID"])).CopyToDataTable();
                    // The month abbreviation follows the current culture, and the EWIRID is
                    // trimmed before it goes into the name.
                    string Filename = "InterestCalcDPC50-50Sec" + todate.ToString("ddMMMyyyy") + " " + Convert.ToString(dr["EWIRID"]).Trim() + ".pdf";
                    fileName = BLL.bllBase.getDownloadPath("") + Filename;

                    ds = new DataSet();
                    ds.Tables.Add(dt);
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        data.Add(new ReportStatus() { ClientID = dr["EWIRID"].ToString(), Status = "Failed", ErrorDescription = "No Data.", FileName = "", FileLocation = "" });
                    }
                    else
                    {
                        InterestCalcDPC5050 rpt = PDFReport(ds, CurrentUser, todate, postdate, fromDate, headertext, "");

                        rpt.ExportToPdf(fileName);
                        rpt.Dispose();

                        string location = new BLL.bllLDClassLibrary(CurrentUser).DownloadLocation();
                        c++;

                        // The copy is skipped when no location is set, and passing true overwrites
                        // a file of the same name.
                        if (!string.IsNullOrWhiteSpace(location))
                            System.IO.File.Copy(fileName, location + Path.GetFileName(fileName), true);


                        data.Add(new ReportStatus() { ClientID = dr["EWIRID"].ToString(), Status = "Completed", FileName = Filename, FileLocation = fileName });


                        // After every 50th successful export the pending statuses are sent and a
                        // new list is started.
                        if (c % 50 == 0)
                        {
                            CallVack(new ReportStatusByre()
                            {
                                ClientDetails = Serialization.Server.Serialize(data)
                            });
                            data = new List<ReportStatus>();
                        }
                    }
                }
                catch (Exception ex)
                {
                    data.Add(new ReportStatus() { ClientID = dr["EWIRID"].ToString(), Status = "Failed", ErrorDescription = ex.Message });
                    // c does not change on failure, so this sends whenever the success count is a
                    // multiple of 50, zero included.
                    if (c % 50 == 0)
                    {
                        CallVack(new ReportStatusByre()
                        {
                            ClientDetails = Serialization.Server.Serialize(data)
                        });
                        data = new List<ReportStatus>();
                    }
                }
                



            }
            // Sends the statuses of the last partial batch.
            if (data != null && data.Count > 0)
                CallVack(new ReportStatusByre()
                {
                    ClientDetails = Serialization.Server.Serialize(data)
                });



        }
    }

}
