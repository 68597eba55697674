/*
 * Handles print events for a DevExpress report, and adds a helper that exports the report to PDF.
 * Before-print handlers turn whitespace-only cells into empty ones and copy one cell's text into
 * five others. They also add up numeric cell texts into two running totals kept in fields and
 * write the totals out as formatted text. xrTableRow13_BeforePrint resets both totals,
 * xrTableRow5_BeforePrint adds to firstTableTotal, and xrTableCell255_BeforePrint recomputes
 * cb58e97cb2045775d34f769649f172c18. Form10_AfterPrint zeroes the totals and releases per-run
 * references, and Dispose releases the designer components.
 */
using DevExpress.XtraReports.UI;
using System;

namespace FenraTo.Web.Reports {
    public partial class Form10DB : SolvoRa.Report.ReportBase {
        /// <summary>
        /// Writes the report to the given path through ExportToPdf, passing null as the options
        /// argument.
        /// </summary>
        public void ExportPdf(string FileName) {
            ExportToPdf(FileName, null);
        }
        private void xrTableRow13_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            // Zeroes both totals so later summary rows start from nothing. xrTableRow5_BeforePrint
            // only adds to firstTableTotal, so without this reset the sum would carry over from
            // earlier prints.
            cb58e97cb2045775d34f769649f172c18 = 0; firstTableTotal = 0;
        }
        // ตารางแรก แถวสรุป
        private void xrTableRow5_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            // In this block and the next ten lines, text that is only whitespace becomes empty.
            // Any other text, padding included, is kept as it is.
            cd6b786fa970c9e0a906dcc7e2072fa66.Text = cd6b786fa970c9e0a906dcc7e2072fa66.Text.Trim() == string.Empty ? string.Empty : cd6b786fa970c9e0a906dcc7e2072fa66.Text;
            cc173b3097dc464c9ca52384dcff95a5f.Text = cc173b3097dc464c9ca52384dcff95a5f.Text.Trim() == string.Empty ? string.Empty : cc173b3097dc464c9ca52384dcff95a5f.Text;
            c1c1250afd712c0b3b4e9b4d9457272d7.Text = c1c1250afd712c0b3b4e9b4d9457272d7.Text.Trim() == string.Empty ? string.Empty : c1c1250afd712c0b3b4e9b4d9457272d7.Text;
            c52e4ae5ccaedad62525b1d1efb2733e1.Text = c52e4ae5ccaedad62525b1d1efb2733e1.Text.Trim() == string.Empty ? string.Empty : c52e4ae5ccaedad62525b1d1efb2733e1.Text;
            c8c3e68caa5d556776f74448d2fd06e98.Text = c8c3e68caa5d556776f74448d2fd06e98.Text.Trim() == string.Empty ? string.Empty : c8c3e68caa5d556776f74448d2fd06e98.Text;
            ca59b5a1ea899e5d9e9a35c8191ed04c5.Text = ca59b5a1ea899e5d9e9a35c8191ed04c5.Text.Trim() == string.Empty ? string.Empty : ca59b5a1ea899e5d9e9a35c8191ed04c5.Text;
            ccb43f057ce1072df24070ac47f6e9af8.Text = ccb43f057ce1072df24070ac47f6e9af8.Text.Trim() == string.Empty ? string.Empty : ccb43f057ce1072df24070ac47f6e9af8.Text;
            c6f33678354cacf5a69a3c9678fbbb2cc.Text = c6f33678354cacf5a69a3c9678fbbb2cc.Text.Trim() == string.Empty ? string.Empty : c6f33678354cacf5a69a3c9678fbbb2cc.Text;
            cbc7a331071c11a81f4f9a3de2c760e8c.Text = cbc7a331071c11a81f4f9a3de2c760e8c.Text.Trim() == string.Empty ? string.Empty : cbc7a331071c11a81f4f9a3de2c760e8c.Text;
            cbba278825a2f3819f369029234d99dc8.Text = cbba278825a2f3819f369029234d99dc8.Text.Trim() == string.Empty ? string.Empty : cbba278825a2f3819f369029234d99dc8.Text;
            ce57d245be6eacc8e12c714c871b108f6.Text = ce57d245be6eacc8e12c714c871b108f6.Text.Trim() == string.Empty ? string.Empty : ce57d245be6eacc8e12c714c871b108f6.Text;
            // The same text from c92de5cf04e72e5fa7491ba4884eb7ed3 goes into five cells.
            c4c4fd846df67e9a3ab71adf80e741224.Text = c92de5cf04e72e5fa7491ba4884eb7ed3.Text;
            c8791f533c3c0b703cda4cd2b30d742cb.Text = c92de5cf04e72e5fa7491ba4884eb7ed3.Text;
            ca48e7afd979432e0938b8493a603ef38.Text = c92de5cf04e72e5fa7491ba4884eb7ed3.Text;
            c361e449830a9c18e6cd759a7a528ffad.Text = c92de5cf04e72e5fa7491ba4884eb7ed3.Text;
            c8c4002a3ca38e5341b481fe780937302.Text = c92de5cf04e72e5fa7491ba4884eb7ed3.Text;
            firstTableTotal += Convert.ToDouble(ced14bb6ca8fb435662187110546104a8.Text.ToString().Trim() == string.Empty ? "0" + ced14bb6ca8fb435662187110546104a8.Text : ced14bb6ca8fb435662187110546104a8.Text);
            firstTableTotal += Convert.ToDouble(ccd3151ce031455d43cac3cdccef18300.Text.ToString().Trim() == string.Empty ? "0" + ccd3151ce031455d43cac3cdccef18300.Text : ccd3151ce031455d43cac3cdccef18300.Text);
            firstTableTotal += Convert.ToDouble(c77d9421abca5cdbfd84da3f937a0bb52.Text.ToString().Trim() == string.Empty ? "0" + c77d9421abca5cdbfd84da3f937a0bb52.Text : c77d9421abca5cdbfd84da3f937a0bb52.Text);
            firstTableTotal += Convert.ToDouble(c86facfce67eabe4bc7a06fad51d46178.Text.ToString().Trim() == string.Empty ? "0" + c86facfce67eabe4bc7a06fad51d46178.Text : c86facfce67eabe4bc7a06fad51d46178.Text);
            firstTableTotal += Convert.ToDouble(ca4a72634fbd3e39ac3cfb318869a0526.Text.ToString().Trim() == string.Empty ? "0" + ca4a72634fbd3e39ac3cfb318869a0526.Text : ca4a72634fbd3e39ac3cfb318869a0526.Text);
            // This cell was tidied a few lines above and is also counted in the sum here.
            firstTableTotal += Convert.ToDouble(c6f33678354cacf5a69a3c9678fbbb2cc.Text.ToString().Trim() == string.Empty ? "0" + c6f33678354cacf5a69a3c9678fbbb2cc.Text : c6f33678354cacf5a69a3c9678fbbb2cc.Text);
            // For example, summed cells of 100, "", 50.25, 0, " " and 10 give 160.25, shown as
            // "160.25". A total of 1234.5 shows as "1,234.50", with separators taken from the
            // current culture.
            c7083fef5aff92d397a6f2543bb6a57ee.Text = string.Format("{0:#,0.00}", firstTableTotal);
        }
        //ตารางที่ 2 .. แถวสรุป
        private void xrTableCell255_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            // This is a plain assignment rather than +=, so each print rebuilds the total from
            // these five cells alone. For example, 1200, 300, "", 0 and 0 give "1,500.00".
            cb58e97cb2045775d34f769649f172c18 = Convert.ToDouble(cb296d3a3577e3c9accad4a9efcd1875b.Text.ToString().Trim() == string.Empty ? "0" + cb296d3a3577e3c9accad4a9efcd1875b.Text : cb296d3a3577e3c9accad4a9efcd1875b.Text);
            cb58e97cb2045775d34f769649f172c18 += Convert.ToDouble(c69b8c1c2314ba74dbc9840d7c801c88a.Text.ToString().Trim() == string.Empty ? "0" + c69b8c1c2314ba74dbc9840d7c801c88a.Text : c69b8c1c2314ba74dbc9840d7c801c88a.Text);
            cb58e97cb2045775d34f769649f172c18 += Convert.ToDouble(cc158f5943ccf79b97a82e5dfdeadf7fe.Text.ToString().Trim() == string.Empty ? "0" + cc158f5943ccf79b97a82e5dfdeadf7fe.Text : cc158f5943ccf79b97a82e5dfdeadf7fe.Text);
            cb58e97cb2045775d34f769649f172c18 += Convert.ToDouble(cdb62c828d50bbc3d8ef3e02dc929cf13.Text.ToString().Trim() == string.Empty ? "0" + cdb62c828d50bbc3d8ef3e02dc929cf13.Text : cdb62c828d50bbc3d8ef3e02dc929cf13.Text);
            cb58e97cb2045775d34f769649f172c18 += Convert.ToDouble(c5fff73c7dd67cd3830f95d17e5a333af.Text.ToString().Trim() == string.Empty ? "0" + c5fff73c7dd67cd3830f95d17e5a333af.Text : c5fff73c7dd67cd3830f95d17e5a333af.Text);
            cbc9adf85e4877ced62be3285b5e78293.Text = string.Format("{0:#,0.00}", cb58e97cb2045775d34f769649f172c18);
        }
        private void Form10_AfterPrint(object sender, EventArgs e) {
            // Drops the references held during the print run and zeroes both totals, so the next
            // run starts empty.
            cfbc68893ebf378e7f135321f30562eb7 = null;
            c09c0b1ab69eaedbf577f66d7284e4172 = c8f6d25856c2ffa61f1a17f2c0dd39b2b = cdc159bbe2ecdcdc88cd39558763df17d = null;
            cb58e97cb2045775d34f769649f172c18 = firstTableTotal = 0;
            if (moRpt != null) {
                // Clear is called before Dispose. The field is then set to null, so a later
                // AfterPrint skips this block.
                moRpt.Clear();
                moRpt.Dispose();
                moRpt = null;
            }
        }
        protected override void Dispose(bool disposing) {
            // The designer components are disposed only when disposing is true, while the base
            // class is always called.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
