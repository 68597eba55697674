/*
 * Turns an initial margin XML file into one PDF per client, reports progress in batches of 50, and
 * can zip the PDFs with a statement data file. The method reads the XML into a DataSet, copies
 * nine named tables into a second set, and builds a per-client DataSet. In that set each child
 * table is related to the client table on the client column. Completed clients go to
 * clientDetails, which CallVack sends through the callback. The _DownloadDir field picks the mode:
 * when it is null, the caller's channel, a download location and the statement lookup are used,
 * and a zip is returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using FenraTo.Web;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
       /// <summary>
       /// tcFileName is an XML path that may carry '@'-separated parameters after it, and
       /// dtTransaction must be in yyyyMMdd form. Emailfilepath is set to the path of the last
       /// client's PDF. The method returns a zip descriptor only when a statement file was found
       /// and _DownloadDir is null, and null otherwise.
       /// </summary>
       public Model.clsZipFile getWinInitialmargin(string tcFileName, string dtTransaction, out string Emailfilepath)
        {
            Model.modUser clsuser = null;
            if (CurrentUser != null)
                clsuser = CurrentUser;
            else
            {
                // The callback channel is taken only when _DownloadDir is null and the
                // TestClientURl setting is either missing or "true".
                if (_DownloadDir == null && (System.Configuration.ConfigurationManager.AppSettings["TestClientURl"] == null || System.Configuration.ConfigurationManager.AppSettings["TestClientURl"] == "true"))
                    callbackChannel = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
                clsuser = FenraTo.Web.AppUser.GetUserObj();
            }

            Emailfilepath = "";
            int count = 0;
            List<String> zipfile = new List<string>();
            clientDetails = new List<Model.ReportStatus>();
           // A preset _DownloadDir takes the directory from the user object, while otherwise the
           // business layer supplies the download location.
           if(_DownloadDir != null)
                DownloadDir = clsuser.DownloadDirec;
            else
                DownloadDir = new BLL.bllLDClassLibrary(clsuser).DownloadLocation();
            String IntialmarginFile = "";
            // Part 0 is the XML path. When _DownloadDir is null, parts 1 to 5 feed the statement
            // lookup, and in the other mode part 6 is the statement file itself.
            string[] parameters = tcFileName.Split(new string[] { "@" }, StringSplitOptions.None);
            if(_DownloadDir == null) {
                if (parameters.Count() > 1)
                {
                    DateTime LDoctolateTimeConversion = DateTime.ParseExact(dtTransaction, "yyyyMMdd", new System.Globalization.CultureInfo("en-GB"));
                    IntialmarginFile = new BLL.bllIntialMarginStatement(clsuser).GetInitialStmtDatFiles(parameters[1], parameters[2], parameters[3], parameters[4], parameters[5], "", LDoctolateTimeConversion);
                    tcFileName = parameters[0];
                }
            }
            if(_DownloadDir != null)
            {
                if(parameters.Count() >= 7)
                {
                    IntialmarginFile = parameters[6];
                    tcFileName = parameters[0];
                }
            }
            DataSet ds = new DataSet();
            DataSet dsData = new DataSet();
            // Every table named below must come from the XML. A missing one makes the indexer
            // return null, and the rename then throws.
            XmlReadMode mode = ds.ReadXml(tcFileName);
            ds.Tables["InitialMarginReportSummary"].TableName = "InitialMarginReportSummary";
            ds.Tables["NCLInitialMarginReportTrade"].TableName = "NCLInitialMarginReportTrade";
            ds.Tables["InitialMarginReportMarginShortage"].TableName = "InitialMarginReportMarginShortage";
            ds.Tables["InitialMarginReportTrade"].TableName = "InitialMarginReportTrade";
            ds.Tables["NCLInitialMarginReport"].TableName = "NCLInitialMarginReport";
            ds.Tables["InitialMarginReportLedgerAvailability"].TableName = "InitialMarginReportLedgerAvailability";
            ds.Tables["OptionPremiumReport"].TableName = "OptionPremiumReport";
            ds.Tables["InitialMarginReportGlobalSummary"].TableName = "InitialMarginReportGlobalSummary";
            // The client table is renamed so it acts as the parent. Client_Code becomes CM, which
            // is the key used for filtering and for relations.
            ds.Tables["InitialMarginReportClient"].TableName = "InitialMarginReport";
            if (ds.Tables["InitialMarginReport"].Columns.Contains("Client_Code"))
                ds.Tables["InitialMarginReport"].Columns["Client_Code"].ColumnName = "CM";
            ds.Tables["InitialMarginReportTrade"].Columns["Client_Code"].ColumnName = "CM";
            // The tables are copied because a DataTable can belong to only one DataSet. The order
            // is fixed: index 0 is the parent, and indexes 1 to 8 match relationNames in sequence.
            dsData.Tables.Add(ds.Tables["InitialMarginReport"].Copy());
            dsData.Tables.Add(ds.Tables["InitialMarginReportSummary"].Copy());
            dsData.Tables.Add(ds.Tables["InitialMarginReportMarginShortage"].Copy());
            dsData.Tables.Add(ds.Tables["InitialMarginReportGlobalSummary"].Copy());
            dsData.Tables.Add(ds.Tables["InitialMarginReportTrade"].Copy());
            dsData.Tables.Add(ds.Tables["InitialMarginReportLedgerAvailability"].Copy());
            dsData.Tables.Add(ds.Tables["NCLInitialMarginReport"].Copy());
            dsData.Tables.Add(ds.Tables["NCLInitialMarginReportTrade"].Copy());
            dsData.Tables.Add(ds.Tables["OptionPremiumReport"].Copy());

            dsData.Tables[0].TableName = "InitialMarginReport";
            dsData.Tables[1].TableName = "InitialMarginReportSummary";
            dsData.Tables[2].TableName = "InitialMarginReportMarginShortage";
            dsData.Tables[3].TableName = "InitialMarginReportGlobalSummary";
            dsData.Tables[4].TableName = "InitialMarginReportTrade";
            dsData.Tables[5].TableName = "InitialMarginReportLedgerAvailability";
            dsData.Tables[6].TableName = "NCLInitialMarginReport";
            dsData.Tables[7].TableName = "NCLInitialMarginReportTrade";
            dsData.Tables[8].TableName = "OptionPremiumReport";

            String pdfFileName = "";
            String PDFFileNameWithOutPath = "";
            DateTime ToDate = DateTime.ParseExact(dtTransaction, "yyyyMMdd", new System.Globalization.CultureInfo("en-GB"));
            // The date, reformatted as day, abbreviated month and two-digit year, becomes part of
            // each PDF name, "IM_" + date + client code.
            string transportProtocol = ToDate.ToString("ddMMMyy");
            string[] relationNames = { "Client_Summary", "Client_MarginShortage", "Client_GlobalSummary", "Client_Trade", "Client_LedgerAvailability", "Client_NCLReport", "Client_NCLTrade", "Client_OptionPremium" };
            for (int row = 0; row < dsData.Tables[0].Rows.Count; row++)
            {
                DataSet dsClient = new DataSet();
                string clientCode = dsData.Tables[0].Rows[row]["CM"].ToString().Trim();
                PDFFileNameWithOutPath = "IM_" + transportProtocol + clientCode.Trim() + ".pdf";
                pdfFileName = String.Format("{0}\\ReportOutput\\{1}", AppDomain.CurrentDomain.BaseDirectory, PDFFileNameWithOutPath);
                for (int tableIndex = 0; tableIndex < dsData.Tables.Count; tableIndex++)
                {
                    // This keeps the rows whose trimmed CM equals the client's code. When none
                    // match, an empty Clone keeps the schema, so the CM column still exists for
                    // the relation step.
                    var clientRows = dsData.Tables[tableIndex].AsEnumerable().Where(p1 => p1["CM"].ToString().Trim() == clientCode).ToList();
                    if (clientRows.Count > 0)
                        dsClient.Tables.Add(clientRows.CopyToDataTable());
                    else
                        dsClient.Tables.Add(dsData.Tables[tableIndex].Clone());
                    // CopyToDataTable does not keep the source name, so each table is renamed. The
                    // relation step and the report look up tables by these names.
                    dsClient.Tables[tableIndex].TableName = dsData.Tables[tableIndex].TableName;
                }
                // Child i is paired with relationNames[i-1]. Constraints are created only for the
                // first three children: Summary, MarginShortage and GlobalSummary.
                for (int tableIndex = 1; tableIndex < dsClient.Tables.Count; tableIndex++)
                {
                    DataRelation relation = new DataRelation(relationNames[tableIndex - 1], new DataColumn[] { dsClient.Tables["InitialMarginReport"].Columns["CM"] }, new DataColumn[] { dsClient.Tables[tableIndex].Columns["CM"] }, tableIndex <= 3);
                    dsClient.Relations.Add(relation);
                }
                // These renames come after the relations are built. The relations hold the column
                // objects, so they survive the new names.
                dsClient.Tables["InitialMarginReport"].TableName = "tablClientTotal";
                foreach (DataTable loTable in dsClient.Tables)
                    loTable.Columns["CM"].ColumnName = "docid";
                SolvoRa.Report.Report.QueryData.BrokingStatement.initialMarginRpt rptInitialMargin = getintmgn(dsClient, dtTransaction);
                rptInitialMargin.ExportPdf(pdfFileName);
                // The PDF is copied only when no file of that name already exists in the download
                // directory, so an existing file is left in place.
                if (!string.IsNullOrWhiteSpace(DownloadDir) && !System.IO.File.Exists(DownloadDir + System.IO.Path.GetFileName(pdfFileName)))
                    System.IO.File.Copy(pdfFileName, DownloadDir + System.IO.Path.GetFileName(pdfFileName), true);
                count++;
                zipfile.Add(pdfFileName);
                clientDetails.Add(new Model.ReportStatus() { ClientID = clientCode, Status = "COMPLETED", FileName = PDFFileNameWithOutPath, FileLocation = pdfFileName, ErrorDescription = "", OptionName = "MarginDat" });
                // Progress goes out every 50 clients, and the list is then reset. For 120 clients,
                // batches of 50 and 50 are sent here, and the remaining 20 are sent after the
                // loop.
                if (count % 50 == 0)
                {
                    CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(clientDetails) });
                    clientDetails = new List<Model.ReportStatus>();
                }
            }
            // This flushes the clients that did not fill a batch of 50.
            if (clientDetails != null && clientDetails.Count > 0)
                CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(clientDetails) });
            Emailfilepath = AppDomain.CurrentDomain.BaseDirectory + "ReportOutput" + "\\" + PDFFileNameWithOutPath;
            // A zip is built only in the mode without a preset download directory, and only when
            // the statement lookup returned a file.
            if (!string.IsNullOrWhiteSpace(IntialmarginFile) && _DownloadDir == null)
            {
                if (!string.IsNullOrWhiteSpace(DownloadDir))
                {
                    string fileName = System.IO.Path.GetFileName(IntialmarginFile);
                    if (!System.IO.File.Exists(DownloadDir + fileName))
                    { System.IO.File.Copy(IntialmarginFile, DownloadDir + fileName, true); }
                }
                // The zip holds every client PDF plus the statement file name, taken relative to
                // the application base directory.
                zipfile.Add(AppDomain.CurrentDomain.BaseDirectory + System.IO.Path.GetFileName(IntialmarginFile));
                string Fname = "InitialMargin_" + BLL.bllBase.getFileName();
                Model.clsZipFile zip = BLL.Compressor.createZip(Fname, zipfile.ToArray());
                return new Model.clsZipFile() { ZipName = zip.ZipName };
            }
            return null;
        }
    }
}
