using System.Data;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class ProLossTransSegmentRpt
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private GroupHeaderBand groupHeader1, groupHeaderBranch, groupHeaderBand1;
        private GroupFooterBand groupFooter1;
        private ReportFooterBand ReportFooter;
        private XRPictureBox xrpicLogo;
        private XRLabel xrLblCompanyName, xrLblCompleteAddress, xr_printed, xrLogo, xr_labelBranchdesc, lblSummary, lblContinues;
        private XRTable xrTable3, xrTable6, table5, table8, table11, tblGranTotal;
        private XRTableCell celltotlabel, bucketTotal;
        private XRSubreport xrSummary;
        private string subBucketName;
        private DataTable dtTranSegment, dtSummary;
        private System.ComponentModel.IContainer components = null;

        /// <summary>MyService: the contract logo (or none) and the session's user are given.</summary>
        public ProLossTransSegmentRpt(Stream toLogo, Model.modUser toUser)
        {
            InitializeComponent();
            if (toLogo != null && toLogo.Length > 0) xrpicLogo.Image = System.Drawing.Image.FromStream(toLogo);
            CurrentUser = toUser;
        }

        private static XRTable Table(params XRTableCell[] taCells)
        {
            XRTable loTable = new XRTable();
            XRTableRow loRow = new XRTableRow();
            loRow.Cells.AddRange(taCells);
            loTable.Rows.Add(loRow);
            return loTable;
        }

        /// <summary>Designer half in its plainest form: the bands, the controls the code sets or reads, the
        /// handlers their names tie to, and the parameters the services set.</summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.groupHeader1 = new GroupHeaderBand { Level = 2 };
            this.groupHeaderBranch = new GroupHeaderBand { Level = 1 };
            this.groupHeaderBand1 = new GroupHeaderBand { Level = 0 };
            this.groupFooter1 = new GroupFooterBand { Level = 2 };
            this.ReportFooter = new ReportFooterBand();
            this.xrpicLogo = new XRPictureBox { LeftF = 660F };
            this.xrLblCompanyName = new XRLabel { WidthF = 500F };
            this.xrLblCompleteAddress = new XRLabel { TopF = 23F, WidthF = 500F };
            this.xrLogo = new XRLabel { TopF = 46F, WidthF = 500F };
            this.xr_printed = new XRLabel { TopF = 69F, Visible = false };
            this.xr_labelBranchdesc = new XRLabel();
            this.lblSummary = new XRLabel { TopF = 23F, WidthF = 600F };
            this.lblContinues = new XRLabel { TopF = 46F, Visible = false };
            this.celltotlabel = new XRTableCell();
            this.bucketTotal = new XRTableCell();
            this.xrTable3 = Table(new XRTableCell());
            this.xrTable6 = Table(new XRTableCell());
            this.table5 = Table(this.bucketTotal);
            this.table8 = Table(new XRTableCell());
            this.table11 = Table(new XRTableCell());
            this.tblGranTotal = Table(this.celltotlabel);
            this.xrSummary = new XRSubreport { TopF = 69F };
            this.BeforePrint += new BeforePrintEventHandler(this.rpt_BeforePrint);
            this.groupHeaderBranch.BeforePrint += new BeforePrintEventHandler(this.grpHeadBranch_BeforePrint);
            this.groupHeaderBand1.BeforePrint += new BeforePrintEventHandler(this.grpHeadSubClaim_BeforePrint);
            this.groupFooter1.BeforePrint += new BeforePrintEventHandler(this.grpFooter_BeforePrint);
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrpicLogo, this.xrLblCompanyName, this.xrLblCompleteAddress, this.xrLogo, this.xr_printed });
            this.groupHeaderBranch.Controls.AddRange(new XRControl[] { this.xr_labelBranchdesc, this.xrTable6 });
            this.groupHeaderBand1.Controls.AddRange(new XRControl[] { this.table11, this.xrTable3 });
            this.Detail.Controls.Add(this.table8);
            this.groupFooter1.Controls.AddRange(new XRControl[] { this.table5, this.lblSummary, this.lblContinues, this.xrSummary });
            this.ReportFooter.Controls.Add(this.tblGranTotal);
            foreach (string lcName in new string[] { "pGroupBy", "SourceFileName", "param1", "param2", "param3", "param4", "param5", "param6",
                "ldContractUsageGUID", "dtFromDate", "dtToDate", "PrintSrno", "IsHO", "ReportTitle" })
                this.Parameters.Add(new Parameter { Name = lcName });
            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.groupHeader1, this.groupHeaderBranch, this.groupHeaderBand1,
                this.Detail, this.groupFooter1, this.ReportFooter, this.BottomMargin });
        }
    }
}
