using System.Collections.Generic;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    // Designer half of CommonContractBritevan (its .Designer.cs is not in the repository): the plainest
    // form, with the bands and controls the code uses and the parameters the callers set. The note is
    // grouped on the order number; each order's footer carries its summaries and carried-forward positions.
    public partial class CommonContractBritevan
    {
        private SummaryHelper exchangeSummary;
        private string parameterValue = "";
        private List<SummaryHelper> summaryList = new List<SummaryHelper>();
        private string firmNo = "";
        private string[] reportArgs;
        private List<CpmmonContractEntity> lstInfo;
        private List<CpOpenPosition> c45c5f391cd5043cc125c4ddbae99c7f0;
        private double netAmountTotal;
        private int c45141edafc3a54b6847576e19063a431;
        private double sumForAverage;
        private int c2cfec0f4d13c80443f50d4a9fd10add4;
        private double amountTotal;
        private int c6b4774bff2dba830ca0c5235f1669d77;
        private double amountSum;
        private SummaryHelper currentSummary = new SummaryHelper();
        private string serviceTaxLabel = "";
        private List<SummaryHelper> summaryHelperList = new List<SummaryHelper>();
        private int c242f301b6e7966ea1b266fbe6c2788ab;
        private int c1a9bb0baef1bec082441b214f33f9faa;
        private int sellCount;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTableCell c38aff2a056ccd27e6a84059c8395f18a;
        private DevExpress.XtraReports.UI.XRSubreport xrSummarySubreport;
        private DevExpress.XtraReports.UI.XRSubreport xrGstDetailsSubreport;
        private DevExpress.XtraReports.UI.XRSubreport xrDpRegulationSubreport;

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.groupHeaderBand1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupFooterBand1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.c38aff2a056ccd27e6a84059c8395f18a = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSummarySubreport = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrGstDetailsSubreport = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrDpRegulationSubreport = new DevExpress.XtraReports.UI.XRSubreport();
            DevExpress.XtraReports.UI.XRTable loTable = new DevExpress.XtraReports.UI.XRTable();
            DevExpress.XtraReports.UI.XRTableRow loRow = new DevExpress.XtraReports.UI.XRTableRow();
            loRow.Cells.Add(this.c38aff2a056ccd27e6a84059c8395f18a);
            loTable.Rows.Add(loRow);
            this.xrLabel1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "ORDERNO"));
            this.groupHeaderBand1.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("ORDERNO"));
            this.groupHeaderBand1.Controls.Add(this.xrLabel1);
            this.groupFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { loTable, this.xrSummarySubreport, this.xrGstDetailsSubreport, this.xrDpRegulationSubreport });
            this.c38aff2a056ccd27e6a84059c8395f18a.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrLabel67_BeforePrint);
            this.groupHeaderBand1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrLabel67_BeforePrint_1);
            this.Detail.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Detail_BeforePrint);
            this.groupFooterBand1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CommonContractBritevan_DataSourceDemanded);
            this.groupFooterBand1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CommonContractBritevan_BeforePrint);
            this.BeforePrint += (s, e) => this.CommonContractBritevan_BeforePrint(s, (System.EventArgs)e);
            ReportDesignerSupport.AddParameters(this, "", "UCC", "sReportID", "FileName", "SB", "pInvoiceType", "pPlSell", "ModelPreFix", "GSTType", "printdate",
                "SecDocFileName", "AlterNateColor", "tcExchange");
            ReportDesignerSupport.AddParameters(this, 0, "GST", "DispClientSumAmt", "CompanyCodeValue", "pColorCode", "FinancialYear", "pMCSFormat", "tnGSTContract",
                "tnOriginalCopy");
            ReportDesignerSupport.AddParameters(this, false, "IsSaveFile", "HasFooter", "IsAboveAdv", "isCustomerCopy", "printInlandletter");
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.groupHeaderBand1, this.Detail, this.groupFooterBand1 });
        }
    }
}
