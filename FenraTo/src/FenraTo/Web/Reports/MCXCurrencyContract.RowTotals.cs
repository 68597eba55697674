/*
 * Event handlers for a DevExpress report that turn the current data row into printed text, keep
 * running amount totals, and splice pages from a second report into the finished document. The
 * report header zeroes the report-wide totals once, each group header zeroes the per-row amounts,
 * each detail row parses amounts from its labels and adds to one of two totals, and the group
 * footer formats those totals. Because the totals are reset only in the report header, each group
 * footer shows sums accumulated since the start of the report, not per group. Other handlers trim,
 * format or assemble label text from data columns. Every handler swallows exceptions, so a failure
 * leaves the affected labels with whatever text they already had.
 */
namespace FenraTo.Web.Reports
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using SolvoRa.Report;
    using System;
    using System.ComponentModel;
    using StringDecoder = A.c93c9090fce146c51ea49e0e5f6e5008f;

    public partial class MCXCurrencyContract : ReportBase
    {
        /// <summary>
        /// Runs at each group start and zeroes the per-row amounts, so values from the last row of
        /// the previous group do not carry into the new group.
        /// </summary>
        private void GroupHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            this.rowCounter = 0.0;
            this.payInAmount = 0.0;
            this.payInMarLoadAmount = 0.0;
            this.marLoadAmount = 0.0;
            this.dMarLoadAmount = 0.0;
            this.loadAmount = 0.0;
            this.interestAmount = 0.0;
        }

        /// <summary>
        /// Runs once before any row and zeroes the report-wide totals that Detail_BeforePrint adds
        /// to and GroupFooter_BeforePrint prints.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            this.totalMarLoadAmount = 0.0;
            this.totalPayInAmount = 0.0;
            this.totalAdjustmentAmount = 0.0;
        }

        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                this.rowCounter += 1.0;
                // Keeps only the last 10 characters, e.g. "AB1234567890" becomes "1234567890".
                // Text shorter than 10 characters makes Substring throw, and the catch then skips
                // the rest of the method, so that row adds nothing to the totals.
                this.ctxtRefNo1.Text = this.ctxtRefNo1.Text.Substring(this.ctxtRefNo1.Text.Length - 10);
                this.ctxtRefNo2.Text = this.ctxtRefNo2.Text.Substring(this.ctxtRefNo2.Text.Length - 10);
                // The trimmed transaction type picks which labels feed the row amounts and which
                // running total grows; a type matching neither decoded string leaves all amounts
                // and totals untouched.
                if (this.lblTransactionType.Text.Trim() == StringDecoder.ccd1c3805b5781de7957985d36787f8bd(254574))
                {
                    this.marLoadAmount = Convert.ToDouble((this.ctxtMarLoadAmount.Text.ToString().Trim() == string.Empty) ? (StringDecoder.ccd1c3805b5781de7957985d36787f8bd(8297) + this.ctxtMarLoadAmount.Text) : this.ctxtMarLoadAmount.Text);
                    this.dMarLoadAmount = Convert.ToDouble((this.dtxtMarLoadAmount.Text.ToString().Trim() == string.Empty) ? (StringDecoder.ccd1c3805b5781de7957985d36787f8bd(8297) + this.dtxtMarLoadAmount.Text) : this.dtxtMarLoadAmount.Text);
                    // In this branch dtxtMarLoadAmount is added to totalPayInAmount, which the
                    // footer prints as the pay-in total.
                    this.totalPayInAmount += Convert.ToDouble((this.dtxtMarLoadAmount.Text.ToString().Trim() == string.Empty) ? (StringDecoder.ccd1c3805b5781de7957985d36787f8bd(8297) + this.dtxtMarLoadAmount.Text) : this.dtxtMarLoadAmount.Text);
                    this.loadAmount = Convert.ToDouble((this.ctxtMarLoadAmount.Text.ToString().Trim() == string.Empty) ? (StringDecoder.ccd1c3805b5781de7957985d36787f8bd(8297) + this.ctxtMarLoadAmount.Text) : this.ctxtMarLoadAmount.Text);
                    this.interestAmount = Convert.ToDouble((this.dtxtMarLoadAmount.Text.ToString().Trim() == string.Empty) ? (StringDecoder.ccd1c3805b5781de7957985d36787f8bd(8297) + this.dtxtMarLoadAmount.Text) : this.dtxtMarLoadAmount.Text);
                }
                else if (this.lblTransactionType.Text.Trim() == StringDecoder.ccd1c3805b5781de7957985d36787f8bd(254571))
                {
                    this.payInAmount = Convert.ToDouble((this.ctxtLoadAmount.Text.ToString().Trim() == string.Empty) ? (StringDecoder.ccd1c3805b5781de7957985d36787f8bd(8297) + this.ctxtLoadAmount.Text) : this.ctxtLoadAmount.Text);
                    this.payInMarLoadAmount = Convert.ToDouble((this.dtxtMarLoadAmount.Text.ToString().Trim() == string.Empty) ? (StringDecoder.ccd1c3805b5781de7957985d36787f8bd(8297) + this.dtxtMarLoadAmount.Text) : this.dtxtMarLoadAmount.Text);
                    // In this branch the same dtxtMarLoadAmount label is added to
                    // totalMarLoadAmount instead, which the footer prints together with the
                    // adjustment total.
                    this.totalMarLoadAmount += Convert.ToDouble((this.dtxtMarLoadAmount.Text.ToString().Trim() == string.Empty) ? (StringDecoder.ccd1c3805b5781de7957985d36787f8bd(8297) + this.dtxtMarLoadAmount.Text) : this.dtxtMarLoadAmount.Text);
                    this.loadAmount = Convert.ToDouble((this.dtxtLoadAmount.Text.ToString().Trim() == string.Empty) ? (StringDecoder.ccd1c3805b5781de7957985d36787f8bd(8297) + this.dtxtLoadAmount.Text) : this.dtxtLoadAmount.Text);
                    this.interestAmount = Convert.ToDouble((this.dtxtInterestOnDelAmount.Text.ToString().Trim() == string.Empty) ? (StringDecoder.ccd1c3805b5781de7957985d36787f8bd(8297) + this.dtxtInterestOnDelAmount.Text) : this.dtxtInterestOnDelAmount.Text);
                }
                this.rowCounter += 1.0;
            }
            catch (Exception)
            {
            }
        }

        private void ctxtClientCode_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Keeps the last 7 characters, e.g. "ABC12345678" becomes "2345678"; text shorter
                // than 7 characters throws, and the label keeps its full text.
                this.ctxtClientCode.Text = this.ctxtClientCode.Text.Substring(this.ctxtClientCode.Text.Length - 7);
            }
            catch (Exception)
            {
            }
        }

        private void ctxtLoadAmount_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The decoded string is prepended before parsing, and Math.Round uses
                // round-half-to-even, so 2.125 becomes 2.12, not 2.13.
                double num = Math.Round(Convert.ToDouble(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(8297) + this.ctxtLoadAmount.Text.ToString()), 2);
                // If parsing fails, the catch leaves the unformatted text in the label.
                this.ctxtLoadAmount.Text = string.Format(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(174834), num);
            }
            catch (Exception)
            {
            }
        }

        private void GroupFooter_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // With totalMarLoadAmount 400 and totalAdjustmentAmount 100 this prints 500; the
                // pay-out line below then gives totalPayInAmount 1500 minus 500, which is 1000.
                this.ctxtTotalMarLoadAmount.Text = string.Format(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(174834), this.totalMarLoadAmount + this.totalAdjustmentAmount);
                this.ctxtTotalPayInAmount.Text = string.Format(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(174834), this.totalPayInAmount);
                this.ctxtTotalPayOutAmount.Text = string.Format(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(174834), this.totalPayInAmount - (this.totalMarLoadAmount + this.totalAdjustmentAmount));
            }
            catch (Exception)
            {
            }
        }

        private void ctxtRegistrationNumber_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Joins a decoded prefix, registrationPart1, a decoded separator and
                // registrationPart2 into one string.
                this.ctxtRegistrationNumber.Text = StringDecoder.ccd1c3805b5781de7957985d36787f8bd(546695) + this.registrationPart1 + StringDecoder.ccd1c3805b5781de7957985d36787f8bd(472766) + this.registrationPart2;
            }
            catch (Exception)
            {
            }
        }

        private void xrLabel18_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Both labels receive the same text: the trimmed xrLabel30 text followed directly
                // by the trimmed xrLabel16 text, with nothing between them.
                this.xrLabel18.Text = this.xrLabel30.Text.Trim() + this.xrLabel16.Text.Trim();
                this.dtxtInstalledDate.Text = this.xrLabel30.Text.Trim() + this.xrLabel16.Text.Trim();
            }
            catch (Exception)
            {
            }
        }

        private void ClientAddress_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Reads columns from the current data row; a null column value makes ToString
                // throw, and every label not yet set keeps its earlier text.
                this.clientCode = base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156697)).ToString().Trim();
                // Whether this column is blank picks one of two column sets for the address; each
                // branch fills the same four labels in the same way.
                if (base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156712)).ToString().Trim() == string.Empty)
                {
                    // Each address line falls back to the next column when its own column is
                    // blank, so one blank column moves the following line up instead of printing
                    // an empty line.
                    this.ctxtClientAddress1.Text = (base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156739)).ToString().Trim() == string.Empty) ? base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156758)).ToString().Trim() : base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156739)).ToString().Trim();
                    this.ctxtClientAddress2.Text = (base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156758)).ToString().Trim() == string.Empty) ? base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156777)).ToString().Trim() : base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156758)).ToString().Trim();
                    this.ctxtClientAddress3.Text = (base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156777)).ToString().Trim() == string.Empty) ? ((base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156796)).ToString().Trim() + StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156807) + base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156836)).ToString().Trim()) + StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156853) + base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156858)).ToString().Trim()) : base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156777)).ToString().Trim();
                    // A blank third address column makes the reference the decoded prefix plus
                    // clientCode; otherwise it is composed from columns, and the first part with
                    // its separator is dropped when that column is blank.
                    this.ctxtClientReference.Text = (base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156777)).ToString().Trim() == string.Empty) ? (StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156888) + this.clientCode) : ((((base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156796)).ToString().Trim() == string.Empty) ? "" : (base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156796)).ToString().Trim() + StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156807))) + base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156836)).ToString().Trim() + StringDecoder.ccd1c3805b5781de7957985d36787f8bd(2154) + base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156875)).ToString().Trim() + StringDecoder.ccd1c3805b5781de7957985d36787f8bd(2154) + base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156858)).ToString().Trim()));
                    // Compares the first three characters of the reference with a decoded string:
                    // a match clears this label, otherwise it gets the decoded prefix plus
                    // clientCode. A reference shorter than three characters makes Substring throw,
                    // and the label keeps its earlier text.
                    this.ctxtPANNo.Text = ((this.ctxtClientReference.Text.ToString().Trim().Substring(0, 3) == StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156909)) ? "" : (StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156888) + this.clientCode));
                }
                else
                {
                    this.ctxtClientAddress1.Text = (base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156712)).ToString().Trim() == string.Empty) ? base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156916)).ToString().Trim() : base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156712)).ToString().Trim();
                    this.ctxtClientAddress2.Text = (base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156916)).ToString().Trim() == string.Empty) ? base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156943)).ToString().Trim() : base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156916)).ToString().Trim();
                    // Same fallback as the other branch, composed from this branch's columns with
                    // the same decoded separators.
                    this.ctxtClientAddress3.Text = (base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156943)).ToString().Trim() == string.Empty) ? ((base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(472943)).ToString().Trim() + StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156807) + base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156989)).ToString().Trim()) + StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156853) + base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(157014)).ToString().Trim()) : base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156943)).ToString().Trim();
                    // The fallback prefix here is a different decoded string from the one used in
                    // the first branch.
                    this.ctxtClientReference.Text = (base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156943)).ToString().Trim() == string.Empty) ? (StringDecoder.ccd1c3805b5781de7957985d36787f8bd(157060) + this.clientCode) : ((((base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(472943)).ToString().Trim() == string.Empty) ? "" : (base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(472943)).ToString().Trim() + StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156807))) + base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156989)).ToString().Trim() + StringDecoder.ccd1c3805b5781de7957985d36787f8bd(2154) + base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(157039)).ToString().Trim() + StringDecoder.ccd1c3805b5781de7957985d36787f8bd(2154) + base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(157014)).ToString().Trim()));
                    this.ctxtPANNo.Text = ((this.ctxtClientReference.Text.ToString().Trim().Substring(0, 3) == StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156909)) ? "" : (StringDecoder.ccd1c3805b5781de7957985d36787f8bd(156888) + this.clientCode));
                }
            }
            catch (Exception)
            {
            }
        }

        private void xrLabel29_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                string str = string.Empty;
                string str2 = string.Empty;
                string str3 = string.Empty;
                // Each non-empty footer part gets its own decoded prefix; empty parts stay as
                // empty strings.
                if (this.footerPart1 != string.Empty)
                {
                    str = StringDecoder.ccd1c3805b5781de7957985d36787f8bd(382659) + this.footerPart1;
                }
                if (this.footerPart3 != string.Empty)
                {
                    str3 = StringDecoder.ccd1c3805b5781de7957985d36787f8bd(492200) + this.footerPart3;
                }
                if (this.footerPart2 != string.Empty)
                {
                    str2 = this.footerPart2;
                }
                this.xrLabel29.Text = str + str3 + str2;
                // This assignment sets the label's final text: a decoded prefix, the trimmed first
                // part (which holds its prefix when footerPart1 is non-empty), then footerPart2
                // and footerPart3 as stored, each after the same decoded separator.
                this.xrLabel29.Text = StringDecoder.ccd1c3805b5781de7957985d36787f8bd(546790) + str.Trim() + StringDecoder.ccd1c3805b5781de7957985d36787f8bd(151218) + this.footerPart2 + StringDecoder.ccd1c3805b5781de7957985d36787f8bd(151218) + this.footerPart3;
            }
            catch (Exception)
            {
            }
        }

        private void DealingAddress_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Clears the labels first, so if a column read fails the labels are blank rather
                // than showing the previous row's address.
                this.ctxtDealingAddress1.Text = "";
                this.ctxtDealingAddress2.Text = "";
                this.ctxtDealingAddress3.Text = "";
                // A null column value becomes the decoded string, so ToString is called only on
                // non-null values.
                string str = (base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(247138)) == null) ? StringDecoder.ccd1c3805b5781de7957985d36787f8bd(2154) : base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(247138)).ToString().Trim();
                string str2 = (base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(247169)) == null) ? StringDecoder.ccd1c3805b5781de7957985d36787f8bd(2154) : base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(247169)).ToString().Trim();
                string str3 = (base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(247200)) == null) ? StringDecoder.ccd1c3805b5781de7957985d36787f8bd(2154) : base.GetCurrentColumnValue(StringDecoder.ccd1c3805b5781de7957985d36787f8bd(247200)).ToString().Trim();
                this.ctxtDealingAddress1.Text = (str.ToString().Trim() == string.Empty) ? str2.Trim() : str.Trim();
                this.ctxtDealingAddress2.Text = (str2.ToString().Trim() == string.Empty) ? str3.Trim() : str2.Trim();
                this.ctxtDealingAddress3.Text = (str3.ToString().Trim() == string.Empty) ? StringDecoder.ccd1c3805b5781de7957985d36787f8bd(2154) : str3.Trim();
            }
            catch (Exception)
            {
            }
        }

        private void xrLabel8_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try
            {
                // Each time xrLabel8 is placed on a page, the array grows by one and stores that
                // page's index, so pageIndexes lists, in print order, the pages carrying the
                // label; the label itself prints blank.
                this.pageCount++;
                Array.Resize<int>(ref this.pageIndexes, this.pageCount);
                this.pageIndexes[this.pageCount - 1] = e.PageIndex;
                this.xrLabel8.Text = "";
            }
            catch (Exception)
            {
            }
        }

        private void MCXCurrencyContract_AfterPrint(object sender, EventArgs e)
        {
            try
            {
                int num = 0;
                // Loops over every recorded index except the first and the last. Each earlier
                // insertion shifts later pages by one, so i - 1 is added: with indexes [0,3,5,8] a
                // page goes in at 3, then at 5+1=6.
                for (int i = 1; i < (this.pageIndexes.Length - 1); i++)
                {
                    num++;
                    // Regenerates the inserted report before each insertion, so Pages.First comes
                    // from a freshly created document.
                    this.insertedPageReport.CreateDocument();
                    base.Pages.Insert(this.pageIndexes[i] + (i - 1), this.insertedPageReport.Pages.First);
                }
                // When the loop inserted nothing (two or fewer indexes), the inserted report still
                // has to be created before Pages.First is read below.
                if (num == 0)
                {
                    this.insertedPageReport.CreateDocument();
                }
                // Length - (2 - 1) is the last index. For [0,3,5,8] the value 8 is above 0, so a
                // page goes in at 8 + 2 = 10, which is where the original page 8 sits after the
                // two earlier insertions. An empty array throws here, and the end page below is
                // then not appended.
                if (this.pageIndexes[this.pageIndexes.Length - (2 - 1)] > 0)
                {
                    if (this.insertedPageReport.Pages.First != null)
                    {
                        base.Pages.Insert(this.pageIndexes[this.pageIndexes.Length - (2 - 1)] + (this.pageIndexes.Length - 2), this.insertedPageReport.Pages.First);
                        this.insertedPageReport.CreateDocument();
                    }
                }
                this.insertedPageReport.CreateDocument();
                // After the positional insertions, one more freshly created page is always
                // appended after the last page.
                base.Pages.Insert(base.Pages.Count, this.insertedPageReport.Pages.First);
            }
            catch (Exception)
            {
            }
        }
    }
}
