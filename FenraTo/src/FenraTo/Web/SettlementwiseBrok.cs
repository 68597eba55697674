/*
 * Sets the text of eight report controls in a DevExpress XtraReports report just before they
 * print. Each OnTotalN handler pairs one control with one field and writes the result of
 * string.Format into that control's Text. All eight handlers pass the same format argument, so
 * every total prints in one pattern. Dispose releases the components container before deferring to
 * ReportBase.
 */
using System.ComponentModel;

using DevExpress.XtraReports.UI;

using SolvoRa.Report;

namespace FenraTo.Web
{
    /// <summary>
    /// 決済別ブローカレッジレポート
    /// </summary>
    public partial class SettlementwiseBrok : ReportBase
    {
        private void OnTotal1BeforePrint(object sender, CancelEventArgs e)
        {
            // The field is the only value passed to string.Format, so the format can refer only to
            // index {0}; a higher index throws FormatException at print time. The handler leaves
            // e.Cancel untouched, so the control still prints.
            c71fb9319d3ab31f3aa901c2bf13146e6.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), cf009a4feb713a9700f64d9e0b03d0825);
        }
        private void OnTotal2BeforePrint(object sender, CancelEventArgs e)
        {
            c4ace63d6dbe5885712eba1bfe705e3b6.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), c39dbd64cce23dc9635ef602299f8bd51);
        }
        private void OnTotal3BeforePrint(object sender, CancelEventArgs e)
        {
            c05184b6be0e80608e1ae3bf451a0ed8e.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), c84d61ed358eecae1254ca8d7fefe664f);
        }
        private void OnTotal4BeforePrint(object sender, CancelEventArgs e)
        {
            cb181add216139855e7de451a522f7b6d.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), c55f8ef609d43ac5eca752817937b0240);
        }
        private void OnTotal5BeforePrint(object sender, CancelEventArgs e)
        {
            c96917ffba6b2c8d8aa389434c662b688.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), c4a29b846edb99597209b1fdd09b886cd);
        }
        private void OnTotal6BeforePrint(object sender, CancelEventArgs e)
        {
            c1518ee364e5bd134f90f3d607096f859.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), cc627c323d3707a4dd0800ce2856f9027);
        }
        private void OnTotal7BeforePrint(object sender, CancelEventArgs e)
        {
            c653afe267fe7f8853a552434a4115aea.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), cf3211b73be29fb78c5a44e43135d9f13);
        }
        private void OnTotal8BeforePrint(object sender, CancelEventArgs e)
        {
            // Follows the same pattern as the other seven handlers, so changing the call here
            // alone would make this total print differently from the rest.
            cae730e3aa1a069898aed80eaa7b45053.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), c3bcc8a283dbc7c6d8ddc037da366037b);
        }
        private void OnBeforePrint(object sender, CancelEventArgs e)
        {
        }

        #region Component Designer generated code----------------------------------

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false on the finalizer path, so components is released only on an
            // explicit Dispose. The null check covers a report whose container was never created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This runs in both cases so that ReportBase can release its own resources.
            base.Dispose(disposing);
        }
        #endregion
    }
}
