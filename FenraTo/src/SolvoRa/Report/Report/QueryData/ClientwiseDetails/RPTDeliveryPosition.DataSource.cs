using System;
using System.Data;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails
{
    // Constructor and data handler of the delivery position report (the file holds only its designer
    // code; both are named there but written nowhere): MyService.ExportDeliveryPosition sets the
    // parameters, FileName names the rows' XML file in the download folder.
    public partial class RPTDeliveryPosition : ReportBase
    {
        public RPTDeliveryPosition()
        {
            InitializeReportLayout();
        }

        private void Report_DataSourceDemanded(object sender, EventArgs e)
        {
            DataTable dtReport = new DataTable();
            string lcFile = BLL.bllBase.getDownloadPath() + Convert.ToString(FileName.Value);
            if (System.IO.File.Exists(lcFile))
                dtReport.ReadXml(lcFile);
            DataSource = dtReport;
        }
    }
}
