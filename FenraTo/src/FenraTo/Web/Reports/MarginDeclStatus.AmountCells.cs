/*
 * Fills a margin report's amount cells in before-print handlers. Most handlers parse cell text
 * into a double, keep the row value in a field, add it to a running total field and rewrite the
 * cell. The rewritten text is format entry 522931 plus suffix entry 157075 or 157082, chosen by
 * sign, or blank when the value is zero. Before conversion, empty cell text gets text-table entry
 * 8297 prefixed. The handlers share row fields: the row total reads reversedAmount and
 * adjustmentAmount, the balance reads marginAmount, and the release handler can overwrite
 * marginCell's text.
 */
using System;
using ReportBase = SolvoRa.Report.ReportBase;
namespace FenraTo.Web.Reports
{
	public partial class MarginDeclStatus : ReportBase
	{
		private void ReversedAmountCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				string amountText = string.Empty;
				// Empty text starts from entry 8297. Suffix entries 157075 and 157082 are then
				// removed, and text that carried 157082 gets entry 10271 prefixed, so the suffix
				// decides how the number is written before parsing.
				amountText = reversedAmountCell.Text.Trim() == "" ? TextTable.Get(8297) : "";
				amountText += reversedAmountCell.Text.Trim().Replace(TextTable.Get(157075), "");
				amountText = amountText.Replace(TextTable.Get(157082), "");
				amountText = (reversedAmountCell.Text.Trim().Contains(TextTable.Get(157082)) ? TextTable.Get(10271) : "") + amountText;
				// The parsed value is negated before storing. If the parse gives 150,
				// reversedAmount is -150 and the cell shows 150 formatted as a negative with
				// suffix 157082. If parsing throws, reversedAmount is set to zero, so
				// RowTotalCell_BeforePrint does not use the previous row's value.
				reversedAmount = -1d * System.Convert.ToDouble(amountText);
				// reversedAmountTotal grows once per printed row. A failed parse skips this
				// addition, because the exception jumps past it.
				reversedAmountTotal += reversedAmount;
				if (reversedAmount == 0d)
				{
					reversedAmountCell.Text = "";
				}
				else
				{
					reversedAmountCell.Text = reversedAmount > 0d ? string.Format(TextTable.Get(522931), reversedAmount) + TextTable.Get(157075) : string.Format(TextTable.Get(522931), reversedAmount) + TextTable.Get(157082);
				}
			}
			catch (Exception)
			{
				reversedAmount = 0d;
			}
		}

		/// <summary>
		/// Computes the row's adjustment and stores it negated in adjustmentAmount, so
		/// RowTotalCell_BeforePrint subtracts it.
		/// </summary>
		private void AdjustmentCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				string sourceText;
				if (!(adjustmentSourceCell.Text.ToString().Trim() == string.Empty))
				{
					sourceText = adjustmentSourceCell.Text;
				}
				else
					sourceText = TextTable.Get(8297) + adjustmentSourceCell.Text;

				double source = Convert.ToDouble(sourceText);
				// When parameter 368507 equals entry 187677, the opening cell is added to the
				// source. Otherwise only the source cell counts.
				if (Parameters[TextTable.Get(368507)].Value.ToString().Trim() == TextTable.Get(187677))
				{
					double adjusted = 0d;
					double extra = 0d;
					if (Parameters[TextTable.Get(368340)].Value.ToString().Trim() == TextTable.Get(187677))
					{
						extra = 0d;
					}

					adjusted = Convert.ToDouble(openingCell.Text.ToString().Trim() == string.Empty ? TextTable.Get(8297) + openingCell.Text : openingCell.Text);
					adjusted += extra;
					adjusted += source;
					// Example: opening 40 and source 60 give adjusted 100, so adjustmentAmount is
					// -100 and adjustmentTotal falls by 100.
					adjustmentAmount = -1d * Convert.ToDouble(adjusted);
					adjustmentTotal += adjustmentAmount;
					if (adjusted == 0d)
					{
						adjustmentCell.Text = "";
					}
					else
					{
						// The suffix follows the sign of the stored negated value rather than of
						// adjusted. A positive adjusted therefore gets 157082, the same suffix
						// other handlers give negative values.
						adjustmentCell.Text = adjusted > 0d ? string.Format(TextTable.Get(522931), adjusted) + TextTable.Get(157082) : string.Format(TextTable.Get(522931), adjusted) + TextTable.Get(157075);
					}
				}
				else
				{
					double adjusted = 0d;
					adjusted += source;
					adjustmentAmount = -1d * Convert.ToDouble(adjusted);
					adjustmentTotal += adjustmentAmount;
					if (adjusted == 0d)
					{
						adjustmentCell.Text = "";
					}
					else
					{
						adjustmentCell.Text = adjusted > 0d ? string.Format(TextTable.Get(522931), adjusted) + TextTable.Get(157082) : string.Format(TextTable.Get(522931), adjusted) + TextTable.Get(157075);
					}
				}
			}
			catch (Exception)
			{
				// Conversion failures leave the cell text as it was and zero the row's adjustment.
				// The total is left unchanged.
				adjustmentAmount = 0d;
			}
		}

		/// <summary>
		/// Adds the three component fields and the two negated row fields set earlier. Example:
		/// components 100, 0, 0 with reversedAmount -150 and adjustmentAmount -100 give rowTotal
		/// -150, which is shown with suffix 157082.
		/// </summary>
		private void RowTotalCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			rowTotal = componentOne + componentTwo + componentThree + reversedAmount + adjustmentAmount;
			rowTotalSum += rowTotal;
			if (rowTotal == 0d)
			{
				rowTotalCell.Text = "";
			}
			else
			{
				rowTotalCell.Text = rowTotal > 0d ? string.Format(TextTable.Get(522931), rowTotal) + TextTable.Get(157075) : string.Format(TextTable.Get(522931), rowTotal) + TextTable.Get(157082);
			}
		}

		/// <summary>
		/// Replaces the margin cell with a value chosen by the first matching branch. The branches
		/// are a declared-margin override, a shortfall for two status values, a parameter-driven
		/// computed margin, or zero. Every cell is parsed first, so one unparsable cell sends the
		/// handler to the catch even if its branch does not use that cell.
		/// </summary>
		private void MarginCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			double declaredMargin = 0d;
			double limit = 0d;
			double required = 0d;
			double exposure = 0d;
			double collateral = 0d;
			double marketValue = 0d;
			string releaseText = "";
			double release = 0d;
			double computed = 0d;
			double cap = 0d;
			double exposureForStatus = 0d;
			string marginText = "";
			try
			{
				// Entries 215214 and 217049 are stripped from the margin and release texts before
				// parsing. No trim is applied here.
				marginText = marginCell.Text.Replace(TextTable.Get(215214), "").Replace(TextTable.Get(217049), "");
				string marginValueText;
				if (!(marginText == string.Empty))
				{
					marginValueText = marginText;
				}
				else
					marginValueText = TextTable.Get(8297) + marginText;

				marginAmount = Convert.ToDouble(marginValueText);
				declaredMargin = Convert.ToDouble(declaredMarginCell.Text.ToString().Trim() == string.Empty ? TextTable.Get(8297) + declaredMarginCell.Text : declaredMarginCell.Text);
				limit = Convert.ToDouble(limitCell.Text.ToString().Trim() == string.Empty ? TextTable.Get(8297) + limitCell.Text : limitCell.Text);
				required = Convert.ToDouble(requiredCell.Text.ToString().Trim() == string.Empty ? TextTable.Get(8297) + requiredCell.Text : requiredCell.Text);
				exposure = Convert.ToDouble(exposureCell.Text.ToString().Trim() == string.Empty ? TextTable.Get(8297) + exposureCell.Text : exposureCell.Text);
				collateral = Convert.ToDouble(collateralCell.Text.ToString().Trim() == string.Empty ? TextTable.Get(8297) + collateralCell.Text : collateralCell.Text);
				marketValue = Convert.ToDouble(marketValueCell.Text.ToString().Trim() == string.Empty ? TextTable.Get(8297) + marketValueCell.Text : marketValueCell.Text);
				releaseText = releaseCell.Text.Replace(TextTable.Get(215214), "").Replace(TextTable.Get(217049), "");
				release = Convert.ToDouble(releaseText == string.Empty ? TextTable.Get(8297) + releaseText : releaseText);
				computed = 0d;
				cap = Convert.ToDouble(capCell.Text.ToString().Trim() == string.Empty ? TextTable.Get(8297) + capCell.Text : capCell.Text);
				exposureForStatus = Convert.ToDouble(exposureCell.Text.ToString().Trim() == string.Empty ? TextTable.Get(8297) + exposureCell.Text : exposureCell.Text);
				// With parameter 368536 equal to 187677 and a non-blank declared cell, the
				// declared margin is used as is. Only this branch and the computed branch add to
				// marginTotal.
				if (Parameters[TextTable.Get(368536)].Value.ToString().Trim() == TextTable.Get(187677) && !string.IsNullOrWhiteSpace(declaredMarginCell.Text))
				{
					marginAmount = Convert.ToDouble(declaredMarginCell.Text);
					marginTotal += marginAmount;
				}
				else if (statusCell.Text.Trim() == TextTable.Get(362829) | statusCell.Text.Trim() == TextTable.Get(523001))
				{
					// Example: exposure 500, required 100, collateral 300 and release 50 give 250.
					// A result of zero or below becomes 0.
					double difference = exposureForStatus + required - (collateral + release);
					if (difference > 0d)
					{
						marginAmount = difference;
					}
					else
					{
						marginAmount = 0d;
					}
				}
				else if (Parameters[TextTable.Get(368365)].Value.ToString().Trim() == TextTable.Get(187677))
				{
					// Only statuses 2006 and 254571 accumulate an amount. Other statuses leave
					// computed at 0.
					if (statusCell.Text.Trim() == TextTable.Get(2006) | statusCell.Text.Trim() == TextTable.Get(254571))
					{
						// A zero cap or limit disables its excess term. Example: market value
						// 1200, cap 1000, limit 0, required 80 and release 120 give 200 + 120 =
						// 320, because the larger of required and release is added.
						if (marketValue >= cap && !(cap == 0d))
						{
							computed += marketValue - cap;
						}

						if (marketValue >= limit && !(limit == 0d))
						{
							computed += marketValue - limit;
						}

						if (required > release)
						{
							computed += required;
						}
						else
						{
							computed += release;
						}
					}

					marginAmount = computed;
					marginTotal += marginAmount;
				}
				else
				{
					marginAmount = 0d;
				}

				if (marginAmount == 0d)
				{
					marginCell.Text = "";
				}
				else
				{
					marginCell.Text = marginAmount > 0d ? string.Format(TextTable.Get(522931), marginAmount) + TextTable.Get(157075) : string.Format(TextTable.Get(522931), marginAmount) + TextTable.Get(157082);
				}
			}
			catch (Exception)
			{
				// On any failure the margin cell keeps its text, and marginAmount is 0 for
				// BalanceWithMarginCell_BeforePrint.
				marginAmount = 0d;
			}
		}

		private void BalanceWithMarginCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Uses marginAmount from MarginCell_BeforePrint. If that handler threw, marginAmount
			// is zero.
			balanceWithMargin = balanceAmount + marginAmount;
			balanceWithMarginTotal += balanceWithMargin;
			if (balanceWithMargin == 0d)
			{
				balanceWithMarginCell.Text = "";
			}
			else
			{
				DevExpress.XtraReports.UI.XRTableCell cell = balanceWithMarginCell;
				string text;
				if (!(balanceWithMargin > 0d))
				{
					text = string.Format(TextTable.Get(522931), balanceWithMargin) + TextTable.Get(157082);
				}
				else
					text = string.Format(TextTable.Get(522931), balanceWithMargin) + TextTable.Get(157075);

				cell.Text = text;
			}
		}

		/// <summary>
		/// Sums the cap and collateral cells for the row. Conversion errors are not caught in this
		/// handler.
		/// </summary>
		private void CombinedCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			double capValue = Convert.ToDouble(capCell.Text.ToString().Trim() == string.Empty ? TextTable.Get(8297) + capCell.Text : capCell.Text);
			double collateralValue = Convert.ToDouble(collateralCell.Text.ToString().Trim() == string.Empty ? TextTable.Get(8297) + collateralCell.Text : collateralCell.Text);
			combinedAmount = capValue + collateralValue;
			combinedTotal += combinedAmount;
			if (combinedAmount == 0d)
			{
				combinedCell.Text = "";
			}
			else
			{
				combinedCell.Text = combinedAmount > 0d ? string.Format(TextTable.Get(522931), combinedAmount) + TextTable.Get(157075) : string.Format(TextTable.Get(522931), combinedAmount) + TextTable.Get(157082);
			}
		}

		/// <summary>
		/// Parameter 368365 together with a status other than 362829 zeroes the release and copies
		/// the release text into the margin cell. With any other combination, the release cell is
		/// parsed.
		/// </summary>
		private void ReleaseCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				bool suppressRelease;
				if (Parameters[TextTable.Get(368365)].Value.ToString().Trim() == TextTable.Get(187677))
				{
					suppressRelease = statusCell.Text.Trim() != TextTable.Get(362829);
				}
				else
					suppressRelease = false;

				if (suppressRelease)
				{
					releaseAmount = 0d;
					releaseTotal += releaseAmount;
					marginCell.Text = releaseCell.Text;
				}
				else
				{
					// If this conversion fails, releaseAmount keeps its earlier value and nothing
					// is added to releaseTotal.
					releaseAmount = Convert.ToDouble(releaseCell.Text.ToString().Trim() == string.Empty ? TextTable.Get(8297) + releaseCell.Text : releaseCell.Text);
					releaseTotal += releaseAmount;
				}

				// A zero release is blanked unless the status is 362829, in which case the
				// original text stays.
				if (releaseAmount == 0d)
				{
					if (statusCell.Text.Trim() != TextTable.Get(362829))
						releaseCell.Text = "";
				}
				else
				{
					releaseCell.Text = releaseAmount > 0d ? string.Format(TextTable.Get(522931), releaseAmount) + TextTable.Get(157075) : string.Format(TextTable.Get(522931), releaseAmount) + TextTable.Get(157082);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Only formats firstSummaryAmount, which this handler reads but does not set. Zero shows
		/// blank and the suffix follows the sign.
		/// </summary>
		private void FirstSummaryCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (firstSummaryAmount == 0d)
			{
				firstSummaryCell.Text = "";
			}
			else
			{
				firstSummaryCell.Text = firstSummaryAmount > 0d ? string.Format(TextTable.Get(522931), firstSummaryAmount) + TextTable.Get(157075) : string.Format(TextTable.Get(522931), firstSummaryAmount) + TextTable.Get(157082);
			}
		}

		/// <summary>
		/// Applies the same sign-based formatting to secondSummaryAmount, which is also read here
		/// without being set.
		/// </summary>
		private void SecondSummaryCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (secondSummaryAmount == 0d)
			{
				secondSummaryCell.Text = "";
			}
			else
			{
				DevExpress.XtraReports.UI.XRTableCell cell = secondSummaryCell;
				string text;
				if (!(secondSummaryAmount > 0d))
				{
					text = string.Format(TextTable.Get(522931), secondSummaryAmount) + TextTable.Get(157082);
				}
				else
					text = string.Format(TextTable.Get(522931), secondSummaryAmount) + TextTable.Get(157075);

				cell.Text = text;
			}
		}
	}
}
