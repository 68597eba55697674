using DevExpress.XtraReports.UI;

namespace WhatsAppMessApi
{
    /// <summary>
    /// POA + beneficiary stock holding of one client (HOLDING): header labels the controller fills,
    /// one detail line per holding row of MelraTec.WhatsAppApi.getHolding / getHoldingFromFile.
    /// </summary>
    public class RptRkHolding : XtraReport
    {
        public XRLabel xrLabel8 = new XRLabel(), CompAddress = new XRLabel(), CompOfficer = new XRLabel(), CompTel = new XRLabel(),
            CompEmail = new XRLabel(), CompCin = new XRLabel(), LblHeader = new XRLabel(), LblSebiHeader = new XRLabel(),
            ClientCode = new XRLabel(), ClientName = new XRLabel();
        // NSE rate the holding was valued at (CheckDataHolding sets it).
        public string p_nserate = "0";

        public RptRkHolding()
        {
            var loHeader = new ReportHeaderBand();
            loHeader.Controls.AddRange(new XRControl[] { xrLabel8, CompAddress, CompOfficer, CompTel, CompEmail, CompCin, LblSebiHeader, LblHeader, ClientCode, ClientName });
            var loDetail = new DetailBand();
            loDetail.Controls.AddRange(new XRControl[] { RptRkPosition.Cell("CSCRIPNAME"), RptRkPosition.Cell("Total Stock"), RptRkPosition.Cell("Market Value") });
            Bands.AddRange(new Band[] { loHeader, loDetail });
        }
    }
}
