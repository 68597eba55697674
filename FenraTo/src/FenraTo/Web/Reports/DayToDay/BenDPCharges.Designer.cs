using System.Data;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;

namespace FenraTo.Web.Reports.DayToDay
{
    public partial class BenDPCharges
    {
        private TopMarginBand TopMargin;
        private DetailBand Detail;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private GroupHeaderBand GroupHeader1;
        // Members the code names by their generated names: the letter report printed before each
        // group, its text, the group's page list, the charge cells and total, the dynamic table's
        // panel and rows, and the parameters the handlers read.
        private BenDPChargesLetter chargesLetter;
        private string c4f8feb707c8276f41375b292bc055b81, ca4882d8ecfa79feb27f0e98a634e7168;
        private XRLabel xrCityStatePin, ca8cc3f12926fac2372d3c6b7cde05c3b, c5e9aaf116e2d93dedf5ac2bcf3db9666, c29b307e76978cd964ef58285a65fb4b6;
        private XRTableCell c51c1f58c87c5d56acdaf7508893aab7e, cd2f96be50c1e3a6e832a5e7680af74d1, c537d518123606c11ea679aeb4d5b19e6, cc41f67371326dd816978abc565f7d443, xrTotalValue;
        private int c2b2d5235ab4520a66332ee9205f71ea7 = 1, rowCount, pageRowCount;
        private int currentGroupNo;
        private int[] groupStartPages = new int[0];
        private string[] c74247d7b1a041c7f919f59e76657be9f = new string[0];
        private string[] c1a9a10a479588f1185790cf95e8e624b = new string[0], cc2969cf025c6f7edee77c900f1525ae6 = new string[0], ced3827955229c63eb2625c137ce6ba73 = new string[0],
            processCCAmount = new string[0], c52e8eff6b05713dbcffd0a224fae2a30 = new string[0];
        private XRPanel c676f047d03876fbfe5687519d5d985e4;
        private Band c84c2de18c434843e8e4fbb88f71ce638;
        private Parameter paramRequestType, cac6c87f30b4e3bca0948f35ecdb89f17, cb587b8d0e12b3d7890ad4bbec564de34, cd9849c731d67ada0e7345e1b87034d3d,
            ce0fdb915b4249c8b75b209a4d69c9d3c, c3faa65e4ac46e6ffd68e794094ee56fa, paramCompanyAddress1, companyAddress2,
            paramCompanyAddress3, c9fce3b0ba2b377250cacb9ed31b88aa0;
        private System.ComponentModel.IContainer components = null;
        MemoryStream moLogo;
        string msLetterHead;
        DataTable mdtExchangeParameter;

        /// <summary>
        /// MyService.FinancialReportPdf builds it with the user, the firm's logo, the letter head and the exchange
        /// parameters, then sets the named parameters and binds the list of dpChargesOffSet.
        /// </summary>
        public BenDPCharges(modUser CurrentUser, MemoryStream tcLogoImage, string tcLetterHead, DataTable tdtExchangeParameter)
        {
            InitializeComponent();
            this.CurrentUser = CurrentUser;
            RequestParameters = false;
            moLogo = tcLogoImage;
            msLetterHead = tcLetterHead;
            mdtExchangeParameter = tdtExchangeParameter;
        }

        /// <summary>
        /// Designer half in its plainest form: one group per charge group (NGRNO) whose first page
        /// is the letter (BenDPChargesLetter, filled by the code), one line per charge (date,
        /// client, amount), the parameters MyService sets and those the handlers read.
        /// </summary>
        private void InitializeComponent()
        {
            TopMargin = new TopMarginBand();
            Detail = new DetailBand();
            BottomMargin = new BottomMarginBand();
            PageHeader = new PageHeaderBand();
            GroupHeader1 = new GroupHeaderBand();
            chargesLetter = new BenDPChargesLetter();
            c29b307e76978cd964ef58285a65fb4b6 = new XRLabel();
            c676f047d03876fbfe5687519d5d985e4 = new XRPanel();
            c84c2de18c434843e8e4fbb88f71ce638 = Detail;
            XRLabel loCompany = new XRLabel { WidthF = 650F }, loPeriod = new XRLabel { WidthF = 650F };
            XRTable loTable = new XRTable();
            XRTableRow loRow = new XRTableRow();
            XRTableCell loDate = new XRTableCell(), loClient = new XRTableCell(), loAmount = new XRTableCell();
            foreach (string lcName in new[] { "CompanyName", "FirmCIN", "FirmPAN", "DateRange", "BothSide", "BenToPool", "OffMkt", "IntSettle", "fromdate", "todate",
                "ActDate", "Login", "datatableinfo", "FirmName", "Address", "FirmNumber", "Registeradd", "Telephone", "Fax", "Email" })
                Parameters.Add(new Parameter { Name = lcName, Value = "" });
            paramRequestType = new Parameter { Value = "" };
            cac6c87f30b4e3bca0948f35ecdb89f17 = new Parameter { Value = "No" };
            cb587b8d0e12b3d7890ad4bbec564de34 = new Parameter { Value = "No" };
            cd9849c731d67ada0e7345e1b87034d3d = new Parameter { Value = "No" };
            ce0fdb915b4249c8b75b209a4d69c9d3c = new Parameter { Value = "" };
            c3faa65e4ac46e6ffd68e794094ee56fa = new Parameter { Value = "" };
            paramCompanyAddress1 = new Parameter { Value = "" };
            companyAddress2 = new Parameter { Value = "" };
            paramCompanyAddress3 = new Parameter { Value = "" };
            c9fce3b0ba2b377250cacb9ed31b88aa0 = new Parameter { Value = "" };
            loCompany.DataBindings.Add(new XRBinding(Parameters["CompanyName"], "Text", ""));
            loPeriod.DataBindings.Add(new XRBinding(Parameters["DateRange"], "Text", ""));
            c29b307e76978cd964ef58285a65fb4b6.DataBindings.Add(new XRBinding("Text", null, "NGRNO"));
            loDate.DataBindings.Add(new XRBinding("Text", null, "DTRANSDATE"));
            loClient.DataBindings.Add(new XRBinding("Text", null, "CCLIENTCODE"));
            loAmount.DataBindings.Add(new XRBinding("Text", null, "NTOTALVALUE", "{0:0.00}"));
            loRow.Cells.AddRange(new XRTableCell[] { loDate, loClient, loAmount });
            loTable.Rows.Add(loRow);
            GroupHeader1.GroupFields.Add(new GroupField("NGRNO", XRColumnSortOrder.Ascending));
            GroupHeader1.Controls.Add(c29b307e76978cd964ef58285a65fb4b6);
            c29b307e76978cd964ef58285a65fb4b6.PrintOnPage += GroupHeader1_PrintOnPage;
            PageHeader.Controls.AddRange(new XRControl[] { loCompany, loPeriod });
            Detail.Controls.Add(loTable);
            Detail.BeforePrint += BenDPCharges_BeforePrint;
            Bands.AddRange(new Band[] { TopMargin, PageHeader, GroupHeader1, Detail, BottomMargin });
            AfterPrint += BenDPCharges_AfterPrint;
        }
    }
}
