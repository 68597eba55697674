/*
 * Sorts each charge row of this report into running totals on a SummaryHelper, and supplies
 * handlers the report calls while rendering. AddChargeToSummary combines its arguments with values
 * read from the report's current data row through GetCurrentColumnValue. Its totals are only
 * consistent when it is called while the report is positioned on the row the arguments came from.
 * OnAmountInWordsSummaryGetResult turns the netAmountTotal field into words for a summary cell.
 * WriteClientListFile writes the distinct clients held in lstInfo to a new text file and returns
 * that file's path.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using DevExpress.XtraPrinting;
using System.IO;
using Model.MainReport;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{
	public partial class CommonContractSingleCORPN : XtraReport
	{
		/// <summary>
		/// Totals build up across calls, so the same summary instance must be passed for every row
		/// that belongs to one total, and it must start from its zero state. The method returns
		/// nothing; all results are left on summary.
		/// </summary>
		private void AddChargeToSummary(SummaryHelper summary, string entryType, double amount, string chargeName, string exchangeCode, string segmentCode)
		{
			// Entries of the matching type are routed by chargeName through an else-if chain in
			// which the first list holding the name wins, so a name placed in two lists only
			// reaches the earlier one. Every other entry type can only reach PayInPayout below.
			if (entryType == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252538))
			{
				// Matching is exact and case-sensitive, and chargeName is not trimmed, unlike
				// exchangeCode further down. A name with stray spaces matches no list and falls
				// through to Other.
				if (new string[]
				{
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254863),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254882),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254901),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254920),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254939),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254958),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254977)
				}.Any(delegate(string code)
				{
					return chargeName == code;
				}))
				{
					// Only one code from the list above can be split off to CTT, and only when the
					// trimmed exchange code matches one of two values; every other code in the
					// list, and that code on any other exchange, goes to IXVATO.
					if (new string[]
					{
						A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254882)
					}.Any(delegate(string code)
					{
						return chargeName == code;
					})
						&& (exchangeCode.Trim() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(294020)
						|| exchangeCode.Trim() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(294045)))
					{
						summary.CTT += amount;
					}
					else
					{
						summary.IXVATO += amount;
					}
				}
				else if (new string[]
				{
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254996),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255011)
				}.Any(delegate(string code)
				{
					return chargeName == code;
				}))
				{
					// Each of the next four branches feeds one tax bucket from a pair of names.
					// The same buckets also receive column amounts from the current row further
					// down, so both sources add into one total.
					summary.NINSTCGST = summary.NINSTCGST + amount;
				}
				else if (new string[]
				{
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255026),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255041)
				}.Any(delegate(string code)
				{
					return chargeName == code;
				}))
				{
					summary.NINSTSGST = summary.NINSTSGST + amount;
				}
				else if (new string[]
				{
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255056),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255071)
				}.Any(delegate(string code)
				{
					return chargeName == code;
				}))
				{
					summary.NINSTIGST = summary.NINSTIGST + amount;
				}
				else if (new string[]
				{
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255086),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255101)
				}.Any(delegate(string code)
				{
					return chargeName == code;
				}))
				{
					summary.NINSTUGST = summary.NINSTUGST + amount;
				}
				else if (new string[]
				{
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(210941)
				}.Any(delegate(string code)
				{
					return chargeName == code;
				}))
				{
					// Unlike the other branches, this assigns rather than adds. When several
					// margin rows pass through, only the last amount remains.
					summary.MarginAmt = amount;
				}
				else if (new string[]
				{
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252560),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255116),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255133),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255150)
				}.Any(delegate(string code)
				{
					return chargeName == code;
				}))
				{
					summary.ServiceTax = summary.ServiceTax + amount;
				}
				else if (new string[]
				{
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255171),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255192),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255213),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255234),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255255),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255276),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255293),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255312),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255333),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255354),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255373),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255394),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255415)
				}.Any(delegate(string code)
				{
					return chargeName == code;
				}))
				{
					// The report parameter decides where this and the next two charge groups land.
					// With value 1 the amount goes only to Other, with value 2 it goes to both the
					// named bucket and Other, and with any other value it goes only to the named
					// bucket. For example, amount 10 with the parameter at 2 adds 10 to
					// ExchangeTransferCharge and another 10 to Other.
					if (Convert.ToInt16(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) != 1)
						summary.ExchangeTransferCharge += amount;

					if (Convert.ToInt16(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 1 || Convert.ToInt16(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 2)
						summary.Other += amount;
				}
				else if (chargeName == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255436))
				{
					// Same parameter rule as above, applied to a single name rather than a list.
					if (Convert.ToInt16(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) != 1)
						summary.SebiTurnoverChg += amount;

					if (Convert.ToInt16(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 1 || Convert.ToInt16(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 2)
						summary.Other += amount;
				}
				else if (new string[]
				{
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255451),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255466),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255481),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255498),
					A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255517)
				}.Any(delegate(string code)
				{
					return chargeName == code;
				}))
				{
					// Same parameter rule again, this time for StampDuty.
					if (Convert.ToInt16(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) != 1)
						summary.StampDuty += amount;

					if (Convert.ToInt16(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 1 || Convert.ToInt16(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 2)
						summary.Other += amount;
				}
				else
				{
					// Names found in no list land here, so an unknown charge name still shows up
					// in the summary as Other.
					summary.Other += amount;
				}
			}
			else
			{
				// Non-matching entry types feed PayInPayout unless the untrimmed segment code
				// equals one specific value. In that case this branch adds the amount nowhere.
				if (segmentCode != A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(297939))
					summary.PayInPayout += amount;
			}

			// The four percentage fields are overwritten rather than summed, and only by a
			// non-zero value. A row holding zero therefore keeps the previous row's rate, and the
			// last non-zero rate seen wins.
			if (!Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255538))).Equals(0))
				summary.CGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255538)));

			if (!Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255561))).Equals(0))
				summary.SGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255561)));

			if (!Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255584))).Equals(0))
				summary.IGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255584)));

			if (!Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255607))).Equals(0))
				summary.UGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255607)));

			// From here on, the current row's tax columns are added into buckets regardless of
			// entryType and chargeName. Skipping a zero changes nothing in the total. Three
			// different columns all feed ServiceTax.
			if (!Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255630))).Equals(0))
				summary.ServiceTax = summary.ServiceTax + Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255630)));

			if (!Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255661))).Equals(0))
				summary.NINSTCGST = summary.NINSTCGST + Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255661)));

			if (!Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255680))).Equals(0))
				summary.ServiceTax = summary.ServiceTax + Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255680)));

			if (!Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255699))).Equals(0))
				summary.NINSTSGST = summary.NINSTSGST + Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255699)));

			if (!Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255718))).Equals(0))
				summary.ServiceTax = summary.ServiceTax + Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255718)));

			if (!Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255741))).Equals(0))
				summary.NINSTUGST = summary.NINSTUGST + Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255741)));

			if (!Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255760))).Equals(0))
				summary.NINSTIGST = summary.NINSTIGST + Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255760)));

			if (!Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255779))).Equals(0))
				summary.IXVATO = summary.IXVATO + Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255779)));

			if (!Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255808))).Equals(0))
				summary.SebiTurnoverChg = summary.SebiTurnoverChg + Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255808)));

			if (!Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255841))).Equals(0))
				summary.ExchangeTransferCharge = summary.ExchangeTransferCharge + Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255841)));

			if (!Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255874))).Equals(0))
				summary.StampDuty = summary.StampDuty + Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255874)));

			// These three adds have no zero check. The same column is added into both taxable
			// totals, so those two move together for every call.
			summary.BROKERAGEAMOUNT += Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255907)));
			summary.NTOTGSTTAXABLE += Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255938)));
			summary.NSUMTAXABLEVALUE += Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255938)));
		}

		private void OnTextFormat(object sender, TextFormatEventArgs e)
		{
		}

		/// <summary>
		/// Builds the cell text from the netAmountTotal field, not from the summary's own rows.
		/// That field must therefore be filled before this summary is printed.
		/// </summary>
		private void OnAmountInWordsSummaryGetResult(object sender, SummaryGetResultEventArgs e)
		{
			try
			{
				double amount = 0d;
				// Formats netAmountTotal, strips two substrings, and parses the rest back into a
				// number. The TryParse result is not checked, so a failed parse leaves amount at 0
				// and the words describe zero.
				double.TryParse(string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), netAmountTotal).Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(10271), "").Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(150644), ""), out amount);

				// The sign of the field picks which of two formats wraps the words, and a total of
				// exactly zero takes the second one.
				if (netAmountTotal > 0)
				{
					e.Result = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255967), ExtendedMethods.GetNoInWords(amount));
					e.Handled = true;
				}
				else
				{
					e.Result = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256034), ExtendedMethods.GetNoInWords(amount));
					e.Handled = true;
				}
			}
			catch (Exception ex)
			{
				// Any failure is appended to a log file under the application's base directory and
				// then swallowed. When the throw happens before Handled is set, this handler does
				// not supply a result.
				File.AppendAllText(string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253789), string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153714), AppDomain.CurrentDomain.BaseDirectory)), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(220832) + ex.Message);
			}
		}

		private void OnPrintProgress(object sender, PrintProgressEventArgs e)
		{
		}

		private void OnPrintOnPage(object sender, PrintOnPageEventArgs e)
		{
		}

		/// <summary>
		/// Writes the distinct clients in lstInfo to a new text file and returns its path. Nothing
		/// here deletes the file, so the caller owns it.
		/// </summary>
		private string WriteClientListFile()
		{
			// A fresh GUID in the name gives each call its own file, so AppendAllText starts from
			// an empty file and creates it on the first write.
			string text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256097), AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
			// The first line comes from c7ddf0de92368c40cdf09c40c077aec11.Value and is written
			// before any client row.
			File.AppendAllText(text, string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256166), c7ddf0de92368c40cdf09c40c077aec11.Value));

			var customers = lstInfo;

			// Distinct on the anonymous type compares all three fields by value. Clients repeated
			// across rows collapse to one line, while the same code with a different name or
			// address stays as a separate line.
			var customers1 = customers.Select(n => new
			{
				n.TradingCode,
				n.ClientName,
				n.ClientAddress
			}).Distinct().ToList();

			foreach (var item in customers1)
			{
				// Entries missing any of the three fields are skipped after de-duplication. Every
				// occurrence of one substring is removed from the address before the line is
				// written.
				if (item.TradingCode != null && item.ClientName != null && item.ClientAddress != null)
					File.AppendAllText(text, string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256225), item.TradingCode, item.ClientName, item.ClientAddress.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256262), "")));
			}

			// The path is returned even when no client line was written, in which case the file
			// holds only its first line.
			return text;
		}
	}
}
