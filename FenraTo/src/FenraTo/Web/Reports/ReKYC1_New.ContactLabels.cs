/*
 * Copies report parameter values into labels as they print: family email, family mobile and the
 * e-confirmation flag, and, in the first handler, six more fields taken from one delimited
 * parameter string; it also releases the designer's components on disposal.
 */
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using System;
using DevExpress.XtraReports.Parameters;
using System.ComponentModel;
using System.Security.Cryptography;

namespace FenraTo.Web.Reports
{
    public partial class ReKYC1_New : ReportBase
    {
        private void label_PrintOnPage(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtEmailFamily.Text = Convert.ToString(paramEmailFamily.Value);
            txtMobileFamily.Text = Convert.ToString(paramMobileFamily.Value);
            txtEConfirmationFLAG.Text = Convert.ToString(paramEConfirmation.Value);

            string colMyconcatenate = Convert.ToString(paramOtherDetails.Value);
            // StringSplitOptions.None keeps empty pieces so every field stays at its position;
            // "a@$@b@$@@$@d@$@e@$@f" gives six parts, the third empty.
            string[] strSplit = colMyconcatenate.Split(new string[] { "@$@" }, StringSplitOptions.None);
            // With fewer than six parts, such as a null or empty parameter giving one part, these
            // six labels keep their earlier text.
            if (colMyconcatenate.Length >= 3 && strSplit.Length >= 6)
            {
                txtDOB.Text = strSplit[0];
                txtAadharNo.Text = strSplit[1];
                txtEducation.Text = strSplit[2];
                txtInternetTradingFLAG.Text = strSplit[3];
                txtDPFess.Text = strSplit[4];
                txtIBTFees.Text = strSplit[5];
            }
        }

        /// <summary>
        /// Sets only the three contact labels and leaves the detail fields untouched.
        /// </summary>
        private void label_PrintOnPage1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtEmailFamily.Text = Convert.ToString(paramEmailFamily.Value);
            txtMobileFamily.Text = Convert.ToString(paramMobileFamily.Value);
            txtEConfirmationFLAG.Text = Convert.ToString(paramEConfirmation.Value);
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
