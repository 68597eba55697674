/*
 * Report cell handlers that, before a cell prints, replace its designed text with fixed or
 * row-derived wording when the current user's firm number matches, leaving other firms' text
 * unchanged. A static helper breaks long text into lines, and Dispose releases the designer
 * component container.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Text;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    public partial class ChequePrintConfRpt : SolvoRa.Report.ReportBase
    {
        private void EftCell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (CurrentUser.FirmNumber == "100000")
            {
                // BelgeNo is trimmed and left-padded with zeros to six characters, so "42" prints
                // as "000042"; Tarih is reformatted as day.month.year and TutarAmount gets group
                // separators and two decimals.
                this.c74426432919810dedbdb62af2543d9b8.Text = "YALNIZ " + Convert.ToString(GetCurrentColumnValue("BelgeNo")).Trim().PadLeft(6, '0') +
                                                              " NOLU EFT ILE ODENLMISTIR. TARIH: " +
                                                              Convert.ToDateTime(GetCurrentColumnValue("Tarih").ToString()).ToString("dd.MM.yyyy") + " TUTAR: " + String.Format("{0:##,###.00}",Convert.ToDouble(GetCurrentColumnValue("TutarAmount").ToString())) + "";
            }
        }

        private void PartialCell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (CurrentUser.FirmNumber == "100000")
            {
                this.c0f5f063f0d8b71601b65328db1a4ea58.Text = "YALNIZ TANIMLI OLMAYAN CEK - KISMI";
            }
        }

        private void TypeCell_BeforePrint(object sender, CancelEventArgs e)
        {
            // Unlike the other handlers, this one also applies to firm "111001".
            if (CurrentUser.FirmNumber == "100000" || CurrentUser.FirmNumber=="111001")
            {
                this.c96b2436b5d36c8b832076ec6b744d907.Text = "YALNIZ TANIMLI OLMAYAN CEK - TIPI";
            }
        }

        private void FirmCell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (CurrentUser.FirmNumber == "100000")
            {
                this.c330e184b6ac70746b6359a205e20701c.Text = "YALNIZ TANIMLI OLMAYAN CEK - FİRMALI";
            }
        }

        /// <summary>
        /// Runs of five dashes become spaces first; text of 45 characters or fewer is then returned
        /// as is, and single-word text comes back unsplit.
        /// </summary>
        private static string WrapLongText(string text)
        {
            text = text.Replace("-----", " ");

            if (text.Length > 45)
            {
                string[] words = text.Split(' ');
                StringBuilder builder = new StringBuilder();
                int lineLength = 0;
                if (words.Length > 1)
                {
                    // Only word characters are counted, not spaces: for word lengths 20, 20, 10,
                    // 5, the running total reaches 50 at the third word, so a line break goes
                    // before it and the count restarts at zero.
                    for (int i = 0; i < (words.Length - 1); i++)
                    {
                        lineLength += words[i].Length;
                        if (lineLength >= 45)
                        {
                            builder.AppendLine();
                            lineLength = 0;
                        }

                        builder.Append(words[i]).Append(" ");
                    }
                }

                // The last word is appended without a length check and without a trailing space.
                builder.Append(words[words.Length - 1]);
                return builder.ToString();
            }
            else
            {
                return text;
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components before the base report disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
