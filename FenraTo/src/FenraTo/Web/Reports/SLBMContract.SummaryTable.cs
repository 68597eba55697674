/*
 * Fills the contract's dealing-office and client address labels from the current data row, zeroes
 * the running total fields when the report footer prints, and builds a summary table of buy, sell
 * and difference rows. The two text handlers read columns through GetCurrentColumnValue and shift
 * later lines up so an empty address line leaves no gap. The client handler stores ClientPan in a
 * field first and builds the PAN label from it. CreateTable decides which rows to add,
 * Tbl_CreateRow splits each row into a buy half and a sell half, and Tbl_CreateCell gives every
 * cell the same borderless Verdana 8 style.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.Parameters;
using DevExpress.Utils;

namespace FenraTo.Web.Reports
{
	partial class SLBMContract : SolvoRa.Report.ReportBase
	{

        private void SLBMContractText(object sender, System.ComponentModel.CancelEventArgs e)
        {

            try
            {
                ctxtDealingAddress1.Text = "";
                ctxtDealingAddress2.Text = "";
                ctxtDealingAddress3.Text = "";

                // A null column becomes "" here, so the comparisons below never call ToString on
                // null.
                string add1 = GetCurrentColumnValue("dealingofficeaddress1") == null ? "" : GetCurrentColumnValue("dealingofficeaddress1").ToString().Trim();
                string add2 = GetCurrentColumnValue("dealingofficeaddress2") == null ? "" : GetCurrentColumnValue("dealingofficeaddress2").ToString().Trim();
                string add3 = GetCurrentColumnValue("dealingofficeaddress3") == null ? "" : GetCurrentColumnValue("dealingofficeaddress3").ToString().Trim();

                // Each label takes the next line when its own line is empty; for add1 "A", add2
                // "", add3 "C" this gives "A", "C" and "".
                ctxtDealingAddress1.Text = add1.ToString().Trim() == string.Empty ? add2.Trim() : add1.Trim();
                ctxtDealingAddress2.Text = add2.ToString().Trim() == string.Empty ? add3.Trim() : add2.Trim();
                ctxtDealingAddress3.Text = add2.ToString().Trim() == string.Empty ? "" : add3.Trim();

            }
            catch (Exception)
            {
            }

        }


        private void SLBMContract2Text(object sender, System.ComponentModel.CancelEventArgs e)
        {

            try
            {
                // The stored value is reused below for the CP_CODE text in both branches.
                c731c4210cd3bd6e0d1f8625a48d643a2 = GetCurrentColumnValue("ClientPan").ToString().Trim();

                // Clearing first keeps text from the previous row off these labels when a column
                // below is empty or an exception stops the method.
                ctxtClientAddress1.Text = "";
                ctxtClientAddress2.Text = "";
                ctxtClientAddress3.Text = "";
                c4649459b20b3473d4b0a1849bb8b5198.Text = "";
                ctxtPANNo.Text = "";

                // The PRI_ columns are used only when PRI_ADRESS1 has text; otherwise ADRESS1 to
                // ADRESS3 with CITY, STATE, PINCODE and COUNTRY are used.
                if (GetCurrentColumnValue("PRI_ADRESS1").ToString().Trim() == string.Empty)
                {
                    // For ADRESS1 "" and ADRESS2 "Plot 4", the first line shows "Plot 4".
                    ctxtClientAddress1.Text = GetCurrentColumnValue("ADRESS1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ADRESS2").ToString().Trim() : GetCurrentColumnValue("ADRESS1").ToString().Trim();
                    ctxtClientAddress2.Text = GetCurrentColumnValue("ADRESS2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ADRESS3").ToString().Trim() : GetCurrentColumnValue("ADRESS2").ToString().Trim();
                    ctxtClientAddress3.Text = GetCurrentColumnValue("ADRESS3").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CITY").ToString().Trim() + ":" + GetCurrentColumnValue("STATE").ToString().Trim() + ":" + GetCurrentColumnValue("PINCODE").ToString().Trim() + GetCurrentColumnValue("COUNTRY").ToString().Trim() : GetCurrentColumnValue("ADRESS3").ToString().Trim();
                    // When ADRESS3 is empty the city line has already moved into the third label,
                    // so the fourth shows the CP code instead. A leading CITY and its colon are
                    // left out when CITY is empty.
                    c4649459b20b3473d4b0a1849bb8b5198.Text = GetCurrentColumnValue("ADRESS3").ToString().Trim() == string.Empty ? "CP_CODE:" + c731c4210cd3bd6e0d1f8625a48d643a2 : (GetCurrentColumnValue("CITY").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("CITY").ToString().Trim() + ":") + GetCurrentColumnValue("STATE").ToString().Trim() + ":" + GetCurrentColumnValue("PINCODE").ToString().Trim() + GetCurrentColumnValue("COUNTRY").ToString().Trim();
                    // When the fourth label starts with "BP_", the CP code is left out. Otherwise
                    // it goes before the PAN text.
                    ctxtPANNo.Text = c4649459b20b3473d4b0a1849bb8b5198.Text.ToString().Trim().Substring(0, 3) == "BP_" ? "" : "CP_CODE :" + c731c4210cd3bd6e0d1f8625a48d643a2;
                    // The PAN text follows the CP text with no separator, e.g. "CP_CODE :X1PAN
                    // :Y2".
                    ctxtPANNo.Text = ctxtPANNo.Text + "PAN :" + GetCurrentColumnValue("PANGIR_NO").ToString().Trim();
                }
                else
                {
                    // PRI_ADRESS1 is known to be non-empty in this branch, so the first line
                    // always takes it.
                    ctxtClientAddress1.Text = GetCurrentColumnValue("PRI_ADRESS1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("PRI_ADRESS4").ToString().Trim() : GetCurrentColumnValue("PRI_ADRESS1").ToString().Trim();
                    ctxtClientAddress2.Text = GetCurrentColumnValue("PRI_ADRESS4").ToString().Trim() == string.Empty ? GetCurrentColumnValue("PRI_ADRESS3").ToString().Trim() : GetCurrentColumnValue("PRI_ADRESS4").ToString().Trim();
                    ctxtClientAddress3.Text = GetCurrentColumnValue("PRI_ADRESS3").ToString().Trim() == string.Empty ? GetCurrentColumnValue("PR_CITY").ToString().Trim() + ":" + GetCurrentColumnValue("pr_STATE").ToString().Trim() + ":" + GetCurrentColumnValue("pr_PINCODE").ToString().Trim() + ":" + GetCurrentColumnValue("pr_COUNTRY").ToString().Trim() : GetCurrentColumnValue("PRI_ADRESS3").ToString().Trim();
                    c4649459b20b3473d4b0a1849bb8b5198.Text = GetCurrentColumnValue("PRI_ADRESS3").ToString().Trim() == string.Empty ? "CP_CODE:" + c731c4210cd3bd6e0d1f8625a48d643a2 : (GetCurrentColumnValue("PR_CITY").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("PR_CITY").ToString().Trim() + ":") + GetCurrentColumnValue("pr_STATE").ToString().Trim() + GetCurrentColumnValue("pr_PINCODE").ToString().Trim() + ":" + GetCurrentColumnValue("pr_COUNTRY").ToString().Trim();
                    ctxtPANNo.Text = c4649459b20b3473d4b0a1849bb8b5198.Text.ToString().Trim().Substring(0, 3) == "BP_" ? "" : "CP_CODE :" + c731c4210cd3bd6e0d1f8625a48d643a2;
                    ctxtPANNo.Text = ctxtPANNo.Text + "PAN :" + GetCurrentColumnValue("PANGIR_NO").ToString().Trim();
                }

            }
            catch (Exception)
            {
            }

        }
        private void ReportFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // These shared total fields drop to zero as the report footer is about to print, so
            // anything reading them after this point sees zero.
            buyAmountGrandTotal = 0;

            c05e1f9fd0dd2a281ad7d1862665c3e7f = 0;

            buyAmountTotal = 0;

            cbb3a29b2442c9def109bce9c5d84b16e = 0;

            c2d4a5454d462e142fd492af7b4ae8b37 = 0;

            cc461b39952a68508cbeab56955d1c1f2 = 0;

            sellAmountTotal = 0;

            ce08766651e2acb2d70838e08d587df8f = 0;
        }

        private void XrLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Every summary-table cell comes from here. The width sets its column, CanGrow false stops
        /// long text from making the row taller, and CanShrink true lets an empty cell shrink.
        /// </summary>
        private XRTableCell Tbl_CreateCell(float Cwidth, TextAlignment Calignment, string tdata)
        {
            XRTableCell Tbl_Cell = new XRTableCell();
            Tbl_Cell.Borders = DevExpress.XtraPrinting.BorderSide.None;
            Tbl_Cell.BorderWidth = 2;
            Tbl_Cell.CanGrow = false;
            Tbl_Cell.CanShrink = true;
            Tbl_Cell.WidthF = Cwidth;
            Tbl_Cell.StylePriority.UseBorders = false;
            Tbl_Cell.StylePriority.UseBorderWidth = false;
            Tbl_Cell.StylePriority.UsePadding = false;
            Tbl_Cell.StylePriority.UseTextAlignment = false;
            Tbl_Cell.TextAlignment = Calignment;
            Tbl_Cell.Text = tdata;
            Tbl_Cell.Font = new Font("Verdana", 8);
            return Tbl_Cell;
        }
        /// <summary>
        /// Type "1" puts the label, quantity and amount in the buy half, and "2" puts them in the
        /// sell half. Any other value leaves every cell blank.
        /// </summary>
        private XRTableRow Tbl_CreateRow(string tdatab, string tdatas, string Negotiatedfinalamount, string type)
        {
            XRTableRow Tbl_Row1 = new XRTableRow();

            // The amount must parse as a double, or Convert throws. It gets two decimals and group
            // separators, so "1234.5" becomes "1,234.50" under en-US.
            Negotiatedfinalamount = string.Format("{0:#,##,##,##0.00}", Convert.ToDouble(Negotiatedfinalamount));

            Tbl_Row1.HeightF = 15;

            // A 341-wide blank cell starts the row so the figures line up to the right of it.
            int cnt = Tbl_Row1.Cells.Add(Tbl_CreateCell(341f, TextAlignment.MiddleLeft, ""));
            int cnt1 = Tbl_Row1.Cells.Add(Tbl_CreateCell(180f, TextAlignment.MiddleLeft, (type == "1") ? tdatab : ""));
            int cnt2 = Tbl_Row1.Cells.Add(Tbl_CreateCell(66f, TextAlignment.MiddleRight, (type == "1") ? tdatas : ""));
            int cnt3 = Tbl_Row1.Cells.Add(Tbl_CreateCell(396f, TextAlignment.MiddleRight, (type == "1") ? Negotiatedfinalamount : ""));

            // A 10-wide blank cell separates the buy half from the sell half.
            int cnt5 = Tbl_Row1.Cells.Add(Tbl_CreateCell(10f, TextAlignment.MiddleLeft, ""));

            int cnt6 = Tbl_Row1.Cells.Add(Tbl_CreateCell(188, TextAlignment.MiddleLeft, (type == "2") ? tdatab : ""));
            int cnt7 = Tbl_Row1.Cells.Add(Tbl_CreateCell(56f, TextAlignment.MiddleRight, (type == "2") ? tdatas : ""));
            int cnt8 = Tbl_Row1.Cells.Add(Tbl_CreateCell(396f, TextAlignment.MiddleRight, (type == "2") ? Negotiatedfinalamount : ""));

            return Tbl_Row1;
        }

        /// <summary>
        /// Example: buy quantity 100, sell quantity 40 and negotiated amount 60 give a Buy row, a
        /// Sell row and a Difference row with quantity 60 in the buy half.
        /// </summary>
        private XRTable CreateTable(int no, double pr_Quantity_Buy, double pr_Quantity_Sell, double pr_Negotiated_Amount, double pr_Amount_Buy, double pr_Amount_Sell, double pr_Net_Amt_Seller_Earmrk)
        {
            XRTable Tbl_Table = new XRTable();
            // BeginInit holds off layout while rows are added, and EndInit below ends it after
            // AdjustSize has sized the table.
            Tbl_Table.BeginInit();

            // A side with zero quantity gets no row of its own.
            if (pr_Quantity_Buy != 0)
            {
                int cnt2 = Tbl_Table.Rows.Add(Tbl_CreateRow("Buy", pr_Quantity_Buy.ToString(), pr_Amount_Buy.ToString(), "1"));
            }
            if (pr_Quantity_Sell != 0)
            {
                int cnt2 = Tbl_Table.Rows.Add(Tbl_CreateRow("Sell", pr_Quantity_Sell.ToString(), pr_Amount_Sell.ToString(), "2"));
            }
            // A difference row with a quantity is added only when both sides traded and the
            // negotiated amount is non-zero. Equal buy and sell quantities add no difference row.
            if ((pr_Quantity_Buy != 0) && (pr_Quantity_Sell != 0) && (pr_Negotiated_Amount != 0))
            {
                // Larger buy quantity puts the difference in the buy half, and larger sell
                // quantity puts it in the sell half.
                if (pr_Quantity_Buy > pr_Quantity_Sell)
                {
                    int cnt2 = Tbl_Table.Rows.Add(Tbl_CreateRow("Difference:(Buy-Sell)", Math.Abs(pr_Negotiated_Amount).ToString(), string.Format("{0:#,##,##,##0.00}", pr_Net_Amt_Seller_Earmrk.ToString()), "1"));
                }
                else if (pr_Quantity_Buy < pr_Quantity_Sell)
                {
                    int cnt2 = Tbl_Table.Rows.Add(Tbl_CreateRow("Difference:(Buy-Sell)", pr_Negotiated_Amount == 0 ? "" : pr_Negotiated_Amount.ToString(), string.Format("{0:#,##,##,##0.00}", pr_Net_Amt_Seller_Earmrk), "2"));
                }
            }
            else if ((pr_Net_Amt_Seller_Earmrk != 0) && (pr_Negotiated_Amount == 0))
            {

                // Reached when a quantity or the negotiated amount is zero. A non-zero net amount
                // with a zero negotiated amount still gets a difference row with a blank quantity,
                // in the buy half only when buy exceeds sell, so ties go to the sell half.
                int row = Tbl_Table.Rows.Add(Tbl_CreateRow("Difference:(Buy-Sell)", pr_Negotiated_Amount == 0 ? "" : pr_Negotiated_Amount.ToString(), string.Format("{0:#,##,##,##0.00}", pr_Net_Amt_Seller_Earmrk),
                                       pr_Quantity_Buy > pr_Quantity_Sell ? "1" : "2"));

            }
            Tbl_Table.BeforePrint += new BeforePrintEventHandler(Tbl_Table_BeforePrint);
            // AdjustSize fits the table to the rows added above before initialisation ends.
            Tbl_Table.AdjustSize();
            Tbl_Table.EndInit();
            return Tbl_Table;
        }

        private void Tbl_Table_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

    }
}
