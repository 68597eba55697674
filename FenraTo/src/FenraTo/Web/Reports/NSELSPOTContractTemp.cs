/*
 * Formats rows and summaries in a DevExpress trade report. It also keeps running buy and sell
 * totals and adds annexure pages to the finished document. The per-row handler trims a cell to its
 * tail and clears one side of each row by its "C" or "R" code. It adds the cell values into fields
 * the class shares, and the summary handler later reads those fields to print a paid or received
 * balance. Other handlers build the client and dealing address lines from the current data row
 * with fallbacks for empty columns. A page handler records page indexes, and the after-print
 * handler uses that list to insert annexure pages. Every handler wraps its body in a try with an
 * empty catch.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BLL;
using Model;
using SolvoRa.Report;
using System.Linq;

namespace FenraTo.Web.Reports
{
    public partial class NSELSPOTContract : ReportBase
    {
        #region

        /// <summary>
        /// Runs for each detail row. It counts the row, shortens cell 2, blanks the buy or sell
        /// cells according to the code in cell 48, and then adds the remaining cell values into the
        /// running totals.
        /// </summary>
        private void xrTableCell2_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
               
                // Counts every row that reaches this handler, including rows whose later steps
                // throw.
                sumOfTotalRecords = sumOfTotalRecords + 1;
                // Keeps only the last eight characters of the trimmed text; for example,
                // "ABC123456789" (12 characters) becomes "23456789", and shorter text is only
                // trimmed.
                if ((xrTableCell2.Text.Trim().Length - 8) > 0)
                {
                    xrTableCell2.Text = xrTableCell2.Text.Trim().Substring(xrTableCell2.Text.Trim().Length - 8);
                }
                else
                {
                    xrTableCell2.Text = xrTableCell2.Text.Trim();
                }

                // *** For Computing Buy+. Buy-, Sell+, Sell- ***
                if (xrTableCell48.Text.Trim() == "C")
                {

                    // *** For Buy net gross on different rows  ****
                    totalBrokerageTaxAmountAtEnd += Convert.ToDouble(xrTableCell3.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell3.Text : xrTableCell3.Text);
                    // The totals are added after this clearing, so on a "C" row the emptied buy
                    // cells, including cell 3, add zero to the buy totals. Cell 3's value has just
                    // gone to the brokerage-tax total instead.
                    xrTableCell6.Text = "";
                    xrTableCell9.Text = "";
                    xrTableCell10.Text = "";
                    xrTableCell18.Text = "";
                    xrTableCell3.Text = "";

                }
                else if (xrTableCell48.Text.Trim() == "R")
                {
                    // *** For Sell net gross on different rows  ***
                    totalSellGrossAtEnd += Convert.ToDouble(xrTableCell3.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell3.Text : xrTableCell3.Text);
                    // On an "R" row, cell 3 goes to the sell-gross-at-end total, and the emptied
                    // sell cells add zero to the sell totals below.
                    xrTableCell31.Text = "";
                    xrTableCell12.Text = "";
                    xrTableCell16.Text = "";
                    xrTableCell11.Text = "";
                    xrTableCell75.Text = "";
                }

                // *** For Buy net amount at last grand total ***
                totalBuyNetOnRows += Convert.ToDouble(xrTableCell6.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell6.Text : xrTableCell6.Text);
                totalBuyGrossOnRows += Convert.ToDouble(xrTableCell3.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell3.Text : xrTableCell3.Text);

                // *** For Sell net amount at last grand total ***
                totalSellNetOnRows += Convert.ToDouble(xrTableCell31.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell31.Text : xrTableCell31.Text);
                totalSellGrossOnRows += Convert.ToDouble(xrTableCell75.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell75.Text : xrTableCell75.Text);
                // Both gaps are absolute differences; for example, a buy net of 100 and a sell net
                // of 130 give 30 either way round.
                totalBuySellDifference = totalBuyNetOnRows > totalSellNetOnRows ? totalBuyNetOnRows - totalSellNetOnRows : totalSellNetOnRows - totalBuyNetOnRows;
                TotalBrokerageGap = totalBuyGrossOnRows > totalSellGrossOnRows ? totalBuyGrossOnRows - totalSellGrossOnRows : totalSellGrossOnRows - totalBuyGrossOnRows;

            }

            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Shortens label 95 to its last six characters after trimming; shorter text is only
        /// trimmed.
        /// </summary>
        private void xrLabel95_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (xrLabel95.Text.Trim().Length - 6 > 0)
                {
                    xrLabel95.Text = xrLabel95.Text.Trim().Substring(xrLabel95.Text.Trim().Length - 6);
                }
                else
                {
                    xrLabel95.Text = xrLabel95.Text.Trim();
                }
            }
            catch (Exception Ex)
            {
            }
        }

        private void xrLabel89_BeforePrint(object sender, CancelEventArgs e)
        {
            // *** Round off to two digit after decimal ***
            try
            {
                // Prefixing "0" turns empty text into "0" and leaves a value such as "7.5" as
                // "07.5". This prints as "7.50", with N2 also adding the culture's group
                // separators.
                double roundOffNumber = Math.Round(Convert.ToDouble("0" + xrTableCell18.Text.ToString()), 2);
                xrTableCell18.Text = string.Format("{0:N2}", roundOffNumber);

            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Prints the summary balance from the totals built up by the row handler. Cell 28 is added
        /// into its own running total on each call, so the result depends on how often this label
        /// prints.
        /// </summary>
        private void xrLabel42_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                totalNetAmountOfAllTrd = totalNetAmountOfAllTrd + Convert.ToDouble(xrTableCell28.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell28.Text : xrTableCell28.Text);
                // For example, a sell gross of 400 and a cell-28 total of 100 give 500. A tax
                // total of 200 then gives "To Be Paid" with 300.00.
                double totalNetMinusBrokerageTax = totalSellGrossAtEnd + totalNetAmountOfAllTrd;
                double totAdvanceTax = totalBrokerageTaxAmountAtEnd;

                xrLabel42.Text = string.Format("{0:N2}", Math.Abs(totalNetMinusBrokerageTax));
                xrLabel43.Text = string.Format("{0:N2}", Math.Abs(totAdvanceTax));

                //******* For Advance Tax ********

                if (totAdvanceTax > totalNetMinusBrokerageTax)
                {
                    // The receivable amount goes in label 52 with a bottom border, and label 41 is
                    // blanked and unbordered, so only one of the two amount labels shows.
                    xrLabel44.Text = "To Be Received";
                    xrLabel41.Borders = BorderSide.None;
                    xrLabel52.Borders = BorderSide.Bottom;

                    xrLabel41.Text = "";
                    xrLabel52.Text = string.Format("{0:N2}", Math.Abs(totAdvanceTax - totalNetMinusBrokerageTax));
                }
                else
                {
                    // Equal amounts also land here, printing "To Be Paid" with 0.00 in label 41.
                    xrLabel44.Text = "To Be Paid";
                    xrLabel52.Borders = BorderSide.None;
                    xrLabel41.Borders = BorderSide.Bottom;
                    xrLabel52.Text = "";
                    xrLabel41.Text = string.Format("{0:N2}", Math.Abs(totalNetMinusBrokerageTax - totAdvanceTax));
                }
            }
            catch (Exception Ex)
            {
            }
        }

        private void xrLabel44_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Joins the trimmed texts of labels 30 and 5 into label 39, with no separator
                // between them.
                xrLabel39.Text = (xrLabel30.Text.Trim() + xrLabel5.Text.Trim());
            }
            catch (Exception Ex)
            {
            }
        }

        private void xrPageInfo10_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Stores the row's CounterCheck value in the shared field, which the PAN lines
                // below use. A null column value makes ToString throw, and the catch leaves the
                // remaining labels unchanged.
                CounterCheck = GetCurrentColumnValue("CounterCheck").ToString().Trim();
                if (GetCurrentColumnValue("NonResFlag").ToString().Trim() == string.Empty)
                {
                    // An empty NonResFlag selects the resident columns. Each address line falls
                    // back to the next column when its own is empty. The third line falls back to
                    // Address4, Address5 and Address6 joined with " & " and " Dist. ".
                    ctxtClientAddress1.Text = GetCurrentColumnValue("ClientAddress1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ClientAddress2").ToString().Trim() : GetCurrentColumnValue("ClientAddress1").ToString().Trim();
                    ctxtClientAddress2.Text = GetCurrentColumnValue("ClientAddress2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ClientAddress3").ToString().Trim() : GetCurrentColumnValue("ClientAddress2").ToString().Trim();
                    ctxtClientAddress3.Text = GetCurrentColumnValue("ClientAddress3").ToString().Trim() == string.Empty ? GetCurrentColumnValue("Address4").ToString().Trim() + " & " + GetCurrentColumnValue("Address5").ToString().Trim() + " Dist. " + GetCurrentColumnValue("Address6").ToString().Trim() : GetCurrentColumnValue("ClientAddress3").ToString().Trim();
                    // An empty third address puts the PAN line here. Otherwise this shows
                    // Address5, Address7 and Address6 with no separators, prefixed by Address4 and
                    // " & " only when Address4 is not empty.
                    xrLabel16.Text = GetCurrentColumnValue("ClientAddress3").ToString().Trim() == string.Empty ? "PAN - " + CounterCheck : ((GetCurrentColumnValue("Address4").ToString().Trim() == string.Empty) ? "" : GetCurrentColumnValue("Address4").ToString().Trim() + " & ") + GetCurrentColumnValue("Address5").ToString().Trim() + "" + GetCurrentColumnValue("Address7").ToString().Trim() + "" + GetCurrentColumnValue("Address6").ToString().Trim();
                    // A text shorter than three characters cannot start with "PAN", so the PAN
                    // line is shown for it. The PAN line is left empty when xrLabel16 already shows it, so it
                    // is never printed twice.
                    ctxtPANNo.Text = (xrLabel16.Text).ToString().Trim().StartsWith("PAN", StringComparison.Ordinal) ? "" : "PAN - " + CounterCheck;
                }
                else
                {
                    // In this branch NonResFlag is not empty, so the first line always shows the
                    // NonResFlag value itself. The remaining lines use the NonRes and NR_ columns
                    // with the same fallbacks as the resident branch.
                    ctxtClientAddress1.Text = GetCurrentColumnValue("NonResFlag").ToString().Trim() == string.Empty ? GetCurrentColumnValue("NonResAddress1").ToString().Trim() : GetCurrentColumnValue("NonResFlag").ToString().Trim();
                    ctxtClientAddress2.Text = GetCurrentColumnValue("NonResAddress1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("NonResAddress2").ToString().Trim() : GetCurrentColumnValue("NonResAddress1").ToString().Trim();
                    ctxtClientAddress3.Text = GetCurrentColumnValue("NonResAddress2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("NR_Address4").ToString().Trim() + " & " + GetCurrentColumnValue("NR_Address5").ToString().Trim() + " Dist. " + GetCurrentColumnValue("NR_Address6").ToString().Trim() : GetCurrentColumnValue("NonResAddress2").ToString().Trim();
                    xrLabel16.Text = GetCurrentColumnValue("NonResAddress2").ToString().Trim() == string.Empty ? "PAN - " + CounterCheck : ((GetCurrentColumnValue("NR_Address4").ToString().Trim() == string.Empty) ? "" : GetCurrentColumnValue("NR_Address4").ToString().Trim() + " & ") + GetCurrentColumnValue("NR_Address5").ToString().Trim() + "" + GetCurrentColumnValue("NR_Address7").ToString().Trim() + "" + GetCurrentColumnValue("NR_Address6").ToString().Trim();
                    ctxtPANNo.Text = (xrLabel16.Text).ToString().Trim().StartsWith("PAN", StringComparison.Ordinal) ? "" : "PAN - " + CounterCheck;
                }

            }
            catch (Exception Ex)
            {
            }
        }

        private void xlTxtDealingOffice_BeforePrint(object sender, CancelEventArgs e)
        {
            // << Dealing Address
            try
            {
                // Clearing first means a throw in the reads below leaves blank lines rather than
                // text from an earlier row.
                ctxtDealingAddress1.Text = "";
                ctxtDealingAddress2.Text = "";
                ctxtDealingAddress3.Text = "";

                // Each column is checked for null before formatting, so a missing value becomes an
                // empty string instead of throwing.
                string DealingOff = GetCurrentColumnValue("DealingOffice") != null ? string.Format("{0}", GetCurrentColumnValue("DealingOffice")).ToString().Trim() : "";
                string DealWOT = GetCurrentColumnValue("DealingWitoutDOT") != null ? string.Format("{0}", GetCurrentColumnValue("DealingWitoutDOT")).ToString().Trim() : "";
                string DRNA = GetCurrentColumnValue("DealingResiNA") != null ? string.Format("{0}", GetCurrentColumnValue("DealingResiNA")).ToString().Trim() : "";

                // Each line takes its own column and falls back to the next one when that is
                // empty. The third line shows DealingResiNA or nothing.
                ctxtDealingAddress1.Text = DealingOff.ToString().Trim() == string.Empty ? DealWOT.Trim() : DealingOff.Trim();
                ctxtDealingAddress2.Text = DealWOT.ToString().Trim() == string.Empty ? DRNA.Trim() : DealWOT.Trim();
                ctxtDealingAddress3.Text = DRNA.ToString().Trim() == string.Empty ? "" : DRNA.Trim();
            }
            catch (Exception Ex)
            {
            }
            // >> Dealing Address
        }

        private void xrPageInfo1_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try
            {
                // Appends this page's index to pgWithNoFields, growing the array by one on each
                // call, so it lists the pages in print order.
                counter = counter + 1;
                System.Array.Resize(ref pgWithNoFields, counter);
                pgWithNoFields[counter - 1] = e.PageIndex;
                xrLabel8.Text = "";
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// After printing, regenerates the annexure report and inserts its first page into this
        /// document at the recorded page positions, and once more at the end.
        /// </summary>
        private void ld7ReportWithDetailBand1_AfterPrint(object sender, EventArgs e)
        {
            try
            {
                int counter1 = 0;
                // Runs for entries 1 through Length-2, skipping the first. Each earlier insertion
                // shifts later pages by one, hence the i-1 offset. For example, with [0,3,6,9],
                // pages go in at 3 and then at 6+1=7.
                for (int i = 1; i < pgWithNoFields.Length - 1; i++)
                {
                    counter1 = counter1 + 1;
                    annexureReport.CreateDocument();
                    base.Pages.Insert(pgWithNoFields[i] + i - 1, annexureReport.Pages.First);
                }
                // With two or fewer entries the loop does not run, so this call creates the
                // annexure pages that the null check below inspects.
                if (counter1 == 0)
                    annexureReport.CreateDocument();
                // Handles the last entry with the offset the loop would give it, Length-2, and
                // only when its index is above zero. In the [0,3,6,9] example it inserts at
                // 9+2=11.
                if ((pgWithNoFields[(pgWithNoFields.Length - 2 + 1)] > 0))
                {
                    if ((annexureReport.Pages.First != null))
                    {
                        annexureReport.CreateDocument();
                        base.Pages.Insert(pgWithNoFields[(pgWithNoFields.Length - 2 + 1)] + (pgWithNoFields.Length - 2), annexureReport.Pages.First);
                    }
                }
                annexureReport.CreateDocument();
                // A fresh annexure page is always appended after the last page, unless an earlier
                // step threw.
                base.Pages.Insert(base.Pages.Count, annexureReport.Pages.First);
            }
            catch (Exception Ex)
            {
            }
        }

        #endregion
    }
}
