using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using System.Drawing.Printing;
using System.Web;
using Model;

namespace FenraTo.Web.Reports.MISReports
{
    public partial class SpanInterestCalRpt : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// MyService.SpanInterestCalculation builds it with the user and the firm's logo, then sets
        /// the header parameters and binds the list of SpanInterestCalculationSC.
        /// </summary>
        public SpanInterestCalRpt(modUser CurrentUser, System.IO.MemoryStream tcLogoImage)
        {
            InitializeComponent();
            this.CurrentUser = CurrentUser;
            RequestParameters = false;
            if (tcLogoImage != null && tcLogoImage.Length > 0)
                picLogo.Image = System.Drawing.Image.FromStream(tcLogoImage);
        }
        /// <summary>
        /// Matches only when the record's client code equals the label text exactly; comparison is
        /// case-sensitive and ordinal.
        /// </summary>
        bool Findclient(Model.SpanInterestCalculationSC xrsp) => xrsp.CCLIENTCODE == xrClientCode.Text;

    }
}
