/*
 * Builds the fast GST details sub-report and drives its print-time text. The constructor builds
 * the layout, keeps the firm number and format, then applies a colour scheme chosen by firm kind.
 * While printing, one heading cell has two marker texts swapped for display labels under one
 * format. A formatting event parses the total into gdSumTotalNoM, and a later print-on-page event
 * turns that value into the in-words line. Because the total passes between the two handlers
 * through a field, the formatting event must fire first for the words to match the printed figure.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{
    /// <summary>
    /// The rest of the GST details sub-report of the fast contract notes: the controls its layout
    /// (ContractSummaryHelper_GSTDetails_Fast.Designer.cs, c5845…) creates under their generated names, the constructor its callers use
    /// (format, UCC, firm, firm kind) and the handlers the layout wires. The handlers it shares with
    /// ContractSummaryHelper_GST_Fast (the same generated names on the same cells) do what that
    /// sub-report's do; the bodies of the four heading-cell handlers are not in the repository.
    /// </summary>
    public partial class ContractSummaryHelper_GSTDetails_Fast
    {
        private BottomMarginBand c7f4a597312cd0a66fba213b67bf8af57;
        private CalculatedField c73301239c9c29ae1839c7540a299728f;
        private DetailBand c84c2de18c434843e8e4fbb88f71ce638;
        private GroupFooterBand c5ec88f829d83ac7df080b60fed976e2b;
        private GroupHeaderBand c70e3c0dfabdcb91712cc1ccd53c6eb04;
        private ReportFooterBand c25908aef7c27774884a990293660572f;
        private TopMarginBand ccc11624532f7fa1c0fafb2e143a24bc9;
        private XRControlStyle c53b5beccf61315446575b4deb4c839d7;
        private XRLabel c6edd778d5dc1b1d24f1ac5e2f9613acf, cc5ce78cb74af5520e2e133e69e145dd3;
        private XRRichText c0b9a56a510ac1cc25531abc697b5830c, c40266170cc085a72060cc012000330b8, c410025bd6fc8458532bd6ea4f212dfb4,
            c8429e6d595489210b9649562fc87ad6a, cf8624f5ba56c70af7bd1ee906754fa1f;
        private XRTable c759ada97898ce19028d656695096f184, c9b9990379486f664417555c579d1e665, caec5721492dbc6fc725421799a431a60,
            cb7bb29a0425b18b69ea1b70a6146c87a;
        private XRTableCell c0b51c5d4761249fbf7faa39844fb1530, c0fd129243fcbd24cc1daef300ca56d83, c0ffadf7cb516adc7d1badfa4206146ec,
            c213a07108e8100f1a444eaf0eef908d0, c23953b8994f5ced7ad104c9693dc3149, c23da66acbec437e2b9b641ba9eb3c0e5, c264028115bd34f4b3c6d3704e5a0fdbf,
            c311d421b9b9dbf0356bd640d7affbdcb, c35a36cd23fa19880170efeb99ebb81d6, c4fab0f85161d06eccbab8ace13b7b7de, c52ccc7c5e0c20551cbb2d6e127a4474b,
            c58430640879c8d2c17a75177ab2590ee, c5ac0ab9460187c8c7e70ef36a7d2765a, c5cb986a8ba116d0f5ec5dbdfd93045fe, c6937483495cde0547abab66ca59c30a4,
            c6cdf9cd6d3c196f4e54f2e292302d7ba, c6d496b9c0a5c9e354e35f64f0a5dedce, c710254d80f9d4d4ed253bccd57145b39, c73645ad6d27f8890e2e687b5a18cd5c5,
            c77c54fc84d93abe45d72783b75446a23, c7bc341db2eb3f9441d861b704562cc22, c7be2eb486ff0e1a9f68b73fe18dc53fd, c82faacfb8e4a84a1e65d583de6bd3b92,
            c876d81bc5ac69f1ba46c4f42aa8c11ec, c9742623b7e8b45683b6bd5a7f0a76d31, c9a7937e8d01e7500d6cea0aaf038f940, c9bd877b81f84710345834414d09b6c09,
            ca60811d28a03502bfe33003c75e1b203, cadc995edbe5b57fbb34b40cc6e25af75, cbc852c4d7d950f1364c70af44cc60b35, cbce1fedb762b50d7296109233e6f9ade,
            ccad5b6bb7faa6ef40487bba2e7f367fc, ccb5c4fe0ed36d27218752feed0ab35af, cd2b00c3816dca2fb8c269ba6f7893e08, cdcdbf37888357673bccdef4a191b09c7,
            cef6b6e3fd02610bb242d8765f3ab14a7, cf2a921093c6caab8458f4acf84186286;
        private XRTableRow c41892954203033d2657a6003d712080c, c561ad99b226bb698947af92853b5d1da, c6c87a5044bb32bdd58260c6426f7687b,
            cb8a35686b0bae15b529a4fce04c31c32, cbd14d2aee9826d5bd6000d82739c72d5, cd47668a19500f6ecb020910f5a2dc140;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set by the constructor; currencyCode holds the format string that decides whether the
        /// heading relabelling runs.
        /// </summary>
        private string tcFirmNumber = "", currencyCode = "";
        /// <summary>
        /// Written by xrTableCell11_TextFormatting and read by xrLblInWords_PrintOnPage; it starts
        /// at 0 and keeps the last parsed total between the two events.
        /// </summary>
        private double gdSumTotalNoM;

        /// <summary>
        /// FirmNumber and the firm kind default to empty strings, so callers may pass only the
        /// format and the colour argument.
        /// </summary>
        public ContractSummaryHelper_GSTDetails_Fast(string pMCSFormat, string AlternateColors, string FirmNumber = "", string tcFINITYorGALVINIA = "")
        {
            // The layout is built before anything else, so the controls exist when the colour
            // scheme is applied below.
            InitializeReportLayout();
            tcFirmNumber = FirmNumber;
            currencyCode = pMCSFormat;
            // The firm kind is handed only to the colour scheme; this class keeps no field for it.
            ApplyInvoiceColorScheme(tcFINITYorGALVINIA);
        }

        private void cf8cfd5b788d60770480ea4b504c94de1(object sender, CancelEventArgs e)
        {
            // Any exception is swallowed, and printing goes on with the cell's current text.
            try
            {
                // Only this one format string triggers the relabelling; under any other format the
                // cell keeps its bound text.
                if (currencyCode == "328092")
                {
                    // The text is trimmed and upper-cased before comparison, so "
                    // incvalueincpluspbdeductiones " matches the first marker and becomes "Value
                    // after taper cut"; text matching neither marker is left as it is.
                    if (c35a36cd23fa19880170efeb99ebb81d6.Text.Trim().ToUpper() == "INCVALUEINCPLUSPBDEDUCTIONES")
                        c35a36cd23fa19880170efeb99ebb81d6.Text = "Value after taper cut";
                    else if (c35a36cd23fa19880170efeb99ebb81d6.Text.Trim().ToUpper() == "INCVALUEINCPLUSINCPBDEDUCTIONES")
                        c35a36cd23fa19880170efeb99ebb81d6.Text = "Total Value including taper cut";
                }
            }
            catch (Exception)
            { }
        }

        private void xrTableCell11_TextFormatting(object sender, TextFormatEventArgs e)
        {
            // TryParse uses the current culture. Text that is empty or not a number sets the field
            // to 0 rather than keeping the previous total, so a blank total yields the bare
            // heading in the words line; "1250.50" gives 1250.5.
            double.TryParse(Convert.ToString(e.Text), out gdSumTotalNoM);
        }

        private void xrLblInWords_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // Exceptions, including any from GetNoInWords, are swallowed, and the label keeps its
            // earlier text.
            try
            {
                // Only a total above zero gets its words in parentheses. Zero or a negative total
                // writes the heading alone, because the second format string has no placeholder
                // for the words.
                if (gdSumTotalNoM > 0)
                    c58430640879c8d2c17a75177ab2590ee.Text = string.Format("IN WORDS : INDIAN  ( {0} )", gdSumTotalNoM.GetNoInWords());
                else
                    c58430640879c8d2c17a75177ab2590ee.Text = string.Format("IN WORDS : INDIAN", gdSumTotalNoM.GetNoInWords());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// These handlers are empty, so the events wired to them take no effect from this report.
        /// Three of these names forward to report methods in ContractSummaryHelper_GST_Fast, but
        /// here they do nothing.
        /// </summary>
        private void c22342d884136b6818d03bb621f8c0140(object sender, SummaryGetResultEventArgs e) { }
        private void cde13403a3bfb2cea5ecfbbb73874c015(object sender, EventArgs e) { }
        private void ce4bb0e68e9beab42eb91c346a2184571(object sender, CancelEventArgs e) { }
        private void cb3dc82f3c46c7409e031603efa30f3e1(object sender, CancelEventArgs e) { }
        private void c7e31ee9bc394fc9347c4bf817dde46bf(object sender, CancelEventArgs e) { }
        private void c3861508a798e810ce40598af969f79c6(object sender, CancelEventArgs e) { }
        private void cfb48ffc69dcd2077edabd65b599b51d8(object sender, CancelEventArgs e) { }
    }
}
