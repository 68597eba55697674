/*
 * Fills the consignee address labels of a report just before printing, picking for each row
 * between two sets of data columns, and releases the report's component container on disposal.
 */
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using System;
using System.ComponentModel;

namespace FenraTo.Web.Reports {
    public partial class RptFinLedger : ReportBase {
        /// <summary>
        /// One test picks the source for every label: a non-blank CONS_ADD1 selects CONS_ADD2,
        /// CONS_ZIP, CONS_CITY, CONS_STATE and CONS_COUNTRY; otherwise the lower-case address
        /// columns and the PIN code, district, state ID and country ID columns are used.
        /// </summary>
        private void xrLabel19_BeforePrint(object sender, CancelEventArgs e)
        {
            txtAdd1.Text = string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("CONS_ADD1"))) ? Convert.ToString(GetCurrentColumnValue("cons_add1")) : Convert.ToString(GetCurrentColumnValue("CONS_ADD1"));
            txtAdd2.Text = !string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("CONS_ADD1"))) ? Convert.ToString(GetCurrentColumnValue("CONS_ADD2")) : Convert.ToString(GetCurrentColumnValue("cons_add2"));
            txtAdd3.Text = !string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("CONS_ADD1"))) ? Convert.ToString(GetCurrentColumnValue("CONS_ADD3")) : Convert.ToString(GetCurrentColumnValue("cons_add3"));
            // The three parts are always joined with commas, even when empty, so the values "A",
            // "" and "C" print as "A,,C".
            txtPinCode.Text = (!string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("CONS_ADD1"))) ? Convert.ToString(GetCurrentColumnValue("CONS_ZIP")) : Convert.ToString(GetCurrentColumnValue("CONS_PIN_CODE"))) + "," +
                (!string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("CONS_ADD1"))) ? Convert.ToString(GetCurrentColumnValue("CONS_CITY")) : Convert.ToString(GetCurrentColumnValue("CONS_DISTRICT"))) + "," +
                (!string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("CONS_ADD1"))) ? Convert.ToString(GetCurrentColumnValue("CONS_STATE")) : Convert.ToString(GetCurrentColumnValue("CONS_STATE_ID")));
            txtCountry.Text = !string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("CONS_ADD1"))) ? Convert.ToString(GetCurrentColumnValue("CONS_COUNTRY")) : Convert.ToString(GetCurrentColumnValue("CONS_COUNTRY_ID"));
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from a finalizer; base
            // disposal runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
