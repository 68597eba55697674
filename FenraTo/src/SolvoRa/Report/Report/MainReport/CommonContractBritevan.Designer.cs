using System.Collections.Generic;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    // Designer half of CommonContractBritevan (its .Designer.cs is not in the repository): the plainest
    // form, with the bands and controls the code uses and the parameters the callers set. The note is
    // grouped on the order number; each order's footer carries its summaries and carried-forward positions.
    public partial class CommonContractBritevan
    {
        private SummaryHelper c86f0c722790b5368b9ea505a7603b09c;
        private string cd02b111e549d55b0b303e8ac4eff0313 = "";
        private List<SummaryHelper> c0c31e1607ec748b2b3247cc995159255 = new List<SummaryHelper>();
        private string c07a7742a65442d70d6524e516812b207 = "";
        private string[] c2adcb73f3edb7117ed16e8d5e04327fc;
        private List<CpmmonContractEntity> cf9c2ba9951cd83287ab3340bd25bf6f0;
        private List<CpOpenPosition> c45c5f391cd5043cc125c4ddbae99c7f0;
        private double ca759cc511185499ff37f9e49fa6c5957;
        private int c45141edafc3a54b6847576e19063a431;
        private double c727f09eadab5f3de0401df38f8c95608;
        private int c2cfec0f4d13c80443f50d4a9fd10add4;
        private double ce102b62da3e0d9976b22311e1bd776ca;
        private int c6b4774bff2dba830ca0c5235f1669d77;
        private double c97276ee184439033aefc5c186fc4ce8a;
        private SummaryHelper cf59733b3efb6ed29853746e1c7222745 = new SummaryHelper();
        private string ce5d42dbee276f5e60e9296a1aa90f6fe = "";
        private List<SummaryHelper> ca4ae082606e4f9967c14d3ad9e7b901a = new List<SummaryHelper>();
        private int c242f301b6e7966ea1b266fbe6c2788ab;
        private int c1a9bb0baef1bec082441b214f33f9faa;
        private int cc897005ee3f3117335026063cc6751ea;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTableCell c38aff2a056ccd27e6a84059c8395f18a;
        private DevExpress.XtraReports.UI.XRSubreport c1b47bb15b008bdfb0c633d4f3a2cf71a;
        private DevExpress.XtraReports.UI.XRSubreport c3d477bbce63675c31510c93860917593;
        private DevExpress.XtraReports.UI.XRSubreport c6af30aa5b6102f406ad4ffa49b22cc60;

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.groupHeaderBand1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupFooterBand1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.c38aff2a056ccd27e6a84059c8395f18a = new DevExpress.XtraReports.UI.XRTableCell();
            this.c1b47bb15b008bdfb0c633d4f3a2cf71a = new DevExpress.XtraReports.UI.XRSubreport();
            this.c3d477bbce63675c31510c93860917593 = new DevExpress.XtraReports.UI.XRSubreport();
            this.c6af30aa5b6102f406ad4ffa49b22cc60 = new DevExpress.XtraReports.UI.XRSubreport();
            DevExpress.XtraReports.UI.XRTable loTable = new DevExpress.XtraReports.UI.XRTable();
            DevExpress.XtraReports.UI.XRTableRow loRow = new DevExpress.XtraReports.UI.XRTableRow();
            loRow.Cells.Add(this.c38aff2a056ccd27e6a84059c8395f18a);
            loTable.Rows.Add(loRow);
            this.xrLabel1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "ORDERNO"));
            this.groupHeaderBand1.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("ORDERNO"));
            this.groupHeaderBand1.Controls.Add(this.xrLabel1);
            this.groupFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { loTable, this.c1b47bb15b008bdfb0c633d4f3a2cf71a, this.c3d477bbce63675c31510c93860917593, this.c6af30aa5b6102f406ad4ffa49b22cc60 });
            this.c38aff2a056ccd27e6a84059c8395f18a.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrLabel67_BeforePrint);
            this.groupHeaderBand1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrLabel67_BeforePrint_1);
            this.Detail.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Detail_BeforePrint);
            this.groupFooterBand1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CommonContractBritevan_DataSourceDemanded);
            this.groupFooterBand1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CommonContractBritevan_BeforePrint);
            this.BeforePrint += (s, e) => this.CommonContractBritevan_BeforePrint(s, (System.EventArgs)e);
            ReportDesignerGaps.AddParameters(this, "", "UCC", "sReportID", "FileName", "SB", "pInvoiceType", "pPlSell", "ModelPreFix", "GSTType", "printdate",
                "SecDocFileName", "AlterNateColor", "tcExchange");
            ReportDesignerGaps.AddParameters(this, 0, "GST", "DispClientSumAmt", "CompanyCodeValue", "pColorCode", "FinancialYear", "pMCSFormat", "tnGSTContract",
                "tnOriginalCopy");
            ReportDesignerGaps.AddParameters(this, false, "IsSaveFile", "HasFooter", "IsAboveAdv", "isCustomerCopy", "printInlandletter");
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.groupHeaderBand1, this.Detail, this.groupFooterBand1 });
        }
    }
}
