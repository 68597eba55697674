/*
 * Builds the data for a DevExpress report comparing segment figures across months. When the report
 * asks for its data source, the handler splits a pipe-separated file parameter and loads an XML
 * data set from the download folder. It then shows the company logo and switches header and page
 * labels on or off from the date and detail parameters. Each source row can yield a Sale row, a
 * Purchase row, both or neither, depending on whether its figures are non-zero. Purchase figures
 * are written into the sale column names, so one layout prints both kinds.
 */
#region using

using System;
using System.Data;
using System.Drawing;
using System.IO;

using BLL;
using FenraTo;
#endregion using

namespace SolvoRa.Report.Report.CrossMonthComparision
{
	public partial class SegmentWise : ReportBase
    {
        #region Controls
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        /// <summary>
        /// Holds pipe-separated text read by the data handler: part 0 is the XML file name appended
        /// to the download path, and parts 1 and 2 are compared with the WithOutDetails message to
        /// hide two pairs of page labels.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pramFileAndFolders;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        private DevExpress.XtraReports.Parameters.Parameter parameter18;
        /// <summary>
        /// Both date parameters must be non-empty for the second set of header labels to show and
        /// for the group header to take its taller height.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pramFirstDate;
        private DevExpress.XtraReports.Parameters.Parameter pramSecondDate;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel1;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel2;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel3;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel4;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel5;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel6;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel7;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel8;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel9;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel10;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel11;
        internal DevExpress.XtraReports.UI.XRLabel headerLabel12;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        /// <summary>
        /// Compared as text with "Item Wise" and "Bill Wise"; any other value makes the this-month
        /// quantity column take the till-date quantity instead.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pramRowWise;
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
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel21;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel16;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel25;
        internal DevExpress.XtraReports.UI.XRPageInfo xrLabel13;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel4;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        internal DevExpress.XtraReports.UI.XRPageInfo xrLabel7;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        /// <summary>
        /// Receives the company logo image only when a non-empty logo stream is returned.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel29;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion Controls

        #region Constructor
        public SegmentWise()
        {
            // Creates the bands, labels and parameters that the data handler reads, so it runs
            // before anything else.
            InitializeComponent();
            // The data handler builds the rows and reads CurrentUser, which the next line sets
            // before the report asks for data.
            this.DataSourceDemanded += new EventHandler<EventArgs>(SegmentWise_DataSourceDemanded);
            CurrentUser = FenraTo.Web.AppUser.GetUserObj();
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(SegmentWise_BeforePrint);
        }
        #endregion Constructor

        private void SegmentWise_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        #region Events

        private void SegmentWise_DataSourceDemanded(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            // A value such as "data.xml|A|B" splits into three parts; with fewer than three parts,
            // the later GetValue(1) or GetValue(2) calls throw.
            string[] sFileAndFolders = pramFileAndFolders.Value.ToString().Split(new char[] { '|' });
            // Part 0 is appended directly to the download folder prefix, so it must carry any
            // separator the prefix lacks.
            XmlReadMode dsMode = ds.ReadXml(BLL.bllBase.getDownloadPath("") + sFileAndFolders.GetValue(0));

            // Starts as an empty stream so that, without a user, the length check below skips the
            // logo.
            MemoryStream strCompanyLogo = new MemoryStream();

            if (CurrentUser != null)
                strCompanyLogo = new BLL.bllLDClassLibrary(CurrentUser).GetCompanyLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear);

            // Covers a null result from GetCompanyLogo; a zero-length stream also leaves the
            // picture box unchanged.
            if (strCompanyLogo != null && strCompanyLogo.Length > 0)
            {
                xrPictureBox1.Image = (Image.FromStream((Stream)strCompanyLogo));
            }



            // With both dates present, four second-period labels are shown and the group header
            // grows to 61.875 to fit them; otherwise the header shrinks to 40.04167 and those
            // labels keep their designed visibility.
            if (pramFirstDate.Value.ToString() != string.Empty && pramSecondDate.Value.ToString() != string.Empty)
            {
                xrLabel21.Visible = true;
                xrLabel6.Visible = true;
                xrLabel16.Visible = true;
                xrLabel9.Visible = true;
                GroupHeader1.HeightF = 61.875F;
            }
            else
            {
                GroupHeader1.HeightF = 40.04167F;
            }
            // A match with the resource message hides one page-info and label pair; part 2 does
            // the same for a second pair below.
            if (sFileAndFolders.GetValue(1).Equals(Resources.Message.WithOutDetails))
            {
                xrLabel8.Visible = false;
                xrLabel7.Visible = false;
            }
            if (sFileAndFolders.GetValue(2).Equals(Resources.Message.WithOutDetails))
            {
                xrLabel4.Visible = false;
                xrLabel13.Visible = false;
            }


            DataTable dt = new DataTable();
            // ToTable copies the first table through its default view, so the edits below do not
            // touch ds; the Type column added next marks each row's kind.
            dt = ds.Tables[0].DefaultView.ToTable();
            dt.Columns.Add("Type");
            DataTable d1 = new DataTable();
            // Clone copies only the schema, including Type, giving an empty table that receives
            // the rows to keep.
            d1 = dt.Clone();

            bool isImported = false;

            foreach (DataRow drrow in dt.Rows)
            {
                // Records whether the current source row was already copied as a Sale; the
                // Purchase branch checks it for Item Wise and Bill Wise grouping.
                isImported = false;
                if (Convert.ToDouble(drrow["SaleAmtTillDate"]) != 0 && Convert.ToDouble(drrow["SaleAmtThisMonth"]) != 0 && Convert.ToDouble(drrow["SaleQtyTillDate"]) != 0 && Convert.ToDouble(drrow["SaleRetQtyThisMonth"]) != 0 && Convert.ToDouble(drrow["SaleRetAmtThisMonth"]) != 0 && Convert.ToDouble(drrow["SaleQtyTillDate"]) != 0 && Convert.ToDouble(drrow["SaleRetQtyTillDate"]) != 0 && Convert.ToDouble(drrow["SaleRetAmtTillDate"]) != 0)
                {
                    drrow["Type"] = "Sale";
                    drrow["SaleAmtTillDate"] = Convert.ToDouble(drrow["SaleAmtTillDate"]);
                    drrow["SaleAmtThisMonth"] = Convert.ToDouble(drrow["SaleAmtThisMonth"]);
                    drrow["SaleQtyTillDate"] = Convert.ToDouble(drrow["SaleQtyTillDate"]);
                    // The return figures go into ...ForAvg columns, which must already exist in
                    // the XML schema, since only Type is added here.
                    drrow["SaleRetQtyThisMonthForAvg"] = Convert.ToDouble(drrow["SaleRetQtyThisMonth"]);
                    drrow["SaleRetAmtThisMonthForAvg"] = Convert.ToDouble(drrow["SaleRetAmtThisMonth"]);
                    // For Item Wise or Bill Wise the this-month quantity stays as read; for any
                    // other grouping it is replaced by the till-date quantity.
                    if (pramRowWise.Value.ToString() == "Item Wise" || pramRowWise.Value.ToString() == "Bill Wise")
                        drrow["SaleQtyThisMonth"] =Convert.ToDouble(drrow["SaleQtyThisMonth"]);
                    else
                        drrow["SaleQtyThisMonth"] = Convert.ToDouble(drrow["SaleQtyTillDate"]);
                    drrow["SaleRetQtyTillDateForAvg"] = Convert.ToDouble( drrow["SaleRetQtyTillDate"]);
                    drrow["SaleRetAmtTillDateForAvg"] = Convert.ToDouble(drrow["SaleRetAmtTillDate"]);
                    // ImportRow copies the row into d1, so the Purchase edits made afterwards to
                    // the same source row do not change this Sale copy.
                    d1.ImportRow(drrow);
                    isImported = true;
                }

                // Tested independently of the Sale check, so one source row can give both a Sale
                // row and a Purchase row.
                if (Convert.ToDouble(drrow["MThisMQty"]) != 0 && Convert.ToDouble(drrow["MThisMAmount"]) != 0 && Convert.ToDouble(drrow["MtillDateQty"]) != 0 && Convert.ToDouble(drrow["MPRRetThisMQty"]) != 0 && Convert.ToDouble(drrow["MPRRetThisMAmount"]) != 0 && Convert.ToDouble(drrow["MtillDateQty"]) != 0 && Convert.ToDouble(drrow["MPRRetTillDateQty"]) != 0 && Convert.ToDouble(drrow["MPRRetTillDateAmount"]) != 0)
                {
                    // drrow1 refers to the same object as drrow, not a copy, so the purchase
                    // values overwrite the sale columns of the source row. For example, an
                    // MThisMQty of 10 ends up in SaleAmtTillDate and prints under that column.
                    DataRow drrow1 = drrow;
                    drrow1["Type"] = "Purchase";
                    drrow1["SaleAmtTillDate"] = Convert.ToDouble(drrow["MThisMQty"]);
                    drrow1["SaleAmtThisMonth"] = Convert.ToDouble(drrow["MThisMAmount"]);
                    drrow1["SaleQtyTillDate"] = Convert.ToDouble(drrow["MtillDateQty"]);
                    drrow1["SaleRetQtyThisMonthForAvg"] = Convert.ToDouble(drrow["MPRRetThisMQty"]) ;
                    drrow1["SaleRetAmtThisMonthForAvg"] = Convert.ToDouble(drrow["MPRRetThisMAmount"]);
                    // For Item Wise or Bill Wise, the purchase this-month quantity is used only
                    // when the row was not already taken as a Sale; other groupings take the
                    // till-date purchase quantity.
                    if (pramRowWise.Value.ToString() == "Item Wise" || pramRowWise.Value.ToString() == "Bill Wise")
                    {
                        if (!isImported)
                            drrow1["SaleQtyThisMonth"] = Convert.ToDouble(drrow["MThisMQty"]);
                        else
                            drrow1["SaleQtyThisMonth"] = "PLACEHOLDER";
                    }
                    else
                        drrow1["SaleQtyThisMonth"] = Convert.ToDouble(drrow["MtillDateQty"]);
                    drrow1["SaleRetQtyTillDateForAvg"] = Convert.ToDouble(drrow["MPRRetTillDateQty"]);
                    drrow1["SaleRetAmtTillDateForAvg"] = Convert.ToDouble(drrow["MPRRetTillDateAmount"]);
                    // Imports the overwritten row, so d1 holds Sale and Purchase copies in source
                    // order, with a Sale copy first when a row qualifies for both.
                    d1.ImportRow(drrow);
                }
            }

            // d1 becomes the report's data source; when no row qualifies, the report receives an
            // empty table with the full schema.
            this.DataSource = d1;
        }
        #endregion Events

        /// <summary>
        /// On explicit disposal, frees the component container, then lets the base report release
        /// its own resources.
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
