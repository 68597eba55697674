/*
 * Sets up the basket-trade report: it loads designer components, records the current user, turns
 * off the parameter prompt and hooks data loading before calling InitReport.
 */
using Model;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using FenraTo.Web;
using System.Web.Script.Serialization;
using System.Runtime.Serialization.Json;
using FenraTo;

namespace FenraTo.Web.Reports
{
    public partial class BasketTradeRpt : SolvoRa.Report.ReportBase
    {
        private int testid = 0;
        public BasketTradeRpt()
        {
            InitializeComponent();
            this.CurrentUser = AppUser.GetUserObj();
            this.RequestParameters = false;//启动时是否弹出对话框
            // This handler runs each time the report asks for its data source.
            this.DataSourceDemanded += StaticPerformReport_DataSourceDemanded;
            InitReport();
        }

    }
}
