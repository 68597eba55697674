/*
 * Event handlers for a DevExpress XtraReport turn the current row's column values and label texts
 * into printed contract text. TradeDetails_BeforePrint adds each row's buy or sell amount and
 * quantity to running fields, which TradeDetails1_BeforePrint and GroupFooter4_BeforePrint later
 * read and format, so their output reflects only the rows counted before they run. PrintOnPage
 * records page indices in groupStartPages, and AfterPrint uses those indices to splice the first
 * page of insertPageReport into the finished document. The header handlers fill client,
 * dealing-address and registration labels. Each handler catches and discards any exception, so the
 * report keeps printing.
 */
#pragma warning disable RCS1036
#region

using System;
using System.ComponentModel;
using System.Linq;
using System.Web.UI;
using AldeRia;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using FenraTo.Web;

#endregion
namespace FenraTo.Web.Reports
{
    public partial class MCXCurrencyContractNew : DevExpress.XtraReports.UI.XtraReport
    {
        #region Methods

        private void MCXCurrencyContractNew_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try
            {
                // Each call adds one slot to groupStartPages and stores this page's index in it.
                // For example, the third call sets the counter to 3, resizes the array to length 3
                // and writes the index into element 2.
                ++c2b2d5235ab4520a66332ee9205f71ea7;
                Array.Resize(ref groupStartPages, c2b2d5235ab4520a66332ee9205f71ea7);
                groupStartPages[c2b2d5235ab4520a66332ee9205f71ea7 - 1] = e.PageIndex;
                ((XRControl)xrLabel8).Text = "";
            }
            catch (Exception ex)
            {
            }
        }

        private void MCXCurrencyContractNew_AfterPrint(object sender, EventArgs e)
        {
            try
            {
                int PChk = 0;
                // The loop covers elements 1 through Length - 2, skipping the first and last
                // entries. Each insert goes at the recorded index plus the I - 1 pages already
                // added ahead of it. With groupStartPages = [0, 3, 7, 10], the inserts go at 3 and
                // then at 7 + 1 = 8.
                for (int I = 1; I < groupStartPages.Length - 1; I++)
                {
                    PChk++;
                    insertPageReport.CreateDocument();
                    Pages.Insert(groupStartPages[I] + I - 1, insertPageReport.Pages.First);
                }

                // When the loop ran no iterations (fewer than three entries), insertPageReport is
                // still built here before its Pages.First is read below.
                if (PChk == 0)
                    insertPageReport.CreateDocument();
                // Length - 2 + 1 is the last element. With [0, 3, 7, 10] it is 10, and the page
                // goes at 10 + 2 = 12, since two pages were inserted before it. A last index of 0
                // skips this insert.
                if (groupStartPages[groupStartPages.Length - 2 + 1] > 0)
                    if (insertPageReport.Pages.First != null)
                    {
                        insertPageReport.CreateDocument();
                        Pages.Insert(groupStartPages[groupStartPages.Length - 2 + 1] + groupStartPages.Length - 2, insertPageReport.Pages.First);
                    }

                // The document is rebuilt once more so that a first page is again taken from
                // insertPageReport and appended after the last page.
                insertPageReport.CreateDocument();
                Pages.Insert(Pages.Count, insertPageReport.Pages.First);
            }
            catch (Exception ex)
            {
            }
        }

        private void TradeDetails_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The text in ca60811d28a03502bfe33003c75e1b203 picks the side: "B" adds the
                // amount to both buy totals, and "S" adds it to c2d4a5454d462e142fd492af7b4ae8b37
                // and sellAmountTotal. Any other value adds no amount.
                detailRowCount++;
                if (((XRControl)ca60811d28a03502bfe33003c75e1b203).Text.Trim() == "B")
                {
                    // When the amount text trims to empty, "0" is prefixed so the parse yields 0.
                    // Double parsing accepts surrounding whitespace, so "  " becomes "0  " and
                    // gives 0.
                    buyAmountGrandTotal = buyAmountGrandTotal + Convert.ToDouble(((XRControl)c73645ad6d27f8890e2e687b5a18cd5c5).Text.ToString().Trim() == String.Empty ? "0" + ((XRControl)c73645ad6d27f8890e2e687b5a18cd5c5).Text : ((XRControl)c73645ad6d27f8890e2e687b5a18cd5c5).Text);
                    buyAmountTotal = buyAmountTotal + Convert.ToDouble(((XRControl)c73645ad6d27f8890e2e687b5a18cd5c5).Text.ToString().Trim() == String.Empty ? "0" + ((XRControl)c73645ad6d27f8890e2e687b5a18cd5c5).Text : ((XRControl)c73645ad6d27f8890e2e687b5a18cd5c5).Text);
                    ((XRControl)cc8fc4e9ff31bb80e154a69f9959e97d8).Text = "";
                }
                else
                    if (((XRControl)ca60811d28a03502bfe33003c75e1b203).Text.Trim() == "S")
                    {
                        c2d4a5454d462e142fd492af7b4ae8b37 = c2d4a5454d462e142fd492af7b4ae8b37 + Convert.ToDouble(((XRControl)c73645ad6d27f8890e2e687b5a18cd5c5).Text.ToString().Trim() == String.Empty ? "0" + ((XRControl)c73645ad6d27f8890e2e687b5a18cd5c5).Text : ((XRControl)c73645ad6d27f8890e2e687b5a18cd5c5).Text);
                        sellAmountTotal = sellAmountTotal + Convert.ToDouble(((XRControl)c73645ad6d27f8890e2e687b5a18cd5c5).Text.ToString().Trim() == String.Empty ? "0" + ((XRControl)c73645ad6d27f8890e2e687b5a18cd5c5).Text : ((XRControl)c73645ad6d27f8890e2e687b5a18cd5c5).Text);
                        ((XRControl)c51c1f58c87c5d56acdaf7508893aab7e).Text = "";
                    }

                // These sums run after the label clears above. On a "B" row
                // cc8fc4e9ff31bb80e154a69f9959e97d8 has just been emptied, so
                // cc461b39952a68508cbeab56955d1c1f2 gains 0 from that row. On an "S" row
                // c05e1f9fd0dd2a281ad7d1862665c3e7f gains 0 in the same way.
                cc461b39952a68508cbeab56955d1c1f2 = cc461b39952a68508cbeab56955d1c1f2 + Convert.ToDouble(((XRControl)cc8fc4e9ff31bb80e154a69f9959e97d8).Text.ToString().Trim() == String.Empty ? "0" + ((XRControl)cc8fc4e9ff31bb80e154a69f9959e97d8).Text : ((XRControl)cc8fc4e9ff31bb80e154a69f9959e97d8).Text);
                c05e1f9fd0dd2a281ad7d1862665c3e7f = c05e1f9fd0dd2a281ad7d1862665c3e7f + Convert.ToDouble(((XRControl)c51c1f58c87c5d56acdaf7508893aab7e).Text.ToString().Trim() == String.Empty ? "0" + ((XRControl)c51c1f58c87c5d56acdaf7508893aab7e).Text : ((XRControl)c51c1f58c87c5d56acdaf7508893aab7e).Text);
                // Both results are absolute differences, never negative. For example, buy 100 and
                // sell 250 give amountDifference 150, and swapping the two values gives the same
                // 150.
                netQuantityTotal = cc461b39952a68508cbeab56955d1c1f2 > c05e1f9fd0dd2a281ad7d1862665c3e7f ? cc461b39952a68508cbeab56955d1c1f2 - c05e1f9fd0dd2a281ad7d1862665c3e7f : c05e1f9fd0dd2a281ad7d1862665c3e7f - cc461b39952a68508cbeab56955d1c1f2;
                amountDifference = sellAmountTotal > buyAmountTotal ? sellAmountTotal - buyAmountTotal : buyAmountTotal - sellAmountTotal;
            }
            catch (Exception ex)
            {
            }
        }

        private void GroupFooter4_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Prefixing "0" lets empty text parse as 0, and rounding keeps two decimals. For
                // example, "1234.567" becomes 1234.57 and then "1,234.57". Text with a leading
                // minus becomes "0-..." and fails to parse, so the label keeps its text.
                double strBuyValue = Math.Round(Convert.ToDouble("0" + ((XRControl)cc8fc4e9ff31bb80e154a69f9959e97d8).Text.ToString()), 2);
                ((XRControl)cc8fc4e9ff31bb80e154a69f9959e97d8).Text = String.Format("{0:###,###,##0.00}", strBuyValue);
            }
            catch (Exception ex)
            {
            }
        }

        private void TradeDetails1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The total shown in c3c43341a58ca1898bf9c49e6d609e7d4 is the sell running total
                // plus c820ad5d688f9487f91910a83fea9f4e8, the sum of this band's amounts. The
                // format gives at least "0.00", with group separators from thousands up.
                c820ad5d688f9487f91910a83fea9f4e8 = c820ad5d688f9487f91910a83fea9f4e8 + Convert.ToDouble(((XRControl)cd17851cb352a2c6c705474d576fd4b25).Text.ToString().Trim() == String.Empty ? "0" + ((XRControl)cd17851cb352a2c6c705474d576fd4b25).Text : ((XRControl)cd17851cb352a2c6c705474d576fd4b25).Text);
                ((XRControl)c3c43341a58ca1898bf9c49e6d609e7d4).Text = String.Format("{0:###,###,##0.00}", (c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8));
                ((XRControl)c781e09a467e53efbbbfb068d0ee9cc58).Text = String.Format("{0:###,###,##0.00}", (buyAmountGrandTotal));
                // The larger side minus the smaller is shown, so the difference text is never
                // negative. With 500 against a buy total of 320, the text is "180.00" and
                // GetNoInWords receives 180.
                if ((c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8) > buyAmountGrandTotal)
                {
                    ((XRControl)c6937483495cde0547abab66ca59c30a4).Text = String.Format("{0:###,###,##0.00}", ((c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8) - buyAmountGrandTotal));
                    ((XRControl)c8794298baaefb8f7a63c0240759ec044).Text = "";
                    // The inner check repeats the outer comparison as an absolute value. The words
                    // label is filled only when the difference is nonzero and is emptied when the
                    // two sides are equal.
                    if (Math.Abs(Convert.ToDouble(buyAmountGrandTotal - (c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8))) > 0)
                    {
                        ((XRControl)ctxtAmountInRs).Text = " " + GetNoInWords(Math.Abs(Convert.ToDouble(buyAmountGrandTotal - (c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8))));
                    }
                    else
                    {
                        ((XRControl)ctxtAmountInRs).Text = "";
                    }
                }
                else
                {
                    ((XRControl)c6937483495cde0547abab66ca59c30a4).Text = String.Format("{0:###,###,##0.00}", (buyAmountGrandTotal - (c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8)));
                    ((XRControl)c8794298baaefb8f7a63c0240759ec044).Text = "";
                    // In this branch the sell side is less than or equal to buyAmountGrandTotal.
                    // Equal totals show "0.00" and leave the words label empty.
                    if (Math.Abs(Convert.ToDouble(((c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8) - buyAmountGrandTotal))) > 0)
                    {
                        ((XRControl)ctxtAmountInRs).Text = " " + GetNoInWords(Math.Abs(Convert.ToDouble(((c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8) - buyAmountGrandTotal))));
                    }
                    else
                    {
                        ((XRControl)ctxtAmountInRs).Text = "";
                    }
                }
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// The two fields are joined after fixed prefixes without a null check. A null field adds
        /// nothing to the concatenated string.
        /// </summary>
        private void MCXCurrencyContractNew_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                ((XRControl)ctxtRegistrationNumber).Text = "MCX-CRR No.:" + cc2969cf025c6f7edee77c900f1525ae6 + " Regn No:" + c04755ba503b6a733d17ce470b177d6db;
            }
            catch (Exception ex)
            {
            }
        }

        private void GroupHeader3_BeforePrint(object sender, CancelEventArgs e)
        {
            // The two texts are joined with no separator, and the result goes into both labels.
            try
            {
                ((XRControl)xrLabel18).Text = ((XRControl)xrLabel30).Text.Trim() + ((XRControl)xrLabel16).Text.Trim();
                ((XRControl)ctxtPlaceInstalled).Text = ((XRControl)xrLabel30).Text.Trim() + ((XRControl)xrLabel16).Text.Trim();
            }
            catch (Exception ex)
            {
            }
        }

        private void GroupHeader3_BeforePrint_1(object sender, CancelEventArgs e)
        {
            try
            {
                // ClientCode is kept in a field for the "Unique client code" texts below. If
                // GetCurrentColumnValue returns null, ToString throws, the catch ends the method,
                // and the labels not yet set keep their earlier text.
                c731c4210cd3bd6e0d1f8625a48d643a2 = GetCurrentColumnValue("ClientCode").ToString().Trim();
                // An empty PoaCode selects the client's own columns; otherwise the Poa-side
                // columns are used. Each address line takes its column, or the next column when
                // that one is empty. So an empty ClientShortName puts ClientName1 on both the
                // first and second lines.
                if (GetCurrentColumnValue("PoaCode").ToString().Trim() == String.Empty)
                {
                    ((XRControl)ctxtClientAddress1).Text = GetCurrentColumnValue("ClientShortName").ToString().Trim() == String.Empty ? GetCurrentColumnValue("ClientName1").ToString().Trim() : GetCurrentColumnValue("ClientShortName").ToString().Trim();
                    ((XRControl)ctxtClientAddress2).Text = GetCurrentColumnValue("ClientName1").ToString().Trim() == String.Empty ? GetCurrentColumnValue("ClientName2").ToString().Trim() : GetCurrentColumnValue("ClientName1").ToString().Trim();
                    ((XRControl)ctxtClientAddress3).Text = GetCurrentColumnValue("ClientName2").ToString().Trim() == String.Empty ? (GetCurrentColumnValue("Ad1").ToString().Trim() + ", " + GetCurrentColumnValue("Ad11").ToString().Trim() + ", " + GetCurrentColumnValue("Ad13").ToString().Trim()) : GetCurrentColumnValue("ClientName2").ToString().Trim();
                    ((XRControl)c4649459b20b3473d4b0a1849bb8b5198).Text = GetCurrentColumnValue("ClientName2").ToString().Trim() == String.Empty ? ("Unique client code: " + c731c4210cd3bd6e0d1f8625a48d643a2) : (GetCurrentColumnValue("Ad1").ToString().Trim() == String.Empty ? "" : GetCurrentColumnValue("Ad1").ToString().Trim() + ", ") + GetCurrentColumnValue("Ad11").ToString().Trim() + ", " + GetCurrentColumnValue("EmailId").ToString().Trim() + ", " + GetCurrentColumnValue("Ad13").ToString().Trim();
                    ((XRControl)ctxtPANNo).Text = ((XRControl)c4649459b20b3473d4b0a1849bb8b5198).Text.ToString().Trim().Substring(0, 3) == "PAN" ? "" : ("Unique client code: " + c731c4210cd3bd6e0d1f8625a48d643a2);
                }
                else
                {
                    ((XRControl)ctxtClientAddress1).Text = GetCurrentColumnValue("PoaCode").ToString().Trim() == String.Empty ? GetCurrentColumnValue("Name").ToString().Trim() : GetCurrentColumnValue("PoaCode").ToString().Trim();
                    ((XRControl)ctxtClientAddress2).Text = GetCurrentColumnValue("Name").ToString().Trim() == String.Empty ? GetCurrentColumnValue("name2").ToString().Trim() : GetCurrentColumnValue("Name").ToString().Trim();
                    ((XRControl)ctxtClientAddress3).Text = GetCurrentColumnValue("name2").ToString().Trim() == String.Empty ? (GetCurrentColumnValue("Add1").ToString().Trim() + ", " + GetCurrentColumnValue("Add2").ToString().Trim() + ", " + GetCurrentColumnValue("Add3").ToString().Trim()) : GetCurrentColumnValue("name2").ToString().Trim();
                    ((XRControl)c4649459b20b3473d4b0a1849bb8b5198).Text = GetCurrentColumnValue("name2").ToString().Trim() == String.Empty ? ("Unique client code: " + c731c4210cd3bd6e0d1f8625a48d643a2) : (GetCurrentColumnValue("Add1").ToString().Trim() == String.Empty ? "" : GetCurrentColumnValue("Add1").ToString().Trim() + ", ") + GetCurrentColumnValue("Add2").ToString().Trim() + ", " + GetCurrentColumnValue("Email").ToString().Trim() + ", " + GetCurrentColumnValue("Add3").ToString().Trim();
                    ((XRControl)ctxtPANNo).Text = ((XRControl)c4649459b20b3473d4b0a1849bb8b5198).Text.ToString().Trim().Substring(0, 3) == "PAN" ? "" : ("Unique client code: " + c731c4210cd3bd6e0d1f8625a48d643a2);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The three labels are cleared first, so a failure below does not leave the previous
        /// group's dealing address showing.
        /// </summary>
        private void GroupHeader3_BeforePrint1(object sender, CancelEventArgs e)
        {
            try
            {
                ((XRControl)ctxtDealingAddress1).Text = "";
                ((XRControl)ctxtDealingAddress2).Text = "";
                ((XRControl)ctxtDealingAddress3).Text = "";
                // Unlike the client header handler, this one checks each column for null before
                // calling ToString. A missing value then becomes an empty string instead of ending
                // the handler.
                string Address1 = GetCurrentColumnValue("Address1") == null ? "" : GetCurrentColumnValue("Address1").ToString().Trim();
                string Address2 = GetCurrentColumnValue("Address2") == null ? "" : GetCurrentColumnValue("Address2").ToString().Trim();
                // An empty line takes the next line's value. For example, Address1 "", Address2
                // "X" and Address3 "Y" print as "X", "X", "Y". The third label is always Address3.
                string Address3 = GetCurrentColumnValue("Address3") == null ? "" : GetCurrentColumnValue("Address3").ToString().Trim();
                ((XRControl)ctxtDealingAddress1).Text = Address1.ToString().Trim() == String.Empty ? Address2.Trim() : Address1.Trim();
                ((XRControl)ctxtDealingAddress2).Text = Address2.ToString().Trim() == String.Empty ? Address3.Trim() : Address2.Trim();
                ((XRControl)ctxtDealingAddress3).Text = Address3.ToString().Trim() == String.Empty ? "" : Address3.Trim();
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
    }
}
