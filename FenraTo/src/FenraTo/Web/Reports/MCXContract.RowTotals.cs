/*
 * Event handlers for a DevExpress report. They total buy and sell amounts from the detail rows,
 * fill footer labels with those totals and a debit or credit closing balance, and build client and
 * dealing address lines from data columns, falling back to the next field when one is blank.
 * Detail_BeforePrint adds into fields that calcultions and GroupFooter2_BeforePrint set back to
 * zero, and ReportFooter2_BeforePrint reads those fields. Most handlers wrap their work in a try
 * with an empty catch, so a failed conversion or Substring leaves the remaining labels of that
 * handler unchanged.
 */
using DevExpress.XtraReports.UI;
using System;

namespace FenraTo.Web.Reports
{
    public partial class MCXContract : DevExpress.XtraReports.UI.XtraReport
    {

        #region Methods

        private void calcultions(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Sets the report-wide running sums and their two absolute differences back to zero so
            // that Detail_BeforePrint accumulates them afresh.
            j = 0;
            SellAmt = 0;
            BuyAmt = 0;
            diffBuyAmt = 0;
            diffSellAmt = 0;
            Float = 0;
            Double = 0;

            // Only a non-null, non-blank ?_Pno2 value replaces PAN; otherwise PAN keeps whatever
            // it held before.
            if (GetCurrentColumnValue("?_Pno2") != null && !string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("?_Pno2"))))
            {
                PAN = GetCurrentColumnValue("?_Pno2").ToString().Trim();
            }
        }
        private void GroupFooter2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clears the per-group buy and sell subtotals and the accumulated charge.
            subSellAmt = 0;
            subBuyAmt = 0;
            totchrg = 0;
        }
        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                j++;
                // Keeps only the last 9 characters of the order number. Shorter text is left
                // as it is.
                if (txtOrderNo.Text.Length > 9)
                    txtOrderNo.Text = txtOrderNo.Text.Substring(txtOrderNo.Text.Length - 9);
                tempTime = xrLabel10.Text;
                tempDate = xrLabel11.Text;
                // A blank label is prefixed with Resources.CashCtct.at before conversion, and the
                // same pattern is used for every numeric label below. If any conversion throws,
                // for example Convert.ToInt16 on text outside -32768 to 32767, the catch swallows
                // it and this row adds nothing to the sums that follow.
                tempint1 = Convert.ToInt16(xrLabel16.Text.ToString().Trim() == string.Empty ? Resources.CashCtct.at + xrLabel16.Text : xrLabel16.Text);
                tempSPN = Convert.ToDouble(xrLabel17.Text.ToString().Trim() == string.Empty ? Resources.CashCtct.at + xrLabel17.Text : xrLabel17.Text);
                tempINT2 = Convert.ToInt16(xrLabel9.Text.ToString().Trim() == string.Empty ? Resources.CashCtct.at + xrLabel9.Text : xrLabel9.Text);
                // The side is chosen by the trimmed text of xrLabel20. A row that is neither BUY
                // nor SELL adds to no subtotal and clears no labels.
                if (xrLabel20.Text.Trim() == "BUY")

                {
                    // The amount is read from xrLabel6 before that label is blanked two lines
                    // later. The order matters, because the label is cleared before BuyAmt reads
                    // it below.
                    subBuyAmt += Convert.ToDouble(xrLabel6.Text.ToString().Trim() == string.Empty ? Resources.CashCtct.at + xrLabel6.Text : xrLabel6.Text);
                    lblsign1.Text = "";
                    lblsign2.Text = "";
                    lblsign3.Text = "";
                    lblsign4.Text = "";
                    xrLabel6.Text = "";


                }
                else if (xrLabel20.Text.Trim() == "SELL")

                {
                    // The same read-then-clear order applies on the sell side, with the
                    // lblsign5/6/10/11 group and xrLabel34 blanked afterwards.
                    subSellAmt += Convert.ToDouble(xrLabel6.Text.ToString().Trim() == string.Empty ? Resources.CashCtct.at + xrLabel6.Text : xrLabel6.Text);
                    lblsign5.Text = "";
                    lblsign6.Text = "";
                    lblsign10.Text = "";
                    lblsign11.Text = "";
                    xrLabel34.Text = "";
                }

                // These sums read labels that the branch above may just have cleared. On a BUY
                // row, lblsign1 and xrLabel6 are blank here, so they contribute only the converted
                // Resources.CashCtct.at value. On a SELL row, lblsign5 and xrLabel34 are blank in
                // the same way.
                SellAmt += Convert.ToDouble(lblsign1.Text.ToString().Trim() == string.Empty ? Resources.CashCtct.at + lblsign1.Text : lblsign1.Text);
                BuyAmt += Convert.ToDouble(xrLabel6.Text.ToString().Trim() == string.Empty ? Resources.CashCtct.at + xrLabel6.Text : xrLabel6.Text);

                diffBuyAmt += Convert.ToDouble(lblsign5.Text.ToString().Trim() == string.Empty ? Resources.CashCtct.at + lblsign5.Text : lblsign5.Text);
                diffSellAmt += Convert.ToDouble(xrLabel34.Text.ToString().Trim() == string.Empty ? Resources.CashCtct.at + xrLabel34.Text : xrLabel34.Text);

                // Float and Double hold absolute differences. For example, SellAmt 150 and
                // diffBuyAmt 100 give 50, and SellAmt 100 and diffBuyAmt 150 also give 50. Equal
                // values reach the second arm and give 0.
                Float = SellAmt > diffBuyAmt ? SellAmt - diffBuyAmt : diffBuyAmt - SellAmt;
                Double = BuyAmt > diffSellAmt ? BuyAmt - diffSellAmt : diffSellAmt - BuyAmt;


              }
            catch (Exception ex)
            { }
        }
        private void ReportHeader3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Keeps the last 7 characters: "AB12345678" becomes "2345678". Text shorter than 7
                // characters makes Substring throw, and the label then stays as it was.
                xrLabel25.Text = xrLabel25.Text.Substring(xrLabel25.Text.Length - 7);
            }
            catch (Exception ex)
            { }
        }
        private void ReportFooterChrg_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Prefixes the label text with Resources.CashCtct.at, rounds to two decimals
                // (3.14159 becomes 3.14), and writes it back using the shared format string.
                Double chrg = Math.Round(Convert.ToDouble(Resources.CashCtct.at + lblsign4.Text.ToString()), 2);


                lblsign4.Text = string.Format(Resources.CashCtct.format, chrg);
            }
            catch (Exception ex)
            { }
        }
        private void ReportFooter2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Adds this footer's charge to totchrg. lS then shows sells plus charges, and
                // lblavgnetburate shows buys.
                totchrg += Convert.ToDouble(xrLabel45.Text.ToString().Trim() == string.Empty ? Resources.CashCtct.at + xrLabel45.Text : xrLabel45.Text);
                lS.Text = string.Format(Resources.CashCtct.format, subSellAmt + totchrg);
                lblavgnetburate.Text = string.Format(Resources.CashCtct.format, subBuyAmt);

                // For example, with subBuyAmt 1000, subSellAmt 700 and totchrg 50, the condition
                // 1000 > 750 is true, so the dr text is used and 250 goes into lblclbalance1. When
                // the two sides are equal, the else branch shows cr with 0.
                if (subBuyAmt > subSellAmt + totchrg)
                {

                    lblclbalance.Text = Resources.CashCtct.dr;
                    lblclbalance1.Text = string.Format(Resources.CashCtct.format, Math.Abs(subBuyAmt - (subSellAmt + totchrg)));

                    // Only the label that carries the balance keeps a bottom border. The other
                    // label is blanked and its border removed, so exactly one of the two columns
                    // is filled.
                    lblclbalance1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;

                    label28.Text = "";
                    label28.Borders = DevExpress.XtraPrinting.BorderSide.None;

                }
                else
                {
                    lblclbalance.Text = Resources.CashCtct.cr;
                    label28.Text = string.Format(Resources.CashCtct.format, Math.Abs(subSellAmt + totchrg - subBuyAmt));

                    label28.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;

                    lblclbalance1.Text = "";
                    lblclbalance1.Borders = DevExpress.XtraPrinting.BorderSide.None;
                }


            }
            catch (Exception ex)
            { }
        }
        private void ReportFooter3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Joins the trimmed texts of xrLabel30 and xrLabel5 with no separator between
                // them.
                xrLabel12.Text = xrLabel30.Text.Trim() + xrLabel5.Text.Trim();
            }
            catch (Exception ex)
            { }
        }
        private void CashCtct_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                // A null column value makes ToString throw here. The whole handler then stops, and
                // every address label keeps its previous text.
                PAN = ((object)GetCurrentColumnValue("?_Pno2")).ToString().Trim();



                // A blank ?_Ca selects the Ad1 to Ad3 and Ct/Cit/Pin columns. Otherwise the Ca to
                // Ca3 and Sca/Sct/Spn columns are used, with the same fallback rules.
                if (((object)GetCurrentColumnValue("?_Ca")).ToString().Trim() == string.Empty)
                {
                    // Each address line shows its own field, or the next field when its own is
                    // blank.
                    txtClientAddress1.Text = ((object)GetCurrentColumnValue("?_Ad1")).ToString().Trim() == string.Empty ? ((object)GetCurrentColumnValue("?_Ad2")).ToString().Trim() : ((object)GetCurrentColumnValue("?_Ad1")).ToString().Trim();
                    txtClientAddress2.Text = ((object)GetCurrentColumnValue("?_Ad2")).ToString().Trim() == string.Empty ? ((object)GetCurrentColumnValue("?_Ad3")).ToString().Trim() : ((object)GetCurrentColumnValue("?_Ad2")).ToString().Trim();
                    // When the third line is blank, it is composed as Ct, comma, Cit, hyphen, Pin.
                    txtClientAddress3.Text = ((object)GetCurrentColumnValue("?_Ad3")).ToString().Trim() == string.Empty ? ((object)GetCurrentColumnValue("?_Ct")).ToString().Trim() + Resources.CashCtct.comma + ((object)GetCurrentColumnValue("?_Cit")).ToString().Trim() + Resources.CashCtct.hyphen + ((object)GetCurrentColumnValue("?_Pin")).ToString().Trim() : ((object)GetCurrentColumnValue("?_Ad3")).ToString().Trim();
                    // When Ad3 is blank, the PAN text goes in xrLabel31, because the city line has
                    // already moved up into txtClientAddress3. Otherwise xrLabel31 holds the city
                    // line, omitting Ct and its comma when Ct is blank.
                    xrLabel31.Text = ((object)GetCurrentColumnValue("?_Ad3")).ToString().Trim() == string.Empty ? Resources.CashCtct.pan + PAN : (((object)GetCurrentColumnValue("?_Ct")).ToString().Trim() == string.Empty ? "" : ((object)GetCurrentColumnValue("?_Ct")).ToString().Trim() + Resources.CashCtct.comma) + ((object)GetCurrentColumnValue("?_Cit")).ToString().Trim() + Resources.CashCtct.space + ((object)GetCurrentColumnValue("?_Pin")).ToString().Trim();
                    // txtPANNo is blanked when the first three characters of xrLabel31 equal
                    // Resources.CashCtct.Pan. Text shorter than three characters makes Substring
                    // throw, leaving txtPANNo unchanged.
                    txtPANNo.Text = xrLabel31.Text.ToString().Trim().Substring(0, 3) == Resources.CashCtct.Pan ? "" : Resources.CashCtct.pan + PAN;

                }
                else
                {
                    txtClientAddress1.Text = ((object)GetCurrentColumnValue("?_Ca")).ToString().Trim() == string.Empty ? ((object)GetCurrentColumnValue("?_Ca2")).ToString().Trim() : ((object)GetCurrentColumnValue("?_Ca")).ToString().Trim();
                    txtClientAddress2.Text = ((object)GetCurrentColumnValue("?_Ca2")).ToString().Trim() == string.Empty ? ((object)GetCurrentColumnValue("?_Ca3")).ToString().Trim() : ((object)GetCurrentColumnValue("?_Ca2")).ToString().Trim();
                    txtClientAddress3.Text = ((object)GetCurrentColumnValue("?_Ca3")).ToString().Trim() == string.Empty ? ((object)GetCurrentColumnValue("?_Sca")).ToString().Trim() + Resources.CashCtct.comma + ((object)GetCurrentColumnValue("?_Sct")).ToString().Trim() + Resources.CashCtct.hyphen + ((object)GetCurrentColumnValue("?_Spn")).ToString().Trim() : ((object)GetCurrentColumnValue("?_Ca3")).ToString().Trim();
                    xrLabel31.Text = ((object)GetCurrentColumnValue("?_Ca3")).ToString().Trim() == string.Empty ? Resources.CashCtct.pan + PAN : (((object)GetCurrentColumnValue("?_Sca")).ToString().Trim() == string.Empty ? "" : ((object)GetCurrentColumnValue("?_Sca")).ToString().Trim() + Resources.CashCtct.comma) + ((object)GetCurrentColumnValue("?_Sct")).ToString().Trim() + Resources.CashCtct.space + ((object)GetCurrentColumnValue("?_Spn")).ToString().Trim();
                    txtPANNo.Text = xrLabel31.Text.ToString().Trim().Substring(0, 3) == Resources.CashCtct.Pan ? "" : Resources.CashCtct.pan + PAN;
                }

            }
            catch (Exception ex)
            { }

        }
        private void ReportHeader2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The labels are cleared first, so a failure below leaves them blank rather than
                // showing values from an earlier record.
                txtDealingAddress1.Text = "";
                txtDealingAddress2.Text = "";
                txtDealingAddress3.Text = "";

                // A null column becomes Resources.CashCtct.space, which is then trimmed and
                // compared with empty like any other value.
                string str1 = GetCurrentColumnValue("?_Ca") != null ? ((object)GetCurrentColumnValue("?_Ca")).ToString().Trim() : Resources.CashCtct.space;
                string str2 = GetCurrentColumnValue("?_Ca2") != null ? ((object)GetCurrentColumnValue("?_Ca2")).ToString().Trim() : Resources.CashCtct.space;
                string str3 = GetCurrentColumnValue("?_Ca3") != null ? ((object)GetCurrentColumnValue("?_Ca3")).ToString().Trim() : Resources.CashCtct.space;

                txtDealingAddress1.Text = str1.ToString().Trim() == string.Empty ? str2.Trim() : str1.Trim();
                txtDealingAddress2.Text = str2.ToString().Trim() == string.Empty ? str3.Trim() : str2.Trim();
                // A blank third line falls back to Resources.CashCtct.space instead of the next
                // field.
                txtDealingAddress3.Text = str3.ToString().Trim() == string.Empty ? Resources.CashCtct.space : str3.Trim();
            }
            catch (Exception ex)
            { }
        }
        private void Detail_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try
            {
                // The array is grown by one slot for each printed detail row, and that row's page
                // index is stored in the new last slot. Rows therefore appear in print order, and
                // the array length always equals b.
                b++;
                System.Array.Resize<int>(ref arryPageNumber, b);
                arryPageNumber[b - 1] = e.PageIndex;
                xrLabel8.Text = "";


            }
            catch (Exception ex)
            { }
        }
        #endregion
    }
}
