using System.Data;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports.QueryData.ClientwiseDetails.Transactions
{
    public partial class TransactionReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        // GroupFooter1 takes GroupFields in the code: a group header band by type.
        private GroupHeaderBand GroupHeader1, GroupHeader3, GroupFooter1;
        private GroupFooterBand GroupFooter2;
        private XRPictureBox xrLogo;
        private XRLabel xrlblHeading, xrlblContent, XrLabel37, XrLabel42, XrLabel46, XrLabel47;
        private XRLabel xrLabel26, xrLabel30, xrLabel31, xrLabel32, xrLabel33, xrLabel42, xrLabel44, xrLabel45, xrLabel48, xrLabel54, xrLabel55,
            xrLabel56, xrLabel57, xrLabel58, xrLabel59, xrLabel60, xrLabel61, xrLabel62, xrLabel63, xrLabel64, xrLabel75, xrLabel76, xrLabel80;
        private XRTableCell xrTableCell6, xrTableCell7, xrTableCell38, xrTableCell46, xrTableCell55, xrTableCell56, xrTableCell60, xrTableCell61;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        public Parameter CustomeParameter, ExportedDataSet, FileName, CompanyName, FinYear, Address1, Address2, TxnDate;
        private DataSet ds1 = new DataSet();
        private DataTable ds;
        private Model.NotionalPrfLossFilterCriteria filterCriteria;
        private double TTOPEN, TTCLOSE, TTLOG, THLOGYES, THLOGNO, TTLOGNO;
        private System.ComponentModel.IContainer components = null;

        public TransactionReport()
        {
            InitializeComponent();
        }

        /// <summary>ReportProgressDuplexService: the client's transaction rows are given.</summary>
        public TransactionReport(DataTable toRows) : this()
        {
            if (toRows != null) ds1.Tables.Add(toRows.Copy());
        }

        /// <summary>LDMobClientService / MyService: the contract logo and the session's user are given.</summary>
        public TransactionReport(MemoryStream toLogo, Model.modUser toUser) : this()
        {
            if (toLogo != null && toLogo.Length > 0) xrLogo.Image = System.Drawing.Image.FromStream(toLogo);
            CurrentUser = toUser;
        }

        /// <summary>Designer half in its plainest form: the bands, the controls the code sets, reads or sums,
        /// the handlers their names tie to, and the parameters the services set.</summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.GroupFooter1 = new GroupHeaderBand { Level = 2 };
            this.GroupHeader1 = new GroupHeaderBand { Level = 1 };
            this.GroupHeader3 = new GroupHeaderBand { Level = 0 };
            this.GroupFooter2 = new GroupFooterBand { Level = 0 };
            this.xrLogo = new XRPictureBox();
            this.xrlblHeading = new XRLabel { LeftF = 100F, WidthF = 500F };
            this.xrlblContent = new XRLabel { LeftF = 100F, TopF = 23F, WidthF = 500F };
            this.XrLabel37 = new XRLabel();
            this.XrLabel42 = new XRLabel();
            this.XrLabel46 = new XRLabel();
            this.XrLabel47 = new XRLabel();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell38 = new XRTableCell();
            this.xrTableCell46 = new XRTableCell();
            this.xrTableCell55 = new XRTableCell();
            this.xrTableCell56 = new XRTableCell();
            this.xrTableCell60 = new XRTableCell();
            this.xrTableCell61 = new XRTableCell();
            XRLabel[] laDetail = new XRLabel[] { this.xrLabel26 = new XRLabel(), this.xrLabel30 = new XRLabel(), this.xrLabel56 = new XRLabel(),
                this.xrLabel75 = new XRLabel(), this.xrLabel76 = new XRLabel(), this.xrLabel80 = new XRLabel() };
            XRLabel[] laFooter = new XRLabel[] { this.xrLabel31 = new XRLabel(), this.xrLabel33 = new XRLabel(), this.xrLabel48 = new XRLabel(),
                this.xrLabel54 = new XRLabel(), this.xrLabel55 = new XRLabel(), this.xrLabel57 = new XRLabel(), this.xrLabel58 = new XRLabel(),
                this.xrLabel59 = new XRLabel(), this.xrLabel60 = new XRLabel(), this.xrLabel61 = new XRLabel(), this.xrLabel62 = new XRLabel(),
                this.xrLabel63 = new XRLabel(), this.xrLabel64 = new XRLabel() };
            XRLabel[] laSums = new XRLabel[] {
                this.xrLabel32 = new XRLabel { Summary = new XRSummary(SummaryRunning.Group, SummaryFunc.Count, "") },
                this.xrLabel42 = new XRLabel { Summary = new XRSummary(SummaryRunning.Group, SummaryFunc.Sum, "") },
                this.xrLabel44 = new XRLabel { Summary = new XRSummary(SummaryRunning.Group, SummaryFunc.Sum, "") },
                this.xrLabel45 = new XRLabel { Summary = new XRSummary(SummaryRunning.Group, SummaryFunc.Sum, "") } };
            this.CustomeParameter = new Parameter { Name = "CustomeParameter" };
            this.ExportedDataSet = new Parameter { Name = "ExportedDataSet" };
            this.FileName = new Parameter { Name = "FileName" };
            this.CompanyName = new Parameter { Name = "CompanyName" };
            this.FinYear = new Parameter { Name = "FinYear" };
            this.Address1 = new Parameter { Name = "Address1" };
            this.Address2 = new Parameter { Name = "Address2" };
            this.TxnDate = new Parameter { Name = "TxnDate" };
            this.BeforePrint += new BeforePrintEventHandler(this.TransactionReport_BeforePrint);
            this.BeforePrint += new BeforePrintEventHandler(this.TransactionReport_BeforePrint1);
            this.xrLabel26.BeforePrint += new BeforePrintEventHandler(this.xrLabel26_BeforePrint);
            this.xrLabel30.BeforePrint += new BeforePrintEventHandler(this.xrLabel30_BeforePrint);
            this.xrLabel54.BeforePrint += new BeforePrintEventHandler(this.xrLabel54_BeforePrint);
            this.xrLabel56.BeforePrint += new BeforePrintEventHandler(this.xrLabel56_BeforePrint);
            this.xrLabel57.BeforePrint += new BeforePrintEventHandler(this.xrLabel57_BeforePrint);
            this.xrLabel60.BeforePrint += new BeforePrintEventHandler(this.xrLabel60_BeforePrint);
            this.xrLabel63.BeforePrint += new BeforePrintEventHandler(this.xrLabel63_BeforePrint);
            this.xrLabel64.BeforePrint += new BeforePrintEventHandler(this.xrLabel64_BeforePrint);
            this.xrLabel80.BeforePrint += new BeforePrintEventHandler(this.xrLabel80_BeforePrint);
            this.xrLabel44.SummaryCalculated += new TextFormatEventHandler(this.xrLabel44_TextFormatting);
            this.xrLabel45.SummaryCalculated += new TextFormatEventHandler(this.xrLabel45_TextFormatting);
            this.GroupFooter2.BeforePrint += new BeforePrintEventHandler(this.GroupFooter2_BeforePrint);
            this.xrTable1 = new XRTable { TopF = 46F, WidthF = 800F };
            this.xrTableRow1 = new XRTableRow();
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell6, this.xrTableCell7, this.xrTableCell38, this.xrTableCell46,
                this.xrTableCell55, this.xrTableCell56, this.xrTableCell60, this.xrTableCell61 });
            this.xrTable1.Rows.Add(this.xrTableRow1);
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrLogo, this.xrlblHeading, this.xrlblContent, this.xrTable1 });
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.XrLabel47, this.XrLabel46 });
            this.Detail.Controls.AddRange(laDetail);
            this.GroupFooter2.Controls.AddRange(laSums);
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.XrLabel42, this.XrLabel37 });
            this.GroupFooter1.Controls.AddRange(laFooter);
            this.Parameters.AddRange(new Parameter[] { this.CustomeParameter, this.ExportedDataSet, this.FileName, this.CompanyName, this.FinYear, this.Address1, this.Address2, this.TxnDate });
            // Further names the services set (ReportProgressDuplexService, LDMobClientService, MyService).
            foreach (string lcName in new string[] { "FinancialYear", "CompanyAddress1", "CompanyAddress2", "TradingDate", "SabmtFilter", "Filename",
                "OrgName", "gFormdate", "_JSonFilter", "_user", "cajijhfhksjf", "financialyear", "companyAddress1", "companyAddress2", "transactionDate",
                "NotionalProfitLoss", "xmlname", "Param1", "Fdate2", "Param2", "Param3", "Param6", "PoSerializedParameters", "tcClientCode" })
                this.Parameters.Add(new Parameter { Name = lcName });
            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.GroupFooter1, this.GroupHeader1, this.GroupHeader3, this.Detail, this.GroupFooter2, this.GroupFooter1, this.BottomMargin });
        }
    }
}
