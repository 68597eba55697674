using System.Data;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using SolvoRa.Report;
using Model;

namespace FenraTo.Web.Reports.MISReports
{
    public partial class SpanInterest
    {
        private TopMarginBand TopMargin;
        private DetailBand Detail;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand c4c8c1c39d28c86b82ba93e56321250ac;
        private XRLabel xrClientCode;
        private XRLabel lblClientId;
        private int rowCount;
        private System.ComponentModel.IContainer components = null;
        MemoryStream moLogo;
        string msLetterHead;
        DataTable mdtExchangeParameter;

        /// <summary>
        /// MyService.SpanInterestPdf builds it with the user, the firm's logo, the letter head text and the
        /// exchange parameters, then sets the PROPERTY_* parameters and binds the list of
        /// SpanInterestCalculationSC (one client per report or all clients in one).
        /// </summary>
        public SpanInterest(modUser CurrentUser, MemoryStream tcLogoImage, string tcLetterHead, DataTable tdtExchangeParameter)
        {
            InitializeComponent();
            this.CurrentUser = CurrentUser;
            RequestParameters = false;
            moLogo = tcLogoImage;
            msLetterHead = tcLetterHead;
            mdtExchangeParameter = tdtExchangeParameter;
        }

        /// <summary>
        /// Designer half in its plainest form: one group per client code whose header is the page
        /// header built by PageHeader(), one line per client id.
        /// </summary>
        private void InitializeComponent()
        {
            TopMargin = new TopMarginBand();
            Detail = new DetailBand();
            BottomMargin = new BottomMarginBand();
            c4c8c1c39d28c86b82ba93e56321250ac = new GroupHeaderBand();
            xrClientCode = new XRLabel();
            lblClientId = new XRLabel();
            foreach (string lcName in new[] { clsAddonConstants.PROPERTY_START_DATE, clsAddonConstants.PROPERTY_END_DATE, clsAddonConstants.PROPERTY_FIRM_NAME,
                clsAddonConstants.PROPERTY_COMPANY_NAME, clsAddonConstants.PROPERTY_INN_NUMBER, clsAddonConstants.PROPERTY_INN_ADDRESS, clsAddonConstants.PROPERTY_INN_ADDRESS2,
                clsAddonConstants.PROPERTY_REG_ADDRESS, clsAddonConstants.PROPERTY_FROMTO_DATE, clsAddonConstants.PROPERTY_FROM_TO_DATE, clsAddonConstants.PROPERTY_EXCHANGE_NAME,
                clsAddonConstants.PROPERTY_ADDRESS1, clsAddonConstants.PROPERTY_ADDRESS2, clsAddonConstants.PROPERTY_ADDRESS3, clsAddonConstants.PROPERTY_ADDRESS4,
                clsAddonConstants.PROPERTY_ADDRESS5, clsAddonConstants.PROPERTY_ADDRESS_RIGHT1, clsAddonConstants.PROPERTY_QS })
                Parameters.Add(new Parameter { Name = lcName, Value = "" });
            xrClientCode.DataBindings.Add(new XRBinding("Text", null, "CCLIENTCODE"));
            lblClientId.DataBindings.Add(new XRBinding("Text", null, "CCLIENTCID"));
            // the group header holds only the header PageHeader() builds; one control per group
            rowCount = 1;
            c4c8c1c39d28c86b82ba93e56321250ac.GroupFields.Add(new GroupField("CCLIENTCODE", XRColumnSortOrder.Ascending));
            c4c8c1c39d28c86b82ba93e56321250ac.BeforePrint += GroupHeader3_BeforePrint;
            Detail.Controls.AddRange(new XRControl[] { xrClientCode, lblClientId });
            Bands.AddRange(new Band[] { TopMargin, c4c8c1c39d28c86b82ba93e56321250ac, Detail, BottomMargin });
        }

        /// <summary>The page header of each client: the logo, the firm and the period from the parameters.</summary>
        private XRPanel PageHeader()
        {
            XRPanel loPanel = new XRPanel { WidthF = 750F };
            XRPictureBox loLogo = new XRPictureBox();
            if (moLogo != null && moLogo.Length > 0)
                loLogo.Image = System.Drawing.Image.FromStream(moLogo);
            loPanel.Controls.Add(loLogo);
            foreach (string lcName in new[] { clsAddonConstants.PROPERTY_COMPANY_NAME, clsAddonConstants.PROPERTY_REG_ADDRESS, clsAddonConstants.PROPERTY_FROM_TO_DATE })
            {
                XRLabel loLabel = new XRLabel { WidthF = 650F };
                loLabel.DataBindings.Add(new XRBinding(Parameters[lcName], "Text", ""));
                loPanel.Controls.Add(loLabel);
            }
            return loPanel;
        }
    }
}
