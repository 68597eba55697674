/*
 * Rewrites the amount cell's text as an unsigned number with a sign-dependent suffix, and frees
 * the report's components on dispose.
 */
using System;

namespace FenraTo.Web.Reports {
	
	public partial class MarginDeclStatusFast : SolvoRa.Report.ReportBase {

		void xrTableCell3_TextChanged(object sender, System.ComponentModel.CancelEventArgs e) {
			 // Blank text gets a "0" prefix, so it parses as zero instead of failing.
			 double amount = Convert.ToDouble(string.IsNullOrWhiteSpace(xrDrCrAmount.Text) ? @"0" + xrDrCrAmount.Text : xrDrCrAmount.Text );

			if (amount==0) {
				xrDrCrAmount.Text = @"";
			}
			else {
				// Negative amounts lose their minus sign, so only the suffix shows the sign.
				xrDrCrAmount.Text = amount < 0 ? Math.Abs(amount).ToString() + " دائن" : amount.ToString() + " مدين";
			}

		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
