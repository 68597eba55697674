/*
 * Formats the report's detail cells and controls when the page sequence number and the detail
 * report print. Five BeforePrint handlers rewrite a cell's text as a grouped two-decimal number,
 * but only when lcIgnoreDecimal equals the value BoolToYesNo(false) returns. PrintOnPage fills the
 * sequence number from the model on every page except the first. A shared boolean flag cancels one
 * print of the detail report, and it is cleared either by that cancellation or by the report
 * header's AfterPrint.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
    public partial class ControlStatementReportDetl : ReportBase
    {
        /// <summary>
        /// Disposes the designer components only on an explicit dispose, and always passes the call
        /// on to the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void cell_Amount_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == AppUtilities.BoolToYesNo(false))
                this.cbba278825a2f3819f369029234d99dc8.Text = String.Format("{0:0,0.00}", Convert.ToDouble(this.cbba278825a2f3819f369029234d99dc8.Text.ToString().Trim() == String.Empty ? ZDefVal_Double_String + this.cbba278825a2f3819f369029234d99dc8.Text : this.cbba278825a2f3819f369029234d99dc8.Text));
        }

        private void cell_Unit_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == AppUtilities.BoolToYesNo(false))
                this.ce57d245be6eacc8e12c714c871b108f6.Text = String.Format("{0:0,0.00}", Convert.ToDouble(this.ce57d245be6eacc8e12c714c871b108f6.Text.ToString().Trim() == String.Empty ? ZDefVal_Double_String + this.ce57d245be6eacc8e12c714c871b108f6.Text : this.ce57d245be6eacc8e12c714c871b108f6.Text));
        }

        private void cell_Rate_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == AppUtilities.BoolToYesNo(false))
                this.c56611b3bbe4fc7cf38f69fe26b0de834.Text = String.Format("{0:0,0.00}", Convert.ToDouble(this.c56611b3bbe4fc7cf38f69fe26b0de834.Text.ToString().Trim() == String.Empty ? ZDefVal_Double_String + this.c56611b3bbe4fc7cf38f69fe26b0de834.Text : this.c56611b3bbe4fc7cf38f69fe26b0de834.Text));
        }

        private void cell_FundID_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs the same numeric conversion on this cell as on the amount cell.
            if (lcIgnoreDecimal == AppUtilities.BoolToYesNo(false))
                this.c7786172206c2d92ff2b45e7e1bb56e08.Text = String.Format("{0:0,0.00}", Convert.ToDouble(this.c7786172206c2d92ff2b45e7e1bb56e08.Text.ToString().Trim() == String.Empty ? ZDefVal_Double_String + this.c7786172206c2d92ff2b45e7e1bb56e08.Text : this.c7786172206c2d92ff2b45e7e1bb56e08.Text));
        }

        private void cellShortDesc_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lcIgnoreDecimal == AppUtilities.BoolToYesNo(false))
                this.cb41da1c9c93224920eb6419785129f39.Text = String.Format("{0:0,0.00}", Convert.ToDouble(this.cb41da1c9c93224920eb6419785129f39.Text.ToString().Trim() == String.Empty ? ZDefVal_Double_String + this.cb41da1c9c93224920eb6419785129f39.Text : this.cb41da1c9c93224920eb6419785129f39.Text));
        }

        #region EventHandler : Note

        private void PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // PageIndex is zero-based, so only the first page gets an empty sequence number.
            if (e.PageIndex != 0)
            {
                this.xrSeqNo.Text = Model.BusinessPartnerFields.SeqNo.ToString();
            }
            else
            {
                this.xrSeqNo.Text = "";
            }
        }

        private void cellShareClass_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void detailReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When the flag is set, this print is cancelled and the flag is reset. As a result, at
            // most one print is skipped for each time the flag is set.
            if (cf06b8fd850a434f5eef8f8125998bb15)
            {
                e.Cancel = true;
                cf06b8fd850a434f5eef8f8125998bb15 = false;
            }
        }

        private void reportHeader_AfterPrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Once the header has printed, the flag is cleared so that a later detail report print
            // is not cancelled.
            cf06b8fd850a434f5eef8f8125998bb15 = false;
        }

        #endregion
    }
}
