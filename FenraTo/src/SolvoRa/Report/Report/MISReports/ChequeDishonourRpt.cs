/*
 * Loads a cheque dishonour report's rows from an XML file and binds them as the data source when
 * the report asks for data. The constructor registers that handler and sets the run-info labels
 * from the current user's settings. Footer handlers then fill the voucher count and the group
 * total from the current row.
 */
using System;

namespace SolvoRa.Report.Report.MISReports
{
	public partial class ChequeDishonourRpt : ReportBase
	{
		System.IO.MemoryStream strm = null;
		private string image_Url = "";
		int Cnt = 0;
		public ChequeDishonourRpt()
		{
			InitializeComponent();
			CurrentUser = FenraTo.Web.AppUser.GetUserObj();
			this.DataSourceDemanded += new EventHandler<EventArgs>(DataSource_Demanded);
			// This runs after CurrentUser is assigned, because ShowRunInfo reads that user's
			// settings.
			ShowRunInfo();
		}

		// Show or hide run date and run time in PageHeader
		void ShowRunInfo()
		{
			lblReportFooterRunBy.Visible = lblRunDate.Visible = CurrentUser.ShowRunDate;	// Visible property based on user settings			 
			lblReportFooterRunAt.Visible = lblRunTime.Visible = CurrentUser.ShowRunTime;
		}

		// After fetching the records execute the code block
		void DataSource_Demanded(object sender, EventArgs e)
		{
			string imgurl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
			if (!string.IsNullOrWhiteSpace(imgurl))
				this.xrClientLogoImage.ImageUrl = imgurl;
			var dtReport = new System.Data.DataTable();
			// Only the file name part of pConnstr is kept, so a value such as dir\a.xml reads
			// a.xml from the download path.
			var dtResult1 = dtReport.ReadXml(BLL.bllBase.getDownloadPath("") + System.IO.Path.GetFileName(Parameters["pConnstr"].Value?.ToString())); // Reading XML for geting the result
			dtReport.TableName = "Table";
			this.DataSource = dtReport;
			this.xrLabel4.Text = "Cheque Dishonour Report for the period : " + Convert.ToString(xrPeriod.Value) + "";
		}
		void DetailReportBand1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		void ReportFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			double vch_cnt = Convert.ToDouble(GetCurrentColumnValue("Vch_Cnt"));
			double vchcntperreport = Convert.ToDouble(GetCurrentColumnValue("Vch_Cnt_Per_Report"));
			// A per-report count of zero falls back to Vch_Cnt: Vch_Cnt 12 with Vch_Cnt_Per_Report
			// 0 prints "Total Voucher : 12", while a per-report count of 5 prints 5.
			if (vchcntperreport == 0)
				this.xrLabel22.Text = string.Format("Total Voucher : {0}", vch_cnt);
			else
				this.xrLabel22.Text = string.Format("Total Voucher : {0}", vchcntperreport);
		}

		private void GroupFooterBand1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			double Tot_Vch_Dr = Convert.ToDouble(GetCurrentColumnValue("Tot_Vch_Dr"));
			double Tot_Vch_Cr = Convert.ToDouble(GetCurrentColumnValue("Tot_Vch_Cr"));
			double Tot_Img_Dr = Convert.ToDouble(GetCurrentColumnValue("Tot_Img_Dr"));
			double Tot_Img_Cr = Convert.ToDouble(GetCurrentColumnValue("Tot_Img_Cr"));
			// The label shows the sum of the four totals, so 100, 50, 0 and 0 print as 150.
			this.xrLabel2.Text = (Tot_Vch_Dr + Tot_Vch_Cr + Tot_Img_Dr + Tot_Img_Cr).ToString();
		}
	}
}
