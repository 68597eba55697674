/*
 * Helpers for the duplex report service that turn report rows into per-client status records and
 * either push them to the connected client or zip them. They also configure three report objects
 * and build data-log text and an empty data-log table. CheckDuplexService stores the callback
 * channel in progressClient. SendProgress_MTF only zips when progressClient and
 * pdfGeneratedHandlers are both null, so whether that channel was captured decides between zipping
 * and calling back. SortAscending and the table-name logging work together: the sorted copy keeps
 * the source table's name, so the log entry still names the right table.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.ServiceModel.Web;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Service;
using System.Threading;
using System.Collections.Concurrent;
using BLL;
using Model;
using FenraTo.Web.Reports;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        #region CallBack

        /// <summary>
        /// Logs only when the table has rows and a SEBINO column, otherwise does nothing. The
        /// logged value joins the first and last row's SEBINO and CCLIENTCODE with colons; rows
        /// with SEBINO 5 to 9 and codes A to C give "5:9:A:C".
        /// </summary>
        private void PdfGenerationServiceGenerated(DataTable dt)
        {
            string strrpt = string.Empty;
            if (dt != null && dt.Rows.Count > 0 && dt.Columns.Contains("SEBINO"))
            {
                strrpt = dt.Rows[0]["SEBINO"]?.ToString() + ":" + dt.Rows[dt.Rows.Count - 1]["SEBINO"]?.ToString() + ":" + dt.Rows[0]["CCLIENTCODE"]?.ToString() + ":" + dt.Rows[dt.Rows.Count - 1]["CCLIENTCODE"]?.ToString();
                BLL.bllBase.WriteLog("String is for table :" + dt.TableName, strrpt, "ReportLog", true, true);
            }
        }

        /// <summary>
        /// Sorts on the column's string form, so numeric text sorts by character: "10" comes before
        /// "9". The result is a new table carrying the source table's name.
        /// </summary>
        private DataTable SortAscending(DataTable view, string column = "CCLIENTCODE")
        {
            var sort = (from r in view.AsEnumerable()
                        orderby r[column].ToString() ascending
                        select r);

            DataTable dt = new DataTable();
            // CopyToDataTable throws on an empty sequence, so an empty source yields a fresh table
            // with no columns instead.
            if (view != null && view.Rows.Count > 0)
            {
                dt = sort.CopyToDataTable();
            }

            dt.TableName = view.TableName;
            return dt;
        }
        #endregion
        /// <summary>
        /// Sends one status per row from RowodingIndex up to TotalRowAvailable, exclusive. With
        /// index 10 and total 25 it skips 10 and takes 15, covering rows 10 to 24. The range must
        /// hold at least one row, since CopyToDataTable throws on an empty sequence.
        /// </summary>
        private void SendProgress(DataTable Report, int TotalRowAvailable, int RowodingIndex, DateTime lcdtTrans, string FileLocation)
        {
            var dt = Report.AsEnumerable().Skip(RowodingIndex).Take(TotalRowAvailable - RowodingIndex).CopyToDataTable();


            List<Model.ReportStatus> statuses = new List<Model.ReportStatus>();
            foreach (DataRow dr in dt.Rows)
            {
                // The client code is trimmed for the file name, so " AB12 " gives
                // Confirmation_yyyyMMdd_1_AB12.pdf, while ClientID keeps the untrimmed value.
                // FileLocation is the given folder prefix followed directly by this name.
                string strFilename = "Confirmation_" + lcdtTrans.ToString("yyyyMMdd") + "_1_" + dr["CCLIENTCODE"].ToString().Trim() + ".pdf";
                statuses.Add(new Model.ReportStatus()
                {
                    ClientID = dr["CCLIENTCODE"].ToString(),
                    Status = "Completed",
                    FileName = strFilename,
                    FileLocation = FileLocation + strFilename

                });
            }

            if (statuses != null && statuses.Count > 0)
            {
                // The whole batch is serialized and sent in one callback rather than one per row.
                CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(statuses) });
                statuses = new List<Model.ReportStatus>();
            }
        }

        /// <summary>
        /// Builds one completed status per client row, using CCLIENTCODE and CCLIENTNAME. A
        /// dolwload value of exactly 1 selects the MTFRPTSE18_1_ file-name prefix; any other value
        /// uses MTFRPT followed directly by vFile. The download path is part of filePath, so
        /// FileLocation is directory, then download path, then file name.
        /// </summary>
        private void SendProgress_MTF(DataTable dt, string vFile, string directory, string tType, int dolwload)
        {
            List<Model.ReportStatus> statuses = new List<Model.ReportStatus>();

            foreach (DataRow dr in dt.Rows)
            {
                var filePath = string.Empty;
                if (dolwload == 1) filePath = $@"{BLL.bllBase.getDownloadPath()}MTFRPTSE18_1_{vFile}_0_2527_{dr["CCLIENTCODE"].ToString().Trim()}.pdf";
                else filePath = $@"{BLL.bllBase.getDownloadPath()}MTFRPT{vFile}_0_2527_{dr["CCLIENTCODE"].ToString().Trim()}.pdf";

                statuses.Add(new Model.ReportStatus()
                {
                    ClientID = dr["CCLIENTCODE"].ToString(),
                    ClientName = dr["CCLIENTNAME"].ToString(),
                    Status = "Completed",
                    FileName = Path.GetFileName(filePath),
                    FileLocation = directory + filePath
                });
            }
            if (statuses != null && statuses.Count > 0)
            {
                // Zipping is chosen only when a transaction type is given and neither event
                // handlers nor a callback client exist. In every other case, including a blank
                // tType, the statuses go to the client instead.
                if (!string.IsNullOrWhiteSpace(tType) && pdfGeneratedHandlers == null && progressClient == null)
                {
                    var result = Compressor.Execute(statuses, false, false, "");
                    BLL.bllBase.WriteLog("Zip created for Transaction Type : " + tType + " = ", result.ZipName, "ReportLog", false, true);
                }
                else
                {
                    CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(statuses) });
                    // A data-log entry is written only when the configuration value is non-blank.
                    // It passes only tType, with every other field empty or zero.
                    if (!string.IsNullOrWhiteSpace(BLL.bllBase.WebConfigDirectVal(Helpers.Constants.Instance.Val27)))
                        DataLogFile(tType, "", "", 0, "");

                }
                statuses = new List<Model.ReportStatus>();
            }
            // Pauses one second after every call, even when the table had no rows and nothing was
            // sent.
            Thread.Sleep(1000);
        }
        /// <summary>
        /// Fills header parameters from the user and dateFrom, with Parameter8 as dd-MMM-yyyy. The
        /// export format then picks the output path. When it matches the configured export option,
        /// the password settings and yyyyMMdd transaction date are set before Attachment runs.
        /// Otherwise the data set is only bound as the data source.
        /// </summary>
        private SebiPLMTF PlMTF(DataSet dsFinal, MemoryStream rMemoryStream, modUser userData, DateTime dateFrom, DateTime dateTo, DateTime asOndate, string sCustCode, DataTable dtSetup, DataTable dtFirm, string exportFormat, int sPasswordType, int sUsePanAsPassword, string sUserPassword = "", int isSeg = 0)
        {
            SebiPLMTF xRpt = new SebiPLMTF(dsFinal, rMemoryStream, userData);
            xRpt.Parameters["Fixed_Header_MTF"].Value = "Pledge - Invocation Details";
            xRpt.Parameters["MFilesCompanyName"].Value = userData.CompanyName;
            xRpt.Parameters["MFilesCompanyAddress"].Value = userData.CompanyAddress2;
            xRpt.Parameters["MFilesCompanyAddress2"].Value = userData.CompanyAddress2;
            xRpt.Parameters["Parameter8"].Value = dateFrom.ToString("dd-MMM-yyyy");
            xRpt.Parameters["PARAM"].Value = sUserPassword;
            xRpt.Parameters["ISSEG"].Value = isSeg;
            if (exportFormat == Helpers.Constants.Instance.ExportOption)
            {
                xRpt.UsePanAsPassword = sUsePanAsPassword;
                xRpt.PasswordProd = sPasswordType;
                xRpt.lcdtTrans = dateFrom.ToString("yyyyMMdd");
                xRpt.FinalDs = dsFinal;
                xRpt.Attachment();
            }
            else
                xRpt.DataSource = dsFinal;
            return xRpt;
        }
        /// <summary>
        /// The date parameters are formatted dd-MMM-yyyy. PARAM is assigned twice, and the last
        /// value written is sUserPassword. dtSetup and dtFirm are attached before the export
        /// branch, so they are set on both paths.
        /// </summary>
        private SebiMTFRpt SebiMtfReport(DataSet dsFinal, MemoryStream rMemoryStream, modUser userData, DateTime dateFrom, DateTime dateTo, DateTime asOndate, string sCustCode, DataTable dtSetup, DataTable dtFirm, string exportFormat, int sPasswordType, int sUsePanAsPassword, string sUserPassword = "")
        {
            SebiMTFRpt xRpt = new SebiMTFRpt(dsFinal, rMemoryStream, userData);

            xRpt.Parameters["Fixed_Header_MTF"].Value = dateFrom.ToString("dd-MMM-yyyy");
            xRpt.Parameters["MFilesCompanyName"].Value = dateTo.ToString("dd-MMM-yyyy");
            xRpt.Parameters["Parameter8"].Value = asOndate.ToString("dd-MMM-yyyy");
            xRpt.Parameters["PARAM"].Value = sCustCode;
            xRpt.Parameters["PARAM"].Value = sUserPassword;

            xRpt.dtSetup = dtSetup;
            xRpt.dtFirm = dtFirm;

            if (exportFormat == Helpers.Constants.Instance.ExportOption)
            {
                xRpt.UsePanAsPassword = sUsePanAsPassword;
                xRpt.PasswordProd = sPasswordType;
                xRpt.lcdtTrans = dateFrom.ToString("yyyyMMdd");
                xRpt.FinalDs = dsFinal;
                xRpt.Attachment();
            }
            else
                xRpt.DataSource = dsFinal;
            return xRpt;
        }
        /// <summary>
        /// Unlike the other builders, this one stores the dates as DateTime values rather than
        /// formatted text. It has no export branch, so data reaches the report only through the
        /// constructor.
        /// </summary>
        private InterestCalcDPC5050 InterestCalcReport(DataSet dsFinal, modUser userData, DateTime dateFrom, DateTime dateTo, DateTime asOndate, string sCustCode, string sUserPassword = "")
        {
            InterestCalcDPC5050 xRpt = new InterestCalcDPC5050(dsFinal, userData);

            xRpt.Parameters["Fixed_Header_Trans"].Value = userData.CompanyName;
            xRpt.Parameters["MFilesCompanyName"].Value = userData.FinancialYear;
            xRpt.Parameters["Fixed_Header_Trans1"].Value = userData.CompanyAddress1;
            xRpt.Parameters["Fixed_Header_Trans2"].Value = userData.CompanyAddress2;

            xRpt.Parameters["Parameter6"].Value = dateFrom;
            xRpt.Parameters["Parameter7"].Value = dateTo;
            xRpt.Parameters["Parameter8"].Value = "";

            return xRpt;
        }
        /// <summary>
        /// Must run inside a service operation so OperationContext.Current exposes the caller's
        /// callback channel. The channel is kept in progressClient for later progress callbacks.
        /// vParam is then echoed back as UTF-8 bytes to confirm the round trip.
        /// </summary>
        public void CheckDuplexService(string vParam)
        {
            this.progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
            CallVack(new ReportStatusByre() { ClientDetails = Encoding.UTF8.GetBytes(vParam) });
            Thread.Sleep(1000);
        }

        /// <summary>
        /// Builds a dash- and pipe-delimited line that starts with the current user's firm number
        /// and financial year. The file and type values are trimmed. The date is written
        /// dd-MMM-yyyy with its dashes removed, giving ddMMMyyyy.
        /// </summary>
        private string BuildDataLog(string vFile, string dtType, DateTime dDate, string vClientCode, string vFolio, string vAccountCode, string vTransType, string vTransStatus, string vPFolio, string vPCode, string vSeBiNo)
        {
            string vData = $@"START : --{CurrentUser.FirmNumber}--{CurrentUser.FinancialYear}--{vFile.Trim()}--{dtType.Trim()}--{vSeBiNo}--|{dDate.ToString("dd-MMM-yyyy").Replace("-", "")}|--{vPCode}|--{vClientCode}--{vFolio}--{vAccountCode}|--{vTransType}--{vTransStatus}--{vPFolio}--|";

            return vData;
        }
        /// <summary>
        /// Returns a schema-only table with no rows. Most columns are strings, but TransStatus,
        /// FULLPATH, NBQTY, NNAV and NTRANSID are typed Decimal, so values put in them must convert
        /// to numbers.
        /// </summary>
        private DataTable CreateDataLogTable()
        {
            DataTable dt = new DataTable();
            DataColumn dc1 = dt.Columns.Add("FileName", typeof(String));
            DataColumn dc2 = dt.Columns.Add("CCLIENTCODE", typeof(String));
            DataColumn dc3 = dt.Columns.Add("VDATE", typeof(String));
            DataColumn dc4 = dt.Columns.Add("Folio", typeof(String));
            DataColumn dc5 = dt.Columns.Add("SEBINO", typeof(String));
            DataColumn dc6 = dt.Columns.Add("SELVOTECAccountCode", typeof(String));


            DataColumn dc71 = dt.Columns.Add("CDSLAccountCode", typeof(String));
            DataColumn dc7 = dt.Columns.Add("TransType", typeof(String));
            DataColumn dc8 = dt.Columns.Add("TransStatus", typeof(Decimal));
            DataColumn dc9 = dt.Columns.Add("PFolio", typeof(String));
            DataColumn dc10 = dt.Columns.Add("PNSDLAccountCode", typeof(String));
            DataColumn dc101 = dt.Columns.Add("PCDSLAccountCode", typeof(String));

            DataColumn dc11 = dt.Columns.Add("Balances", typeof(String));
            DataColumn dc12 = dt.Columns.Add("VDTLOGNAME", typeof(String));
            DataColumn dc13 = dt.Columns.Add("VFILETYPE", typeof(String));
            DataColumn dc14 = dt.Columns.Add("FULLPATH", typeof(Decimal));
            DataColumn dc15 = dt.Columns.Add("DDATCREATED", typeof(String));
            DataColumn dc16 = dt.Columns.Add("CFILESTATUS", typeof(String));
            DataColumn dc17 = dt.Columns.Add("NBQTY", typeof(Decimal));
            DataColumn dc18 = dt.Columns.Add("NNAV", typeof(Decimal));
            DataColumn dc19 = dt.Columns.Add("NTRANSID", typeof(Decimal));
            return dt;
        }
    }
}
