using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports.MISReports
{
    public partial class SpanInterestCalRpt
    {
        private TopMarginBand TopMargin;
        private PageHeaderBand PageHeader;
        private GroupHeaderBand GroupHeader1;
        private DetailBand Detail;
        private PageFooterBand PageFooter;
        private BottomMarginBand BottomMargin;
        private XRPictureBox picLogo;
        private XRLabel lblBranchName;
        private XRLabel lblBranchAdd;
        private XRLabel lblVoucherType;
        private XRLabel lblPeriod;
        private XRLabel xrClientCode;
        private XRLabel lblClientId;
        private XRLabel lblPrintingBy;
        private XRPageInfo xrPageInfo1;

        /// <summary>
        /// Designer half in its plainest form: the firm and period from the parameters MyService
        /// sets, one group per client code, one line per client id.
        /// </summary>
        private void InitializeComponent()
        {
            TopMargin = new TopMarginBand();
            PageHeader = new PageHeaderBand();
            GroupHeader1 = new GroupHeaderBand();
            Detail = new DetailBand();
            PageFooter = new PageFooterBand();
            BottomMargin = new BottomMarginBand();
            picLogo = new XRPictureBox();
            lblBranchName = new XRLabel();
            lblBranchAdd = new XRLabel();
            lblVoucherType = new XRLabel();
            lblPeriod = new XRLabel();
            xrClientCode = new XRLabel();
            lblClientId = new XRLabel();
            lblPrintingBy = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            foreach (string lcName in new[] { "pdFMDate", "pdToDate", "CompName", "state", "BranchName", "BranchAdd", "pPer", "pVoucherType", "tcLogo", "BranchCode", "pPinCode", "RetailCounterNo", "PanNo", "VatNo", "StNo", "Tin", "tcReportPrintingBy" })
                Parameters.Add(new Parameter { Name = lcName, Value = "" });
            lblBranchName.DataBindings.Add(new XRBinding(Parameters["BranchName"], "Text", ""));
            lblBranchAdd.DataBindings.Add(new XRBinding(Parameters["BranchAdd"], "Text", ""));
            lblVoucherType.DataBindings.Add(new XRBinding(Parameters["pVoucherType"], "Text", ""));
            lblPeriod.DataBindings.Add(new XRBinding(Parameters["pPer"], "Text", ""));
            lblPrintingBy.DataBindings.Add(new XRBinding(Parameters["tcReportPrintingBy"], "Text", ""));
            xrClientCode.DataBindings.Add(new XRBinding("Text", null, "CCLIENTCODE"));
            lblClientId.DataBindings.Add(new XRBinding("Text", null, "CCLIENTCID"));
            lblBranchName.WidthF = lblBranchAdd.WidthF = lblVoucherType.WidthF = lblPeriod.WidthF = 650F;
            GroupHeader1.GroupFields.Add(new GroupField("CCLIENTCODE", XRColumnSortOrder.Ascending));
            PageHeader.Controls.AddRange(new XRControl[] { picLogo, lblBranchName, lblBranchAdd, lblVoucherType, lblPeriod });
            GroupHeader1.Controls.Add(xrClientCode);
            Detail.Controls.Add(lblClientId);
            PageFooter.Controls.AddRange(new XRControl[] { lblPrintingBy, xrPageInfo1 });
            Bands.AddRange(new Band[] { TopMargin, PageHeader, GroupHeader1, Detail, PageFooter, BottomMargin });
        }
    }
}
