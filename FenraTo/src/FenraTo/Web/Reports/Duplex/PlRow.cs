using System;
using System.Data;
using System.IO;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Monthly P/L statement of one client (ReportProgressDuplexService.getDrCrDup): the client's row
    /// of the finance ledger as one PDF &lt;filePath&gt;&lt;fromDate&gt;&lt;ClientID&gt;.pdf, the name the
    /// service reports and mails; copied to the download folder when one is set.
    /// </summary>
    public class PlRow
    {
        readonly DataRow moRow;
        readonly string mcDownloadDir, mcFromDate, mcFilePath;

        public PlRow(DataRow toRow, string tcDownloadDir, string tcFromDate, string tcFilePath)
        {
            moRow = toRow;
            mcDownloadDir = tcDownloadDir;
            mcFromDate = tcFromDate;
            mcFilePath = tcFilePath;
        }

        public void Generate()
        {
            DataTable ldtRow = moRow.Table.Clone();
            ldtRow.ImportRow(moRow);
            DataSet ldsRow = new DataSet();
            ldtRow.TableName = "PlRow";
            ldsRow.Tables.Add(ldtRow);
            string lcFile = mcFilePath + mcFromDate + Convert.ToString(moRow["ClientID"]).Trim() + ".pdf";
            using (XtraReport loReport = new XtraReport())
            {
                DuplexReportLayout.Build(loReport, ldsRow, "PlRow");
                loReport.ExportToPdf(lcFile);
            }
            if (!string.IsNullOrWhiteSpace(mcDownloadDir) && Directory.Exists(mcDownloadDir) && Path.GetFullPath(Path.Combine(mcDownloadDir, "x")) != Path.GetFullPath(Path.Combine(Path.GetDirectoryName(lcFile), "x")))
                File.Copy(lcFile, Path.Combine(mcDownloadDir, Path.GetFileName(lcFile)), true);
        }
    }
}
