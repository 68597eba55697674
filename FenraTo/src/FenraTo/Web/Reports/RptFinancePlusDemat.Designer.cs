using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model.MainReport;

namespace FenraTo.Web.Reports
{
    public partial class RptFinancePlusDemat
    {
        public DataSet moRpt;
        private DataSet moHolDing;
        private MemoryStream imageStream;
        private Model.modUser oUserDtls;
        private List<AdsReportImage> oReportImageList;
        private string lcFilePath, lcRptType;
        public string lcAAAA, lcClientCode, lcClientPANNo, lcCompanayPANNo, lcUCCCode, lcComplianceOfficer, lcComplianceContact, lcComplianceEmailId;

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1, GroupFooter2;
        private PageFooterBand PageFooter;
        private XRSubreport xrSubreport1, xrSubreport3;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel1, xrLabel24, txtAdd1, txtAdd2, txtAdd3, txtPinCode, ctxtComplianceOfficer, ctxtComplianceContact, ctxtComplianceEmail;

        /// <summary>
        /// Ledger (moRpt) and demat holding (moHolDing) of one client; the holding confirmation
        /// subreport gets the logo as a stream.
        /// </summary>
        public RptFinancePlusDemat(DataSet moRpt, DataSet moHolDing, string path, Image logo, Model.modUser user, string tcRptType, List<AdsReportImage> loAdsRptImg)
        {
            InitializeComponent();
            this.moRpt = moRpt;
            this.moHolDing = moHolDing;
            this.oUserDtls = user;
            this.oReportImageList = loAdsRptImg;
            this.lcFilePath = path;
            this.lcRptType = tcRptType;
            if (logo != null)
            {
                imageStream = new MemoryStream();
                logo.Save(imageStream, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        /// <summary>
        /// Binds the ledger (its first table) and takes the compliance details of the user's firm.
        /// </summary>
        public void AttachDatasource()
        {
            DataSource = moRpt;
            if (moRpt != null && moRpt.Tables.Count > 0)
                DataMember = moRpt.Tables[0].TableName;
            if (oUserDtls != null)
            {
                lcCompanayPANNo = oUserDtls.PANNumber;
                lcComplianceEmailId = oUserDtls.ComplianceEmail;
            }
        }

        public void ExportPdf(string tcFileName, Model.FinanceFilterCriteria loFilter)
        {
            if (!string.IsNullOrWhiteSpace(tcFileName))
                ExportToPdf(tcFileName, (PdfExportOptions)null);
        }

        /// <summary>
        /// A bookmark node with its page and text (the document map merge of _XtraReport_BeforePrint).
        /// </summary>
        public class BookMarkList
        {
            public BookMarkList(BookmarkNode node, int page, string name)
            {
                Node = node;
                Page = page;
                Name = name;
            }
            public BookmarkNode Node { get; set; }
            public int Page { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Designer half in its plainest form: the client group over the ledger, the segment
        /// activation and holding confirmation footers, the page footer with the compliance
        /// contacts, and the parameters the code reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.GroupFooter1 = new GroupFooterBand();
            this.GroupFooter2 = new GroupFooterBand();
            this.PageFooter = new PageFooterBand();
            this.xrSubreport1 = new XRSubreport();
            this.xrSubreport3 = new XRSubreport();
            this.xrPictureBox1 = new XRPictureBox();
            this.xrLabel1 = new XRLabel();
            this.xrLabel24 = new XRLabel();
            this.txtAdd1 = new XRLabel();
            this.txtAdd2 = new XRLabel();
            this.txtAdd3 = new XRLabel();
            this.txtPinCode = new XRLabel();
            this.ctxtComplianceOfficer = new XRLabel();
            this.ctxtComplianceContact = new XRLabel();
            this.ctxtComplianceEmail = new XRLabel();
            this.GroupHeader1.GroupFields.Add(new GroupField("OOWNCODE"));
            this.xrLabel24.DataBindings.Add(new XRBinding("Text", null, "OOWNCODE"));
            this.xrLabel24.BeforePrint += new BeforePrintEventHandler(this.rptDPPlus_BeforePrint);
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrLabel24, this.xrPictureBox1, this.xrLabel1, this.txtAdd1, this.txtAdd2, this.txtAdd3, this.txtPinCode });
            this.GroupFooter1.Controls.Add(this.xrSubreport1);
            this.GroupFooter1.BeforePrint += new BeforePrintEventHandler(this.GroupFooter1_BeforePrint);
            this.GroupFooter2.Controls.Add(this.xrSubreport3);
            this.GroupFooter2.BeforePrint += new BeforePrintEventHandler(this.subRep2_BeforePrint);
            this.PageFooter.Controls.AddRange(new XRControl[] { this.ctxtComplianceOfficer, this.ctxtComplianceContact, this.ctxtComplianceEmail });
            this.PageFooter.BeforePrint += new BeforePrintEventHandler(this.PageFooter_BeforePrint);
            ReportLayoutFill.StackControls(this.GroupHeader1, this.GroupFooter1, this.GroupFooter2, this.PageFooter);
            this.AfterPrint += new System.EventHandler(this._XtraReport_BeforePrint);
            for (int lnParam = 1; lnParam <= 18; lnParam++)
                this.Parameters.Add(new Parameter { Name = "Parameter" + lnParam, Value = "" });
            this.Bands.AddRange(new Band[] { this.TopMargin, this.GroupHeader1, this.Detail, this.GroupFooter1, this.GroupFooter2, this.PageFooter, this.BottomMargin });
        }
    }
}
