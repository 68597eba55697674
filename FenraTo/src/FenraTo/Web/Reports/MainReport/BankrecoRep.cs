/*
 * Builds a bank reconciliation style printout from an XML dataset whose file name comes in the
 * sqlFile parameter. When the viewer asks for data, the handler loads the file, sets the logo and
 * the opening balance, and binds four detail report bands to named tables. Summary events on
 * several footer cells store their results as strings in shared fields. A BeforePrint handler then
 * combines those strings with the opening balance to produce the closing balance. Other
 * BeforePrint handlers hide group footers whose paired cell prints empty text.
 */
using SolvoRa.Report;
using Model;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO;

using BLL;

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Globalization;
using System.Windows.Forms;

namespace FenraTo.Web.Reports.MainReport
{
	public partial class BankrecoRep : ReportBase
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.XRLabel xrLblNoLogin;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.XRLabel xrLblTitle;
		private XRLabel xrLblCompanyName;
		private XRLabel xrLblCompanyAddress;
		private XRLabel xrLblHeader1;
		private XRLabel xrLblHeader2;
		private XRLabel xrLblHeader3;
		private XRLabel xrLblHeader4;
		private XRLabel xrLblHeader5;
		private XRLabel xrLblHeader6;
		private XRLabel xrLblHeader7;
        private GroupHeaderBand groupHeaderBand1;
		private XRTable xrTblHead;
		private XRTableRow xrTblRow1;
		private XRTableCell xrTblHCell1;
		private XRTableCell xrTblHCell2;
		private XRTableCell xrTblHCell3;
		private XRTableCell xrTblHCell4;
		private XRTableCell xrTblHCell5;
		private XRTableCell xrTblHCell6;
		private XRTableCell xrTblHCell7;
		private XRTableCell xrTblHCell8;
		/// <summary>
		/// Holds a file name relative to the download path; the data handler reads it before any
		/// table is bound.
		/// </summary>
		private Parameter sqlFile;
		private Parameter userid;
		private Parameter accid;
		private Parameter asondate;
        private Parameter OpenDebit;
        private Parameter OpenCredit;
        private Parameter Company;
        private DetailBand detailBand1;
		private XRTable xrTable3;
		private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell18;
        private GroupFooterBand groupFooterBand1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
		private XRTableCell xrTableCell13;
		private XRTableCell xrTableCell20;
		private GroupHeaderBand groupHeaderBand2;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell accname;
        private GroupHeaderBand groupHeaderBand3;
        private XRTable xrTable8;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell22;
        /// <summary>
        /// Filled from the third dataset table when data is demanded, then parsed again as the
        /// starting figure of the closing balance.
        /// </summary>
        private XRTableCell xrLblOpenBal;
        private DetailBand detailBand2;
        private XRTable xrTable7;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell40;
        private GroupFooterBand groupFooterBand2;
        private XRTable xrTable5;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell11;
        private GroupHeaderBand groupHeaderBand4;
        private XRTable xrTable9;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell47;
        private DetailBand detailBand3;
        private XRTable xrTable10;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell31;
        private GroupFooterBand groupFooterBand3;
        private XRTable xrTable11;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell39;
        private GroupHeaderBand groupHeaderBand5;
        private XRTable xrTable12;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell52;
        private DetailReportBand detailReportBand1;
        private DetailReportBand detailReportBand3;
        private DetailReportBand detailReportBand2;
        private GroupFooterBand groupFooterBand4;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell1;
        /// <summary>
        /// Receives the closing balance worked out from the opening balance and the stored summary
        /// results.
        /// </summary>
        private XRTableCell xrLblClsBal;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell19;
        private XRTableRow xrTableRow10;
        private XRTable contentTable;
        private GroupFooterBand groupFooterBand5;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow9;
        private XRTable table1;
        private GroupHeaderBand groupHeaderBand6;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableRow xrTableRow7;
        private XRTable xrTable6;
        private DetailBand detailBand4;
        private DetailReportBand Detailreport;
        private PageHeaderBand PageHeader;
        private XRLine xrLine1;
        private XRLabel xrLabel1;
        private XRPageInfo xrRunPageNoPageIof;
        internal XRPictureBox xrLogo;
        private XRPageInfo xrRunTime;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrCompanyAddress;
        private XRPageInfo xrPageInfo1;
        private PageFooterBand PageFooter;
        private XRLine xrLine4;
        #region styles
        private XRControlStyle StyleOddRowFooter;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle StyleReport;
        private XRControlStyle StyleTitle;
        private XRControlStyle StyleOddRowLight;
        private XRControlStyle cReportHeader;
        private XRControlStyle cTitleHeader;
        private XRControlStyle cDataEven;
        private XRControlStyle cDataOdd;
        private XRControlStyle cDataOddFooter;
        #endregion
		/// <summary>
		/// Replaced in the constructor by the logged-in user object, which supplies the display
		/// flags and the firm number for the logo.
		/// </summary>
		private Model.modUser _obj = new Model.modUser();
        private Double _TotDebit = 0.0;
        private Double _TotCredit = 0.0;
        /// <summary>
        /// These strings hold summary results captured by the SummaryRowChanged handlers; while
        /// still empty they count as zero in the closing balance.
        /// </summary>
        private string _OpenBAl = string.Empty;
        private string _DrRep = string.Empty;
        private string _CrRep = string.Empty;
        private string _DrCrRep = string.Empty;
        private string _ClsBal = string.Empty;


		 private System.ComponentModel.IContainer components = null;

		public BankrecoRep()
		{
			InitializeComponent();
            // Must run before setVisibility, which reads the run date and run time flags from this
            // object.
            _obj = AppUser.GetUserObj();
			// The report takes its parameter values from code instead of prompting the viewer for
			// them.
			RequestParameters = false;
			DataSourceDemanded += new EventHandler<EventArgs>(BankrecoRep_DataSourceDemanded);
            setVisibility();
		}
        private void setVisibility()
        {
            // The address label and the first page info control both follow the run date flag, so
            // they show or hide together.
            xrCompanyAddress.Visible = xrPageInfo1.Visible = _obj.ShowRunDate;
            xrLabel1.Visible = xrRunTime.Visible = _obj.ShowRunTime;
        }
		private void BankrecoRep_DataSourceDemanded(object sender, EventArgs e)
		{
			DataSet ds = new DataSet();
			// The path is the download folder plus the sqlFile value; the XML must hold at least
			// three tables as well as each named table used below.
			XmlReadMode XmlPath = ds.ReadXml(bllBase.getDownloadPath(string.Empty, false) + Convert.ToString(sqlFile.Value));
			MemoryStream strm = new MemoryStream();
			// The logo is replaced only when a non-blank URL comes back; otherwise the designed
			// image stays.
			string imgUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(_obj.FirmNumber);
			if (!string.IsNullOrWhiteSpace(imgUrl))
				xrLogo.ImageUrl = imgUrl;

			// Looking up a table name that is absent from the XML returns null, so this line
			// throws when the file has no DATAROW table.
			string count = ds.Tables["DATAROW"].Rows.Count.ToString();
			// The third table is read by position, and each row overwrites the label, so the last
			// row's Debit wins. For example, rows of 100 and 250.5 leave "250.50". If the table
			// has no rows, the label keeps its designed text.
			var detList = ds.Tables[2].Rows.GetEnumerator();
			while (detList.MoveNext())
			{
				DataRow row = (DataRow)detList.Current;

				double a = Convert.ToDouble(row["Debit"].ToString());
				xrLblOpenBal.Text = a.ToString("0.00", CultureInfo.InvariantCulture);
			}

			// Each detail report band gets its table and a DataMember equal to that table's name;
			// a missing name binds the band to null.
			Detailreport.DataSource = ds.Tables["DATAROW"];
			Detailreport.DataMember = "DATAROW";
			detailReportBand1.DataSource = ds.Tables["Report Detail"];
			detailReportBand1.DataMember = "Report Detail";
			detailReportBand2.DataSource = ds.Tables["Cheque - Not Matched"];
			detailReportBand2.DataMember = "Cheque - Not Matched";
			detailReportBand3.DataSource = ds.Tables["Detail Table 3"];
			detailReportBand3.DataMember = "Detail Table 3";

		}

		/// <summary>
		/// The closing balance is the opening balance plus _DrRep, minus _CrRep, plus _OpenBAl,
		/// minus _ClsBal. For example, 1000 + 200 - 50 + 30 - 80 prints "1100.00".
		/// </summary>
		private void xrLblTotOpenBall_BeforePrint(object sender, CancelEventArgs e)
		{
			// Only the opening balance parses with the invariant culture, which matches how it was
			// written when data was demanded; an empty label counts as 0.
			double ldblOpBal = Convert.ToDouble((xrLblOpenBal.Text == "" ? "0.00" : xrLblOpenBal.Text), CultureInfo.InvariantCulture);
            double ldblOpCr = Convert.ToDouble((_DrRep == "" ? "0.00" : _DrRep));
            double ldblOpDr = Convert.ToDouble((_CrRep == "" ? "0.00" : _CrRep));
            double ldblclsCr = Convert.ToDouble((_OpenBAl == "" ? "0.00" : _OpenBAl));
            double ldblclsDr = Convert.ToDouble((_ClsBal == "" ? "0.00" : _ClsBal));

			double ldblClsBal = ldblOpBal + ldblOpCr - ldblOpDr + ldblclsCr - ldblclsDr;
            xrLblClsBal.Text = ldblClsBal.ToString("0.00", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// This handler and the three below it show a group footer only when its paired cell has
		/// non-empty text, and hide it otherwise.
		/// </summary>
		private void xrLblOpenBal_BeforePrint(object sender, CancelEventArgs e)
		{
			if (xrTableCell9.Text != string.Empty)
				groupFooterBand1.Visible = true;
			else
				groupFooterBand1.Visible = false;
		}
        private void xrLblTotLimit_BeforePrint(object sender, CancelEventArgs e)
        {
            if (xrTableCell10.Text != string.Empty)
                groupFooterBand5.Visible = true;
            else
                groupFooterBand5.Visible = false;
        }

        private void xrLFooter1_BeforePrint(object sender, CancelEventArgs e)
        {
            if (xrTableCell14.Text != string.Empty)
                groupFooterBand2.Visible = true;
            else
                groupFooterBand2.Visible = false;
        }

        private void xrLblTotExp_BeforePrint(object sender, CancelEventArgs e)
        {
            if (xrTableCell17.Text != string.Empty)
                groupFooterBand3.Visible = true;
            else
                groupFooterBand3.Visible = false;
        }

		/// <summary>
		/// Each SummaryRowChanged handler stores the current summary result of one footer cell as
		/// text, and those values are read when the closing balance cell prints. _OpenBAl takes
		/// xrTableCell11's result, not the opening balance label.
		/// </summary>
		private void xrLblOpenBal_SummaryRowChanged(object sender, TextFormatEventArgs e)
		{
            _OpenBAl = xrTableCell11.Summary.GetResult().ToString();
		}

		private void xrLblDebit_SummaryRowChanged(object sender, TextFormatEventArgs e)
		{
			_DrRep = xrTableCell20.Summary.GetResult().ToString();
		}

		private void xrLblCredit_SummaryRowChanged(object sender, TextFormatEventArgs e)
		{
            _CrRep = xrTableCell49.Summary.GetResult().ToString();
        }

        private void xrTableCell39_SummaryRowChanged(object sender, TextFormatEventArgs e)
        {
            _ClsBal = xrTableCell39.Summary.GetResult().ToString();
        }
		/// <summary>
		/// Disposes the designer components before the base report cleanup runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
