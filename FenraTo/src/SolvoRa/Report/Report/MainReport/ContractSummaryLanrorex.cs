using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    // Summary sub-report of one client's block in CommonContractLanrorexCORPN's footer (it stands nowhere else), written
    // from that caller in the plainest form: a header with the summary key and particulars the report passes, and one
    // detail line per contract row of the block (contract, scrip, quantity, net amount).
    public class ContractSummaryLanrorex : XtraReport
    {
        public ContractSummaryLanrorex(List<CpmmonContractEntity> toRows, string tcKey, string tcParticular)
        {
            ReportHeaderBand loHeader = new ReportHeaderBand();
            DetailBand loDetail = new DetailBand();
            loHeader.Controls.Add(new XRLabel { Text = tcKey + " " + tcParticular, WidthF = 650F });
            XRTable loTable = ReportDesignerSupport.FieldTable("ContractNumber", "ScripName", "Quantity", "NPRINTNETVALUE");
            loDetail.Controls.Add(loTable);
            Bands.AddRange(new Band[] { loHeader, loDetail });
            DataSource = toRows;
        }
    }
}
