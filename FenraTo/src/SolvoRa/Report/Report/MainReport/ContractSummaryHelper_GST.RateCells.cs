/*
 * Print-time formatting for the GST contract summary: one handler blanks a zero allocation rate
 * and the other relabels the rate heading when allocationRateType is "Y". Both swallow any
 * exception, leaving the text unchanged.
 */
#pragma warning disable
using DevExpress.XtraReports.UI;
using Model;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractSummaryHelper_GST : XtraReport
    {
        /// <summary>
        /// Blanks the rate when its text parses to zero, e.g. "0.00" becomes "", while negative and
        /// non-zero values print as they are.
        /// </summary>
        private void XRnumber_AllocationRate9_BeforePrint_gst(object sender, CancelEventArgs e)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(XRnumber_AllocationRate9.Text) == false)
                {
                    // Non-numeric text throws here, and the catch keeps the original text.
                    double heightnumber = Convert.ToDouble(XRnumber_AllocationRate9.Text.ToString().Trim());
                    if (heightnumber >= 0)
                    {
                        if (Convert.ToDouble("0" + XRnumber_AllocationRate9.Text.ToString()) == 0)
                        {
                            XRnumber_AllocationRate9.Text = "";
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        private void XRnumber_TypeRateTitle_BeforePrint_gst(object sender, CancelEventArgs e)
        {
            try
            {
                if (allocationRateType == "Y")
                {

                    // Matching trims and upper-cases first, so " allocation rate " also becomes
                    // "Provisional Rate".
                    if (XRnumber_TypeRateTitle.Text.Trim().ToUpper() == "ALLOCATION RATE")
                    {
                        XRnumber_TypeRateTitle.Text = "Provisional Rate";
                    }
                    else if (XRnumber_TypeRateTitle.Text.Trim().ToUpper() == "截留率")
                    {
                        XRnumber_TypeRateTitle.Text = "批付率";
                    }
                }
            }
            catch (Exception) { }
        }
    }
}
#pragma warning restore
