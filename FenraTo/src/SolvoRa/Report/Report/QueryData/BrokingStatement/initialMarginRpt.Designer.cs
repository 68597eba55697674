using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace SolvoRa.Report.Report.QueryData.BrokingStatement
{
    /// <summary>
    /// Designer half of the initial margin statement, written from its code: the constructor
    /// MyService uses, the data set the data handler fills from the XML file the CurrentDataSource
    /// parameter names, and InitializeComponent in its plainest form (a header with the firm, address
    /// and year, one detail report band per related table, each grouped by client, docid).
    /// </summary>
    public partial class initialMarginRpt
    {
        public initialMarginRpt(Model.modUser CurrentUser)
        {
            InitializeComponent();
            this.CurrentUser = CurrentUser ?? FenraTo.Web.AppUser.GetUserObj();
            this.DataSourceDemanded += initialMarginRpt_PrintProgress;
        }

        private DataSet CurrentDataSource = new DataSet();
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private DetailReportBand XrSubreport1, xrSubreport2, xrSubreport3, xrSubreport4, xrSubreport5, xrSubreport6, xrSubreport7, xrSubreport8;
        private GroupHeaderBand tablIRGrp, tabIRSet, tablException, tabMrgPayment, tabType, tabMrgCratIncrase, tablePartJudicial, tablCommodityTotal;
        private XRTable xTable1, xTable9, xTable10, xTable11, xTable13, xTable14;
        private XRLabel notopbox, lblheadAdd, lblfirmNo, lblFY;
        private XRPictureBox xImage17;
        private Parameter xrParameter2;

        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.ReportHeader = new ReportHeaderBand();
            this.Detail = new DetailBand();
            this.xImage17 = new XRPictureBox();
            this.lblfirmNo = new XRLabel { WidthF = 650F };
            this.lblheadAdd = new XRLabel { WidthF = 650F };
            this.lblFY = new XRLabel { WidthF = 300F };
            this.notopbox = new XRLabel();
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.xImage17, this.lblfirmNo, this.lblheadAdd, this.lblFY, this.notopbox });
            XRTable[] laTables = { this.xTable1 = new XRTable(), this.xTable9 = new XRTable(), this.xTable10 = new XRTable(), this.xTable11 = new XRTable(),
                this.xTable13 = new XRTable(), this.xTable14 = new XRTable() };
            // Each related table of the data set prints in its own detail report band, grouped by client.
            DetailReportBand[] laReports = { this.XrSubreport1 = new DetailReportBand(), this.xrSubreport2 = new DetailReportBand(), this.xrSubreport3 = new DetailReportBand(),
                this.xrSubreport4 = new DetailReportBand(), this.xrSubreport5 = new DetailReportBand(), this.xrSubreport6 = new DetailReportBand(),
                this.xrSubreport7 = new DetailReportBand(), this.xrSubreport8 = new DetailReportBand() };
            GroupHeaderBand[] laGroups = { this.tablIRGrp = new GroupHeaderBand(), this.tabIRSet = new GroupHeaderBand(), this.tablException = new GroupHeaderBand(),
                this.tablCommodityTotal = new GroupHeaderBand(), this.tabMrgPayment = new GroupHeaderBand(), this.tabType = new GroupHeaderBand(),
                this.tablePartJudicial = new GroupHeaderBand(), this.tabMrgCratIncrase = new GroupHeaderBand() };
            for (int i = 0; i < laReports.Length; i++)
            {
                XRLabel loClient = new XRLabel();
                loClient.DataBindings.Add(new XRBinding("Text", null, "docid"));
                laGroups[i].Controls.Add(loClient);
                if (i < laTables.Length) laGroups[i].Controls.Add(laTables[i]);
                laReports[i].Bands.AddRange(new Band[] { laGroups[i], new DetailBand() });
            }
            this.xrParameter2 = new Parameter { Name = "xrParameter2", Value = "0" };
            this.Parameters.AddRange(new Parameter[] { this.xrParameter2, new Parameter { Name = "GroupWiseMargin", Value = "0" },
                new Parameter { Name = "CurrentDataSource", Value = "" }, new Parameter { Name = "Custodian", Value = "" }, new Parameter { Name = "FromDt", Value = "" },
                new Parameter { Name = "ClearingParticipant", Value = "" }, new Parameter { Name = "SstDt", Value = "" } });
            this.Bands.AddRange(new Band[] { this.TopMargin, this.ReportHeader, this.Detail, this.BottomMargin });
            this.Bands.AddRange(laReports);
        }
    }
}
