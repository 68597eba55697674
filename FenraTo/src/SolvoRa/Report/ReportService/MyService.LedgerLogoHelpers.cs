namespace SolvoRa.Report.ReportService
{
    // Members MyService.svc.cs uses and no piece holds, written from its uses.
    public partial class MyService
    {
        // The per-call cash-segment business object of getCashCumulativeDetailsPDFApi.
        private BLL.bllCashSegmentCumulative bllCashSegmentTrans;

        // The provider tag getLedgerPdf passes on to the advertisement images (bllContracts.getAdsReportImage); nothing sets it.
        private string providerTag = string.Empty;

        // Called after the client list is read and when the job ends: bllCashSegmentCumulative.getClientList keeps no temporary
        // client rows, so there is nothing to delete.
        private void deleteTemporaryClient() { }

        // The firm's logo (ReportProgressDuplexService.getLogo) as the bytes the print add-on takes; no logo gives none.
        private static byte[] ImageBytes(System.Drawing.Image toImage)
        {
            return toImage == null ? null : BLL.ImageEditor.imageToByteArray(toImage);
        }
    }
}
