/*
 * Fills in report control text and header styling just before each control prints, taking every
 * literal string from a lookup keyed by number. The date-range label joins two parameter values
 * formatted the same way. The two entry-type handlers read the same current-row column into the
 * shared currentColumnValue field: one picks a header theme and the other picks a label text.
 * Dispose releases the designer component container.
 */
using System;
using DevExpress.XtraReports.UI;
using BLL;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
namespace FenraTo.Web.Reports {
    public partial class SEBIRptFinLedger_Galvinia : DevExpress.XtraReports.UI.XtraReport 
    {    

        /// <summary>
        /// Puts a looked-up prefix in front of whatever text the control already holds when it
        /// prints.
        /// </summary>
        private void ctxtCompliancePerson_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {ctxtCompliancePerson.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156138) + ctxtCompliancePerson.Text ;}
        /// <summary>
        /// Each date is formatted and has the same character replacement applied on its own before
        /// the pieces are joined; a null parameter value converts to DateTime.MinValue rather than
        /// throwing.
        /// </summary>
        private void xrTxtFromDate_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {xrTxtFromDate.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(468881) + Convert.ToDateTime(cce36ab070e177a46823320a876b553ad.Value).ToString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(348428)).Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151218), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)) + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(468892) + Convert.ToDateTime(cac6c1b1203b0cc61d03e5fb507f0bbd7.Value).ToString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(348428)).Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151218), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)); }
        /// <summary>
        /// The value is trimmed and upper-cased before the compare, so case and surrounding spaces
        /// don't matter; any other value, including null (which becomes an empty string), gets the
        /// second theme.
        /// </summary>
        private void EntryType_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {currentColumnValue = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(166719))).Trim(); if (currentColumnValue.ToUpper() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167219)) ApplyHeaderTheme(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167219)); else ApplyHeaderTheme(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(166812)); }
        /// <summary>
        /// string.Format with no arguments only processes brace escapes in the looked-up text.
        /// </summary>
        private void ctxtQwery_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {currentColumnValue = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(166719))).Trim(); if (currentColumnValue.ToUpper() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(166812)) ctxtQwery.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(166825)); else ctxtQwery.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167020));}
        /// <summary>
        /// Disposes components only when called from Dispose(), then always defers to the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing) {if (disposing && components != null) components.Dispose(); base.Dispose(disposing);}
     
    }
}
