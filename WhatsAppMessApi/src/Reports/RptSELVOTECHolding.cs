/*
 * Builds the NSDL holding statement in code. Its header text comes from report parameters, and
 * each detail line binds modHoldingXReport fields by name through RptRkPosition.Cell.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace WhatsAppMessApi
{
    /// <summary>
    /// NSDL (SELVOTEC) DP holding statement of one client (NSDLHOLDING): company header from the
    /// parameters the controller sets, one detail line per Model.MainReports.modHoldingXReport row.
    /// </summary>
    public class RptSELVOTECHolding : XtraReport
    {
        public XRPictureBox CompanyLogo = new XRPictureBox();

        public RptSELVOTECHolding()
        {
            var loHeader = new ReportHeaderBand();
            loHeader.Controls.Add(CompanyLogo);
            // Each name becomes both a report parameter and a header label bound to it, so the
            // caller sets Parameters["HoldingDate"] and so on by these exact names.
            foreach (string lcName in new[] { "CompanyName", "CompanyAddress1", "CompanyAddress2", "CompanyAddress3", "DPID", "HoldingDate", "ClosingDate", "NotesFileName" })
            {
                Parameters.Add(new Parameter { Name = lcName });
                var loLabel = new XRLabel();
                loLabel.ExpressionBindings.Add(new ExpressionBinding("Text", "[Parameters." + lcName + "]"));
                loHeader.Controls.Add(loLabel);
            }
            var loDetail = new DetailBand();
            // RATE and VALUE are bound here but are not filled by bllHolding.GetClientwiseHolding;
            // they must come from whoever supplies the rows.
            loDetail.Controls.AddRange(new XRControl[] { RptRkPosition.Cell("CCLIENTBOID"), RptRkPosition.Cell("CCLIENTNAME"), RptRkPosition.Cell("ISIN"),
                RptRkPosition.Cell("HOLDINGDES"), RptRkPosition.Cell("QTY"), RptRkPosition.Cell("RATE"), RptRkPosition.Cell("VALUE") });
            Bands.AddRange(new Band[] { loHeader, loDetail });
        }
    }
}
