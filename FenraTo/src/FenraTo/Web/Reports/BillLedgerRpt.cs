/*
 * Builds a turnover report on a DevExpress XtraReports base. When the report asks for data, it
 * fills the page header from the current user's company details and logo. It then reads rows from
 * an XML file in the download folder, named by the AwbFilename parameter, turns them into turnover
 * models through bllTurnoverdetails.FillTurnSc and binds those models. While printing,
 * Detail_BeforePrint counts each group's rows, and GroupFooter1_BeforePrint uses and resets that
 * count to decide whether the totals table shows. statusCell_BeforePrint colours the status cell
 * by its text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BLL;
using DevExpress.XtraReports.UI;
using ExtensionMethods;
using SolvoRa.Report;
using Model;

namespace FenraTo.Web.Reports
{
	public partial class BillLedgerRpt : ReportBase
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.XRLabel lblCompanyName;
		private DevExpress.XtraReports.UI.XRLabel lblRunDate;
		private DevExpress.XtraReports.UI.XRPageInfo pageInfoRunDate;
		private DevExpress.XtraReports.UI.XRLabel lblPage;
		private DevExpress.XtraReports.UI.XRPageInfo pageInfoPageNumber;
		private DevExpress.XtraReports.UI.XRLabel lblRunTime;
		private DevExpress.XtraReports.UI.XRPageInfo pageInfoRunTime;
		internal DevExpress.XtraReports.UI.XRPictureBox picLogo;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRLabel lblCompanyAddress;
		private DevExpress.XtraReports.UI.XRLabel lblFinancialYear;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.XRTable tblDetail;
		private DevExpress.XtraReports.UI.XRTableRow tblDetailRow;
		private DevExpress.XtraReports.UI.XRTableCell detailCell1;
		private DevExpress.XtraReports.UI.XRTableCell detailCell2;
		private DevExpress.XtraReports.UI.XRTableCell detailCell3;
		private DevExpress.XtraReports.UI.XRTableCell detailCell4;
		private DevExpress.XtraReports.UI.XRTableCell statusCell;
		private DevExpress.XtraReports.UI.XRTableCell detailCell6;
		private DevExpress.XtraReports.UI.XRTableCell detailCell7;
		private DevExpress.XtraReports.UI.XRTableCell detailCell8;
		private DevExpress.XtraReports.UI.XRTableCell detailCell9;
		private DevExpress.XtraReports.UI.XRTableCell detailCell10;
		private DevExpress.XtraReports.UI.XRTableCell detailCell11;
		private DevExpress.XtraReports.UI.XRTableCell detailCell12;
		private DevExpress.XtraReports.UI.XRTableCell detailCell13;
		private DevExpress.XtraReports.UI.XRTableCell detailCell14;
		private DevExpress.XtraReports.UI.XRTableCell detailCell15;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
		private DevExpress.XtraReports.UI.XRTable tblColumnHeader;
		private DevExpress.XtraReports.UI.XRTableRow tblColumnHeaderRow;
		private DevExpress.XtraReports.UI.XRTableCell headerCell1;
		private DevExpress.XtraReports.UI.XRTableCell headerCell2;
		private DevExpress.XtraReports.UI.XRTableCell headerCell3;
		private DevExpress.XtraReports.UI.XRTableCell headerCell4;
		private DevExpress.XtraReports.UI.XRTableCell headerCell5;
		private DevExpress.XtraReports.UI.XRTableCell headerCell6;
		private DevExpress.XtraReports.UI.XRTableCell headerCell7;
		private DevExpress.XtraReports.UI.XRTableCell headerCell8;
		private DevExpress.XtraReports.UI.XRTableCell headerCell9;
		private DevExpress.XtraReports.UI.XRTableCell headerCell10;
		private DevExpress.XtraReports.UI.XRTableCell headerCell11;
		private DevExpress.XtraReports.UI.XRTableCell headerCell12;
		private DevExpress.XtraReports.UI.XRTableCell headerCell13;
		private DevExpress.XtraReports.UI.XRTableCell headerCell14;
		private DevExpress.XtraReports.UI.XRTableCell headerCell15;
		private DevExpress.XtraReports.UI.XRTable tblTitle;
		private DevExpress.XtraReports.UI.XRTableRow tblTitleRow;
		private DevExpress.XtraReports.UI.XRTableCell titleCell1;
		private DevExpress.XtraReports.UI.XRTableCell titleCell2;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		private DevExpress.XtraReports.UI.XRLabel xrLabel8;
		private DevExpress.XtraReports.UI.XRLabel xrLabel9;
		private DevExpress.XtraReports.UI.XRLabel xrLabel10;
		private System.Windows.Forms.BindingSource bindingSource1;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel11;
		private DevExpress.XtraReports.Parameters.Parameter parameter1;
		private DevExpress.XtraReports.Parameters.Parameter parameter2;
		private DevExpress.XtraReports.Parameters.Parameter parameter3;
		private DevExpress.XtraReports.Parameters.Parameter parameter4;
		private DevExpress.XtraReports.Parameters.Parameter parameter5;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
		private DevExpress.XtraReports.UI.XRTable tblTotal;
		private DevExpress.XtraReports.UI.XRTableRow tblTotalRow;
		private DevExpress.XtraReports.UI.XRTableCell totalCell1;
		private DevExpress.XtraReports.UI.XRTableCell totalCell2;
		private DevExpress.XtraReports.UI.XRTableCell totalCell3;
		private DevExpress.XtraReports.UI.XRTableCell totalCell4;
		private DevExpress.XtraReports.UI.XRTableCell totalCell5;
		private DevExpress.XtraReports.UI.XRTableCell totalCell6;
		private DevExpress.XtraReports.UI.XRTableCell totalCell7;
		private DevExpress.XtraReports.UI.XRTableCell totalCell8;
		private DevExpress.XtraReports.UI.XRTableCell totalCell9;
		private DevExpress.XtraReports.UI.XRTableCell totalCell10;
		private DevExpress.XtraReports.UI.XRTableCell totalCell11;
		private DevExpress.XtraReports.UI.XRTableCell totalCell12;
		private DevExpress.XtraReports.UI.XRTableCell totalCell13;
		private DevExpress.XtraReports.UI.XRTableCell totalCell14;
		private DevExpress.XtraReports.UI.XRTableCell totalCell15;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel12;
		private DevExpress.XtraReports.UI.XRLabel xrLabel13;
		/// <summary>
		/// Rows printed since the last group footer. Detail_BeforePrint adds one per call and
		/// GroupFooter1_BeforePrint sets it back to zero, so it counts per group, not per report.
		/// </summary>
		private int countRow = 0;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Does not assign CurrentUser, but InitializeVisibility still reads it through
		/// InitializeAdditionalComponents.
		/// </summary>
		public BillLedgerRpt()
		{
			InitializeComponent();
			InitializeAdditionalComponents();
		}

		/// <summary>
		/// Assigns CurrentUser after InitializeComponent and before InitializeAdditionalComponents,
		/// so the labels exist and the user is set when InitializeVisibility reads ShowRunDate and
		/// ShowRunTime.
		/// </summary>
		public BillLedgerRpt(modUser CurrentUser)
		{
			InitializeComponent();
			this.CurrentUser = CurrentUser;
			InitializeAdditionalComponents();
		}

		private void InitializeAdditionalComponents()
		{
			// The parameter prompt is turned off, so the AwbFilename value that
			// Report_DataSourceDemanded reads comes from whatever the calling code put in
			// Parameters.
			base.RequestParameters = false;
			// Data loading happens in this handler when the report builds its document, not in the
			// constructor, so the XML file is read at render time.
			base.DataSourceDemanded += new EventHandler<EventArgs>(Report_DataSourceDemanded);
			InitializeVisibility();
		}

		private void InitializeVisibility()
		{
			// Each chained assignment gives a caption and its page-info control the same
			// visibility. For example, ShowRunDate false hides both the caption and the date.
			lblRunDate.Visible = (pageInfoRunDate.Visible = CurrentUser.ShowRunDate);
			lblRunTime.Visible = (pageInfoRunTime.Visible = CurrentUser.ShowRunTime);
		}

		/// <summary>
		/// Sets the header text and logo, then loads, converts and binds the turnover records.
		/// </summary>
		private void Report_DataSourceDemanded(object o, EventArgs a)
		{
			DataTable dataTable = new DataTable();
			// The logo's URL and layout change only when a non-blank URL comes back; otherwise
			// picLogo keeps its existing settings.
			string text = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
			if (!string.IsNullOrWhiteSpace(text))
			{
				picLogo.ImageUrl = text;
			}
			if (!string.IsNullOrWhiteSpace(text))
			{
				picLogo.ImageUrl = text;
				// One firm number gets a wider box placed further left (x 615.39, width 181.29,
				// height 52) than the default (x 677.15, width 121.535, height 54). Both right
				// edges land near 796.68 and 798.68, and both zoom the image to fit.
				if (CurrentUser.FirmNumber == "013 - THOMAS DALREREL KG")
				{
					picLogo.LocationFloat = new DevExpress.Utils.PointFloat(615.3909f, 28.92199f);
					picLogo.SizeF = new System.Drawing.SizeF(181.29f, 52f);
					picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
				}
				else
				{
					picLogo.LocationFloat = new DevExpress.Utils.PointFloat(677.1459f, 28.92199f);
					picLogo.SizeF = new System.Drawing.SizeF(121.535f, 54f);
					picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
				}
			}
			lblCompanyName.Text = CurrentUser.CompanyName;
			// Joins the two address lines with one space, so an empty second line leaves a
			// trailing space.
			lblCompanyAddress.Text = (CurrentUser.CompanyAddress1 + " " + CurrentUser.CompanyAddress2);
			lblFinancialYear.Text = "Franchise " + CurrentUser.FinancialYear;
			DataTable dataTable2 = new DataTable();
			// The path is the download folder from bllBase.getDownloadPath, then the checked
			// AwbFilename, then _tmp.xml. For example, AwbFilename ledger ends in ledger_tmp.xml.
			// GetDownloadFileName throws before any read if the name is rejected.
			XmlReadMode readMode = dataTable2.ReadXml(bllBase.getDownloadPath("", false) + GetDownloadFileName(base.Parameters["AwbFilename"].Value) + "_tmp.xml");
			// A column read as "PV1 " with a trailing space is renamed to PV1. A table with no
			// rows keeps the original column name.
			if (dataTable2 != null && dataTable2.Rows.Count > 0 && dataTable2.Columns.Contains("PV1 "))
			{
				dataTable2.Columns["PV1 "].ColumnName = "PV1";
			}
			dataTable2.TableName = "turnover";
			// The report binds to these model objects, not to the DataTable.
			List<ModTurnoverGridDeSC> source = new bllTurnoverdetails(CurrentUser).FillTurnSc(dataTable2);
			// Compressor.SplitIntoChunks is called with a chunk size of 100000, and the loop below
			// appends the returned lists to dataSource in the order they are enumerated.
			List<List<ModTurnoverGridDeSC>> list = Compressor.SplitIntoChunks<ModTurnoverGridDeSC>(source, 100000);
			List<ModTurnoverGridDeSC> dataSource = new List<ModTurnoverGridDeSC>();
			using (List<List<ModTurnoverGridDeSC>>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					dataSource.AddRange(enumerator.Current);
					// Each chunk is appended in turn, so after the loop the report is bound to
					// every record.
					base.DataSource = dataSource;
				}
			}
		}

		/// <summary>
		/// Converts the parameter value to a string and rejects any name containing a character
		/// from Path.GetInvalidFileNameChars, which includes the directory separator. For example,
		/// a/ledger throws ArgumentException instead of naming a file in another folder.
		/// </summary>
		private static string GetDownloadFileName(object value)
		{
			string name = Convert.ToString(value);
			if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
			{
				throw new ArgumentException("AwbFilename must be a plain file name.");
			}
			return name;
		}

		/// <summary>
		/// Shows the totals table only when the group printed more than two rows: 3 rows show
		/// totals and 2 rows hide them. It then resets countRow for the next group, so the count
		/// depends on Detail_BeforePrint running for each row before the footer prints.
		/// </summary>
		private void GroupFooter1_BeforePrint(object sender, CancelEventArgs e)
		{
			if (countRow > 2)
			{
				tblTotal.Visible = true;
			}
			else
			{
				tblTotal.Visible = false;
			}
			countRow = 0;
		}

		private void Detail_BeforePrint(object sender, CancelEventArgs e)
		{
			countRow++;
		}

		/// <summary>
		/// Colours the cell by its trimmed text: S gives yellow, C gives green, and anything else
		/// copies detailCell6's effective back colour so the cell matches its neighbour. Without
		/// that last step, a colour set for an earlier row could carry over to the next.
		/// </summary>
		private void statusCell_BeforePrint(object sender, CancelEventArgs e)
		{
			if (statusCell.Text.Trim().Equals("S"))
			{
				statusCell.BackColor = System.Drawing.Color.Yellow;
				return;
			}
			if (statusCell.Text.Trim().Equals("C"))
			{
				statusCell.BackColor = System.Drawing.Color.Green;
				return;
			}
			statusCell.BackColor = detailCell6.GetEffectiveBackColor();
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the components container, if one was created, before the base report
			// disposes itself.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
