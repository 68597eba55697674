/*
 * Computes the running trade totals and the header text for a DevExpress contract report from its
 * print events. The report-level and group-level reset handlers zero shared fields.
 * Detail_BeforePrint then adds each row's quantities and amounts into both report and group
 * fields, and Amount_BeforePrint adds into the group amount. Other handlers build label text from
 * class fields or from current data-source columns through GetCurrentColumnValue. Every handler
 * swallows exceptions, so a failed parse or lookup leaves the label or total as it was. Totals
 * only cover a report or group if its reset handler fires before the rows in it.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
	public partial class NSEFutureContract : SolvoRa.Report.ReportBase
	{
		/// <summary>
		/// Zeroes the report-wide accumulators that Detail_BeforePrint adds into. Without this,
		/// totals would carry over from any earlier pass over the data.
		/// </summary>
		private void ResetReportTotals_BeforePrint(object sender, CancelEventArgs e)
		{
			tradeCount = 0.0;
            totalBuyAmount = 0.0;
            totalBuyQuantity = 0.0;
            totalSellAmount = 0.0;
            totalSellQuantity = 0.0;
            netAmount = 0.0;
            netQuantity = 0.0;
            summaryTotal = 0.0;
		}
		/// <summary>
		/// Resets only the group accumulators and the group total label, so report totals keep
		/// running across groups.
		/// </summary>
		private void ResetGroupTotals_BeforePrint(object sender, CancelEventArgs e)
		{
			groupBuyQuantity = 0.0;
			groupSellQuantity = 0.0;
			groupAmountTotal = 0.0;
            lblGroupTotal.Text = string.Empty;
		}
		/// <summary>
		/// Every numeric label is parsed here. An exception on any row aborts the rest of that
		/// row's accumulation silently, but a bad rate or lot value is skipped on its own and
		/// does not skip the quantity and amount totals for that row.
		/// </summary>
		private void Detail_BeforePrint(object sender, CancelEventArgs e)
		{
			try
			{
				// The count rises before any parsing, so a row that throws later in this method is
				// still counted.
				tradeCount += 1.0;
				detailText1 = lblDetail1.Text;
				detailText2 = lblDetail2.Text;
				detailText3 = lblDetail3.Text;
				string rateText;
				if (lblRate.Text.ToString().Trim() != string.Empty)
				{
					rateText = lblRate.Text;
				}
				else
				{
					rateText = "0" + lblRate.Text;
				}
				try
				{
					// The rate is assigned before the lots are parsed. If the lots text is
					// "40000", the rate still updates and currentLots keeps the previous row's
					// value.
					currentRate = Convert.ToDouble(rateText);
					// Convert.ToInt16 throws above 32767 lots; the row still feeds the totals below.
					currentLots = Convert.ToInt16((lblLots.Text.ToString().Trim() == string.Empty) ? ("0" + lblLots.Text) : lblLots.Text);
				}
				catch (Exception)
				{
				}
				// Both flags are compared case-sensitively to "Y", so any other value leaves the
				// label text untouched.
				if (trimScripFlag == "Y")
				{
					lblScrip.Text = lblScrip.Text.Trim();
				}
				if (shortOrderNoFlag == "Y")
				{
					// Keeps the last 8 characters of the order number. For example,
					// "ORD1234567890" has length 13, so Substring(5) gives "34567890". Shorter
					// numbers are only trimmed.
					lblOrderNo.Text = ((lblOrderNo.Text.Trim().Length < 8) ? lblOrderNo.Text.Trim() : lblOrderNo.Text.Substring(lblOrderNo.Text.Trim().Length - 8));
				}
				// Sell rows blank the buy amount label and buy rows blank the sell amount label,
				// so each row's amount reaches only one side below. A row with any other code
				// keeps both labels and adds quantity to neither side.
				if (lblBuySell.Text.Trim() == "S")
				{
					totalSellQuantity += Convert.ToDouble((lblQuantity.Text.ToString().Trim() == string.Empty) ? ("0" + lblQuantity.Text) : lblQuantity.Text);
					groupSellQuantity += Convert.ToDouble((lblQuantity.Text.ToString().Trim() == string.Empty) ? ("0" + lblQuantity.Text) : lblQuantity.Text);
					lblBuyAmount.Text = "";
				}
				else if (lblBuySell.Text.Trim() == "B")
				{
					totalBuyQuantity += Convert.ToDouble((lblQuantity.Text.ToString().Trim() == string.Empty) ? ("0" + lblQuantity.Text) : lblQuantity.Text);
					groupBuyQuantity += Convert.ToDouble((lblQuantity.Text.ToString().Trim() == string.Empty) ? ("0" + lblQuantity.Text) : lblQuantity.Text);
					lblSellAmount.Text = "";
				}
				totalBuyAmount += Convert.ToDouble((lblBuyAmount.Text.ToString().Trim() == string.Empty) ? ("0" + lblBuyAmount.Text) : lblBuyAmount.Text);
				totalSellAmount += Convert.ToDouble((lblSellAmount.Text.ToString().Trim() == string.Empty) ? ("0" + lblSellAmount.Text) : lblSellAmount.Text);
				// The net figures are absolute differences and carry no direction. Buy 1500
				// against sell 2000 gives a net of 500, the same as the reverse.
				netAmount = ((totalBuyAmount > totalSellAmount) ? (totalBuyAmount - totalSellAmount) : (totalSellAmount - totalBuyAmount));
				netQuantity = ((totalBuyQuantity > totalSellQuantity) ? (totalBuyQuantity - totalSellQuantity) : (totalSellQuantity - totalBuyQuantity));
			}
			catch (Exception)
			{
			}
		}
		private void TradeNo_BeforePrint(object sender, CancelEventArgs e)
		{
			try
			{
                // Keeps the last 7 characters, so "20240001234" becomes "0001234". Text shorter
                // than 7 makes Substring throw, and the label stays as it was.
                lblTradeNo.Text = lblTradeNo.Text.Substring(lblTradeNo.Text.Length - 7);
            }
			catch (Exception)
			{
			}
		}
		private void Amount_BeforePrint(object sender, CancelEventArgs e)
		{
			try
			{
				string amountText;
				if (lblAmount.Text.ToString().Trim() != string.Empty)
				{
					amountText = lblAmount.Text;
				}
				else
				{
					amountText = "0" + lblAmount.Text;
				}
				// Only the group total takes this amount. The report-wide amounts come from the
				// buy and sell labels in Detail_BeforePrint.
				groupAmountTotal += Convert.ToDouble(amountText);
                ctxtAmountInRs.Text = string.Empty;
			}
			catch (Exception)
			{
			}
		}
		private void ComplianceOfficer_BeforePrint(object sender, CancelEventArgs e)
		{
			try
			{
				string officerName = string.Empty;
				string officerEmail = string.Empty;
				string officerPhone = string.Empty;
				// Phone and email get a "/" prefix only when present. With a name "N", a phone "P"
				// and no email, the text is "N /P " with the spacing kept.
				if (complianceOfficerName != string.Empty)
				{
					officerName = complianceOfficerName;
				}
				if (complianceOfficerPhone != string.Empty)
				{
					officerPhone = "/" + complianceOfficerPhone;
				}
				if (complianceOfficerEmail != string.Empty)
				{
					officerEmail = "/" + complianceOfficerEmail;
				}
				ctxtComplianceOfficer.Text = officerName + " " + officerPhone + " " + officerEmail;
			}
			catch (Exception)
			{
			}
		}
		private void SebiRegnNo_BeforePrint(object sender, CancelEventArgs e)
		{
			try
			{
                // Fixed text is followed by the two registration codes joined with "/".
                ctxtSEBIRegnNo.Text = "AS/CG/50560/CG/05/2001   " + regnCode1 + "/" + regnCode2;
            }
			catch (Exception)
			{
			}
		}
		private void ClearingNo_BeforePrint(object sender, CancelEventArgs e)
		{
			try
			{
                ctxtClearingNo.Text = "NSCCL Clearing.No/M.No :  " + clearingNumber;
            }
			catch (Exception)
			{
			}
		}
		private void xrLabel18_BeforePrint(object sender, CancelEventArgs e)
		{
			try
			{
                // The two label texts are joined with no separator after trimming.
                xrLabel18.Text = xrLabel30.Text.Trim() + xrLabel16.Text.Trim();
            }
			catch (Exception)
			{
			}
		}
		private void ClientDetails_BeforePrint(object sender, CancelEventArgs e)
		{
			try
			{
				// The PAN is read once and reused by both branches. A null column value makes
				// ToString throw, which abandons the whole method and leaves all client labels
				// unchanged.
				clientPan = GetCurrentColumnValue("ClientPAN").ToString().Trim();
				// A blank ClientAddr1 switches the whole block to the Cli_ delivery-address
				// columns; otherwise the ClientAddr columns are used. Each address line falls back
				// to the next column when its own is blank.
				if (GetCurrentColumnValue("ClientAddr1").ToString().Trim() == string.Empty)
				{
                    ctxtClientCodeName.Text = GetCurrentColumnValue("ClientCode").ToString().Trim() + " " + GetCurrentColumnValue("Cli_FirstName").ToString().Trim()+ " " + GetCurrentColumnValue("Cli_MiddleName").ToString().Trim();
                    ctxtClientAddress1.Text = (GetCurrentColumnValue("Cli_DelAddress1").ToString().Trim() == string.Empty) ? GetCurrentColumnValue("Cli_DelAddress2").ToString().Trim() : GetCurrentColumnValue("Cli_DelAddress1").ToString().Trim();
                    ctxtClientAddress2.Text = (GetCurrentColumnValue("Cli_DelAddress2").ToString().Trim() == string.Empty) ? GetCurrentColumnValue("Cli_DelAddress3").ToString().Trim() : GetCurrentColumnValue("Cli_DelAddress2").ToString().Trim();
                    ctxtClientAddress3.Text = ((GetCurrentColumnValue("Cli_DelAddress3").ToString().Trim() == string.Empty) ? (GetCurrentColumnValue("Cli_City").ToString().Trim() + " " + GetCurrentColumnValue("Cli_PinCODE").ToString().Trim() + " " + GetCurrentColumnValue("Cli_Country").ToString().Trim()) : GetCurrentColumnValue("Cli_DelAddress3").ToString().Trim());
                    ctxtClientAddress4.Text = ((GetCurrentColumnValue("Cli_DelAddress3").ToString().Trim() == string.Empty) ? ("PAN No. " + clientPan) : ((GetCurrentColumnValue("Cli_City").ToString().Trim() == string.Empty) ? "" : (GetCurrentColumnValue("Cli_City").ToString().Trim() + " ")) + GetCurrentColumnValue("Cli_PinCODE").ToString().Trim() + " " + GetCurrentColumnValue("Cli_StateCode").ToString().Trim() + " " + GetCurrentColumnValue("Cli_Country").ToString().Trim());
                    // The PAN is printed separately only when line 4 did not already take it.
                    ctxtPANNo.Text = ctxtClientAddress4.Text.ToString().Trim().StartsWith("PAN", StringComparison.Ordinal) ? "" : ("PAN No. " + clientPan);
				}
				else
				{
                    ctxtClientCodeName.Text = GetCurrentColumnValue("ClientCode").ToString().Trim() + " " + GetCurrentColumnValue("Cli_FirstName").ToString().Trim() + " " + GetCurrentColumnValue("Cli_MiddleName").ToString().Trim();
                    ctxtClientAddress1.Text = (GetCurrentColumnValue("ClientAddr1").ToString().Trim() == string.Empty) ? GetCurrentColumnValue("ClientAddr2").ToString().Trim() : GetCurrentColumnValue("ClientAddr1").ToString().Trim();
                    ctxtClientAddress2.Text = (GetCurrentColumnValue("ClientAddr2").ToString().Trim() == string.Empty) ? GetCurrentColumnValue("ClientAddr3").ToString().Trim() : GetCurrentColumnValue("ClientAddr2").ToString().Trim();
                    ctxtClientAddress3.Text = ((GetCurrentColumnValue("ClientAddr3").ToString().Trim() == string.Empty) ? (GetCurrentColumnValue("ClientCity").ToString().Trim() + " " + GetCurrentColumnValue("ClientPin").ToString().Trim() + " " + GetCurrentColumnValue("ClientCountry").ToString().Trim()) : GetCurrentColumnValue("ClientAddr3").ToString().Trim());
                    ctxtClientAddress4.Text = ((GetCurrentColumnValue("ClientAddr3").ToString().Trim() == string.Empty) ? ("PAN No. " + clientPan) : ((GetCurrentColumnValue("ClientCity").ToString().Trim() == string.Empty) ? "" : (GetCurrentColumnValue("ClientCity").ToString().Trim() + " ")) + GetCurrentColumnValue("ClientPin").ToString().Trim() + " " + GetCurrentColumnValue("ClientState").ToString().Trim() + " " + GetCurrentColumnValue("ClientCountry").ToString().Trim());
                    ctxtPANNo.Text = ctxtClientAddress4.Text.ToString().Trim().StartsWith("PAN", StringComparison.Ordinal) ? "" : ("PAN No. " + clientPan);
                }
			}
			catch (Exception)
			{
			}
		}
		private void DealingAddress_BeforePrint(object sender, CancelEventArgs e)
		{
			try
			{
                // The labels are cleared first so that a lookup failure below leaves blanks rather
                // than the previous row's branch address.
                ctxtDealingAddress1.Text = "";
                ctxtDealingAddress2.Text = "";
                ctxtDealingAddress3.Text = "";
				// A null column yields an empty string here instead of an exception from ToString.
				string branchAddress1 = (GetCurrentColumnValue("BranchAdd1") != null) ? GetCurrentColumnValue("BranchAdd1").ToString().Trim() : "";
				string branchAddress2 = (GetCurrentColumnValue("BranchAdd2") == null) ? "" : GetCurrentColumnValue("BranchAdd2").ToString().Trim();
				string branchAddress3 = (GetCurrentColumnValue("BranchAdd3") == null) ? "" : GetCurrentColumnValue("BranchAdd3").ToString().Trim();
                ctxtDealingAddress1.Text = branchAddress1.ToString().Trim();
                ctxtDealingAddress2.Text = branchAddress2.ToString().Trim();
                ctxtDealingAddress3.Text = branchAddress3.ToString().Trim();
			}
			catch (Exception)
			{
			}
		}
		private void xrLabel8_PrintOnPage(object sender, PrintOnPageEventArgs e)
		{
			try
			{
				// Each time this label prints, one slot is added to the array and filled with the
				// page index. Array.Resize copies into a new array of length pageCount, so the
				// last slot is pageCount - 1.
				pageCount++;
				Array.Resize<int>(ref pageIndexes, pageCount);
				pageIndexes[pageCount - 1] = e.PageIndex;
                xrLabel8.Text = "";
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// This handler has an empty body, so attaching it to a band changes no output.
		/// </summary>
		private void Blank_BeforePrint(object sender, CancelEventArgs e)
		{
		}
	}
}
