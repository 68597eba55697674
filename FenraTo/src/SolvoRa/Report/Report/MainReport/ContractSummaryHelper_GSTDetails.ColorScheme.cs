/*
 * Recolors and refonts the report's controls for one particular firm. When tcFirmNumber matches a
 * looked-up value, the method starts from a dark purple palette with white text. It switches to a
 * brighter purple palette when the upper-cased scheme name matches a second looked-up value. It
 * then clears the style on a fixed group of sixteen controls and gives each of them the chosen
 * back, fore and border colors, and it sets regular 6- or 7-point fonts on these and on further
 * controls. The Dispose override releases the designer component container before the base
 * report's cleanup.
 */
#pragma warning disable
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;
namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractSummaryHelper_GSTDetails : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The scheme name only chooses between two palettes. It must not be null once the firm
        /// check passes, because ToUpper is called on it. Calling the method again gives the same
        /// result, since every property is assigned outright rather than adjusted from its current
        /// value.
        /// </summary>
        private void ApplyColorScheme(string schemeName)
        {
            // The whole method is gated by this comparison. If tcFirmNumber differs from the
            // looked-up value, the method returns without touching any control, and every control
            // keeps the appearance it already had.
            if (tcFirmNumber == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(12089))
            {
                // Default palette, used when the scheme name does not match: back (51, 28, 107),
                // accent (75, 45, 143), border (87, 57, 152), with white text.
                System.Drawing.Color backColor = System.Drawing.Color.FromArgb(51, 28, 107);
                System.Drawing.Color accentColor = System.Drawing.Color.FromArgb(75, 45, 143);
                System.Drawing.Color borderColor = System.Drawing.Color.FromArgb(87, 57, 152);
                System.Drawing.Color foreColor = System.Drawing.Color.White;
                // These four controls get their text color before the scheme branch runs. They are
                // not in the group of sixteen recolored below, and only their fore color is set
                // here.
                c40266170cc085a72060cc012000330b8.ForeColor = foreColor;
                c8429e6d595489210b9649562fc87ad6a.ForeColor = foreColor;
                cf8624f5ba56c70af7bd1ee906754fa1f.ForeColor = foreColor;
                c0b9a56a510ac1cc25531abc697b5830c.ForeColor = foreColor;
                // The input is upper-cased with the current culture, and string == then does an
                // ordinal, case-sensitive comparison. So "abc" and "ABC" from the caller behave
                // the same, but the looked-up value must equal the upper-cased form exactly, or
                // the default palette stays.
                if (schemeName.ToUpper() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(166812))
                {
                    // The brighter palette replaces the defaults. For example, the border moves
                    // from (87, 57, 152) to (98, 86, 234).
                    backColor = System.Drawing.Color.FromArgb(79, 71, 186);
                    backColor = System.Drawing.Color.FromArgb(100, 84, 212);
                    accentColor = System.Drawing.Color.FromArgb(79, 68, 208);
                    borderColor = System.Drawing.Color.FromArgb(98, 86, 234);
                    foreColor = System.Drawing.Color.White;
                }
                // The style reference on all sixteen controls is cleared before any color is
                // assigned. This way, what these controls show comes from the direct BackColor,
                // ForeColor and BorderColor values set next, not from a named style.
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
                // Each of the sixteen controls gets the same background. Keep this list in step
                // with the style-clearing list above; a control added only here would still hold
                // its style reference.
                cbce1fedb762b50d7296109233e6f9ade.BackColor = backColor;
                c0b51c5d4761249fbf7faa39844fb1530.BackColor = backColor;
                c77c54fc84d93abe45d72783b75446a23.BackColor = backColor;
                cdcdbf37888357673bccdef4a191b09c7.BackColor = backColor;
                c52ccc7c5e0c20551cbb2d6e127a4474b.BackColor = backColor;
                c213a07108e8100f1a444eaf0eef908d0.BackColor = backColor;
                c6937483495cde0547abab66ca59c30a4.BackColor = backColor;
                c7be2eb486ff0e1a9f68b73fe18dc53fd.BackColor = backColor;
                c710254d80f9d4d4ed253bccd57145b39.BackColor = backColor;
                cbc852c4d7d950f1364c70af44cc60b35.BackColor = backColor;
                c311d421b9b9dbf0356bd640d7affbdcb.BackColor = backColor;
                c82faacfb8e4a84a1e65d583de6bd3b92.BackColor = backColor;
                c9742623b7e8b45683b6bd5a7f0a76d31.BackColor = backColor;
                c9a7937e8d01e7500d6cea0aaf038f940.BackColor = backColor;
                ca60811d28a03502bfe33003c75e1b203.BackColor = backColor;
                c876d81bc5ac69f1ba46c4f42aa8c11ec.BackColor = backColor;
                // foreColor is white in both palettes, so the text color of these sixteen controls
                // does not depend on the scheme name.
                cbce1fedb762b50d7296109233e6f9ade.ForeColor = foreColor;
                c0b51c5d4761249fbf7faa39844fb1530.ForeColor = foreColor;
                c77c54fc84d93abe45d72783b75446a23.ForeColor = foreColor;
                cdcdbf37888357673bccdef4a191b09c7.ForeColor = foreColor;
                c52ccc7c5e0c20551cbb2d6e127a4474b.ForeColor = foreColor;
                c213a07108e8100f1a444eaf0eef908d0.ForeColor = foreColor;
                c6937483495cde0547abab66ca59c30a4.ForeColor = foreColor;
                c7be2eb486ff0e1a9f68b73fe18dc53fd.ForeColor = foreColor;
                c710254d80f9d4d4ed253bccd57145b39.ForeColor = foreColor;
                cbc852c4d7d950f1364c70af44cc60b35.ForeColor = foreColor;
                c311d421b9b9dbf0356bd640d7affbdcb.ForeColor = foreColor;
                c82faacfb8e4a84a1e65d583de6bd3b92.ForeColor = foreColor;
                c9742623b7e8b45683b6bd5a7f0a76d31.ForeColor = foreColor;
                c9a7937e8d01e7500d6cea0aaf038f940.ForeColor = foreColor;
                ca60811d28a03502bfe33003c75e1b203.ForeColor = foreColor;
                c876d81bc5ac69f1ba46c4f42aa8c11ec.ForeColor = foreColor;
                // The border color follows the chosen palette. Whether a border is actually drawn
                // still depends on each control's own border sides, which this method does not
                // change.
                cbce1fedb762b50d7296109233e6f9ade.BorderColor = borderColor;
                c0b51c5d4761249fbf7faa39844fb1530.BorderColor = borderColor;
                c77c54fc84d93abe45d72783b75446a23.BorderColor = borderColor;
                cdcdbf37888357673bccdef4a191b09c7.BorderColor = borderColor;
                c52ccc7c5e0c20551cbb2d6e127a4474b.BorderColor = borderColor;
                c213a07108e8100f1a444eaf0eef908d0.BorderColor = borderColor;
                c6937483495cde0547abab66ca59c30a4.BorderColor = borderColor;
                c7be2eb486ff0e1a9f68b73fe18dc53fd.BorderColor = borderColor;
                c710254d80f9d4d4ed253bccd57145b39.BorderColor = borderColor;
                cbc852c4d7d950f1364c70af44cc60b35.BorderColor = borderColor;
                c311d421b9b9dbf0356bd640d7affbdcb.BorderColor = borderColor;
                c82faacfb8e4a84a1e65d583de6bd3b92.BorderColor = borderColor;
                c9742623b7e8b45683b6bd5a7f0a76d31.BorderColor = borderColor;
                c9a7937e8d01e7500d6cea0aaf038f940.BorderColor = borderColor;
                ca60811d28a03502bfe33003c75e1b203.BorderColor = borderColor;
                c876d81bc5ac69f1ba46c4f42aa8c11ec.BorderColor = borderColor;
                // A new Font is built for every control from the family name returned by the
                // lookup, with regular style, point units and character set 0. These controls, all
                // from the recolored group, get 6 points.
                cbce1fedb762b50d7296109233e6f9ade.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                c0b51c5d4761249fbf7faa39844fb1530.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                c77c54fc84d93abe45d72783b75446a23.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                c9742623b7e8b45683b6bd5a7f0a76d31.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                c9a7937e8d01e7500d6cea0aaf038f940.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ca60811d28a03502bfe33003c75e1b203.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ca60811d28a03502bfe33003c75e1b203.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                // From here on, the controls are outside the recolored sixteen and only their font
                // changes, to 7 points with the same family; their colors and styles stay as they
                // were.
                c6cdf9cd6d3c196f4e54f2e292302d7ba.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                c23da66acbec437e2b9b641ba9eb3c0e5.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                cd2b00c3816dca2fb8c269ba6f7893e08.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                c6d496b9c0a5c9e354e35f64f0a5dedce.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                c7bc341db2eb3f9441d861b704562cc22.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                cadc995edbe5b57fbb34b40cc6e25af75.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                c73645ad6d27f8890e2e687b5a18cd5c5.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                c9bd877b81f84710345834414d09b6c09.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                c5cb986a8ba116d0f5ec5dbdfd93045fe.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                c0ffadf7cb516adc7d1badfa4206146ec.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                c0fd129243fcbd24cc1daef300ca56d83.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                c4fab0f85161d06eccbab8ace13b7b7de.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ccad5b6bb7faa6ef40487bba2e7f367fc.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                c5ac0ab9460187c8c7e70ef36a7d2765a.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                c264028115bd34f4b3c6d3704e5a0fdbf.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            }
        }
        /// <summary>
        /// Standard dispose pattern. disposing is true when the call comes through Dispose() and
        /// false when it comes from a finalizer, where managed objects such as the component
        /// container must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created no container-managed components, so
            // this check avoids a null dereference in that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs on both the disposing and the finalizer path, so the report's own
            // resources are released even when components is null.
            base.Dispose(disposing);
        }
    }
}
