/*
 * Fills the detail-band labels of each printed row from the current row's columns, and a non-blank
 * extra_filters value overrides the account, cost center and project labels and most of the
 * remarks text. Dispose releases the designer components.
 */
using System;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
    public partial class DrCrNoteVoucher : ReportBase
    {
        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A null, empty or whitespace-only extra_filters counts as blank and lets the row's
            // own column show.
            xrLabel_accountCode.Text = string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("extra_filters"))) ? Convert.ToString(GetCurrentColumnValue("account_name")) : Convert.ToString(GetCurrentColumnValue("extra_filters"));
            xrLabel_CostCenter.Text = string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("extra_filters"))) ? Convert.ToString(GetCurrentColumnValue("cost_center_name")) : Convert.ToString(GetCurrentColumnValue("extra_filters"));
            xrLabel_Project_CostCenter.Text = string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("extra_filters"))) ? Convert.ToString(GetCurrentColumnValue("project_name")) : Convert.ToString(GetCurrentColumnValue("extra_filters"));
            // Remarks joins four parts with single spaces. The second part is chb_narration when
            // extra_filters is blank and invoice_general_narration otherwise, and an empty or
            // whitespace-only narration becomes one space. For example, extra_filters "X" with
            // invoice narration "abc" gives "X abc X X".
            xrLabel_Remarks.Text = (string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("extra_filters"))) ? Convert.ToString(GetCurrentColumnValue("cn_dn_narration")) : Convert.ToString(GetCurrentColumnValue("extra_filters"))) + " " + (string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("extra_filters"))) ? Convert.ToString(GetCurrentColumnValue("chb_narration")).Trim()=="" ? " " : Convert.ToString(GetCurrentColumnValue("chb_narration")) : Convert.ToString(GetCurrentColumnValue("invoice_general_narration")).Trim()=="" ? " " : Convert.ToString(GetCurrentColumnValue("invoice_general_narration"))) + " " + (string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("extra_filters"))) ? Convert.ToString(GetCurrentColumnValue("txn_reference")) : Convert.ToString(GetCurrentColumnValue("extra_filters"))) + " " + (string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("extra_filters"))) ? Convert.ToString(GetCurrentColumnValue("WH_NAME")) : Convert.ToString(GetCurrentColumnValue("extra_filters")));
        }
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, and only when the container
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
