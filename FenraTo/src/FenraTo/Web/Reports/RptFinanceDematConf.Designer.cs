using System.Drawing;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class RptFinanceDematConf
    {
        // Names the code uses for the report's own fields: the user's firm, the logo stream and image,
        // the currency and transaction detail bands, the group footer.
        private Model.modUser oFirmDataTable { get { return currentUser; } }
        private MemoryStream oLogo { get { return logoStream; } }
        private Image oErrLogo { get { return logoImage; } }
        private DetailReportBand CurriencyMaster { get { return detailReport1; } }
        private DetailReportBand TransactionDetails { get { return detailReport2; } }
        private GroupFooterBand GroupFooter1 { get { return groupFooter1; } }
        private XRPictureBox cLogo, xrPictureBox2;
        private XRLabel xrLabel21, xrLabel557, xrLabel589, xrLabel565, lblCurrencyCaption, lblTransactionType, TextBottomPageCount;
        private Parameter XmlFileName, ClientCode, ShowDPDetail, ShowPageNoDetail, chkCheckDigitalSignature, ctxtCompanyPANNo, ctxtExchangeSebiNo;

        /// <summary>
        /// The data comes in through moRpt (constructors or the caller) or the XML file the
        /// parameters name; nothing more is built here.
        /// </summary>
        private void b_CreateReportingData()
        {
        }

        /// <summary>
        /// Designer half in its plainest form: one confirmation per CLIENTMASTER row (the detail band,
        /// so it also prints as RptFinancePlusDemat's subreport) with its currency and transaction
        /// tables, the controls the code sets, and the parameters it reads or RptFinancePlusDemat fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.groupHeader1 = new GroupHeaderBand();
            this.detail = new DetailBand();
            this.groupFooter1 = new GroupFooterBand();
            this.pageFooter1 = new PageFooterBand();
            this.detailReport1 = new DetailReportBand();
            this.detail2 = new DetailBand();
            this.detailReport2 = new DetailReportBand();
            this.detail3 = new DetailBand();
            this.cLogo = new XRPictureBox();
            this.xrPictureBox1 = new XRPictureBox();
            this.xrPictureBox2 = new XRPictureBox();
            this.ctxtCompanyName = new XRLabel();
            this.ctxtExchange = new XRLabel();
            this.ctxtFromToDate = new XRLabel();
            this.xrLabel24 = new XRLabel();
            this.xrLabel32 = new XRLabel();
            this.txtClientPANNO = new XRLabel();
            this.xrLabel552 = new XRLabel();
            this.xrLabel553 = new XRLabel();
            this.ctxtMobileNo = new XRLabel();
            this.ctxtEmailID = new XRLabel();
            this.xrLabel26 = new XRLabel();
            this.lblTransactionType = new XRLabel();
            this.xrLabel21 = new XRLabel();
            this.xrLabel557 = new XRLabel();
            this.xrLabel589 = new XRLabel();
            this.xrLabel565 = new XRLabel();
            this.lblCurrencyCaption = new XRLabel();
            this.xrLabel29 = new XRLabel();
            this.xrLabel255 = new XRLabel();
            this.xrLabel256 = new XRLabel();
            this.ctxtComplianceOfficer = new XRLabel();
            this.ctxtComplianceContact = new XRLabel();
            this.ctxtComplianceEmail = new XRLabel();
            this.xrLabel46 = new XRLabel();
            this.xrLabel47 = new XRLabel();
            this.xrLabel48 = new XRLabel();
            this.xrLabel22 = new XRLabel();
            this.xrLabel23 = new XRLabel();
            this.xrPageInfo4 = new XRPageInfo();
            this.xrPageInfo5 = new XRPageInfo();
            this.xrPageInfo6 = new XRPageInfo();
            this.TextBottomPageCount = new XRLabel();
            this.xrLabel46.Text = "Page";
            this.xrLabel47.Text = "of";
            this.xrPageInfo6.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfo5.PageInfo = DevExpress.XtraPrinting.PageInfo.Total;
            this.xrLabel48.Text = "Run Date :";
            this.xrPageInfo4.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.ctxtCompanyName.BeforePrint += new BeforePrintEventHandler(this.ctxtCompanyName_BeforePrint);
            this.ctxtExchange.BeforePrint += new BeforePrintEventHandler(this.ctxtExchange_BeforePrint);
            this.ctxtFromToDate.BeforePrint += new BeforePrintEventHandler(this.ctxtFromToDate_BeforePrint);
            this.xrLabel24.BeforePrint += new BeforePrintEventHandler(this.HeaderLine1_BeforePrint);
            this.xrLabel32.BeforePrint += new BeforePrintEventHandler(this.xrLabel32_BeforePrint);
            this.xrLabel552.BeforePrint += new BeforePrintEventHandler(this.lblClientPAN_BeforePrint);
            this.ctxtMobileNo.BeforePrint += new BeforePrintEventHandler(this.lblMobileNo_BeforePrint);
            this.ctxtEmailID.BeforePrint += new BeforePrintEventHandler(this.lblEmailId_BeforePrint);
            this.xrLabel26.BeforePrint += new BeforePrintEventHandler(this.xrLabel26_BeforePrint);
            this.lblTransactionType.BeforePrint += new BeforePrintEventHandler(this.lblTransactionType_BeforePrint);
            this.xrLabel255.BeforePrint += new BeforePrintEventHandler(this.TitleFootLine1_BeforePrint);
            this.ctxtComplianceOfficer.BeforePrint += new BeforePrintEventHandler(this.ComplianceOfficer_BeforePrint);
            this.TextBottomPageCount.BeforePrint += new BeforePrintEventHandler(this.TextBottomPageCount_BeforePrint);
            this.groupHeader1.GroupFields.Add(new GroupField("ClientCode"));
            this.detail.Controls.AddRange(new XRControl[] { this.cLogo, this.ctxtCompanyName, this.ctxtExchange, this.ctxtFromToDate, this.xrLabel24,
                this.xrLabel32, this.txtClientPANNO, this.xrLabel552, this.xrLabel553, this.ctxtMobileNo, this.ctxtEmailID,
                this.xrLabel21, this.xrLabel557, this.xrLabel589, this.xrLabel565, this.lblCurrencyCaption, this.xrLabel29 });
            this.xrLabel32.DataBindings.Add(new XRBinding("Text", null, "ClientCode"));
            this.detail.Controls.Add(this.xrLabel26);
            this.detailReport1.DataMember = "CURRENCYMASTER";
            this.detailReport1.Bands.Add(this.detail2);
            this.detailReport2.DataMember = "TRANSDETAILS";
            this.detailReport2.Bands.Add(this.detail3);
            this.detail3.Controls.Add(this.lblTransactionType);
            this.detail.Controls.AddRange(new XRControl[] { this.xrLabel255, this.xrLabel256, this.ctxtComplianceOfficer, this.ctxtComplianceContact, this.ctxtComplianceEmail });
            this.groupFooter1.Controls.AddRange(new XRControl[] { this.xrPictureBox1, this.xrPictureBox2 });
            this.pageFooter1.Controls.AddRange(new XRControl[] { this.xrLabel46, this.xrPageInfo6, this.xrLabel47, this.xrPageInfo5, this.xrLabel48, this.xrPageInfo4,
                this.xrLabel22, this.xrLabel23, this.TextBottomPageCount });
            ReportLayoutFill.StackControls(this.detail, this.groupFooter1, this.pageFooter1);
            this.XmlFileName = new Parameter { Name = "XMLFileName", Value = "" };
            this.ClientCode = new Parameter { Name = "Parameter3", Value = "" };
            this.ShowDPDetail = new Parameter { Name = "ShowDPDetail", Value = true };
            this.ShowPageNoDetail = new Parameter { Name = "ShowPageNoDetail", Value = true };
            this.chkCheckDigitalSignature = new Parameter { Name = "chkCheckDigitalSignature", Value = false };
            this.ctxtCompanyPANNo = new Parameter { Name = "Parameter28", Value = "" };
            this.ctxtExchangeSebiNo = new Parameter { Name = "ExchangeSebiNo", Value = "" };
            this.Parameters.AddRange(new Parameter[] { this.XmlFileName, this.ClientCode, this.ShowDPDetail, this.ShowPageNoDetail,
                this.chkCheckDigitalSignature, this.ctxtCompanyPANNo, this.ctxtExchangeSebiNo });
            // Parameters the code reads by name, and those RptFinancePlusDemat fills.
            foreach (string lcName in new string[] { "CompanyName", "Exchange", "TransFromDate", "TransTODate", "Footnote",
                "Parameters_OnlineClientName", "Parameters_OnlineClientEmailId", "Parameters_OnlineClientMobileNo",
                "Parameter2", "Parameter5", "Parameter6", "Parameter10", "Parameter13", "Parameter14", "Parameter15", "Parameter16",
                "Parameter17", "Parameter18", "Parameter21", "Parameter22", "Parameter42", "Parameter43", "Parameter44", "Parameter45" })
                this.Parameters.Add(new Parameter { Name = lcName });
            this.DataMember = "CLIENTMASTER";
            this.Bands.AddRange(new Band[] { this.topMarginBand1, this.groupHeader1, this.detail, this.detailReport1, this.detailReport2,
                this.groupFooter1, this.pageFooter1, this.bottomMarginBand1 });
        }
    }

    /// <summary>
    /// Default captions of the demat confirmation, used when the report settings give no header or
    /// first footer line.
    /// </summary>
    public static class MessagesVariables
    {
        public const string DMAT_CONFIRMATIONHEADERLINE = "Confirmation of demat holdings";
        public const string DMAT_CONFIRMATIONFOOTERLINE1 = "Please check the holdings and report any difference to us.";
    }
}
