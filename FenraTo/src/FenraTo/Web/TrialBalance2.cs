/*
 * Builds a six-column trial balance report on the DevExpress reporting engine from an XML file in
 * the download folder. When the engine asks for data, the handler resolves the file path inside
 * that folder, reads the XML into a DataSet, sets the client logo and binds the set. As each
 * detail amount label prints, its text is added to a running column total, and rows flagged
 * IsTotal are suppressed. The total labels then show those sums. After printing, the totals, data
 * set and logo are cleared so the same instance can run again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

using ExtensionMethods;


namespace FenraTo.Web
{
    public partial class TrialBalance2 : SolvoRa.Report.ReportBase
    {
        #region Fields

        private double TotalRowAmount1;
        private double TotalRowAmount2;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private Parameter ReportParameter1;
        private Parameter DataFileName;
        private Parameter ReportParameter3;
        private Parameter ReportParameter4;
        private Parameter ReportParameter5;
        private Parameter ReportParameter6;
        private Parameter ReportParameter7;
        private Parameter ReportParameter8;
        private Parameter ReportParameter9;
        private Parameter ReportParameter10;
        private Parameter ReportParameter11;
        private Parameter ReportParameter12;
        private Parameter ReportParameter13;
        private Parameter ReportParameter14;
        private Parameter ReportParameter15;
        internal XRLabel xrLabel1;
        internal XRLabel xrLabel2;
        internal XRLabel xrLabel3;
        internal XRLabel xrLabel4;
        internal XRLabel xrLabel5;
        internal XRLabel xrLabel6;
        internal XRLabel xrLabel7;
        internal XRLabel xrLabel8;
        internal XRLabel DetailAmount4;
        internal XRLabel DetailAmount3;
        internal XRLabel DetailAmount6;
        internal XRLabel DetailAmount5;
        internal XRLabel xrLabel9;
        internal XRLabel xrLabel10;
        internal XRLabel DetailAmount2;
        internal XRLabel DetailAmount1;
        internal XRLabel xrLabel11;
        internal XRLabel xrLabel12;
        internal XRLabel xrLabel13;
        private FormattingRule formattingRule1;
        private XRLine xrLine1;
        private XRPanel xrPanel1;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private PageHeaderBand PageHeader;
        internal XRPageInfo RunTimeInfo;
        internal XRLabel xrLabel22;
        internal XRPageInfo xrPageInfo1;
        internal XRLabel RunDateLabel;
        internal XRPageInfo RunDateInfo;
        internal XRLabel RunTimeLabel;
        internal XRPictureBox LogoPictureBox;
        private XRLine xrLine2;
        internal XRLabel xrLabel23;
        private XRLine xrLine3;
        private XRLabel xrLabel24;
        internal XRLabel xrLabel25;
        private GroupHeaderBand GroupHeader2;
        internal XRLabel TotalAmount4;
        internal XRLabel TotalAmount5;
        internal XRLabel TotalAmount6;
        internal XRLabel TotalAmount3;
        internal XRLabel TotalCaption;
        internal XRLabel TotalAmount1;
        internal XRLabel TotalAmount2;
        private XRLabel xrLabel26;
        private XRLabel xrLabel27;
        private XRLabel xrLabel28;
        private XRLabel xrLabel29;
        private XRLabel xrLabel30;
        private XRLabel xrLabel31;
        private XRLabel xrLabel32;
        private XRLabel xrLabel33;
        private Parameter ReportParameter16;
        private Parameter ReportParameter17;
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
        internal XRLabel AccountLabel;
        internal XRLabel xrLabel34;
        private XRLabel xrLabel35;
        internal XRLabel xrLabel36;
        internal XRLabel xrLabel37;
        internal XRLabel TotalMarkerLabel;
        private GroupHeaderBand GroupHeader3;
        private GroupHeaderBand GroupHeader4;
        private GroupFooterBand GroupFooter1;
        private XRLine xrLine4;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;

        /// <summary>
        /// Replaced with a new empty set after each print, so every data request reads the XML into
        /// a set that holds no rows from an earlier run.
        /// </summary>
        private DataSet ReportDataSet = new DataSet();
        /// <summary>
        /// Running sums for the six amount columns, fed by the DetailAmount handlers and read by
        /// ShowTotals_BeforePrint; they start at zero and are reset in TrialBalance2_AfterPrint.
        /// </summary>
        private double Column1Total = 0d;
        private double Column2Total = 0d;
        private double Column3Total = 0d;
        private double Column4Total = 0d;
        private double Column5Total = 0d;
        private double Column6Total = 0d;

        private IContainer components = null;

        #endregion

        public TrialBalance2()
        {
            // Controls must exist before the handler is attached and before InitializeBranding
            // sets their visibility, and CurrentUser is assigned before InitializeBranding because
            // it reads that object's flags.
            InitializeComponent();
            DataSourceDemanded += TrialBalance2_DataSourceDemanded;
            CurrentUser = AppUser.GetUserObj();

            InitializeBranding();
        }

        #region Other

        void InitializeBranding()
        {
            // Each caption and its value share one flag, so a run date or run time shows with its
            // label or not at all.
            RunDateLabel.Visible = RunDateInfo.Visible = CurrentUser.ShowRunDate;
            RunTimeLabel.Visible = RunTimeInfo.Visible = CurrentUser.ShowRunTime;
        }

        #endregion

        #region Data

        void TrialBalance2_DataSourceDemanded(object sender, EventArgs e)
        {
            // Reading happens only on demand, so DataFileName must be set before the engine asks
            // for data; a path that resolves outside the download folder throws here and nothing
            // is bound.
            ReportDataSet.ReadXml(ResolveDataFilePath(BLL.bllBase.getDownloadPath("", false), DataFileName.Value?.ToString()));

            string logoUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logoUrl))
                LogoPictureBox.ImageUrl = logoUrl;

            DataSource = ReportDataSet;
        }

        private static string ResolveDataFilePath(string basePath, string fileName)
        {
            // An empty base falls back to the working directory. A trailing separator is added so
            // the prefix test matches whole folder names: with base C:\dl, a file resolving to
            // C:\dl2\x.xml does not start with C:\dl\ and is refused.
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()) && !baseFull.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                baseFull += Path.DirectorySeparatorChar;

            // The name is joined to the raw base by plain concatenation and then normalised, so ..
            // segments collapse before the case-insensitive check; for base C:\dl\ and name
            // ..\x.xml the result is C:\x.xml, which fails the test and throws.
            string fullPath = Path.GetFullPath(basePath + fileName);
            if (!fullPath.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The data file must be inside the download folder.");

            return fullPath;
        }

        #endregion

        #region Details

        private void SkipTotalRow_BeforePrint(object sender, CancelEventArgs e)
        {
            // Cancels printing when the current row's IsTotal value converts to 1; any other
            // number, or a null that Convert.ToInt32 turns into 0, lets it print.
            e.Cancel = Convert.ToInt32(GetCurrentColumnValue("IsTotal")).Equals(1);
        }

        private void DetailAmount1_BeforePrint(object sender, CancelEventArgs e)
        {
            Column1Total += !string.IsNullOrWhiteSpace(DetailAmount1.Text) ? Convert.ToDouble(DetailAmount1.Text) : 0d;
        }

        private void DetailAmount2_BeforePrint(object sender, CancelEventArgs e)
        {
            Column2Total += !string.IsNullOrWhiteSpace(DetailAmount2.Text) ? Convert.ToDouble(DetailAmount2.Text) : 0d;
        }

        private void DetailAmount3_BeforePrint(object sender, CancelEventArgs e)
        {
            Column3Total += !string.IsNullOrWhiteSpace(DetailAmount3.Text) ? Convert.ToDouble(DetailAmount3.Text) : 0d;
        }

        private void DetailAmount4_BeforePrint(object sender, CancelEventArgs e)
        {
            Column4Total += !string.IsNullOrWhiteSpace(DetailAmount4.Text) ? Convert.ToDouble(DetailAmount4.Text) : 0d;
        }

        private void DetailAmount5_BeforePrint(object sender, CancelEventArgs e)
        {
            Column5Total += !string.IsNullOrWhiteSpace(DetailAmount5.Text) ? Convert.ToDouble(DetailAmount5.Text) : 0d;
        }

        private void DetailAmount6_BeforePrint(object sender, CancelEventArgs e)
        {
            Column6Total += !string.IsNullOrWhiteSpace(DetailAmount6.Text) ? Convert.ToDouble(DetailAmount6.Text) : 0d;
        }

        private void ShowTotals_BeforePrint(object sender, CancelEventArgs e)
        {
            // Totals are filled only when the report's Pages collection already holds pages;
            // otherwise the labels keep their designed visibility and text.
            if (Pages.Count != 0)
            {
                TotalCaption.Visible = true;
                TotalAmount1.Visible = true;
                TotalAmount2.Visible = true;
                TotalAmount3.Visible = true;
                TotalAmount4.Visible = true;
                TotalAmount5.Visible = true;
                TotalAmount6.Visible = true;
                // The three-section format prints positives with grouping, negatives in
                // parentheses and zero as a blank: -1234.5 becomes (1,234.50) and 0 becomes a
                // single space.
                TotalAmount1.Text = string.Format("{0:#,##0.00;(#,##0.00); }", Column1Total);
                TotalAmount2.Text = string.Format("{0:#,##0.00;(#,##0.00); }", Column2Total);
                TotalAmount3.Text = string.Format("{0:#,##0.00;(#,##0.00); }", Column3Total);
                TotalAmount4.Text = string.Format("{0:#,##0.00;(#,##0.00); }", Column4Total);
                TotalAmount5.Text = string.Format("{0:#,##0.00;(#,##0.00); }", Column5Total);
                TotalAmount6.Text = string.Format("{0:#,##0.00;(#,##0.00); }", Column6Total);
            }
        }

        private void AccountLabel_BeforePrint(object sender, CancelEventArgs e)
        {
            // The marker is changed only on rows whose account text is exactly Total, showing when
            // IsTotal is 1 and hiding otherwise; other rows leave its visibility as it was.
            if (AccountLabel.Text == "Total")
            {
                if (Convert.ToInt32(GetCurrentColumnValue("IsTotal")).Equals(1))
                {
                    TotalMarkerLabel.Visible = true;
                    TotalRowAmount1 = Convert.ToDouble(GetCurrentColumnValue(""));
                    TotalRowAmount2 = Convert.ToDouble(GetCurrentColumnValue(""));
                }
                else
                    TotalMarkerLabel.Visible = false;
            }
        }

        private void TrialBalance2_AfterPrint(object sender, EventArgs e)
        {
            // Reset after the whole report prints, so a second run of this instance does not add
            // onto the first run's sums.
            Column1Total = Column2Total = Column3Total = Column4Total = Column5Total = Column6Total = 0d;

            // Unbinding and swapping in an empty set means the next DataSourceDemanded reads the
            // file again into fresh tables, and the logo is set anew from the user's firm.
            DataSource = null;
            ReportDataSet = new DataSet();
            LogoPictureBox.ImageUrl = null;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only when called from Dispose; the base
            // call runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
