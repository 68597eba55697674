using System.Data;

namespace SolvoRa.Report.Report.QueryData.BrokingStatement
{
    // Members of the initial margin statement the duplex service calls (ReportProgressDuplexService.InitialMargin: the statement for the
    // session user, or over a data set the service built, which then stands for the XML file; CmsDataService: ExportPdf).
    public partial class initialMarginRpt
    {
        public initialMarginRpt() : this((Model.modUser)null) { }

        public initialMarginRpt(DataSet customDataSource) : this((Model.modUser)null)
        {
            CurrentDataSource = customDataSource;
        }

        public void ExportPdf(string FileName)
        {
            this.ExportToPdf(FileName);
        }
    }
}
