/*
 * Computes a net commission balance for the report when a summary is calculated, and puts it in
 * one of two labels. It reads two commission labels and two TDS labels as numbers, subtracts total
 * TDS from total commission, and writes the result with two decimals.
 */
using SolvoRa.Report;
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web
    {
        public partial class RAA_Annexure_Format : ReportBase
        {
        private void XrLabel8_SummaryCalculated(object sender, CancelEventArgs e)
        {
                var rPSCommission = Convert.ToDouble(c2e51e71d9eebcb52ffd1b79aae1f4798.Text.ToString().Trim() == "" ? "0" + c2e51e71d9eebcb52ffd1b79aae1f4798.Text : c2e51e71d9eebcb52ffd1b79aae1f4798.Text);
                var rNonPSCommission = Convert.ToDouble(c62bf1f019f82166ceeb31d143a2e38ea.Text.ToString().Trim() == "" ? "0" + c62bf1f019f82166ceeb31d143a2e38ea.Text : c62bf1f019f82166ceeb31d143a2e38ea.Text);
                var totCommission = rPSCommission + rNonPSCommission;
                var rPS_TDS = Convert.ToDouble(c68cf0b366ec2f6cacf2caeaa26b482e4.Text.ToString().Trim() == "" ? "0" + c68cf0b366ec2f6cacf2caeaa26b482e4.Text : c68cf0b366ec2f6cacf2caeaa26b482e4.Text);
                var rNonPS_TDS = Convert.ToDouble(c6a7b3589d764716acb7aa1be19bc0ad4.Text.ToString().Trim() == "" ? "0" + c6a7b3589d764716acb7aa1be19bc0ad4.Text : c6a7b3589d764716acb7aa1be19bc0ad4.Text);
                var totTds = rPS_TDS + rNonPS_TDS;
                var totBalance = totCommission - totTds;
                // For example, commissions 1000 and 500 with TDS 100 and 50 give 1350.00 in
                // ccd82d08226ab6165fc77f33980c7c4f4 and 0.00 in xrTotalBalance. A zero or negative
                // balance goes to xrTotalBalance instead.
                if (totBalance > 0)
                {
                    ccd82d08226ab6165fc77f33980c7c4f4.Text = string.Format("{0:0.00}", totBalance);
                    xrTotalBalance.Text = string.Format("{0:0.00}", 0);
                }
                else
                {
                    xrTotalBalance.Text = string.Format("{0:0.00}", totBalance);
                    ccd82d08226ab6165fc77f33980c7c4f4.Text = string.Format("{0:0.00}", 0);
                }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, never from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    }
