using System.IO;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard
{
    // Main half of the holding statement (only its code half, HoldingStatementRpt.Designer.cs, is in
    // the repository), written plainest from its callers: the company logo comes in the constructor,
    // the holdings as the data source, the header values as the parameters the services set.
    public partial class HoldingStatementRpt : ReportBase
    {
        private System.ComponentModel.IContainer components = null;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private GroupHeaderBand GroupHeader1;
        private DetailBand Detail;
        private XRPictureBox PageTopBanner;
        private XRLabel printOnPage;
        private XRTable tblHolding;
        private Parameter TradingAccNo, FromDate, ToDate, BoAcNo, ClientType, Tel, Fax, Email;

        public HoldingStatementRpt(MemoryStream toLogo)
        {
            // This must run before the logo check, because PageTopBanner exists only once
            // InitializeComponent has built it.
            InitializeComponent();
            // A null or zero-length stream is skipped, so the banner keeps no image instead of
            // being given an empty stream to read.
            if (toLogo != null && toLogo.Length > 0)
                PageTopBanner.Image = System.Drawing.Image.FromStream(toLogo);
        }

        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.Detail = new DetailBand();
            this.PageTopBanner = new XRPictureBox();
            this.printOnPage = new XRLabel();
            this.tblHolding = new XRTable();
            // The header shows the parameters the callers set (each caller names them its own way;
            // the ones it does not set stay empty).
            string[] laNames = { "pCompanyName", "pCompanyAddress1", "pCompanyAddress2", "pClientAddress", "pBoId", "pFromDate", "pToDate", "prpt_Msg",
                "CompanyName", "CompanyAddress1", "CompanyAddress2", "CorresCompanyAddress", "_DpIDnno", "Fromd", "Tod", "_ScripName",
                "ParameterCompanyName", "ParameterCompanyAdd1", "ParameterCompanyAdd2", "ParameterClientAdd", "ParameterBOID", "ParameterHoldingDate",
                "ParameterHoldingEndDate", "ParameterHentityDesc" };
            foreach (string lcName in laNames)
            {
                Parameter loParam = new Parameter { Name = lcName };
                this.Parameters.Add(loParam);
                XRLabel loLabel = new XRLabel { WidthF = 650F };
                loLabel.DataBindings.Add(new XRBinding(loParam, "Text", ""));
                this.PageHeader.Controls.Add(loLabel);
            }
            // Header values PrePrintedHeader clears for pre-printed stationery.
            TradingAccNo = new Parameter();
            FromDate = new Parameter();
            ToDate = new Parameter();
            BoAcNo = new Parameter();
            ClientType = new Parameter();
            Tel = new Parameter();
            Fax = new Parameter();
            Email = new Parameter();
            XRTableRow loRow = new XRTableRow();
            foreach (string lcField in new[] { "BOID", "ISIN", "ScripName", "Quantity" })
            {
                XRTableCell loCell = new XRTableCell();
                loCell.DataBindings.Add(new XRBinding("Text", null, lcField));
                loRow.Cells.Add(loCell);
            }
            this.tblHolding.Rows.Add(loRow);
            this.PageHeader.Controls.AddRange(new XRControl[] { this.PageTopBanner, this.printOnPage });
            this.Detail.Controls.Add(this.tblHolding);
            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.GroupHeader1, this.Detail, this.BottomMargin });
            this.printOnPage.PrintOnPage += new PrintOnPageEventHandler(this.printOnPage_PrintOnPage);
            this.PageHeader.BeforePrint += new BeforePrintEventHandler(this.PageHeader_BeforePrint);
            this.GroupHeader1.BeforePrint += new BeforePrintEventHandler(this.GroupHeader1_BeforePrint);
        }
    }
}
