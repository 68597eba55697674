/*
 * Adds a report check comparing a payment's accepted mode with the text of a report value.
 */
using System.Web.UI;

using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Summary description for RptNeftRtgsLetter.
    /// </summary>
    public partial class RptNeftRtgsLetter : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Returns true only on an exact, case-sensitive string match; a null Value makes ToString
        /// throw.
        /// </summary>
        private bool ChkNEFT(Model.PaymentDetailsSC objPaymentDetailsSC)
        {
            return objPaymentDetailsSC.CACCEPTEDMODE == cbf63199a2e766059f04a975b73ca4814.Value.ToString();
        }

    }

}
