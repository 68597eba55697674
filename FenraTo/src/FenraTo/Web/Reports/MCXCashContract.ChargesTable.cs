/*
 * Print-time logic for a DevExpress contract report. Before a band header prints, the group footer
 * is emptied. Unless a flag cell reads zero or there is only one detail row, the footer is then
 * refilled with a small charges table built from totals the class keeps in fields.
 * CreateMCXCashChargesTable builds that table through rows and tablecell, and each row places its
 * amounts in one of two column pairs. Other BeforePrint handlers negate amounts when a credit
 * marker shows, or derive a tax value from a rate field. ValueSum switches even-row styling from a
 * report parameter, and byteArrayToImage turns stored bytes into an image.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web.SessionState;
using System.ServiceModel;
using System.Web.UI;
using System.Data.SqlClient;

namespace FenraTo.Web.Reports
{
	public partial class MCXCashContract : SolvoRa.Report.ReportBase
	{
		private void MCXCashContract_OnContractCashSettlementChargesBandHeaderBeforePrint(object sender, CancelEventArgs e)
		{
			// Any exception is caught and ignored, so the footer keeps whatever state it had
			// reached when the failure happened.
			try
			{				
				GroupFooterSummary.HeightF = 0;				
				// A zero flag hides the band and skips the rebuild, removing any table from an
				// earlier pass.
				if (c9742623b7e8b45683b6bd5a7f0a76d31.Text.Trim() == GlobalDefinationTable.ZeroString)
				{
					while (GroupFooterSummary.Controls.Count > 0)
						GroupFooterSummary.Controls.RemoveAt(0);
				    return;
				}
				// Up to three controls left from an earlier print are removed, so the new table
				// does not sit beside an old one. A count above three is left as it is.
				if (GroupFooterSummary.Controls.Count == 1)
				{
					GroupFooterSummary.Controls.RemoveAt(0);
				}
				else if (GroupFooterSummary.Controls.Count == 2)
				{
					GroupFooterSummary.Controls.RemoveAt(0);
					GroupFooterSummary.Controls.RemoveAt(0);
				}
				else if (GroupFooterSummary.Controls.Count == 3)
				{
					GroupFooterSummary.Controls.RemoveAt(0);
					GroupFooterSummary.Controls.RemoveAt(0);
					GroupFooterSummary.Controls.RemoveAt(0);
				}
				GroupFooterSummary.HeightF = 0;
				// With a single detail row no table is built, and the footer stays at zero height.
				if (detailRowCount == 1)
				{
					return;
				}
				// cnt counts the non-zero totals among the first three amounts. One or two give a
				// 15-unit footer, three give 45, and zero leaves the height at 0 while a table is
				// still added.
				int cnt = 0;
				if (cc461b39952a68508cbeab56955d1c1f2 != 0)
					cnt = cnt + 1;
				if (c05e1f9fd0dd2a281ad7d1862665c3e7f != 0)
					cnt = cnt + 1;
				if (netQuantityTotal != 0)
					cnt = cnt + 1;
				if (cnt == 1 || cnt == 2)
					GroupFooterSummary.HeightF = 15;
				else if(cnt == 3)
					GroupFooterSummary.HeightF = 45;
				// Arguments go in order: the three amounts, then the three matching SGST values.
				int indx = GroupFooterSummary.Controls.Add(CreateMCXCashChargesTable(cnt, cc461b39952a68508cbeab56955d1c1f2, c05e1f9fd0dd2a281ad7d1862665c3e7f, netQuantityTotal, sellAmountTotal, buyAmountTotal, amountDifference));
			}
			catch (Exception ex)
			{
			}
		}


		/// <summary>
		/// Builds a borderless cell of the given width with Arial 8 text; CanGrow false keeps the
		/// cell from growing to fit longer text.
		/// </summary>
		private XRTableCell tablecell(float widthvalue, TextAlignment Alignment,string Text)
		{

			XRTableCell cell = new XRTableCell();
			cell.Borders = DevExpress.XtraPrinting.BorderSide.None;
			cell.BorderWidth = 2;
			cell.CanGrow = false;
			cell.CanShrink = true;
			cell.WidthF = widthvalue;
			cell.StylePriority.UseBorders = false;
			cell.StylePriority.UseBorderWidth = false;
			cell.StylePriority.UsePadding = false;
			cell.StylePriority.UseTextAlignment = false;
			cell.TextAlignment = Alignment;
			cell.Text = Text;
			cell.Font = new Font("Arial", 8);
			return cell;

		}

		/// <summary>
		/// Six cells: a blank 215-wide spacer, the description, an SGST pair and an other-tax pair.
		/// Only the pair named by gstType gets the values, and the other pair shows dashes; any
		/// other gstType leaves dashes in both pairs.
		/// </summary>
		private XRTableRow rows(string desc, string taxRate, string SGSTRate, string gstType)
		{
			XRTableRow rows = new XRTableRow();
			int k;
			// Round-trips the second value through double, so "2.50" prints as "2.5"; a
			// non-numeric string throws here.
			SGSTRate = String.Format("{0}", Convert.ToDouble(SGSTRate));
			rows.HeightF = 15f;
			k = rows.Cells.Add(tablecell(215f, TextAlignment.MiddleLeft,""));
			k = rows.Cells.Add(tablecell(105f, TextAlignment.MiddleLeft, desc));
			k = rows.Cells.Add(tablecell(100, TextAlignment.MiddleRight, gstType == "SGST" ? taxRate : "-"));
			k = rows.Cells.Add(tablecell(330f, TextAlignment.MiddleRight, gstType == "SGST" ? SGSTRate : "-"));
			k = rows.Cells.Add(tablecell(64f, TextAlignment.MiddleRight, gstType == "OtherGST" ? taxRate : "-"));
			k = rows.Cells.Add(tablecell(327f, TextAlignment.MiddleRight, gstType == "OtherGST" ? SGSTRate : "-"));
			return rows;
		}
		/// <summary>
		/// Each amount is paired with its SGST value and adds a row only when non-zero. IXVATO
		/// always uses the SGST columns, and stamp duty always uses the other columns.
		/// </summary>
		private XRTable CreateMCXCashChargesTable(int rowcount,double CCash_IxvatoReceiptSebiAmt,double CCash_DChargesTotalGst,double CCash_SebiTurnOverChargesGst, double IXVATOReceiptSebiChargetTotSGst,
			double DChargesTotalSGst,double SebiTurnOverChargesSGst)
		{
			XRTable table = new XRTable();
			table.BeginInit();
			if (CCash_IxvatoReceiptSebiAmt != 0)
				table.Rows.Add(rows("IXVATO Tax", CCash_IxvatoReceiptSebiAmt.ToString(), String.Format("{0}", IXVATOReceiptSebiChargetTotSGst), "SGST"));
			if (CCash_DChargesTotalGst != 0)
			{
				int indx=table.Rows.Add(rows("Stamp Duty", CCash_DChargesTotalGst.ToString(), String.Format("{0}", DChargesTotalSGst), "OtherGST"));
			}
			// The third row appears here when its amount is non-zero, and it takes the SGST
			// columns when the first amount is larger.
			if (CCash_SebiTurnOverChargesGst != 0 && CCash_IxvatoReceiptSebiAmt > CCash_DChargesTotalGst)
				table.Rows.Add(rows("SEBI Fees", CCash_SebiTurnOverChargesGst.ToString(), String.Format("{0}", SebiTurnOverChargesSGst), "SGST"));
			// When the stamp duty amount is larger or equal the row goes to the other tax columns; the else
			// branch only runs when this check fails, so a row with only a tax value can appear
			// even if the line above already added one.
			if (CCash_SebiTurnOverChargesGst != 0 && CCash_IxvatoReceiptSebiAmt <= CCash_DChargesTotalGst)
			{
				table.Rows.Add(rows("SEBI Fees", CCash_SebiTurnOverChargesGst.ToString(), String.Format("{0}", SebiTurnOverChargesSGst), "OtherGST"));
			}
			else if (SebiTurnOverChargesSGst != 0 && CCash_SebiTurnOverChargesGst == 0)
			{
				// Example: SEBI amount 0, SEBI SGST 4, IXVATO 5, stamp duty 3 gives a SEBI row
				// with an empty tax cell and 4 in the SGST columns.
				table.Rows.Add(rows("SEBI Fees", "", String.Format("{0}", SebiTurnOverChargesSGst), CCash_IxvatoReceiptSebiAmt > CCash_DChargesTotalGst ? "SGST" : "OtherGST"));
			}
			table.BeforePrint += MCXCashContractCashChages_OnContractCashSettlementChargesBandHeaderBeforePrint;
			// AdjustSize sizes the table to its rows before EndInit closes the batch opened by
			// BeginInit.
			table.AdjustSize();
			table.EndInit();			
			return table;
		}
		/// <summary>
		/// Runs before the charges table prints and changes nothing.
		/// </summary>
		private void MCXCashContractCashChages_OnContractCashSettlementChargesBandHeaderBeforePrint(object sender, CancelEventArgs e)
		{			
		}

		private void xrTableCell28_OnTotalDueBeforePrint(object sender, CancelEventArgs e)
		{
			try
			{
				// When the marker cell shows the credit text, the amount is negated by prefixing a
				// minus and parsing, so "125.456" prints as "-125.46". Text that already starts
				// with a minus fails to parse, the exception is swallowed, and the cell keeps its
				// text.
				cellText = cad4480611892f9859063995303c87ed9.Text.Trim();
				if (cellText == GlobalDefinationTable.CreditText)
				{
					double value = Math.Round(Convert.ToDouble("-" + c537d518123606c11ea679aeb4d5b19e6.Text.ToString()), 2);
					c537d518123606c11ea679aeb4d5b19e6.Text = string.Format("{0:0.00}", value);
				}
			}
			catch (Exception ex)
			{
			}
		}
		private void MCXCashContractChargesObligation_OnTotalDueBeforePrint(object sender, CancelEventArgs e)
		{
			try
			{
				// Same negation as the handler above, applied to a different amount cell, with the
				// marker text stored in another field.
				c364b248743b4f454a0e50f413d0d324e = cad4480611892f9859063995303c87ed9.Text.Trim();
				if (c364b248743b4f454a0e50f413d0d324e == GlobalDefinationTable.CreditText)
				{
					double value = Math.Round(Convert.ToDouble("-" + ccb5c4fe0ed36d27218752feed0ab35af.Text.ToString()), 2);
					ccb5c4fe0ed36d27218752feed0ab35af.Text = string.Format("{0:0.00}", value);
				}
			}
			catch (Exception ex)
			{
			}
		}


		private void MCXCashContractCalculateTax_OnBeforePrint(object sender, CancelEventArgs e)
		{
			try
			{
				double Tax = 0;
				// The charges text is negated before ratePercent is applied: "200" at a rate of 18
				// gives -36. That result is shown in the current culture's "n" number format, with
				// group separators.
				double _SCharges = Convert.ToDouble("-"+cca376c8a6c99dd1eb0896030e21f0642.Text.ToString());
				Tax = _SCharges * ratePercent / 100;
				cc41f67371326dd816978abc565f7d443.Text = String.Format("{0:n}", Tax);
			}
			catch (Exception ex)
			{
			}
		}



		private void ValueSum()
		{
			// A zero parameter gives the three controls the "EvenStyle" even-row style; any other
			// value removes it.
			parameterValue = ((object)base.Parameters[GlobalDefinationTable.HourlyReportChargesDisplyChk].Value).ToString().Trim();
			if (parameterValue == GlobalDefinationTable.ZeroString)
			{
				caec5721492dbc6fc725421799a431a60.EvenStyleName = "EvenStyle";
				ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = "EvenStyle";
				c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = "EvenStyle";
			}
			else
			{
				caec5721492dbc6fc725421799a431a60.EvenStyleName = null;
				ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = null;
				c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = null;
			}
		}
		public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
		{
			if (byteArrayIn == null)
				return null;
			// The stream stays open, since GDI+ reads from it for as long as the image exists.
			var ms = new MemoryStream(byteArrayIn);
			var returnImage = Image.FromStream(ms);
			return returnImage;
		}
		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on an explicit dispose; the base cleanup runs
			// in every case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
