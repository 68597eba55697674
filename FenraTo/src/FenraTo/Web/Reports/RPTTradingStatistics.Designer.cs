namespace FenraTo.Web.Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;

    using Parameter = DevExpress.XtraReports.Parameters.Parameter;
    using Model;
    using DevExpress.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using SolvoRa.Report;
    using DevExpress.XtraReports.Parameters;


    public partial class RPTTradingStatistics : ReportBase
    {

        private Model.modUser currentUser = new Model.modUser();
        private PageFooterBand PageFooter;
        private PageHeaderBand PageHeader;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private IContainer components = null;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private Parameter parameter1;
        private Parameter parameter2;
        private Parameter parameter3;
        private Parameter parameter4;
        private Parameter parameter5;
        private Parameter parameter6;
        private Parameter parameter7;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRControlStyle style1;
        private XRControlStyle style2;
        private XRControlStyle style3;
        private XRControlStyle style4;
        private XRControlStyle style5;
        private XRControlStyle style6;
        private XRControlStyle style7;
        private XRControlStyle style8;
        private XRControlStyle style9;
        private XRControlStyle style10;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private XRPageInfo xrPageInfo3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRPictureBox logoPictureBox;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRLine xrLine1;
        private XRLine xrLine2;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private GroupFooterBand GroupFooter1;
        private XRLine xrLine3;

        public RPTTradingStatistics()
        {
            InitializeComponent();
            currentUser = AppUser.GetUserObj();
            RequestParameters = false;
            DataSourceDemanded += new EventHandler<EventArgs>(RPTTradingStatistics_DataSourceDemanded);
        }

        public string Exchnage { get; set; }

        private void RPTTradingStatistics_DataSourceDemanded(object sender, EventArgs e)
        {
            string imgpath = ExtensionMethods.HelperMethods.ClientLogoUrl(currentUser.FirmNumber);
            if(!string.IsNullOrWhiteSpace(imgpath))
                logoPictureBox.ImageUrl = imgpath;
            if (Convert.ToString(Parameters["Exchange"].Value) == "O")
            {
                XRControl groupHeader = GroupHeader1;
                XRControl groupTable = xrTable5;
                groupHeader.Visible = groupTable.Visible = true;
                XRControl groupFooter = GroupFooter1;
                groupFooter.Visible = true;
                XRControl dailyTable = xrTable2;
                XRControl totalsTable = xrTable3;
                totalsTable.Visible = dailyTable.Visible = false;
                XRControl detailTable = xrTable1;
                detailTable.Visible = false;

                xrLabel13.Text = "Monthly Volume Statistics";
                xrLabel13.Font = new DXFont("Calibri", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point);
                xrLabel13.LocationFloat = new PointFloat(14.24182F, 42.25499F);
                xrLabel13.Name = "xrLabel13";
                xrLabel13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
                xrLabel13.SizeF = new System.Drawing.SizeF(426.0417F, 18.83333F);
                xrLabel13.StyleName = "DataField";
                xrLabel13.StylePriority.UseFont = false;
                xrLabel13.StylePriority.UseTextAlignment = false;
                xrLabel13.Text = "Transaction Date Range";
                xrLabel13.TextAlignment = TextAlignment.MiddleLeft;

                xrLabel12.CanGrow = false;
                xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(parameter1, "Text", "") });
                xrLabel12.Font = new DXFont("Calibri", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point);
                xrLabel12.ForeColor = Color.Black;
                xrLabel12.LocationFloat = new PointFloat(441.1757F, 42.255F);
                xrLabel12.Name = "xrLabel12";
                xrLabel12.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
                xrLabel12.SizeF = new System.Drawing.SizeF(122.7077F, 18.83332F);
                xrLabel12.StyleName = "DataField";
                xrLabel12.StylePriority.UseFont = false;
                xrLabel12.StylePriority.UsePadding = false;
                xrLabel12.StylePriority.UseTextAlignment = false;
                xrLabel12.Text = "Date:";
                xrLabel12.TextAlignment = TextAlignment.MiddleLeft;
                xrLabel12.WordWrap = false;
            }

            DataTable dt = new DataTable();
            dt.ReadXml(ResolveTempFilePath(Convert.ToString(Parameters["TempFileName"].Value)));
            dt.TableName = "Table";
            this.DataSource = dt;
        }

        private static string ResolveTempFilePath(string fileName)
        {
            string basePath = BLL.bllBase.getDownloadPath("", false);
            string baseDir = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()) && !baseDir.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(basePath + fileName);
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The report data file must be located in the download folder.");
            return fullPath;
        }

        private void RPTTradingStatistics_BeforePrint(object sender, CancelEventArgs e)
        {
            if (parameter3.Value.Equals(""))
            {
                xrPageInfo2.Visible = false;
                xrLabel3.Visible = false;
            }

            if (parameter4.Value.Equals(""))
            {
                xrPageInfo1.Visible = false;
                xrLabel2.Visible = false;
            }
        }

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
