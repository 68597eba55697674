using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class VoucherPrint
    {
        private GroupHeaderBand GHSalesHead;
        private GroupHeaderBand GH;
        private GroupFooterBand clsGF;
        private PageHeaderBand PageHeader;
        private XRPictureBox clsPicture;
        private XRLabel clsVouCaption, clsVou, clsVouDate, clsRemark, clsAmt, clsTags, clsDcNo, clsValue;
        private XRLabel clsSrNo, clsDate, clsLedgerName, clsAmtDr, clsAmtCr, clsDetailTag;
        private XRLabel clsTotalCredit, clsLedgerAmtDr, clsLedgerType, clsLedgerAmtCr, clsLedgerTotal, clsNetAmtInWord, clsAmtInWord, clsNetAmt, clsNetAmtDr;
        private XRTable clsTable, clsTableDr, clsTableCr;
        private XRTableRow clsTableRow;
        private Parameter cdBillDetails;
        private Parameter cpBifurcation;
        private Color msBackgroundCOlor;
        private Color msBorderColor;
        private double mTotalDr;
        private double mTotalCr;
        private int miSrNo;
        private int miSrNo2;
        private string mstmpSrNo;
        private string msType;
        private string msFinYr;

        /// <summary>
        /// Designer half in its plainest form: the voucher group (by MaNewPage), the ledger group
        /// (by BAName) whose lines are numbered and summed, the voucher footer with the net amount
        /// in figures and words, the controls the code sets, and the parameters it reads or
        /// LDMobClientService fills. Amount cells the code does not bind stay unbound.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.GHSalesHead = new GroupHeaderBand { Level = 1 };
            this.GH = new GroupHeaderBand { Level = 0 };
            this.Detail = new DetailBand();
            this.clsGF = new GroupFooterBand { Level = 1 };
            this.PageFooter = new PageFooterBand();
            this.clsPicture = new XRPictureBox();
            this.lblTransactionDate = new XRLabel { Text = "Run Date :" };
            this.tcRunDate = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.lblTransactionTime = new XRLabel { Text = "Run Time :" };
            this.tcRunTime = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.clsVouCaption = new XRLabel { Text = "Vou No.", WidthF = 150F };
            this.clsVou = new XRLabel();
            this.clsVouDate = new XRLabel();
            this.clsRemark = new XRLabel();
            this.clsAmt = new XRLabel();
            this.clsTags = new XRLabel();
            this.clsDcNo = new XRLabel();
            this.clsValue = new XRLabel();
            this.clsSrNo = new XRLabel();
            this.clsDate = new XRLabel();
            this.clsLedgerName = new XRLabel { WidthF = 300F };
            this.clsAmtDr = new XRLabel();
            this.clsAmtCr = new XRLabel();
            this.clsDetailTag = new XRLabel { WidthF = 300F };
            this.clsTotalCredit = new XRLabel { Text = "Total", WidthF = 150F };
            this.clsLedgerAmtDr = new XRLabel();
            this.clsLedgerType = new XRLabel();
            this.clsLedgerAmtCr = new XRLabel();
            this.clsLedgerTotal = new XRLabel();
            this.clsNetAmtInWord = new XRLabel { WidthF = 650F };
            this.clsAmtInWord = new XRLabel { Text = "Amount in words :" };
            this.clsNetAmt = new XRLabel();
            this.clsNetAmtDr = new XRLabel();
            this.clsTable = new XRTable();
            this.clsTableRow = new XRTableRow();
            this.clsTableDr = new XRTable();
            this.clsTableCr = new XRTable();
            this.clsTable.Rows.Add(this.clsTableRow);
            this.cdBillDetails = new Parameter { Name = "cdBillDetails", Value = "" };
            this.cpBifurcation = new Parameter { Name = "cpBifurcation", Value = "" };
            this.GH.BeforePrint += new BeforePrintEventHandler(this.GH_BeforePrint);
            this.GHSalesHead.BeforePrint += new BeforePrintEventHandler(this.GH1_BeforePrint);
            this.clsGF.BeforePrint += new BeforePrintEventHandler(this.GF_BeforePrint);
            this.Detail.BeforePrint += new BeforePrintEventHandler(this.ReportBase_BeforePrint);
            this.PageHeader.Controls.AddRange(new XRControl[] { this.clsPicture, this.lblTransactionDate, this.tcRunDate, this.lblTransactionTime, this.tcRunTime });
            this.GHSalesHead.Controls.AddRange(new XRControl[] { this.clsVouCaption, this.clsVou, this.clsVouDate, this.clsRemark, this.clsAmt, this.clsTags, this.clsDcNo, this.clsValue });
            this.GH.Controls.AddRange(new XRControl[] { this.clsSrNo, this.clsDate, this.clsLedgerName, this.clsAmtDr, this.clsAmtCr });
            this.Detail.Controls.AddRange(new XRControl[] { this.clsTable, this.clsDetailTag });
            this.clsGF.Controls.AddRange(new XRControl[] {
                this.clsTableDr, this.clsTableCr, this.clsTotalCredit, this.clsLedgerAmtDr, this.clsLedgerType, this.clsLedgerAmtCr,
                this.clsLedgerTotal, this.clsNetAmt, this.clsNetAmtDr, this.clsAmtInWord, this.clsNetAmtInWord });
            this.Parameters.AddRange(new Parameter[] {
                this.cdBillDetails, this.cpBifurcation, new Parameter { Name = "cpIsDieselPriceDetails", Value = "" },
                new Parameter { Name = "imgFileName", Value = "" }, new Parameter { Name = "cpVouType", Value = "" }, new Parameter { Name = "cpShowNP", Value = false } });
            // Parameters LDMobClientService fills.
            foreach (string lcName in new string[] { "revision", "pFinancialyear", "pFirmNumber", "pFirmAddress", "pVoucherType", "pDataPath", "p_StartDate", "p_EndDate", "pshowbranch", "fentenex" })
                this.Parameters.Add(new Parameter { Name = lcName });
            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.GHSalesHead, this.GH, this.Detail, this.clsGF, this.PageFooter, this.BottomMargin });
        }
    }
}
