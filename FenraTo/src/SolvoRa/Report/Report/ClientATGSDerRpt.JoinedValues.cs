/*
 * Fills two report controls with text built from the current data row each time the handler runs
 * before printing, and frees the designer-created components when the report is disposed. Column
 * names and the separator string come from lookups keyed by integers.
 */
using System;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Drawing.Printing;
namespace SolvoRa.Report.Report
{
	public partial class ClientATGSDerRpt : ReportBase
	{
		private void xrLabel1_BeforePrint(object sender, CancelEventArgs e)
		{
			// Convert.ToString turns a null or DBNull column value into an empty string, so Trim
			// never sees null and missing columns yield empty segments.
			string value1 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156739))).Trim();
			string value2 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156758))).Trim();
			string value3 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156777))).Trim();
			string value4 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156796))).Trim();
			string value5 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156836))).Trim();
			string value6 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156875))).Trim();
			string value7 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156858))).Trim();
			// Separators are added even when a value is empty, so three empty values still give
			// two separators in a row.
			cf7f31f13d4416a33374c4dcf6c09bd06.Text = value1 + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154) + value2 + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154) + value3;
			// Joins the last four values in the order value4, value5, value6, value7, not in the
			// order of their lookup keys.
			ca8cc3f12926fac2372d3c6b7cde05c3b.Text = value4 + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154) + value5 + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154) + value6 + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154) + value7;
		}

		protected override void Dispose(bool disposing)
		{
			// Only an explicit Dispose call releases the components container.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
