/*
 * BeforePrint handlers for a DevExpress report that compute label text and decide whether bands
 * print. Each Detail row parses three quantity/amount pairs and a collection amount into class
 * fields. It also adds the collection amount to running receipt or payment totals, chosen by a
 * type tag. GroupHeader resets rowCounter, and the three quantity-band handlers use rowCounter and
 * the parsed quantities to cancel their bands. ReportFooter combines receiptTotal,
 * printAmountTotal and paymentTotal into a balance. Almost every handler wraps its body in a try
 * that catches and ignores any exception, so assignments made before a failing step stay in place.
 */
using DevExpress.XtraReports.UI;
using System;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
    public partial class NCDXContract_Britevan : ReportBase
    {
        /// <summary>
        /// Runs per detail row and counts rows since the last group header. If a conversion throws,
        /// later steps are skipped: fields set earlier hold this row's values, and later fields
        /// keep the previous row's values.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                rowCounter++;

                // An empty trimmed quantity gets the table string prefixed before conversion.
                // Non-empty text is converted as it stands.
                firstQuantity = Convert.ToDouble(lblFirstQuantity.Text.ToString().Trim() == string.Empty ? StringTable.Get(8297) + lblFirstQuantity.Text : lblFirstQuantity.Text);
                // Amounts always get the table string prefixed, whether or not the label is empty.
                firstAmount = Convert.ToDouble(StringTable.Get(8297) + lblFirstAmount.Text);
                secondQuantity = Convert.ToDouble(lblSecondQuantity.Text.ToString().Trim() == string.Empty ? StringTable.Get(8297) + lblSecondQuantity.Text : lblSecondQuantity.Text);
                secondAmount = Convert.ToDouble(StringTable.Get(8297) + lblSecondAmount.Text);
                thirdQuantity = Convert.ToDouble(lblThirdQuantity.Text.ToString().Trim() == string.Empty ? StringTable.Get(8297) + lblThirdQuantity.Text : lblThirdQuantity.Text);
                thirdAmount = Convert.ToDouble(StringTable.Get(8297) + lblThirdAmount.Text);
                xrFirstQuantity.Text = firstQuantity.ToString();
                xrFirstAmount.Text = System.String.Format(StringTable.Get(562677), firstAmount);
                xrSecondQuantity.Text = secondQuantity.ToString();
                xrSecondAmount.Text = System.String.Format(StringTable.Get(562677), secondAmount);
                xrThirdQuantity.Text = thirdQuantity.ToString();
                // The third amount uses a different format string than the first two.
                xrThirdAmount.Text = System.String.Format(StringTable.Get(174834), thirdAmount);
                // Keeps only the last 8 characters; shorter text is kept whole.
                cgColPosting.Text = cgColPosting.Text.Substring(Math.Max(0, cgColPosting.Text.Length - 8));

                // The same collection text is converted up to three times. A failure here skips
                // both the collection total and the receipt/payment split, so the running totals
                // stay consistent for that row.
                collectionTotal = collectionTotal + Convert.ToDouble(StringTable.Get(8297) + lblPColAmount.Text);

                // This is the same tag comparison that lblPTypetag_BeforePrint uses to choose its
                // display text.
                if (lblPTypetag.Text.Trim() == StringTable.Get(254571))
                {
                    receiptTotal = receiptTotal + Convert.ToDouble(StringTable.Get(8297) + lblPColAmount.Text);
                }
                else
                {
                    paymentTotal = paymentTotal + Convert.ToDouble(StringTable.Get(8297) + lblPColAmount.Text);
                }
            }
            catch (Exception)
            {

            }

        }

        private void lblColCode_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                // Keeps the last 7 characters, so "AB1234567" becomes "1234567". Text shorter than
                // 7 makes Substring throw, and the label keeps its full text. This differs from
                // the Math.Max guard used for the 8-character trim in Detail.
                lblColCode.Text = lblColCode.Text.Substring(lblColCode.Text.Length - 7);
            }
            catch (Exception)
            {

            }

        }

        private void PCTitle_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                PColChqNo1.Text = PColChqNo1.Text.Trim();
                // Joins the title's first 10 characters, a table separator and the trimmed cheque
                // number. A title shorter than 10 characters throws here, after the cheque label
                // was already trimmed, so the title stays unchanged.
                PCTitle.Text = PCTitle.Text.Substring(0, 10) + StringTable.Get(2154) + PColChqNo1.Text;
            }
            catch (Exception)
            {

            }

        }

        private void lblPTypetag_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                // Replaces the tag with one of two table strings, depending on whether the trimmed
                // tag matches.
                if (lblPTypetag.Text.Trim() == StringTable.Get(254571))
                {
                    lblPTypetag.Text = StringTable.Get(317053);
                }
                else
                {
                    lblPTypetag.Text = StringTable.Get(317060);
                }

            }
            catch (Exception)
            {

            }

        }

        private void lblAmount_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                // Empty text gets the table string prefixed. Rounding to 2 places happens before
                // formatting, so 12.3456 becomes 12.35.
                double amount = Convert.ToDouble(lblAmount.Text.ToString().Trim() == string.Empty ? StringTable.Get(8297) + lblAmount.Text : lblAmount.Text);
                amount = Math.Round(amount, 2);

                lblAmount.Text = System.String.Format(StringTable.Get(5504), amount);

            }
            catch (Exception)
            {

            }

        }

        private void xrLabel12_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                string chequeDate = PColChqDate.Text;
                // Joins the trimmed cheque date, a table separator and this label's own trimmed
                // text. Each call builds on the label's current text.
                xrLabel12.Text = chequeDate.Trim() + StringTable.Get(151218) + xrLabel12.Text.ToString().Trim();
            }
            catch (Exception)
            {

            }

        }

        private void PBankBranchName_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                PBankBranchName.Text = PBankBranchName.Text;

            }
            catch (Exception)
            {

            }

        }

        private void GroupHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Sets rowCounter to zero, so the first Detail row after each header brings it to 1.
            // The quantity-band handlers cancel their bands at that value.
            rowCounter = 0;

        }

        private void ReportFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                // printAmountTotal is added only to the receipt side. For example, receipts 500
                // plus print amounts 100 give 600. Against payments of 450, that shows a balance
                // of 150 with the first type text. Equal sums take the else branch and show 0 with
                // the second type text.
                double receiptSum = receiptTotal + printAmountTotal;
                double paymentSum = paymentTotal;

                lblReceiptTotal.Text = System.String.Format(StringTable.Get(562718), receiptSum);
                xrLabel3.Text = System.String.Format(StringTable.Get(562718), paymentSum);

                if (receiptSum > paymentSum)
                {
                    lblBalance.Text = System.String.Format(StringTable.Get(562718), (receiptSum - paymentSum));
                    lblBalanceType.Text = StringTable.Get(472924);
                }
                else
                {
                    lblBalance.Text = System.String.Format(StringTable.Get(562718), (paymentSum - receiptSum));
                    lblBalanceType.Text = StringTable.Get(472903);
                }
            }
            catch (Exception)
            {

            }

        }

        private void lblPrintAmt_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                // Adds the label's value once for every time this handler runs.
                printAmountTotal = printAmountTotal + Convert.ToDouble(StringTable.Get(8297) + lblPrintAmt.Text);
            }
            catch (Exception)
            {

            }
        }

        private void SecondQuantityBand_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            try
            {
                // Hides the band when exactly one row has been counted since the group header.
                // Otherwise it shows only when secondQuantity is non-zero.
                if (rowCounter == 1.0)
                {
                    e.Cancel = true;
                }
                else
                {
                    if (secondQuantity == 0.0)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
            catch (Exception)
            {

            }

        }

        private void FirstQuantityBand_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            try
            {
                // Same rule as the second band, applied to firstQuantity.
                if (rowCounter == 1.0)
                {
                    e.Cancel = true;
                }
                else
                {
                    if (firstQuantity == 0.0)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
            catch (Exception)
            {

            }

        }

        private void ThirdQuantityBand_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            try
            {
                if (rowCounter == 1.0)
                {
                    e.Cancel = true;

                }
                else
                {
                    // Hides the band when the first or second quantity equals the absolute value
                    // of the third. With first=5 and third=-5 it is hidden. With first=5, second=3
                    // and third=4 it is shown.
                    if (firstQuantity == Math.Abs(thirdQuantity) || secondQuantity == Math.Abs(thirdQuantity))
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
            catch (Exception)
            {

            }

        }

        private void xrLabel40_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            try
            {
                // Concatenates the two trimmed texts with no separator.
                xrLabel40.Text = xrLabel30.Text.Trim() + xrLabel39.Text.Trim();
            }
            catch (Exception)
            {

            }

        }

        private void cOwnPartnerName1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            try
            {
                // Follows the same pattern as xrLabel12: the trimmed cheque date, a table
                // separator, then this label's trimmed text.
                cOwnPartnerName1.Text = PColChqDate.Text.ToString().Trim() + StringTable.Get(151218) + cOwnPartnerName1.Text.ToString().Trim();
            }
            catch (Exception)
            {

            }

        }

        private void ClientAddress_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Calling ToString on a null column value throws here. That skips every address
                // assignment below, and all the labels keep their earlier text.
                clientPanNo = GetCurrentColumnValue(StringTable.Get(156697)).ToString().Trim();
                if (GetCurrentColumnValue(StringTable.Get(156712)).ToString().Trim() == string.Empty)
                {
                    ctxtClientAddress1.Text = GetCurrentColumnValue(StringTable.Get(156739)).ToString().Trim() == string.Empty ? GetCurrentColumnValue(StringTable.Get(156758)).ToString().Trim() : GetCurrentColumnValue(StringTable.Get(156739)).ToString().Trim();
                    ctxtClientAddress2.Text = GetCurrentColumnValue(StringTable.Get(156758)).ToString().Trim() == string.Empty ? GetCurrentColumnValue(StringTable.Get(156777)).ToString().Trim() : GetCurrentColumnValue(StringTable.Get(156758)).ToString().Trim();
                    ctxtClientAddress3.Text = GetCurrentColumnValue(StringTable.Get(156777)).ToString().Trim() == string.Empty ? GetCurrentColumnValue(StringTable.Get(156796)).ToString().Trim() + StringTable.Get(156807) + GetCurrentColumnValue(StringTable.Get(156836)).ToString().Trim() + StringTable.Get(156853) + GetCurrentColumnValue(StringTable.Get(156858)).ToString().Trim() : GetCurrentColumnValue(StringTable.Get(156777)).ToString().Trim();
                    // When the third address column is empty, this holds a prefix plus
                    // clientPanNo. Otherwise it holds a composite of columns joined by table
                    // separators, and the leading part is dropped when its column is empty.
                    ctxtPCPANNo.Text = GetCurrentColumnValue(StringTable.Get(156777)).ToString().Trim() == string.Empty ? StringTable.Get(156888) + clientPanNo : (GetCurrentColumnValue(StringTable.Get(156796)).ToString().Trim() == string.Empty ? string.Empty : GetCurrentColumnValue(StringTable.Get(156796)).ToString().Trim() + StringTable.Get(156807)) + GetCurrentColumnValue(StringTable.Get(156836)).ToString().Trim() + StringTable.Get(2154) + GetCurrentColumnValue(StringTable.Get(156875)).ToString().Trim() + StringTable.Get(2154) + GetCurrentColumnValue(StringTable.Get(156858)).ToString().Trim();
                    // Left empty when the first 3 characters of ctxtPCPANNo match a table string,
                    // and otherwise set to a prefix plus clientPanNo. Text shorter than 3
                    // characters throws, leaving this label unchanged.
                    ctxtPANNo.Text = ctxtPCPANNo.Text.ToString().Trim().Substring(0, 3) == StringTable.Get(156909) ? string.Empty : StringTable.Get(156888) + clientPanNo;
                }
                else
                {
                    ctxtClientAddress1.Text = GetCurrentColumnValue(StringTable.Get(156712)).ToString().Trim() == string.Empty ? GetCurrentColumnValue(StringTable.Get(156916)).ToString().Trim() : GetCurrentColumnValue(StringTable.Get(156712)).ToString().Trim();
                    ctxtClientAddress2.Text = GetCurrentColumnValue(StringTable.Get(156916)).ToString().Trim() == string.Empty ? GetCurrentColumnValue(StringTable.Get(156943)).ToString().Trim() : GetCurrentColumnValue(StringTable.Get(156916)).ToString().Trim();
                    ctxtClientAddress3.Text = GetCurrentColumnValue(StringTable.Get(156943)).ToString().Trim() == string.Empty ? GetCurrentColumnValue(StringTable.Get(472943)).ToString().Trim() + StringTable.Get(156807) + GetCurrentColumnValue(StringTable.Get(156989)).ToString().Trim() + StringTable.Get(156853) + GetCurrentColumnValue(StringTable.Get(157014)).ToString().Trim() : GetCurrentColumnValue(StringTable.Get(156943)).ToString().Trim();
                    // This branch uses a different prefix from the first branch, while the next
                    // line uses the same prefix as the first branch.
                    ctxtPCPANNo.Text = GetCurrentColumnValue(StringTable.Get(156943)).ToString().Trim() == string.Empty ? StringTable.Get(157060) + clientPanNo : (GetCurrentColumnValue(StringTable.Get(472943)).ToString().Trim() == string.Empty ? string.Empty : GetCurrentColumnValue(StringTable.Get(472943)).ToString().Trim() + StringTable.Get(156807)) + GetCurrentColumnValue(StringTable.Get(156989)).ToString().Trim() + StringTable.Get(2154) + GetCurrentColumnValue(StringTable.Get(157039)).ToString().Trim() + StringTable.Get(2154) + GetCurrentColumnValue(StringTable.Get(157014)).ToString().Trim();
                    ctxtPANNo.Text = ctxtPCPANNo.Text.ToString().Trim().Substring(0, 3) == StringTable.Get(156909) ? string.Empty : StringTable.Get(156888) + clientPanNo;
                }
            }
            catch (Exception)
            {

            }

        }

        private void SummaryPage_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Renders the summary report and appends its first page to this report. There is no
            // try here, so failures propagate, and each call appends another page.
            this.summaryReport.CreateDocument();
            this.Pages.Add(this.summaryReport.Pages.First);
        }

        private void xrLabel8_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try
            {

                // Records every page index where this label prints, growing the array by one each
                // time. Array.Resize creates the array when it is null. The label is then blanked
                // so it prints no text.
                printedPageCount++;
                Array.Resize(ref printedPageIndexes, printedPageCount);
                printedPageIndexes[printedPageCount - 1] = e.PageIndex;
                xrLabel8.Text = "";
            }
            catch (Exception)
            {

            }
        }
    }
}
