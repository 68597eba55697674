/*
 * Adjusts a DevExpress contract summary report as it prints. The constructor keeps the format
 * code, which later decides whether renewal codes are rewritten, and can turn on alternating row
 * styles. The page summary's formatted text is parsed into a shared count, which the top paragraph
 * shows as digits and as words from ExtendedMethods.GetNoInWords. Row handlers blank zero monthly
 * rentals and merge the renewal and change types into one phrase.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using BLL;

namespace SolvoRa.Report.Report.MainReport {
    public partial class ContractSummaryHelperLanrorex : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Shared by the summary and top-paragraph handlers; holds 0 until Page_SummaryCalculated
        /// parses a value.
        /// </summary>
        double dCopiesPrinted = 0;
        private string MCSFormat = string.Empty;
        public ContractSummaryHelperLanrorex(string pMCSFormat, string AlternateColors) {
            InitializeComponent();
            MCSFormat = pMCSFormat;
            // The match is case-sensitive, so "yes" leaves the even-row style unset.
            if (AlternateColors == "YES") {
                ContentMCS.EvenStyleName = "parentDetailEvenStyle";
            }
            if (pMCSFormat == "CCON" || pMCSFormat == "RUBY" || pMCSFormat == "CLASSIC" || pMCSFormat == "FLORAL") {
                lblMembers.Text = "Family Members";
            }
        }

        private void XrSummary1_GetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {

        }

        private void Page_SummaryCalculated(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e) {
            string sCopiesPrinted = Convert.ToString(e.Text);
            // On text that won't parse, TryParse stores 0, so the top paragraph then uses its
            // zero-count wording.
            double.TryParse(sCopiesPrinted, out dCopiesPrinted);
        }

        private void Page_SummaryRowChanged(object sender, System.EventArgs e) {

        }

        private void XRTable3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {

        }

        private void cTopOrginal_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e) {
            // Both templates have the same wording except for the spacing around the parentheses;
            // a count of 3 gives "(3)" followed by the words for 3.
            if (dCopiesPrinted > 0) {
                cTopOrginal.Text = string.Format("I am obliged to you for releasing Phone Connections shown below ({0}) in clause {1} MSISDN's of plan subscribers sufficient to keep you indemnified until it is finally settled.", string.Format("{0}", dCopiesPrinted), ExtendedMethods.GetNoInWords(dCopiesPrinted));
            } else {
                cTopOrginal.Text = string.Format("I am obliged to you for releasing Phone Connections shown below( {0})in clause {1} MSISDN's of plan subscribers sufficient to keep you indemnified until it is finally settled.", string.Format("{0}", dCopiesPrinted), ExtendedMethods.GetNoInWords(dCopiesPrinted));

            }
        }

        private void cMonthlyRental_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!string.IsNullOrWhiteSpace(cMonthlyRental.Text)) {
                // Negative amounts pass through unchanged; only non-negative ones are checked for
                // zero.
                double d = Convert.ToDouble(cMonthlyRental.Text.ToString().Trim());
                if (!(d < 0)) {

                    // The "0" prefix keeps the conversion numeric, e.g. "0.00" becomes "00.00",
                    // which is 0, so the cell is blanked.
                    if (Convert.ToDouble("0" + cMonthlyRental.Text.ToString()) == 0) {
                        cMonthlyRental.Text = "";
                    }
                }
            }
        }

        private void cPrimaryDackageName_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            // Trimmed and upper-cased so it compares case-insensitively with the renewal code.
            string ChangeType = !string.IsNullOrWhiteSpace(cChangedType.Text.Trim().ToUpper()) ? cChangedType.Text.Trim().ToUpper() : "";
            // Only these two formats merge the codes; e.g. renewal "odd time" with change "Even
            // Time" becomes "ODD TIME TO EVEN TIME", and any other pair is left as is.
            if (MCSFormat == "CCON" || MCSFormat == "RUBY") {
                if (cRenewCode.Text.Trim().ToUpper() == "EVEN TIME" && ChangeType == "EVEN TIME") {
                    cRenewCode.Text = "EVEN TIME TO EVEN TIME";
                } else if (cRenewCode.Text.Trim().ToUpper() == "EVEN TIME" && ChangeType == "ODD TIME") {
                    cRenewCode.Text = "EVEN TIME TO ODD TIME";
                } else if (cRenewCode.Text.Trim().ToUpper() == "ODD TIME" && ChangeType == "ODD TIME") {
                    cRenewCode.Text = "ODD TIME TO ODD TIME";
                } else if (cRenewCode.Text.Trim().ToUpper() == "ODD TIME" && ChangeType == "EVEN TIME") {
                    cRenewCode.Text = "ODD TIME TO EVEN TIME";
                }
            }
        }
    }
}
