/*
 * Runs the BeforePrint events of a DevExpress report: it fills labels from the current row's
 * columns and keeps running margin, lot margin and rebate totals across printed rows. Row handlers
 * convert cell text to doubles, format results with group separators and two decimals, and add to
 * the fields ca93f8d3371a98362314a4360d6d2b789, lotMarginTotal and rebateTotal.
 * xrTable1_BeforePrint prints the net of those totals and zeroes them. MarginCell_BeforePrint
 * tests for "Sell", which only BuySellCell_BeforePrint writes, so the buy/sell cell must print
 * first for the sign flip to apply.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using System.IO;

namespace FenraTo.Web.Reports
{
    public partial class SLBM_ZALVITRO_Contract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Returns null for null input. Otherwise it decodes the image from a stream over the
        /// bytes, and the stream is not disposed, because Image.FromStream needs its stream open
        /// while the image is in use.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
                if (byteArrayIn == null)
                    return null;
                MemoryStream ms = new MemoryStream(byteArrayIn);
                Image returnImage = Image.FromStream(ms);
                return returnImage;
        }

        private void xrDetailBand1_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Blank or null name parts become empty, but both separating spaces stay, so "Ann", null,
        /// "Lee" gives "Trade/Dealer's Name : Ann  Lee". Any exception is swallowed and leaves
        /// ctxtDealer unchanged.
        /// </summary>
        private void SLBM_ZALVITRO_Contract_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                string firstname = GetCurrentColumnValue("firstname") == null ? "" : GetCurrentColumnValue("firstname").ToString().Trim();
                string secondname = GetCurrentColumnValue("secondname") == null ? "" : GetCurrentColumnValue("secondname").ToString().Trim();
                string thirdname = GetCurrentColumnValue("thirdname") == null ? "" : GetCurrentColumnValue("thirdname").ToString().Trim();
                ctxtDealer.Text = "Trade/Dealer's Name : " + (!string.IsNullOrWhiteSpace(firstname) ? firstname.Trim() : "") + " " + (!string.IsNullOrWhiteSpace(secondname) ? secondname.Trim() : "") + " " + (!string.IsNullOrWhiteSpace(thirdname) ? thirdname.Trim() : "");
            }
            catch (Exception)
            {

            }
        }

        private void GroupHeader1_BeforePrint(object sender, CancelEventArgs e)
        {
            // A registration value of 0 prints as nothing, so the label ends in "(CM". A value of
            // 1234 gives "(CM1234".
            double vCompanyReg = System.Convert.ToDouble(GetCurrentColumnValue("CompanyReg").ToString());
            string stringCompanyReg = vCompanyReg.ToString().Trim() == "0" ? "" : vCompanyReg.ToString().Trim();
            xrLabel45.Text = xrLabel39.Text + "(CM" + stringCompanyReg;
        }

        private void xrLabel50_BeforePrint(object sender, CancelEventArgs e)
        {
            xrLabel50.Text = GetCurrentColumnValue("Product").ToString();
        }

        private void xrLabel56_BeforePrint(object sender, CancelEventArgs e)
        {
            xrLabel56.Text = GetCurrentColumnValue("RegistrationNo").ToString();
        }

        private void DealerCell_BeforePrint(object sender, CancelEventArgs e)
        {
            // xrLabel15 keeps its existing text unless the source cell has non-blank text.
            if (!string.IsNullOrWhiteSpace(c03e985a9da56a368c1a5b0615dce223d.Text))
                xrLabel15.Text = c03e985a9da56a368c1a5b0615dce223d.Text;
        }

        private void LotMarginCell_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The "0" prefix lets empty cell text convert to 0.
                double vLotSize = System.Convert.ToDouble("0" + c49a443ac233bf6ec5f7139e5b90386df.Text.ToString());
                double vRate = System.Convert.ToDouble("0" + c0ffadf7cb516adc7d1badfa4206146ec.Text.ToString());
                double vMktRate = System.Convert.ToDouble("0" + c77c54fc84d93abe45d72783b75446a23.Text.ToString());

                // For example, rate 105, market rate 100 and lot size 10 give 50.00. The running
                // total adds the absolute value, so a -50.00 row also adds 50.
                double vTotLotMargin = (vRate - vMktRate) * vLotSize;
                c9743598347c0577148e16f4aad51b137.Text = string.Format("{0:#,##0.00}", vTotLotMargin);
                lotMarginTotal += Math.Abs(vTotLotMargin);

                c58430640879c8d2c17a75177ab2590ee.Text = string.Format("{0:#,##0.00}", lotMarginTotal);
                xrLotMarginTotal.Text = string.Format("{0:#,##0.00}", lotMarginTotal);
            }
            catch (Exception)
            {

            }
        }

        private void BuySellCell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cd2b00c3816dca2fb8c269ba6f7893e08.Text))
            {
                // Only "S" becomes "Sell". Any other non-blank code becomes "Buy", and blank text
                // is left as it is.
                if (cd2b00c3816dca2fb8c269ba6f7893e08.Text == "S")
                    cd2b00c3816dca2fb8c269ba6f7893e08.Text = "Sell";
                else
                    cd2b00c3816dca2fb8c269ba6f7893e08.Text = "Buy";
            }
        }

        private void MarginCell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cd2b00c3816dca2fb8c269ba6f7893e08.Text))
            {
                // A Sell row's margin is shown negated, so "120" becomes "-120.00". The value
                // added to the total is then read back from that formatted text, group separators
                // included.
                if (cd2b00c3816dca2fb8c269ba6f7893e08.Text == "Sell")
                {
                    double vTotPMargin = System.Convert.ToDouble("0" + c0fd129243fcbd24cc1daef300ca56d83.Text.ToString()) * -1.00;
                    c0fd129243fcbd24cc1daef300ca56d83.Text = string.Format("{0:#,##0.00}", vTotPMargin);
                }
                double vTotRateAmount = System.Convert.ToDouble(string.IsNullOrWhiteSpace(c0fd129243fcbd24cc1daef300ca56d83.Text) ? "0" : c0fd129243fcbd24cc1daef300ca56d83.Text.ToString());
                ca93f8d3371a98362314a4360d6d2b789 += vTotRateAmount;

                c537d518123606c11ea679aeb4d5b19e6.Text = string.Format("{0:#,##0.00}", ca93f8d3371a98362314a4360d6d2b789);
                cad7a114da34096b6c0740a837768ec95.Text = string.Format("{0:#,##0.00}", ca93f8d3371a98362314a4360d6d2b789);
            }

        }

        private void RebateCell_BeforePrint(object sender, CancelEventArgs e)
        {
            // The rebate is added to rebateTotal as a positive number, but the cell shows it
            // negated, so "30" totals +30 and displays "-30.00".
            rebateTotal += System.Convert.ToDouble(!string.IsNullOrWhiteSpace(c72c134f7970f4fc06b45bf207742368f.Text) ? c72c134f7970f4fc06b45bf207742368f.Text.ToString() : "0");
            double vTotPMargin = System.Convert.ToDouble(string.IsNullOrWhiteSpace(c72c134f7970f4fc06b45bf207742368f.Text) ? "0" : c72c134f7970f4fc06b45bf207742368f.Text.ToString()) * -1.00;
            c72c134f7970f4fc06b45bf207742368f.Text = string.Format("{0:#,##0.00}", vTotPMargin);
        }

        private void xrTable1_BeforePrint(object sender, CancelEventArgs e)
        {
            // The net is the margin total minus the lot margin and rebate totals, so 500, 50 and
            // 30 give 420.00. All three totals are then zeroed, so later rows start again from
            // zero.
            c781e09a467e53efbbbfb068d0ee9cc58.Text = string.Format("{0:#,##0.00}", ca93f8d3371a98362314a4360d6d2b789 - lotMarginTotal - rebateTotal);
            ca93f8d3371a98362314a4360d6d2b789 = lotMarginTotal = rebateTotal = 0.00;
        }

        private void LotMarginTotalCell_BeforePrint(object sender, CancelEventArgs e)
        {
            // The displayed lot margin total is read back and shown negated, so "50.00" becomes
            // "-50.00".
            double vTotalLotMargin = System.Convert.ToDouble(string.IsNullOrWhiteSpace(xrLotMarginTotal.Text) ? "0" : xrLotMarginTotal.Text.ToString()) * -1.00;
            xrLotMarginTotal.Text = string.Format("{0:#,##0.00}", vTotalLotMargin);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, when there is one, before the base report is
            // disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
