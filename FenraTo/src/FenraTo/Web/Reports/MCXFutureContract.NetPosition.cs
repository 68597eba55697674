/*
 * Event handlers for a DevExpress report that reshape cell text as rows print, keep running buy
 * and sell net quantities in shared fields, and fill header labels from client, dealing-office and
 * officer values. The pivot grid print-cell handlers zero the shared fields.
 * xrTableCell24_BeforePrint then adds to them, and xrLabel102_BeforePrint writes the totals, so
 * the summary depends on that print order. The page-break handler records page indexes in
 * pageIndexVar, and AfterPrint uses them to insert pages built from SettingReport. Most handlers
 * wrap their work in a try block with an empty catch, so a failure leaves the control's text as it
 * was.
 */
using System;
using DevExpress.XtraReports.UI;
using BLL;
using System.Web;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
    public partial class MCXFutureContract : ReportBase
    {
        /// <summary>
        /// Sets the row counter and the day fields back to zero each time a cell of the first pivot
        /// grid prints.
        /// </summary>
        private void xrPivotGrid1_PrintCell(object sender, System.ComponentModel.CancelEventArgs e)
        {

            i = 0;

            DayAmt = 0;

            DayQTY = 0;

            DayBuyAmt = 0;

            DayBuyQTY = 0;


            DaySellAmt = 0;

            DaySellQTY = 0;
        }

        /// <summary>
        /// Zeroes the three summary totals that xrTableCell24_BeforePrint adds to and
        /// xrLabel102_BeforePrint prints.
        /// </summary>
        private void xrPivotGrid2_PrintCell(object sender, System.ComponentModel.CancelEventArgs e)
        {

            Summary_C_NetQty = 0;

            Summary_B_NetQty = 0;

            Summary_M_NetQty = 0;
        }

        private void xrTableCell24_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // i is incremented here and again further down, so it grows by two for each row.
                i++;

                // Only the last 10 characters are kept. Text shorter than 10 characters is kept
                // whole.
                xrTableCell24.Text = xrTableCell24.Text.Trim() == string.Empty ? "" : xrTableCell24.Text.Substring(Math.Max(0, xrTableCell24.Text.Length - 10));

                // Trims xrTableCell37 to its last 10 characters, the same way as xrTableCell24.
                xrTableCell37.Text = xrTableCell37.Text.Trim() == string.Empty ? "" : xrTableCell37.Text.Substring(Math.Max(0, xrTableCell37.Text.Length - 10));



                #region [Summary Buy Row After First Loop]


                // The side code picks which total gets this row's net quantity and which group of
                // cells is blanked. A value other than "B" or "S" changes nothing.
                if (xrTableCell28.Text.Trim() == "B")
                {
                    // Blank text gets a "0" prefix, so "" or "  " converts to 0 instead of
                    // throwing. Non-numeric text throws, and the catch skips every later step,
                    // including the day fields. In this branch xrTableCell39 is cleared after it
                    // is read.
                    Summary_B_NetQty += Convert.ToDouble(xrTableCell39.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell39.Text : xrTableCell39.Text);

                    xrTableCell60.Text = "";
                    xrTableCell72.Text = "";
                    xrTableCell57.Text = "";
                    xrTableCell39.Text = "";
                }
                else if (xrTableCell28.Text.Trim() == "S")
                {
                    // Sell rows add to Summary_C_NetQty. Unlike the buy branch, this branch leaves
                    // xrTableCell39 showing.
                    Summary_C_NetQty += Convert.ToDouble(xrTableCell39.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell39.Text : xrTableCell39.Text);


                    xrTableCell62.Text = "";
                    xrTableCell75.Text = "";
                    xrTableCell88.Text = "";
                    xrTableCell69.Text = "";
                }


                i++;
                #endregion



                #region [Detail Row For Last Buy Sell Row]

                // The day fields are assigned, not accumulated, so they hold only the values of
                // the row printed last.
                DayAmt = Convert.ToDouble(xrTableCell25.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell25.Text : xrTableCell25.Text);
                DayQTY = Convert.ToDouble(xrTableCell27.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell27.Text : xrTableCell27.Text);


                DayBuyAmt = Convert.ToDouble(xrTableCell50.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell50.Text : xrTableCell50.Text);
                DayBuyQTY = Convert.ToDouble(xrTableCell51.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell51.Text : xrTableCell51.Text);

                DaySellAmt = Convert.ToDouble(xrTableCell52.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell52.Text : xrTableCell52.Text);
                DaySellQTY = Convert.ToDouble(xrTableCell53.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell53.Text : xrTableCell53.Text);
                #endregion
            }
            catch (Exception ex)
            {
            }
        }

        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Keeps the last 7 characters. Text shorter than 7 characters gives a negative
                // start, Substring throws, and the text stays unchanged.
                xrTableCell78.Text = xrTableCell78.Text.Substring(xrTableCell78.Text.Length - 7);
            }
            catch (Exception ex)
            {
            }
        }

        private void xrTableCell57_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The "0" prefix makes empty text parse as zero. For example, "1234.567" becomes
                // 1234.567, which rounds to 1234.57 and prints as "1,234.57". A negative value
                // such as "-5" becomes "0-5", fails to parse, and stays unformatted.
                var AmountValue = Math.Round(Convert.ToDouble("0" + xrTableCell57.Text.ToString()), 2);
                xrTableCell57.Text = string.Format("{0:###,##0.00}", AmountValue);
            }
            catch (Exception ex)
            {
            }
        }

        private void xrLabel102_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The labels show C+M, B, and B minus (C+M). For example, B=150, C=100 and M=0
                // print as 100.00, 150.00 and 50.00.
                xrLabel32.Text = string.Format("{0:###,##0.00}", Summary_C_NetQty + Summary_M_NetQty);
                xrLabel34.Text = string.Format("{0:###,##0.00}", Summary_B_NetQty);
                xrLabel35.Text = string.Format("{0:###,##0.00}", Summary_B_NetQty - (Summary_C_NetQty + Summary_M_NetQty));
            }
            catch (Exception ex)
            {
            }
        }

        private void xrTableCell21_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string cmName = string.Empty;
                string mgrName = string.Empty;
                string cmUserDept = string.Empty;

                // Only an exact empty string skips a part. The three parts are joined with no
                // separator.
                if (_values1 != string.Empty)
                {
                    cmName = "Name : " + _values1;

                }
                if (_values4 != string.Empty)
                {

                    mgrName = "Signing Authority Name: " + _values4 + "";
                }
                if (_values3 != string.Empty)
                {
                    cmUserDept = _values3;

                }
                ctxtComplianceOfficer.Text = cmName + mgrName + cmUserDept;
            }
            catch (Exception ex)
            {
            }
        }

        private void xrLabel38_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The two registration values are split across two lines by the newline.
                ctxtSEBIRegnNo.Text = "SEBI Reg No.: " + _complinceOfficer + "\n" + ":FNO:" + _regNoFNO;
            }
            catch (Exception ex)
            {
            }
        }

        private void xrLabel19_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                ctxtClearingNo.Text = "Clearing Member: Clearing No. :  " + _clearingNo;
            }
            catch (Exception ex)
            {
            }
        }

        private void xrLabel18_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Joins the trimmed texts of two other labels with nothing between them.
                xrLabel18.Text = xrLabel30.Text.Trim() + xrLabel16.Text.Trim();
            }
            catch (Exception ex)
            {
            }
        }

        private void xrTableCell17_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A null column value makes ToString throw. The catch then skips every address
                // assignment below.
                _clientUCCcode = GetCurrentColumnValue("Ucc_Code").ToString().Trim();

                // An empty FATHERS_NAME2 selects one layout. Any other value selects the layout
                // that shifts empty address fields upward.
                if (GetCurrentColumnValue("FATHERS_NAME2").ToString().Trim() == string.Empty)
                {

                    // Both outcomes of this conditional are the trimmed ADDRESS1.
                    ctxtClientAddress1.Text = GetCurrentColumnValue("ADDRESS1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ADDRESS1").ToString().Trim() : GetCurrentColumnValue("ADDRESS1").ToString().Trim();

                    // FATHERS_NAME2 is empty in this branch, so this line is blank, and the two
                    // lines below always take their first outcome.
                    ctxtClientAddress2.Text = GetCurrentColumnValue("FATHERS_NAME2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("FATHERS_NAME2").ToString().Trim() : GetCurrentColumnValue("FATHERS_NAME2").ToString().Trim();

                    ctxtClientAddress3.Text = GetCurrentColumnValue("FATHERS_NAME2").ToString().Trim() == string.Empty ?
                                         GetCurrentColumnValue("ADDRESS2").ToString().Trim() + " " +
                                        GetCurrentColumnValue("CITYNAME").ToString().Trim() + " " +
                                        GetCurrentColumnValue("Country").ToString().Trim() : GetCurrentColumnValue("FATHERS_NAME2").ToString().Trim();

                    xrTableCell13.Text = GetCurrentColumnValue("FATHERS_NAME2").ToString().Trim() == string.Empty ?
                        "UCC : " + _clientUCCcode : (
                         GetCurrentColumnValue("ADDRESS2").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("ADDRESS2").ToString().Trim() + " ")
                         + GetCurrentColumnValue("CITYNAME").ToString().Trim() + " , " + GetCurrentColumnValue("STATE").ToString().Trim() + " , " + GetCurrentColumnValue("Country").ToString().Trim();

                    // Substring(0, 3) throws when the trimmed text is shorter than 3 characters.
                    // In this branch the text starts with "UCC : ", so it never equals "888".
                    ctxtPANNo.Text = xrTableCell13.Text.ToString().Trim().Substring(0, 3) == "888" ? "" : "UCC : " + _clientUCCcode;
                }
                else
                {
                    ctxtClientAddress1.Text = GetCurrentColumnValue("ADDRESS1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ADDRESS2").ToString().Trim() : GetCurrentColumnValue("ADDRESS1").ToString().Trim();

                    ctxtClientAddress2.Text = GetCurrentColumnValue("ADDRESS2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CITYNAME").ToString().Trim() : GetCurrentColumnValue("ADDRESS2").ToString().Trim();

                    ctxtClientAddress3.Text = GetCurrentColumnValue("ADDRESS2").ToString().Trim() == string.Empty ?
                                             GetCurrentColumnValue("CITYNAME").ToString().Trim() + " " +
                                            GetCurrentColumnValue("STATE").ToString().Trim() + " " +
                                            GetCurrentColumnValue("Country").ToString().Trim() : GetCurrentColumnValue("ADDRESS2").ToString().Trim();

                    // STATE appears twice. For CITYNAME "Pune", STATE "MH" and Country "India" the
                    // cell reads "Pune MH , MH , India". An empty ADDRESS2 gives "UCC : " plus the
                    // code instead.
                    xrTableCell13.Text = GetCurrentColumnValue("ADDRESS2").ToString().Trim() == string.Empty ?
                        "UCC : " + _clientUCCcode : (GetCurrentColumnValue("CITYNAME").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("CITYNAME").ToString().Trim() + " ")
                         + GetCurrentColumnValue("STATE").ToString().Trim() + " , " + GetCurrentColumnValue("STATE").ToString().Trim() + " , " + GetCurrentColumnValue("Country").ToString().Trim();

                    // A location text starting with "888" clears the UCC line.
                    ctxtPANNo.Text = xrTableCell13.Text.ToString().Trim().Substring(0, 3) == "888" ? "" : "UCC : " + _clientUCCcode;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void repBillDesign_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Clearing first means a failure below leaves these lines empty rather than
                // holding the previous row's values.
                ctxtDealingAddress1.Text = "";
                ctxtDealingAddress2.Text = "";
                ctxtDealingAddress3.Text = "";


                // A null column becomes " ", which trims to empty and so triggers the fallback
                // below.
                string caddress12 = GetCurrentColumnValue("Caddress1") == null ? " " : GetCurrentColumnValue("Caddress1").ToString().Trim();
                string caddress22 = GetCurrentColumnValue("Caddress2") == null ? " " : GetCurrentColumnValue("Caddress2").ToString().Trim();
                string caddress32 = GetCurrentColumnValue("Caddress3") == null ? " " : GetCurrentColumnValue("Caddress3").ToString().Trim();

                // Empty lines take the next field. For example, Caddress1 "", Caddress2 "A" and
                // Caddress3 "B" give the lines "A", "B", "B". An empty third line becomes a single
                // space.
                ctxtDealingAddress1.Text = caddress12.Trim() == string.Empty ? caddress22.Trim() : caddress12.Trim();
                ctxtDealingAddress2.Text = caddress22.Trim() == string.Empty ? caddress32.Trim() : caddress22.Trim();
                ctxtDealingAddress3.Text = caddress32.Trim() == string.Empty ? " " : caddress32.Trim();
            }
            catch (Exception ex)
            {
            }
        }

        void pageBreakEvaluator_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try
            {
                // Grows the array by one on each call and stores the page index in call order.
                // Resizing a null array creates a new one.
                counter++;
                Array.Resize(ref pageIndexVar, counter);
                pageIndexVar[counter - 1] = e.PageIndex;
                xrLabel8.Text = "";

            }
            catch (Exception ex)
            {
            }
        }

        private void MCXFutureContract_AfterPrint(object sender, EventArgs e)
        {
            try
            {
                var z = 0;
                // Skips the first and last recorded entries. The i - 1 offset counts the pages
                // already inserted. For example, with {0,3,7,9}, pages go in at index 3 and then
                // 8.
                for (int i = 1; i < pageIndexVar.Length - 1; i++)
                {
                    z++;
                    SettingReport.CreateDocument();
                    Pages.Insert(pageIndexVar[i] + i - 1, SettingReport.Pages.First);
                }

                // When fewer than three entries were recorded, the loop did not run, so the
                // document is built here for the last-entry check below.
                if (z == 0) SettingReport.CreateDocument();

                // An empty or null pageIndexVar throws here and the catch stops the method. With
                // {0,3,7,9}, the page goes in at 9 + 2 = 11.
                if (pageIndexVar[pageIndexVar.Length - 1] > 0)
                {
                    if (SettingReport.Pages.First != null)
                    {
                        Pages.Insert(pageIndexVar[pageIndexVar.Length - 1] + (pageIndexVar.Length - 2), SettingReport.Pages.First);
                        SettingReport.CreateDocument();
                    }
                }
                SettingReport.CreateDocument();
                // Appends one more SettingReport page after every other page.
                Pages.Insert(Pages.Count, SettingReport.Pages.First);

            }
            catch (Exception ex)
            {
            }
        }
    }

}
