/*
 * Builds a DevExpress report that lays out the rows of a DataSet in groups, with firm-name,
 * financial-year and logo headings. Both constructors only prepare the report: the default one
 * also sets whether the run date and time show, and the other takes a prepared DataSet, a logo
 * stream and a financial year. Binding happens later, in the DataSourceDemanded handler. That
 * handler may reload the DataSet from an XML file named by the from-date parameter, then sets
 * captions, logo placement and group fields, and binds the report and its VATReceiptVoucher detail
 * band. GetDownloadFilePath keeps that file name inside the download folder.
 */
namespace FenraTo.Web.Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using ExtensionMethods;
    using SolvoRa.Report;
    using Model;

    /// <summary>
    /// Summary description for IXVATOClientBreakUp.
    /// </summary>
    public partial class IXVATOClientBreakUp : ReportBase
    {
        #region Declaration
        private double cCuriCoin;
        private double cCuriNote;
        /// <summary>
        /// Report data. The DataSourceDemanded handler reads firm_name from row 0 of its FirmInfo
        /// table, and the detail band reads its VATReceiptVoucher table, both by name.
        /// </summary>
        public DataSet moRpt;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        internal XRPageInfo xrPageInfo2;
        internal XRLabel textBox1;
        internal XRLabel lblDateFormate;
        internal XRPageInfo printDate;
        internal XRPageInfo pageInfo1;
        internal XRLabel label3;
        private XRLine xrLine1;
        private Parameter prmHdrText;
        private XRLabel label5;
        internal XRLabel label4;
        private XRPanel xrPanel1;
        internal XRLabel label2;
        private Parameter prmShowTotalation;
        private Parameter prmOption1;
        private Parameter prmOption2;
        private Parameter prmOption3;
        private XRLabel lblCaptionFinancialYear;
        internal XRLabel lblDatePeriod;
        private XRLabel label6;
        private Parameter parDteFrmDate;
        private Parameter parDteToDate;
        private Parameter prmOption4;
        internal XRLabel xrLabel8;
        internal XRLabel XRLabel22;
        internal XRLabel xrLabel10;
        internal XRLabel textBox2;
        internal XRLabel XRLabel5;
        internal XRLabel lblCaptionCustomerReturn;
        internal XRLabel xrLabel13;
        internal XRLabel xrLabel14;
        internal XRLabel xrLabel15;
        internal XRLabel xrLabel16;
        internal XRLabel xrLabel17;
        internal XRLabel xrLabel18;
        internal XRLabel xrLabel19;
        internal XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        private XRLabel xrLabel23;
        private XRLabel xrLabel24;
        public XRLabel xrLabel43;
        internal XRLabel xrLabel44;
        public XRLabel xrLabel45;
        internal XRLabel xrLabel46;
        internal XRLabel xrLabel47;
        public XRLabel xrLabel51;
        private XRLabel xrLabel52;
        private XRLabel xrLabel53;
        private XRLabel xrLabel54;
        private XRLabel xrLabel55;
        private CalculatedField fldCustomerName;
        private CalculatedField fldVATNo;
        private CalculatedField fldQuarter;
        private CalculatedField fldSerialNoLin;
        private GroupFooterBand GroupFooter1;
        private DetailReportBand VATReceiptVoucher;
        private DetailBand xrDetailResetage;
        private GroupHeaderBand GroupHeader2;
        private GroupHeaderBand GroupHeader3;
        private XRLabel label7;
        internal XRLabel label8;
        private XRLabel label9;
        private XRLabel label10;
        private XRLabel label11;
        private XRLabel label12;
        private XRLabel label13;
        internal XRLabel label14;
        private XRLabel label15;
        private XRLabel label16;
        private XRLabel label17;
        private XRLabel label18;
        private XRLabel label19;
        private XRLabel label20;
        private XRLabel label21;
        private XRLabel label22;
        internal XRLabel label23;
        private GroupHeaderBand GroupHeader5;
        internal XRLabel label24;
        internal XRLabel label25;
        internal XRLabel label26;
        internal XRLabel label27;
        internal XRLabel label28;
        internal XRLabel label29;
        internal XRLabel label30;
        internal XRLabel label31;
        private XRTable xrTable1;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTable XRTable2;
        private XRTableRow XRTableRow2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell TblDtlColSalesRegionName;
        private XRTableCell TblDtlColSalesRegionServiceSalesRegion;
        private XRTableCell TblDtlColSalesRegionIXVATOWithheldSalesRegion;
        private XRTableCell TblDtlColSalesRegionPrevIXVATODueSalesRegion;
        private XRTableCell TblDtlColSalesRegionTotalSalesRegion;
        private XRTableCell TblDtlColSalesRegionIXVATODueSalesRegion;
        private XRTableCell TblDtlColSalesRegionInterestChargedSalesRegion;
        private XRTableCell TblDtlColSalesRegionPenaltySalesRegion;
        private XRTableCell TblDtlColSalesRegionIXVATOPaidSalesRegion;
        private XRTableCell TblDtlColSalesRegionIXVATOBalanceSalesRegion;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private GroupFooterBand GroupFooter2;
        private XRTable XRTable3;
        private XRTableRow XRTableRow3;
        private XRTableCell xrTableCell1;
        private XRTableCell TblFtrColSalesRegionServiceSalesRegion;
        private XRTableCell TblFtrColSalesRegionIXVATOWithheldSalesRegion;
        private XRTableCell TblFtrColSalesRegionPrevIXVATODueSalesRegion;
        private XRTableCell TblFtrColTotalSalesRegion;
        private XRTableCell TblFtrColIXVATODueSalesRegion;
        private XRTableCell TblFtrColInterestChargedSalesRegion;
        private XRTableCell TblFtrColPenaltySalesRegion;
        private XRTableCell TblFtrColIXVATOPaidSalesRegion;
        private XRTableCell TblFtrColIXVATOBalanceSalesRegion;
        private Parameter prmSalesRegionFrom;
        private Parameter prmSalesRegionTo;
        private XRLabel label1;
        internal XRLabel XRLabel2;
        internal XRPageInfo PageInfo3;
        internal XRLabel lblCustomerName;
        private CalculatedField fldMonth;
        private CalculatedField fldYear;
        internal XRLabel xrLabel11;
        internal XRLabel xrLabel12;
        private Parameter parFirmType;
        private XRPictureBox xrPictureBox1;
        private GroupFooterBand GroupFooter3;
        private XRTable XRTable8;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRControlStyle TableCellStyle3rd;
        private XRControlStyle TableCellStyle1st;
        private XRControlStyle TableCellStyle4richTxt;
        private XRControlStyle TableCellStyle2nd;
        private XRControlStyle DevExpressBandDetail;
        private XRControlStyle DevExpressBandDetail5;
        private XRControlStyle DevExpressBandDetail6;
        private XRControlStyle DevExpressBandDetail7LeftAlign;
        private XRControlStyle DevExpressBandDetail8RightAlign;
        private XRControlStyle DevExpressBandDetaNextOrDown;
        private XRLine xrLine2;
        /// <summary>
        /// Replaced in both constructors by AppUser.GetUserObj(), so this initializer's instance
        /// only lives until then.
        /// </summary>
        private modUser moUser = new modUser();
        /// <summary>
        /// Holds the logo stream passed to the parameterised constructor; the default constructor
        /// leaves it null.
        /// </summary>
        private MemoryStream memStreaBarcode = null;
        private string sFirmTin = string.Empty;
        /// <summary>
        /// The parameterised constructor sets this, but the DataSourceDemanded handler overwrites
        /// it with moUser.FinancialYear before the caption is built, so the caption always shows
        /// the user's financial year.
        /// </summary>
        private string sFinancialYear = string.Empty;
        private string sFirmName = string.Empty;
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Default contructor
        /// </summary>
        public IXVATOClientBreakUp()
        {
            // Must run first, because ShowRunDateTime and the handler use labels and bands created
            // here.
            InitializeComponent();
            moUser = AppUser.GetUserObj();
            // Only this constructor applies the user's run-date and run-time settings; the
            // parameterised one keeps the designer's visibility for those labels.
            ShowRunDateTime();
            // Data binding is deferred to this event, so parameter values entered before the
            // report builds can pick the data file.
            DataSourceDemanded += ReportBase_DataSourceDemanded;
        }

        /// <summary>
        /// Contructor for parameter passing
        /// </summary>
        public IXVATOClientBreakUp(DataSet moRpt, string path, MemoryStream logo, string tcFinancialYear)
        {
            InitializeComponent();
            moUser = AppUser.GetUserObj();
            memStreaBarcode = logo;
            // May be replaced later: a non-blank from-date parameter makes the handler load a new
            // DataSet in place of this one.
            this.moRpt = moRpt;
            this.sFinancialYear = tcFinancialYear;
            DataSourceDemanded += ReportBase_DataSourceDemanded;

        }
        /// <summary>
        /// Shows or hides the run-date pair and the run-time pair of page-info controls separately,
        /// from the user's ShowRunDate and ShowRunTime flags.
        /// </summary>
        private void ShowRunDateTime()
        {
            lblDateFormate.Visible = printDate.Visible = moUser.ShowRunDate;
            textBox1.Visible = xrPageInfo2.Visible = moUser.ShowRunTime;
        }

        #region Events
        /// <summary>
        /// Runs when the report needs its data. It loads the data file if one is named, sets the
        /// logo, firm name and year captions, adds grouping, then binds the DataSet last so all
        /// band settings are in place first.
        /// </summary>
        private void ReportBase_DataSourceDemanded(object sender, EventArgs e)
        {
            sFinancialYear = moUser.FinancialYear;
            // The from-date parameter's text is used as a file name here, not as a date; blank or
            // whitespace keeps the DataSet already in moRpt.
            if (parDteFrmDate.Value.ToString().Trim() != string.Empty)
            {
                this.moRpt = new DataSet();
                 // Reads the XML into a fresh DataSet; GetDownloadFilePath throws
                 // ArgumentException if the name resolves outside the download folder.
                 this.moRpt.ReadXml(GetDownloadFilePath(BLL.bllBase.getDownloadPath("", false), parDteFrmDate.Value.ToString()));
            }
            var strClientLogoUrl = HelperMethods.ClientLogoUrl(moUser.FirmNumber);
            // No logo URL means the picture box keeps its designer image and layout.
            if (!string.IsNullOrWhiteSpace(strClientLogoUrl))
            {
                xrPictureBox1.ImageUrl = strClientLogoUrl;
                // One firm number gets a wider box placed further left with Squeeze sizing; every
                // other firm gets a smaller box with AutoSize.
                if (moUser.FirmNumber == "12591")
                {
                    xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(626.1059F, 36.70831F);
                    xrPictureBox1.SizeF = new System.Drawing.SizeF(181.29F, 52F);
                    xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
                }
                else
                {
                    xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(724.9418F, 36.70831F);
                    xrPictureBox1.SizeF = new System.Drawing.SizeF(80.68372F, 42.5F);
                    xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
                }
            }
            // Throws if the FirmInfo table is missing (null table) or has no rows (index 0 out of
            // range), so the data must always carry at least one firm row.
            sFirmName = moRpt.Tables["FirmInfo"].Rows[0]["firm_name"].ToString().Trim();
            label1.Text = sFirmName;

            label2.Text = "FINANCIAL YEAR " + sFinancialYear;
            // GroupHeader1, 2 and 3 each group on GroupLevel1 ascending, so their headers and
            // footers repeat once per distinct GroupLevel1 value.
            GroupHeader1.GroupFields.AddRange(new GroupField[] { new DevExpress.XtraReports.UI.GroupField("GroupLevel1", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader2.GroupFields.AddRange(new GroupField[] { new DevExpress.XtraReports.UI.GroupField("GroupLevel1", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader3.GroupFields.AddRange(new GroupField[] { new DevExpress.XtraReports.UI.GroupField("GroupLevel1", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            // Listed order sets sort priority. A new GroupHeader5 section starts whenever any of
            // the six values changes within a GroupLevel1 group. For example, two rows that differ
            // only in SerialNoLin print as separate sections.
            GroupHeader5.GroupFields.AddRange(new GroupField[] {
                new DevExpress.XtraReports.UI.GroupField("GroupLevel1", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                new DevExpress.XtraReports.UI.GroupField("Description", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                new DevExpress.XtraReports.UI.GroupField("Month", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                new DevExpress.XtraReports.UI.GroupField("Quarter", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                new DevExpress.XtraReports.UI.GroupField("Year", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                new DevExpress.XtraReports.UI.GroupField("SerialNoLin", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            // Convert.ToBoolean turns a null value into false, which also removes the page break.
            // A string other than "True" or "False" throws FormatException.
            if (!Convert.ToBoolean(Parameters["prmShowTotalation"].Value))
            {
                GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
            }
            // The main report and the detail band both point at the same DataSet; DataMember picks
            // the VATReceiptVoucher table for the band.
            DataSource = moRpt;
            VATReceiptVoucher.DataMember = "VATReceiptVoucher";
            VATReceiptVoucher.DataSource = moRpt;
        }

        public void ExportPdf(string FileName)
        {
            // Passes null for the export options to the report's ExportToPdf overload and writes
            // to the given file name.
            ExportToPdf(FileName, null);
        }

        /// <summary>
        /// Resolves basePath plus fileName to an absolute path and returns it only if it lies
        /// strictly inside basePath. Otherwise it throws ArgumentException naming fileName.
        /// </summary>
        private static string GetDownloadFilePath(string basePath, string fileName)
        {
            // With an empty basePath the root is the current directory with one trailing
            // separator, so a sibling folder whose name starts the same cannot pass the prefix
            // test.
            string root = string.IsNullOrEmpty(basePath)
                ? Path.GetFullPath(".").TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar
                : Path.GetFullPath(basePath);
            // The two parts are joined by plain string concatenation, so any separator between
            // folder and file must already be present. For example, "C:\dl\" + "r.xml" gives
            // "C:\dl\r.xml", and "C:\dl\" + "..\x.xml" resolves to "C:\x.xml".
            string fullPath = Path.GetFullPath((basePath ?? string.Empty) + fileName);
            // Case-insensitive prefix test: "C:\dl\r.xml" passes against root "C:\dl\", while
            // "C:\x.xml" fails and throws. A result as long as the root is the folder itself, not
            // a file, so it is also rejected.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase) || fullPath.Length == root.Length)
            {
                throw new ArgumentException("The report file must be located in the download folder.", "fileName");
            }
            return fullPath;
        }
        #endregion
    }
}
