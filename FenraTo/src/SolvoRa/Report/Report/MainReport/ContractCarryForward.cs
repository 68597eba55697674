using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{
    // The carried-forward (open) positions a contract note prints under an order (CommonContractBritevan:
    // new ContractCarryForward(UCC), its DataSource the order's List<CpOpenPosition>). It stands nowhere in
    // the repository: written from its caller, one detail line per position.
    public class ContractCarryForward : XtraReport
    {
        public ContractCarryForward(string tcUCC)
        {
            DetailBand loDetail = new DetailBand();
            XRLabel loLabel = new XRLabel();
            loLabel.DataBindings.Add(new XRBinding("Text", null, "CONTRACTNO"));
            loDetail.Controls.Add(loLabel);
            Bands.Add(loDetail);
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "UCC", Value = tcUCC });
        }
    }
}
