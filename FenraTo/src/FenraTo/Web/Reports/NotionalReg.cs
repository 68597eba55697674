/*
 * Builds a DevExpress A4 report whose rows come from an XML file named by a report parameter. The
 * rows are shown in a six-column detail table under a column header that repeats on every page.
 * The constructor lays out the bands and hides the run date and time according to the current
 * user's settings. It also fetches the firm logo once. Loading is deferred to the
 * DataSourceDemanded handler, which sets the logo image and reads the XML into a DataTable.
 * Detail_BeforePrint forces a page break by counting rows.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DevExpress.XtraReports.UI;
using BLL;
using System.Data;
using DevExpress.Drawing;
using DevExpress.Utils;

namespace FenraTo.Web.Reports
{
    public class NotionalReg : SolvoRa.Report.ReportBase
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel lblReportTitle;
        private XRPageInfo xrPageInfoTime;
        private XRLabel lblSubTitle2;
        private XRLabel lblSubTitle1;
        private XRLabel lblReportTime;
        private XRPageInfo xrPageInfoDate;
        private XRLabel lblReportDate;
        private XRPageInfo xrPageInfoPage;
        private XRLabel lblPage;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        private XRTable tblDetail;
        private XRTableRow tblDetailRow;
        private XRTableCell cellCol1;
        private XRTableCell cellCol2;
        private XRTableCell cellCol3;
        private DevExpress.XtraReports.Parameters.Parameter paramReportTitle;
        private DevExpress.XtraReports.Parameters.Parameter paramSubTitle1;
        private DevExpress.XtraReports.Parameters.Parameter paramSubTitle2;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderValue;
        private DevExpress.XtraReports.Parameters.Parameter paramFileName;
        private PageHeaderBand PageHeader;
        private DevExpress.XtraReports.Parameters.Parameter paramGroupDesc;
        private XRLine lineGroupFooter;
        private XRTableCell cellCol4;
        private XRTableCell cellCol5;
        internal XRLabel lblCaption1;
        internal XRLabel lblReportName;
        private XRLabel lblValue1;
        internal XRLabel lblCaption2;
        internal XRLabel lblValue2;
        private XRLabel lblHeaderCol1;
        private XRLabel lblHeaderCol2;
        private XRLabel lblHeaderCol3;
        private XRLabel lblHeaderCol4;
        private XRLabel lblHeaderCol5;
        private XRLabel lblHeaderCol6;
        private XRTableCell cellCol6;
        private XRLine lineHeader;
        private XRPictureBox xrPictureBox1;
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
        private DevExpress.XtraReports.Parameters.Parameter paramExtra1;
        private DevExpress.XtraReports.Parameters.Parameter paramExtra2;

        /// <summary>
        /// Rows counted since the last forced break. A field keeps the count between calls to
        /// Detail_BeforePrint.
        /// </summary>
        int i = 0;
        /// <summary>
        /// Holds the logo bytes fetched in the constructor and read into the picture box when data
        /// is demanded.
        /// </summary>
        System.IO.MemoryStream qryLogo = null;
        string firmName = "";
        private System.ComponentModel.IContainer components = null;

        public NotionalReg()
        {
            InitializeComponent();
            AssignRunTimeProperties();
            // Parameters are not prompted for, so the caller must set their values before the
            // report is generated.
            RequestParameters = false;
            CurrentUser = AppUser.GetUserObj();
            if (qryLogo == null)
            {
                bllContracts cont = new bllContracts(CurrentUser);
                qryLogo = cont.GetContractLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear, ref firmName);
            }
            // Runs when the report needs data, so the parameter values set after construction are
            // already in place.
            this.DataSourceDemanded += (object sender, EventArgs e) =>
            {
                // A missing or zero-length logo leaves the picture box empty rather than failing
                // to decode.
                if (qryLogo != null && qryLogo.Length > 0)
                    xrPictureBox1.Image = System.Drawing.Image.FromStream(qryLogo);
                DataTable dt = new DataTable();
                // The lookup key here is the same one used for paramFileName's name, so the file
                // is that parameter's value appended to the download path. A null value adds
                // nothing, leaving only the folder path.
                XmlReadMode mode = dt.ReadXml(bllBase.getDownloadPath("", false) + Parameters[AldeRia.BLL.Admin.Localization.mySingleton.getInstance().GetRSText(454565)].Value?.ToString());
                dt.TableName = AldeRia.BLL.Admin.Localization.mySingleton.getInstance().GetRSText(161683);
                this.DataSource = dt;
            };
        }

        private void AssignRunTimeProperties()
        {
            // Each chained assignment shows or hides a caption together with its value.
            lblReportDate.Visible = xrPageInfoDate.Visible = CurrentUser.ShowRunDate;
            lblReportTime.Visible = xrPageInfoTime.Visible = CurrentUser.ShowRunTime;
        }

        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            i++;
            // Example: rows 1 to 31 print with no break, and row 32 starts a new page and resets
            // the count to 0. Rows 33 to 63 then count 1 to 31, so row 64 breaks next.
            if (i == 32)
            {
                Detail.PageBreak = PageBreak.BeforeBand;
                i = 0;
            }
            else
            {
                Detail.PageBreak = PageBreak.None;
            }
        }

        private void ReportFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All names, fonts, binding columns and captions are looked up by numeric key from the
        /// localization singleton. The detail cells bind to columns of the loaded DataTable. The
        /// header labels sit over the cells' widths, and the even and odd styles alternate the row
        /// colours. Page size is 827 by 1169 hundredths of an inch.
        /// </summary>
        private void InitializeComponent()
        {
            var rs = AldeRia.BLL.Admin.Localization.mySingleton.getInstance();
            this.Detail = new DetailBand();
            this.tblDetail = new XRTable();
            this.tblDetailRow = new XRTableRow();
            this.cellCol1 = new XRTableCell();
            this.cellCol2 = new XRTableCell();
            this.cellCol3 = new XRTableCell();
            this.cellCol4 = new XRTableCell();
            this.cellCol5 = new XRTableCell();
            this.cellCol6 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.lblReportTitle = new XRLabel();
            this.paramReportTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPageInfoTime = new XRPageInfo();
            this.lblSubTitle2 = new XRLabel();
            this.paramSubTitle2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblSubTitle1 = new XRLabel();
            this.paramSubTitle1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblReportTime = new XRLabel();
            this.xrPageInfoDate = new XRPageInfo();
            this.lblReportDate = new XRLabel();
            this.xrPageInfoPage = new XRPageInfo();
            this.lblPage = new XRLabel();
            this.GroupHeader1 = new GroupHeaderBand();
            this.lblHeaderCol6 = new XRLabel();
            this.lblHeaderCol1 = new XRLabel();
            this.lblHeaderCol2 = new XRLabel();
            this.lblHeaderCol3 = new XRLabel();
            this.lblHeaderCol4 = new XRLabel();
            this.lblHeaderCol5 = new XRLabel();
            this.paramGroupDesc = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramHeaderValue = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter1 = new GroupFooterBand();
            this.lineGroupFooter = new XRLine();
            this.paramFileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageHeader = new PageHeaderBand();
            this.xrPictureBox1 = new XRPictureBox();
            this.lineHeader = new XRLine();
            this.lblReportName = new XRLabel();
            this.lblCaption1 = new XRLabel();
            this.lblValue1 = new XRLabel();
            this.lblCaption2 = new XRLabel();
            this.lblValue2 = new XRLabel();
            this.xrControlStyle1 = new XRControlStyle();
            this.xrControlStyle2 = new XRControlStyle();
            this.xrControlStyle3 = new XRControlStyle();
            this.xrControlStyle4 = new XRControlStyle();
            this.xrControlStyle5 = new XRControlStyle();
            this.xrControlStyle6 = new XRControlStyle();
            this.xrControlStyle7 = new XRControlStyle();
            this.xrControlStyle8 = new XRControlStyle();
            this.xrControlStyle9 = new XRControlStyle();
            this.xrControlStyle10 = new XRControlStyle();
            this.paramExtra1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramExtra2 = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.tblDetail });
            this.Detail.HeightF = 20F;
            this.Detail.Name = rs.GetRSText(2883);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.BorderColor = Color.Transparent;
            this.tblDetail.EvenStyleName = rs.GetRSText(151761);
            this.tblDetail.Font = new DXFont(rs.GetRSText(3069), 8F);
            this.tblDetail.LocationFloat = new PointFloat(1.999969F, 0F);
            this.tblDetail.Name = rs.GetRSText(499655);
            this.tblDetail.OddStyleName = rs.GetRSText(151780);
            this.tblDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.tblDetail.Rows.AddRange(new XRTableRow[] { this.tblDetailRow });
            this.tblDetail.SizeF = new SizeF(805.0001F, 20F);
            this.tblDetail.StylePriority.UseBorderColor = false;
            this.tblDetail.StylePriority.UseBorderWidth = false;
            this.tblDetail.StylePriority.UseFont = false;
            this.tblDetail.StylePriority.UsePadding = false;
            this.tblDetail.StylePriority.UseTextAlignment = false;
            this.tblDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tblDetailRow
            // 
            this.tblDetailRow.Cells.AddRange(new XRTableCell[] { this.cellCol1, this.cellCol2, this.cellCol3, this.cellCol4, this.cellCol5, this.cellCol6 });
            this.tblDetailRow.Name = rs.GetRSText(152845);
            this.tblDetailRow.Weight = 1D;
            // 
            // cellCol1
            // 
            this.cellCol1.BorderColor = Color.Black;
            this.cellCol1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellCol1.DataBindings.AddRange(new XRBinding[] { new XRBinding(rs.GetRSText(3801), null, rs.GetRSText(161720), rs.GetRSText(5606)) });
            this.cellCol1.Font = new DXFont(rs.GetRSText(3069), 8F);
            this.cellCol1.ForeColor = Color.Black;
            this.cellCol1.Name = rs.GetRSText(605774);
            this.cellCol1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellCol1.StylePriority.UseBorderColor = false;
            this.cellCol1.StylePriority.UseBorders = false;
            this.cellCol1.StylePriority.UseFont = false;
            this.cellCol1.StylePriority.UsePadding = false;
            this.cellCol1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellCol1.Weight = 0.9174282971089035D;
            this.cellCol1.WordWrap = false;
            // 
            // cellCol2
            // 
            this.cellCol2.BorderColor = Color.Black;
            this.cellCol2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellCol2.DataBindings.AddRange(new XRBinding[] { new XRBinding(rs.GetRSText(3801), null, rs.GetRSText(171677)) });
            this.cellCol2.Font = new DXFont(rs.GetRSText(3069), 8F);
            this.cellCol2.ForeColor = Color.Black;
            this.cellCol2.Name = rs.GetRSText(514785);
            this.cellCol2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellCol2.StylePriority.UseBorderColor = false;
            this.cellCol2.StylePriority.UseBorders = false;
            this.cellCol2.StylePriority.UseFont = false;
            this.cellCol2.StylePriority.UsePadding = false;
            this.cellCol2.StylePriority.UseTextAlignment = false;
            this.cellCol2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellCol2.Weight = 1.0049582226737233D;
            this.cellCol2.WordWrap = false;
            // 
            // cellCol3
            // 
            this.cellCol3.BorderColor = Color.Black;
            this.cellCol3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellCol3.DataBindings.AddRange(new XRBinding[] { new XRBinding(rs.GetRSText(3801), null, rs.GetRSText(157156)) });
            this.cellCol3.Font = new DXFont(rs.GetRSText(3069), 8F);
            this.cellCol3.ForeColor = Color.Black;
            this.cellCol3.Name = rs.GetRSText(514814);
            this.cellCol3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellCol3.StylePriority.UseBorderColor = false;
            this.cellCol3.StylePriority.UseBorders = false;
            this.cellCol3.StylePriority.UseFont = false;
            this.cellCol3.StylePriority.UsePadding = false;
            this.cellCol3.StylePriority.UseTextAlignment = false;
            this.cellCol3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellCol3.Weight = 2.011161866883839D;
            this.cellCol3.WordWrap = false;
            // 
            // cellCol4
            // 
            this.cellCol4.BorderColor = Color.Black;
            this.cellCol4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellCol4.DataBindings.AddRange(new XRBinding[] { new XRBinding(rs.GetRSText(3801), null, rs.GetRSText(157112)) });
            this.cellCol4.Font = new DXFont(rs.GetRSText(3069), 8F);
            this.cellCol4.ForeColor = Color.Black;
            this.cellCol4.Name = rs.GetRSText(605292);
            this.cellCol4.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellCol4.StylePriority.UseBorderColor = false;
            this.cellCol4.StylePriority.UseBorders = false;
            this.cellCol4.StylePriority.UseFont = false;
            this.cellCol4.StylePriority.UseTextAlignment = false;
            this.cellCol4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellCol4.Weight = 1.2656092291984664D;
            this.cellCol4.WordWrap = false;
            // 
            // cellCol5
            // 
            this.cellCol5.BorderColor = Color.Black;
            this.cellCol5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellCol5.DataBindings.AddRange(new XRBinding[] { new XRBinding(rs.GetRSText(3801), null, rs.GetRSText(589728)) });
            this.cellCol5.Font = new DXFont(rs.GetRSText(3069), 8F);
            this.cellCol5.ForeColor = Color.Black;
            this.cellCol5.Name = rs.GetRSText(605381);
            this.cellCol5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellCol5.StylePriority.UseBorderColor = false;
            this.cellCol5.StylePriority.UseBorders = false;
            this.cellCol5.StylePriority.UseFont = false;
            this.cellCol5.StylePriority.UsePadding = false;
            this.cellCol5.StylePriority.UseTextAlignment = false;
            this.cellCol5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellCol5.Weight = 1.2768063256376874D;
            this.cellCol5.WordWrap = false;
            // 
            // cellCol6
            // 
            this.cellCol6.BorderColor = Color.Black;
            this.cellCol6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.cellCol6.DataBindings.AddRange(new XRBinding[] { new XRBinding(rs.GetRSText(3801), null, rs.GetRSText(179151)) });
            this.cellCol6.Font = new DXFont(rs.GetRSText(3069), 8F);
            this.cellCol6.ForeColor = Color.Black;
            this.cellCol6.Name = rs.GetRSText(605803);
            this.cellCol6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellCol6.StylePriority.UseBorderColor = false;
            this.cellCol6.StylePriority.UseBorders = false;
            this.cellCol6.StylePriority.UseFont = false;
            this.cellCol6.StylePriority.UsePadding = false;
            this.cellCol6.StylePriority.UseTextAlignment = false;
            this.cellCol6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellCol6.Weight = 1.2472226642242301D;
            this.cellCol6.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 2F;
            this.TopMargin.Name = rs.GetRSText(2896);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 8F;
            this.BottomMargin.Name = rs.GetRSText(2915);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.BorderColor = Color.Transparent;
            this.lblReportTitle.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramReportTitle, rs.GetRSText(3801), "") });
            this.lblReportTitle.Font = new DXFont(rs.GetRSText(3069), 11.25F, DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = Color.FromArgb(243, 120, 0);
            this.lblReportTitle.LocationFloat = new PointFloat(1.999969F, 27F);
            this.lblReportTitle.Name = rs.GetRSText(5257);
            this.lblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportTitle.SizeF = new SizeF(420.8334F, 23F);
            this.lblReportTitle.StyleName = rs.GetRSText(151473);
            this.lblReportTitle.StylePriority.UseBorderColor = false;
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.Text = rs.GetRSText(5257);
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramReportTitle
            // 
            this.paramReportTitle.Description = rs.GetRSText(324946);
            this.paramReportTitle.Name = rs.GetRSText(162082);
            this.paramReportTitle.Visible = false;
            // 
            // xrPageInfoTime
            // 
            this.xrPageInfoTime.Font = new DXFont(rs.GetRSText(3069), 8.25F);
            this.xrPageInfoTime.ForeColor = Color.Black;
            this.xrPageInfoTime.LocationFloat = new PointFloat(637.4628F, 0F);
            this.xrPageInfoTime.Name = rs.GetRSText(158891);
            this.xrPageInfoTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfoTime.SizeF = new SizeF(53.79004F, 18F);
            this.xrPageInfoTime.StylePriority.UseFont = false;
            this.xrPageInfoTime.StylePriority.UseForeColor = false;
            this.xrPageInfoTime.StylePriority.UseTextAlignment = false;
            this.xrPageInfoTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfoTime.TextFormatString = rs.GetRSText(190942);
            // 
            // lblSubTitle2
            // 
            this.lblSubTitle2.BorderColor = Color.Transparent;
            this.lblSubTitle2.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramSubTitle2, rs.GetRSText(3801), "") });
            this.lblSubTitle2.Font = new DXFont(rs.GetRSText(3069), 6F);
            this.lblSubTitle2.ForeColor = Color.Black;
            this.lblSubTitle2.LocationFloat = new PointFloat(0F, 67F);
            this.lblSubTitle2.Name = rs.GetRSText(7210);
            this.lblSubTitle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSubTitle2.SizeF = new SizeF(463.28F, 17F);
            this.lblSubTitle2.StyleName = rs.GetRSText(151473);
            this.lblSubTitle2.StylePriority.UseBorderColor = false;
            this.lblSubTitle2.StylePriority.UseFont = false;
            this.lblSubTitle2.StylePriority.UseTextAlignment = false;
            this.lblSubTitle2.Text = rs.GetRSText(7210);
            this.lblSubTitle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramSubTitle2
            // 
            this.paramSubTitle2.Name = rs.GetRSText(450280);
            this.paramSubTitle2.Visible = false;
            // 
            // lblSubTitle1
            // 
            this.lblSubTitle1.AutoWidth = true;
            this.lblSubTitle1.BorderColor = Color.Transparent;
            this.lblSubTitle1.CanGrow = false;
            this.lblSubTitle1.CanShrink = true;
            this.lblSubTitle1.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramSubTitle1, rs.GetRSText(3801), "") });
            this.lblSubTitle1.Font = new DXFont(rs.GetRSText(3069), 6F);
            this.lblSubTitle1.ForeColor = Color.Black;
            this.lblSubTitle1.KeepTogether = true;
            this.lblSubTitle1.LocationFloat = new PointFloat(0F, 50F);
            this.lblSubTitle1.Multiline = true;
            this.lblSubTitle1.Name = rs.GetRSText(413956);
            this.lblSubTitle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSubTitle1.SizeF = new SizeF(463.28F, 17F);
            this.lblSubTitle1.StyleName = rs.GetRSText(151473);
            this.lblSubTitle1.StylePriority.UseBorderColor = false;
            this.lblSubTitle1.StylePriority.UseFont = false;
            this.lblSubTitle1.StylePriority.UseTextAlignment = false;
            this.lblSubTitle1.Text = rs.GetRSText(413956);
            this.lblSubTitle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblSubTitle1.WordWrap = false;
            // 
            // paramSubTitle1
            // 
            this.paramSubTitle1.Name = rs.GetRSText(455056);
            this.paramSubTitle1.Visible = false;
            // 
            // lblReportTime
            // 
            this.lblReportTime.Font = new DXFont(rs.GetRSText(3069), 8.25F);
            this.lblReportTime.ForeColor = Color.Black;
            this.lblReportTime.LocationFloat = new PointFloat(571.3793F, 0F);
            this.lblReportTime.Name = rs.GetRSText(163611);
            this.lblReportTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportTime.SizeF = new SizeF(66.08337F, 18F);
            this.lblReportTime.StylePriority.UseFont = false;
            this.lblReportTime.StylePriority.UseForeColor = false;
            this.lblReportTime.StylePriority.UseTextAlignment = false;
            this.lblReportTime.Text = rs.GetRSText(325403);
            this.lblReportTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfoDate
            // 
            this.xrPageInfoDate.Font = new DXFont(rs.GetRSText(3069), 8.25F);
            this.xrPageInfoDate.ForeColor = Color.Black;
            this.xrPageInfoDate.LocationFloat = new PointFloat(502.6276F, 0F);
            this.xrPageInfoDate.Name = rs.GetRSText(158866);
            this.xrPageInfoDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 1, 100F);
            this.xrPageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfoDate.SizeF = new SizeF(68.75172F, 18F);
            this.xrPageInfoDate.StylePriority.UseBackColor = false;
            this.xrPageInfoDate.StylePriority.UseFont = false;
            this.xrPageInfoDate.StylePriority.UseForeColor = false;
            this.xrPageInfoDate.StylePriority.UsePadding = false;
            this.xrPageInfoDate.StylePriority.UseTextAlignment = false;
            this.xrPageInfoDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfoDate.TextFormatString = rs.GetRSText(5606);
            // 
            // lblReportDate
            // 
            this.lblReportDate.Font = new DXFont(rs.GetRSText(3069), 8.25F);
            this.lblReportDate.ForeColor = Color.Black;
            this.lblReportDate.LocationFloat = new PointFloat(432.5476F, 0F);
            this.lblReportDate.Name = rs.GetRSText(163691);
            this.lblReportDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportDate.SizeF = new SizeF(70.07999F, 18F);
            this.lblReportDate.StylePriority.UseBackColor = false;
            this.lblReportDate.StylePriority.UseFont = false;
            this.lblReportDate.StylePriority.UseForeColor = false;
            this.lblReportDate.StylePriority.UseTextAlignment = false;
            this.lblReportDate.Text = rs.GetRSText(155289);
            this.lblReportDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfoPage
            // 
            this.xrPageInfoPage.Font = new DXFont(rs.GetRSText(3069), 8.25F);
            this.xrPageInfoPage.ForeColor = Color.Black;
            this.xrPageInfoPage.LocationFloat = new PointFloat(747.5062F, 0F);
            this.xrPageInfoPage.Name = rs.GetRSText(169385);
            this.xrPageInfoPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 1, 100F);
            this.xrPageInfoPage.SizeF = new SizeF(62.49384F, 18F);
            this.xrPageInfoPage.StylePriority.UseBackColor = false;
            this.xrPageInfoPage.StylePriority.UseFont = false;
            this.xrPageInfoPage.StylePriority.UseForeColor = false;
            this.xrPageInfoPage.StylePriority.UsePadding = false;
            this.xrPageInfoPage.StylePriority.UseTextAlignment = false;
            this.xrPageInfoPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPage
            // 
            this.lblPage.Font = new DXFont(rs.GetRSText(3069), 8.25F);
            this.lblPage.ForeColor = Color.Black;
            this.lblPage.LocationFloat = new PointFloat(691.2528F, 0F);
            this.lblPage.Name = rs.GetRSText(5017);
            this.lblPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPage.SizeF = new SizeF(56.18713F, 18F);
            this.lblPage.StylePriority.UseBackColor = false;
            this.lblPage.StylePriority.UseFont = false;
            this.lblPage.StylePriority.UseForeColor = false;
            this.lblPage.StylePriority.UseTextAlignment = false;
            this.lblPage.Text = rs.GetRSText(155247);
            this.lblPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.lblHeaderCol6, this.lblHeaderCol1, this.lblHeaderCol2, this.lblHeaderCol3, this.lblHeaderCol4, this.lblHeaderCol5 });
            this.GroupHeader1.HeightF = 35F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = rs.GetRSText(152392);
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // lblHeaderCol6
            // 
            this.lblHeaderCol6.BackColor = Color.CornflowerBlue;
            this.lblHeaderCol6.BorderColor = Color.Black;
            this.lblHeaderCol6.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblHeaderCol6.Font = new DXFont(rs.GetRSText(3069), 10F);
            this.lblHeaderCol6.ForeColor = Color.White;
            this.lblHeaderCol6.LocationFloat = new PointFloat(677F, 0F);
            this.lblHeaderCol6.Name = rs.GetRSText(515079);
            this.lblHeaderCol6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderCol6.SizeF = new SizeF(130F, 35F);
            this.lblHeaderCol6.StyleName = rs.GetRSText(151699);
            this.lblHeaderCol6.StylePriority.UseBorderColor = false;
            this.lblHeaderCol6.StylePriority.UseBorders = false;
            this.lblHeaderCol6.StylePriority.UseFont = false;
            this.lblHeaderCol6.StylePriority.UseTextAlignment = false;
            this.lblHeaderCol6.Text = rs.GetRSText(436623);
            this.lblHeaderCol6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderCol1
            // 
            this.lblHeaderCol1.BackColor = Color.CornflowerBlue;
            this.lblHeaderCol1.BorderColor = Color.Black;
            this.lblHeaderCol1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblHeaderCol1.Font = new DXFont(rs.GetRSText(3069), 10F);
            this.lblHeaderCol1.ForeColor = Color.White;
            this.lblHeaderCol1.LocationFloat = new PointFloat(1.999982F, 0F);
            this.lblHeaderCol1.Name = rs.GetRSText(190776);
            this.lblHeaderCol1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderCol1.SizeF = new SizeF(95.625F, 35F);
            this.lblHeaderCol1.StyleName = rs.GetRSText(151699);
            this.lblHeaderCol1.StylePriority.UseBorderColor = false;
            this.lblHeaderCol1.StylePriority.UseBorders = false;
            this.lblHeaderCol1.StylePriority.UseFont = false;
            this.lblHeaderCol1.StylePriority.UseTextAlignment = false;
            this.lblHeaderCol1.Text = rs.GetRSText(154162);
            this.lblHeaderCol1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderCol2
            // 
            this.lblHeaderCol2.BackColor = Color.CornflowerBlue;
            this.lblHeaderCol2.BorderColor = Color.Black;
            this.lblHeaderCol2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblHeaderCol2.Font = new DXFont(rs.GetRSText(3069), 10F);
            this.lblHeaderCol2.ForeColor = Color.White;
            this.lblHeaderCol2.LocationFloat = new PointFloat(97.62498F, 0F);
            this.lblHeaderCol2.Name = rs.GetRSText(174798);
            this.lblHeaderCol2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderCol2.SizeF = new SizeF(104.7484F, 35F);
            this.lblHeaderCol2.StyleName = rs.GetRSText(151699);
            this.lblHeaderCol2.StylePriority.UseBorderColor = false;
            this.lblHeaderCol2.StylePriority.UseBorders = false;
            this.lblHeaderCol2.StylePriority.UseFont = false;
            this.lblHeaderCol2.StylePriority.UseTextAlignment = false;
            this.lblHeaderCol2.Text = rs.GetRSText(174372);
            this.lblHeaderCol2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderCol3
            // 
            this.lblHeaderCol3.BackColor = Color.CornflowerBlue;
            this.lblHeaderCol3.BorderColor = Color.Black;
            this.lblHeaderCol3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblHeaderCol3.Font = new DXFont(rs.GetRSText(3069), 10F);
            this.lblHeaderCol3.ForeColor = Color.White;
            this.lblHeaderCol3.LocationFloat = new PointFloat(202.4166F, 0F);
            this.lblHeaderCol3.Name = rs.GetRSText(174764);
            this.lblHeaderCol3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderCol3.SizeF = new SizeF(209.5834F, 35F);
            this.lblHeaderCol3.StyleName = rs.GetRSText(151699);
            this.lblHeaderCol3.StylePriority.UseBorderColor = false;
            this.lblHeaderCol3.StylePriority.UseBorders = false;
            this.lblHeaderCol3.StylePriority.UseFont = false;
            this.lblHeaderCol3.StylePriority.UseTextAlignment = false;
            this.lblHeaderCol3.Text = rs.GetRSText(178765);
            this.lblHeaderCol3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderCol4
            // 
            this.lblHeaderCol4.BackColor = Color.CornflowerBlue;
            this.lblHeaderCol4.BorderColor = Color.Black;
            this.lblHeaderCol4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblHeaderCol4.Font = new DXFont(rs.GetRSText(3069), 10F);
            this.lblHeaderCol4.ForeColor = Color.White;
            this.lblHeaderCol4.LocationFloat = new PointFloat(412F, 0F);
            this.lblHeaderCol4.Name = rs.GetRSText(3583);
            this.lblHeaderCol4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderCol4.SizeF = new SizeF(131.9165F, 35F);
            this.lblHeaderCol4.StyleName = rs.GetRSText(151699);
            this.lblHeaderCol4.StylePriority.UseBorderColor = false;
            this.lblHeaderCol4.StylePriority.UseBorders = false;
            this.lblHeaderCol4.StylePriority.UseFont = false;
            this.lblHeaderCol4.StylePriority.UseTextAlignment = false;
            this.lblHeaderCol4.Text = rs.GetRSText(176537);
            this.lblHeaderCol4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderCol5
            // 
            this.lblHeaderCol5.BackColor = Color.CornflowerBlue;
            this.lblHeaderCol5.BorderColor = Color.Black;
            this.lblHeaderCol5.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblHeaderCol5.Font = new DXFont(rs.GetRSText(3069), 10F);
            this.lblHeaderCol5.ForeColor = Color.White;
            this.lblHeaderCol5.LocationFloat = new PointFloat(543.9166F, 0F);
            this.lblHeaderCol5.Name = rs.GetRSText(3474);
            this.lblHeaderCol5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderCol5.SizeF = new SizeF(133.0834F, 35F);
            this.lblHeaderCol5.StyleName = rs.GetRSText(151699);
            this.lblHeaderCol5.StylePriority.UseBorderColor = false;
            this.lblHeaderCol5.StylePriority.UseBorders = false;
            this.lblHeaderCol5.StylePriority.UseFont = false;
            this.lblHeaderCol5.StylePriority.UseTextAlignment = false;
            this.lblHeaderCol5.Text = rs.GetRSText(152346);
            this.lblHeaderCol5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // paramGroupDesc
            // 
            this.paramGroupDesc.Description = rs.GetRSText(176176);
            this.paramGroupDesc.Name = rs.GetRSText(368949);
            this.paramGroupDesc.Visible = false;
            // 
            // paramHeaderValue
            // 
            this.paramHeaderValue.Name = rs.GetRSText(368918);
            this.paramHeaderValue.Visible = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.lineGroupFooter });
            this.GroupFooter1.HeightF = 2F;
            this.GroupFooter1.Name = rs.GetRSText(152998);
            this.GroupFooter1.RepeatEveryPage = true;
            // 
            // lineGroupFooter
            // 
            this.lineGroupFooter.ForeColor = Color.Black;
            this.lineGroupFooter.LocationFloat = new PointFloat(0F, 0F);
            this.lineGroupFooter.Name = rs.GetRSText(153023);
            this.lineGroupFooter.SizeF = new SizeF(807.0001F, 2F);
            this.lineGroupFooter.StylePriority.UseForeColor = false;
            // 
            // paramFileName
            // 
            this.paramFileName.Name = rs.GetRSText(454565);
            this.paramFileName.Visible = false;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
                this.xrPictureBox1,
                this.lineHeader,
                this.xrPageInfoDate,
                this.lblReportDate,
                this.lblPage,
                this.xrPageInfoPage,
                this.lblReportTitle,
                this.lblSubTitle1,
                this.lblSubTitle2,
                this.lblReportTime,
                this.xrPageInfoTime,
                this.lblReportName,
                this.lblCaption1,
                this.lblValue1,
                this.lblCaption2,
                this.lblValue2});
            this.PageHeader.HeightF = 103.6667F;
            this.PageHeader.Name = rs.GetRSText(2940);
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new PointFloat(637.4628F, 37.5F);
            this.xrPictureBox1.Name = rs.GetRSText(155354);
            this.xrPictureBox1.SizeF = new SizeF(155F, 55F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lineHeader
            // 
            this.lineHeader.BackColor = Color.Black;
            this.lineHeader.BorderWidth = 2F;
            this.lineHeader.LocationFloat = new PointFloat(0F, 21.66334F);
            this.lineHeader.Name = rs.GetRSText(155060);
            this.lineHeader.SizeF = new SizeF(810.0001F, 2.000015F);
            this.lineHeader.StylePriority.UseBackColor = false;
            this.lineHeader.StylePriority.UseBorderWidth = false;
            // 
            // lblReportName
            // 
            this.lblReportName.BackColor = Color.Transparent;
            this.lblReportName.Font = new DXFont(rs.GetRSText(3069), 9F, DXFontStyle.Bold);
            this.lblReportName.ForeColor = Color.FromArgb(84, 132, 213);
            this.lblReportName.LocationFloat = new PointFloat(1.999982F, 0.333341F);
            this.lblReportName.Name = rs.GetRSText(3700);
            this.lblReportName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblReportName.SizeF = new SizeF(420.83F, 21.33F);
            this.lblReportName.StyleName = rs.GetRSText(151473);
            this.lblReportName.StylePriority.UseFont = false;
            this.lblReportName.StylePriority.UsePadding = false;
            this.lblReportName.StylePriority.UseTextAlignment = false;
            this.lblReportName.Text = rs.GetRSText(605830);
            this.lblReportName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCaption1
            // 
            this.lblCaption1.BackColor = Color.Transparent;
            this.lblCaption1.CanGrow = false;
            this.lblCaption1.Font = new DXFont(rs.GetRSText(3069), 8.25F, DXFontStyle.Bold);
            this.lblCaption1.ForeColor = Color.Black;
            this.lblCaption1.LocationFloat = new PointFloat(0F, 84.00008F);
            this.lblCaption1.Name = rs.GetRSText(9027);
            this.lblCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblCaption1.SizeF = new SizeF(86.91663F, 19.66667F);
            this.lblCaption1.StyleName = rs.GetRSText(151508);
            this.lblCaption1.StylePriority.UseFont = false;
            this.lblCaption1.StylePriority.UsePadding = false;
            this.lblCaption1.StylePriority.UseTextAlignment = false;
            this.lblCaption1.Text = rs.GetRSText(163578);
            this.lblCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblCaption1.WordWrap = false;
            // 
            // lblValue1
            // 
            this.lblValue1.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramHeaderValue, rs.GetRSText(3801), "") });
            this.lblValue1.Font = new DXFont(rs.GetRSText(3069), 8.25F);
            this.lblValue1.LocationFloat = new PointFloat(86.91664F, 84.00008F);
            this.lblValue1.Name = rs.GetRSText(3902);
            this.lblValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblValue1.SizeF = new SizeF(79.99998F, 19.66666F);
            this.lblValue1.StyleName = rs.GetRSText(151539);
            this.lblValue1.StylePriority.UseFont = false;
            this.lblValue1.StylePriority.UseTextAlignment = false;
            this.lblValue1.Text = rs.GetRSText(3902);
            this.lblValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCaption2
            // 
            this.lblCaption2.BackColor = Color.Transparent;
            this.lblCaption2.CanGrow = false;
            this.lblCaption2.Font = new DXFont(rs.GetRSText(3069), 8.25F, DXFontStyle.Bold);
            this.lblCaption2.ForeColor = Color.Black;
            this.lblCaption2.LocationFloat = new PointFloat(202.4166F, 84F);
            this.lblCaption2.Name = rs.GetRSText(7313);
            this.lblCaption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblCaption2.SizeF = new SizeF(66.60378F, 19.66674F);
            this.lblCaption2.StyleName = rs.GetRSText(151508);
            this.lblCaption2.StylePriority.UseFont = false;
            this.lblCaption2.StylePriority.UsePadding = false;
            this.lblCaption2.StylePriority.UseTextAlignment = false;
            this.lblCaption2.Text = rs.GetRSText(163553);
            this.lblCaption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblCaption2.WordWrap = false;
            // 
            // lblValue2
            // 
            this.lblValue2.CanGrow = false;
            this.lblValue2.Font = new DXFont(rs.GetRSText(3069), 8.25F);
            this.lblValue2.ForeColor = Color.Black;
            this.lblValue2.LocationFloat = new PointFloat(269.0204F, 83.99992F);
            this.lblValue2.Name = rs.GetRSText(8840);
            this.lblValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblValue2.SizeF = new SizeF(55.25043F, 19.66682F);
            this.lblValue2.StyleName = rs.GetRSText(151539);
            this.lblValue2.StylePriority.UseFont = false;
            this.lblValue2.StylePriority.UsePadding = false;
            this.lblValue2.StylePriority.UseTextAlignment = false;
            this.lblValue2.Text = rs.GetRSText(177150);
            this.lblValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblValue2.WordWrap = false;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.ForeColor = Color.FromArgb(68, 110, 162);
            this.xrControlStyle1.Name = rs.GetRSText(151473);
            // 
            // xrControlStyle2
            // 
            this.xrControlStyle2.BackColor = Color.White;
            this.xrControlStyle2.ForeColor = Color.Black;
            this.xrControlStyle2.Name = rs.GetRSText(151508);
            // 
            // xrControlStyle3
            // 
            this.xrControlStyle3.BackColor = Color.White;
            this.xrControlStyle3.ForeColor = Color.Black;
            this.xrControlStyle3.Name = rs.GetRSText(151539);
            // 
            // xrControlStyle4
            // 
            this.xrControlStyle4.BackColor = Color.White;
            this.xrControlStyle4.ForeColor = Color.FromArgb(31, 73, 125);
            this.xrControlStyle4.Name = rs.GetRSText(151568);
            // 
            // xrControlStyle5
            // 
            this.xrControlStyle5.BackColor = Color.White;
            this.xrControlStyle5.ForeColor = Color.Black;
            this.xrControlStyle5.Name = rs.GetRSText(151611);
            // 
            // xrControlStyle6
            // 
            this.xrControlStyle6.BackColor = Color.FromArgb(243, 120, 0);
            this.xrControlStyle6.ForeColor = Color.Black;
            this.xrControlStyle6.Name = rs.GetRSText(151652);
            // 
            // xrControlStyle7
            // 
            this.xrControlStyle7.BackColor = Color.CornflowerBlue;
            this.xrControlStyle7.ForeColor = Color.Black;
            this.xrControlStyle7.Name = rs.GetRSText(151699);
            // 
            // xrControlStyle8
            // 
            this.xrControlStyle8.BackColor = Color.Orange;
            this.xrControlStyle8.ForeColor = Color.White;
            this.xrControlStyle8.Name = rs.GetRSText(151726);
            // 
            // xrControlStyle9
            // 
            this.xrControlStyle9.BackColor = Color.White;
            this.xrControlStyle9.ForeColor = Color.Black;
            this.xrControlStyle9.Name = rs.GetRSText(151761);
            // 
            // xrControlStyle10
            // 
            this.xrControlStyle10.BackColor = Color.FromArgb(229, 227, 216);
            this.xrControlStyle10.ForeColor = Color.Black;
            this.xrControlStyle10.Name = rs.GetRSText(151780);
            // 
            // paramExtra1
            // 
            this.paramExtra1.Description = rs.GetRSText(605907);
            this.paramExtra1.Name = rs.GetRSText(605907);
            this.paramExtra1.Visible = false;
            // 
            // paramExtra2
            // 
            this.paramExtra2.Description = rs.GetRSText(605930);
            this.paramExtra2.Name = rs.GetRSText(605930);
            this.paramExtra2.Visible = false;
            // 
            // NotionalReg
            // 
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.GroupHeader1, this.GroupFooter1, this.PageHeader });
            this.Margins = new DXMargins(12, 5, 2, 8);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
                this.paramReportTitle,
                this.paramSubTitle1,
                this.paramSubTitle2,
                this.paramHeaderValue,
                this.paramFileName,
                this.paramGroupDesc,
                this.paramExtra1,
                this.paramExtra2});
            this.StyleSheet.AddRange(new XRControlStyle[] {
                this.xrControlStyle1,
                this.xrControlStyle2,
                this.xrControlStyle3,
                this.xrControlStyle4,
                this.xrControlStyle5,
                this.xrControlStyle6,
                this.xrControlStyle7,
                this.xrControlStyle8,
                this.xrControlStyle9,
                this.xrControlStyle10});
            this.Version = rs.GetRSText(9375);
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
