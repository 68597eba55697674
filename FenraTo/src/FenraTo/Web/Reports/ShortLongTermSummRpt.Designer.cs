using System.Collections.Generic;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class ShortLongTermSummRpt
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private XRPictureBox picLogo;
        private XRLabel lblCompanyName;
        private XRLabel lblCompanyAddress;
        private XRTable tblDetail;
        private XRTableRow rowDetail;
        private XRTableCell cellClientCode;
        private XRTableCell cellClientName;
        private MemoryStream moLogo;
        // The column the client-code expression compares against; named by its generated name.
        private string Reference3785E32EBF70150135FD62D85F6FA6CC = "";

        /// <summary>MyService.SpanInterestPdf binds its own table after building the report.</summary>
        public ShortLongTermSummRpt()
        {
            InitializeComponent();
            RequestParameters = false;
        }

        /// <summary>MyService and ReportProgressDuplexService: the contract logo, the cost price rows
        /// and the session's user.</summary>
        public ShortLongTermSummRpt(MemoryStream loLogo, List<Model.CashSegmentCostPriceSC> loRows, Model.modUser loUser)
        {
            InitializeComponent();
            RequestParameters = false;
            moLogo = loLogo;
            if (loUser != null) CurrentUser = loUser;
            if (moLogo != null && moLogo.Length > 0) picLogo.Image = System.Drawing.Image.FromStream(moLogo);
            lblCompanyName.Text = CurrentUser?.CompanyName;
            lblCompanyAddress.Text = CurrentUser?.CompanyAddress1 + " " + CurrentUser?.CompanyAddress2;
            DataSource = loRows;
        }

        /// <summary>
        /// Designer half in its plainest form: the bands, the company lines, a detail line with the
        /// client the rows carry (the code compares CCLIENTCODE), and the parameters the services
        /// fill. Further columns the code does not name are not shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.picLogo = new XRPictureBox();
            this.lblCompanyName = new XRLabel { WidthF = 650F };
            this.lblCompanyAddress = new XRLabel { WidthF = 650F };
            this.tblDetail = new XRTable { WidthF = 450F };
            this.rowDetail = new XRTableRow();
            this.cellClientCode = new XRTableCell { WidthF = 150F };
            this.cellClientName = new XRTableCell { WidthF = 300F };
            this.cellClientCode.DataBindings.Add(new XRBinding("Text", null, "CCLIENTCODE"));
            this.cellClientName.DataBindings.Add(new XRBinding("Text", null, "CCLIENTNAME"));
            this.rowDetail.Cells.AddRange(new XRTableCell[] { this.cellClientCode, this.cellClientName });
            this.tblDetail.Rows.Add(this.rowDetail);
            this.Detail.Controls.Add(this.tblDetail);
            this.PageHeader.Controls.AddRange(new XRControl[] { this.picLogo, this.lblCompanyName, this.lblCompanyAddress });
            // The parameters MyService (8, 10, 21) and ReportProgressDuplexService set.
            foreach (string lcName in new string[] { "Exchange", "Booktype", "StartDate", "EndDate", "FileName",
                "tcParameter1", "tcParameter2", "tcParameter3", "tcParameter4", "tcParameter5", "ReportTitle", "tlShowcaption", "filterBy",
                "SEGMENT", "BOOKTYPE", "tcSubstring", "ToDate", "PdfCaption", "SummaryOrDetailed",
                "EntireExchange", "EntireBooktype", "ReportSubTitle", "dateFrom", "dateTo", "Status", "IsSegmentWise", "draftMode", "PageRange2" })
                this.Parameters.Add(new Parameter { Name = lcName });
            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.Detail, this.BottomMargin });
        }
    }
}
