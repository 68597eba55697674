/*
 * Computes rebate and commission figures for the SLBMContract report inside DevExpress print
 * events. Detail handlers parse numbers from label and cell text, multiply a difference of two
 * cell values by a third, and add the result to running fields on the report class. Group and
 * footer handlers then write those fields into total cells with two decimals and reset them to
 * zero. Contract_BeforePrint and topDate_BeforePrint clear the accumulators, so totals restart
 * whenever those bands print. Because values travel through control Text, each handler needs the
 * cells it reads to already hold numeric text.
 */
namespace FenraTo.Web.Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using BLL;
using SolvoRa.Report;

    public partial class SLBMContract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Splits each row's commission by the text of ca60811d28a03502bfe33003c75e1b203. For
        /// "Halfway" rows it computes (cc41f67371326dd816978abc565f7d443 minus
        /// c51c1f58c87c5d56acdaf7508893aab7e) times smin and adds it to halfwayCommissionTotal.
        /// Other rows use cca376c8a6c99dd1eb0896030e21f0642 minus ccb5c4fe0ed36d27218752feed0ab35af
        /// and add to c38bccd4d4f7f630b2f92159561ba4e79. Example: 2.5 minus 0.5 with smin 10 gives
        /// 20.
        /// </summary>
        private void Commission_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                string type = ca60811d28a03502bfe33003c75e1b203.Text.Trim();
                double smin = Convert.ToDouble("" + c6c5267c52db22ddfa8b9dbe4546edac3.Text.ToString());
                double ecomm = Convert.ToDouble("" + cc41f67371326dd816978abc565f7d443.Text.ToString());
                double scomm = Convert.ToDouble("" + cca376c8a6c99dd1eb0896030e21f0642.Text.ToString());

                if (type == "Halfway")
                {
                    double pipcom = Convert.ToDouble("" + cc41f67371326dd816978abc565f7d443.Text.ToString()) - Convert.ToDouble("" + c51c1f58c87c5d56acdaf7508893aab7e.Text.ToString());
                    pipcom = pipcom * smin;//总佣金
                    halfwayCommissionTotal += pipcom;
                    // The running total is shown after a leading "+", but only when it is
                    // positive. A zero or negative total leaves just "+".
                    xrLabel555.Text = halfwayCommissionTotal > 0 ? "+" + string.Format("{0}", halfwayCommissionTotal) : "+";
                    cd2f96be50c1e3a6e832a5e7680af74d1.Text = string.Format("{0}", pipcom);///返佣结果
                    // Adds this branch's running total to two other class fields to build the
                    // combined figure shown in xrLabel44.
                    xrLabel44.Text = string.Format("{0}",
                        cf96836a3dbe3a17981931710479c5913 +
                        ce08766651e2acb2d70838e08d587df8f +
                        halfwayCommissionTotal
                        );
                    // Clears the other branch's result cell so that a row shows exactly one rebate
                    // result.
                    c73645ad6d27f8890e2e687b5a18cd5c5.Text = string.Empty;
                }
                else
                {
                    double pipcom = Convert.ToDouble("" + cca376c8a6c99dd1eb0896030e21f0642.Text.ToString()) - Convert.ToDouble("" + ccb5c4fe0ed36d27218752feed0ab35af.Text.ToString());
                    pipcom = pipcom * smin;
                    c38bccd4d4f7f630b2f92159561ba4e79 += pipcom;
                    xrLabel666.Text = c38bccd4d4f7f630b2f92159561ba4e79 > 0 ? "+" + string.Format("{0}", c38bccd4d4f7f630b2f92159561ba4e79) : "+";
                    c73645ad6d27f8890e2e687b5a18cd5c5.Text = string.Format("{0}", pipcom);///返佣结果
                    // Reads the result back from the cell text it just wrote, rather than from
                    // pipcom, before adding it to c7841af304187c51bcfcb3a39fb15c711.
                    c7841af304187c51bcfcb3a39fb15c711 += Convert.ToDouble("" + c73645ad6d27f8890e2e687b5a18cd5c5.Text.ToString());
                    cd2f96be50c1e3a6e832a5e7680af74d1.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {


            }
        }

        private void xrTableCell36_BeforePrint(object sender, CancelEventArgs e)
        {
            string Snett = cef6b6e3fd02610bb242d8765f3ab14a7.Text.ToString();
        }

        /// <summary>
        /// Adds this row's rebate to rebateTotal. topDate_BeforePrint resets it to zero.
        /// </summary>
        private void xrTableCell28_BeforePrint(object sender, CancelEventArgs e)
        {
            rebateTotal += Convert.ToDouble("" + c72c134f7970f4fc06b45bf207742368f.Text.ToString());
            // Strips the fixed prefix and suffix from the label so that only the number remains to
            // be parsed. The label must therefore already hold that exact format.
            string totalText = xrLabel888.Text.Replace("返佣合计：", "");
            totalText = totalText.Replace("(下周上班后发放哦)", "");
            double shownTotal = Convert.ToDouble("" + totalText.Trim());
            xrLabel888.Text = "返佣合计：" + string.Format("{0}", shownTotal + rebateTotal) + "(下周上班后发放哦)";
            double amount1 = Convert.ToDouble(string.IsNullOrWhiteSpace(c0fd129243fcbd24cc1daef300ca56d83.Text) ? "" : c0fd129243fcbd24cc1daef300ca56d83.Text);
            double amount2 = Convert.ToDouble(string.IsNullOrWhiteSpace(c51b43258599efecc86b39bdf00dd1c10.Text) ? "" : c51b43258599efecc86b39bdf00dd1c10.Text);
            double amount3 = Convert.ToDouble(string.IsNullOrWhiteSpace(c9743598347c0577148e16f4aad51b137.Text) ? "" : c9743598347c0577148e16f4aad51b137.Text);
            double amount4 = Convert.ToDouble(string.IsNullOrWhiteSpace(c4f582a998fdf8f5d13d7c723beeeeed0.Text) ? "" : c4f582a998fdf8f5d13d7c723beeeeed0.Text);
            // Replaces the value written two lines above, so the label ends as amount1 - amount2 +
            // amount3 + amount4 + rebateTotal. Example: 100 - 30 + 5 + 5 + 20 gives 100.
            xrLabel888.Text = "返佣合计：" + string.Format("{0}", amount1 - amount2 + (amount3 + amount4 + rebateTotal)) + "(下周上班后发放哦)";
        }

        private void xrTableCell2_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Stores the trimmed "groupname" parameter in parameterValue. Only the value "acctcode"
        /// turns on the "Zebra" even-row style for the two controls; any other value removes it.
        /// </summary>
        private void GroupByParas()
        {
            parameterValue = ((System.Object)this.Parameters["groupname"].Value).ToString().Trim();
            if (parameterValue == "acctcode")
            {
                this.caec5721492dbc6fc725421799a431a60.EvenStyleName = "Zebra";
                this.ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = "Zebra";
            }
            else
            {
                this.caec5721492dbc6fc725421799a431a60.EvenStyleName = null;
                this.ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = null;
            }
        }

        /// <summary>
        /// When c35a36cd23fa19880170efeb99ebb81d6 reads "通返", rounds
        /// c51c1f58c87c5d56acdaf7508893aab7e to two decimals in place, so 1.236 becomes "1.24".
        /// Commission_BeforePrint later parses that cell.
        /// </summary>
        private void xrTableCell67_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                c364b248743b4f454a0e50f413d0d324e = c35a36cd23fa19880170efeb99ebb81d6.Text.Trim();
                if (c364b248743b4f454a0e50f413d0d324e == "通返")
                {
                    double tmp = Math.Round(Convert.ToDouble("" + c51c1f58c87c5d56acdaf7508893aab7e.Text.ToString()), 2);
                    c51c1f58c87c5d56acdaf7508893aab7e.Text = string.Format("{0:F2}", tmp);
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void do_totalComm_9_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Same two-decimal rounding as xrTableCell67, applied to
        /// ccb5c4fe0ed36d27218752feed0ab35af, which the non-Halfway branch of
        /// Commission_BeforePrint subtracts.
        /// </summary>
        private void xrTableCell54_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                c364b248743b4f454a0e50f413d0d324e = c35a36cd23fa19880170efeb99ebb81d6.Text.Trim();
                if (c364b248743b4f454a0e50f413d0d324e == "通返")
                {
                    double tmp = Math.Round(Convert.ToDouble("" + ccb5c4fe0ed36d27218752feed0ab35af.Text.ToString()), 2);
                    ccb5c4fe0ed36d27218752feed0ab35af.Text = string.Format("{0:F2}", tmp);
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void ReportDate_BeforePrint(object sender, CancelEventArgs e)
        {

            try
            {
            }
            catch (Exception ex)
            {

            }
        }

        private void do_totalComm_mid16_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Zeroes the report's running sums so that each contract band starts its totals from
        /// nothing.
        /// </summary>
        private void Contract_BeforePrint(object sender, CancelEventArgs e)
        {
            cc461b39952a68508cbeab56955d1c1f2 = 0;
            sellAmountTotal = 0;
            ce08766651e2acb2d70838e08d587df8f = 0;
            cbb3a29b2442c9def109bce9c5d84b16e = 0;
            halfwayCommissionTotal = 0;
            c38bccd4d4f7f630b2f92159561ba4e79 = 0;
            cf96836a3dbe3a17981931710479c5913 = 0;
            c7841af304187c51bcfcb3a39fb15c711 = 0;
            c05e1f9fd0dd2a281ad7d1862665c3e7f = 0;
            buyAmountTotal = 0;
            netQuantityTotal = 0;
            amountDifference = 0;
            c2d4a5454d462e142fd492af7b4ae8b37 = 0;
            buyAmountGrandTotal = 0;
            c820ad5d688f9487f91910a83fea9f4e8 = 0;
            c8b953421e881b86c914d036ab0a060ae = 0;
            c3008b3b4362badc883979fdfd0da24ed = 0;
        }

        /// <summary>
        /// Returns null for null input. The MemoryStream is not disposed because the returned Image
        /// reads from it for as long as the Image is in use.
        /// </summary>
        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null) return null;
            var ms = new System.IO.MemoryStream(byteArrayIn);
            var returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }

        private void xrTableCell80_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrTableCell18_AfterPrint(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Restarts the rebate sum used by xrTableCell28_BeforePrint.
        /// </summary>
        private void topDate_BeforePrint(object sender, CancelEventArgs e)
        {
            rebateTotal = 0;
        }

        /// <summary>
        /// Reads back the four amount cells and copies them into the footer labels, shown only when
        /// greater than zero. The "+" labels overwrite the running totals that
        /// Commission_BeforePrint placed in xrLabel555 and xrLabel666.
        /// </summary>
        private void ReportFooter_BeforePrint(object sender, CancelEventArgs e)
        {
            double amount1 = Convert.ToDouble(string.IsNullOrWhiteSpace(c0fd129243fcbd24cc1daef300ca56d83.Text) ? "" : c0fd129243fcbd24cc1daef300ca56d83.Text);
            double amount2 = Convert.ToDouble(string.IsNullOrWhiteSpace(c51b43258599efecc86b39bdf00dd1c10.Text) ? "" : c51b43258599efecc86b39bdf00dd1c10.Text);
            double amount3 = Convert.ToDouble(string.IsNullOrWhiteSpace(c9743598347c0577148e16f4aad51b137.Text) ? "" : c9743598347c0577148e16f4aad51b137.Text);
            double amount4 = Convert.ToDouble(string.IsNullOrWhiteSpace(c4f582a998fdf8f5d13d7c723beeeeed0.Text) ? "" : c4f582a998fdf8f5d13d7c723beeeeed0.Text);
            xrLabel11.Text = amount1 > 0 ? "" + string.Format("{0}", amount1) : "";
            xrLabel12.Text = amount1 > 0 ? "" + string.Format("{0}", amount1) : "";
            xrLabel555.Text = amount3 > 0 ? "+" + string.Format("{0}", amount3) : "+";
            xrLabel57.Text = amount2 > 0 ? "" + string.Format("{0}", amount2) : "";
            xrLabel55.Text = amount2 > 0 ? "" + string.Format("{0}", amount2) : "";
            xrLabel666.Text = amount4 > 0 ? "+" + string.Format("{0}", amount4) : "+";
        }

        private void xrTableCell13_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void btn_getmtcommssion_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Writes the accumulated value with two decimals, then zeroes it. Reading before resetting
        /// lets the next group accumulate from zero. xrTableCell14 and xrTableCell15 follow the
        /// same pattern.
        /// </summary>
        private void xrTableCell11_BeforePrint(object sender, CancelEventArgs e)
        {
            c0fd129243fcbd24cc1daef300ca56d83.Text = string.Format("{0:f2}", ca469aae3a83b8395b7fd57cb2bfe605c);
            ca469aae3a83b8395b7fd57cb2bfe605c = 0;
        }

        private void xrTableCell14_BeforePrint(object sender, CancelEventArgs e)
        {
            c51b43258599efecc86b39bdf00dd1c10.Text = string.Format("{0:f2}", c242a91d37ef6b49925e6e2e811dd841b);
            c242a91d37ef6b49925e6e2e811dd841b = 0;
        }

        private void xrTableCell15_BeforePrint(object sender, CancelEventArgs e)
        {
            c4f582a998fdf8f5d13d7c723beeeeed0.Text = string.Format("{0:f2}", c31ace4a07fd463db896a0def328342ab);
            c31ace4a07fd463db896a0def328342ab = 0;
        }

        /// <summary>
        /// Negates the sum before display, so an accumulated -12.5 prints as "12.50", and then
        /// resets it.
        /// </summary>
        private void xrTableCell9_BeforePrint(object sender, CancelEventArgs e)
        {
            cfc9bad9e0685b1a37ab6c24c17992a98 *= -1;
            c9743598347c0577148e16f4aad51b137.Text = string.Format("{0:f2}", cfc9bad9e0685b1a37ab6c24c17992a98);
            cfc9bad9e0685b1a37ab6c24c17992a98 = 0;
        }

        private void do_totalComm_midd16_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void ctxtClientCode_BeforePrint(object sender, CancelEventArgs e)
        {
            ctxtClientCode.Text = "尊敬的" + ctxtClientCode.Text;
        }

        /// <summary>
        /// Releases the designer's components container only on an explicit dispose, then lets
        /// ReportBase release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
