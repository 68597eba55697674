using System;

namespace FenraTo.Web.Reports {
	
	public partial class MarginDeclStatusFast : SolvoRa.Report.ReportBase {

		void xrTableCell3_TextChanged(object sender, System.ComponentModel.CancelEventArgs e) {
			 double amount = Convert.ToDouble(string.IsNullOrWhiteSpace(cedb8839154f958d3ed3e5558bb0674c2.Text) ? @"0" + cedb8839154f958d3ed3e5558bb0674c2.Text : cedb8839154f958d3ed3e5558bb0674c2.Text );

			// Zero amounts are shown as an empty cell.
			if (amount==(double) 0) {
				cedb8839154f958d3ed3e5558bb0674c2.Text = @"";
			}
			else {
				// Sign becomes a suffix: -250 shows "250 دائن" (credit), 250 shows "250 مدين"
				// (debit).
				cedb8839154f958d3ed3e5558bb0674c2.Text = amount < 0 ? Math.Abs(amount).ToString() + " دائن" : amount.ToString() + " مدين";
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
