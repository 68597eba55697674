/*
 * Decides where a banded report breaks its pages by counting the bands that print. When the mode
 * field cb9499721de8eba103391cf169f0719d2 is neither TestRepUtil.ccBTU nor TestRepUtil.ccCFM, six
 * band BeforePrint handlers each bump their own counter field. Each then asks CalculatePageBreak
 * whether the sum of all six counters has reached the limit, and the answer sets that band's
 * PageBreak to AfterBand or None. A break zeroes every counter, so the next page counts from zero.
 * ConfigSubGroupHeader_BeforePrint instead tests pageRowCount alone against its own fixed count,
 * and because the counters are shared instance fields, the order in which bands print decides
 * which band ends a page.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;

namespace FenraTo.Web
{
    public partial class Clbrcomp : SolvoRa.Report.ReportBase
    {
		/// <summary>
		/// Decides whether the band being printed should end the page. The six counters are summed
		/// into one running line total, and a break is reported when that total reaches or passes
		/// the limit. The double parameters are not read; the counter fields are used directly.
		/// </summary>
		private bool CalculatePageBreak(double C1_Page, double C2_Page, double C3_Page, double C4_Page, double C5_Page, double C6_Page)
		{
			// Stays false when the mode is ccBTU or ccCFM, so callers then set their band to
			// PageBreak.None and the counters are left untouched.
			bool returnValue = false;

			if (cb9499721de8eba103391cf169f0719d2 != TestRepUtil.ccBTU && cb9499721de8eba103391cf169f0719d2 != TestRepUtil.ccCFM)
			{
				// Each caller increments exactly one counter just before calling, so the total
				// grows by one per printed band; for example pageRowCount 20 and the footer
				// counter 5 with the rest at 0 gives 25.
				c45e4ed6c18eb9eb4f84e254c1f15b614 = pageRowCount + c8f49a40c282a7a88ee33c1a9b7ccebbc + c450ecd8f4ca9309029f628197635e2c0 + c6d0a3862016804e917ea82520ddfd4ad + cd6f698f60ff1e533d5a493d89fe85a44 + cdfb17c2de0f28bb642b09ec8ac66ba1d;
				if (cb9499721de8eba103391cf169f0719d2 == TestRepUtil.ccCFM)
				{
					if (c45e4ed6c18eb9eb4f84e254c1f15b614 == 37)
					{
						returnValue = true;
						pageRowCount = 0;
						c8f49a40c282a7a88ee33c1a9b7ccebbc = 0;
						c450ecd8f4ca9309029f628197635e2c0 = 0;
						c6d0a3862016804e917ea82520ddfd4ad = 0;
						cd6f698f60ff1e533d5a493d89fe85a44 = 0;
						cdfb17c2de0f28bb642b09ec8ac66ba1d = 0;
						c45e4ed6c18eb9eb4f84e254c1f15b614 = 0;
					}
					else
					{
						returnValue = false;
					}
				}
				else if (cb9499721de8eba103391cf169f0719d2 != TestRepUtil.ccCFM)
				{
					// The test is "at least", so the break fires once the total reaches or
					// passes 40. For example, 39 lines so far plus one more band gives 40 and
					// a break.
					if (c45e4ed6c18eb9eb4f84e254c1f15b614 >= 40)
					{
						returnValue = true;
						// All six counters and the total are zeroed together; leaving any one of
						// them set would carry its lines into the next page's total and break that
						// page early.
						pageRowCount = 0;
						c8f49a40c282a7a88ee33c1a9b7ccebbc = 0;
						c450ecd8f4ca9309029f628197635e2c0 = 0;
						c6d0a3862016804e917ea82520ddfd4ad = 0;
						cd6f698f60ff1e533d5a493d89fe85a44 = 0;
						cdfb17c2de0f28bb642b09ec8ac66ba1d = 0;
						c45e4ed6c18eb9eb4f84e254c1f15b614 = 0;
					}
					else
					{
						returnValue = false;
					}
				}
			}
			// The result is only a yes/no for the band being printed; the counter reset has
			// already happened as a side effect when it is true.
			return returnValue;
		}

		private void ConfigCategoryHeader_BeforePrint(object sender, CancelEventArgs e)
		{
			if (cb9499721de8eba103391cf169f0719d2 != TestRepUtil.ccBTU && cb9499721de8eba103391cf169f0719d2 != TestRepUtil.ccCFM)
			{
				// Counting before the check lets this band's own line decide its break, and since
				// the break is after the band, the band itself still lands on the current page.
				pageRowCount++;
				needsPageBreak = CalculatePageBreak(pageRowCount, c8f49a40c282a7a88ee33c1a9b7ccebbc, c450ecd8f4ca9309029f628197635e2c0, c6d0a3862016804e917ea82520ddfd4ad, cd6f698f60ff1e533d5a493d89fe85a44, cdfb17c2de0f28bb642b09ec8ac66ba1d);
				if (needsPageBreak == true)
				{
					c84c2de18c434843e8e4fbb88f71ce638.PageBreak = PageBreak.AfterBand;
				}
				else
				{
					// The PageBreak value stays on the band object between prints, so it must be
					// set back to None or every later print of this band would also break.
					c84c2de18c434843e8e4fbb88f71ce638.PageBreak = PageBreak.None;
				}
			}
		}

		private void DetailBand_AfterPrint(object sender, EventArgs e)
		{

		}

		private void ConfigSubGroupHeader_BeforePrint(object sender, CancelEventArgs e)
		{
			if (cb9499721de8eba103391cf169f0719d2 != TestRepUtil.ccBTU && cb9499721de8eba103391cf169f0719d2 != TestRepUtil.ccCFM)
			{
				// Unlike the other handlers, this one does not use the combined total; only
				// pageRowCount is compared, and only it is reset, so the other five counters keep
				// their values across this break.
				pageRowCount++;
				if (cb9499721de8eba103391cf169f0719d2 == TestRepUtil.ccCFM)
				{
					if (pageRowCount == 22)
					{
						c84c2de18c434843e8e4fbb88f71ce638.PageBreak = PageBreak.AfterBand;
						pageRowCount = 0;
					}
					else
					{
						c84c2de18c434843e8e4fbb88f71ce638.PageBreak = PageBreak.None;
					}
				}
				else
				{
					// Exact equality means only the print that brings the count to 35 breaks; for
					// example 34 becomes 35 and breaks, while a count already past 35 gives None.
					if (pageRowCount == 35)
					{
						c84c2de18c434843e8e4fbb88f71ce638.PageBreak = PageBreak.AfterBand;
						pageRowCount = 0;
					}
					else
					{
						c84c2de18c434843e8e4fbb88f71ce638.PageBreak = PageBreak.None;
					}
				}
			}
		}

		private void ConfigCategoryFooter_BeforePrint(object sender, CancelEventArgs e)
		{
			if (cb9499721de8eba103391cf169f0719d2 != TestRepUtil.ccBTU && cb9499721de8eba103391cf169f0719d2 != TestRepUtil.ccCFM)
			{
				// The footer's counter feeds the same shared total, so a footer can be the band
				// that ends the page.
				c8f49a40c282a7a88ee33c1a9b7ccebbc++;
				needsPageBreak = CalculatePageBreak(pageRowCount, c8f49a40c282a7a88ee33c1a9b7ccebbc, c450ecd8f4ca9309029f628197635e2c0, c6d0a3862016804e917ea82520ddfd4ad, cd6f698f60ff1e533d5a493d89fe85a44, cdfb17c2de0f28bb642b09ec8ac66ba1d);
				if (needsPageBreak == true)
				{
					cc868f79ab1c0cc18dc902a1a9386d5c8.PageBreak = PageBreak.AfterBand;
				}
				else
				{
					cc868f79ab1c0cc18dc902a1a9386d5c8.PageBreak = PageBreak.None;
				}
			}
		}

		private void ConfigMainGroupHeader_BeforePrint(object sender, CancelEventArgs e)
		{
			if (cb9499721de8eba103391cf169f0719d2 != TestRepUtil.ccBTU && cb9499721de8eba103391cf169f0719d2 != TestRepUtil.ccCFM)
			{
				// Adds this header's line to the shared total before the check, the same way as
				// the other counted bands.
				c450ecd8f4ca9309029f628197635e2c0++;
				needsPageBreak = CalculatePageBreak(pageRowCount, c8f49a40c282a7a88ee33c1a9b7ccebbc, c450ecd8f4ca9309029f628197635e2c0, c6d0a3862016804e917ea82520ddfd4ad, cd6f698f60ff1e533d5a493d89fe85a44, cdfb17c2de0f28bb642b09ec8ac66ba1d);
				if (needsPageBreak == true)
				{
					c9be709545d68f90b324abedf75bb58da.PageBreak = PageBreak.AfterBand;
				}
				else
				{
					c9be709545d68f90b324abedf75bb58da.PageBreak = PageBreak.None;
				}
			}
		}

		private void ConfigSubGroupFooter_BeforePrint(object sender, CancelEventArgs e)
		{
			if (cb9499721de8eba103391cf169f0719d2 != TestRepUtil.ccBTU && cb9499721de8eba103391cf169f0719d2 != TestRepUtil.ccCFM)
			{
				c6d0a3862016804e917ea82520ddfd4ad++;
				needsPageBreak = CalculatePageBreak(pageRowCount, c8f49a40c282a7a88ee33c1a9b7ccebbc, c450ecd8f4ca9309029f628197635e2c0, c6d0a3862016804e917ea82520ddfd4ad, cd6f698f60ff1e533d5a493d89fe85a44, cdfb17c2de0f28bb642b09ec8ac66ba1d);
				if (needsPageBreak == true)
				{
					c4c8c1c39d28c86b82ba93e56321250ac.PageBreak = PageBreak.AfterBand;
				}
				else
				{
					c4c8c1c39d28c86b82ba93e56321250ac.PageBreak = PageBreak.None;
				}
			}
		}

		private void ConfigCategoryHeader1_BeforePrint(object sender, CancelEventArgs e)
		{
			if (cb9499721de8eba103391cf169f0719d2 != TestRepUtil.ccBTU && cb9499721de8eba103391cf169f0719d2 != TestRepUtil.ccCFM)
			{
				// Bumps the fourth of the five extra counters that CalculatePageBreak adds to
				// pageRowCount.
				cd6f698f60ff1e533d5a493d89fe85a44++;
				needsPageBreak = CalculatePageBreak(pageRowCount, c8f49a40c282a7a88ee33c1a9b7ccebbc, c450ecd8f4ca9309029f628197635e2c0, c6d0a3862016804e917ea82520ddfd4ad, cd6f698f60ff1e533d5a493d89fe85a44, cdfb17c2de0f28bb642b09ec8ac66ba1d);
				if (needsPageBreak == true)
				{
					c07bdd37dd3fd40a3ab1412969e56a856.PageBreak = PageBreak.AfterBand;
				}
				else
				{
					c07bdd37dd3fd40a3ab1412969e56a856.PageBreak = PageBreak.None;
				}
			}
		}

		private void ConfigSubGroupHeader1_BeforePrint(object sender, CancelEventArgs e)
		{
			if (cb9499721de8eba103391cf169f0719d2 != TestRepUtil.ccBTU && cb9499721de8eba103391cf169f0719d2 != TestRepUtil.ccCFM)
			{
				// Bumps the last of the six summed counters; a break here resets this counter
				// together with the rest.
				cdfb17c2de0f28bb642b09ec8ac66ba1d++;
				needsPageBreak = CalculatePageBreak(pageRowCount, c8f49a40c282a7a88ee33c1a9b7ccebbc, c450ecd8f4ca9309029f628197635e2c0, c6d0a3862016804e917ea82520ddfd4ad, cd6f698f60ff1e533d5a493d89fe85a44, cdfb17c2de0f28bb642b09ec8ac66ba1d);
				if (needsPageBreak == true)
				{
					c5ec88f829d83ac7df080b60fed976e2b.PageBreak = PageBreak.AfterBand;
				}
				else
				{
					c5ec88f829d83ac7df080b60fed976e2b.PageBreak = PageBreak.None;
				}
			}
		}

		private void ConfigCategoryHeader2_BeforePrint(object sender, CancelEventArgs e)
		{

		}

		protected override void Dispose(bool disposing)
		{
			// Components are only released on an explicit dispose, and only when a container was
			// created; base.Dispose runs in every case.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
