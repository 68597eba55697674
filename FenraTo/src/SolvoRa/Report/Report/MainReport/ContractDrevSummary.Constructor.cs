/*
 * Creates the ContractDrevSummary report, an XtraReport subclass, whose setup runs through
 * InitializeComponent at construction.
 */
namespace SolvoRa.Report.Report.MainReport
{
    using System.ComponentModel.Design;
    using System.Drawing.Drawing2D;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.Drawing.Imaging;
    using DevExpress.Utils;
    using DevExpress.XtraReports.Parameters;

    public partial class ContractDrevSummary : XtraReport
    {
        public ContractDrevSummary()
        {
            // The constructor's only step, so every new instance gets this setup before the caller
            // receives it.
            this.InitializeComponent();
        }
    }
}
