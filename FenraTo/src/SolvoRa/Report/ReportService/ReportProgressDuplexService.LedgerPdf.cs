/*
 * Builds ledger PDFs from a list of XML data files, in batches of at most three. Each batch is
 * read into DataSets and rendered concurrently through threadCallback, and the whole batch must
 * finish before the next one starts. getLedgerPdf first sets shared instance state (callback
 * channel, current user, download directory, ad images, logo), which GenerateLedgerPdf later reads
 * through m_Callback, pdfEvent and DownloadDir. GenerateLedgerPdf picks one of three report
 * classes by _Param[15] and firm number, fills the same parameters from _Param, exports, and
 * returns the resulting PDF file name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Threading.Tasks;
using System.Web.ApplicationServices;
using System.Web.UI;
using System.Data;
using Serialization;
using DevExpress.XtraReports.UI;
using FenraTo.Web;
using FenraTo.Web.Reports;
using System.Drawing;
using Model;
using System.IO;
using System.Configuration;
using Model.MainReport;
using System.Windows.Forms;
using BLL;


namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {

        public void getLedgerPdf(List<string> _FileList, List<string> _Param, byte[] bytesFin, byte[] bytesFinCri)
        {
            // The client callback channel is captured only when no pdfEvent handler exists and
            // IsLocal is absent or "yes". Otherwise m_Callback keeps whatever it held, and
            // GenerateLedgerPdf uses it to decide whether to hook PDFGenerates.
            if (pdfEvent == null && (ConfigurationManager.AppSettings["IsLocal"] == null || ConfigurationManager.AppSettings["IsLocal"] == "yes"))
                m_Callback = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();



            // Both filters are cast with "as", so a payload of another type becomes null rather
            // than throwing here.
            FinancialGridFilter flFinFilter = Serialization.Server.Deserialize(bytesFin) as Model.FinancialGridFilter;
            FinanceFilterCriteria flFinFilterCri = Serialization.Server.Deserialize(bytesFinCri) as Model.FinanceFilterCriteria;


            // The status list is recreated on every call, so entries from an earlier request are
            // dropped.
            lstRptStatus = new List<ReportStatus>();

            //To get CurrentUser.
            CurrentUser = FenraTo.Web.AppUser.GetUserObj();

            //To get DownloadLocation.
            DownloadDir = new bllLDClassLibrary(CurrentUser).DownloadLocation();

            string datFileName = new bllFinanceScreen(this.CurrentUser).getFinStatmntDatFilesName(flFinFilterCri, flFinFilter, DownloadDir);


            //To get AdsReportImage objects.
            List<Model.MainReport.AdsReportImage> loRptImg = new bllContracts(CurrentUser).getAdsReportImage(_Param[2], "C", "N");

            // Bind Company Logo 
            Image mLogo = getLogo(null);

            //Split list data into multiple groups of 3 items into sub list and process them using a parallel thread per group.
            //This can help reduce records being worked on at a time to reduce load on Web Service.

            lstDataSet = new List<DataSet>();

            //Established List<DataSet> lstDataSet again to clear previous data sets after each batch and free those resources.
            int svCDoneCnt = _FileList.Count() < 3 ? _FileList.Count : 3; //Added to prevent records being missed from file list.

            // The step uses svCDoneCnt as recomputed inside the body. With 7 files, cDone goes 0,
            // 3, 6 with batch sizes 3, 3, 1, then 7 ends the loop. An empty list runs no batch at
            // all.
            for (int cDone = 0; cDone < _FileList.Count; cDone = cDone + svCDoneCnt)
            {
                //Added to prevent records being missed from file list.
                svCDoneCnt = _FileList.Count() - cDone < 3 ? _FileList.Count - cDone : 3;
                // A fresh list per batch releases the previous batch's DataSets. Position in this
                // list matches the batch-relative index i handed to each task below.
                lstDataSet = new List<DataSet>();
                DataSet ds;
                for (int i = 0; i < svCDoneCnt; i++)
                {
                    // A blank or missing path still adds an empty DataSet, so indexes stay aligned
                    // with the file list positions in the batch.
                    ds = new DataSet();
                    if (!string.IsNullOrWhiteSpace(_FileList[cDone + i])
                        && File.Exists(_FileList[cDone + i]))
                        ds.ReadXml(_FileList[cDone + i]);

                    lstDataSet.Add(ds);
                }

                List<Task> tskAll = new List<Task>();
                for (int i = 0; i < svCDoneCnt; i++)
                {
                    // i is passed as the task state rather than captured, so each task sees its
                    // own index and not the loop's final value.
                    tskAll.Add(Task.Factory.StartNew(state => threadCallback(state, _Param, mLogo, loRptImg), i));
                }

                // Blocks until every task in the batch ends. A task exception surfaces here as an
                // AggregateException and stops the remaining batches.
                Task.WaitAll(tskAll.ToArray());
            }
        }

        /// <summary>
        /// Expected _Param layout: 0 and 1 are date strings, 2 and 3 are dd/MM/yyyy dates, 4 to 7
        /// are text, 8 to 10 are booleans, 11 is the grid filter, 15 selects summary versus detail,
        /// and 16 is an optional flag. Fewer than 16 entries throws at the _Param[15] check.
        /// </summary>
        public string GenerateLedgerPdf(DataSet loRpt, modUser CurrentUser, List<string> _Param, Image mLogo,
            List<Model.MainReport.AdsReportImage> loAdsRptImg)
        {
            if (_Param[15] == "Sum")
            {
                // Only the summary layout has a firm-specific variant. Firm "205" gets the
                // Galvinia report.
                if (CurrentUser.FirmNumber == "205")
                {
                    RptFinLedger_Galvinia obj = new RptFinLedger_Galvinia(loRpt, CurrentUser, mLogo, "FIN_164", loAdsRptImg);
                    string PdfFnanme = string.Empty;
                    List<string> lstPdf = new List<string>();
                    obj.Parameters["FromDate"].Value = _Param[0];
                    obj.Parameters["ToDate"].Value = _Param[1];

                    // ParseExact throws FormatException unless the text is exactly day/month/year
                    // with slashes.
                    obj.Parameters["HideFrom"].Value = DateTime.ParseExact(_Param[2], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-CA"));
                    obj.Parameters["HideTo"].Value = DateTime.ParseExact(_Param[3], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-CA"));
                    obj.Parameters["pThu"].Value = "--X--";
                    obj.Parameters["Building"].Value = _Param[4];
                    obj.Parameters["Developer"].Value = _Param[5];
                    obj.Parameters["Manager"].Value = _Param[6];
                    obj.Parameters["fiscalYear"].Value = _Param[7];
                    obj.Parameters["SubReport"].Value = Convert.ToBoolean(_Param[8]);
                    obj.Parameters["DetailReport"].Value = Convert.ToBoolean(_Param[9]);
                    // Sortby is always set to 0 here.
                    obj.Parameters["Sortby"].Value = default(int);
                    // OwnerInformation is only ever set to true. When the flag is false, the
                    // report keeps its own default.
                    if (Convert.ToBoolean(_Param[10]))
                    {
                        obj.Parameters["OwnerInformation"].Value = true;
                    }
                    obj.Parameters["GridFilter"].Value = _Param[11];
                    // True only when a 17th entry exists and equals "Y". A list of 16 entries
                    // yields false without an index error.
                    var pdfGenerated = _Param.Count > 16 && _Param[16] == "Y";
                    string strRptPath = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "Reports");
                    // The Galvinia report is hooked only for a callback channel, not for pdfEvent
                    // alone.
                    if (m_Callback != null)
                        obj.PDFGenerates += new RptFinLedger_Galvinia.PDFGenerated(CallVack);

                    obj.AttachDatasource();
                    obj.ExportSinglePdf(strRptPath, DownloadDir, pdfGenerated, out lstPdf, out PdfFnanme);
                    // PdfFnanme was filled by the export before this teardown, so it is still
                    // returned. moRpt is cleared and disposed before the report itself is detached
                    // and disposed.
                    obj.moRpt.Clear(); obj.moRpt.Dispose(); obj.moRpt = null; obj.DataSource = null; obj.Dispose(); obj = null;
                    return PdfFnanme;
                }
                else
                {
                    RptFinLedger obj = new RptFinLedger(loRpt, CurrentUser, mLogo, "FIN_164", loAdsRptImg);
                    string PdfFnanme = string.Empty;
                    List<string> lstPdf = new List<string>();
                    obj.Parameters["FromDate"].Value = _Param[0];
                    obj.Parameters["ToDate"].Value = _Param[1];

                    obj.Parameters["HideFrom"].Value = DateTime.ParseExact(_Param[2], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-CA"));
                    obj.Parameters["HideTo"].Value = DateTime.ParseExact(_Param[3], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-CA"));
                    obj.Parameters["pThu"].Value = "--X--";
                    obj.Parameters["Building"].Value = _Param[4];
                    obj.Parameters["Developer"].Value = _Param[5];
                    obj.Parameters["Manager"].Value = _Param[6];
                    obj.Parameters["fiscalYear"].Value = _Param[7];
                    obj.Parameters["SubReport"].Value = Convert.ToBoolean(_Param[8]);
                    obj.Parameters["DetailReport"].Value = Convert.ToBoolean(_Param[9]);
                    obj.Parameters["Sortby"].Value = default(int);
                    if (Convert.ToBoolean(_Param[10]))
                    {
                        obj.Parameters["OwnerInformation"].Value = true;
                    }
                    obj.Parameters["GridFilter"].Value = _Param[11];
                    var pdfGenerated = _Param.Count > 16 && _Param[16] == "Y";
                    bool downloadReportAsExcel;
                    // bool.TryParse accepts only "true" or "false" in any case. So "Y" leaves
                    // downloadReportAsExcel false while pdfGenerated is true, and "True" gives the
                    // reverse.
                    bool.TryParse(_Param.Count > 16 ? _Param[16] : null, out downloadReportAsExcel);
                    string strRptPath = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "Reports");
                    // Unlike the other two branches, this one also hooks the event when only
                    // pdfEvent is set.
                    if (m_Callback != null || pdfEvent != null)
                        obj.PDFGenerates += new RptFinLedger.PDFGenerated(CallVack);

                    obj.AttachDatasource();
                    obj.ExportSinglePdf(strRptPath, DownloadDir, pdfGenerated, out lstPdf, out PdfFnanme, downloadReportAsExcel);
                    obj.moRpt.Clear(); obj.moRpt.Dispose(); obj.moRpt = null; obj.DataSource = null; obj.Dispose(); obj = null;
                    return PdfFnanme;
                }
            }
            else
            {
                // Any _Param[15] other than "Sum" gets the detail report, whatever the firm. This
                // branch never reads _Param[16].
                RptFinLedgerDTLS obj = new RptFinLedgerDTLS(loRpt, CurrentUser, mLogo, "FIN_164", loAdsRptImg);
                string PdfFnanme = string.Empty;
                List<string> lstPdf = new List<string>();
                obj.Parameters["FromDate"].Value = _Param[0];
                obj.Parameters["ToDate"].Value = _Param[1];

                obj.Parameters["HideFrom"].Value = DateTime.ParseExact(_Param[2], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-CA"));
                obj.Parameters["HideTo"].Value = DateTime.ParseExact(_Param[3], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-CA"));
                obj.Parameters["pThu"].Value = "--X--";
                obj.Parameters["Building"].Value = _Param[4];
                obj.Parameters["Developer"].Value = _Param[5];
                obj.Parameters["Manager"].Value = _Param[6];
                obj.Parameters["fiscalYear"].Value = _Param[7];
                obj.Parameters["SubReport"].Value = Convert.ToBoolean(_Param[8]);
                obj.Parameters["DetailReport"].Value = Convert.ToBoolean(_Param[9]);
                obj.Parameters["Sortby"].Value = default(int);
                if (Convert.ToBoolean(_Param[10]))
                {
                    obj.Parameters["OwnerInformation"].Value = true;
                }
                obj.Parameters["GridFilter"].Value = _Param[11];
                string strRptPath = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "Reports");
                if (m_Callback != null)
                    obj.PDFGenerates += new RptFinLedgerDTLS.PDFGenerated(CallVack);

                obj.AttachDatasource();
                // This export overload takes no pdfGenerated or Excel flag.
                obj.ExportSinglePdf(strRptPath, DownloadDir, out lstPdf, out PdfFnanme);
                obj.moRpt.Clear(); obj.moRpt.Dispose(); obj.moRpt = null; obj.DataSource = null; obj.Dispose(); obj = null;
                return PdfFnanme;
            }
        }
    }
}
