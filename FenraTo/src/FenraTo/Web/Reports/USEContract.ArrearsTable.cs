/*
 * Partial part of the USEContract report that adjusts the arrears section as it prints.
 * xrControl1_BeforePrint records the page on which each group starts in groupStartPages, and
 * xrLabel9_BeforePrint later reads those indexes to insert pages built by insertPageReport, so it
 * only gets the intended positions after they have been recorded. Other handlers reformat cash and
 * area labels and rebuild a deposit summary table in GroupFooterSummary for each group, using
 * cell, formRow and bindTable. The rest are helpers that turn numbers into words, switch even-row
 * styles from the hiflag parameter and build images from bytes.
 */
namespace FenraTo.Web.Reports {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using DevExpress.XtraReports.UI;
	using DevExpress.XtraReports.Parameters;
	using System.IO;
	
	using BLL;
	using SolvoRa.Report;

	public partial class USEContract : SolvoRa.Report.ReportBase {

		/// <summary>
		/// Each call adds one entry: the counter grows by one, the array is resized to match, and
		/// the new last slot takes the page index on which this control prints. groupStartPages
		/// therefore holds one start page per printed group, in print order. Any exception is
		/// caught and ignored, here and in the other handlers.
		/// </summary>
		private void xrControl1_BeforePrint(object sender, PrintOnPageEventArgs e) {
			try {
				this.c2b2d5235ab4520a66332ee9205f71ea7 += 1;
				System.Array.Resize<int>(ref this.groupStartPages, c2b2d5235ab4520a66332ee9205f71ea7);
				this.groupStartPages[this.c2b2d5235ab4520a66332ee9205f71ea7 - 1] = e.PageIndex;
				xrLabel8.Text = "";
			} catch (Exception ee) {
			}
		}
		/// <summary>
		/// Inserts one page from insertPageReport before each recorded group start after the first,
		/// and one after all pages. Each earlier insertion shifts later pages by one, hence the + i
		/// - 1 offset. Example with {0, 3, 7}: the loop inserts at 3, the last start then goes in
		/// at 7 + 1 = 8, and a final page is appended at the end.
		/// </summary>
		private void xrLabel9_BeforePrint(object sender, EventArgs e) {
			try {
				int k = 0;
				for (int i = 1; i < this.groupStartPages.Length - 1; i++) {
					k++;
					// insertPageReport is rebuilt before every insertion, so each Insert takes the
					// first page of a fresh build.
					insertPageReport.CreateDocument();
					Pages.Insert(this.groupStartPages[i] + i - 1, insertPageReport.Pages.First);
				}
				// With fewer than three entries the loop never runs, so the document is built here
				// before Pages.First is checked below.
				if (k == 0) {
					insertPageReport.CreateDocument();
				}
				// Index Length - 2 + 1 is the last recorded start. It is skipped when that start
				// is page 0, and its offset Length - 2 counts the pages the loop already inserted.
				if (this.groupStartPages[this.groupStartPages.Length - 2 + 1] > 0) {
					if (insertPageReport.Pages.First != null) {
						insertPageReport.CreateDocument();
						Pages.Insert(this.groupStartPages[this.groupStartPages.Length - 2 + 1] + (this.groupStartPages.Length - 2), insertPageReport.Pages.First);
					}
				}

				insertPageReport.CreateDocument();
				Pages.Insert(Pages.Count, insertPageReport.Pages.First);


			} catch (Exception ee) {
			}
		}

		private void GroupHeaderArrears_BeforePrint(object sender, CancelEventArgs e) {
			try {
				// The trimmed group type is kept in the shared field cellText. The "0" prefix
				// turns an empty label into 0, and "7.5" becomes "07.5", which is shown as "7.50".
				// A text that still fails to parse leaves the label unchanged.
				cellText = ccb5c4fe0ed36d27218752feed0ab35af.Text.Trim();
				if (cellText == "Cash") {
					double amt = Math.Round(Convert.ToDouble("0" + c537d518123606c11ea679aeb4d5b19e6.Text.ToString()), 2);
					c537d518123606c11ea679aeb4d5b19e6.Text = string.Format("{0:#0.00}", amt);
				}
			} catch (Exception ee) {
			}
		}

		private void GroupFooterArrears_BeforePrint(object sender, CancelEventArgs e) {
			try {
				
				// The height is set to 0 first, so a group that returns early prints no summary
				// space.
				GroupFooterSummary.HeightF = 0;

				if (c2494718b98fa97955ad776a2e84b2efb.Text.Trim() == "ville") {
					return;
				}


				// Removes the table added for the previous group, but only when the footer holds
				// one to three controls.
				if (GroupFooterSummary.Controls.Count == 1) {
					GroupFooterSummary.Controls.RemoveAt(0);
				} else if (GroupFooterSummary.Controls.Count == 2) {
					GroupFooterSummary.Controls.RemoveAt(0);
					GroupFooterSummary.Controls.RemoveAt(0);
				} else if (GroupFooterSummary.Controls.Count == 3) {
					GroupFooterSummary.Controls.RemoveAt(0);
					GroupFooterSummary.Controls.RemoveAt(0);
					GroupFooterSummary.Controls.RemoveAt(0);
				}
				GroupFooterSummary.HeightF = 0;
				// A group with a single detail row gets no summary table.
				if (detailRowCount == 1)
					return;

				// i counts how many of the three totals are nonzero and sets the footer height: 15
				// for one or two, 40 for all three. It stays 0 when none are.
				int i = 0;
				if (cc461b39952a68508cbeab56955d1c1f2 != 0) i = i + 1;
				if (c05e1f9fd0dd2a281ad7d1862665c3e7f != 0) i = i + 1;
				if (netQuantityTotal != 0) i = i + 1;
				if (i == 1 | i == 2)
					GroupFooterSummary.HeightF = 15;
				else if (i == 3)
					GroupFooterSummary.HeightF = 40;
				int x = GroupFooterSummary.Controls.Add(bindTable(i, cc461b39952a68508cbeab56955d1c1f2, c05e1f9fd0dd2a281ad7d1862665c3e7f, netQuantityTotal, sellAmountTotal, buyAmountTotal, amountDifference));


			} catch (Exception ee) {
			}
		}

		/// <summary>
		/// Builds one borderless 8-point Courier New cell of width w that may shrink but not grow.
		/// </summary>
		private XRTableCell cell(float w, TextAlignment v, string t) {
			XRTableCell tc = new XRTableCell();
			tc.Borders = DevExpress.XtraPrinting.BorderSide.None;
			tc.BorderWidth = 2F;
			tc.CanGrow = false;
			tc.CanShrink = true;
			tc.WidthF = w;
			tc.StylePriority.UseBorders = false;
			tc.StylePriority.UseBorderWidth = false;
			tc.StylePriority.UsePadding = false;
			tc.StylePriority.UseTextAlignment = false;
			tc.TextAlignment = v;
			tc.Text = t;
			tc.Font = new Font("Courier New", 8);
			return tc;
		}


		/// <summary>
		/// Builds a 15-high row of four cells: a 354-wide blank spacer, the label, the value
		/// right-aligned in 142 and the amount right-aligned in 547. value is rounded to three
		/// places and then shown with two, so "1234.5" becomes "1234.50". Both strings must parse
		/// as numbers.
		/// </summary>
		private XRTableRow formRow(string name, string value, string amt, string value2) {
			XRTableRow stripbg = new XRTableRow();
			value = string.Format("{0:#0.00}", Math.Round(Convert.ToDouble(value), 3));
			amt = string.Format("{0:#0.00}", Convert.ToDouble(amt));
			stripbg.HeightF = 15;
			int c1 = stripbg.Cells.Add(cell(354, TextAlignment.MiddleLeft, ""));
			int c2 = stripbg.Cells.Add(cell(100, TextAlignment.MiddleLeft, name));
			int c3 = stripbg.Cells.Add(cell(142, TextAlignment.MiddleRight, value));
			int c4 = stripbg.Cells.Add(cell(547, TextAlignment.MiddleRight, amt));

			return stripbg;
		}

		/// <summary>
		/// Adds one row for each nonzero deposit, each paired with its paid amount.
		/// </summary>
		private XRTable bindTable(int noofrow, double opt_deposit, double dam_deposit, double pet_deposit, double opt_deposit_paid, double dam_deposit_paid, double pet_deposit_paid) {
			XRTable tab = new XRTable();
			tab.BeginInit();


			if (opt_deposit != 0) {
				int r1 = tab.Rows.Add(formRow("Optional Deposit  ", opt_deposit.ToString(), string.Format("{0:#0.00}", opt_deposit_paid), "(PAID)   "));
			}
			if (dam_deposit != 0) {
				int r2 = tab.Rows.Add(formRow("Damage Deposit  ", dam_deposit.ToString(), string.Format("{0:#0.00}", dam_deposit_paid), "(PAID)   "));
			}
			// The two pet_deposit != 0 tests split on whether opt_deposit exceeds dam_deposit.
			// Together they add exactly one Pet Deposit row whenever pet_deposit is nonzero.
			if (pet_deposit != 0 && opt_deposit > dam_deposit) {
				int r3 = tab.Rows.Add(formRow("Pet Deposit  ", pet_deposit.ToString(), string.Format("{0:#0.00}", pet_deposit_paid), "(PAID)   "));
			}
			if (pet_deposit != 0 && opt_deposit <= dam_deposit) {
				int r3 = tab.Rows.Add(formRow("Pet Deposit  ", pet_deposit == 0 ? "" : pet_deposit.ToString(), string.Format("{0:#0.00}", pet_deposit_paid), "(PAID)   "));
			} else {
				if (pet_deposit_paid != 0 && pet_deposit == 0) {
					int r3 = tab.Rows.Add(formRow("Pet Deposit  ", pet_deposit == 0 ? "" : pet_deposit.ToString(), string.Format("{0:#0.00}", pet_deposit_paid), opt_deposit > dam_deposit ? "(PAID)   " : "(PAID)   "));
				}
			}
			tab.BeforePrint += new BeforePrintEventHandler(tblData_BeforePrint);
			tab.AdjustSize();
			tab.EndInit();
			return tab;
		}

		/// <summary>
		/// Attached to each table that bindTable builds; it has no body, so printing is unchanged
		/// by it.
		/// </summary>
		void tblData_BeforePrint(object sender, CancelEventArgs e) {

		}





		/// <summary>
		/// Truncates d to a whole number, keeps its last 13 digits and left-pads them with zeros.
		/// It then reads fixed digit groups of 2, 2, 2, 2, 2, 1 and 2 and appends each nonzero
		/// group in words, followed by that group's scale word. Example: 56 pads to 0000000000056,
		/// where only the last group is nonzero, giving "Fifty Six  Only.".
		/// </summary>
		public string GetNoInWords(double d) {

			string totquantity = "";
			string strno = "";
			string decimalno, thousand, hundread, greathundread, million, greathundread1, greathundread2, greathundread3, null_check;

			strno = ((long)d).ToString();
			if (strno.Length > 13) {
				strno = strno.Substring(strno.Length - 13, 13);
			}
			if (strno.Length < 13) strno = strno.PadLeft(13, '0');

			greathundread2 = strno.Substring(0, 2);
			greathundread1 = strno.Substring(2, 2);
			million = strno.Substring(4, 2);
			greathundread = strno.Substring(6, 2);
			hundread = strno.Substring(8, 2);
			null_check = strno.Substring(10, 1);
			thousand = strno.Substring(11, 2);
			if (d.ToString().Contains(".00000000")) decimalno = d.ToString().Substring(d.ToString().IndexOf('.') + 1); else decimalno = "0";
			if (decimalno.Length > 2) decimalno = decimalno.Substring(0, 2);

			int i = Convert.ToInt16(greathundread2);
			if (i > 0)
				totquantity = GetDigitInWords(i) + (i > 1 ? "Crores " : "Crore ");

			i = Convert.ToInt16(greathundread1);
			if (i > 0)
				totquantity = totquantity + GetDigitInWords(i) + (i > 1 ? "Lakhs " : "Lakh ");

			i = Convert.ToInt16(million);
			if (i > 0)
				totquantity = totquantity + GetDigitInWords(i) + (i > 1 ? "Millions " : "Million ");

			i = Convert.ToInt16(greathundread);
			if (i > 0)
				totquantity = totquantity + GetDigitInWords(i) + (i > 1 ? "Hundred Thousand " : "Hundred Thousand ");

			i = Convert.ToInt16(hundread);
			if (i > 0)
				totquantity = totquantity + GetDigitInWords(i) + (i > 1 ? "Hundreds " : "Hundred ");

			i = Convert.ToInt16(null_check);
			if (i > 0)
				totquantity = totquantity + GetDigitInWords(i) + (i > 1 ? "Tens " : "Ten ");

			i = Convert.ToInt16(thousand);
			if (i > 0)
				totquantity = totquantity + GetDigitInWords(i) + " ";

			i = Convert.ToInt16(decimalno);
			if (i > 0) totquantity = totquantity + " and Cents " + GetDigitInWords(i) + (i > 0 ? " Cents " : " Cent ");

			totquantity += " Only.";
			return totquantity;
		}

		/// <summary>
		/// Returns "" for values below 1 and keeps only the last two digits of larger ones, so 345
		/// is read as 45 and 100 as 0, which yields "". Values under 20 come straight from the
		/// first table. Others join the tens word, a space and the units word, so 45 gives "Forty
		/// Five" and 40 gives "Forty " with a trailing space.
		/// </summary>
		public string GetDigitInWords(int i) {
			if (i < 1) return "";
			String word = "";
			if (i.ToString().Length > 2) {
				i = Convert.ToInt32(i.ToString().Substring(i.ToString().Length - 2, 2));

			}
			String[] getCountInWord = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Tweleve", "Thriteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
			String[] getScoreInWord = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };


			if (i < 20)
				word = getCountInWord[i];
			else {
				String L = (i.ToString()).Substring(0, 1);
				word = getScoreInWord[Convert.ToInt32(L)];
				String R = (i.ToString()).Substring(1, 1);
				word = word + " " + getCountInWord[Convert.ToInt32(R)];
			}

			return word;
		}

		private void _Amt_BeforePrint(object sender, CancelEventArgs e) {
			try {
				double percentage = 0.0;
				// The "0" prefix makes an empty label read as 0. ratePercent then scales the
				// value, so 1500 with ratePercent 10 gives 150.
				double psfamt = Convert.ToDouble("0" + cca376c8a6c99dd1eb0896030e21f0642.Text.ToString());
				percentage = psfamt * ratePercent / 100;
				c58430640879c8d2c17a75177ab2590ee.Text = string.Format("{0:#0.00 sq.ft}", percentage);
			} catch (Exception ee) {
			}
		}



		/// <summary>
		/// Reads the trimmed hiflag parameter into parameterValue. "ville" gives the four controls
		/// the EvenStyleCCSearch even-row style, and any other value clears it.
		/// </summary>
		private void setStyle() {

			parameterValue = (((Parameter)Parameters["hiflag"]).Value).ToString().Trim();
			if (parameterValue == "ville") {
				ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = "EvenStyleCCSearch";
				c4917745f0f9256d51634d90354915a2d.EvenStyleName = "EvenStyleCCSearch";
				c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = "EvenStyleCCSearch";
				caec5721492dbc6fc725421799a431a60.EvenStyleName = "EvenStyleCCSearch";
			} else {
				ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = null;
				c4917745f0f9256d51634d90354915a2d.EvenStyleName = null;
				c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = null;
				caec5721492dbc6fc725421799a431a60.EvenStyleName = null;
			}
		}

		/// <summary>
		/// Returns null for null input. The MemoryStream is left open because System.Drawing needs
		/// the source stream to stay open for the image's lifetime.
		/// </summary>
		public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn) {
			if (byteArrayIn == null) return null;
			System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);

			System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
			return returnImage;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Owned components are released only on an explicit dispose, not from a finalizer.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
