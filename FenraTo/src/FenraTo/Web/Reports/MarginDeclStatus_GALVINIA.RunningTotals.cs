/*
 * Formats money-like values on the report's cells just before each cell prints, and keeps running
 * totals in fields of the report class. Detail-row handlers read numbers from cell text, treating
 * blank text as zero, store the row value in a field and add it to a running total. Total-cell
 * handlers later print those accumulated fields. Every writer uses one display rule: zero prints
 * as blank, a positive value gets ".00" appended and a negative value gets a trailing space. The
 * last four handlers parse already formatted text back into a number and rewrite it in that same
 * form.
 */
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Linq;

namespace FenraTo.Web.Reports
{
    public partial class MarginDeclStatus_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Runs per detail row: sums two cells, stores the sum in
        /// c6a227c749c0e5a65eda3638bfb4034f9, adds it to c72aa8683855b811f518c5ae05482bf5f, then
        /// rewrites cc8fc4e9ff31bb80e154a69f9959e97d8.
        /// </summary>
        private void topavalareport_BeforePrint(object sender, CancelEventArgs e)
        {

            double KPBBC = Convert.ToDouble(c675c2a50c740fa731b4c148f1b8fb171.Text.ToString().Trim() == "" ? "0" + c675c2a50c740fa731b4c148f1b8fb171.Text : c675c2a50c740fa731b4c148f1b8fb171.Text);
            double Waperda = Convert.ToDouble(c474d900af41b1803359e90227df9fe17.Text.ToString().Trim() == "" ? "0" + c474d900af41b1803359e90227df9fe17.Text : c474d900af41b1803359e90227df9fe17.Text);

            c6a227c749c0e5a65eda3638bfb4034f9 = KPBBC+Waperda;
            // This running total is only added to here and is printed by
            // xrTableCell44_BeforePrint, so it holds the sum of every row printed before that
            // total cell.
            c72aa8683855b811f518c5ae05482bf5f+= c6a227c749c0e5a65eda3638bfb4034f9;
            if (c6a227c749c0e5a65eda3638bfb4034f9 == 0)
            {
                cc8fc4e9ff31bb80e154a69f9959e97d8.Text = "";
            }
            else
            {
                // Example: 1500 becomes "1500.00", -20 becomes "-20 ", and 0 is left blank by the
                // branch above; string.Format uses the current culture.
                cc8fc4e9ff31bb80e154a69f9959e97d8.Text = c6a227c749c0e5a65eda3638bfb4034f9 > 0 ? string.Format("{0}", c6a227c749c0e5a65eda3638bfb4034f9) + ".00" : string.Format("{0}", c6a227c749c0e5a65eda3638bfb4034f9) + " ";

            }

        }
       

        private void xrTableCell53_BeforePrint(object sender, CancelEventArgs e)
        {
            // Any exception, such as unparsable text or a missing "print_broker_fee" parameter, is
            // swallowed, so the cell keeps its text and feeTotal is not increased for that row.
            try
            {
                // With the parameter set to "1" and the row not marked "INDIRECT", the fee counts
                // as zero toward feeTotal.
                if (Parameters["print_broker_fee"].Value.ToString().Trim() == "1" && cc0942fdc7fb1638107f7d0bc78d98491.Text.Trim() != "INDIRECT")
                {

                    c7f73b10f4e20510d240b39d5015754e6 = 0;
                    feeTotal += c7f73b10f4e20510d240b39d5015754e6;
                    // The fee text is copied to c58430640879c8d2c17a75177ab2590ee before the zero
                    // check below blanks the original cell, so this step must stay ahead of that
                    // check.
                    c58430640879c8d2c17a75177ab2590ee.Text = c51c1f58c87c5d56acdaf7508893aab7e.Text;


                }
                else
                {
                    // The parsed fee is kept in a field as well as added to feeTotal; the zero
                    // check and formatting below read that field.
                    c7f73b10f4e20510d240b39d5015754e6 =Convert.ToDouble(c51c1f58c87c5d56acdaf7508893aab7e.Text.ToString().Trim() == "" ? "0" + c51c1f58c87c5d56acdaf7508893aab7e.Text : c51c1f58c87c5d56acdaf7508893aab7e.Text);
                    feeTotal += c7f73b10f4e20510d240b39d5015754e6;
                }
                if (c7f73b10f4e20510d240b39d5015754e6 == 0)
                {
                    // Rows marked "INDIRECT" keep their original fee text when the value is zero;
                    // other rows are blanked.
                    if (cc0942fdc7fb1638107f7d0bc78d98491.Text.Trim() != "INDIRECT") c51c1f58c87c5d56acdaf7508893aab7e.Text = "";
                }
                else
                {
                    // Same display rule as the other cells: for example 250 gives "250.00" and
                    // -250 gives "-250 ".
                    c51c1f58c87c5d56acdaf7508893aab7e.Text = c7f73b10f4e20510d240b39d5015754e6 > 0 ? string.Format("{0}", c7f73b10f4e20510d240b39d5015754e6) + ".00" : string.Format("{0}", c7f73b10f4e20510d240b39d5015754e6) + " ";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Prints balanceTotal with the shared rule: blank for 0, "N.00" when positive and "N "
        /// when negative; it reads the field as it stands when this cell prints.
        /// </summary>
        private void xrTableCell24_BeforePrint(object sender, CancelEventArgs e)
        {
            if (balanceTotal == 0)
            {
                c264028115bd34f4b3c6d3704e5a0fdbf.Text = "";
            }
            else
            {
                c264028115bd34f4b3c6d3704e5a0fdbf.Text = balanceTotal > 0 ? string.Format("{0}", balanceTotal) + ".00" : string.Format("{0}", balanceTotal) + " ";
            }
        }

        /// <summary>
        /// Prints the accumulated value in c4a68d89aa367fbd639dc1fc3a90993b1 with the same
        /// zero/positive/negative rule.
        /// </summary>
        private void xrTableCell62_BeforePrint(object sender, CancelEventArgs e)
        {
            if (c4a68d89aa367fbd639dc1fc3a90993b1 == 0)
            {
                c35a36cd23fa19880170efeb99ebb81d6.Text = "";
            }
            else
            {
                c35a36cd23fa19880170efeb99ebb81d6.Text = c4a68d89aa367fbd639dc1fc3a90993b1 > 0 ? string.Format("{0}", c4a68d89aa367fbd639dc1fc3a90993b1) + ".00" : string.Format("{0}", c4a68d89aa367fbd639dc1fc3a90993b1) + " ";
            }

        }

        /// <summary>
        /// Same rule applied to c205fd12aca9020bbfa07e57bea1f40c2.
        /// </summary>
        private void xrTableCell67_BeforePrint(object sender, CancelEventArgs e)
        {
            if (c205fd12aca9020bbfa07e57bea1f40c2 == 0)
            {
                c6cdf9cd6d3c196f4e54f2e292302d7ba.Text = "";
            }
            else
            {
                c6cdf9cd6d3c196f4e54f2e292302d7ba.Text = c205fd12aca9020bbfa07e57bea1f40c2 > 0 ? string.Format("{0}", c205fd12aca9020bbfa07e57bea1f40c2) + ".00" : string.Format("{0}", c205fd12aca9020bbfa07e57bea1f40c2) + " ";
            }
        }

        /// <summary>
        /// Same rule applied to cd58ecf642fbc55454455098871c99ec3.
        /// </summary>
        private void xrTableCell76_BeforePrint(object sender, CancelEventArgs e)
        {
            if (cd58ecf642fbc55454455098871c99ec3 == 0)
            {
                c2494718b98fa97955ad776a2e84b2efb.Text = "";
            }
            else
            {
                c2494718b98fa97955ad776a2e84b2efb.Text = cd58ecf642fbc55454455098871c99ec3 > 0 ? string.Format("{0}", cd58ecf642fbc55454455098871c99ec3) + ".00" : string.Format("{0}", cd58ecf642fbc55454455098871c99ec3) + " ";
            }
        }

        /// <summary>
        /// Same rule applied to c73efec2cb04d1963db4b1434d610ebcb.
        /// </summary>
        private void xrTableCell79_BeforePrint(object sender, CancelEventArgs e)
        {
            if (c73efec2cb04d1963db4b1434d610ebcb == 0)
            {
                c23da66acbec437e2b9b641ba9eb3c0e5.Text = "";
            }
            else
            {
                c23da66acbec437e2b9b641ba9eb3c0e5.Text = c73efec2cb04d1963db4b1434d610ebcb > 0 ? string.Format("{0}", c73efec2cb04d1963db4b1434d610ebcb) + ".00" : string.Format("{0}", c73efec2cb04d1963db4b1434d610ebcb) + " ";
            }
        }

        /// <summary>
        /// Prints the sum that topavalareport_BeforePrint adds to on each row, so its value depends
        /// on how many rows printed before this cell.
        /// </summary>
        private void xrTableCell44_BeforePrint(object sender, CancelEventArgs e)
        {
            if (c72aa8683855b811f518c5ae05482bf5f == 0)
            {
                cd2b00c3816dca2fb8c269ba6f7893e08.Text = "";
            }
            else
            {
                cd2b00c3816dca2fb8c269ba6f7893e08.Text = c72aa8683855b811f518c5ae05482bf5f > 0 ? string.Format("{0}", c72aa8683855b811f518c5ae05482bf5f) + ".00" : string.Format("{0}", c72aa8683855b811f518c5ae05482bf5f) + " ";
            }
        }


        /// <summary>
        /// Prints grandTotal with the shared rule.
        /// </summary>
        private void xrTableCell34_BeforePrint(object sender, CancelEventArgs e)
        {
            if (grandTotal == 0)
            {
                c7bc341db2eb3f9441d861b704562cc22.Text = "";
            }
            else
            {
                c7bc341db2eb3f9441d861b704562cc22.Text = grandTotal > 0 ? string.Format("{0}", grandTotal) + ".00" : string.Format("{0}", grandTotal) + " ";
            }
        }

        /// <summary>
        /// Prints netBalanceTotal with the shared rule.
        /// </summary>
        private void xrTableCell37_BeforePrint(object sender, CancelEventArgs e)
        {
            if (netBalanceTotal == 0)
            {
                cadc995edbe5b57fbb34b40cc6e25af75.Text = "";
            }
            else
            {
                cadc995edbe5b57fbb34b40cc6e25af75.Text = netBalanceTotal > 0 ? string.Format("{0}", netBalanceTotal) + ".00" : string.Format("{0}", netBalanceTotal) + " ";
            }
        }

        /// <summary>
        /// Same rule applied to cb9197747fe05be8d4294870a7a5228cc.
        /// </summary>
        private void xrTableCell40_BeforePrint(object sender, CancelEventArgs e)
        {
            if (cb9197747fe05be8d4294870a7a5228cc == 0)
            {
                c9bd877b81f84710345834414d09b6c09.Text = "";
            }
            else
            {
                c9bd877b81f84710345834414d09b6c09.Text = cb9197747fe05be8d4294870a7a5228cc > 0 ? string.Format("{0}", cb9197747fe05be8d4294870a7a5228cc) + ".00" : string.Format("{0}", cb9197747fe05be8d4294870a7a5228cc) + " ";
            }
        }

        /// <summary>
        /// Same rule applied to caeef95d112b7d7478c729b31e3e7246a.
        /// </summary>
        private void LastTotalCell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (caeef95d112b7d7478c729b31e3e7246a == 0)
            {
                c5cb986a8ba116d0f5ec5dbdfd93045fe.Text = "";
            }
            else
            {
                c5cb986a8ba116d0f5ec5dbdfd93045fe.Text = caeef95d112b7d7478c729b31e3e7246a > 0 ? string.Format("{0}", caeef95d112b7d7478c729b31e3e7246a) + ".00" : string.Format("{0}", caeef95d112b7d7478c729b31e3e7246a) + " ";
            }
        }

        private void xrTableCell23_BeforePrint(object sender, CancelEventArgs e)
        {
            double TL1;
            string at1 = string.Empty;
            string txt = string.Empty;
            // Empty text becomes "0"; otherwise ".00" and spaces are stripped, so "1500.00"
            // becomes "1500".
            txt = c213a07108e8100f1a444eaf0eef908d0.Text.Trim() == "" ? "0" : "";
            txt = txt + c213a07108e8100f1a444eaf0eef908d0.Text.Trim().Replace(".00", "").Replace(" ", "");
            // Trim removes a trailing space first, so only a space inside the text marks it
            // negative: "1 500" becomes "-1500".
            txt = (c213a07108e8100f1a444eaf0eef908d0.Text.Trim().Contains(" ") ? "-" : "") + txt;
            TL1 = Convert.ToDouble(txt);
            // The suffix follows the same sign test: " " for text with an inner space, ".00"
            // otherwise.
            at1 = c213a07108e8100f1a444eaf0eef908d0.Text.Trim().Contains(" ") ? " " : ".00";
            // A zero value leaves the original text untouched; "1500" becomes "1500.00" and "1
            // 500" becomes "-1500 ".
            if (TL1 != 0)
            {
                at1 = string.Format("{0}", TL1) + at1;
                c213a07108e8100f1a444eaf0eef908d0.Text = at1;
            }
        }

        /// <summary>
        /// Same parse-and-rewrite as xrTableCell23_BeforePrint, applied to
        /// cbc852c4d7d950f1364c70af44cc60b35.
        /// </summary>
        private void xrTableCell32_BeforePrint(object sender, CancelEventArgs e)
        {
            double TL1;
            string at1 = string.Empty;
            string txt = string.Empty;
            txt = cbc852c4d7d950f1364c70af44cc60b35.Text.Trim() == "" ? "0" : "";
            txt = txt + cbc852c4d7d950f1364c70af44cc60b35.Text.Trim().Replace(".00", "").Replace(" ", "");
            txt = (cbc852c4d7d950f1364c70af44cc60b35.Text.Trim().Contains(" ") ? "-" : "") + txt;
            TL1 = Convert.ToDouble(txt);
            at1 = cbc852c4d7d950f1364c70af44cc60b35.Text.Trim().Contains(" ") ? " " : ".00";
            if (TL1 != 0)
            {
                at1 = string.Format("{0}", TL1) + at1;
                cbc852c4d7d950f1364c70af44cc60b35.Text = at1;
            }
        }

        /// <summary>
        /// Same parse-and-rewrite, applied to c9a7937e8d01e7500d6cea0aaf038f940.
        /// </summary>
        private void xrTableCell35_BeforePrint(object sender, CancelEventArgs e)
        {
            double TL1;
            string at1 = string.Empty;
            string txt = string.Empty;
            txt = c9a7937e8d01e7500d6cea0aaf038f940.Text.Trim() == "" ? "0" : "";
            txt = txt + c9a7937e8d01e7500d6cea0aaf038f940.Text.Trim().Replace(".00", "").Replace(" ", "");
            txt = (c9a7937e8d01e7500d6cea0aaf038f940.Text.Trim().Contains(" ") ? "-" : "") + txt;
            TL1 = Convert.ToDouble(txt);
            at1 = c9a7937e8d01e7500d6cea0aaf038f940.Text.Trim().Contains(" ") ? " " : ".00";
            if (TL1 != 0)
            {
                at1 = string.Format("{0}", TL1) + at1;
                c9a7937e8d01e7500d6cea0aaf038f940.Text = at1;
            }
        }

        /// <summary>
        /// Same parse-and-rewrite, applied to c7be2eb486ff0e1a9f68b73fe18dc53fd.
        /// </summary>
        private void xrTableCell38_BeforePrint(object sender, CancelEventArgs e)
        {
            double TL1;
            string at1 = string.Empty;
            string txt = string.Empty;
            txt = c7be2eb486ff0e1a9f68b73fe18dc53fd.Text.Trim() == "" ? "0" : "";
            txt = txt + c7be2eb486ff0e1a9f68b73fe18dc53fd.Text.Trim().Replace(".00", "").Replace(" ", "");
            txt = (c7be2eb486ff0e1a9f68b73fe18dc53fd.Text.Trim().Contains(" ") ? "-" : "") + txt;
            TL1 = Convert.ToDouble(txt);
            at1 = c7be2eb486ff0e1a9f68b73fe18dc53fd.Text.Trim().Contains(" ") ? " " : ".00";
            if (TL1 != 0)
            {
                at1 = string.Format("{0}", TL1) + at1;
                c7be2eb486ff0e1a9f68b73fe18dc53fd.Text = at1;
            }
        }
    }
}
