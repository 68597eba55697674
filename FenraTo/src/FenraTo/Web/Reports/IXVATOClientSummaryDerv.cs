/*
 * Builds a DevExpress client summary report for one tax year from a DataSet. The data comes either
 * from the constructor or, when the data-file parameter is set, from an XML file inside the
 * download folder, read when the report demands its data source. That same handler places the firm
 * logo, fills the company-name and tax-year labels, adds the grouping fields and binds the report
 * and its ProgrammeDates detail report. While rows print, each row's three amounts are summed and
 * rounded into two shared running totals, which separate reset handlers zero.
 */
using System.Data;
using System.Drawing;

namespace FenraTo.Web.Reports
{
    using System;
    using System.Drawing.Printing;

    using ExtensionMethods;


    using SolvoRa.Report;


    using DevExpress.XtraReports.UI;


    public partial class IXVATOClientSummaryDerv : ReportBase
    {
        /// <summary>
        /// Report data; by the time the data source is demanded it must hold a ClientDetails table
        /// with at least one row and a ProgrammeDates table, unless the data-file parameter names a
        /// file that does.
        /// </summary>
        public System.Data.DataSet moRpt;
        /// <summary>
        /// Sum of rounded row totals since ResetFirstTotal_BeforePrint last ran; written to
        /// firstTotalCell on every row.
        /// </summary>
        double firstRunningTotal = 0;
        /// <summary>
        /// Same increments as firstRunningTotal but zeroed by ResetSecondTotal_BeforePrint; written
        /// to secondTotalCell.
        /// </summary>
        double secondRunningTotal = 0;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
            internal XRPageInfo runTimePageInfo;
            internal XRLabel runTimeLabel;
            internal XRLabel runDateLabel;
            internal XRPageInfo runDatePageInfo;
            internal XRPageInfo xrPageInfo1;
            internal XRLabel xrLabel1;
        private XRLine xrLine1;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private XRLabel xrLabel2;
            internal XRLabel xrLabel3;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private XRLabel xrLabel4;
            internal XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private DevExpress.XtraReports.Parameters.Parameter dataFileParameter;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
            internal XRLabel xrLabel7;
            internal XRLabel xrLabel8;
            internal XRLabel xrLabel9;
            internal XRLabel xrLabel10;
            internal XRLabel xrLabel11;
            internal XRLabel xrLabel12;
            internal XRLabel xrLabel13;
            internal XRLabel xrLabel14;
            internal XRLabel xrLabel15;
            internal XRLabel xrLabel16;
            internal XRLabel xrLabel17;
            internal XRLabel xrLabel18;
            internal XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        private XRLabel xrLabel23;
        public XRLabel xrLabel43;
            internal XRLabel xrLabel24;
        public XRLabel xrLabel45;
            internal XRLabel xrLabel25;
            internal XRLabel xrLabel26;
        public XRLabel xrLabel51;
        private XRLabel xrLabel27;
        private XRLabel xrLabel28;
        private XRLabel xrLabel29;
        private XRLabel xrLabel30;
        private CalculatedField calculatedField1;
        private CalculatedField calculatedField2;
        private CalculatedField calculatedField3;
        private CalculatedField calculatedField4;
        private GroupFooterBand programmeGroupFooter;
        private DetailReportBand programmeDatesReport;
        private DetailBand programmeDatesDetail;
        private GroupHeaderBand GroupHeader2;
        private GroupHeaderBand GroupHeader3;
        private XRLabel xrLabel31;
        private XRLabel xrLabel32;
        private GroupHeaderBand GroupHeader4;
            internal XRLabel xrLabel33;
            internal XRLabel xrLabel34;
            internal XRLabel xrLabel35;
            internal XRLabel xrLabel36;
            internal XRLabel xrLabel37;
            internal XRLabel xrLabel38;
        private GroupFooterBand GroupFooter2;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private XRLabel xrLabel39;
        private XRLabel xrLabel40;
            internal XRPageInfo xrPageInfo2;
            internal XRLabel xrLabel41;
        private XRLabel companyNameLabel;
            internal XRLabel xrLabel42;
        private CalculatedField calculatedField5;
            internal XRLabel xrLabel44;
        private CalculatedField calculatedField6;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private XRPictureBox logoPictureBox;
        private XRLabel xrLabel46;
            internal XRLabel xrLabel47;
        private XRLabel xrLabel48;
            internal XRLabel xrLabel49;
        private XRLabel xrLabel50;
        private XRLabel xrLabel52;
            internal XRLabel xrLabel53;
        private XRLabel xrLabel54;
        private XRLabel xrLabel55;
        private XRPanel xrPanel1;
        internal XRLabel taxYearLabel;
        internal XRLabel xrLabel56;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell firstTotalCell;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell secondTotalCell;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell firstAmountCell;
        private XRTableCell xrTableCell24;
        private XRTableCell secondAmountCell;
        private XRTableCell xrTableCell25;
        private XRTableCell thirdAmountCell;
        private XRTableCell rowTotalCell;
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
        private XRLine xrLine2;
        private System.IO.MemoryStream logoStream = null; // global var to pass the client logo as a memory stream
        /// <summary>
        /// Replaced by AppUser.GetUserObj() in both constructors; its FirmNumber selects the logo
        /// and its placement.
        /// </summary>
        private Model.modUser user = new Model.modUser();
        private string headerText = String.Empty;
        private string clientCompanyName = String.Empty;
        /// <summary>
        /// Becomes the "Tax Year" label text; taken from the user in the parameterless constructor,
        /// otherwise from tcFinancialYear.
        /// </summary>
        private string financialYear = String.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Takes the financial year and run date/time visibility from the current user; data must
        /// then reach moRpt or the data-file parameter before the data source is demanded.
        /// </summary>
        public IXVATOClientSummaryDerv()
        {
            this.InitializeComponent();

            // Must be loaded before CompanyDetails, which reads its ShowRunDate and ShowRunTime
            // flags.
            this.user = AppUser.GetUserObj();
            this.financialYear = this.user.FinancialYear;

            CompanyDetails();

            // Defers file loading, label text and binding until the report first needs data, by
            // which point its parameter values are set.
            this.DataSourceDemanded += this.OnDataSourceDemanded;
        }

        /// <summary>
        /// Takes the data, logo stream and financial year as arguments and, unlike the
        /// parameterless constructor, does not call CompanyDetails.
        /// </summary>
        public IXVATOClientSummaryDerv(System.Data.DataSet moRpt, string path, System.IO.MemoryStream logo, String tcFinancialYear)
        {
            this.InitializeComponent();

            this.user = AppUser.GetUserObj();

            this.logoStream = logo;
            this.moRpt = moRpt;
            this.financialYear = tcFinancialYear;

            this.DataSourceDemanded += this.OnDataSourceDemanded;
        }

        private void CompanyDetails()
        {
            // Each caption label shares one flag with its page-info control, so caption and value
            // show or hide together.
            this.runDateLabel.Visible = this.runDatePageInfo.Visible = this.user.ShowRunDate;
            this.runTimeLabel.Visible = this.runTimePageInfo.Visible = this.user.ShowRunTime;
        }

        private void OnDataSourceDemanded(object sender, System.EventArgs e)
        {
            // A non-blank file name replaces any DataSet given to the constructor; the name is
            // resolved under the download folder and read as XML.
            if (this.dataFileParameter.Value.ToString().Trim() != String.Empty)
            {
                this.moRpt = new System.Data.DataSet();
                this.moRpt.ReadXml(GetDataFilePath(BLL.bllBase.getDownloadPath("", false), this.dataFileParameter.Value.ToString()));
            }

			// A blank URL leaves the logo box as initialised.
			string imageUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(this.user.FirmNumber);
			if (!string.IsNullOrWhiteSpace(imageUrl))
			{
                this.logoPictureBox.ImageUrl = imageUrl;

                // The default client gets a wider box further left with zoom sizing, which keeps
                // the image's proportions; other firms get a small box that the image is stretched
                // to fill.
                if (this.user.FirmNumber == SoftwareDefaultCategoryForms.Default_ClientID)
                {
                    this.logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(613.0642f, 37.70831f);
                    this.logoPictureBox.SizeF = new System.Drawing.SizeF(181.29f, 52f);
                    this.logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                }
                else
                {
                    this.logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(715.7122f, 37.70831f);
                    this.logoPictureBox.SizeF = new System.Drawing.SizeF(80.68372f, 42.5f);
                    this.logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                }
            }

            // Row 0 is read without a check, so a missing or empty ClientDetails table throws
            // here.
            this.clientCompanyName = this.moRpt.Tables["ClientDetails"].Rows[0]["ClientCoName"].ToString().Trim();
            this.companyNameLabel.Text = this.clientCompanyName;
            this.taxYearLabel.Text = "Tax Year " + this.financialYear;

            // Only a false ShowProgBreakdown value changes the footer: its page break is removed
            // so programmes follow on without new pages.
            if (System.Convert.ToBoolean(base.Parameters["ShowProgBreakdown"].Value) == false)
            {
                this.programmeGroupFooter.PageBreak = PageBreak.None;
            }

            // Group fields are appended on each run of this handler; the first three headers break
            // on contract alone, while GroupHeader4 breaks on any change in contract, tax year,
            // period or programme.
            this.GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("ContractNo") });
            this.GroupHeader2.GroupFields.AddRange(new GroupField[] { new GroupField("ContractNo") });
            this.GroupHeader3.GroupFields.AddRange(new GroupField[] { new GroupField("ContractNo") });
            this.GroupHeader4.GroupFields.AddRange(new GroupField[] { new GroupField("ContractNo"), new GroupField("TaxYear"), new GroupField("Period"), new GroupField("ProgrammeNo") });

            // Binding is done after the group fields are in place; the detail report reads its
            // rows from the ProgrammeDates table of the same DataSet.
            this.DataSource = this.moRpt;
            this.programmeDatesReport.DataMember = "ProgrammeDates";
            this.programmeDatesReport.DataSource = this.moRpt;
        }

        /// <summary>
        /// Returns the full path of fileName under downloadPath, or under the current directory
        /// when downloadPath is empty, and throws UnauthorizedAccessException when the resolved
        /// path falls outside that root.
        /// </summary>
        private static string GetDataFilePath(string downloadPath, string fileName)
        {
            string root = string.IsNullOrEmpty(downloadPath)
                ? System.IO.Directory.GetCurrentDirectory().TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar
                : System.IO.Path.GetFullPath(downloadPath);
            // The name is appended without a separator, so downloadPath is expected to end with
            // one; GetFullPath collapses any ".." segments before the prefix check.
            string fullPath = System.IO.Path.GetFullPath(downloadPath + fileName);
            // Case-insensitive prefix test: with root C:\dl\, "a.xml" resolves to C:\dl\a.xml and
            // passes, while "..\a.xml" resolves to C:\a.xml and throws.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new System.UnauthorizedAccessException("The data file must be located in the download folder.");
            }
            return fullPath;
        }

        /// <summary>
        /// Writes the report to FileName as a PDF.
        /// </summary>
        public void ExportPdf(string FileName)
        {
            this.ExportToPdf(FileName);
        }

        /// <summary>
        /// For each printed row, parses the three amount cells, sums them, rounds to a whole number
        /// and writes that sum to rowTotalCell, adding it to both running totals before refreshing
        /// the two total cells.
        /// </summary>
        private void rowTotalCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double f = 0;
            double g = 0;
            double h = 0;

            f = System.Convert.ToDouble((String.IsNullOrWhiteSpace(firstAmountCell.Text.Trim()) ? "0" + firstAmountCell.Text : firstAmountCell.Text));
            g = System.Convert.ToDouble((String.IsNullOrWhiteSpace(secondAmountCell.Text.Trim()) ? "0" + secondAmountCell.Text : secondAmountCell.Text));
            h = System.Convert.ToDouble((String.IsNullOrWhiteSpace(thirdAmountCell.Text.Trim()) ? "0" + thirdAmountCell.Text : thirdAmountCell.Text));

            // Math.Round without a mode rounds halves to even, so 2.5 gives 2 and 3.5 gives 4; for
            // example 100.4 + 200.3 + 0 = 300.7 adds 301.
            this.firstRunningTotal = this.firstRunningTotal + (Math.Round(f + g + h, 0));
            this.secondRunningTotal = this.secondRunningTotal + (Math.Round(f + g + h, 0));
            // The value is already whole, so the two decimals always show .00 after the R prefix,
            // and the spaces in the pattern separate digit groups.
            this.rowTotalCell.Text = String.Format("R{0:### ### ### ##0.00}", Math.Round(f + g + h, 0));
            this.firstTotalCell.Text = String.Format("R{0:### ### ### ##0.00}", firstRunningTotal);
            this.secondTotalCell.Text = String.Format("R{0:### ### ### ##0.00}", secondRunningTotal);
        }

        /// <summary>
        /// Zeroes firstRunningTotal when the band this handler is attached to prints, so that band
        /// must print before the rows whose sum firstTotalCell should show.
        /// </summary>
        private void ResetFirstTotal_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.firstRunningTotal = 0;
        }

        /// <summary>
        /// Same as the first reset but for secondRunningTotal, so it can be attached to a band at a
        /// different grouping level.
        /// </summary>
        private void ResetSecondTotal_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.secondRunningTotal = 0;
        }

        /// <summary>
        /// Disposes the component container, when there is one, before the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
