using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;

namespace SolvoRa.Report.Report
{
    /// <summary>
    /// Designer half of the ATGS report by date (derivatives), written from its code: the two
    /// constructors its callers use (MyService: user only; Service: client list, logo, user), the
    /// fields the code reads, and InitializeComponent in its plainest form.
    /// </summary>
    public partial class ClientATGSDerRpt
    {
        public ClientATGSDerRpt(modUser CurrentUser)
        {
            this.InitializeComponent();
            this.CurrentUser = CurrentUser ?? FenraTo.Web.AppUser.GetUserObj();
            this.DataSourceDemanded += xrTable4_BeforePrint;
        }

        public ClientATGSDerRpt(List<ClientAGTSReportSC> _listClient, MemoryStream logo, modUser CurrentUser)
        {
            this.InitializeComponent();
            this.CurrentUser = CurrentUser;
            this.fileData = logo;
            this.objClientSC = _listClient;
            this.DataSourceDemanded += xrTable4_BeforePrint;
        }

        public event PDFGenerated PDFGenerates;
        private PDFGenerated _reqList { get { return PDFGenerates; } }
        private List<ReportStatus> _ReStatus;
        private List<ClientAGTSReportSC> objClientSC;
        private MemoryStream fileData;
        private System.ComponentModel.IContainer components = null;

        // The exchange/segment rows of the header grid: five lists filled together under one index j,
        // which crossTabContainer_BeforePrint reads back as rowCount.
        private int j = 0;
        private Dictionary<int, string> dicPKName = new Dictionary<int, string>(), dicPK = new Dictionary<int, string>(),
            dicSegment = new Dictionary<int, string>(), dicMatch = new Dictionary<int, string>(), dicSettlor = new Dictionary<int, string>();
        private int rowCount { get { return j; } }
        private Dictionary<int, string> arrCommon { get { return dicPKName; } }
        private Dictionary<int, string> arrUnitPrice { get { return dicPK; } }
        private Dictionary<int, string> arrTotalPrem { get { return dicSegment; } }
        private Dictionary<int, string> db { get { return dicMatch; } }
        private Dictionary<int, string> arrABC { get { return dicSettlor; } }

        private string Exchange_Chk = "", strIrethType = "", logo1 = "", logo2 = "", logo3 = "";
        private double Total_NSE_Deals_Chk, Total_NSE_Amount_Chk, Total_NSE_BrokCom_Chk, Total_NSE_STax_Chk, Total_NSEIPF_Deals_Chk,
            Total_NSEIPF_Amount_Chk, Total_NSEIPF_BrokCom_Chk, Total_NSEIPF_STax_Chk, Total_ZALVITRO_Deals_Chk, Total_ZALVITRO_Amount_Chk,
            Total_ZALVITRO_BrokCom_Chk, Total_ZALVITRO_STax_Chk;

        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private GroupHeaderBand GroupHeader1;
        private DetailBand Detail;
        private PageFooterBand PageFooter;
        public Parameter lcFileName;
        public XRLabel xrLabelHeader;
        private XRPanel crossTabContainer;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell2270, xrTableCell1, xrTableCell2, xrTableCell3;
        private XRPictureBox xrPictureBox2, xrPictureBox4, coverLogo, pageLogo;
        private XRLine xrLine13;
        private XRPageInfo xrLabel1100, xrLabel14;
        private XRLabel xrLabel1, xrLabel3, xrLabel4, xrLabel5, xrLabel9, xrLabel11, xrLabel12, xrLabel13, xrLabel15, xrLabel30, xrLabel34, xrLabel35,
            xrLabel40, xrLabel44, xrLabel47, xrLabel68, xrLabel69, xrLabel70, xrLabel101, xrLabel102, xrLabel103, xrLabel108, xrLabel109, xrLabel110,
            xrLabel111, xrLabel113, xrLabel114, xrLabel115, xrLabel116, xrLabel117, xrLabel118, xrLabel119, lblForNSE1, lblForNSE2, ctxtCompanyName,
            ctxtCompanyName2, txtCompanyAddress, ctxtReportHeading, rtxtReportHeading1, ctxtReportHeading2, ctxtReportHeading3, ctxtReportHeading4,
            ctxtReportHeading5, xrAzaleaFax, xrAzaleaFaxHeader, xrAzaleaAIO, xrAzaleaFaxDot1, cf7f31f13d4416a33374c4dcf6c09bd06, ca8cc3f12926fac2372d3c6b7cde05c3b;

        /// <summary>
        /// The bands (a group per client, bookmarked by ClientCode so ExportSinglePdf can split the
        /// document), the header controls the code fills, the exchange grid container, the client
        /// columns, and the parameters MyService and Service fill by name.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.Detail = new DetailBand();
            this.PageFooter = new PageFooterBand();
            XRLabel[] laHeader = new XRLabel[] {
                this.xrLabelHeader = new XRLabel { WidthF = 650F }, this.ctxtCompanyName = new XRLabel { WidthF = 650F },
                this.ctxtCompanyName2 = new XRLabel { WidthF = 650F, Visible = false }, this.txtCompanyAddress = new XRLabel { WidthF = 650F, Visible = false },
                this.ctxtReportHeading = new XRLabel { WidthF = 650F }, this.rtxtReportHeading1 = new XRLabel(), this.ctxtReportHeading2 = new XRLabel(),
                this.ctxtReportHeading3 = new XRLabel { Visible = false }, this.ctxtReportHeading4 = new XRLabel(), this.ctxtReportHeading5 = new XRLabel(),
                this.xrLabel1 = new XRLabel { WidthF = 650F }, this.xrLabel3 = new XRLabel { WidthF = 300F }, this.xrLabel4 = new XRLabel { WidthF = 650F },
                this.xrLabel5 = new XRLabel { WidthF = 650F }, this.xrLabel34 = new XRLabel { Text = "Run Date :" }, this.xrLabel9 = new XRLabel { Text = "Run Time :" },
                this.xrLabel11 = new XRLabel(), this.xrLabel12 = new XRLabel(), this.xrLabel13 = new XRLabel(), this.xrLabel15 = new XRLabel(),
                this.xrLabel30 = new XRLabel { Visible = false }, this.xrLabel35 = new XRLabel { Visible = false }, this.xrLabel40 = new XRLabel { Visible = false },
                this.xrLabel44 = new XRLabel { Visible = false }, this.xrLabel47 = new XRLabel { Visible = false }, this.lblForNSE1 = new XRLabel(), this.lblForNSE2 = new XRLabel(),
                this.xrAzaleaFax = new XRLabel { Visible = false }, this.xrAzaleaFaxHeader = new XRLabel { Visible = false }, this.xrAzaleaAIO = new XRLabel(), this.xrAzaleaFaxDot1 = new XRLabel() };
            this.xrLabel1100 = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.xrLabel14 = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.xrPictureBox2 = new XRPictureBox();
            this.xrPictureBox4 = new XRPictureBox();
            this.coverLogo = new XRPictureBox();
            this.pageLogo = new XRPictureBox();
            this.xrLine13 = new XRLine { WidthF = 650F, Visible = false };
            this.crossTabContainer = new XRPanel { WidthF = 794F };
            this.crossTabContainer.BeforePrint += new BeforePrintEventHandler(this.crossTabContainer_BeforePrint);
            this.PageHeader.Controls.AddRange(laHeader);
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrLabel1100, this.xrLabel14, this.xrPictureBox2, this.xrPictureBox4, this.coverLogo, this.pageLogo,
                this.xrLine13, this.crossTabContainer });
            this.PageHeader.BeforePrint += new BeforePrintEventHandler(this.ReportPrintEventHandler);
            this.coverLogo.BeforePrint += new BeforePrintEventHandler(this.ReportPrintEventHandler1);
            this.pageLogo.BeforePrint += new BeforePrintEventHandler(this.ReportPrintEventHandler2);

            // One group per client: code, the joined address lines and the column headings.
            this.GroupHeader1.GroupFields.Add(new GroupField("ClientCode"));
            this.GroupHeader1.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            XRLabel[] laGroup = new XRLabel[] {
                this.xrLabel68 = new XRLabel(), this.xrLabel69 = new XRLabel { WidthF = 400F }, this.xrLabel70 = new XRLabel { WidthF = 400F },
                this.cf7f31f13d4416a33374c4dcf6c09bd06 = new XRLabel { WidthF = 400F }, this.ca8cc3f12926fac2372d3c6b7cde05c3b = new XRLabel { WidthF = 400F },
                this.xrLabel101 = new XRLabel(), this.xrLabel102 = new XRLabel(), this.xrLabel103 = new XRLabel(), this.xrLabel108 = new XRLabel(),
                this.xrLabel109 = new XRLabel(), this.xrLabel110 = new XRLabel(), this.xrLabel111 = new XRLabel(), this.xrLabel113 = new XRLabel(),
                this.xrLabel114 = new XRLabel(), this.xrLabel115 = new XRLabel(), this.xrLabel116 = new XRLabel(), this.xrLabel117 = new XRLabel(),
                this.xrLabel118 = new XRLabel(), this.xrLabel119 = new XRLabel() };
            this.xrLabel68.DataBindings.Add(new XRBinding("Text", null, "ClientCode"));
            this.xrLabel68.DataBindings.Add(new XRBinding("Bookmark", null, "ClientCode"));
            this.xrLabel69.DataBindings.Add(new XRBinding("Text", null, "CCLIENTNAME"));
            this.xrLabel70.DataBindings.Add(new XRBinding("Text", null, "CADDRESS1"));
            this.GroupHeader1.Controls.AddRange(laGroup);
            this.GroupHeader1.BeforePrint += new BeforePrintEventHandler(this.GroupHeader1_BeforePrint);
            this.xrLabel1.BeforePrint += new BeforePrintEventHandler(this.xrLabel1_BeforePrint);

            this.xrTable4 = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell { WidthF = 150F };
            this.xrTableCell2 = new XRTableCell { WidthF = 300F };
            this.xrTableCell3 = new XRTableCell { WidthF = 100F };
            this.xrTableCell2270 = new XRTableCell { WidthF = 244F };
            this.xrTableCell1.DataBindings.Add(new XRBinding("Text", null, "CCLIENTCODE"));
            this.xrTableCell2.DataBindings.Add(new XRBinding("Text", null, "CCLIENTNAME"));
            this.xrTableCell3.DataBindings.Add(new XRBinding("Text", null, "Exchange"));
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrTableCell1, this.xrTableCell2, this.xrTableCell3, this.xrTableCell2270 });
            this.xrTable4.Rows.AddRange(new XRTableRow[] { this.xrTableRow4 });
            this.Detail.Controls.Add(this.xrTable4);
            this.Detail.BeforePrint += new BeforePrintEventHandler(this.Detail_BeforePrint);

            this.lcFileName = new Parameter { Name = "lcFileName", Value = "" };
            this.Parameters.Add(this.lcFileName);
            // Parameters MyService (AGTS by date) and Service fill by name; the XML branch reads spValue.
            foreach (string lcName in new string[] { "AGTSFile", "Basisofreport", "Financialyear", "FromDate", "ToDate", "par3", "parFinancialYear", "parfrom", "parto", "par6", "spValue" })
                this.Parameters.Add(new Parameter { Name = lcName, Value = "" });
            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.GroupHeader1, this.Detail, this.PageFooter, this.BottomMargin });
        }
    }
}
