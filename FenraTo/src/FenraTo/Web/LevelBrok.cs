/*
 * Builds a DevExpress report whose data comes from an XML file in the download folder, read when
 * the report raises DataSourceDemanded. A comma-separated parameter value supplies the file name
 * and two flags that can switch on the run date and run time labels; the user's settings set their
 * starting visibility first. Handlers raised as summary rows change parse label text into running
 * double totals kept in fields. Print handlers then write those totals as currency into other
 * labels, so each shows whatever has been summed by the time its band prints.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;

using System.Web;

using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using ExtensionMethods;
using FenraTo.Web;

namespace FenraTo.Web
{
    public partial class LevelBrok : SolvoRa.Report.ReportBase
    {
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private FormattingRule formattingRule1;
        private GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter CaseId;
        private DevExpress.XtraReports.Parameters.Parameter cweId;
        private DevExpress.XtraReports.Parameters.Parameter ParmValue;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        private GroupHeaderBand GroupHeader2;
        private DetailBand Detail;
        internal XRLabel xrLabel9;
        internal XRLabel xrLabel13;
        internal XRLabel xrLabel5;
        internal XRLabel xrLabel25;
        internal XRLabel xrLabel29;
        internal XRLabel xrLabel30;
        internal XRLabel xrLabel17;
        internal XRLabel xrLabel21;
        private GroupFooterBand GroupFooter1;
        internal XRLabel xrLabel32;
        internal XRLabel xrLabel28;
        internal XRLabel xrLabel24;
        internal XRLabel xrLabel31;
        internal XRLabel xrLabel37;
        internal XRLabel xrLabel18;
        internal XRLabel xrLabel22;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabel35;
        private XRLine xrLine1;
        internal XRLabel xrLabel36;
        private XRLabel xrLabel38;
        internal XRLabel xrLabel40;
        internal XRLabel xrLabel44;
        internal XRLabel xrLabel16;
        internal XRPageInfo chk_date;
        internal XRLabel xrLabel1;
        internal XRPageInfo xrPageInfo1;
        internal XRLabel xrLabel45;
        internal XRPageInfo chk_time;
        private XRLine xrLine2;
        private XRPanel xrPanel1;
        private XRLabel xrLabel48;
        private XRLabel xrLabel49;
        private XRLabel xrLabel50;
        private XRLabel xrLabel51;
        private XRLabel xrLabel52;
        private XRLabel xrLabel53;
        private XRLabel xrLabel54;
        private XRLabel xrLabel55;
        internal XRLabel xrLabel56;
        internal XRLabel xrLabel57;
        internal XRLabel xrLabel58;
        internal XRLabel xrLabel59;
        internal XRLabel xrLabel60;
        internal XRLabel xrLabel61;
        internal XRLabel xrLabel62;
        internal XRLabel xrLabel63;
        internal XRLabel xrLabel64;
        internal XRLabel xrLabel65;
        public XRLabel xrLabel33;
        public XRLabel xrLabel26;
        public XRLabel xrLabel34;
        public XRLabel xrLabel27;
        private XRLabel xrLabel66;
        private XRLabel xrLabel67;
        private XRLabel xrLabel68;
        private XRLabel xrLabel69;
        private XRLabel xrLabel70;
        private XRLabel xrLabel71;
        private XRLabel xrLabel72;
        private XRLabel xrLabel73;
        private XRLabel xrLabel74;
        private XRLabel xrLabel75;
        private GroupHeaderBand GroupHeader3;
        internal XRLabel xrLabel47;
        internal XRLabel xrLabel19;
        internal XRLabel xrLabel3;
        internal XRLabel xrLabel39;
        internal XRLabel xrLabel43;
        private XRLabel xrLabel46;
        internal XRLabel xrLabel41;
        internal XRLabel xrLabel42;
        private XRLabel xrLabel76;
        private XRLabel xrLabel77;
        internal XRPictureBox xrPictureBox1;
        internal XRLabel xrLabel2;
        internal XRLabel xrLabel8;
        private ReportFooterBand ReportFooter;
        internal XRLabel xrLabel78;
        internal XRLabel xrLabel79;
        internal XRLabel xrLabel80;
        internal XRLabel xrLabel81;
        internal XRLabel xrLabel82;
        internal XRLabel xrLabel83;
        internal XRLabel xrLabel84;
        internal XRLabel xrLabel85;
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
        internal XRLabel xrLabel86;
        private XRLabel xrLabel87;
        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        private XRLabel xrLabel88;
        private DevExpress.XtraReports.Parameters.Parameter parameter18;
        private DevExpress.XtraReports.Parameters.Parameter parameter19;
        int _x = 0;
        /// <summary>
        /// Running totals shared between the SummaryRowChanged handlers, which add to them, and the
        /// BeforePrint handlers, which display them; each starts at zero for every new report
        /// instance.
        /// </summary>
        double _SumWgCCarrL = 0;
        double _SumMWgCarrL = 0;
        double _SumAsWgLyL = 0;
        double _SumPsWgLyL = 0;
        double _SumWgLyLCouW = 0;
        double _SumChAmtCarrL = 0;
        double _SumLimbLam = 0;
        double _SumSupVal0 = 0;
        /// <summary>
        /// Designer container; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public LevelBrok()
        {
            // InitializeComponent must run first because SetRunDateTimeVisibility reads chk_date,
            // chk_time and their labels, and CurrentUser must be assigned before that call reads
            // its settings.
            InitializeComponent();
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(LevelBrok_DataSourceDemanded);
            CurrentUser = AppUser.GetUserObj();
            SetRunDateTimeVisibility();
        }

        /// <summary>
        /// Gives each run date and run time control the same visibility as its caption label, taken
        /// from the user's preferences. DataSourceDemanded can later show them but does not hide
        /// them.
        /// </summary>
        private void SetRunDateTimeVisibility()
        {
            chk_date.Visible = xrLabel1.Visible = CurrentUser.ShowRunDate;
            chk_time.Visible = xrLabel16.Visible = CurrentUser.ShowRunTime;
        }

        /// <summary>
        /// Reads the comma-separated ParmValue: part 0 is the XML file name, part 2 the show-date
        /// flag and part 3 the show-time flag; part 1 is not read here. For example
        /// "rows.xml,a,true,false" loads rows.xml, shows the date and leaves time visibility as the
        /// user setting left it. Fewer than four parts makes GetValue throw, and a flag that is not
        /// "true" or "false" (any case) makes Convert.ToBoolean throw.
        /// </summary>
        void LevelBrok_DataSourceDemanded(object sender, System.EventArgs e)
        {
            DataSet _d = new DataSet();
            string[] _param = ParmValue.Value.ToString().Split(',');
            // The file name is resolved against the download path and rejected if it falls outside
            // that folder before ReadXml loads it into the DataSet.
            _d.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath(""), Convert.ToString(_param.GetValue(0))));




            // The picture box gets the client logo URL only when one is found; a blank result
            // leaves its current image.
            ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber).If(x => !string.IsNullOrWhiteSpace(x), x => xrPictureBox1.ImageUrl = x);

            // Both ids must be non-empty to show the four labels. ReportHeader_BeforePrint_1 hides
            // them only when both are empty, so if exactly one is set, neither handler changes
            // them.
            if (CaseId.Value.ToString() != string.Empty && cweId.Value.ToString() != string.Empty)
            {
                xrLabel26.Visible = true;
                xrLabel33.Visible = true;
                xrLabel27.Visible = true;
                xrLabel34.Visible = true;


            }
            if (Convert.ToBoolean(_param.GetValue(2)))
            {
                xrLabel1.Visible = true;
                chk_date.Visible = true;
            }
            if (Convert.ToBoolean(_param.GetValue(3)))
            {
                xrLabel16.Visible = true;
                chk_time.Visible = true;
            }

            // Assigned last, after all layout changes, so the report binds to the freshly loaded
            // DataSet.
            this.DataSource = _d;
        }

        /// <summary>
        /// Appending "x" and taking the directory yields the folder basePath names when it ends
        /// with a separator: "C:\dl\" gives "C:\dl\x", then "C:\dl". A null basePath is treated as
        /// empty, so paths resolve against the current directory.
        /// </summary>
        private static string ResolveDownloadFile(string basePath, string fileName)
        {
            basePath = basePath ?? string.Empty;
            string baseDir = Path.GetDirectoryName(Path.GetFullPath(basePath + "x"));
            // The trailing separator makes the prefix test match whole folder names, so
            // "C:\dl2\f.xml" is not accepted under "C:\dl".
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            // GetFullPath collapses ".." segments before the check: "C:\dl\..\a.xml" becomes
            // "C:\a.xml", which fails the prefix test and throws.
            string fullPath = Path.GetFullPath(basePath + fileName);
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The report file must be located in the download folder.");
            return fullPath;
        }

        private void DetailBand_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrLabel2_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrLabel2.Text))
                _SumWgCCarrL += Convert.ToDouble(xrLabel2.Text);
        }

        private void xrLabel5_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrLabel5.Text))
                _SumMWgCarrL += Convert.ToDouble(xrLabel5.Text);
        }

        private void xrLabel9_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrLabel9.Text))
                _SumAsWgLyL += Convert.ToDouble(xrLabel9.Text);
        }

        private void xrLabel13_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrLabel13.Text))
                _SumPsWgLyL += Convert.ToDouble(xrLabel13.Text);
        }

        private void xrLabel17_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrLabel17.Text))
                _SumWgLyLCouW += Convert.ToDouble(xrLabel17.Text);
        }

        private void xrLabel21_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrLabel21.Text))
                _SumChAmtCarrL += Convert.ToDouble(xrLabel21.Text);
        }

        /// <summary>
        /// xrLabel30 feeds _SumSupVal0, which xrLabel3 and xrLabel31 display.
        /// </summary>
        private void xrLabel30_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrLabel30.Text))
                _SumSupVal0 += Convert.ToDouble(xrLabel30.Text);
        }

        /// <summary>
        /// Runs only once at least one page exists; it then shows the total labels and writes each
        /// running sum with the current culture's currency format, e.g. 1234.5 becomes "$1,234.50"
        /// under en-US. xrLabel46 is made visible but gets no text here.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Pages.Count != 0)
            {
                xrLabel46.Visible = true;
                xrLabel43.Visible = true;
                xrLabel42.Visible = true;
                xrLabel41.Visible = true;
                xrLabel39.Visible = true;
                xrLabel19.Visible = true;
                xrLabel47.Visible = true;
                xrLabel3.Visible = true;
                xrLabel43.Text = string.Format("{0:C}", _SumWgCCarrL);
                xrLabel42.Text = string.Format("{0:C}", _SumMWgCarrL);
                xrLabel41.Text = string.Format("{0:C}", _SumAsWgLyL);
                xrLabel39.Text = string.Format("{0:C}", _SumPsWgLyL);
                xrLabel19.Text = string.Format("{0:C}", _SumWgLyLCouW);
                xrLabel47.Text = string.Format("{0:C}", _SumChAmtCarrL);
                xrLabel3.Text = string.Format("{0:C}", _SumSupVal0);
            }
        }

        /// <summary>
        /// Each of these BeforePrint handlers copies one running total into a label as currency.
        /// The value covers only the rows summed before this band prints, not necessarily the whole
        /// data set.
        /// </summary>
        private void DetailBand_BeforePrint_1(object sender, CancelEventArgs e)
        {
            xrLabel8.Text = string.Format("{0:C}", _SumWgCCarrL);
        }

        private void DetailBand_BeforePrint_2(object sender, CancelEventArgs e)
        {
            xrLabel37.Text = string.Format("{0:C}", _SumMWgCarrL);
        }

        private void DetailBand_BeforePrint_3(object sender, CancelEventArgs e)
        {
            xrLabel18.Text = string.Format("{0:C}", _SumAsWgLyL);
        }

        private void DetailBand_BeforePrint_4(object sender, CancelEventArgs e)
        {
            xrLabel22.Text = string.Format("{0:C}", _SumPsWgLyL);
        }

        private void DetailBand_BeforePrint_5(object sender, CancelEventArgs e)
        {
            xrLabel24.Text = string.Format("{0:C}", _SumWgLyLCouW);
        }

        private void DetailBand_BeforePrint_6(object sender, CancelEventArgs e)
        {
            // Shows _SumChAmtCarrL, which the xrLabel21 summary handler accumulates.
            xrLabel28.Text = string.Format("{0:C}", _SumChAmtCarrL); ;
        }

        /// <summary>
        /// Shows _SumSupVal0 using the same currency format as the report header total in xrLabel3.
        /// </summary>
        private void DetailBand_BeforePrint_7(object sender, CancelEventArgs e)
        {
            xrLabel31.Text = string.Format("{0:C}", _SumSupVal0);
        }

        /// <summary>
        /// Counterpart of the check in DataSourceDemanded: the case and cwe labels are hidden only
        /// when both parameters are empty.
        /// </summary>
        private void ReportHeader_BeforePrint_1(object sender, CancelEventArgs e)
        {
            if (CaseId.Value.ToString() == string.Empty && cweId.Value.ToString() == string.Empty)
            {
                xrLabel26.Visible = false;
                xrLabel33.Visible = false;
                xrLabel27.Visible = false;
                xrLabel34.Visible = false;

            }

        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization; the base class is disposed in either case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
