/*
 * Builds a DevExpress delivery-status report whose data and layout are fixed only when the report
 * asks for its data source. On that request it decodes the Base64 CustomeParameter into a criteria
 * object, loads the XML file named by the FileName parameter from the ReportFiles folder, groups
 * and binds the table cells according to the criteria's FormType, and maps the rows into a list of
 * UltimateStatusReportEntity. The two group-header BeforePrint handlers then share the counters
 * page, grpCount and grpCount1 and the isreportend flag to decide where page breaks fall. They
 * rely on ProcessCriteria, which is assigned only in XtraReport_DataSourceDemanded, so that
 * handler must run before any band prints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using ExtensionMethods;
using FenraTo.Web;
using Model;
using Serialization;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports
{
    public partial class UltimateStatusDeliveryRpt : ReportBase
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel runDateTime;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand2;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand1;
        public DevExpress.XtraReports.Parameters.Parameter Address1;
        public DevExpress.XtraReports.Parameters.Parameter Address2;
        public DevExpress.XtraReports.Parameters.Parameter CompanyName;
        public DevExpress.XtraReports.Parameters.Parameter CustomeParameter;
        public DevExpress.XtraReports.Parameters.Parameter FileName;
        public DevExpress.XtraReports.Parameters.Parameter FinYear;
        public DevExpress.XtraReports.Parameters.Parameter TxnDate;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        public DevExpress.XtraReports.UI.XRLabel ctxtReportHeading;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        public DevExpress.XtraReports.Parameters.Parameter OutputCriteria;
        public DevExpress.XtraReports.Parameters.Parameter FirmSelected;
        private DevExpress.XtraReports.UI.XRPictureBox pictureClientLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        public DevExpress.XtraReports.Parameters.Parameter OnlyMismatch;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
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
        public DevExpress.XtraReports.Parameters.Parameter IsDashBoard;
        public DevExpress.XtraReports.Parameters.Parameter FIBSACCT;
        public DevExpress.XtraReports.Parameters.Parameter BrCode;
        public DevExpress.XtraReports.Parameters.Parameter TermCode;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand2;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;

        /// <summary>
        /// The counters below are passed to FindCurrentLineNumberPerPage on each header print and
        /// only grow during a run. page counts groupHeaderBand1 prints and grpCount counts lines
        /// added by groupHeaderBand2.
        /// </summary>
        MemoryStream stream = null;
        private string mForm = "";
        private int grpCount = 0;
        private int grpCount1 = 0;
        private int page = 0;
        /// <summary>
        /// Compared against 29 in groupHeaderBand2_BeforePrint. At 29 or more, line counting stops
        /// and the next group starts on a new page.
        /// </summary>
        private int validDays;
        private bool isreportend = false;
        /// <summary>
        /// Stays true until groupHeaderBand1 prints once, so the per-client page skip does not put
        /// a break before the first client group.
        /// </summary>
        private bool isFirstGroup = true;
        /// <summary>
        /// Deserialized from CustomeParameter when data is demanded. Its FormType picks the
        /// grouping and bindings, and its PageSkipPerClient picks the paging mode.
        /// </summary>
        private Model.UltimateStatusDeliveryCriteria ProcessCriteria;
        private System.ComponentModel.IContainer components = null;

        public UltimateStatusDeliveryRpt()
            : base()
        {
            // InitializeComponent must run first because HideDateAndUser touches controls it
            // creates, and the user must be set before HideDateAndUser reads its flags.
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            HideDateAndUser();
            // Data loading is deferred to this handler, so the parameter values set after
            // construction are what it reads.
            DataSourceDemanded += XtraReport_DataSourceDemanded;

        }
        /// <summary>
        /// Same setup as the parameterless constructor, but with a supplied user instead of the one
        /// from AppUser.GetUserObj.
        /// </summary>
        public UltimateStatusDeliveryRpt(modUser CurrentUser)
            : base()
        {
            InitializeComponent();
            this.CurrentUser = CurrentUser;
            HideDateAndUser();
            DataSourceDemanded += XtraReport_DataSourceDemanded;
        }

        /// <summary>
        /// Shows the run-date controls only when ShowRunDate is set, and the run-time controls only
        /// when ShowRunTime is set.
        /// </summary>
        private void HideDateAndUser()
        {
            xrPageInfo3.Visible = CurrentUser.ShowRunDate;
            runDateTime.Visible = CurrentUser.ShowRunDate;
            xrPageInfo4.Visible = CurrentUser.ShowRunTime;
            xrLabel9.Visible = CurrentUser.ShowRunTime;
        }

        void XtraReport_DataSourceDemanded(object sender, EventArgs e)
        {
            // When the logo URL is blank, the picture box is left as the designer built it.
            var firmname = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(firmname))
            {
                pictureClientLogo.ImageUrl = firmname;
                // This firm number gets a logo box shifted left and widened to 181.29 units,
                // against 155 for every other firm. Both boxes scale the image to fit with
                // ZoomImage.
                if (CurrentUser.FirmNumber == "12591")
                {
                    pictureClientLogo.LocationFloat = new PointFloat(911.1302F, 41.41666F);
                    pictureClientLogo.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
                    pictureClientLogo.SizeF = new System.Drawing.SizeF(181.29F, 52F);
                    pictureClientLogo.Sizing = ImageSizeMode.ZoomImage;
                    // Turning off the style's padding priority lets the zero padding set above win
                    // over any padding from an applied style.
                    pictureClientLogo.StylePriority.UsePadding = false;
                }
                else
                {
                    pictureClientLogo.LocationFloat = new PointFloat(935.253F, 41.41666F);
                    pictureClientLogo.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
                    pictureClientLogo.SizeF = new System.Drawing.SizeF(155F, 54F);
                    pictureClientLogo.Sizing = ImageSizeMode.ZoomImage;
                    pictureClientLogo.StylePriority.UsePadding = false;
                }
            }
            ProcessCriteria = new Model.UltimateStatusDeliveryCriteria();
            // The parameter carries the serialized criteria as Base64. Convert.FromBase64String
            // throws FormatException on text that is not valid Base64.
            var base64String = Convert.ToString(CustomeParameter.Value);
            var error = Convert.FromBase64String(base64String);

            var entity = Server.Deserialize(error);
            // The cast throws InvalidCastException if the deserialized object is not an
            // UltimateStatusDeliveryCriteria.
            ProcessCriteria = (Model.UltimateStatusDeliveryCriteria)entity;

            DataTable dt = new DataTable();
            // The file name comes from the FileName parameter plus ".xml" under the application
            // base directory. If the file is missing, dt keeps no rows and the report gets an
            // empty list.
            string filepath = AppDomain.CurrentDomain.BaseDirectory + "ReportFiles\\" + Convert.ToString(FileName.Value) + ".xml";
            if (System.IO.File.Exists(filepath))
                dt.ReadXml(filepath);
            // Both of these form types group by client number, with the date sent, check name and
            // account type in the row cells.
            if (ProcessCriteria.FormType == Model.FormTypeName.UltimateStatusCommon || ProcessCriteria.FormType == Model.FormTypeName.IxretoUltimateStatus)
            {
                GroupField groupfield = new GroupField("CLIENTNO");
                groupHeaderBand2.GroupFields.Add(groupfield);
                // With branch or department printing on, three cells show the TermCode, BrCode and
                // FIBSACCT parameter values. That value is the same on every row, and it replaces
                // the per-row ACNO.
                if (Convert.ToBoolean(Parameters["IsBranchOrDeptPrint"].Value))
                {
                    xrTableCell35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {new DevExpress.XtraReports.UI.XRBinding(TermCode, "Text", "")});

                    xrTableCell38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {new DevExpress.XtraReports.UI.XRBinding(BrCode, "Text", "")});
                    xrTableCell30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {new DevExpress.XtraReports.UI.XRBinding(FIBSACCT, "Text", "")});
                }
                else
                {
                    // Without branch or department printing, this cell shows each row's ACNO
                    // instead.
                    xrTableCell30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACNO")});
                }
                xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTNO")});
                xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {new DevExpress.XtraReports.UI.XRBinding("Text", null, "DTSENT")});
                xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {new DevExpress.XtraReports.UI.XRBinding("Text", null, "CHECKNAME")});
                xrTableCell37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCTYPE")});
            }
            else if (ProcessCriteria.FormType == Model.FormTypeName.UltimateFinalStatus)
            {
                // The final-status form groups by date sent and reuses the same cells for other
                // fields. xrTableCell15 gets CLIENTNO and xrTableCell9 gets DTSENT, the reverse of
                // the branch above. Any other FormType adds no grouping and no bindings here.
                GroupField groupfield = new GroupField("DTSENT");
                groupHeaderBand2.GroupFields.Add(groupfield);
                // The account-type column is hidden. The freed width goes to the date and name
                // column, and the header captions are rewritten to match the rebound cells.
                xrLabel7.Visible = false;
                xrTableCell37.Visible = false;
                xrLabel10.Width = 190;
                xrTableCell5.Width = 190;
                // Weight is a cell's share of its row's width, so this sets the first header
                // cell's width relative to its neighbours.
                xrTableCell2.Weight = 1.1060235521702653;
                xrLabel3.Text = "CLIENTNO         -           ACNO";
                xrLabel10.Text = "Date      Sent";
                xrTableCell39.Text = "Check";
                xrTableCell36.Text = " / Name";
                // The chained assignment hides the four cells that show terminal and branch values
                // in the other layout.
                xrTableCell72.Visible = xrTableCell35.Visible = xrTableCell73.Visible = xrTableCell38.Visible = false;
                xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTNO")});
                xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACNO")});
                xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {new DevExpress.XtraReports.UI.XRBinding("Text", null, "DTSENT")});
                xrTableCell30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {new DevExpress.XtraReports.UI.XRBinding("Text", null, "CHECKNAME")});
            }
            // The list replaces any earlier data source. An empty dt gives an empty list.
            var dataList = FillNetFinalDelivery(dt);
            DataSource = dataList;
        }

        /// <summary>
        /// Returns null for a null table. Otherwise each row becomes one entity with ten string
        /// fields copied by column name. A missing column makes the indexer throw
        /// ArgumentException. A DBNull value becomes an empty string through Convert.ToString, so
        /// an ACNO of DBNull ends up as "".
        /// </summary>
        public List<UltimateStatusReportEntity> FillNetFinalDelivery(DataTable dt)
        {
            List<UltimateStatusReportEntity> netFinalDeliveryList = null;
            if (dt != null)
            {
                netFinalDeliveryList = dt.Rows.Cast<DataRow>().Select(r => new UltimateStatusReportEntity
                {
                    ACCTYPE = Convert.ToString(r["ACCTYPE"]),
                    ACNO = Convert.ToString(r["ACNO"]),
                    CHECKNAME = Convert.ToString(r["CHECKNAME"]),
                    CLIENTNO = Convert.ToString(r["CLIENTNO"]),
                    DTSENT = Convert.ToString(r["DTSENT"]),
                    NAME = Convert.ToString(r["NAME"]),
                    BRID = Convert.ToString(r["BRID"]),
                    FIBSACCT = Convert.ToString(r["FIBSACCT"]),
                    CHECKNO = Convert.ToString(r["CHECKNO"]),
                    DEPID = Convert.ToString(r["DEPID"])
                }).ToList();
            }
            return netFinalDeliveryList;
        }

        private void groupHeaderBand1_BeforePrint(object sender, CancelEventArgs e)
        {
            // Clearing this lets groupHeaderBand2 apply its per-client page skip from now on.
            isFirstGroup = false;
            page = page + 1;
            // The empty text asks FindCurrentLineNumberPerPage whether the page is full without
            // adding a caption line. A true result forces the detail rows onto a new page.
            isreportend = FindCurrentLineNumberPerPage(page, grpCount, grpCount1, "");
            if (isreportend)
            {
                Detail.PageBreak = PageBreak.BeforeBand;
            }
            else
            {
                // PageBreak is a band property that persists between prints, so it is reset to
                // None explicitly, or a break set for an earlier group would repeat.
                Detail.PageBreak = PageBreak.None;
            }
        }

        private void groupHeaderBand2_BeforePrint(object sender, CancelEventArgs e)
        {
            // With PageSkipPerClient equal to 1, each client group after the first starts a new
            // page and resets the group footer. Line counting is skipped in this mode.
            if (ProcessCriteria.PageSkipPerClient == 1)
            {
                if (!isFirstGroup)
                {
                    ResetGroupFooter();
                    groupHeaderBand2.PageBreak = PageBreak.BeforeBand;
                }
            }
            else
            {
                // At 29 or more valid days the header forces a page break and resets the footer
                // instead of counting lines.
                if (validDays >= 29)
                {
                    isreportend = true;
                    ResetGroupFooter();
                }
                else
                {
                    // Each header adds two lines, the caption and one blank, so grpCount rises by
                    // two per group, for example 4 to 5 to 6. The first call's result is
                    // overwritten, so only the check at the second count decides the break.
                    grpCount = grpCount + 1;
                    isreportend = FindCurrentLineNumberPerPage(page, grpCount, grpCount1, "PRESENTED APPROXIMATED DAYS TO REACH FROM RTGS");
                    grpCount = grpCount + 1;
                    isreportend = FindCurrentLineNumberPerPage(page, grpCount, grpCount1, "");
                }

                // isreportend is set on both paths above, so the break choice follows this
                // header's own check. The explicit None keeps an earlier break from sticking to
                // this band.
                if (isreportend)
                {
                    groupHeaderBand2.PageBreak = PageBreak.BeforeBand;
                }
                else
                {
                    groupHeaderBand2.PageBreak = PageBreak.None;
                }
            }
        }
    }
}
