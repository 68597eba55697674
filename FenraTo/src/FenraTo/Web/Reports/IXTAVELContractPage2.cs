using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    // The contract note's second page: the contract holds one as a field (like MCXCurrencyContractPage2); nothing is bound on it.
    public partial class IXTAVELContractPage2 : XtraReport
    {
        public IXTAVELContractPage2()
        {
        }
    }
}
