using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;
using static FenraTo.Web.Reports.ReportLayoutFill;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class GlobalTransaction
    {
        public Parameter CustomeParameter, FileName, Address1, CompanyName, FinYear, hdFirmSelected, hdExchange, hdBookType, hdProduct, hdSettlement, hdSettlementTo, hdFromDate, hdToDate;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private GroupHeaderBand settlementGroupHeader, dateGroupHeader, settlementSubHeader, scripGroupHeader, detailGroupHeader, BoardofGroup;
        private DetailBand Detail;
        private GroupFooterBand detailInstrument, settlementFooter, clientFooter;
        private ReportFooterBand summaryBand;
        private PageFooterBand PageFooter;
        private XRPictureBox picLogo, picPersonIcon, picClientIcon;
        private XRSubreport subreportSummary, SubBoardofControl;
        private XRTable tableHeader, tableDetail, tableFooter, tableTotal1, tableTotal2, tableTotal3;
        private XRLabel c086884d2e01c914e7f0749f5624330cd, cfaa233f3ce2db33990e620cafd6dc7cb, c3aa62cef6bb95f04d9421deeb1e33a2f, cf685f46a373f9b4097633d3abef889a1;
        private XRLabel lblCompanyName, lblAddress, lblFinYear, lblShowDetails, lblShowDetailsBetween, lblSettlementTitle, lblSettlementInfo, lblSettlementNumber, lblClientName,
            lblTradeOpen, lblTradeClose, lblTradeDebit, lblTradeCredit, lblTradeNet, lblSettlementOpen, lblSettlementClose, lblSettlementNet,
            lblGroupHeaderValue, lblGroupHeaderSubValue, lblGroupFooterCaption, lblGroupFooterValue, lblGroupTotalCaption, lblTotalCaption, lblOpening, lblOpeningBalance, lblClosingBalance,
            lblInstrumentType, lblInstrumentDate, lblInstrumentValue, lblInstrumentFooter;
        private XRTableCell cellSymbol, cellSeries, cellScript, cellDescription;
        // The cash/bank book controls of the handlers in GlobalTransaction.PrintHandlers.cs (not laid out: no handler is wired).
        private XRLabel XRChequeNo, XRLedgerTotal, XRSegmentTotal, XRDescription, XRLblBook, XRSegRECNetValue, XRSegPAYNetValue, XRSegNetValue, XRClosingNetValue, XRClosingType,
            XRLblRECBookTotal, XRLblPAYBookTotal, XRCashLedgerNetValue, XRTDaySegBookRec, XRTDaySegBookPay, XRTDayBookNetValue, XRDlbType, XRLedgerCount, XRPaiedREC;
        private XRLine XRPayLine;

        private Model.modUser loginUser;
        /// <summary>The user the report runs for.</summary>
        private Model.modUser c4d0ff5ecbfc7bbf79a3dea8615a014f2 => loginUser;
        private Model.CashSegmentClientEntitySC reportFilter, objClientParameter = new Model.CashSegmentClientEntitySC();
        private List<CashTransactionSegSC> transactions, chrTransList = new List<CashTransactionSegSC>(), chrFilteredTransList;
        private string optionType, strSegmentCode = "", strOldTranDt, strRecLedger, strPayLedger;
        private int pageSkipPerClient;
        private long lngTotalPayments, lngCountLedgerName, lngRowCount;
        private bool bln_Addvalue;
        private double dblNetValue, dblTotalRec, dblTotalPay, dblPAYTotalPayments, dblRECTotalPayments, dblRECTotalLedgerPayments, dblPAYTotalLedgerPayments, dblNetTotalPayments;
        private XRPageInfo xrPageInfo1;

        public GlobalTransaction(Model.modUser toUser)
        {
            InitializeComponent();
            loginUser = toUser;
            ApplyRunDateTimeVisibility();
            this.DataSourceDemanded += GlobalTransaction_DataSourceDemanded;
        }

        /// <summary>The summary subreport shows the rows of the client being printed.</summary>
        private void SubreportSummary_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string lcClient = System.Convert.ToString(GetCurrentColumnValue("CLIENTNUMBER"));
            ((XtraReport)subreportSummary.ReportSource).DataSource = transactions.Where(t => t.CLIENTNUMBER == lcClient).ToList();
        }

        private static XRTable NewTable(float y, params XRTableCell[] cells)
        {
            XRTableRow loRow = new XRTableRow();
            loRow.Cells.AddRange(cells.Length > 0 ? cells : new[] { new XRTableCell() });
            XRTable loTable = new XRTable { LocationFloat = new DevExpress.Utils.PointFloat(0F, y), SizeF = new System.Drawing.SizeF(800F, 16F) };
            loTable.Rows.Add(loRow);
            return loTable;
        }

        private static XRTableCell NewCell(string tcColumn)
        {
            XRTableCell loCell = new XRTableCell();
            loCell.DataBindings.Add(new XRBinding("Text", null, tcColumn));
            return loCell;
        }

        /// <summary>Plainest layout: company heading and run date/time, the column captions the code sets, the groups the
        /// options fill (settlement, date, settlement sub-header, scrip, detail), one line per transaction (symbol,
        /// series, scrip, description), the instrument and client footers, the summary subreport; the parameters every
        /// caller sets by name.</summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand { HeightF = 40F };
            this.BottomMargin = new BottomMarginBand { HeightF = 40F };
            this.PageHeader = new PageHeaderBand { HeightF = 112F };
            this.settlementGroupHeader = new GroupHeaderBand { HeightF = 16F, Level = 4 };
            this.dateGroupHeader = new GroupHeaderBand { HeightF = 16F, Level = 3 };
            this.settlementSubHeader = new GroupHeaderBand { HeightF = 16F, Level = 2, Visible = false };
            this.scripGroupHeader = new GroupHeaderBand { HeightF = 0F, Level = 1 };
            this.detailGroupHeader = new GroupHeaderBand { HeightF = 0F, Level = 0 };
            this.BoardofGroup = new GroupHeaderBand { HeightF = 0F, Level = 5, Visible = false };
            this.Detail = new DetailBand { HeightF = 16F };
            this.detailInstrument = new GroupFooterBand { HeightF = 16F, Level = 0, Visible = false };
            this.settlementFooter = new GroupFooterBand { HeightF = 16F, Level = 4 };
            this.clientFooter = new GroupFooterBand { HeightF = 16F, Level = 3 };
            this.summaryBand = new ReportFooterBand { HeightF = 16F, Visible = false };
            this.PageFooter = new PageFooterBand { HeightF = 16F };

            this.picLogo = new XRPictureBox { LocationFloat = new DevExpress.Utils.PointFloat(680F, 24F), SizeF = new System.Drawing.SizeF(123F, 54F) };
            this.lblCompanyName = NewLabel(0F, 0F, 500F);
            this.lblAddress = NewLabel(0F, 16F, 500F);
            this.lblFinYear = NewLabel(0F, 32F, 500F);
            this.cfaa233f3ce2db33990e620cafd6dc7cb = NewLabel(520F, 0F, 40F, "Date :");
            this.c086884d2e01c914e7f0749f5624330cd = NewLabel(560F, 0F, 90F, System.DateTime.Now.ToString("dd/MM/yyyy"));
            this.cf685f46a373f9b4097633d3abef889a1 = NewLabel(520F, 16F, 40F, "Time :");
            this.c3aa62cef6bb95f04d9421deeb1e33a2f = NewLabel(560F, 16F, 90F, System.DateTime.Now.ToString("HH:mm"));
            this.lblShowDetails = NewLabel(0F, 48F, 300F);
            this.lblShowDetailsBetween = NewLabel(300F, 48F, 300F);
            this.lblSettlementTitle = NewLabel(0F, 64F, 400F);
            this.lblSettlementTitle.Visible = false;
            this.lblSettlementInfo = NewLabel(400F, 64F, 200F);
            this.picPersonIcon = new XRPictureBox { LocationFloat = new DevExpress.Utils.PointFloat(600F, 64F), SizeF = new System.Drawing.SizeF(16F, 16F) };
            this.picClientIcon = new XRPictureBox { LocationFloat = new DevExpress.Utils.PointFloat(620F, 64F), SizeF = new System.Drawing.SizeF(16F, 16F) };
            this.lblTradeOpen = NewLabel(0F, 96F, 100F, "Trade Open");
            this.lblTradeClose = NewLabel(100F, 96F, 100F, "Trade Close");
            this.lblTradeDebit = NewLabel(200F, 96F, 100F, "Trade Debit");
            this.lblTradeCredit = NewLabel(300F, 96F, 100F, "Trade Credit");
            this.lblTradeNet = NewLabel(400F, 96F, 100F, "Trade Net");
            this.lblSettlementOpen = NewLabel(500F, 96F, 100F, "Settl. Open");
            this.lblSettlementClose = NewLabel(600F, 96F, 100F, "Settl. Close");
            this.lblSettlementNet = NewLabel(700F, 96F, 100F, "Settl. Net");
            this.tableHeader = NewTable(80F);
            this.PageHeader.Controls.AddRange(new XRControl[] { this.picLogo, this.lblCompanyName, this.lblAddress, this.lblFinYear, this.cfaa233f3ce2db33990e620cafd6dc7cb,
                this.c086884d2e01c914e7f0749f5624330cd, this.cf685f46a373f9b4097633d3abef889a1, this.c3aa62cef6bb95f04d9421deeb1e33a2f, this.lblShowDetails, this.lblShowDetailsBetween,
                this.lblSettlementTitle, this.lblSettlementInfo, this.picPersonIcon, this.picClientIcon, this.tableHeader, this.lblTradeOpen, this.lblTradeClose, this.lblTradeDebit,
                this.lblTradeCredit, this.lblTradeNet, this.lblSettlementOpen, this.lblSettlementClose, this.lblSettlementNet });

            this.lblGroupHeaderValue = NewLabel(0F, 0F, 200F);
            this.lblClientName = NewLabel(200F, 0F, 300F);
            this.settlementGroupHeader.Controls.AddRange(new XRControl[] { this.lblGroupHeaderValue, this.lblClientName });
            this.lblGroupHeaderSubValue = NewLabel(0F, 0F, 200F);
            this.lblOpening = NewLabel(200F, 0F, 150F);
            this.lblOpeningBalance = NewLabel(350F, 0F, 150F);
            this.dateGroupHeader.Controls.AddRange(new XRControl[] { this.lblGroupHeaderSubValue, this.lblOpening, this.lblOpeningBalance });
            this.lblSettlementNumber = NewLabel(0F, 0F, 200F);
            this.lblSettlementNumber.Visible = false;
            this.settlementSubHeader.Controls.Add(this.lblSettlementNumber);

            this.cellSymbol = NewCell("SYMBOL");
            this.cellSeries = NewCell("SERIES");
            this.cellScript = NewCell("SCRIPTNAME");
            this.cellDescription = NewCell("DESCRIPTION");
            this.tableDetail = NewTable(0F, this.cellSymbol, this.cellSeries, this.cellScript, this.cellDescription);
            this.Detail.Controls.Add(this.tableDetail);

            this.lblInstrumentType = NewLabel(0F, 0F, 150F);
            this.lblInstrumentDate = NewLabel(150F, 0F, 150F);
            this.lblInstrumentValue = NewLabel(300F, 0F, 150F);
            this.lblInstrumentFooter = NewLabel(450F, 0F, 150F);
            this.detailInstrument.Controls.AddRange(new XRControl[] { this.lblInstrumentType, this.lblInstrumentDate, this.lblInstrumentValue, this.lblInstrumentFooter });
            this.lblGroupTotalCaption = NewLabel(0F, 0F, 150F, "Total");
            this.lblGroupFooterCaption = NewLabel(150F, 0F, 150F);
            this.lblGroupFooterValue = NewLabel(300F, 0F, 150F);
            this.tableFooter = NewTable(16F);
            this.settlementFooter.Controls.AddRange(new XRControl[] { this.lblGroupTotalCaption, this.lblGroupFooterCaption, this.lblGroupFooterValue });
            this.lblTotalCaption = NewLabel(0F, 0F, 150F, "Client Total");
            this.lblClosingBalance = NewLabel(150F, 0F, 200F);
            this.tableTotal1 = NewTable(16F);
            this.tableTotal2 = NewTable(32F);
            this.tableTotal3 = NewTable(48F);
            this.clientFooter.Controls.AddRange(new XRControl[] { this.lblTotalCaption, this.lblClosingBalance, this.tableFooter, this.tableTotal1, this.tableTotal2, this.tableTotal3 });
            this.subreportSummary = new XRSubreport { LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F), SizeF = new System.Drawing.SizeF(800F, 16F) };
            this.summaryBand.Controls.Add(this.subreportSummary);
            this.SubBoardofControl = new XRSubreport();

            this.XRChequeNo = new XRLabel();
            this.XRLedgerTotal = new XRLabel();
            this.XRSegmentTotal = new XRLabel();
            this.XRDescription = new XRLabel();
            this.XRLblBook = new XRLabel();
            this.XRSegRECNetValue = new XRLabel();
            this.XRSegPAYNetValue = new XRLabel();
            this.XRSegNetValue = new XRLabel();
            this.XRClosingNetValue = new XRLabel();
            this.XRClosingType = new XRLabel();
            this.XRLblRECBookTotal = new XRLabel();
            this.XRLblPAYBookTotal = new XRLabel();
            this.XRCashLedgerNetValue = new XRLabel();
            this.XRTDaySegBookRec = new XRLabel();
            this.XRTDaySegBookPay = new XRLabel();
            this.XRTDayBookNetValue = new XRLabel();
            this.XRDlbType = new XRLabel();
            this.XRLedgerCount = new XRLabel();
            this.XRPaiedREC = new XRLabel();
            this.XRPayLine = new XRLine();

            this.xrPageInfo1 = new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(670F, 0F), SizeF = new System.Drawing.SizeF(130F, 16F), PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal, TextFormatString = "Page {0} of {1}" };
            this.PageFooter.Controls.Add(this.xrPageInfo1);

            this.CustomeParameter = new Parameter { Name = "CustomeParameter", Value = "" };
            this.FileName = new Parameter { Name = "FileName", Value = "" };
            this.Address1 = new Parameter { Name = "Address1", Value = "" };
            this.CompanyName = new Parameter { Name = "CompanyName", Value = "" };
            this.FinYear = new Parameter { Name = "FinYear", Value = "" };
            this.hdFirmSelected = new Parameter { Name = "hdFirmSelected", Value = "" };
            this.hdExchange = new Parameter { Name = "hdExchange", Value = "" };
            this.hdBookType = new Parameter { Name = "hdBookType", Value = "" };
            this.hdProduct = new Parameter { Name = "hdProduct", Value = "" };
            this.hdSettlement = new Parameter { Name = "hdSettlement" };
            this.hdSettlementTo = new Parameter { Name = "hdSettlementTo" };
            this.hdFromDate = new Parameter { Name = "hdFromDate" };
            this.hdToDate = new Parameter { Name = "hdToDate" };
            this.Parameters.AddRange(new Parameter[] { this.CustomeParameter, this.FileName, this.Address1, this.CompanyName, this.FinYear, this.hdFirmSelected, this.hdExchange,
                this.hdBookType, this.hdProduct, this.hdSettlement, this.hdSettlementTo, this.hdFromDate, this.hdToDate });
            // The names the other services set.
            foreach (string lcName in new[] { "tcfirmnumber", "tcexchangefilter", "tcbooktype",
                "tcproductfilter", "tnstartsettlement", "tnendsettlement", "tdstartdate", "tdenddate", "FirmNumber", "exch_code", "bookType",
                "product", "StartSett", "EndSett", "StartDate", "EndDate", "tcFirmNumber", "tcCashString",
                "tcFoString", "tcOperatorCriteria", "tcReportType", "tcOptionType", "tdStartdate",
                "lpcGlobalTrans", "tcExchangeCode", "tcBookCode", "tcProduct", "tC_source", "tcClient", "tdStartDate", "tdEndDate" })
                this.Parameters.Add(new Parameter { Name = lcName, Value = "" });

            this.lblCompanyName.DataBindings.Add(new XRBinding(this.CompanyName, "Text", ""));
            this.lblAddress.DataBindings.Add(new XRBinding(this.Address1, "Text", ""));
            this.lblFinYear.DataBindings.Add(new XRBinding(this.FinYear, "Text", ""));

            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.BoardofGroup, this.settlementGroupHeader, this.dateGroupHeader, this.settlementSubHeader,
                this.scripGroupHeader, this.detailGroupHeader, this.Detail, this.detailInstrument, this.clientFooter, this.settlementFooter, this.summaryBand, this.PageFooter, this.BottomMargin });
            this.Margins = new DevExpress.Drawing.DXMargins(40, 40, 40, 40);
        }
    }
}
