/*
 * Recolours and re-fonts a fixed set of report controls for one firm, and releases the report's
 * designer components on disposal. ApplyInvoiceColorScheme does anything only when tcFirmNumber
 * matches one specific value. In that case it picks a palette, which changes when the upper-cased
 * document title matches a second value. It then detaches the styles of sixteen controls and sets
 * their back, fore and border colours directly. Finally it gives those controls and fifteen others
 * smaller fonts. tcFirmNumber must hold its value before the method is called, because it is read
 * on the first line and nowhere assigned here.
 */
namespace SolvoRa.Report.Report.MainReport
{
    using System;
    using System.Drawing;
    using System.Web;
    using DevExpress.XtraReports.UI;
    using Model;
    using DevExpress.Utils;

    public partial class ContractSummaryHelper_GSTDetails_Fast : DevExpress.XtraReports.UI.XtraReport
    {
        private void ApplyInvoiceColorScheme(string documentTitle)
        {
            // The whole method body sits inside this test, so for any other firm value it returns
            // without touching a control, and every control keeps whatever colours and fonts it
            // already had. The value compared against is the string returned by the call with
            // 12089, compared with ordinary string equality, so case and whitespace must match
            // exactly.
            if (tcFirmNumber == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(12089))
            {
                System.Drawing.Color xbackCol = System.Drawing.Color.FromArgb(51, 28, 107); //51, 28, 107)
                System.Drawing.Color xLabxbackCol = System.Drawing.Color.FromArgb(75, 45, 143); //75, 45, 143)
                System.Drawing.Color xBorxbackCol = System.Drawing.Color.FromArgb(87, 57, 152); //87, 57, 152)
                System.Drawing.Color xForeCol = System.Drawing.Color.White;


                // These four controls only get white text; they are not in the sixteen that
                // receive back and border colours below, so their background stays as it was.
                c40266170cc085a72060cc012000330b8.ForeColor = xForeCol;
                c8429e6d595489210b9649562fc87ad6a.ForeColor = xForeCol;
                cf8624f5ba56c70af7bd1ee906754fa1f.ForeColor = xForeCol;
                c0b9a56a510ac1cc25531abc697b5830c.ForeColor = xForeCol;

                // documentTitle is only dereferenced on this firm's path, but there it must be
                // non-null or ToUpper throws a NullReferenceException. Upper-casing first makes
                // the match ignore the title's case. It uses the current culture's rules, and the
                // string it is compared with must itself be upper case to ever match. On a match
                // the back colour ends as (100, 84, 212) and the border as (98, 86, 234);
                // otherwise they stay (51, 28, 107) and (87, 57, 152).
                if (documentTitle.ToUpper() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(166812))
                {
                    xbackCol = System.Drawing.Color.FromArgb(79, 71, 186);
                    xbackCol = System.Drawing.Color.FromArgb(100, 84, 212);
                    xLabxbackCol = System.Drawing.Color.FromArgb(79, 68, 208);
                    xBorxbackCol = System.Drawing.Color.FromArgb(98, 86, 234);
                    xForeCol = System.Drawing.Color.White;

                }


                // The same sixteen controls are handled in four passes: style removed, back
                // colour, fore colour, border colour. Clearing each control's style first means
                // the colours assigned below come from these direct property settings rather than
                // from a shared style object. A control added to the restyled set needs a line in
                // every one of the four passes, or it will show a mix of old and new colours.
                cbce1fedb762b50d7296109233e6f9ade.Styles.Style = null;
                c0b51c5d4761249fbf7faa39844fb1530.Styles.Style = null;
                c77c54fc84d93abe45d72783b75446a23.Styles.Style = null;
                cdcdbf37888357673bccdef4a191b09c7.Styles.Style = null;
                c52ccc7c5e0c20551cbb2d6e127a4474b.Styles.Style = null;
                c213a07108e8100f1a444eaf0eef908d0.Styles.Style = null;
                c6937483495cde0547abab66ca59c30a4.Styles.Style = null;
                c7be2eb486ff0e1a9f68b73fe18dc53fd.Styles.Style = null;
                c710254d80f9d4d4ed253bccd57145b39.Styles.Style = null;
                cbc852c4d7d950f1364c70af44cc60b35.Styles.Style = null;
                c311d421b9b9dbf0356bd640d7affbdcb.Styles.Style = null;
                c82faacfb8e4a84a1e65d583de6bd3b92.Styles.Style = null;
                c9742623b7e8b45683b6bd5a7f0a76d31.Styles.Style = null;
                c9a7937e8d01e7500d6cea0aaf038f940.Styles.Style = null;
                ca60811d28a03502bfe33003c75e1b203.Styles.Style = null;
                c876d81bc5ac69f1ba46c4f42aa8c11ec.Styles.Style = null;


                // The back colour is whichever palette the title test chose, so all sixteen
                // controls share one background and cannot differ from each other.
                cbce1fedb762b50d7296109233e6f9ade.BackColor = xbackCol;
                c0b51c5d4761249fbf7faa39844fb1530.BackColor = xbackCol;
                c77c54fc84d93abe45d72783b75446a23.BackColor = xbackCol;
                cdcdbf37888357673bccdef4a191b09c7.BackColor = xbackCol;
                c52ccc7c5e0c20551cbb2d6e127a4474b.BackColor = xbackCol;
                c213a07108e8100f1a444eaf0eef908d0.BackColor = xbackCol;
                c6937483495cde0547abab66ca59c30a4.BackColor = xbackCol;
                c7be2eb486ff0e1a9f68b73fe18dc53fd.BackColor = xbackCol;
                c710254d80f9d4d4ed253bccd57145b39.BackColor = xbackCol;
                cbc852c4d7d950f1364c70af44cc60b35.BackColor = xbackCol;
                c311d421b9b9dbf0356bd640d7affbdcb.BackColor = xbackCol;
                c82faacfb8e4a84a1e65d583de6bd3b92.BackColor = xbackCol;
                c9742623b7e8b45683b6bd5a7f0a76d31.BackColor = xbackCol;
                c9a7937e8d01e7500d6cea0aaf038f940.BackColor = xbackCol;
                ca60811d28a03502bfe33003c75e1b203.BackColor = xbackCol;
                c876d81bc5ac69f1ba46c4f42aa8c11ec.BackColor = xbackCol;

                // The text colour is white whichever title branch ran, since both paths leave
                // xForeCol as Color.White.
                cbce1fedb762b50d7296109233e6f9ade.ForeColor = xForeCol;
                c0b51c5d4761249fbf7faa39844fb1530.ForeColor = xForeCol;
                c77c54fc84d93abe45d72783b75446a23.ForeColor = xForeCol;
                cdcdbf37888357673bccdef4a191b09c7.ForeColor = xForeCol;
                c52ccc7c5e0c20551cbb2d6e127a4474b.ForeColor = xForeCol;
                c213a07108e8100f1a444eaf0eef908d0.ForeColor = xForeCol;
                c6937483495cde0547abab66ca59c30a4.ForeColor = xForeCol;
                c7be2eb486ff0e1a9f68b73fe18dc53fd.ForeColor = xForeCol;
                c710254d80f9d4d4ed253bccd57145b39.ForeColor = xForeCol;
                cbc852c4d7d950f1364c70af44cc60b35.ForeColor = xForeCol;
                c311d421b9b9dbf0356bd640d7affbdcb.ForeColor = xForeCol;
                c82faacfb8e4a84a1e65d583de6bd3b92.ForeColor = xForeCol;
                c9742623b7e8b45683b6bd5a7f0a76d31.ForeColor = xForeCol;
                c9a7937e8d01e7500d6cea0aaf038f940.ForeColor = xForeCol;
                ca60811d28a03502bfe33003c75e1b203.ForeColor = xForeCol;
                c876d81bc5ac69f1ba46c4f42aa8c11ec.ForeColor = xForeCol;

                // The border colour is taken from xBorxbackCol, the same title-dependent choice as
                // the background, so borders are always a slightly lighter shade paired with the
                // chosen back colour.
                cbce1fedb762b50d7296109233e6f9ade.BorderColor = xBorxbackCol;
                c0b51c5d4761249fbf7faa39844fb1530.BorderColor = xBorxbackCol;
                c77c54fc84d93abe45d72783b75446a23.BorderColor = xBorxbackCol;
                cdcdbf37888357673bccdef4a191b09c7.BorderColor = xBorxbackCol;
                c52ccc7c5e0c20551cbb2d6e127a4474b.BorderColor = xBorxbackCol;
                c213a07108e8100f1a444eaf0eef908d0.BorderColor = xBorxbackCol;
                c6937483495cde0547abab66ca59c30a4.BorderColor = xBorxbackCol;
                c7be2eb486ff0e1a9f68b73fe18dc53fd.BorderColor = xBorxbackCol;
                c710254d80f9d4d4ed253bccd57145b39.BorderColor = xBorxbackCol;
                cbc852c4d7d950f1364c70af44cc60b35.BorderColor = xBorxbackCol;
                c311d421b9b9dbf0356bd640d7affbdcb.BorderColor = xBorxbackCol;
                c82faacfb8e4a84a1e65d583de6bd3b92.BorderColor = xBorxbackCol;
                c9742623b7e8b45683b6bd5a7f0a76d31.BorderColor = xBorxbackCol;
                c9a7937e8d01e7500d6cea0aaf038f940.BorderColor = xBorxbackCol;
                ca60811d28a03502bfe33003c75e1b203.BorderColor = xBorxbackCol;
                c876d81bc5ac69f1ba46c4f42aa8c11ec.BorderColor = xBorxbackCol;


                //Again for GST seciton
                cbce1fedb762b50d7296109233e6f9ade.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                // This line and the five next to it give six of the recoloured controls a regular
                // 6-point font. The font family is named by the string from the call with 291001.
                // The last argument is the GDI character set, passed as 0. Each control gets its
                // own new Font instance rather than a shared one.
                c0b51c5d4761249fbf7faa39844fb1530.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                c77c54fc84d93abe45d72783b75446a23.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                c9742623b7e8b45683b6bd5a7f0a76d31.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                c9a7937e8d01e7500d6cea0aaf038f940.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                ca60811d28a03502bfe33003c75e1b203.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));


                // This runs after the 6-point assignment to the same control, so that control ends
                // at 7 points. Moving this line above the earlier one would leave it at 6 points.
                ca60811d28a03502bfe33003c75e1b203.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));


                // These fifteen controls are not among the sixteen recoloured ones. They only get
                // the same font family at 7 points, regular style, so their colours stay as set
                // elsewhere.
                c6cdf9cd6d3c196f4e54f2e292302d7ba.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                c23da66acbec437e2b9b641ba9eb3c0e5.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                cd2b00c3816dca2fb8c269ba6f7893e08.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                c6d496b9c0a5c9e354e35f64f0a5dedce.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                c7bc341db2eb3f9441d861b704562cc22.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                cadc995edbe5b57fbb34b40cc6e25af75.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                c73645ad6d27f8890e2e687b5a18cd5c5.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                c9bd877b81f84710345834414d09b6c09.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                c5cb986a8ba116d0f5ec5dbdfd93045fe.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                c0ffadf7cb516adc7d1badfa4206146ec.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                c0fd129243fcbd24cc1daef300ca56d83.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                c4fab0f85161d06eccbab8ace13b7b7de.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                ccad5b6bb7faa6ef40487bba2e7f367fc.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                c5ac0ab9460187c8c7e70ef36a7d2765a.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
                c264028115bd34f4b3c6d3704e5a0fdbf.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));


            }


        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container can be null when it was never created, hence the
            // check. When disposing is false the call comes from finalization, and managed objects
            // such as this container are left alone.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base report is disposed in both cases, after the container, so the report's own
            // resources are released even when there are no designer components.
            base.Dispose(disposing);
        }
    }
}
