/*
 * Fills in a client address block, builds a summary table of bought, sold and balance quantities
 * with amounts, prints a net amount, picks the detail tables' even-row style and zeroes running
 * totals for a DevExpress report. The BeforePrint handlers read the current data row through
 * GetCurrentColumnValue or a cell's text and write label or cell text. The reset handlers zero
 * accumulator fields that other handlers read, such as netAmount and chargeAmount.
 * CreateSummaryTable builds rows with CreateRow, which builds cells with CreateCell, and the
 * transId argument decides which half of a row gets the text.
 */
namespace FenraTo.Web.Reports {
    using DevExpress.Data.Filtering;
    using DevExpress.Drawing;
    using DevExpress.Drawing.Printing;
    using DevExpress.XtraCharts;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using BLL;
    using SolvoRa.Report;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    
    public partial class SLBM_ZALVITRO_Contract : ReportBase {
        /// <summary>
        /// Chooses between two address sources depending on whether Et_Relation_AccNo is blank, and
        /// moves a later line up wherever an earlier one is empty.
        /// </summary>
        private void ClientInfo_BeforePrint(object sender, CancelEventArgs e) {
            try {
                sourceName = GetCurrentColumnValue("SourceName").ToString().Trim();
                // All five outputs are cleared first so that text from the previous row is not
                // left behind when a later assignment does not run.
                ctxtClientAddress1.Text = ""; ctxtClientAddress2.Text = ""; ctxtClientAddress3.Text = ""; BOName.Text = ""; ctxtPANNo.Text = "";
                if (GetCurrentColumnValue("Et_Relation_AccNo").ToString().Trim() == string.Empty)
                {
                    // When Address1 to Address3 are all filled, each fills its own line, and
                    // BOName gets "Address4 - PinCode City", or just "PinCode City" when Address4
                    // is blank. When Address3 is blank, the third line holds "Address4 - PinCode
                    // City" instead and BOName becomes "BO ID: " plus sourceName.
                    ctxtClientAddress1.Text = GetCurrentColumnValue("Address1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("Address2").ToString().Trim() : GetCurrentColumnValue("Address1").ToString().Trim(); ctxtClientAddress2.Text = GetCurrentColumnValue("Address2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("Address3").ToString().Trim() : GetCurrentColumnValue("Address2").ToString().Trim(); ctxtClientAddress3.Text = GetCurrentColumnValue("Address3").ToString().Trim() == string.Empty ? GetCurrentColumnValue("Address4").ToString().Trim() + " - " + GetCurrentColumnValue("PinCode").ToString().Trim() + " " + GetCurrentColumnValue("City").ToString().Trim() : GetCurrentColumnValue("Address3").ToString().Trim(); BOName.Text = GetCurrentColumnValue("Address3").ToString().Trim() == string.Empty ? "BO ID: " + sourceName : (GetCurrentColumnValue("Address4").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("Address4").ToString().Trim() + " - ") + GetCurrentColumnValue("PinCode").ToString().Trim() + " " + GetCurrentColumnValue("City").ToString().Trim();
                    // sourceName is shown under exactly one label: as the BO ID inside BOName, or
                    // here as the PAN number.
                    ctxtPANNo.Text = BOName.Text.ToString().Trim().StartsWith("BO ID") ? "" : "PAN No: " + sourceName;
                }
                else
                {
                    // In this branch Et_Relation_AccNo is non-blank, so the first line takes it
                    // and the FirstHolderAddress1 fallback is not reached.
                    ctxtClientAddress1.Text = GetCurrentColumnValue("Et_Relation_AccNo").ToString().Trim() == string.Empty ? GetCurrentColumnValue("FirstHolderAddress1").ToString().Trim() : GetCurrentColumnValue("Et_Relation_AccNo").ToString().Trim();
                    ctxtClientAddress2.Text = GetCurrentColumnValue("FirstHolderAddress1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("FirstHolderAddress2").ToString().Trim() : GetCurrentColumnValue("FirstHolderAddress1").ToString().Trim();
                    // Unlike the other branch, this one joins address 3 and 4 with a newline and
                    // shows the pin code without a city.
                    ctxtClientAddress3.Text = GetCurrentColumnValue("FirstHolderAddress2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("FirstHolderAddress3").ToString().Trim() + "\n" + GetCurrentColumnValue("FirstHolderAddress4").ToString().Trim() + " - " + GetCurrentColumnValue("FirstHolderPinCode").ToString().Trim() : GetCurrentColumnValue("FirstHolderAddress2").ToString().Trim();
                    // Has the same structure as the BOName line in the other branch, but uses the
                    // FirstHolder columns and a newline separator.
                    BOName.Text = GetCurrentColumnValue("FirstHolderAddress2").ToString().Trim() == string.Empty ? "BO ID: " + sourceName : (GetCurrentColumnValue("FirstHolderAddress3").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("FirstHolderAddress3").ToString().Trim() + "\n") + GetCurrentColumnValue("FirstHolderAddress4").ToString().Trim() + " - " + GetCurrentColumnValue("FirstHolderPinCode").ToString().Trim();
                    ctxtPANNo.Text = BOName.Text.ToString().Trim().StartsWith("BO ID") ? "" : "PAN No: " + sourceName;
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Zeroes the four group totals and the buy and sell quantity and amount fields, so sums
        /// built up elsewhere start again from zero.
        /// </summary>
        private void ResetGroupTotals_BeforePrint(object sender, CancelEventArgs e) {
            groupTotal1 = 0;
            sellQuantity = 0;
            sellAmount = 0;
            groupTotal2 = 0;
            groupTotal3 = 0;
            buyQuantity = 0;
            buyAmount = 0;
            groupTotal4 = 0;
        }
        private void Detail_BeforePrint(object sender, CancelEventArgs e) { }
        /// <summary>
        /// Setting the StylePriority flags to false makes this cell's own borders, border width,
        /// padding and alignment take effect instead of those from a style. CanGrow is false, so
        /// the cell keeps its height however long the text is.
        /// </summary>
        private XRTableCell CreateCell(float width, DevExpress.XtraPrinting.TextAlignment textAlignment, string text) {
            XRTableCell cell = new XRTableCell();
            cell.Borders = BorderSide.None;
            cell.BorderWidth = 2f;
            cell.CanGrow = false;
            cell.CanShrink = true;
            cell.WidthF = width;
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseBorderWidth = false;
            cell.StylePriority.UsePadding = false;
            cell.StylePriority.UseTextAlignment = false;
            cell.TextAlignment = textAlignment;
            cell.Text = text;
            cell.Font = new Font("Verdana", 8f);
            return cell;
        }
        /// <summary>
        /// Every row has the same eight cells: a 341-wide blank spacer, a left block (180, 66,
        /// 396), a 10-wide gap and a right block (188, 56, 396). transId "13873153" fills the left
        /// block and "14225202" fills the right; any other value gives a row with no text.
        /// </summary>
        private XRTableRow CreateRow(string text, string released, string totalAmt, string transId) {
            XRTableRow row = new XRTableRow();
            totalAmt = string.Format("{0:0.00}", Convert.ToDouble(totalAmt));
            row.HeightF = 15f;
            row.Cells.Add(CreateCell(341f, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, ""));
            int hesap0 = row.Cells.Add(CreateCell(180f, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, transId == "13873153" ? text : ""));
            int hesap1 = row.Cells.Add(CreateCell(66f, DevExpress.XtraPrinting.TextAlignment.MiddleRight, transId == "13873153" ? released : ""));
            int hesap2 = row.Cells.Add(CreateCell(396f, DevExpress.XtraPrinting.TextAlignment.MiddleRight, transId == "13873153" ? totalAmt : ""));
            int hesap3 = row.Cells.Add(CreateCell(10f, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, ""));
            int GainHesap0 = row.Cells.Add(CreateCell(188f, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, transId == "14225202" ? text : ""));
            row.Cells.Add(CreateCell(56f, DevExpress.XtraPrinting.TextAlignment.MiddleRight, transId == "14225202" ? released : ""));
            int GainHesap1 = row.Cells.Add(CreateCell(396f, DevExpress.XtraPrinting.TextAlignment.MiddleRight, transId == "14225202" ? totalAmt : ""));
            return row;
        }
        /// <summary>
        /// Rows are added in a fixed order: purchased, sold, then at most one balance row. The
        /// purchased row shows paidAmt and the sold row shows buyTrans.
        /// </summary>
        private XRTable CreateSummaryTable(int rowCount, double buyQty, double sellQty, double receivedAmt, double paidAmt, double buyTrans, double negBal) {
            XRTable table = new XRTable();
            table.BeginInit();
            // A side whose quantity is zero gets no row.
            if (buyQty != 0) {
                table.Rows.Add(CreateRow("Security PURCHASED QTY.", buyQty.ToString(), paidAmt.ToString(), "13873153"));
            }
            if (sellQty != 0) {
                table.Rows.Add(CreateRow("Security SOLD QTY.", sellQty.ToString(), buyTrans.ToString(), "14225202"));
            }
            // A balance row in the left block is added only when both quantities and receivedAmt
            // are non-zero and more was bought than sold; the quantity shown is the absolute value
            // of receivedAmt.
            if (buyQty != 0 && sellQty != 0) {
                if (receivedAmt != 0 && buyQty != 0 && sellQty != 0) {
                    if (buyQty > sellQty) {
                        // The value passed here is already a string, so CreateRow's own parse is
                        // what sets the two decimals.
                        int balRow1 = table.Rows.Add(CreateRow("Security BAL. QTY.", Math.Abs(receivedAmt).ToString(), string.Format("{0:0.00}", negBal.ToString()), "13873153"));
                    }
                }
            }
            // This is the same case as above but with more sold than bought, so the balance goes
            // in the right block.
            if (buyQty != 0 && sellQty != 0 && receivedAmt != 0 && buyQty < sellQty) {
                int balRow2 = table.Rows.Add(CreateRow("Security BAL. QTY.", receivedAmt == 0 ? "" : receivedAmt.ToString(), string.Format("{0:0.00}", negBal), "14225202"));
            }
            else {
                // Reached whenever the condition above is false, including the
                // buy-greater-than-sell case. There, receivedAmt is non-zero, so no second balance
                // row is added. Example: buyQty 10, sellQty 0, receivedAmt 0, negBal 500 adds a
                // left-block balance row with a blank quantity and "500.00". Equal quantities go
                // to the right block.
                if (negBal != 0 && receivedAmt == 0) {
                    int balRow3 = table.Rows.Add(CreateRow("Security BAL. QTY.", receivedAmt == 0 ? "" : receivedAmt.ToString(), string.Format("{0:0.00}", negBal), buyQty > sellQty ? "13873153" : "14225202"));
                }
            }
            table.BeforePrint += SummaryTable_BeforePrint;
            // AdjustSize runs before EndInit, so the returned table is already sized to the rows
            // added.
            table.AdjustSize();
            table.EndInit();
            return table;
        }
        private void SummaryTable_BeforePrint(object sender, CancelEventArgs e) { }
        private void GroupFooter_BeforePrint(object sender, CancelEventArgs e) { }
        private void TotalPanel_BeforePrint(object sender, CancelEventArgs e) {
            string totalText = xrTotalLabel.Text.ToString();
        }
        private void PageFooter_BeforePrint(object sender, CancelEventArgs e) { }
        /// <summary>
        /// The sign of netAmount is dropped before the charges are added, so netAmount -250 with
        /// chargeAmount 12.5 prints "262.50".
        /// </summary>
        private void NetAmount_BeforePrint(object sender, CancelEventArgs e) {
            double netTotal = Math.Abs(netAmount) + chargeAmount;
            xrNetAmountLabel.Text = string.Format("{0:0.00}", netTotal);
        }
        /// <summary>
        /// Reads the pClientPan parameter. The value "PAPER" gives both detail tables the even-row
        /// style "p", and any other value removes the even-row style.
        /// </summary>
        private void ApplyClientPanStyle() {
            clientPan = Parameters["pClientPan"].Value.ToString().Trim();
            if (clientPan == "PAPER") {
                xrDetailTable1.EvenStyleName = "p";
                xrDetailTable2.EvenStyleName = "p";
            }
            else {
                xrDetailTable1.EvenStyleName = null;
                xrDetailTable2.EvenStyleName = null;
            }
        }
        /// <summary>
        /// Stores the trimmed text of xrTableCell52 in the shared field firstCellText;
        /// ThirdCodeCell_BeforePrint writes the same field from the same cell.
        /// </summary>
        private void FirstCodeCell_BeforePrint(object sender, CancelEventArgs e) {
            try {
                firstCellText = xrTableCell52.Text.Trim();
                if (firstCellText == "1262345") {
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Stores the trimmed text of xrTableCell2 in secondCellText, the same way
        /// FourthCodeCell_BeforePrint and FifthCodeCell_BeforePrint do.
        /// </summary>
        private void SecondCodeCell_BeforePrint(object sender, CancelEventArgs e) {
            try {
                secondCellText = xrTableCell2.Text.Trim();
                if (secondCellText == "1262345") {
                }
            }
            catch (Exception ex) { }
        }
        private void ThirdCodeCell_BeforePrint(object sender, CancelEventArgs e) {
            try {
                firstCellText = xrTableCell52.Text.Trim();
                if (firstCellText == "1262345") {
                }
            }
            catch (Exception ex) { }
        }
        private void FourthCodeCell_BeforePrint(object sender, CancelEventArgs e) {
            try {
                secondCellText = xrTableCell2.Text.Trim();
                if (secondCellText == "1262345") {
                }
            }
            catch (Exception ex) { }
        }
        private void FifthCodeCell_BeforePrint(object sender, CancelEventArgs e) {
            try {
                secondCellText = xrTableCell2.Text.Trim();
                if (secondCellText == "1262345") {
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Zeroes every group and report accumulator, including netAmount and chargeAmount.
        /// NetAmount_BeforePrint prints their combined value, so they must be built up after this
        /// runs.
        /// </summary>
        private void ResetReportTotals_BeforePrint(object sender, CancelEventArgs e) {
            buyQuantity = 0;
            buyAmount = 0;
            chargeAmount = 0;
            groupTotal4 = 0;
            groupTotal2 = 0;
            netAmount = 0;
            reportTotal1 = 0;
            reportTotal2 = 0;
            reportTotal3 = 0;
            sellQuantity = 0;
            sellAmount = 0;
            balanceQuantity = 0;
            balanceAmount = 0;
            groupTotal3 = 0;
            groupTotal1 = 0;
            reportTotal4 = 0;
            reportTotal5 = 0;
        }
    }
}
