/*
 * A DevExpress report page whose constructor sets up its layout through InitializeComponent.
 */
using DevExpress.XtraReports.UI;
using FenraTo.Web;

namespace FenraTo.Web.Reports
{
    public partial class MCXCurrencyContractPage2 : DevExpress.XtraReports.UI.XtraReport
    {
        public MCXCurrencyContractPage2()
        {
            InitializeComponent();
        }
    }
}
