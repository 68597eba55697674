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
        private DevExpress.XtraReports.UI.XRTableCell ccb43f057ce1072df24070ac47f6e9af8, c6f33678354cacf5a69a3c9678fbbb2cc, cbc7a331071c11a81f4f9a3de2c760e8c, cbba278825a2f3819f369029234d99dc8, ca59b5a1ea899e5d9e9a35c8191ed04c5;
        private DevExpress.XtraReports.UI.XRTableCell c05ad50b18283245b2e3af9b5ed58d8f4, c6628f48f0026b3bc2b4d238380a9272b, c92872db99585ac020d80a8fa712a4c92, c7274ce5ac512ed8ed59c9538f571538f, cfa196ddb8d0b53b6c5a267c1efe237a3, cf6bd0c7d56e06a7453b02832256d4647;
        private Double ccdbd0534f292038f7dee348fd735fdef, c3ffc63de519260f261d7c931a9743819, c2f87a7ffc52fa0c8e9f355ada9931756, cebdbd7399ac68656b557efef25e67044, cbb2663fad3e9fcca8ceca254f583e561, c3aba34fcc36293bece2352bc2712d6eb, c9df3e2e03ca034da052b58356c0cdea1;

        // The cell text as it is shown; the callers parse it as the amount.
        private string PassThroughText(string tcText)
        {
            return tcText;
        }

        private void InitializeComponent()
        {
            Detail = new DetailBand();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            PageHeader = new PageHeaderBand();
            GroupHeader1 = new GroupHeaderBand { Level = 3 };
            GroupHeader2 = new GroupHeaderBand { Level = 2 };
            GroupHeader3 = new GroupHeaderBand { Level = 1 };
            GroupHeader4 = new GroupHeaderBand();
            GroupFooter1 = new GroupFooterBand { Level = 3 };
            GroupFooter3 = new GroupFooterBand { Level = 1 };
            DetailReport = new DetailReportBand();
            Detail1 = new DetailBand();
            xrPictureBox1 = new XRPictureBox();
            xrLabel9 = new XRLabel { WidthF = 600F };
            xrLblFinancialYear = new XRLabel { WidthF = 400F };
            xrLblRunDate = new XRLabel();
            xrLblRunTime = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            xrTime = new XRPageInfo();
            xrPageInfo1.PageInfo = xrTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTable3 = new XRTable();
            xrTableRow6 = new XRTableRow();
            xrTableCell6 = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            xrTableCell60 = new XRTableCell();
            xrTableCell71 = new XRTableCell();
            ccb43f057ce1072df24070ac47f6e9af8 = new XRTableCell();
            c6f33678354cacf5a69a3c9678fbbb2cc = new XRTableCell();
            cbc7a331071c11a81f4f9a3de2c760e8c = new XRTableCell();
            cbba278825a2f3819f369029234d99dc8 = new XRTableCell();
            ca59b5a1ea899e5d9e9a35c8191ed04c5 = new XRTableCell();
            c05ad50b18283245b2e3af9b5ed58d8f4 = new XRTableCell();
            c6628f48f0026b3bc2b4d238380a9272b = new XRTableCell();
            c92872db99585ac020d80a8fa712a4c92 = new XRTableCell();
            c7274ce5ac512ed8ed59c9538f571538f = new XRTableCell();
            cfa196ddb8d0b53b6c5a267c1efe237a3 = new XRTableCell();
            cf6bd0c7d56e06a7453b02832256d4647 = new XRTableCell();
            Parameters.AddRange(new[] { cbxFilename = new Parameter { Name = "cbxFilename", Value = "" }, xrBoolPageBreak = new Parameter { Name = "xrBoolPageBreak", Value = false } });
            foreach (string lcName in new[] { "orgid", "Month", "clientid", "mode", "StrReceiptNumber", "PaymentRefno", "Year", "Quarter", "txtFrom", "txtTo" })
                Parameters.Add(new Parameter { Name = lcName, Value = "" });
            xrTableRow1.Cells.AddRange(new[] { xrTableCell6, xrTableCell7, ccb43f057ce1072df24070ac47f6e9af8, c6f33678354cacf5a69a3c9678fbbb2cc, cbc7a331071c11a81f4f9a3de2c760e8c, cbba278825a2f3819f369029234d99dc8, ca59b5a1ea899e5d9e9a35c8191ed04c5 });
            xrTable1.Rows.Add(xrTableRow1);
            xrTableRow6.Cells.AddRange(new[] { xrTableCell71, c6628f48f0026b3bc2b4d238380a9272b, c7274ce5ac512ed8ed59c9538f571538f, cf6bd0c7d56e06a7453b02832256d4647 });
            xrTable3.Rows.Add(xrTableRow6);
            xrTableRow2.Cells.AddRange(new[] { xrTableCell60, c05ad50b18283245b2e3af9b5ed58d8f4, c92872db99585ac020d80a8fa712a4c92, cfa196ddb8d0b53b6c5a267c1efe237a3 });
            xrTable2.Rows.Add(xrTableRow2);
            xrTable1.WidthF = xrTable2.WidthF = xrTable3.WidthF = 750F;
            GroupHeader2.BeforePrint += GroupHeader2_BeforePrint;
            GroupHeader3.BeforePrint += GroupHeader3_BeforePrint;
            xrTableCell6.BeforePrint += xrTableCell92_BeforePrint;
            ccb43f057ce1072df24070ac47f6e9af8.BeforePrint += c6fae4fa78a80ddb4d47d6d67c9d720e9;
            cbba278825a2f3819f369029234d99dc8.BeforePrint += c59b0a7f7d3c82ee4bc8031a4a0c7958c;
            ca59b5a1ea899e5d9e9a35c8191ed04c5.BeforePrint += cdf6a6d9c7a419261b11db8cd3c63a71d;
            BeforePrint += IXVATOClientSummary_BeforePrint;
            PageHeader.Controls.AddRange(new XRControl[] { xrPictureBox1, xrLabel9, xrLblFinancialYear, xrLblRunDate, xrPageInfo1, xrLblRunTime, xrTime });
            Detail1.Controls.Add(xrTable1);
            DetailReport.Bands.Add(Detail1);
            GroupFooter3.Controls.Add(xrTable3);
            GroupFooter1.Controls.Add(xrTable2);
            Bands.AddRange(new Band[] { TopMargin, PageHeader, GroupHeader1, GroupHeader2, GroupHeader3, GroupHeader4, Detail, DetailReport, GroupFooter3, GroupFooter1, BottomMargin });
        }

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
                if (moLoginUser.FirmNumber == SoftwareDefaultCategoryForms.Default_ClientID)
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
