/*
 * Builds a delivery report from XML files and feeds two subreports. When the report asks for data,
 * it resets the totals and lists and loads the rows from the files named in the pdfFileLocation
 * parameter. It keeps only rows with positive sales and binds them to the dsJobbing band. While
 * rows print, the BeforePrint handlers read the bound labels and copy each row into lstHP or
 * lstJBC, depending on the first character of CROCODE. They also add up a running sales total. The
 * subreport handlers read those lists and totals as they stand, so they must run after the rows
 * they depend on have printed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.XtraReports.UI;
using BLL;
using ExtensionMethods;
using SolvoRa.Report;
using FenraTo.Web.Reports;
using Model;

namespace FenraTo.Web.Reports
{
	public partial class ClientDeliSpecValCashHIFI : ReportBase
	{
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private PageHeaderBand pageHeader;
		private XRLine xrLine1;
		private XRLabel lblRunDate;
		private XRPageInfo xrLabel6;
		private XRLabel xrLabel5;
		private XRPageInfo pageInfo;
		private XRLabel lblRunTime;
		private XRPageInfo xrLabel4;
		internal XRPictureBox logoBox;
		private XRLabel lblCompanyName;
		private XRLabel lblCompanyAddress;
		private XRLabel lblFinancialYear;
		private XRTable xrTable1;
		private XRTableRow xrTableRow1;
		private XRTableCell xrTableCell1;
		private XRTableCell xrTableCell2;
		private XRTableCell xrTableCell3;
		private XRTableCell xrTableCell4;
		private XRTableCell xrTableCell5;
		private XRTableCell xrTableCell6;
		private XRTable xrTable2;
		private XRTableRow xrTableRow2;
		private XRTableCell lblCROCODE;
		private XRTableCell lblCRONAME;
		private XRTableCell lblNDBuyQty1;
		private XRTableCell lblNDBuyValue1;
		private XRTableCell lblNDSalesQty1;
		private XRTableCell lblNDSalesValue1;
		private GroupFooterBand groupFooter1;
		private GroupHeaderBand groupHeader1;
		private XRLabel xrLabel1;
		private XRLabel xrLabel2;
		private XRLabel xrLabel3;
		private XRLabel xrLabel7;
		private DevExpress.XtraReports.Parameters.Parameter parameter1;
		private XRLabel xrLabel8;
		private XRLabel xrLabel9;
		private XRLabel xrLabel10;
		private XRLabel xrLabel11;
		private DevExpress.XtraReports.Parameters.Parameter parameter2;
		private DevExpress.XtraReports.Parameters.Parameter parameter3;
		private DevExpress.XtraReports.Parameters.Parameter parameter4;
		private DevExpress.XtraReports.Parameters.Parameter parameter5;
		private System.Windows.Forms.BindingSource bindingSource1;
		private DevExpress.XtraReports.Parameters.Parameter parameter6;
		private PageFooterBand pageFooter;
		private XRLabel xrLabel12;
		private DetailReportBand dsJobbing;
		private DetailBand detail1;
		private GroupHeaderBand groupHeader2;
		private XRLabel lblCBRANCHNAME;
		private XRLabel xrLabel13;
		private XRLabel lblCBRANCHCODE;
		private XRLabel xrLabel14;
		private DetailReportBand detailReportBand2;
		private DetailBand detail2;
		private GroupHeaderBand groupHeader3;
		private XRLabel xrLabel15;
		private XRTable xrTable3;
		private XRTableRow xrTableRow3;
		private XRTableCell xrTableCell7;
		private XRTableCell xrTableCell8;
		private XRTableCell xrTableCell9;
		private XRTableCell xrTableCell10;
		private XRTableCell xrTableCell11;
		private XRTableCell xrTableCell12;
		private GroupFooterBand groupFooter2;
		private XRSubreport subDetailReport1;
		private XRTable xrTable4;
		private XRTableRow xrTableRow4;
		private XRTableCell lblNDBuyQty;
		private XRTableCell lblNDBuyValue;
		private XRTableCell lblNDSalesQty;
		private XRTableCell lblNDSalesValue;
		private XRTableCell xrTableCell13;
		private XRTableCell xrTableCell14;
		private XRTableCell xrTableCell15;
		private GroupFooterBand groupFooter3;
		private XRTable xrTable5;
		private XRTableRow xrTableRow5;
		private XRTableCell xrTableCell16;
		private XRTableCell xrTableCell17;
		private XRTableCell xrTableCell18;
		private XRTableCell lblTural;
		private XRLine xrLine2;
		private XRLine xrLine3;
		private GroupHeaderBand groupHeader4;
		private XRLabel xrLabel16;
		private GroupFooterBand groupFooter4;
		private XRSubreport subDetailReport2;
		private DevExpress.XtraReports.Parameters.Parameter parameter7;
		private DevExpress.XtraReports.Parameters.Parameter parameter8;
		private DevExpress.XtraReports.Parameters.Parameter parameter9;
		private DevExpress.XtraReports.Parameters.Parameter parameter10;
		private DevExpress.XtraReports.Parameters.Parameter parameter11;
		private XRControlStyle xrControlStyle1;
		private XRControlStyle xrControlStyle2;
		private XRControlStyle xrControlStyle3;
		private XRControlStyle xrControlStyle4;
		private XRControlStyle xrControlStyle5;
		private XRControlStyle xrControlStyle6;
		private XRControlStyle xrControlStyle7;
		private XRControlStyle xrControlStyle8;
		private XRControlStyle xrControlStyle9;
		private XRControlStyle xrControlStyle10;
		private XRControlStyle xrControlStyle11;

		string clientRegCode = "";
		/// <summary>
		/// JBG is the running sales-value total that detailReport_BeforePrint adds to, and JB is a
		/// copy of it that is passed to each subreport as it is built.
		/// </summary>
		double JB = 0.0, HP = 0.0, JBL = 0.0, JBG = 0.0, JBN = 0.0;

		/// <summary>
		/// lstHP collects printed rows whose trimmed CROCODE starts with "3", and it becomes the
		/// data source of subDetailReport2.
		/// </summary>
		private List<getJobbingDeliverySC> lstHP = new List<getJobbingDeliverySC>();
		/// <summary>
		/// lstJB holds the filtered rows bound to dsJobbing, and detailReport2_BeforePrint reads it
		/// again to sum the CROCODE "1"/"2" rows.
		/// </summary>
		private List<getJobbingDeliverySC> lstJB = new List<getJobbingDeliverySC>();
		private List<getJobbingDeliverySC> lstMainReport = new List<getJobbingDeliverySC>();
		/// <summary>
		/// lstJBC collects every other printed row, and it becomes the data source of
		/// subDetailReport1.
		/// </summary>
		private List<getJobbingDeliverySC> lstJBC = new List<getJobbingDeliverySC>();
		private System.ComponentModel.IContainer components = null;

		public ClientDeliSpecValCashHIFI()
		{
			InitializeComponent();
			// The report does not prompt for parameters, so the caller must set pdfFileLocation
			// before the document is created.
			RequestParameters = false;
			// The data is loaded in the DataSourceDemanded handler, so it is read again each time
			// the report demands its data source.
			DataSourceDemanded += ClientDeliSpecVal_DataSourceDemanded;
			hideDateTime();
		}
		/// <summary>
		/// Shows or hides the run date and run time labels, each paired with its page-info control,
		/// according to the current user's settings.
		/// </summary>
		private void hideDateTime()
		{
			lblRunDate.Visible = xrLabel6.Visible = CurrentUser.ShowRunDate;
			lblRunTime.Visible = xrLabel4.Visible = CurrentUser.ShowRunTime;
		}

		/// <summary>
		/// Resets the totals and lists, fills the header from the current user, reads the XML files
		/// and binds the filtered rows to dsJobbing.
		/// </summary>
		private void ClientDeliSpecVal_DataSourceDemanded(object sender, EventArgs e)
		{
			DataTable dt = new DataTable();
			DataTable dtReport1 = new DataTable();
			// The totals and lists are reset before loading so that building the document again
			// does not add rows or sums a second time.
			JBG = 0.0; JB = 0.0;
			lstHP.Clear(); lstJBC.Clear();
			string imagepath = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
			// The logo is replaced only when a non-blank path comes back; otherwise logoBox keeps
			// whatever image it already had.
			if (!string.IsNullOrWhiteSpace(imagepath)) logoBox.ImageUrl = imagepath;
			lblCompanyName.Text = CurrentUser.CompanyName;
			// The two address lines are joined with a comma even when the second is empty, which
			// leaves a trailing comma.
			lblCompanyAddress.Text = CurrentUser.CompanyAddress1 + "," + CurrentUser.CompanyAddress2;
			lblFinancialYear.Text = "Financial Year: " + CurrentUser.FinancialYear;
			// The parameter is split on "^". For "abc^def", files[0] is "abc" and files[1] is
			// "def", and each name gets the download path in front and ".xml" after it.
			string[] files = Convert.ToString(Parameters["pdfFileLocation"].Value).Split(new[] { "^" }, StringSplitOptions.None);
			dt = new DataTable();
			System.Data.XmlReadMode result = dt.ReadXml(bllBase.getDownloadPath("") + files[0] + ".xml");
			dt.TableName = "dtGetJobbingDeliverySC";

			// The second file is read only when there are exactly two parts and the second is not
			// blank. A value with three or more parts skips it.
			if (files.Length == 2)
			{
				if (!(string.IsNullOrWhiteSpace(files[1])))
				{
					dtReport1 = new DataTable();
					System.Data.XmlReadMode result1 = dtReport1.ReadXml(bllBase.getDownloadPath("") + files[1] + ".xml");
					dtReport1.TableName = "dtMISAnalysisSC";
					lstMainReport = getMISAnalysis(dtReport1);
				}
			}
			lstJB = getJobbingDataRows(dt);
			// Keeps a row only when its sales quantity or sales value is above zero. A row with
			// only buy figures, or with zero or negative sales, is dropped.
			lstJB = lstJB.Where(x => Convert.ToDecimal(x.NDSalesQty) > 0 || Convert.ToDecimal(x.NDSalesValue) > 0).ToList();
			dsJobbing.DataSource = lstJB;

		}

		/// <summary>
		/// Copies the current row's label texts into lstHP or lstJBC and adds its sales value to
		/// the running total.
		/// </summary>
		private void detailReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string _CBRANCHCODE = lblCBRANCHCODE.Text;
			string _CBRANCHNAME = lblCBRANCHNAME.Text;
			string _CROCODE = lblCROCODE.Text;
			string _CRONAME = lblCRONAME.Text;

			// JBG is a running total across every row printed since the data was last loaded, where
			// it is reset, so it keeps growing while rows are printed. Blank text
			// counts as 0. For 1,200.50 then 300.25, lblTural shows "1,500.75 cr".
			JBG += (!string.IsNullOrEmpty(lblNDSalesValue1.Text)) ? Convert.ToDouble(Convert.ToDouble(lblNDSalesValue1.Text)) : 0.00;
			lblTural.Text = string.Format("{0:#,0.00}", JBG) + " cr";

			// JB takes the total as it stands now, so a subreport built later gets the sum of the
			// rows printed up to that point.
			JB = JBG;

			double _NDBuyQty = (string.IsNullOrEmpty(lblNDBuyQty.Text)) ? 0.00 : Convert.ToDouble(Convert.ToDouble(lblNDBuyQty.Text));
			double _NDBuyValue = (string.IsNullOrEmpty(lblNDBuyValue.Text)) ? 0.00 : Convert.ToDouble(Convert.ToDouble(lblNDBuyValue.Text));
			double _NDSalesQty = (string.IsNullOrEmpty(lblNDSalesQty.Text)) ? 0.00 : Convert.ToDouble(Convert.ToDouble(lblNDSalesQty.Text));
			double _NDSalesValue = (string.IsNullOrEmpty(lblNDSalesValue.Text)) ? 0.00 : Convert.ToDouble(Convert.ToDouble(lblNDSalesValue.Text));
			// The row is chosen by the first character of the trimmed CROCODE: "3012" goes to
			// lstHP and "1205" goes to lstJBC. A CROCODE that is empty after trimming makes
			// Substring throw.
			if (Convert.ToString(_CROCODE.Trim().Substring(0, 1)) == "3") lstHP.Add(new getJobbingDeliverySC() { CBRANCHCODE = _CBRANCHCODE, CBRANCHNAME = _CBRANCHNAME, CROCODE = _CROCODE, CRONAME = _CRONAME, NDBuyQty = _NDBuyQty, NDBuyValue = _NDBuyValue, NDSalesQty = _NDSalesQty, NDSalesValue = _NDSalesValue });
			else lstJBC.Add(new getJobbingDeliverySC() { CBRANCHCODE = _CBRANCHCODE, CBRANCHNAME = _CBRANCHNAME, CROCODE = _CROCODE, CRONAME = _CRONAME, NDBuyQty = _NDBuyQty, NDBuyValue = _NDBuyValue, NDSalesQty = _NDSalesQty, NDSalesValue = _NDSalesValue });
		}

		private void pageFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}

		/// <summary>
		/// Creates a new subreport each time the band prints, passing mode 1, the current totals
		/// and zeros for the last two sums, and binding it to lstJBC as filled so far.
		/// </summary>
		private void detailReport1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			subDetailReport1.ReportSource = new ClientDeliSpecDeliveryHIFI(1, HP, JBL, JB, 0.0, 0.0, 1);
			subDetailReport1.ReportSource.DataSource = lstJBC;
		}

		private void detailReport2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
            // Unlike detailReport_BeforePrint, this test does not trim CROCODE, so a code with
            // leading spaces is not counted. A null CROCODE would throw.
            List<getJobbingDeliverySC> lstCousto = lstJB.Where(x => x.CROCODE.StartsWith("1") || x.CROCODE.StartsWith("2")).ToList();
            // The sums cover every filtered row, not only printed ones. For sales values 100 and
            // 50, _cDW is 150.
            double _cDW = lstCousto.Sum(_x => _x.NDSalesValue);
            double _cDWD = lstCousto.Sum(_x => _x.NDBuyValue);
            subDetailReport2.ReportSource = new ClientDeliSpecDeliveryHIFI(2, HP, JBL, JB, _cDW, _cDWD, 2);
            subDetailReport2.ReportSource.DataSource = lstHP;
		}

		/// <summary>
		/// Reads the "1"-suffixed labels. When their four values add up to zero, it captures the
		/// row from the other labels into the lists and cancels printing of this band.
		/// </summary>
		private void detailReport3_BeforePrint(object sender, CancelEventArgs e)
		{
			double _NDBuyQty = (string.IsNullOrEmpty(lblNDBuyQty1.Text)) ? 0.00 : Convert.ToDouble(Convert.ToDouble(lblNDBuyQty1.Text));
			double _NDBuyValue = (string.IsNullOrEmpty(lblNDBuyValue1.Text)) ? 0.00 : Convert.ToDouble(Convert.ToDouble(lblNDBuyValue1.Text));
			double _NDSalesQty = (string.IsNullOrEmpty(lblNDSalesQty1.Text)) ? 0.00 : Convert.ToDouble(Convert.ToDouble(lblNDSalesQty1.Text));
			double _NDSalesValue = (string.IsNullOrEmpty(lblNDSalesValue1.Text)) ? 0.00 : Convert.ToDouble(Convert.ToDouble(lblNDSalesValue1.Text));
			// The test is on the sum, so values of 5 and -5 also count as zero and cancel the
			// band, just as all-blank labels do.
			if (_NDBuyQty + _NDBuyValue + _NDSalesQty + _NDSalesValue == 0.00)
			{
				string _CBRANCHCODE = lblCBRANCHCODE.Text;
				string _CBRANCHNAME = lblCBRANCHNAME.Text;
				string _CROCODE = lblCROCODE.Text;
				string _CRONAME = lblCRONAME.Text;

				double _NDBuyQty2 = (string.IsNullOrEmpty(lblNDBuyQty.Text)) ? 0.00 : Convert.ToDouble(Convert.ToDouble(lblNDBuyQty.Text));
				double _NDBuyValue2 = (string.IsNullOrEmpty(lblNDBuyValue.Text)) ? 0.00 : Convert.ToDouble(Convert.ToDouble(lblNDBuyValue.Text));
				double _NDSalesQty2 = (string.IsNullOrEmpty(lblNDSalesQty.Text)) ? 0.00 : Convert.ToDouble(Convert.ToDouble(lblNDSalesQty.Text));
				double _NDSalesValue2 = (string.IsNullOrEmpty(lblNDSalesValue.Text)) ? 0.00 : Convert.ToDouble(Convert.ToDouble(lblNDSalesValue.Text));
				if (Convert.ToString(_CROCODE.Trim().Substring(0, 1)) == "3") lstHP.Add(new getJobbingDeliverySC() { CBRANCHCODE = _CBRANCHCODE, CBRANCHNAME = _CBRANCHNAME, CROCODE = _CROCODE, CRONAME = _CRONAME, NDBuyQty = _NDBuyQty2, NDBuyValue = _NDBuyValue2, NDSalesQty = _NDSalesQty2, NDSalesValue = _NDSalesValue2 });
				else lstJBC.Add(new getJobbingDeliverySC() { CBRANCHCODE = _CBRANCHCODE, CBRANCHNAME = _CBRANCHNAME, CROCODE = _CROCODE, CRONAME = _CRONAME, NDBuyQty = _NDBuyQty2, NDBuyValue = _NDBuyValue2, NDSalesQty = _NDSalesQty2, NDSalesValue = _NDSalesValue2 });
				// Cancelling hides this band for the row, but the row has already been added to
				// lstHP or lstJBC above.
				e.Cancel = true;
			}
        }
	}
}
