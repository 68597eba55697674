using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;
using Microsoft.CSharp;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting.BarCode;
using ExtensionMethods;
using System.Data.SqlClient;
using SolvoRa.Report;


namespace FenraTo.Web.Reports
{
    public partial class IXVATOClientSummary : ReportBase
    {
        public System.Data.DataSet moRpt;

        private Double xdGroup2Sum = 0;
        private Double xdGroup3Sum = 0;
        private Double xdGroup4Sum = 0;
        private Double xdGrp4fee = 0;
        private Double gdGroup1Sum = 0;
        private Double gdGroup2Sum = 0;
        private Double gdGG_Sum = 0;
        private Double gdGroup3Sum = 0;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        internal DevExpress.XtraReports.UI.XRPageInfo xrTime;
        internal DevExpress.XtraReports.UI.XRLabel xrLblRunTime;
        internal DevExpress.XtraReports.UI.XRLabel xrLblRunDate;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageNo;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.Parameters.Parameter RunDate;
        private DevExpress.XtraReports.UI.XRLabel xrLblClientID;
        internal DevExpress.XtraReports.UI.XRLabel xrLblClient;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        internal DevExpress.XtraReports.UI.XRLabel xrLblFinancialYear;
        private DevExpress.XtraReports.Parameters.Parameter OrderBy;
        private DevExpress.XtraReports.Parameters.Parameter FirmNumber;
        private DevExpress.XtraReports.Parameters.Parameter ClientNumber;
        private DevExpress.XtraReports.Parameters.Parameter UserName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.Parameters.Parameter cbxFilename;
        private DevExpress.XtraReports.Parameters.Parameter GroupByHeader;
        private DevExpress.XtraReports.Parameters.Parameter FinancialYearEnter;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel22;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel21;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel20;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel19;
        internal DevExpress.XtraReports.UI.XRLabel xrLblLocationName;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel13;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel17;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel14;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel16;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel11;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel10;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel12;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        public DevExpress.XtraReports.UI.XRLabel xrLabel43;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel44;
        public DevExpress.XtraReports.UI.XRLabel xrLabel45;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel46;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel47;
        public DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.CalculatedField Time_Period;
        private DevExpress.XtraReports.UI.CalculatedField position;
        private DevExpress.XtraReports.UI.CalculatedField FormType;
        private DevExpress.XtraReports.UI.CalculatedField Form_Code_num;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel27;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel29;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel32;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel35;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel36;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.Parameters.Parameter xrBoolPageBreak;
        private DevExpress.XtraReports.Parameters.Parameter xrBoolShowTaskNarrations;
        private DevExpress.XtraReports.UI.XRLabel xrLblFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        internal DevExpress.XtraReports.UI.XRPageInfo xrContinue;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.CalculatedField newtime;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.Parameters.Parameter ViewGridlines;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle Caption;
        private DevExpress.XtraReports.UI.XRControlStyle Content;
        private DevExpress.XtraReports.UI.XRControlStyle Banding;
        private DevExpress.XtraReports.UI.XRControlStyle Header1;
        private DevExpress.XtraReports.UI.XRControlStyle Header2;
        private DevExpress.XtraReports.UI.XRControlStyle Header3;
        private DevExpress.XtraReports.UI.XRControlStyle Total1;
        private DevExpress.XtraReports.UI.XRControlStyle Total2;
        private DevExpress.XtraReports.UI.XRControlStyle Total3;
        private DevExpress.XtraReports.UI.XRLine xrLine2;

        MemoryStream moStrLogo = null;
        Model.modUser moLoginUser = new Model.modUser();
        string msFirmName = string.Empty;
        string msfirmnumber = string.Empty;
        string FinancialYear = string.Empty;

        private System.ComponentModel.IContainer components = null;

        public IXVATOClientSummary()
        {
            InitializeComponent();
            moLoginUser = FenraTo.Web.AppUser.GetUserObj();
            FinancialYear = moLoginUser.FinancialYear;
            set_options();
            DataSourceDemanded += new EventHandler<EventArgs>(getData);
        }

        public IXVATOClientSummary(DataSet moRpt, string path, MemoryStream logo, string tcFinancialYear)
        {
            InitializeComponent();
            moLoginUser = FenraTo.Web.AppUser.GetUserObj();
            moStrLogo = logo;
            this.moRpt = moRpt;
            FinancialYear = tcFinancialYear;
            DataSourceDemanded += new EventHandler<EventArgs>(getData);
        }

        private void set_options()
        {
            xrLblRunDate.Visible = xrPageInfo1.Visible = moLoginUser.ShowRunDate;
            xrLblRunTime.Visible = xrTime.Visible = moLoginUser.ShowRunTime;
        }

        private void getData(object sender, EventArgs e)
        {
            if (cbxFilename.Value.ToString().Trim() != String.Empty)
            {
                moRpt = new DataSet();
                moRpt.ReadXml(GetDownloadFilePath(BLL.bllBase.getDownloadPath("", false), cbxFilename.Value.ToString()));
            }

            string picpath = HelperMethods.ClientLogoUrl(moLoginUser.FirmNumber);
            if (!String.IsNullOrWhiteSpace(picpath))
            {
                xrPictureBox1.ImageUrl = picpath;
                if (moLoginUser.FirmNumber == AS.pCOClientID)
                {
                    xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(626.1059F, 8.708309F);
                    xrPictureBox1.SizeF = new System.Drawing.SizeF(181.29F, 52F);
                    xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                }
                else
                {
                    xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(726.7122F, 8.708309F);
                    xrPictureBox1.SizeF = new System.Drawing.SizeF(80.68372F, 42.5F);
                    xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                }
            }

            msFirmName = moRpt.Tables[0].Rows[0]["firmName"].ToString().Trim();
            xrLabel9.Text = msFirmName;

            xrLblFinancialYear.Text = "For the year ending : " + FinancialYear;

            if (!System.Convert.ToBoolean(xrBoolPageBreak.Value))
            {
                GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
            }
            GroupHeader1.GroupFields.AddRange(
                new GroupField[] { new GroupField("clientID") });
            GroupHeader2.GroupFields.AddRange(
                new GroupField[] { new GroupField("clientID") });
            GroupHeader3.GroupFields.AddRange(
                new GroupField[] { new GroupField("clientID") });
            GroupHeader4.GroupFields.AddRange(
                new GroupField[] { new GroupField("clientID"),
                                new GroupField("ref"),
                                new GroupField("form_code"),
                                new GroupField("description")
                            });

            DataSource = moRpt;
            DetailReport.DataMember = "client";
            DetailReport.DataSource = moRpt;
        }

        public void ExportPdf(string FileName)
        {
            this.ExportToPdf(FileName);
        }

        private static string GetDownloadFilePath(string basePath, string fileName)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath((basePath ?? string.Empty) + fileName);
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The file name must refer to a file in the download folder.", "fileName");
            return fullPath;
        }

        private void IXVATOClientSummary_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void GroupHeader3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            xdGroup2Sum = 0;
            xdGroup3Sum = 0;
            xdGroup4Sum = 0;
            xdGrp4fee = 0;
        }

        private void xrTableCell92_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            xrTableCell6.Text = ((xrTableCell6.Text.Trim() == "0.00") ? string.Empty : xrTableCell6.Text);
            xrTableCell7.Text = ((xrTableCell7.Text.Trim() == "0.00") ? string.Empty : xrTableCell7.Text);

            double hr = System.Convert.ToDouble(((xrTableCell6.Text.ToString().Trim() == "")
                                   ? "0" + xrTableCell6.Text : xrTableCell6.Text));

            double cost = System.Convert.ToDouble(((xrTableCell7.Text.ToString().Trim() == "")
                                   ? "0" + xrTableCell7.Text : xrTableCell7.Text));
            xrTableCell6.Text = string.Format("{0:#,0.00;#,0.00;0.00}", (hr + cost));
            xdGroup4Sum += hr + cost;
            xrTableCell71.Text = string.Format("{0:#,0.00;#,0.00;0.00}", xdGroup4Sum);

            gdGG_Sum += hr + cost;
            xrTableCell60.Text = string.Format("{0:#,0.00;#,0.00;0.00}", gdGG_Sum);
        }
    }
}
