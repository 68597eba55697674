/*
 * Builds a DevExpress report of cash segment rows that it loads from an XML file on the server and
 * groups by state. When the report asks for data, it sets the firm's logo and resolves the file
 * named by the JSon_filePath parameter against the download folder through GetDownloadFilePath. It
 * then loads that file into a DataTable and adds a stateID grouping to the group header.
 * BeforePrint handlers then use report parameters (isOpen1, isOpen2, printtotalonly,
 * EntireExchange) and current row values to hide page-info labels, set Y/N flags and fill the
 * segment and client cells. The constructor runs InitializeComponent before subscribing to
 * DataSourceDemanded, so the handlers find their controls and parameters already created.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using BLL;
using ExtensionMethods;
using DevExpress.XtraReports.Parameters;
using System.Data;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using FenraTo;
using System.Web.UI;
using HtmlTextWriter = System.Web.UI.HtmlTextWriter;
namespace SolvoRa.Report.Report.MISReports.StampChargesReport
{
    public partial class CashSegmentRPT : ReportBase
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRTable xrTable15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.Parameters.Parameter FromDate;
        private DevExpress.XtraReports.Parameters.Parameter ToDate;
        /// <summary>
        /// isOpen1 and isOpen2 are read as strings in CashSegmentRPT_BeforePrint; a value equal to
        /// "0" hides the matching page-info label pair.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter isOpen1;
        private DevExpress.XtraReports.Parameters.Parameter isOpen2;
        private DevExpress.XtraReports.Parameters.Parameter serialNo1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell MetadataPriceTotal;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
        private DevExpress.XtraReports.UI.XRTableCell CashCounterHeading;
        private DevExpress.XtraReports.UI.XRTableCell StateIDHeading;
        private DevExpress.XtraReports.UI.XRTableCell CashCounterIDHeading;
        private DevExpress.XtraReports.UI.XRTableCell MetadataPriceHeading;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell SrlNoHeading;
        private DevExpress.XtraReports.UI.XRTableCell StateNameHeading;
        private DevExpress.XtraReports.UI.XRTableCell PriceChargesHeading;
        private DevExpress.XtraReports.UI.XRTableCell VoucherValueHeading;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        /// <summary>
        /// Compared in NonQualifyAmountCell_BeforePrint against each row's SrlNoHeadingGrp value to
        /// choose between Y and N for PriceChargesHeading.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter printtotalonly;
        public DevExpress.XtraReports.Parameters.Parameter StartDate;
        public DevExpress.XtraReports.Parameters.Parameter EndDate;
        private DevExpress.XtraReports.UI.XRPictureBox XRLogo;
        private DevExpress.XtraReports.UI.XRTableCell PriceChargesTotal;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell CashCounterName;
        private DevExpress.XtraReports.UI.XRTableCell CashCounterData;
        /// <summary>
        /// Shows the CashCounterName and CashCounterData cells only when its value equals the
        /// string "True".
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter EntireExchange;
        private DevExpress.XtraReports.UI.XRTableCell MetadataTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel Select;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel Entirexchange;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRControlStyle HeadingDetailStyle;
        private DevExpress.XtraReports.UI.XRControlStyle FormItemStyle;
        private DevExpress.XtraReports.UI.XRControlStyle HeadingStyle;
        private DevExpress.XtraReports.UI.XRControlStyle VeflywhiteStyle;
        private DevExpress.XtraReports.UI.XRControlStyle VeflyblackStyle;
        private DevExpress.XtraReports.UI.XRControlStyle EliteStyle;
        private DevExpress.XtraReports.UI.XRControlStyle xyReportStyle;
        private DevExpress.XtraReports.UI.XRControlStyle BlankStyle;
        private DevExpress.XtraReports.UI.XRControlStyle PinnacleStyle;
        private DevExpress.XtraReports.UI.XRControlStyle MidnightBlueStyle;
        private System.ComponentModel.IContainer components = null;
        public CashSegmentRPT()
        {
            InitializeComponent();
            // The logo lookup in the data handler reads CurrentUser.FirmNumber, so the user has to
            // be set before any data is demanded.
            CurrentUser = FenraTo.Web.AppUser.GetUserObj();
            // Turns off the viewer's parameter prompt, so parameter values must be supplied by the
            // caller before the report runs.
            RequestParameters = false;
            // Data is loaded lazily, only when the report asks for its data source, not at
            // construction.
            this.DataSourceDemanded += CashSegmentRPT_DataSourceDemanded;
        }
        void CashSegmentRPT_DataSourceDemanded(object sender, EventArgs e)
        {
            #region Logo

            // If the firm has no logo URL (null or whitespace), XRLogo keeps whatever image the
            // designer gave it.
            string url = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!String.IsNullOrWhiteSpace(url))
                this.XRLogo.ImageUrl = url;


            #endregion
            DataTable StateData = new DataTable();
            // The file name comes from the JSon_filePath parameter; an unset parameter gives null,
            // which GetDownloadFilePath treats as an empty name. The DataTable's columns come from
            // the XML, so the row fields the handlers read (stateID, SrlNoHeadingGrp, ClientCode)
            // must be present in it.
            XmlReadMode state = StateData.ReadXml(GetDownloadFilePath(bllBase.getDownloadPath("", false), Parameters["JSon_filePath"].Value?.ToString()));
            StateData.TableName = "StateData";
            this.DataSource = StateData;
            // Each demand for data adds a stateID grouping, so rows are split into one group
            // header per state in the order the XML supplies them.
            GroupField groupField = new GroupField("stateID");
            GroupHeader1.GroupFields.Add(groupField);
        }
        /// <summary>
        /// Joins basePath and fileName as plain strings and resolves the result to a full path,
        /// throwing UnauthorizedAccessException unless it begins with the resolved base folder
        /// (case-insensitive). For example, base C:\dl\ with file a.xml gives C:\dl\a.xml, which is
        /// returned. With file ..\a.xml it resolves to C:\a.xml, which does not start with C:\dl\
        /// and throws.
        /// </summary>
        private static string GetDownloadFilePath(string basePath, string fileName)
        {
            string combined = (basePath ?? "") + (fileName ?? "");
            // An empty base is resolved as the current directory, so a bare file name is then
            // checked against the process's working folder.
            string root = System.IO.Path.GetFullPath(String.IsNullOrEmpty(basePath) ? "." : basePath);
            if (String.IsNullOrEmpty(basePath)
                || basePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString())
                || basePath.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString()))
            {
                // The separator is trimmed and added back only when the base is empty or already
                // ends in a separator, so root ends in exactly one separator in those cases.
                root = root.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            }
            // An empty combined string resolves to the current directory instead of passing an
            // empty path to GetFullPath.
            string full = System.IO.Path.GetFullPath(String.IsNullOrEmpty(combined) ? "." : combined);
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            return full;
        }
        void CashSegmentRPT_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Equals compares against the string "0", so a parameter holding a non-string zero
            // would not match and the labels would stay visible.
            if (isOpen1.Value.Equals("0"))
            {
                xrPageInfo5.Visible = false;
                xrLabel5.Visible = false;
            }
            if (isOpen2.Value.Equals("0"))
            {
                xrPageInfo3.Visible = false;
                xrLabel10.Visible = false;
            }



        }

        void NonQualifyAmountCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Convert.ToString turns a null or DBNull column value into an empty string, so a
            // missing group value simply compares as empty.
            string pageBreakValue = Convert.ToString(GetCurrentColumnValue("SrlNoHeadingGrp"));
            if (printtotalonly.Value.Equals(pageBreakValue))
                PriceChargesHeading.Text = "Y";
            else
                PriceChargesHeading.Text = "N";
        }

        void EntirexchangeCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // As with the isOpen checks, this is a string comparison, so only a value equal to
            // "True" shows the cells.
            if (EntireExchange.Value.Equals("True"))
            {
                CashCounterName.Visible = CashCounterData.Visible = true;
                CashCounterData.Text = "Y";
            }
            else
            {
                // Only visibility is reset here; CashCounterData keeps whatever text it already
                // had while hidden.
                CashCounterName.Visible = CashCounterData.Visible = false;
            }
        }

        // Handlers the designer half wires, written as in DerivativeSegment: nothing to set in the top
        // margin, the segment this report covers, and the client code of the row (the fourth column).
        void TopMargin_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) { }
        void SegmentValueCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) { SegmentValueCell.Text = "Cash"; }
        /// <summary>
        /// Reads ClientCode from the row being printed, so it must run during detail-band printing,
        /// when a current row exists.
        /// </summary>
        void DetailCell4_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) { DetailCell4.Text = Convert.ToString(GetCurrentColumnValue("ClientCode")); }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer created container-held components; the
            // base class disposes the report's own controls afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
