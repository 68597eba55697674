/*
 * Fills the client header of the margin status report and decides which ledger section shows for
 * each client, all from DevExpress BeforePrint events. One handler zeroes the running totals and
 * hides a label. Another copies the current row's client, address and ID columns into header
 * controls and counts that client's rows, by BOID, in four tables of the report's DataSet. Unless
 * the Format_Option parameter is Accrued_N_Settled, it then hides every ledger group and shows
 * only one, with a page break on its band. A third handler works out each row's closing balance,
 * adds it into TotalClose_Amt7 and prints it marked Dr or Cr.
 */
namespace FenraTo.Web.Reports
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using DevExpress.XtraReports.UI;
    using SolvoRa.Report;

    public partial class MarginDeclStatus : ReportBase
    {
        /// <summary>
        /// Sets the running totals to zero each time this cell prints, so sums such as
        /// TotalClose_Amt7, which xrTableCellCloseAmt7_BeforePrint adds to, start again from zero
        /// after it.
        /// </summary>
        private void XrTableCell29_BeforePrint(object sender, CancelEventArgs e)
        {
            TotalAmt = 0.00d;
            TotalAmt7 = 0.00d;
            TotalAmt14 = 0.00d;
            TotalOpen_Amt = 0.00d;
            TotalClose_Amt = 0.00d;
            TotalDiff_Amt = 0.00d;
            TotalMv_Amt = 0.00d;
            TotalOpen_Amt7 = 0.00d;
            TotalAmt37 = 0.00d;
            TotalClose_Amt7 = 0.00d;
            TotalDiff_Amt7 = 0.00d;
            TotalMv_Amt7 = 0.00d;
            TotalOpen_Amt14 = 0.00d;
            TotalClose_Amt14 = 0.00d;
            // Hides xrLabel120 whenever this cell prints.
            xrLabel120.Visible = false;
        }
        /// <summary>
        /// Reads the current data row and fills the client header. It then uses that row's BOID to
        /// choose which ledger groups and page breaks apply.
        /// </summary>
        private void cUC_SendEmail_BeforePrint(object sender, CancelEventArgs e)
        {
            // Any exception thrown below is caught and ignored. The method then stops, and the
            // controls keep whatever was set before the failure.
            try
            {
                string l_result = Convert.ToString(GetCurrentColumnValue("Client_Code"));
                string l_data = Convert.ToString(GetCurrentColumnValue("Client_Name"));
                string l_bob = Convert.ToString(GetCurrentColumnValue("BOID"));
                string l_client_email = Convert.ToString(GetCurrentColumnValue("Client_Email"));
                // Gives a header such as "C01 - Name / BOID / mail". Only the code and the name
                // are trimmed here.
                ctxtClientCodeName.Text = l_result.Trim() + " - " + l_data.Trim() + " / " + l_bob + " / " + l_client_email;

                // Everything below runs only when BOID is not blank. For a blank BOID the header
                // text above is the only change.
                if (!string.IsNullOrWhiteSpace(System.Convert.ToString(GetCurrentColumnValue("BOID"))))
                {
                    boid = GetCurrentColumnValue("BOID").ToString();
                    // The masked value of CTZ_NO is what the "BOID No:" lines further down print.
                    ctz_no = GetCurrentColumnValue("CTZ_NO").ToString().Trim();
                    // Check if the value is not empty, then mask the middle part with asterisks
                    if (!string.IsNullOrWhiteSpace(ctz_no) && ctz_no.Length >= 4)
                    {
                        // Keeps the first two and last two characters and replaces the rest with
                        // asterisks, so a 10-character ID shows as 2 characters, 6 asterisks, 2
                        // characters. An ID shorter than four characters is left as it is.
                        ctz_no = ctz_no.Substring(0, 2) + new string('*', ctz_no.Length - 4) + ctz_no.Substring(ctz_no.Length - 2, 2);
                    }
                    // When AddStr1 is blank, each header line takes the next column instead. The
                    // line moves on again when that column is also blank. For example, if Addstr2
                    // is blank, XrtblCompanyCode shows AddStr3.
                    if (GetCurrentColumnValue("AddStr1").ToString().Trim() == "")
                    {
                        XrtblCompanyCode.Text = GetCurrentColumnValue("Addstr2").ToString().Trim() == "" ? GetCurrentColumnValue("AddStr3").ToString().Trim() : GetCurrentColumnValue("Addstr2").ToString().Trim();
                        XrLabel38.Text = GetCurrentColumnValue("AddStr3").ToString().Trim() == "" ? GetCurrentColumnValue("Addstr4").ToString().Trim() : GetCurrentColumnValue("AddStr3").ToString().Trim();
                        // When Addstr4 is blank, this line joins Addstr5, Addstr6 and Country with
                        // ", ".
                        ctxtClientAddress3.Text = GetCurrentColumnValue("Addstr4").ToString().Trim() == "" ? GetCurrentColumnValue("Addstr5").ToString().Trim() + ", " + GetCurrentColumnValue("Addstr6").ToString().Trim() + ", " + GetCurrentColumnValue("Country").ToString().Trim() : GetCurrentColumnValue("Addstr4").ToString().Trim();
                        // Prints the masked ID line when Addstr4 is blank. Otherwise it prints
                        // Addstr5 followed by ", " (left out when Addstr5 is blank), then Addstr6,
                        // Addstr7 and Country joined by " - ".
                        xrLabel31.Text = GetCurrentColumnValue("Addstr4").ToString().Trim() == "" ? "BOID No: " + ctz_no : (GetCurrentColumnValue("Addstr5").ToString().Trim() == "" ? "" : GetCurrentColumnValue("Addstr5").ToString().Trim() + ", ") + GetCurrentColumnValue("Addstr6").ToString().Trim() + " - " + GetCurrentColumnValue("Addstr7").ToString().Trim() + " - " + GetCurrentColumnValue("Country").ToString().Trim();
                        // XrLabel32 is cleared when the trimmed xrLabel31 text begins with ", -".
                        // Otherwise it shows the masked ID line. If that trimmed text is shorter
                        // than three characters, Substring throws and the catch ends the method.
                        XrLabel32.Text = xrLabel31.Text.ToString().Trim().Substring(0, 3) == ", -" ? "" : "BOID No: " + ctz_no;
                    }
                    else
                    {
                        // In this branch AddStr1 is not blank, so this line always takes AddStr1.
                        XrtblCompanyCode.Text = GetCurrentColumnValue("AddStr1").ToString().Trim() == "" ? GetCurrentColumnValue("AddStr2").ToString().Trim() : GetCurrentColumnValue("AddStr1").ToString().Trim();
                        XrLabel38.Text = GetCurrentColumnValue("AddStr2").ToString().Trim() == "" ? GetCurrentColumnValue("AddStr3").ToString().Trim() : GetCurrentColumnValue("AddStr2").ToString().Trim();
                        ctxtClientAddress3.Text = GetCurrentColumnValue("AddStr3").ToString().Trim() == "" ? GetCurrentColumnValue("AddStr4").ToString().Trim() + ", " + GetCurrentColumnValue("AddStr5").ToString().Trim() + ", " + GetCurrentColumnValue("AddStr6").ToString().Trim() : GetCurrentColumnValue("AddStr3").ToString().Trim();
                        // In this branch the columns are joined in the order AddStr5, AddStr7,
                        // AddStr6, and Country is not used.
                        xrLabel31.Text = GetCurrentColumnValue("AddStr3").ToString().Trim() == "" ? "BOID No: " + ctz_no : (GetCurrentColumnValue("AddStr4").ToString().Trim() == "" ? "" : GetCurrentColumnValue("AddStr4").ToString().Trim() + ", ") + GetCurrentColumnValue("AddStr5").ToString().Trim() + " - " + GetCurrentColumnValue("AddStr7").ToString().Trim() + " - " + GetCurrentColumnValue("AddStr6").ToString().Trim();
                        XrLabel32.Text = xrLabel31.Text.ToString().Trim().Substring(0, 3) == ", -" ? "" : "BOID No: " + ctz_no;
                    }

                    // DataTable.Select filters rows by BOID. Each single quote is doubled so it
                    // stays inside the filter's quoted literal: O'B becomes 'O''B'.
                    DataRow[] drs1 = ds.Tables["v_sis_data_PerAmcDebtor"].Select("BOID = '" + boid.Replace("'", "''") + "'");
                    DataRow[] drs2 = ds.Tables["v_sis_data_PerAmcDebtorInterest"].Select("BOID = '" + boid.Replace("'", "''") + "'");
                    DataRow[] drs3 = ds.Tables["v_sis_data_PerAmcDebtor15"].Select("BOID = '" + boid.Replace("'", "''") + "'");
                    DataRow[] drs4 = ds.Tables["v_sis_data_Others"].Select("BOID = '" + boid.Replace("'", "''") + "'");

                    // The array has seven slots, but only slots 0 to 3 are filled. The counts are
                    // stored as text and turned back into numbers in the loop.
                    string[] drsLength = new string[7];
                    drsLength[0] = drs1.Length.ToString().Trim();
                    drsLength[1] = drs2.Length.ToString().Trim();
                    drsLength[2] = drs3.Length.ToString().Trim();
                    drsLength[3] = drs4.Length.ToString().Trim();
                    // The loop leaves begin at the highest index whose table has rows. With counts
                    // 3, 0, 2, 0, begin ends as 2. When every count is zero, begin stays 0.
                    int begin = 0;
                    for (int i = 0; i <= 3; i++)
                    {
                        if (Convert.ToInt32(drsLength[i]) != 0)
                        {
                            if (Convert.ToInt32(drsLength[i]) > 0)
                            {
                                begin = i;
                            }
                        }
                    }

                    // With the Accrued_N_Settled option, none of the visibility or page-break
                    // settings below are changed for this row.
                    if (Parameters["Format_Option"].Value.ToString().Trim() != "Accrued_N_Settled")
                    {
                        // Each section title is shown only when its table has rows for this BOID.
                        xrLabel30.Visible = drs1.Length == 0 ? false : true;
                        xrLabel39.Visible = drs2.Length == 0 ? false : true;
                        xrLabel54.Visible = drs3.Length == 0 ? false : true;
                        xrLabel63.Visible = drs4.Length == 0 ? false : true;

                        // Clears every page break first, so a break set while printing an earlier
                        // client does not carry over. The switch below then sets at most one.
                        Band3.PageBreak = PageBreak.None;
                        Band11.PageBreak = PageBreak.None;
                        Band17.PageBreak = PageBreak.None;
                        Band23.PageBreak = PageBreak.None;
                        Band29.PageBreak = PageBreak.None;
                        Band35.PageBreak = PageBreak.None;

                        // Hides all eight label and table groups. The switch shows only the group
                        // that matches begin.
                        xrLabel49.Visible = false;
                        xrTable1.Visible = false;
                        xrLabel11a.Visible = false;
                        xrTable5.Visible = false;

                        xrLabel19m.Visible = false;
                        xrTable2.Visible = false;
                        xrLabel22a.Visible = false;
                        xrTable6.Visible = false;

                        xrLabel24m.Visible = false;
                        xrTable7.Visible = false;
                        xrLabel33a.Visible = false;
                        xrTable3.Visible = false;

                        xrLabel29m.Visible = false;
                        xrTable8.Visible = false;
                        xrLabel44a.Visible = false;
                        xrTable4.Visible = false;

                        xrLabel34m.Visible = false;
                        xrTable9.Visible = false;
                        xrLabel55a.Visible = false;
                        xrTable10.Visible = false;

                        xrLabel39m.Visible = false;
                        xrTable11.Visible = false;
                        xrLabel66a.Visible = false;
                        xrTable12.Visible = false;

                        xrLabel44m.Visible = false;
                        xrTable13.Visible = false;
                        xrLabel77a.Visible = false;
                        xrTable14.Visible = false;

                        xrLabel49m.Visible = false;
                        xrTable15.Visible = false;
                        xrLabel88a.Visible = false;
                        xrTable16.Visible = false;

                        // 0 shows the cash margin group and breaks Band17, 1 the dark pool group
                        // with Band23, 2 the stock pledge group with Band29, and 3 the BOD pledge
                        // group with Band35. BeforeBandExceptFirstEntry puts a page break before
                        // each printing of that band except the first. Band3 and Band11 never get
                        // a break here.
                        switch (begin)
                        {
                            case 0:
                                xrLabel29m.Visible = true;
                                xrTable8.Visible = true;
                                xrLabel44a.Visible = true;
                                xrTable4.Visible = true;
                                xrTableCashMarginLedger.Visible = true;
                                Band17.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
                                break;
                            case 1:
                                xrLabel39m.Visible = true;
                                xrTable11.Visible = true;
                                xrLabel66a.Visible = true;
                                xrTable12.Visible = true;
                                xrTableCashDarkPoolledger.Visible = true;
                                Band23.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
                                break;
                            case 2:
                                xrLabel44m.Visible = true;
                                xrTable13.Visible = true;
                                xrLabel77a.Visible = true;
                                xrTable14.Visible = true;
                                xrTableStockPledgeLedger.Visible = true;
                                Band29.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
                                break;
                            case 3:
                                xrLabel49m.Visible = true;
                                xrTable15.Visible = true;
                                xrLabel88a.Visible = true;
                                xrTable16.Visible = true;
                                xrTableBodPledgeLedger.Visible = true;
                                Band35.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
                                break;
                        }
                    }

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Works out the row's closing balance from fields this handler reads but does not set. It
        /// adds the balance into TotalClose_Amt7, which XrTableCell29_BeforePrint resets, and
        /// prints it.
        /// </summary>
        private void xrTableCellCloseAmt7_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Example: opening 1000, amount -250, charge 10 gives a closing balance of 760.
                Close_Amt7 = Open_Amt7 + Amt7 + Charge_Amt7;
                TotalClose_Amt7 += Close_Amt7;
                // A zero balance leaves the cell blank instead of printing 0.00.
                if (Close_Amt7 == 0.00d)
                {
                    xrTableCellCloseAmt7.Text = "";
                }
                else
                {
                    // Positive balances print like "760.00 Dr". The n2 format keeps the minus
                    // sign, so -500 prints as "-500.00 Cr".
                    xrTableCellCloseAmt7.Text = Close_Amt7 > 0.00d ? string.Format("{0:n2}", Close_Amt7) + " Dr" : string.Format("{0:n2}", Close_Amt7) + " Cr";
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
