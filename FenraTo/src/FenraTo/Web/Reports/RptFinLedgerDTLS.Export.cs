/*
 * Builds a financial ledger report and exports it to PDF, either as one file or split into one
 * file per client. Both constructors store the report data set, and unless OptType is "18" they
 * hook DataSourceDemanded so AttachDatasource runs when the report needs data. ExportSinglePdf
 * renders the document and treats each bookmark as the start of one client's pages. It copies
 * those pages into a new report and exports it, optionally with a password. Each outcome is logged
 * as a ReportStatus, and batches of these are sent to PDFGenerates subscribers.
 */
namespace FenraTo.Web.Reports
{
	using System;
	using System.IO;
	using System.Linq;
	using System.Data;
	using System.Web;
	using System.Drawing;
	using DevExpress.XtraPrinting;
	using DevExpress.XtraReports.UI;
	using DevExpress.XtraReports.Parameters;
	using System.Data.SqlClient;
	using System.Drawing.Drawing2D;
	using System.Collections.Generic;
	using Model.MainReport;
	using BLL;
	using Model;
	using SolvoRa.Report;
	public partial class RptFinLedgerDTLS : ReportBase
	{
		public RptFinLedgerDTLS(DataSet moRpt, DataSet moDemat, String path, MemoryStream logo)
		{
			InitializeComponent();
			cfbc68893ebf378e7f135321f30562eb7 = logo;
			this.moRpt = moRpt;
			reportDataSet = moDemat;
			this.DataSourceDemanded += new EventHandler<EventArgs>(FinLedgerDTLS_DataSourceDemanded);
		}



		public RptFinLedgerDTLS(DataSet moRpt, modUser CurrentUser, System.Drawing.Image mLogo, string OptType = "", List<AdsReportImage> loAdsRptImg = null)
		{
			InitializeComponent();
			headerImage = mLogo;
			c4d0ff5ecbfc7bbf79a3dea8615a014f2 = CurrentUser;
			this.moRpt = moRpt;
			reportImages = loAdsRptImg;
			// When OptType is "18", no DataSourceDemanded handler is attached, so this class never
			// calls AttachDatasource for that option.
			if (OptType != System.Convert.ToString(18))
				this.DataSourceDemanded += new EventHandler<EventArgs>(FinLedgerDTLS_DataSourceDemanded);
		}

		public event PDFGenerated PDFGenerates
		{
			add { ce31033bd53cd1185b9234a823b55687f += value; }
			remove { ce31033bd53cd1185b9234a823b55687f -= value; }
		}

		public void ExportSinglePdf(string FilePath, String DownloadFile, out List<string> _client, out string tcPDFFileName)
		{
			tcPDFFileName = string.Empty;
			CreateDocument();
			_client = new List<string>();
			int i = 0;
			// Bookmarks exist only after CreateDocument has built the pages, so this read must
			// follow it.
			List<BookmarkNode> list = Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();
			List<int> range = Enumerable.Range(0, list.Count).ToList();
			reportStatusEntries = new List<ReportStatus>();
			// A ReportGeneration setting of 1 turns on password protection, and a blank setting
			// gives 0.
			int lnRptGeneration = !string.IsNullOrWhiteSpace(BLL.bllBase.WebConfigVal(c4d0ff5ecbfc7bbf79a3dea8615a014f2, "ReportGeneration")) ? Convert.ToInt16(BLL.bllBase.WebConfigVal(c4d0ff5ecbfc7bbf79a3dea8615a014f2, "ReportGeneration")) : 0;
			foreach (int item in range)
			{

				BookmarkNode page = list[item];
				XtraReport newReport = new XtraReport();

				int start = page.PageIndex;
				// For example, with bookmarks at pages 0, 3 and 7 in a 10-page document, the
				// ranges are 0–2, 3–6 and 7–9.
				int end = (item == list.Count - 1) ? Pages.Count - 1 : list[item + 1].PageIndex - 1;

				newReport.Pages.AddRange(Pages.Where(p => p.PageIndex >= start && p.PageIndex <= end).Select(p => p).ToList());

				string clientID = page.Text.Trim();


				// For example, a FilePath of Ledger.pdf, a ToDate in March and client C1 give
				// Ledger_Mar_<year>C1.pdf.
				string fileName = FilePath.Replace(".pdf", "_" + Convert.ToDateTime(Parameters["ToDate"].Value).ToString(("MMM_yyyy")) + clientID + ".pdf");
				string errDescription = string.Empty;
				try
				{
					if (lnRptGeneration == 1 && moRpt.Tables["MIdVerification"].Columns.Contains("ClientID"))
					{
						// The password comes from the DtPassword of the first row whose ClientID
						// equals the trimmed bookmark text. With no such row, the throw below is
						// caught and recorded as Failed.
						string lcPassword = moRpt.Tables["MIdVerification"].AsEnumerable().Where(dr => dr.Field<string>("ClientID") == clientID).Select(dr => dr.Field<string>("DtPassword")).FirstOrDefault();
						if (lcPassword != null)
						{
							PdfExportOptions exOp = new PdfExportOptions();
							exOp.PasswordSecurityOptions.OpenPassword = lcPassword.Trim();
							newReport.ExportToPdf(fileName, exOp);
							newReport.Pages.Clear();
							newReport.Dispose();
							newReport = null;
						}
						else
							throw new InvalidOperationException("No password found for client " + clientID);
					}
					else
					{
						newReport.ExportToPdf(fileName);
						newReport.Pages.Clear();
						newReport.Dispose();
						newReport = null;
					}
					// Only successful exports reach this point, so tcPDFFileName ends up holding
					// the last file that succeeded.
					_client.Add(fileName);
					tcPDFFileName = fileName;
					if (!string.IsNullOrWhiteSpace(DownloadFile))
					{
						// DownloadFile is joined to the name without a separator, so it must
						// already end with one. An existing copy is overwritten.
						File.Copy(fileName, DownloadFile + Path.GetFileName(fileName), true);

					}
				}

				catch (Exception ex)
				{
					// A failure for one client is recorded and the loop carries on with the
					// remaining clients.
					errDescription = ex.Message;
				}
				reportStatusEntries.Add(new Model.ReportStatus()
				{
					ClientID = page.Text,
					OptionName = "RptFinLedgerDTLS",
					Status = string.IsNullOrEmpty(errDescription) ? "Success" : "Failed",
					FileName = fileName,
					FileLocation = fileName,
					ErrorDescription = errDescription
				});

				// Because i starts at 0, the first entry is sent on its own, and after that a
				// batch of 100 is sent each time i is a multiple of 100.
				if (i % 100 == 0 && ce31033bd53cd1185b9234a823b55687f != null)
				{
					ce31033bd53cd1185b9234a823b55687f(new SolvoRa.Report.ReportService.ReportStatusByre()
					{
						ClientDetails = Serialization.Server.Serialize(reportStatusEntries)
					});
					reportStatusEntries = new List<ReportStatus>();
				}
				
				i++;
			}
			// This sends whatever entries are left after the last full batch.
			if (reportStatusEntries != null && reportStatusEntries.Count > 0 && ce31033bd53cd1185b9234a823b55687f != null)
			{
				ce31033bd53cd1185b9234a823b55687f(new SolvoRa.Report.ReportService.ReportStatusByre()
				{
					ClientDetails = Serialization.Server.Serialize(reportStatusEntries)
				});
			}
		}

		public void ExportPdf(string FileName)
		{
			if (!string.IsNullOrWhiteSpace(FileName))
			{
				// The parameter value is copied into lcAAAA before exporting, and a blank file
				// name does nothing.
				string lcAAAA = System.Convert.ToString(this.ccece819277272959676005d525cfbe8b.Value);
				this.lcAAAA = lcAAAA;

				this.ExportToPdf(FileName);
			}
		}
		private void HideTagLine()
		{
			// When no user is set, as with the first constructor, nothing is hidden.
			if (c4d0ff5ecbfc7bbf79a3dea8615a014f2 != null && c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == "8069")
			{
				xrLabel42.Visible = false;
				xrPageInfo8.Visible = false;
				xrLabel40.Visible = false;
				xrPageInfo9.Visible = false;
			}
		}

		private void FinLedgerDTLS_DataSourceDemanded(object sender, EventArgs e)
		{
			AttachDatasource();
		}

	}
}
