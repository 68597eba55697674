/*
 * Fills and formats cells of a ledger report from its own event handlers: each column name,
 * separator and format string is looked up through Res by a numeric id. Address handlers choose
 * between two columns of the current row depending on whether column 156712 is blank, and join
 * city-line parts with the same separator JoinCells uses. Amount handlers reformat a cell's
 * existing text, so they need the cell already bound to its value.
 */
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using System;
using System.ComponentModel;
using System.IO;
namespace FenraTo.Web.Reports {
	public partial class RptWeeklyLedger : ReportBase {
		private static string Res(int id) {
			// Every text this report uses, including column names, separators and formats, comes
			// from this call.
			return A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(id);
		}

		private string ColumnText(int id) {
			return Convert.ToString(GetCurrentColumnValue(Res(id)));
		}

		/// <summary>
		/// When column 156712 is null or whitespace, the whenBlank column is read, otherwise the
		/// whenSet column; for example, AddressPart(242931, 156712) returns column 156712 itself
		/// whenever it has text.
		/// </summary>
		private string AddressPart(int whenBlank, int whenSet) {
			return string.IsNullOrWhiteSpace(ColumnText(156712)) ? ColumnText(whenBlank) : ColumnText(whenSet);
		}

		private void HeaderLabels_PrintOnPage(object sender, PrintOnPageEventArgs e) {
			// Only the page with index 1 is changed; the eight labels are made visible and emptied
			// there, and left as they are on all other pages.
			if (e.PageIndex == 1) {
				XRLabel[] labels = {
					c92de5cf04e72e5fa7491ba4884eb7ed3, cd6b786fa970c9e0a906dcc7e2072fa66,
					cc173b3097dc464c9ca52384dcff95a5f, c1c1250afd712c0b3b4e9b4d9457272d7,
					c52e4ae5ccaedad62525b1d1efb2733e1, c8c3e68caa5d556776f74448d2fd06e98,
					ca59b5a1ea899e5d9e9a35c8191ed04c5, ccb43f057ce1072df24070ac47f6e9af8
				};
				foreach (XRLabel label in labels) {
					label.Visible = true;
					label.Text = "";
				}
			}
		}

		private static void JoinCells(XRControl target, XRControl first, XRControl second, XRControl third, XRControl fourth) {
			// Each of the four texts is trimmed, then the four are joined with the same separator
			// between each pair.
			string separator = Res(2154);
			target.Text = Convert.ToString(first.Text).Trim() + separator
				+ Convert.ToString(second.Text).Trim() + separator
				+ Convert.ToString(third.Text).Trim() + separator
				+ Convert.ToString(fourth.Text).Trim();
		}

		private void FirstJoinedCell_BeforePrint(object sender, CancelEventArgs e) {
			JoinCells(cd2b00c3816dca2fb8c269ba6f7893e08, c3290b2dfa988c1fdae44bdaa003befd8, c3cf63a52190898fae4b688b54a636479, ccc6a860461d879cd17818a98b61d12ad, c8dcf07dcf3fa0a77751eb6e1070430c0);
		}

		private void SecondJoinedCell_BeforePrint(object sender, CancelEventArgs e) {
			JoinCells(c49a443ac233bf6ec5f7139e5b90386df, cc8a4575c142382bb00b8cb4c83353346, cf82c9c8227838fb7273e4374233b3561, ced7b1e4bffc2eda3fc5d7dbeefea0068, c3a1a54e09d0ece727aebb1eef9a0105b);
		}

		private static void ShowAmount(XRControl cell, bool positiveSide) {
			try {
				// A blank cell falls back to the text from Res(8297) before parsing.
				string text = !string.IsNullOrWhiteSpace(cell.Text) ? cell.Text : Res(8297);
				double amount = Convert.ToDouble(text);
				// A debit cell keeps only amounts above zero and a credit cell keeps only amounts
				// below zero, printed without sign: -250 shows 0 as debit and 250 as credit.
				bool show = positiveSide ? amount > 0d : amount < 0d;
				cell.Text = string.Format(Res(589801), show ? Math.Abs(amount) : 0d);
			} catch (Exception ex) {
				// On a parse or format error the cell keeps its text, and the message and stack
				// trace are written to a file.
				File.WriteAllText(string.Format(Res(253635), BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), ex.Message + Res(151346) + ex.StackTrace);
			}
		}

		private void FirstDebitCell_BeforePrint(object sender, CancelEventArgs e) {
			ShowAmount(c264028115bd34f4b3c6d3704e5a0fdbf, true);
		}

		private void FirstCreditCell_BeforePrint(object sender, CancelEventArgs e) {
			ShowAmount(cf2a921093c6caab8458f4acf84186286, false);
		}

		private void SecondDebitCell_BeforePrint(object sender, CancelEventArgs e) {
			ShowAmount(c23953b8994f5ced7ad104c9693dc3149, true);
		}

		private void SecondCreditCell_BeforePrint(object sender, CancelEventArgs e) {
			ShowAmount(cef6b6e3fd02610bb242d8765f3ab14a7, false);
		}

		private string CityLine() {
			string separator = Res(2154);
			return AddressPart(242818, 352538) + separator + AddressPart(221437, 156989) + separator + AddressPart(156875, 157039);
		}

		private void CompanyAddress_BeforePrint(object sender, CancelEventArgs e) {
			ctxtAddress1.Text = AddressPart(242931, 156712);
			ctxtAddress2.Text = AddressPart(353339, 156916);
			ctxtAddress3.Text = AddressPart(242948, 156943);
			ctxtCityPincode.Text = CityLine();
			// The party handler also sets txtCountry, so whichever handler runs last decides its
			// text.
			txtCountry.Text = AddressPart(221452, 157014);
		}

		private void PartyAddress_BeforePrint(object sender, CancelEventArgs e) {
			txtAdd1.Text = AddressPart(242931, 156712);
			txtAdd2.Text = AddressPart(353339, 156916);
			txtAdd3.Text = AddressPart(242948, 156943);
			txtPinCode.Text = CityLine();
			txtCountry.Text = AddressPart(221452, 157014);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
