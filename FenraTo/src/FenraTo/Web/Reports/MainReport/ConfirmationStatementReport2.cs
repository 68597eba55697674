/*
 * Computes and fills in the label texts, highlight colours and section visibility of a DevExpress
 * confirmation statement report while it prints. Each handler runs as its control's BeforePrint
 * event and reads or writes other controls and fields kept across events: payable and report
 * totals, five running allowance totals, a footer counter and two colour toggles. Some values only
 * make sense in print order, such as XrLabel76 resetting the allowance totals that XrLabel125
 * accumulates and later labels display. A final handler regroups the finished document's bookmarks
 * by their text.
 */
namespace FenraTo.Web.Reports.MainReport
{
    using System;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Drawing;
    using System.Collections;

    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Parameters;
    using BLL;
    using Model;
    using DevExpress.XtraPrinting;

    public partial class ConfirmationStatementReport2 : SolvoRa.Report.ReportBase
    {
        private void xrLabel74_BeforePrint(object sender, CancelEventArgs e)
        {
            // A blank or whitespace label counts as 0, so for example 10 and blank gives a
            // difference of 10 formatted through the varNonMatch resource.
            double check1 = string.IsNullOrWhiteSpace(chkNameAsPerCard.Text)==true?0: Convert.ToDouble(chkNameAsPerCard.Text);
            double check3 = string.IsNullOrWhiteSpace(XrLabel83.Text)==true?0: Convert.ToDouble(XrLabel83.Text);

            xrLabel184.Text = Convert.ToString(string.Format(Resource.GetValue("MyResource", "varNonMatch"), check1 - check3));
        }

        private void XrLabel169_BeforePrint(object sender, CancelEventArgs e)
        {
            // Both totals are kept in fields so XrLabel59_BeforePrint can compare them later
            // without re-reading the summaries.
            TotalPayableamount = Convert.ToDouble(xrTotalAmount.Summary.GetResult());
            TotalReportAmount = Convert.ToDouble(xrReportAmount.Summary.GetResult());

            difference = TotalPayableamount - TotalReportAmount;

            // Only the size of the gap is shown: payable 100 and report 120 give -20, which is
            // flipped to 20 and printed as "20.00".
            if (difference < 0)
                difference = difference * -1;

            // A zero difference clears XrLabel174, so matching totals print no number.
            if (difference > 0)
                XrLabel174.Text = difference.ToString("0.00");
            else
                XrLabel174.Text = string.Empty;

        }

        private void XrLabel59_BeforePrint(object sender, CancelEventArgs e)
        {
            // This reads the totals stored by XrLabel169_BeforePrint, so it only gives current
            // values if that handler runs first. When the totals are equal, XrLabel51 is cleared.
            if (TotalPayableamount > TotalReportAmount)
                XrLabel51.Text = "Y";

            if (TotalPayableamount < TotalReportAmount)
                XrLabel51.Text = "N";

            if (TotalPayableamount == TotalReportAmount)
                XrLabel51.Text = string.Empty;
        }

        private void XrLabel98_BeforePrint(object sender, CancelEventArgs e)
        {
            // The hours are added only when both labels have text. If either is empty, XrLabel151
            // is cleared.
            if (XrLabel92.Text != "" & XrLabel99.Text != "")
            {
                // The outer check already ensures both texts are non-empty, so both values are
                // parsed from the labels here.
                double currentTaken = XrLabel92.Text != "" ? Convert.ToDouble(XrLabel92.Text) : 0;
                double lastTaken = XrLabel99.Text != "" ? Convert.ToDouble(XrLabel99.Text) : 0;

                // For example 40 and 35 hours give 75, formatted through the varvalue resource;
                // XrLabel29_BeforePrint later parses this text back into a number.
                XrLabel151.Text = Convert.ToString(string.Format(Resource.GetValue("MyResource", "varvalue"), currentTaken + lastTaken));
            }
            else
            {
                XrLabel151.Text = string.Empty;
            }

        }

        private void XrLabel29_BeforePrint(object sender, CancelEventArgs e)
        {
            if (XrLabel151.Text != "")
            {
                // This parse relies on the varvalue format written by XrLabel98_BeforePrint
                // producing plain numeric text.
                double getHoursserved = Convert.ToDouble(XrLabel151.Text);
                double getHoursServedAsPerDb = Convert.ToDouble(XrLabel130.Summary.GetResult());

                double shrthours = 0;
                // This gives the share missed as a percentage of the hours served. For example, 6
                // hours from the database against 120 hours served gives 5. If getHoursserved is
                // 0, the division is skipped.
                if (getHoursServedAsPerDb > 0 && getHoursserved > 0)
                    shrthours = (getHoursServedAsPerDb * 100) / getHoursserved;

                // When the share is zero, XrLabel236 is not written and keeps whatever text it
                // already had.
                if (shrthours > 0)
                    XrLabel236.Text = Convert.ToString(string.Format(Resource.GetValue("MyResource", "varMissPer"), shrthours));
            }
        }

        private void SubReport3_BeforePrint(object sender, CancelEventArgs e)
        {
            // Any non-zero value leaves GroupFooter1's visibility as it was; this handler never
            // turns it back on.
            if (Convert.ToInt32(ShowOSDetails.Value) == 0)
                GroupFooter1.Visible = false;
        }

        private void ccheck_BeforePrint(object sender, CancelEventArgs e)
        {
            // B rows are yellow and T rows light green; E rows alternate between light cyan and
            // transparent through TransColor, so consecutive E rows print cyan, clear, cyan. B and
            // T rows do not reset the toggle, and any TransColor value other than 1 gives
            // transparent and sets it back to 1.
            if (Convert.ToString(ccheck.Text) == "B")
                ccheck.BackColor = Color.Yellow;
            else if (Convert.ToString(ccheck.Text) == "T")
                ccheck.BackColor = Color.LightGreen;
            else if (Convert.ToString(ccheck.Text) == "E")
            {
                if (TransColor == 1)
                {
                    ccheck.BackColor = Color.LightCyan;
                    TransColor = 2;
                }
                else
                {
                    ccheck.BackColor = Color.Transparent;
                    TransColor = 1;
                }
            }
        }

        private void check_BeforePrint(object sender, CancelEventArgs e)
        {
            // Same colouring as ccheck_BeforePrint, but with its own checkTransColor toggle so the
            // two controls alternate independently of each other.
            if (Convert.ToString(check.Text) == "B")
                check.BackColor = Color.Yellow;
            else if (Convert.ToString(check.Text) == "T")
                check.BackColor = Color.LightGreen;
            else if (Convert.ToString(check.Text) == "E")
            {
                if (checkTransColor == 1)
                {
                    check.BackColor = Color.LightCyan;
                    checkTransColor = 2;
                }
                else
                {
                    check.BackColor = Color.Transparent;
                    checkTransColor = 1;
                }
            }
        }

        private void XrLabel53_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void XrLabel151_BeforePrint(object sender, CancelEventArgs e)
        {
            if (XrLabel163.Text.Trim() != "")
            {
                XrLabel163.Text = XrLabel163.Text;
            }
            else
            {
                XrLabel163.Text = string.Empty;
            }
            if (XrLabel169.Text.Trim() != "")
            {
                XrLabel169.Text = XrLabel169.Text;
            }
            else
            {
                XrLabel169.Text = string.Empty;
            }
            // A blank label becomes "0" followed by its blank text, which parses as 0, so an empty
            // value counts as zero instead of failing.
            double a1 = Convert.ToDouble(XrLabel163.Text.ToString().Trim() == "" ? "0" + XrLabel163.Text : XrLabel163.Text);
            double a2 = Convert.ToDouble(XrLabel169.Text.ToString().Trim() == "" ? "0" + XrLabel169.Text : XrLabel169.Text);

            // The first value is shown with the statutory label only when it is positive and the
            // second is zero; otherwise the second is shown with the amendment label. For example
            // 12.5 and 0 give 12.5 (statutory), while 12.5 and 3 give 3 (amendment).
            if (a1 > 0 & a2 == 0)
            {
                XrLabel163.Text = string.Format(Resource.GetValue("MyResource", "varvalue1"), a1);
                XrLabel178.Text = Resource.GetValue("MyResource", "statutoryLabel");


            }
            else
            {
                XrLabel163.Text = string.Format(Resource.GetValue("MyResource", "varvalue1"), a2);
                XrLabel178.Text = Resource.GetValue("MyResource", "amendmentLabel");



            }
        }

        private void XrLabel125_BeforePrint(object sender, CancelEventArgs e)
        {
            // Each print of XrLabel125 adds the five label values to their running totals, with
            // blank labels adding 0; XrLabel76_BeforePrint sets them back to zero.
            dblTotalMealAllowances += string.IsNullOrWhiteSpace(XrLabel95.Text) ? 0 : Convert.ToDouble(XrLabel95.Text);
            dblTotalMealAllowances1 += string.IsNullOrWhiteSpace(XrLabel133.Text) ? 0 : Convert.ToDouble(XrLabel133.Text);

            dblTotalMealAllowances2 += string.IsNullOrWhiteSpace(XrLabel80.Text) ? 0 : Convert.ToDouble(XrLabel80.Text);
            dblTotalMealAllowances3 += string.IsNullOrWhiteSpace(XrLabel136.Text) ? 0 : Convert.ToDouble(XrLabel136.Text);
            dblTotalMealAllowances4 += string.IsNullOrWhiteSpace(XrLabel137.Text) ? 0 : Convert.ToDouble(XrLabel137.Text);

        }

        private void XrLabel38_BeforePrint(object sender, CancelEventArgs e)
        {
            // XrLabel38 shows the XrLabel133 total, XrLabel54 the XrLabel80 total, XrLabel67 the
            // XrLabel136 total, XrLabel82 the XrLabel95 total and XrLabel86 the XrLabel137 total.
            XrLabel38.Text = string.Format(Resource.GetValue("MyResource", "bottomFirstAI"), dblTotalMealAllowances1);
        }

        private void XrLabel54_BeforePrint(object sender, CancelEventArgs e)
        {
            XrLabel54.Text = string.Format(Resource.GetValue("MyResource", "bottomFirstAI"), dblTotalMealAllowances2);
        }

        private void XrLabel67_BeforePrint(object sender, CancelEventArgs e)
        {
            XrLabel67.Text = string.Format(Resource.GetValue("MyResource", "bottomFirstAI"), dblTotalMealAllowances3);
        }

        private void XrLabel82_BeforePrint(object sender, CancelEventArgs e)
        {
            XrLabel82.Text = string.Format(Resource.GetValue("MyResource", "bottomFirstAI"), dblTotalMealAllowances);
        }

        private void XrLabel86_BeforePrint(object sender, CancelEventArgs e)
        {
            XrLabel86.Text = string.Format(Resource.GetValue("MyResource", "bottomFirstAI"), dblTotalMealAllowances4);
        }

        private void XrLabel76_BeforePrint(object sender, CancelEventArgs e)
        {
            // Clearing here means the totals only cover rows printed after XrLabel76, so this
            // label must print before the rows it should sum.
            dblTotalMealAllowances = 0;
            dblTotalMealAllowances1 = 0;
            dblTotalMealAllowances2 = 0;
            dblTotalMealAllowances3 = 0;
            dblTotalMealAllowances4 = 0;
        }

        private void XrLabel95_BeforePrint(object sender, CancelEventArgs e)
        {
            // The counter restarts each time XrLabel95 prints, so footers are counted from that
            // point.
            iRecordCount = 0;
        }

        private void GroupFooter1_BeforePrint(object sender, CancelEventArgs e)
        {
            // The first footer after a reset always hides reportFooter; from the second on, it
            // shows only when MonthlyCounting is not 1. For example, a second footer with
            // MonthlyCounting 0 makes it visible. A parameter value that is not an integer makes
            // Convert.ToInt32 throw.
            iRecordCount = iRecordCount + 1;
            if (iRecordCount > 1)
            {
                if (Convert.ToInt32(Parameters["MonthlyCounting"].Value.ToString().Trim()) == 1)
                {
                    reportFooter.Visible = false;
                }
                else
                {
                    reportFooter.Visible = true;
                }
            }
            else
            {
                reportFooter.Visible = false;
            }


        }

        private void xrLabel83_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrLabel78_BeforePrint(object sender, EventArgs e)
        {
            // moved the bookmarks with same name to a common parent node
            ArrayList sn = new ArrayList();
            // The first pass keeps one entry per distinct bookmark text, holding the node with the
            // lowest page index; bookmarks titled A on pages 3 and 1 keep the page 1 node.
            for (int i = 0; i < PrintingSystem.Document.BookmarkNodes.Count; i++)
            {
                int find = find_str(sn, PrintingSystem.Document.BookmarkNodes[i]);
                if (find == -1)
                {
                    sn.Add(new BookMarkList(PrintingSystem.Document.BookmarkNodes[i], PrintingSystem.Document.BookmarkNodes[i].PageIndex,
                    PrintingSystem.Document.BookmarkNodes[i].Text));
                }
                else
                {
                    if (((BookMarkList)sn[find]).Page > PrintingSystem.Document.BookmarkNodes[i].PageIndex)
                    {
                        ((BookMarkList)sn[find]).Node = PrintingSystem.Document.BookmarkNodes[i];
                        ((BookMarkList)sn[find]).Page = PrintingSystem.Document.BookmarkNodes[i].PageIndex;
                        ((BookMarkList)sn[find]).Name = PrintingSystem.Document.BookmarkNodes[i].Text;
                    }
                }
            }
            // After the first pass every bookmark text has an entry, so find always points to a
            // valid entry in this loop.
            for (int i = 0; i < PrintingSystem.Document.BookmarkNodes.Count; i++)
            {
                int find = find_str(sn, PrintingSystem.Document.BookmarkNodes[i]);
                if (((BookMarkList)sn[find]).Node == PrintingSystem.Document.BookmarkNodes[i])
                {

                }
                else
                {
                    // A duplicate hands its child bookmarks to the kept node and is then removed;
                    // i is stepped back so the node that shifts into slot i is still checked.
                    for (int j = 0; j < PrintingSystem.Document.BookmarkNodes[i].Nodes.Count; j++)
                    {
                        ((BookMarkList)sn[find]).Node.Nodes.Add(PrintingSystem.Document.BookmarkNodes[i].Nodes[j]);
                    }
                    PrintingSystem.Document.BookmarkNodes[i].Nodes.Clear();
                    PrintingSystem.Document.BookmarkNodes.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <summary>
        /// Returns the position of the first entry whose Name equals the bookmark's text, or -1
        /// when none matches, by a linear scan of the list.
        /// </summary>
        int find_str(ArrayList a, DevExpress.XtraPrinting.BookmarkNode s)
        {
            foreach (BookMarkList temp in a)
            {
                if (temp.Name == s.Text)
                    return a.IndexOf(temp);
            }
            return -1;
        }

        private void XrLabel54_BeforePrint_2(object sender, CancelEventArgs e)
        {

            // Blank labels parse as 0 in the same way as in XrLabel151_BeforePrint.
            double a1 = Convert.ToDouble(XrLabel138.Text.ToString().Trim() == "" ? "0" + XrLabel138.Text : XrLabel138.Text);
            double a2 = Convert.ToDouble(XrLabel166.Text.ToString().Trim() == "" ? "0" + XrLabel166.Text : XrLabel166.Text);
            double x1 = Convert.ToDouble(XrLabel148.Text.ToString().Trim() == "" ? "0" + XrLabel148.Text : XrLabel148.Text);
            double x2 = Convert.ToDouble(XrLabel172.Text.ToString().Trim() == "" ? "0" + XrLabel172.Text : XrLabel172.Text);
            double y1 = Convert.ToDouble(XrLabel157.Text.ToString().Trim() == "" ? "0" + XrLabel157.Text : XrLabel157.Text);
            double y2 = Convert.ToDouble(XrLabel180.Text.ToString().Trim() == "" ? "0" + XrLabel180.Text : XrLabel180.Text);

            // Only a1 and a2 decide the branch: the statutory branch also shows x1 and y1, and the
            // amendment branch shows x2 and y2. For example a1 5 and a2 0 shows 5, x1 and y1 under
            // the statutory label.
            if (a1 > 0 & a2 == 0)
            {
                XrLabel173.Text = string.Format(Resource.GetValue("MyResource", "varvalue1"), a1);
                XrLabel179.Text = Resource.GetValue("MyResource", "statutoryLabel");
                XrLabel171.Text = string.Format(Resource.GetValue("MyResource", "varvalue1"), x1);
                XrLabel177.Text = string.Format(Resource.GetValue("MyResource", "varvalue1"), y1);
            }
            else
            {
                XrLabel173.Text = string.Format(Resource.GetValue("MyResource", "varvalue1"), a2);
                XrLabel179.Text = Resource.GetValue("MyResource", "amendmentLabel");
                XrLabel171.Text = string.Format(Resource.GetValue("MyResource", "varvalue1"), x2);
                XrLabel177.Text = string.Format(Resource.GetValue("MyResource", "varvalue1"), y2);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container when disposing from code, then lets the base
            // report release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
