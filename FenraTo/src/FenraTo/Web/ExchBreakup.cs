/*
 * Builds an exchange breakup report from an XML file named in a comma-separated parameter, adding
 * computed columns and a sort and filter chosen by that parameter. The constructor wires the
 * data-source event and sets run date and time visibility from the current user. When data is
 * demanded, the file path is checked against the download folder before it is read. Footer labels
 * show running totals held in fields, formatted as they print.
 */
using DevExpress.XtraReports.UI;
using ExtensionMethods;
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using SolvoRa.Report;
using Model;

namespace FenraTo.Web
{
    public partial class ExchBreakup : ReportBase
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private GroupHeaderBand GroupHeader1;
        private GroupHeaderBand GroupHeader2;
        private GroupHeaderBand GroupHeader3;
        private Parameter parameter1;
        private Parameter prmUserId;
        private Parameter parameter3;
        private Parameter parameter4;
        private Parameter parameter5;
        private Parameter parameter6;
        private Parameter parameter7;
        private Parameter parameter8;
        private Parameter parameter9;
        private Parameter parameter10;
        private Parameter parameter11;
        private Parameter parameter12;
        private Parameter parameter13;
        private Parameter parameter14;
        private Parameter parameter15;
        private Parameter parameter16;
        private Parameter parameter17;
        private Parameter parameter18;
        private Parameter parameter19;
        private Parameter parameter20;
        private Parameter parameter21;
        internal XRPageInfo lblRunDateVal;
        internal XRLabel lblRunDate;
        private XRLabel lblTitle;
        internal XRLabel lblFirmName;
        internal XRLabel lblRunTime;
        internal XRPageInfo lblRunTimeVal;
        internal XRPictureBox picLogo;
        internal XRLabel lblPage;
        internal XRPageInfo pageInfoPage;
        private XRLine line1;
        private XRLine line2;
        internal XRLabel label1;
        internal XRLabel label2;
        internal XRLabel label3;
        internal XRLabel label4;
        internal XRLabel label5;
        internal XRLabel label6;
        internal XRLabel label7;
        internal XRLabel label8;
        internal XRLabel label9;
        internal XRLabel label10;
        internal XRLabel label11;
        internal XRLabel label12;
        internal XRLabel label13;
        internal XRLabel label14;
        internal XRLabel label15;
        internal XRLabel label16;
        internal XRLabel label17;
        internal XRLabel label18;
        internal XRLabel label19;
        internal XRLabel label20;
        internal XRLabel label21;
        internal XRLabel label22;
        internal XRLabel label23;
        internal XRLabel label24;
        internal XRLabel label25;
        internal XRLabel label26;
        internal XRLabel label27;
        internal XRLabel label28;
        internal XRLabel label29;
        private GroupFooterBand GroupFooter1;
        internal XRLabel label30;
        internal XRLabel lblTotalStart;
        internal XRLabel lblExchInterstPaym;
        internal XRLabel lblMiscPaym;
        internal XRLabel lblCloseAssetResult;
        internal XRLabel lblTotalStartAssets;
        internal XRLabel lblMiscellAssetDebit;
        internal XRLabel lblMiscellAssetCredit;
        internal XRLabel label31;
        internal XRLabel label32;
        private XRControlStyle controlStyle1;
        private XRControlStyle controlStyle2;
        private XRControlStyle controlStyle3;
        private XRControlStyle controlStyle4;
        private XRControlStyle controlStyle5;
        private XRControlStyle controlStyle6;
        private XRControlStyle controlStyle7;
        private XRControlStyle controlStyle8;
        private XRControlStyle controlStyle9;
        private XRControlStyle controlStyle10;
        internal XRLabel label33;
        internal XRLabel label34;
        private XRLabel label35;
        internal XRLabel label36;
        internal XRLabel label37;
        private XRLabel label38;
        private XRLabel label39;
        private XRLabel label40;
        private XRLabel label41;
        private XRLabel label42;
        private XRLabel label43;
        private XRLabel label44;
        private XRLabel label45;
        private XRLabel label46;
        private XRLabel label47;
        private XRLabel label48;
        private XRLabel label49;
        private XRLabel label50;
        private XRLabel label51;
        private XRLabel label52;
        private XRLabel label53;
        private PageFooterBand PageFooter;
        private XRLine line3;

        /// <summary>
        /// Report-wide accumulators read by the footer label BeforePrint handlers; all start at
        /// zero, so a label prints the zero format unless the value changes before that label
        /// prints.
        /// </summary>
        int i = 0;
        double ExStart = 0, ExInterest = 0, ExMisc = 0, CloseBalance = 0, TotalStartAssets = 0, MiscellAssetsDebit = 0, MiscellAssetCredit = 0, Minimum = 0;
        private System.ComponentModel.IContainer components = null;

        public ExchBreakup()
        {
            // InitializeComponent must run first: SetRunDateTimeVisibility below touches the run
            // date and time labels it creates.
            InitializeComponent();
            DataSourceDemanded += ReportBase_DataSourceDemanded;
            // CurrentUser is set before SetRunDateTimeVisibility and the data-source handler, both
            // of which read it.
            CurrentUser = AppUser.GetUserObj();
            SetRunDateTimeVisibility();
        }

        /// <summary>
        /// Loads the report data when the report asks for it and binds the ExchangeBreakup table as
        /// the data member.
        /// </summary>
        void ReportBase_DataSourceDemanded(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();

            // The parameter holds at least two comma-separated values: element 0 is the data file
            // name and element 1 is the grouping mode; with no comma, GetValue(1) throws
            // IndexOutOfRangeException.
            string[] parmArray = prmUserId.Value.ToString().Split(',');

            // The file name is joined to the download path and checked by ResolveDownloadFile,
            // which throws before ReadXml if the result leaves that folder.
            ds.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), parmArray.GetValue(0).ToString()));

            string logoUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // With a blank URL the picture box keeps whatever it was given at design time.
            if (!string.IsNullOrWhiteSpace(logoUrl))
            {
                picLogo.ImageUrl = logoUrl;
                picLogo.Sizing = ImageSizeMode.StretchImage;
            }

            // Expression columns are computed from each row's own values; for example OpenAssets
            // 100 and CloseAssets 50 give TotalAssets 150.
            ds.Tables["ExchangeBreakup"].Columns.Add("TotalAssets", typeof(decimal)).Expression = "OpenAssets+CloseAssets";
            ds.Tables["ExchangeBreakup"].Columns.Add("TotalLiabilities", typeof(decimal)).Expression = "OpenLiabilities+CloseLiabilities";
            ds.Tables["ExchangeBreakup"].Columns.Add("AssetsStartNetProfit", typeof(decimal)).Expression="OpenAssets+(CloseProfit-OpenProfit)";
            ds.Tables["ExchangeBreakup"].Columns.Add("AssetsStartNetLoss", typeof(decimal)).Expression = "OpenAssets+(OpenLoss-CloseLoss)";
            ds.Tables["ExchangeBreakup"].Columns.Add("LiabilitiesStartNetProfit", typeof(decimal)).Expression = "OpenLiabilities+(CloseProfit-OpenProfit)";
            ds.Tables["ExchangeBreakup"].Columns.Add("LiabilitiesStartNetLoss", typeof(decimal)).Expression = "OpenLiabilities+(OpenLoss-CloseLoss)";
            // With CloseProfit 30, OpenProfit 10, OpenLoss 5 and CloseLoss 2, ExchangeResult is 30
            // - 10 + 5 - 2 = 23.
            ds.Tables["ExchangeBreakup"].Columns.Add("ExchangeResult", typeof(decimal)).Expression = "CloseProfit-OpenProfit+OpenLoss-CloseLoss";
            // Each grouping mode sets the default view's sort, and most also restrict rows by
            // SortByStr (1, 2 or 3); the row filter is fixed per mode, not taken from the
            // parameter.
            if (parmArray.GetValue(1).ToString() == "Symbol-Contract")
            {
                ds.Tables["ExchangeBreakup"].DefaultView.Sort = "Symbol";
                ds.Tables["ExchangeBreakup"].DefaultView.RowFilter = "SortByStr=1";
            }
            else if (parmArray.GetValue(1).ToString() == "Settlement-Day")
            {
                ds.Tables["ExchangeBreakup"].DefaultView.RowFilter = "SortByStr=1";
                ds.Tables["ExchangeBreakup"].DefaultView.Sort = "SettlDay";
            }
            else if (parmArray.GetValue(1).ToString() == "Asset-Liability")
            {
                ds.Tables["ExchangeBreakup"].DefaultView.Sort = "SortByStr";
                ds.Tables["ExchangeBreakup"].DefaultView.RowFilter = "SortByStr=1";
            }
            else if (parmArray.GetValue(1).ToString() == "Net-Code")
            {
                ds.Tables["ExchangeBreakup"].DefaultView.Sort = "Symbol";
                ds.Tables["ExchangeBreakup"].DefaultView.RowFilter = "SortByStr=2";
            }
            else if (parmArray.GetValue(1).ToString() == "Net-Code-Customer")
            {
                ds.Tables["ExchangeBreakup"].DefaultView.RowFilter = "SortByStr=3";
                ds.Tables["ExchangeBreakup"].DefaultView.Sort = "SettlDay, Symbol";
            }
            else if (parmArray.GetValue(1).ToString() == "Net-Code-Starinfo")
            {
                ds.Tables["ExchangeBreakup"].DefaultView.Sort = "SortByStr";
                ds.Tables["ExchangeBreakup"].DefaultView.RowFilter = "SortByStr=2";
            }
            else
            {
                // These three modes only sort and keep every row; any mode not named here leaves
                // the view unsorted and unfiltered.
                if (parmArray.GetValue(1).ToString() == "Customer")
                    ds.Tables["ExchangeBreakup"].DefaultView.Sort = "Symbol";
                if (parmArray.GetValue(1).ToString() == "RegDateTime")
                    ds.Tables["ExchangeBreakup"].DefaultView.Sort = "CompCode";
                if (parmArray.GetValue(1).ToString() == "Time")
                    ds.Tables["ExchangeBreakup"].DefaultView.Sort = "SortByStr";
            }

            // MiscellValue sums the exchange, interest rate and miscellaneous amounts for each
            // row.
            ds.Tables["ExchangeBreakup"].Columns.Add("MiscellValue", typeof(decimal)).Expression = "Exchange + InterestRate + Miscell";

            // DataMember names the table inside the DataSet that the bands bind to.
            DataMember = "ExchangeBreakup";
            DataSource = ds;
        }
        /// <summary>
        /// Joins basePath and fileName by plain string concatenation and returns that joined string
        /// unchanged, after checking that its full path stays under the folder implied by basePath,
        /// else throwing ArgumentException.
        /// </summary>
        private static string ResolveDownloadFile(string basePath, string fileName)
        {
            // A null base path is treated as empty, so the root becomes the current directory.
            string prefix = basePath ?? string.Empty;
            string path = prefix + fileName;
            // A prefix ending in a separator is itself the folder; otherwise its last segment is a
            // file-name prefix, so "C:\dl\rep_" gives root "C:\dl\" and "a.xml" becomes
            // "C:\dl\rep_a.xml".
            string root = prefix.Length == 0 || prefix.EndsWith(Path.DirectorySeparatorChar.ToString()) || prefix.EndsWith(Path.AltDirectorySeparatorChar.ToString())
                ? Path.GetFullPath(prefix.Length == 0 ? "." : prefix)
                : Path.GetDirectoryName(Path.GetFullPath(prefix));
            // The trailing separator keeps a root like "C:\dl" from matching a sibling such as
            // "C:\dlx\".
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." segments first, so with root "C:\dl\" a name of "..\x.xml"
            // resolves to "C:\x.xml" and is rejected; the comparison ignores case.
            if (!Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The requested file is outside the download folder.");
            return path;
        }
        /// <summary>
        /// Shows the run date and run time labels, each with its value, only when the user's
        /// settings ask for them.
        /// </summary>
        private void SetRunDateTimeVisibility()
        {
            lblRunDate.Visible = lblRunDateVal.Visible = CurrentUser.ShowRunDate;
            lblRunTime.Visible = lblRunTimeVal.Visible = CurrentUser.ShowRunTime;
        }
        /// <summary>
        /// The footer handlers below share one three-section format: positives get a leading space,
        /// negatives a minus sign, and zero prints as a single space; 1234.56 prints " 1,234.6" and
        /// -1234.56 prints "-1,234.6".
        /// </summary>
        private void lblTotalStart_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A non-zero value that rounds to zero at one decimal, such as 0.04, falls to the
            // third section and also prints as a blank.
            lblTotalStart.Text = string.Format("{0: #,###.#;-#,###.#; }", ExStart);
        }
        /// <summary>
        /// Writes the interest total held in ExInterest into its footer label at print time.
        /// </summary>
        private void lblExchInterstPaym_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lblExchInterstPaym.Text = string.Format("{0: #,###.#;-#,###.#; }", ExInterest);
        }
        /// <summary>
        /// Writes the miscellaneous total held in ExMisc; a value like 0.5 prints " .5" because the
        /// pattern has no required digit before the point.
        /// </summary>
        private void lblMiscPaym_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lblMiscPaym.Text = string.Format("{0: #,###.#;-#,###.#; }", ExMisc);
        }
        /// <summary>
        /// Prints the closing balance accumulator in the same format.
        /// </summary>
        private void lblCloseAssetResult_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lblCloseAssetResult.Text = string.Format("{0: #,###.#;-#,###.#; }", this.CloseBalance);
        }
        /// <summary>
        /// Prints the total start assets accumulator in the same format.
        /// </summary>
        private void lblTotalStartAssets_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lblTotalStartAssets.Text = string.Format("{0: #,###.#;-#,###.#; }", this.TotalStartAssets);
        }
        /// <summary>
        /// Prints the miscellaneous asset debit accumulator in the same format.
        /// </summary>
        private void lblMiscellAssetDebit_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lblMiscellAssetDebit.Text = string.Format("{0: #,###.#;-#,###.#; }", this.MiscellAssetsDebit);
        }
        /// <summary>
        /// Prints the miscellaneous asset credit accumulator in the same format.
        /// </summary>
        private void lblMiscellAssetCredit_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lblMiscellAssetCredit.Text = string.Format("{0: #,###.#;-#,###.#; }", this.MiscellAssetCredit);
        }
    }
}
