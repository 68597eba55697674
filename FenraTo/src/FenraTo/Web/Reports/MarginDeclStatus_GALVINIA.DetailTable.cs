/*
 * Formats and totals amount cells of a DevExpress report as they print, and rebuilds a detail
 * table for each group. Each cell handler takes a value from bound cell text or from fields filled
 * elsewhere in the class, adds it to a running total field, and rewrites the cell with
 * BLL.clsIndocPayment.formatNum plus a trailing sign marker, leaving it blank for zero. The
 * balance handler reads the net value that the net-amount handler last stored, so the net cell
 * must print first in a row for the two to match. The group header clears its panel and adds a
 * fresh table that CreateDetailTable builds from rowCount and five parallel arrays through
 * CreateRow and CreateCell.
 */
#pragma warning disable 1591

namespace FenraTo.Web.Reports {
    using System;
    using DevExpress.XtraReports.UI;
    using System.Drawing;
    
    public partial class MarginDeclStatus_GALVINIA : DevExpress.XtraReports.UI.XtraReport {

	/// <summary>
	/// Any exception is swallowed, so the row prints with whatever text the cell already had.
	/// </summary>
	private void NetAmountCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The net value is the sum of three fields set elsewhere; it stays in a field so
                // BalanceCell_BeforePrint can read it after this handler runs.
                c2ef08755feb1b34a64605185f336a2e0 = c6a227c749c0e5a65eda3638bfb4034f9 + c7f73b10f4e20510d240b39d5015754e6 + cb96c880b2fa8269d25b6d95552e177e5;
                grandTotal = grandTotal + c2ef08755feb1b34a64605185f336a2e0;
                if(c2ef08755feb1b34a64605185f336a2e0 == 0) {
                    this.cd2f96be50c1e3a6e832a5e7680af74d1.Text = "";
                } else {
                    // A positive value gets a trailing space and a negative one a trailing "-"
                    // after the formatted number.
                    this.cd2f96be50c1e3a6e832a5e7680af74d1.Text = c2ef08755feb1b34a64605185f336a2e0 > 0 ? string.Format(BLL.clsIndocPayment.formatNum,c2ef08755feb1b34a64605185f336a2e0) + " " : string.Format(BLL.clsIndocPayment.formatNum,c2ef08755feb1b34a64605185f336a2e0) + "-";
                }
            }
            catch(Exception) { }
        }
	
	/// <summary>
	/// Combines the row's balance field with the net value left by NetAmountCell_BeforePrint; if
	/// that handler has not run for this row, the previous row's net value is used.
	/// </summary>
	private void BalanceCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Every branch below works out to balance + net: e.g. balance -100 and net 30 give
                // |-100| - 30 = 70, negated to -70, which equals -100 + 30.
                if(cbd4dbffe5c8ad57d9ed9fd7f3667fd20 < 0 & c2ef08755feb1b34a64605185f336a2e0 > 0) {
                    ce10c3f7ba08eef74b7fb8a391c734204 = Math.Abs(cbd4dbffe5c8ad57d9ed9fd7f3667fd20) - c2ef08755feb1b34a64605185f336a2e0;
                    ce10c3f7ba08eef74b7fb8a391c734204 = ce10c3f7ba08eef74b7fb8a391c734204 * -1;
                    netBalanceTotal = netBalanceTotal + ce10c3f7ba08eef74b7fb8a391c734204;
                } else {
                    if(cbd4dbffe5c8ad57d9ed9fd7f3667fd20 == 0) {
                        ce10c3f7ba08eef74b7fb8a391c734204 = c2ef08755feb1b34a64605185f336a2e0 - cbd4dbffe5c8ad57d9ed9fd7f3667fd20;
                        netBalanceTotal = netBalanceTotal + ce10c3f7ba08eef74b7fb8a391c734204;
                    } else {
                        if(cbd4dbffe5c8ad57d9ed9fd7f3667fd20 > 0 & c2ef08755feb1b34a64605185f336a2e0 > 0) {
                            ce10c3f7ba08eef74b7fb8a391c734204 = cbd4dbffe5c8ad57d9ed9fd7f3667fd20 + c2ef08755feb1b34a64605185f336a2e0;
                            netBalanceTotal = netBalanceTotal + ce10c3f7ba08eef74b7fb8a391c734204;
                        } else {
                            ce10c3f7ba08eef74b7fb8a391c734204 = cbd4dbffe5c8ad57d9ed9fd7f3667fd20 + c2ef08755feb1b34a64605185f336a2e0;
                            netBalanceTotal = netBalanceTotal + ce10c3f7ba08eef74b7fb8a391c734204;
                        }
                    }
                }
                // Same display rule as the net cell: blank for zero, trailing space for positive,
                // trailing "-" for negative.
                if(ce10c3f7ba08eef74b7fb8a391c734204 == 0) {
                    this.cca376c8a6c99dd1eb0896030e21f0642.Text = "";
                } else {
                    this.cca376c8a6c99dd1eb0896030e21f0642.Text = ce10c3f7ba08eef74b7fb8a391c734204 > 0 ? string.Format(BLL.clsIndocPayment.formatNum,ce10c3f7ba08eef74b7fb8a391c734204) + " " : string.Format(BLL.clsIndocPayment.formatNum,ce10c3f7ba08eef74b7fb8a391c734204) + "-";
                }
            }
            catch(Exception) { }
        }

		private void GroupHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Height starts at zero each time the header prints; the new table's own size
                // comes from AdjustSize in CreateDetailTable.
                this.xrDetailTablePanel.HeightF = 0;
                // Earlier controls are removed whenever the band holds any, so the new table
                // replaces the previous group's table.
                if(this.xrDetailTablePanel.Controls.Count > 0) {
                    // This always removes index 0, so each pass takes the current first control.
                    // The loop runs once per control in the band.
                    for(int index = this.xrDetailTablePanel.Controls.Count - 1;!(index < 0);index--) {
                        this.xrDetailTablePanel.Controls.RemoveAt(0);
                    }
                }
                // The table is built from whatever rowCount and the five arrays hold when the
                // header prints; an index error from short arrays is caught below, leaving the
                // panel empty because it was already cleared.
                this.xrDetailTablePanel.Controls.Add(CreateDetailTable());
            }
            catch(Exception) { }
        }

		/// <summary>
		/// Builds one borderless, fixed-width cell in 6-point Times New Roman; CanGrow false keeps
		/// long text from enlarging the row, while CanShrink true lets it shrink.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell CreateCell(float width, DevExpress.XtraPrinting.TextAlignment alignment, string text) {
            DevExpress.XtraReports.UI.XRTableCell cell = new DevExpress.XtraReports.UI.XRTableCell();
            cell.Borders = DevExpress.XtraPrinting.BorderSide.None;
            cell.BorderWidth = 1f;
            cell.CanGrow = false;
            cell.CanShrink = true;
            cell.WidthF = width;
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseBorderWidth = false;
            cell.StylePriority.UsePadding = false;
            cell.StylePriority.UseTextAlignment = false;
            cell.TextAlignment = alignment;
            cell.Text = text;
            cell.Font = new Font("Times New Roman", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            return cell;
        }

		/// <summary>
		/// Builds a 10-unit-high row of six cells totalling 794 units wide: a 25-wide spacer
		/// holding two spaces, then the five texts in argument order at widths 42, 78, 260, 242 and
		/// 147.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableRow CreateRow(string firstText, string secondText, string thirdText, string fourthText, string fifthText) {
            DevExpress.XtraReports.UI.XRTableRow row = new DevExpress.XtraReports.UI.XRTableRow();
            row.HeightF = 10;
            row.Cells.Add(CreateCell(25F, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, "  "));
            row.Cells.Add(CreateCell(42F, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, firstText));
            row.Cells.Add(CreateCell(78F, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, secondText));
            row.Cells.Add(CreateCell(260F, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, thirdText));
            row.Cells.Add(CreateCell(242F, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, fourthText));
            row.Cells.Add(CreateCell(147F, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, fifthText));
            return row;
        }
        
        private DevExpress.XtraReports.UI.XRTable CreateDetailTable() {
            DevExpress.XtraReports.UI.XRTable table = new DevExpress.XtraReports.UI.XRTable();
            // Rows are added between BeginInit and EndInit, and AdjustSize runs before EndInit to
            // fit the table to its rows.
            table.BeginInit();
            // Index i reads element i of all five arrays, so each must hold at least rowCount
            // entries; with rowCount 0 the table has no rows.
            for(int index = 0;index < rowCount;index++) {
                table.Rows.Add(CreateRow(c1a9a10a479588f1185790cf95e8e624b[index], cc2969cf025c6f7edee77c900f1525ae6[index], ced3827955229c63eb2625c137ce6ba73[index], processCCAmount[index], c52e8eff6b05713dbcffd0a224fae2a30[index]));
            }
            table.BeforePrint+=DetailTable_BeforePrint;
            table.AdjustSize();
            table.EndInit();
            return table;
        }

		private void DetailTable_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
        }

		/// <summary>
		/// Reparses the amount cell's printed text into an unsigned value and a sign marker, adds
		/// the value to balanceTotal, then rewrites the cell in the report's number format.
		/// </summary>
		private void AmountCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                string amountText = string.Empty;
                string suffix = string.Empty;
                amountText = this.cf2a921093c6caab8458f4acf84186286.Text.Trim() == "" ? "0" : "";
                amountText += this.cf2a921093c6caab8458f4acf84186286.Text.Trim().Replace(" ", "");
                amountText = amountText.Replace("-", "");
                amountText = this.cf2a921093c6caab8458f4acf84186286.Text.Trim().Contains("-") ? " " + amountText : amountText;
                c83f3b077ee17034a1843f2a09a1d23f8 = Convert.ToDouble(amountText);
                suffix = this.cf2a921093c6caab8458f4acf84186286.Text.Trim().Contains("-") ? "-" : " ";
                // The total gets the unsigned magnitude, so a "-" amount adds to it just as a
                // positive one does.
                balanceTotal = balanceTotal + c83f3b077ee17034a1843f2a09a1d23f8;
                // A zero value leaves the cell text as it was, such as blank or "0" source text.
                if(c83f3b077ee17034a1843f2a09a1d23f8 != 0) {
                    suffix = string.Format(BLL.clsIndocPayment.formatNum,c83f3b077ee17034a1843f2a09a1d23f8) + suffix;
                    this.cf2a921093c6caab8458f4acf84186286.Text = suffix;
                }
            }
            catch(Exception ex) {
		    // On any failure the message is written as "1 - message" to a .txt file named by
		    // BLL.bllBase.getFileName under the path from getDownloadPath; WriteAllText replaces
		    // an existing file of that name.
		    System.IO.File.WriteAllText(string.Format("{0}/{1}.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), string.Format("{0} - {1}", 1, ex.Message));
            }
        }

		/// <summary>
		/// Picks the source cell from the isformA, paymentcurrency and isDKLCurrency parameters and
		/// the label in the row's description cell, then stores the negated amount and adds it to
		/// the running field.
		/// </summary>
		private void MarginCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The count rises before any parsing, so rows whose text fails to parse are still
                // counted.
                printedRowCount += 1;
                // Form A rows other than the named total label read their amount from a single
                // cell regardless of currency parameters; & evaluates both sides, so the label
                // cell is read even when isformA is not Y.
                if(this.Parameters["isformA"].Value.ToString().Trim() == "Y" & this.cbce1fedb762b50d7296109233e6f9ade.Text.ToString().Trim() != "2020-1 22Fk Total") {
                    double amount = 0;
                    double adjustment = 0;
                    amount = Convert.ToDouble(this.cbfc0a752f4c5935eacbde581e56761f9.Text.ToString().Trim() == string.Empty ? "0" + this.cbfc0a752f4c5935eacbde581e56761f9.Text : this.cbfc0a752f4c5935eacbde581e56761f9.Text);
                    amount = amount + adjustment;
                    // The stored value and the running sum carry the opposite sign of the cell
                    // amount: e.g. 50 in the cell stores -50.
                    c4e7bb54dcf8877150d1e7d1046da2b05 = -1 * Convert.ToDouble(amount);
                    c4a68d89aa367fbd639dc1fc3a90993b1 = c4a68d89aa367fbd639dc1fc3a90993b1 + c4e7bb54dcf8877150d1e7d1046da2b05;
                    if(amount == 0) {
                        this.c537d518123606c11ea679aeb4d5b19e6.Text = "";
                    } else {
                        // The marker is the reverse of the other cells: a positive amount gets a
                        // trailing "-" and a negative one a trailing space, matching the negated
                        // stored value.
                        this.c537d518123606c11ea679aeb4d5b19e6.Text = amount > 0 ? string.Format(BLL.clsIndocPayment.formatNum,amount) + "-" : string.Format(BLL.clsIndocPayment.formatNum,amount) + " ";
                    }
                } else if(this.Parameters["isformA"].Value.ToString().Trim() == "Y" & this.cbce1fedb762b50d7296109233e6f9ade.Text.ToString().Trim() == "2020-1 22Fk Total") {
                    double amount = 0;
                    double adjustment = 0;
                    double total = 0;
                    // For the total label row, the paymentcurrency parameter alone chooses between
                    // the two source cells.
                    if(this.Parameters["paymentcurrency"].Value.ToString().Trim() == "Y") {
                        amount = Convert.ToDouble(this.c11aa282f29e22a0b8a01d2fb4e372c7c.Text.ToString().Trim() == string.Empty ? "0" + this.c11aa282f29e22a0b8a01d2fb4e372c7c.Text : this.c11aa282f29e22a0b8a01d2fb4e372c7c.Text);
                        total = amount + adjustment;
                        c4e7bb54dcf8877150d1e7d1046da2b05 = -1 * Convert.ToDouble(total);
                        c4a68d89aa367fbd639dc1fc3a90993b1 = c4a68d89aa367fbd639dc1fc3a90993b1 + c4e7bb54dcf8877150d1e7d1046da2b05;
                    } else {
                        amount = Convert.ToDouble(this.c540207731fcc49db57c87e2bc1778fbc.Text.ToString().Trim() == string.Empty ? "0" + this.c540207731fcc49db57c87e2bc1778fbc.Text : this.c540207731fcc49db57c87e2bc1778fbc.Text);
                        total = amount + adjustment;
                        c4e7bb54dcf8877150d1e7d1046da2b05 = -1 * Convert.ToDouble(total);
                        c4a68d89aa367fbd639dc1fc3a90993b1 = c4a68d89aa367fbd639dc1fc3a90993b1 + c4e7bb54dcf8877150d1e7d1046da2b05;
                    }
                    if(total == 0) {
                        this.c537d518123606c11ea679aeb4d5b19e6.Text = "";
                    } else {
                        this.c537d518123606c11ea679aeb4d5b19e6.Text = total > 0 ? string.Format(BLL.clsIndocPayment.formatNum,total) + "-" : string.Format(BLL.clsIndocPayment.formatNum,total) + " ";
                    }
                } else {
                    double amount = 0;
                    double adjustment = 0;
                    double total = 0;
                    // Rows outside form A also take the first source cell when isDKLCurrency is Y.
                    if(this.Parameters["paymentcurrency"].Value.ToString().Trim() == "Y" || this.Parameters["isDKLCurrency"].Value.ToString().Trim() == "Y") {
                        amount = Convert.ToDouble(this.c11aa282f29e22a0b8a01d2fb4e372c7c.Text.ToString().Trim() == string.Empty ? "0" + this.c11aa282f29e22a0b8a01d2fb4e372c7c.Text : this.c11aa282f29e22a0b8a01d2fb4e372c7c.Text);
                        total = amount + adjustment;
                        c4e7bb54dcf8877150d1e7d1046da2b05 = -1 * Convert.ToDouble(total);
                        c4a68d89aa367fbd639dc1fc3a90993b1 = c4a68d89aa367fbd639dc1fc3a90993b1 + c4e7bb54dcf8877150d1e7d1046da2b05;
                    } else {
                        amount = Convert.ToDouble(this.c540207731fcc49db57c87e2bc1778fbc.Text.ToString().Trim() == string.Empty ? "0" + this.c540207731fcc49db57c87e2bc1778fbc.Text : this.c540207731fcc49db57c87e2bc1778fbc.Text);
                        total = amount + adjustment;
                        c4e7bb54dcf8877150d1e7d1046da2b05 = -1 * Convert.ToDouble(total);
                        c4a68d89aa367fbd639dc1fc3a90993b1 = c4a68d89aa367fbd639dc1fc3a90993b1 + c4e7bb54dcf8877150d1e7d1046da2b05;
                    }
                    // Zero prints blank; otherwise the same reversed marker as the form A
                    // branches.
                    if(total == 0) {
                        this.c537d518123606c11ea679aeb4d5b19e6.Text = "";
                    } else {
                        this.c537d518123606c11ea679aeb4d5b19e6.Text = total > 0 ? string.Format(BLL.clsIndocPayment.formatNum,total) + "-" : string.Format(BLL.clsIndocPayment.formatNum,total) + " ";
                    }
                }
            }
            catch(Exception) { }
        }
    }
}
