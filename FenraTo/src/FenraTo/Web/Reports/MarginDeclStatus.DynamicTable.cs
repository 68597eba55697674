/*
 * Fills in computed text for a DevExpress report just before controls print: label text is parsed
 * into numbers, running totals are kept in fields of the partial class, and amounts are written
 * back as formatted text with a Cr or Dr suffix. Event handlers with the (sender, CancelEventArgs)
 * signature each read a source label or field, add a signed value into a class-level total and
 * replace a label's text. The report Parameters VPSubTotal, VPshowCreditDebit and VPShowDetail,
 * together with whether a label reads "Total :", choose which label is the source.
 * CalculateTotSubTotals rebuilds a detail panel with a table that InitializeDynamicTable builds
 * row by row through RowinsertSubTot and CreateCell from five parallel collections indexed up to
 * rowCount. The totals and counters accumulate across calls, so their values depend on how many
 * times and in what order the handlers run.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using System;
using System.Linq;
using System.Web;

namespace FenraTo.Web.Reports
{
    public partial class MarginDeclStatus : ReportBase
    {

        /// <summary>
        /// Combines cbd4dbffe5c8ad57d9ed9fd7f3667fd20 and c2ef08755feb1b34a64605185f336a2e0 into
        /// ce10c3f7ba08eef74b7fb8a391c734204, adds it to netBalanceTotal and shows it in
        /// cca376c8a6c99dd1eb0896030e21f0642; positive results get Cr and negative ones Dr, the
        /// reverse of the suffix rule in SRDB_BeforePrint and CrResBeforePrint.
        /// </summary>
        private void CalculateTotAllStatus(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Every branch gives the same result as adding the two values, so netBalanceTotal
                // grows by their sum whichever case is taken.
                if (cbd4dbffe5c8ad57d9ed9fd7f3667fd20 < 0 & c2ef08755feb1b34a64605185f336a2e0 > 0)
                {
                    // With a negative first value, (|first| - second) * -1 equals first + second;
                    // for example -100 and 30 give (100 - 30) * -1 = -70.
                    ce10c3f7ba08eef74b7fb8a391c734204 = (Math.Abs(cbd4dbffe5c8ad57d9ed9fd7f3667fd20) - c2ef08755feb1b34a64605185f336a2e0) * (-1);
                    netBalanceTotal = netBalanceTotal + ce10c3f7ba08eef74b7fb8a391c734204;
                }
                else if (cbd4dbffe5c8ad57d9ed9fd7f3667fd20 == 0)
                {
                    ce10c3f7ba08eef74b7fb8a391c734204 = c2ef08755feb1b34a64605185f336a2e0 - cbd4dbffe5c8ad57d9ed9fd7f3667fd20;
                    netBalanceTotal = netBalanceTotal + ce10c3f7ba08eef74b7fb8a391c734204;
                }
                else if (cbd4dbffe5c8ad57d9ed9fd7f3667fd20 > 0 & c2ef08755feb1b34a64605185f336a2e0 > 0)
                {
                    ce10c3f7ba08eef74b7fb8a391c734204 = cbd4dbffe5c8ad57d9ed9fd7f3667fd20 + c2ef08755feb1b34a64605185f336a2e0;
                    netBalanceTotal = netBalanceTotal + ce10c3f7ba08eef74b7fb8a391c734204;
                }
                else
                {
                    ce10c3f7ba08eef74b7fb8a391c734204 = cbd4dbffe5c8ad57d9ed9fd7f3667fd20 + c2ef08755feb1b34a64605185f336a2e0;
                    netBalanceTotal = netBalanceTotal + ce10c3f7ba08eef74b7fb8a391c734204;
                }
                // A zero result blanks the label rather than showing 0.00.
                if (ce10c3f7ba08eef74b7fb8a391c734204 == 0)
                {
                    cca376c8a6c99dd1eb0896030e21f0642.Text = "";
                }
                else
                {
                    // The format puts negatives in parentheses without a minus sign, so -70
                    // becomes "(70.00) Dr" and 1234.5 becomes "1,234.50 Cr".
                    cca376c8a6c99dd1eb0896030e21f0642.Text = ce10c3f7ba08eef74b7fb8a391c734204 > 0 ? (string.Format("{0:#,0.00;(#,0.00)}", ce10c3f7ba08eef74b7fb8a391c734204)) + " Cr" : (string.Format("{0:#,0.00;(#,0.00)}", ce10c3f7ba08eef74b7fb8a391c734204)) + " Dr";
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Rebuilds the detail panel: its height is set to 0, old controls are removed and a fresh
        /// table from InitializeDynamicTable is added, so repeated calls do not stack tables.
        /// </summary>
        private void CalculateTotSubTotals(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                xrDetailTablePanel.HeightF = 0;
                // Any controls already in the band are removed before the new table is added.
                int existingCount = xrDetailTablePanel.Controls.Count;
                if (existingCount > 0)
                {
                    for (int j = 0; j <= (existingCount - 1); j++)
                    {
                        // Removing index 0 each time works because the remaining controls shift
                        // down after every removal; removing at j would skip controls and, with
                        // four controls, fail on the third pass.
                        xrDetailTablePanel.Controls.RemoveAt(0);
                    }


                }
                // If building the table throws, for example when a source collection has fewer
                // than rowCount entries, the catch below takes it and the panel stays empty
                // because the old controls are already gone.
                xrDetailTablePanel.Controls.Add(InitializeDynamicTable());

            }

            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds one borderless text cell of the given width and alignment in 6 pt Arial.
        /// </summary>
        private XRTableCell CreateCell(float CCellWidth, TextAlignment CTxtAlignment, string txt)
        {

            XRTableCell tc = new XRTableCell();


            tc.Borders = DevExpress.XtraPrinting.BorderSide.None;
            tc.BorderWidth = 1F;
            tc.CanGrow = false;
            // CanGrow false keeps each row at its fixed height even when the text is longer than
            // the cell fits.
            tc.CanShrink = true;


            tc.WidthF = CCellWidth;
            tc.StylePriority.UseBorders = false;
            tc.StylePriority.UseBorderWidth = false;
            tc.StylePriority.UsePadding = false;
            tc.StylePriority.UseTextAlignment = false;
            tc.TextAlignment = CTxtAlignment;
            tc.Text = txt;
            tc.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            return tc;
        }

        /// <summary>
        /// Builds one 10-unit-high row of six left-aligned cells: a blank 25-wide spacer followed
        /// by the five values in columns 42, 78, 260, 242 and 147 wide, 794 in all.
        /// </summary>
        private XRTableRow RowinsertSubTot(string sotmnum, string lcmnum, string mgnnum, string ncmnum, string bkgnum)
        {


            XRTableRow tcol = new XRTableRow();

            tcol.HeightF = 10;
            int colid = tcol.Cells.Add(CreateCell(25f, TextAlignment.MiddleLeft, " "));

            colid = tcol.Cells.Add(CreateCell(42f, TextAlignment.MiddleLeft, sotmnum));

            colid = tcol.Cells.Add(CreateCell(78f, TextAlignment.MiddleLeft, lcmnum));


            colid = tcol.Cells.Add(CreateCell(260f, TextAlignment.MiddleLeft, mgnnum));


            colid = tcol.Cells.Add(CreateCell(242f, TextAlignment.MiddleLeft, ncmnum));


            colid = tcol.Cells.Add(CreateCell(147f, TextAlignment.MiddleLeft, bkgnum));


            return tcol;
        }

        /// <summary>
        /// Creates one row per index from 0 to rowCount - 1, taking the i-th entry of each of five
        /// parallel collections, so each collection needs at least rowCount entries.
        /// </summary>
        private XRTable InitializeDynamicTable()
        {
            XRTable dynamicTable = new XRTable();
            dynamicTable.BeginInit();

            // With rowCount 0 the loop adds no rows and an empty table is returned.
            for (int i = 0; i < rowCount; i++)
            {
                dynamicTable.Rows.Add(RowinsertSubTot(c1a9a10a479588f1185790cf95e8e624b[i], cc2969cf025c6f7edee77c900f1525ae6[i], ced3827955229c63eb2625c137ce6ba73[i], processCCAmount[i], c52e8eff6b05713dbcffd0a224fae2a30[i]));
            }

            dynamicTable.BeforePrint += new BeforePrintEventHandler(DynamicTable_BeforePrint);
            // AdjustSize fits the table to the rows just added, before EndInit closes the
            // initialisation started above.
            dynamicTable.AdjustSize();
            dynamicTable.EndInit();
            return dynamicTable;
        }

        private void DynamicTable_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }


        #region Margin Declaration Insert

        /// <summary>
        /// Turns the text of cf2a921093c6caab8458f4acf84186286 into a signed number, adds it to
        /// balanceTotal and rewrites the label with the formatted number and its original suffix.
        /// </summary>
        private void cmStatusOPENING_BalBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string CmpStr = string.Empty;
                string AmtSt = string.Empty;

                CmpStr = string.IsNullOrEmpty(cf2a921093c6caab8458f4acf84186286.Text.Trim()) ? "" : "";
                // The suffix is stripped so the remaining digits can be parsed; the sign is
                // restored on the next step from whether " Dr" was present.
                CmpStr = CmpStr + cf2a921093c6caab8458f4acf84186286.Text.Trim().Replace(" Cr", "").Replace(" Dr", "");

                // Dr amounts are treated as negative: "1,250.00 Dr" becomes "-1,250.00" and parses
                // to -1250, while "1,250.00 Cr" parses to 1250.
                CmpStr = (cf2a921093c6caab8458f4acf84186286.Text.Trim().Contains(" Dr") ? "-" : "") + CmpStr;

                c83f3b077ee17034a1843f2a09a1d23f8 = Convert.ToDouble(CmpStr);

                AmtSt = cf2a921093c6caab8458f4acf84186286.Text.Trim().Contains(" Dr") ? " Dr" : " Cr";

                balanceTotal = balanceTotal + c83f3b077ee17034a1843f2a09a1d23f8;

                // A zero amount leaves the label text as it was; otherwise -1250 with " Dr" is
                // shown as "(1,250.00) Dr".
                if (c83f3b077ee17034a1843f2a09a1d23f8 != 0)
                {
                    AmtSt = (string.Format("{0:#,0.00;(#,0.00)}", c83f3b077ee17034a1843f2a09a1d23f8)) + AmtSt;
                    cf2a921093c6caab8458f4acf84186286.Text = AmtSt;
                }


            }
            catch (Exception ex)
            {
                // A failure is written as error code 1 plus the exception message to an RExp_ text
                // file named by BLL.bllBase.getFileName in the folder from
                // BLL.bllBase.getDownloadPath.
                System.IO.File.WriteAllText(string.Format(@"{0}/RExp_{1}.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), string.Format("ErrorCode:{0}  MessageInner:  {1}", "1", ex.Message));
            }
        }

        #endregion

        #region All Insertion

        /// <summary>
        /// Sets c537d518123606c11ea679aeb4d5b19e6 from a source label and adds the negated value to
        /// c4a68d89aa367fbd639dc1fc3a90993b1; the source depends on VPSubTotal, on whether
        /// cbce1fedb762b50d7296109233e6f9ade reads "Total :", and on VPshowCreditDebit and
        /// VPShowDetail.
        /// </summary>
        private void SRDB_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            try
            {
                // The row counter goes up before any parsing, so it counts calls even when a parse
                // below throws.
                printedRowCount = printedRowCount + 1;

                // The single & evaluates both comparisons every time; this branch runs only when
                // subtotals are on and this is not the total line.
                if (this.Parameters["VPSubTotal"].Value.ToString().Trim() == "Y" & this.cbce1fedb762b50d7296109233e6f9ade.Text.ToString().Trim() != "Total :")
                {
                    double sum = 0;
                    double currsum = 0;
                    string opbalt = this.cbfc0a752f4c5935eacbde581e56761f9.Text.ToString().Trim() == string.Empty ? "" + this.cbfc0a752f4c5935eacbde581e56761f9.Text : this.cbfc0a752f4c5935eacbde581e56761f9.Text;

                    sum = Convert.ToDouble(opbalt);
                    sum = sum + currsum;
                    // The stored value is the negation of what is shown: a source of 500 adds -500
                    // to c4a68d89aa367fbd639dc1fc3a90993b1 while the label reads "500.00 Dr".
                    c4e7bb54dcf8877150d1e7d1046da2b05 = -1 * Convert.ToDouble(sum);
                    c4a68d89aa367fbd639dc1fc3a90993b1 = c4a68d89aa367fbd639dc1fc3a90993b1 + c4e7bb54dcf8877150d1e7d1046da2b05;

                    if (sum == 0)
                    {
                        c537d518123606c11ea679aeb4d5b19e6.Text = "";
                    }
                    else
                    {
                        // Positive amounts are labelled Dr and negative ones Cr, so -200 shows as
                        // "(200.00) Cr".
                        c537d518123606c11ea679aeb4d5b19e6.Text = sum > 0 ? string.Format("{0:#,0.00;(#,0.00)}", sum) + " Dr" : string.Format("{0:#,0.00;(#,0.00)}", sum) + " Cr";
                    }

                }
                else if (this.Parameters["VPSubTotal"].Value.ToString().Trim() == "Y" & this.cbce1fedb762b50d7296109233e6f9ade.Text.ToString().Trim() == "Total :")
                {
                    double TESTPFloat = 0;
                    double TESTFloat = 0;
                    double CreditResPFloat = 0;

                    // On the total line c11aa282f29e22a0b8a01d2fb4e372c7c is read when
                    // VPshowCreditDebit is Y, otherwise c540207731fcc49db57c87e2bc1778fbc.
                    if (this.Parameters["VPshowCreditDebit"].Value.ToString().Trim() == "Y")
                    {
                        TESTPFloat = Convert.ToDouble(this.c11aa282f29e22a0b8a01d2fb4e372c7c.Text.ToString().Trim() == string.Empty ? "" + this.c11aa282f29e22a0b8a01d2fb4e372c7c.Text : this.c11aa282f29e22a0b8a01d2fb4e372c7c.Text);
                    }
                    else
                    {
                        TESTPFloat = Convert.ToDouble(this.c540207731fcc49db57c87e2bc1778fbc.Text.ToString().Trim() == string.Empty ? "" + this.c540207731fcc49db57c87e2bc1778fbc.Text : this.c540207731fcc49db57c87e2bc1778fbc.Text);
                    }

                    CreditResPFloat = TESTPFloat + TESTFloat;

                    c4e7bb54dcf8877150d1e7d1046da2b05 = -1 * Convert.ToDouble(CreditResPFloat);
                    c4a68d89aa367fbd639dc1fc3a90993b1 = c4a68d89aa367fbd639dc1fc3a90993b1 + c4e7bb54dcf8877150d1e7d1046da2b05;

                    if (CreditResPFloat == 0)
                    {
                        c537d518123606c11ea679aeb4d5b19e6.Text = "";
                    }
                    else
                    {
                        c537d518123606c11ea679aeb4d5b19e6.Text = CreditResPFloat > 0 ? string.Format("{0:#,0.00;(#,0.00)}", CreditResPFloat) + " Dr" : string.Format("{0:#,0.00;(#,0.00)}", CreditResPFloat) + " Cr";
                    }

                }
                else
                {
                    double CreditPFloat = 0;
                    double Test2P = 0;
                    double CreditResPFFloat = 0;
                    // Outside subtotal mode VPShowDetail also selects
                    // c11aa282f29e22a0b8a01d2fb4e372c7c, so either flag set to Y is enough.
                    if (this.Parameters["VPshowCreditDebit"].Value.ToString().Trim() == "Y" || this.Parameters["VPShowDetail"].Value.ToString().Trim() == "Y")
                    {
                        CreditPFloat = Convert.ToDouble(this.c11aa282f29e22a0b8a01d2fb4e372c7c.Text.ToString().Trim() == string.Empty ? "" + this.c11aa282f29e22a0b8a01d2fb4e372c7c.Text : this.c11aa282f29e22a0b8a01d2fb4e372c7c.Text);
                    }
                    else
                    {
                        CreditPFloat = Convert.ToDouble(this.c540207731fcc49db57c87e2bc1778fbc.Text.ToString().Trim() == string.Empty ? "" + this.c540207731fcc49db57c87e2bc1778fbc.Text : this.c540207731fcc49db57c87e2bc1778fbc.Text);
                    }
                    CreditResPFFloat = CreditPFloat + Test2P;
                    c4e7bb54dcf8877150d1e7d1046da2b05 = -1 * Convert.ToDouble(CreditResPFFloat);
                    c4a68d89aa367fbd639dc1fc3a90993b1 = c4a68d89aa367fbd639dc1fc3a90993b1 + c4e7bb54dcf8877150d1e7d1046da2b05;
                    if (CreditResPFFloat == 0)
                    {
                        c537d518123606c11ea679aeb4d5b19e6.Text = "";
                    }
                    else
                    {
                        c537d518123606c11ea679aeb4d5b19e6.Text = CreditResPFFloat > 0 ? string.Format("{0:#,0.00;(#,0.00)}", CreditResPFFloat) + " Dr" : string.Format("{0:#,0.00;(#,0.00)}", CreditResPFFloat) + " Cr";
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Fills c211bfb78e65b394fd17dabab6d7ecf16 and adds to c65794d6aadb90f0ec9e4a8c3307da7e9 as
        /// SRDB_BeforePrint does, but takes a value only on the first call, counted in
        /// c52653e6e3f316f40c6a75c380e5bb399.
        /// </summary>
        private void CrResBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                // The counter rises on every call, including the branch that only clears the
                // label, so if that branch runs first the later total line sees a count above 1
                // and stays blank.
                c52653e6e3f316f40c6a75c380e5bb399 = c52653e6e3f316f40c6a75c380e5bb399 + 1;

                if (this.Parameters["VPSubTotal"].Value.ToString().Trim() == "Y" & this.cbce1fedb762b50d7296109233e6f9ade.Text.ToString().Trim() != "Total :")
                {
                    this.c211bfb78e65b394fd17dabab6d7ecf16.Text = "";
                }
                else if (this.Parameters["VPSubTotal"].Value.ToString().Trim() == "Y" & this.cbce1fedb762b50d7296109233e6f9ade.Text.ToString().Trim() == "Total :")
                {

                    double TESTsubP = 0;
                    double currTot = 0;

                    // The source is cec708570c6eac9822e8cb75918139049 when VPshowCreditDebit is Y,
                    // otherwise cb71333cd7f30febc442e3c780918d6ff.
                    if (this.Parameters["VPshowCreditDebit"].Value.ToString().Trim() == "Y")
                    {
                        TESTsubP = Convert.ToDouble(this.cec708570c6eac9822e8cb75918139049.Text.ToString().Trim() == string.Empty ? "" + this.cec708570c6eac9822e8cb75918139049.Text : this.cec708570c6eac9822e8cb75918139049.Text);
                    }
                    else
                    {
                        TESTsubP = Convert.ToDouble(this.cb71333cd7f30febc442e3c780918d6ff.Text.ToString().Trim() == string.Empty ? "" + this.cb71333cd7f30febc442e3c780918d6ff.Text : this.cb71333cd7f30febc442e3c780918d6ff.Text);
                    }


                    // Only the first call takes the value: 300 sets
                    // cf93277ebff67f185f470c6f74cc87848 to -300 and adds -300 to the total; on
                    // later calls currTot stays 0, cf93277ebff67f185f470c6f74cc87848 becomes 0 and
                    // the label is blanked.
                    if (c52653e6e3f316f40c6a75c380e5bb399 == 1)
                    {
                        currTot = currTot + TESTsubP;
                        cf93277ebff67f185f470c6f74cc87848 = -1 * Convert.ToDouble(currTot);
                        c65794d6aadb90f0ec9e4a8c3307da7e9 = c65794d6aadb90f0ec9e4a8c3307da7e9 + cf93277ebff67f185f470c6f74cc87848;
                    }
                    else
                        cf93277ebff67f185f470c6f74cc87848 = 0;


                    if (currTot == 0)
                    {
                        this.c211bfb78e65b394fd17dabab6d7ecf16.Text = "";
                    }
                    else
                    {
                        // Positive amounts read Dr and negative ones Cr, so 300 shows as "300.00
                        // Dr".
                        this.c211bfb78e65b394fd17dabab6d7ecf16.Text = currTot > 0 ? string.Format("{0:#,0.00;(#,0.00)}", currTot) + " Dr" : string.Format("{0:#,0.00;(#,0.00)}", currTot) + " Cr";
                    }
                }
                else
                {
                    double TESTsubF = 0;
                    double currTotF = 0;

                    // Here either VPshowCreditDebit or VPShowDetail set to Y selects
                    // cec708570c6eac9822e8cb75918139049.
                    if (this.Parameters["VPshowCreditDebit"].Value.ToString().Trim() == "Y" || this.Parameters["VPShowDetail"].Value.ToString().Trim() == "Y")
                    {
                        TESTsubF = Convert.ToDouble(this.cec708570c6eac9822e8cb75918139049.Text.ToString().Trim() == string.Empty ? "" + this.cec708570c6eac9822e8cb75918139049.Text : this.cec708570c6eac9822e8cb75918139049.Text);
                    }
                    else
                    {
                        TESTsubF = Convert.ToDouble(this.cb71333cd7f30febc442e3c780918d6ff.Text.ToString().Trim() == string.Empty ? "" + this.cb71333cd7f30febc442e3c780918d6ff.Text : this.cb71333cd7f30febc442e3c780918d6ff.Text);
                    }

                    // The same first-call-only rule applies, so later calls leave
                    // c65794d6aadb90f0ec9e4a8c3307da7e9 unchanged and blank the label.
                    if (c52653e6e3f316f40c6a75c380e5bb399 == 1)
                    {
                        currTotF = currTotF + TESTsubF;
                        cf93277ebff67f185f470c6f74cc87848 = -1 * Convert.ToDouble(currTotF);
                        c65794d6aadb90f0ec9e4a8c3307da7e9 = c65794d6aadb90f0ec9e4a8c3307da7e9 + cf93277ebff67f185f470c6f74cc87848;
                    }
                    else
                        cf93277ebff67f185f470c6f74cc87848 = 0;

                    if (currTotF == 0)
                    {
                        this.c211bfb78e65b394fd17dabab6d7ecf16.Text = "";
                    }
                    else
                    {
                        this.c211bfb78e65b394fd17dabab6d7ecf16.Text = currTotF > 0 ? string.Format("{0:#,0.00;(#,0.00)}", currTotF) + " Dr" : string.Format("{0:#,0.00;(#,0.00)}", currTotF) + " Cr";
                    }
                }

            }
            catch (Exception ex)
            { }


        }

        #endregion

    }
}
