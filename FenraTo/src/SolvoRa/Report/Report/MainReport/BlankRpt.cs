namespace SolvoRa.Report.Report.MainReport
{
    // The blank page the contract notes insert (CreateDocument, then Pages.First) to keep a client's notes
    // on whole sheets or between the front and back pages. It stands nowhere in the repository: written
    // from its callers in the CommonContract* notes, one empty detail band and nothing bound.
    public class BlankRpt : DevExpress.XtraReports.UI.XtraReport
    {
        public BlankRpt()
        {
            Bands.Add(new DevExpress.XtraReports.UI.DetailBand());
        }
    }
}
