/*
 * Computes running totals and print-time text for a DevExpress report, then splices pages from
 * another report into the output once printing ends. The xrTable2 BeforePrint handler zeroes the
 * group totals, and each detail row's xrTable1 BeforePrint adds that row's amounts to them. The
 * government-tax label's BeforePrint then adds its own amount and chooses between a payable and a
 * receivable line. The xrTable2 PrintOnPage handler records page indexes into PageBreakArray,
 * which the AfterPrint handler reads to insert HostRpt pages. Every handler swallows exceptions,
 * so a failed parse leaves the labels as they were.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting.Drawing;
using System.Data.SqlClient;
using Model;

namespace FenraTo.Web.Reports
{
    public partial class NCDXCommodities : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Fires each time xrTable2 lands on a page and appends that page index to PageBreakArray,
        /// growing the array by one slot per call so the order of entries matches print order.
        /// </summary>
        private void xrTable2_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try
            {
                PageBreakArrayLength++;
                Array.Resize(ref PageBreakArray, PageBreakArrayLength);
                PageBreakArray[PageBreakArrayLength - 1] = e.PageIndex;
                xrLabel8.Text = "";
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs once per detail row, so the totals are running sums over the rows printed since the
        /// last reset in xrTable2_BeforePrint.
        /// </summary>
        private void xrTable1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                DetailRowCount++;

                // Rows are split by the code shown in xrLabel34; each branch adds to its own
                // totals and blanks the labels that belong to the other kind of row.
                if (xrLabel34.Text.Trim() == "4735")
                {
                    // A blank or all-space label becomes "0" plus the spaces, which parses to 0;
                    // any other text is parsed as it stands, so non-numeric text throws and the
                    // remaining steps for this row are skipped.
                    TotalNetAMT += Convert.ToDouble(xrLabel23.Text.ToString().Trim() == string.Empty ? "0" + xrLabel23.Text : xrLabel23.Text);
                    TotalTurnOverTax += Convert.ToDouble(xrLabel71.Text.ToString().Trim() == string.Empty ? "0" + xrLabel71.Text : xrLabel71.Text);
                    TotalOtherCharges += Convert.ToDouble(xrLabel71.Text.ToString().Trim() == string.Empty ? "0" + xrLabel71.Text : xrLabel71.Text);

                    xrLabel17.Text = "";
                    xrLabel18.Text = "";
                    xrLabel19.Text = "";
                    // The party is shown as code and name joined by a dash, for example
                    // "A12-SMITH".
                    xrLabel21.Text = logPartyCode.Text.Trim() + "-" + logPartyName.Text.Trim();
                    xrLabel16.Text = "";
                    xrLabel37.Text = "";
                    xrLabel61.Text = "";
                    xrLabel20.Text = "";
                }
                else if (xrLabel34.Text.Trim() == "4737")
                {
                    TotalBrokerageAmount += Convert.ToDouble(xrLabel18.Text.ToString().Trim() == string.Empty ? "0" + xrLabel18.Text : xrLabel18.Text);
                    TreadingCodeBrokerage += Convert.ToDouble(xrLabel20.Text.ToString().Trim() == string.Empty ? "0" + xrLabel20.Text : xrLabel20.Text);
                    TreadingBrokerageDone += Convert.ToDouble(xrLabel20.Text.ToString().Trim() == string.Empty ? "0" + xrLabel20.Text : xrLabel20.Text);

                    xrLabel62.Text = "";
                    xrLabel23.Text = "";
                    xrLabel63.Text = "";
                    xrLabel16.Text = logPartyCode.Text.Trim() + "-" + logPartyName.Text.Trim();
                    xrLabel21.Text = "";
                    xrLabel22.Text = "";
                    xrLabel64.Text = "";
                    xrLabel71.Text = "";
                }


                // Recomputed on every row from the running sums, so the values hold the difference
                // up to the current row.
                TotalVAT = TotalNetAMT - TotalBrokerageAmount;
                NetTurnOverTax = TotalTurnOverTax - TreadingCodeBrokerage;

                // Written on every row as well, so the label shows the sum so far even before the
                // tax label's own handler runs.
                ctxttotalGovtTax.Text = string.Format("{0:n2}", (TotalOtherCharges + TotalGovtTax));
                crtxttotalbrokerage.Text = string.Format("{0:n2}", TreadingBrokerageDone);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Resets the totals that feed the payable/receivable decision, so each xrTable2 print
        /// starts a fresh sum; the other totals are not reset here.
        /// </summary>
        private void xrTable2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TotalOtherCharges = 0;
            TreadingBrokerageDone = 0;
            TotalGovtTax = 0;
        }

        /// <summary>
        /// Normalises xrLabel22 to two decimals. The "0" prefix makes empty text parse as 0.00, and
        /// "7.456" becomes 7.46.
        /// </summary>
        private void xrLabelCtxttotalbrokerage_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                double RoundValue = Math.Round(Convert.ToDouble("0" + xrLabel22.Text.ToString()), 2);
                xrLabel22.Text = string.Format("{0:N2}", RoundValue);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Adds this row's government tax and compares the combined charges with brokerage to pick
        /// the line that is shown. For example, brokerage 500 against charges 120 plus tax 30 gives
        /// "NET TRADING PAY" 350.00.
        /// </summary>
        private void xrLabelCtxttotalGovtTax_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                TotalGovtTax += Convert.ToDouble(ctxtGovtTax.Text.ToString().Trim() == string.Empty ? "0" + ctxtGovtTax.Text : ctxtGovtTax.Text);
                ctxttotalGovtTax.Text = string.Format("{0:N2}", (TotalOtherCharges + TotalGovtTax));
                crtxttotalbrokerage.Text = string.Format("{0:N2}", TreadingBrokerageDone);

                // The comparison is strict, so equal amounts fall to the receivable branch and
                // show 0.00.
                if (TreadingBrokerageDone > (TotalOtherCharges + TotalGovtTax))
                {
                    xrLabel26.Text = "NET TRADING PAY";
                    xrLabel45.Text = string.Format("{0:N2}", Math.Abs(TreadingBrokerageDone - (TotalOtherCharges + TotalGovtTax)));
                    // Only the label holding the figure gets a bottom border, and the other line's
                    // texts are cleared so just one result is visible.
                    xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    xrLabel45.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;

                    xrLabel24.Text = "";
                    xrLabel3.Text = "";
                }
                else
                {
                    xrLabel24.Text = "NET TRADING RECEIVABLE";
                    xrLabel3.Text = string.Format("{0:N2}", Math.Abs((TotalOtherCharges + TotalGovtTax) - TreadingBrokerageDone));

                    xrLabel45.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;

                    xrLabel26.Text = "";
                    xrLabel45.Text = "";
                }
            }
            catch (Exception ex)
            {

            }



        }

        private void xrLabel36_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Concatenates the two label texts with no separator.
                xrLabel36.Text = xrLabel30.Text.Trim() + xrLabel5.Text.Trim();
            }
            catch (Exception ex)
            {

            }
        }

        private void xrTable2_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Fills the client address block from the current data row. Each line takes its column or,
        /// if that is empty, the next column, so blank fields do not leave gaps.
        /// </summary>
        private void xrTableCell2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The Segment column value is printed after the PAN prefix below.
                Segment = ((object)GetCurrentColumnValue("Segment")).ToString().Trim();

                // With no PartyCode, the block is built from Address1, Gross, Care, Street, State,
                // City and Pincode; otherwise it uses PartyCode and Address1 to Address3.
                if (((object)GetCurrentColumnValue("PartyCode")).ToString().Trim() == string.Empty)
                {
                    ctxtClientAddress1.Text = ((object)GetCurrentColumnValue("Address1")).ToString().Trim() == string.Empty ? ((object)GetCurrentColumnValue("Gross")).ToString().Trim() : ((object)GetCurrentColumnValue("Address1")).ToString().Trim();
                    ctxtClientAddress2.Text = ((object)GetCurrentColumnValue("Gross")).ToString().Trim() == string.Empty ? ((object)GetCurrentColumnValue("Care")).ToString().Trim() : ((object)GetCurrentColumnValue("Gross")).ToString().Trim();
                    ctxtClientAddress3.Text = ((object)GetCurrentColumnValue("Care")).ToString().Trim() == string.Empty ? ((object)GetCurrentColumnValue("Street")).ToString().Trim() + "," + ((object)GetCurrentColumnValue("State")).ToString().Trim() + "-" + ((object)GetCurrentColumnValue("Pincode")).ToString().Trim() : ((object)GetCurrentColumnValue("Care")).ToString().Trim();

                    // When the third source column is empty, its fallback already used Street,
                    // State and Pincode, so the fourth line becomes the PAN text instead of
                    // repeating them.
                    ctxtClientAddress4.Text = ((object)GetCurrentColumnValue("Care")).ToString().Trim() == string.Empty ? "PAN NO." + Segment : (((object)GetCurrentColumnValue("Street")).ToString().Trim() == string.Empty ? "" : ((object)GetCurrentColumnValue("Street")).ToString().Trim() + ",") + ((object)GetCurrentColumnValue("State")).ToString().Trim() + "-" + ((object)GetCurrentColumnValue("City")).ToString().Trim() + "-" + ((object)GetCurrentColumnValue("Pincode")).ToString().Trim();
                    // If the fourth line starts with "P.O" the PAN label is left blank; otherwise
                    // it shows the PAN prefix and Segment.
                    ctxtPANNo.Text = ctxtClientAddress4.Text.ToString().Trim().Substring(0, 3) == "P.O" ? "" : "PAN NO." + Segment;

                }
                else
                {
                    // In this branch PartyCode is known to be non-empty, so the first line always
                    // takes PartyCode.
                    ctxtClientAddress1.Text = ((object)GetCurrentColumnValue("PartyCode")).ToString().Trim() == string.Empty ? ((object)GetCurrentColumnValue("Address1")).ToString().Trim() : ((object)GetCurrentColumnValue("PartyCode")).ToString().Trim();
                    ctxtClientAddress2.Text = ((object)GetCurrentColumnValue("Address1")).ToString().Trim() == string.Empty ? ((object)GetCurrentColumnValue("Address2")).ToString().Trim() : ((object)GetCurrentColumnValue("Address1")).ToString().Trim();
                    ctxtClientAddress3.Text = ((object)GetCurrentColumnValue("Address2")).ToString().Trim() == string.Empty ? ((object)GetCurrentColumnValue("Address3")).ToString().Trim() + "," + ((object)GetCurrentColumnValue("State")).ToString().Trim() + "-" + ((object)GetCurrentColumnValue("Pincode")).ToString().Trim() : ((object)GetCurrentColumnValue("Address2")).ToString().Trim();

                    ctxtClientAddress4.Text = ((object)GetCurrentColumnValue("Address2")).ToString().Trim() == string.Empty ? "PAN.No." + Segment : (((object)GetCurrentColumnValue("Address3")).ToString().Trim() == string.Empty ? "" : ((object)GetCurrentColumnValue("Address3")).ToString().Trim() + ",") + ((object)GetCurrentColumnValue("State")).ToString().Trim() + "-" + ((object)GetCurrentColumnValue("City")).ToString().Trim() + "-" + ((object)GetCurrentColumnValue("Pincode")).ToString().Trim();
                    ctxtPANNo.Text = ctxtClientAddress4.Text.ToString().Trim().Substring(0, 3) == "P.O" ? "" : "PAN NO." + Segment;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Builds up to three dealing-party address lines, shifting the next line up when one is
        /// empty.
        /// </summary>
        private void DealingBy_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Clearing first means an exception below leaves the lines blank rather than
                // showing the previous row's text.
                ctxtDealingAddress1.Text = "";
                ctxtDealingAddress2.Text = "";
                ctxtDealingAddress3.Text = "";

                // A null column value becomes an empty string, so ToString is never called on
                // null.
                String Address1 = GetCurrentColumnValue("MainPartyAddress1") != null ? ((object)GetCurrentColumnValue("MainPartyAddress1")).ToString().Trim() : "";
                String Address2 = GetCurrentColumnValue("MainPartyAddress2") == null ? "" : ((object)GetCurrentColumnValue("MainPartyAddress2")).ToString().Trim();
                String Address3 = GetCurrentColumnValue("MainPartyAddress3") == null ? "" : ((object)GetCurrentColumnValue("MainPartyAddress3")).ToString().Trim();

                ctxtDealingAddress1.Text = Address1.ToString().Trim() == string.Empty ? Address2.Trim() : Address1.Trim();
                ctxtDealingAddress2.Text = Address2.ToString().Trim() == string.Empty ? Address3.Trim() : Address2.Trim();
                ctxtDealingAddress3.Text = Address3.ToString().Trim() == string.Empty ? "" : Address3.Trim();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// After the main document is built, inserts the first page of a freshly generated HostRpt
        /// at each recorded break and appends one at the end.
        /// </summary>
        private void NCDXCommodities_AfterPrint(object sender, EventArgs e)
        {
            try
            {
                // Each earlier insertion shifts later pages by one, which the PageNo - 1 offset
                // corrects. For recorded indexes [0,2,5,7], pages go in at 2, then 5+1=6, then
                // 7+2=9 below.
                for (int PageNo = 1; PageNo < PageBreakArray.Length - 1; PageNo++)
                {
                    // The report is regenerated before each insertion so that each insert takes a
                    // new first page.
                    HostRpt.CreateDocument();
                    Pages.Insert(PageBreakArray[PageNo] + PageNo - 1, HostRpt.Pages.First);
                }
                HostRpt.CreateDocument();
                // The last recorded break is used only when it is past page 0 and HostRpt produced
                // a page.
                if (PageBreakArray[PageBreakArray.Length - 1] > 0)
                {
                    if (HostRpt.Pages.First != null)
                    {
                        Pages.Insert(PageBreakArray[PageBreakArray.Length - 1] + (PageBreakArray.Length - 2), HostRpt.Pages.First);
                        HostRpt.CreateDocument();
                    }
                }
                HostRpt.CreateDocument();
                Pages.Insert(Pages.Count, HostRpt.Pages.First);
            }
            catch (Exception ex)
            {

            }
        }

        private void xrTable2_BeforePrint_2(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

    }
}
