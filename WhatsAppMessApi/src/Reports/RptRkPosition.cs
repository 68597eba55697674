/*
 * Builds the derivative position report in code. It has a header band of public labels, which the
 * caller fills before printing. Its detail band binds four position columns by name; the static
 * Cell helper is also used by the other report classes.
 */
using DevExpress.XtraReports.UI;

namespace WhatsAppMessApi
{
    /// <summary>
    /// Derivative open position of one client (DERIPOSITION): header labels the controller fills,
    /// one detail line per position row of MelraTec.WhatsAppApi.getPosition.
    /// </summary>
    public class RptRkPosition : XtraReport
    {
        public XRLabel xrLabel8 = new XRLabel(), CompAddress = new XRLabel(), CompOfficer = new XRLabel(), CompTel = new XRLabel(),
            CompEmail = new XRLabel(), CompCin = new XRLabel(), LblHeader = new XRLabel(), LblSebiHeader = new XRLabel(),
            ClientCode = new XRLabel(), ClientName = new XRLabel();

        public RptRkPosition()
        {
            var loHeader = new ReportHeaderBand();
            loHeader.Controls.AddRange(new XRControl[] { xrLabel8, CompAddress, CompOfficer, CompTel, CompEmail, CompCin, LblSebiHeader, LblHeader, ClientCode, ClientName });
            var loDetail = new DetailBand();
            // Each cell is bound to a data column by name, so the bound rows must have CEXCHCODE,
            // CSCRIPCODE, CBUYSELL and NNETQTY columns.
            loDetail.Controls.AddRange(new XRControl[] { Cell("CEXCHCODE"), Cell("CSCRIPCODE"), Cell("CBUYSELL"), Cell("NNETQTY") });
            Bands.AddRange(new Band[] { loHeader, loDetail });
        }

        /// <summary>
        /// The binding has a null data source, so the label takes its value from the report's own
        /// data source.
        /// </summary>
        internal static XRLabel Cell(string tcColumn)
        {
            var loCell = new XRLabel();
            loCell.DataBindings.Add(new XRBinding("Text", null, tcColumn));
            return loCell;
        }
    }
}
