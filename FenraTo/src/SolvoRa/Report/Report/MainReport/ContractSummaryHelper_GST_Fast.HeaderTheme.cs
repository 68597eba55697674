/*
 * Restyles a fixed set of report controls when tcFirmNumber equals the value that the call with
 * 12089 returns, and leaves every control untouched otherwise. ApplyHeaderTheme picks one of two
 * colour sets by comparing the uppercased themeName with the value of a second call. It then
 * clears the assigned style of 24 controls and gives them that back, fore and border colour. It
 * also sets fonts of one family in three sizes: 6pt on 22 of those 24 controls, 5pt on 24 other
 * controls and 7pt on one more. The method keeps no state of its own, so a later call overwrites
 * the values an earlier call wrote.
 */
namespace SolvoRa.Report.Report.MainReport {
    using DevExpress.XtraReports.UI;
    using System;
    using System.Web;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraPrinting;
    using System.Drawing.Printing;
    using DevExpress.XtraPrinting.Drawing;
    using System.Drawing;
    using DevExpress.XtraPrinting.BarCode;
    using System.Windows.Forms;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraReports.Service;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.ServiceModel.Activation;
    using System.Web.Security;
    using DevExpress.Utils;
    using System.Collections.Concurrent;
    using System.Net.WebSockets;
    using BLL;
    using SolvoRa.Report.Report;
    using System.ServiceModel.Web;

    public partial class ContractSummaryHelper_GST_Fast : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Takes themeName only to choose between two colour sets; the fonts and the set of
        /// controls touched are the same for every theme. There is no return value, so callers see
        /// the effect only on the controls' properties. Because nothing is reset when the firm
        /// check fails, a call that skips the block leaves any colours and fonts written by an
        /// earlier call in place.
        /// </summary>
        private void ApplyHeaderTheme(string themeName) {
            // Every change in the method sits inside this test. When tcFirmNumber differs from the
            // value returned for 12089, the method ends without reading themeName, clearing a
            // style or creating a font. This includes the case where themeName is null, so null is
            // only a problem past this point.
            if ((tcFirmNumber == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(12089))) {
                // Default palette, used whenever themeName does not match below. Color.FromArgb
                // with three arguments makes an opaque colour (alpha 255), so the back colour
                // fully covers whatever lies under each control. For example, red 51, green 28,
                // blue 107 gives a dark blue-violet fill.
                System.Drawing.Color headerBackColor = System.Drawing.Color.FromArgb(51, 28, 107);
                // The border colour (87, 57, 152) is lighter on each channel than the back colour
                // (51, 28, 107), so cell edges stay visible against the fill. It is used only
                // where a control draws borders.
                System.Drawing.Color headerBorderColor = System.Drawing.Color.FromArgb(87, 57, 152);
                // White text is chosen for contrast on the dark fill; this value is what every
                // themed control gets unless the branch below replaces it.
                System.Drawing.Color headerForeColor = System.Drawing.Color.White;
                // ToUpper runs under the current culture and throws NullReferenceException if
                // themeName is null, so callers that pass the firm check must supply a string.
                // Uppercasing means "abc", "Abc" and "ABC" all compare as "ABC". Any input can
                // match only if the value returned for 166812 is itself all upper case.
                if ((themeName.ToUpper() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(166812))) {
                    // Alternate palette: the back colour (100, 84, 212) and border colour (98, 86,
                    // 234) are both brighter than the defaults. The border's green and blue
                    // channels are higher than the fill's, so edges still stand out, though with
                    // less contrast than in the default set.
                    headerBackColor = System.Drawing.Color.FromArgb(100, 84, 212);
                    headerBorderColor = System.Drawing.Color.FromArgb(98, 86, 234);
                    // Reassigns the same White as the default, so the two themes differ only in
                    // back and border colour.
                    headerForeColor = System.Drawing.Color.White;
                }
                // Detaches each of the 24 controls from its assigned XRControlStyle, so the
                // colours written below are the controls' own values rather than ones a shared
                // style could supply. The same 24 fields appear in the same order in the style,
                // back, fore and border blocks. A control added to the themed set needs a line in
                // each of the four blocks to look like the others.
                this.cbce1fedb762b50d7296109233e6f9ade.Styles.Style = null;
                this.c0b51c5d4761249fbf7faa39844fb1530.Styles.Style = null;
                this.c77c54fc84d93abe45d72783b75446a23.Styles.Style = null;
                this.cdcdbf37888357673bccdef4a191b09c7.Styles.Style = null;
                this.c9743598347c0577148e16f4aad51b137.Styles.Style = null;
                this.cc4364e91b4c58c5e040a0e4aaf559137.Styles.Style = null;
                this.c23da66acbec437e2b9b641ba9eb3c0e5.Styles.Style = null;
                this.c0ffadf7cb516adc7d1badfa4206146ec.Styles.Style = null;
                this.c6937483495cde0547abab66ca59c30a4.Styles.Style = null;
                this.c7be2eb486ff0e1a9f68b73fe18dc53fd.Styles.Style = null;
                this.c710254d80f9d4d4ed253bccd57145b39.Styles.Style = null;
                this.cbc852c4d7d950f1364c70af44cc60b35.Styles.Style = null;
                this.c311d421b9b9dbf0356bd640d7affbdcb.Styles.Style = null;
                this.c82faacfb8e4a84a1e65d583de6bd3b92.Styles.Style = null;
                this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Styles.Style = null;
                this.ca60811d28a03502bfe33003c75e1b203.Styles.Style = null;
                this.c51c1f58c87c5d56acdaf7508893aab7e.Styles.Style = null;
                this.c537d518123606c11ea679aeb4d5b19e6.Styles.Style = null;
                this.c9742623b7e8b45683b6bd5a7f0a76d31.Styles.Style = null;
                this.c9a7937e8d01e7500d6cea0aaf038f940.Styles.Style = null;
                this.ccb5c4fe0ed36d27218752feed0ab35af.Styles.Style = null;
                this.c23953b8994f5ced7ad104c9693dc3149.Styles.Style = null;
                this.cf2a921093c6caab8458f4acf84186286.Styles.Style = null;
                this.c6c5267c52db22ddfa8b9dbe4546edac3.Styles.Style = null;
                // Gives every one of the 24 controls the same fill. There is no per-control
                // variation, so switching theme recolours them all uniformly.
                this.cbce1fedb762b50d7296109233e6f9ade.BackColor = headerBackColor;
                this.c0b51c5d4761249fbf7faa39844fb1530.BackColor = headerBackColor;
                this.c77c54fc84d93abe45d72783b75446a23.BackColor = headerBackColor;
                this.cdcdbf37888357673bccdef4a191b09c7.BackColor = headerBackColor;
                this.c9743598347c0577148e16f4aad51b137.BackColor = headerBackColor;
                this.cc4364e91b4c58c5e040a0e4aaf559137.BackColor = headerBackColor;
                this.c23da66acbec437e2b9b641ba9eb3c0e5.BackColor = headerBackColor;
                this.c0ffadf7cb516adc7d1badfa4206146ec.BackColor = headerBackColor;
                this.c6937483495cde0547abab66ca59c30a4.BackColor = headerBackColor;
                this.c7be2eb486ff0e1a9f68b73fe18dc53fd.BackColor = headerBackColor;
                this.c710254d80f9d4d4ed253bccd57145b39.BackColor = headerBackColor;
                this.cbc852c4d7d950f1364c70af44cc60b35.BackColor = headerBackColor;
                this.c311d421b9b9dbf0356bd640d7affbdcb.BackColor = headerBackColor;
                this.c82faacfb8e4a84a1e65d583de6bd3b92.BackColor = headerBackColor;
                this.c876d81bc5ac69f1ba46c4f42aa8c11ec.BackColor = headerBackColor;
                this.ca60811d28a03502bfe33003c75e1b203.BackColor = headerBackColor;
                this.c51c1f58c87c5d56acdaf7508893aab7e.BackColor = headerBackColor;
                this.c537d518123606c11ea679aeb4d5b19e6.BackColor = headerBackColor;
                this.c9742623b7e8b45683b6bd5a7f0a76d31.BackColor = headerBackColor;
                this.c9a7937e8d01e7500d6cea0aaf038f940.BackColor = headerBackColor;
                this.ccb5c4fe0ed36d27218752feed0ab35af.BackColor = headerBackColor;
                this.c23953b8994f5ced7ad104c9693dc3149.BackColor = headerBackColor;
                this.cf2a921093c6caab8458f4acf84186286.BackColor = headerBackColor;
                this.c6c5267c52db22ddfa8b9dbe4546edac3.BackColor = headerBackColor;
                // Writes the text colour, which is White under both themes, so this block has the
                // same result whichever palette was chosen.
                this.cbce1fedb762b50d7296109233e6f9ade.ForeColor = headerForeColor;
                this.c0b51c5d4761249fbf7faa39844fb1530.ForeColor = headerForeColor;
                this.c77c54fc84d93abe45d72783b75446a23.ForeColor = headerForeColor;
                this.cdcdbf37888357673bccdef4a191b09c7.ForeColor = headerForeColor;
                this.c9743598347c0577148e16f4aad51b137.ForeColor = headerForeColor;
                this.cc4364e91b4c58c5e040a0e4aaf559137.ForeColor = headerForeColor;
                this.c23da66acbec437e2b9b641ba9eb3c0e5.ForeColor = headerForeColor;
                this.c0ffadf7cb516adc7d1badfa4206146ec.ForeColor = headerForeColor;
                this.c6937483495cde0547abab66ca59c30a4.ForeColor = headerForeColor;
                this.c7be2eb486ff0e1a9f68b73fe18dc53fd.ForeColor = headerForeColor;
                this.c710254d80f9d4d4ed253bccd57145b39.ForeColor = headerForeColor;
                this.cbc852c4d7d950f1364c70af44cc60b35.ForeColor = headerForeColor;
                this.c311d421b9b9dbf0356bd640d7affbdcb.ForeColor = headerForeColor;
                this.c82faacfb8e4a84a1e65d583de6bd3b92.ForeColor = headerForeColor;
                this.c876d81bc5ac69f1ba46c4f42aa8c11ec.ForeColor = headerForeColor;
                this.ca60811d28a03502bfe33003c75e1b203.ForeColor = headerForeColor;
                this.c51c1f58c87c5d56acdaf7508893aab7e.ForeColor = headerForeColor;
                this.c537d518123606c11ea679aeb4d5b19e6.ForeColor = headerForeColor;
                this.c9742623b7e8b45683b6bd5a7f0a76d31.ForeColor = headerForeColor;
                this.c9a7937e8d01e7500d6cea0aaf038f940.ForeColor = headerForeColor;
                this.ccb5c4fe0ed36d27218752feed0ab35af.ForeColor = headerForeColor;
                this.c23953b8994f5ced7ad104c9693dc3149.ForeColor = headerForeColor;
                this.cf2a921093c6caab8458f4acf84186286.ForeColor = headerForeColor;
                this.c6c5267c52db22ddfa8b9dbe4546edac3.ForeColor = headerForeColor;
                // Sets the colour used for edges. Whether an edge is drawn, and on which sides,
                // still depends on each control's Borders setting, which this method never
                // changes.
                this.cbce1fedb762b50d7296109233e6f9ade.BorderColor = headerBorderColor;
                this.c0b51c5d4761249fbf7faa39844fb1530.BorderColor = headerBorderColor;
                this.c77c54fc84d93abe45d72783b75446a23.BorderColor = headerBorderColor;
                this.cdcdbf37888357673bccdef4a191b09c7.BorderColor = headerBorderColor;
                this.c9743598347c0577148e16f4aad51b137.BorderColor = headerBorderColor;
                this.cc4364e91b4c58c5e040a0e4aaf559137.BorderColor = headerBorderColor;
                this.c23da66acbec437e2b9b641ba9eb3c0e5.BorderColor = headerBorderColor;
                this.c0ffadf7cb516adc7d1badfa4206146ec.BorderColor = headerBorderColor;
                this.c6937483495cde0547abab66ca59c30a4.BorderColor = headerBorderColor;
                this.c7be2eb486ff0e1a9f68b73fe18dc53fd.BorderColor = headerBorderColor;
                this.c710254d80f9d4d4ed253bccd57145b39.BorderColor = headerBorderColor;
                this.cbc852c4d7d950f1364c70af44cc60b35.BorderColor = headerBorderColor;
                this.c311d421b9b9dbf0356bd640d7affbdcb.BorderColor = headerBorderColor;
                this.c82faacfb8e4a84a1e65d583de6bd3b92.BorderColor = headerBorderColor;
                this.c876d81bc5ac69f1ba46c4f42aa8c11ec.BorderColor = headerBorderColor;
                this.ca60811d28a03502bfe33003c75e1b203.BorderColor = headerBorderColor;
                this.c51c1f58c87c5d56acdaf7508893aab7e.BorderColor = headerBorderColor;
                this.c537d518123606c11ea679aeb4d5b19e6.BorderColor = headerBorderColor;
                this.c9742623b7e8b45683b6bd5a7f0a76d31.BorderColor = headerBorderColor;
                this.c9a7937e8d01e7500d6cea0aaf038f940.BorderColor = headerBorderColor;
                this.ccb5c4fe0ed36d27218752feed0ab35af.BorderColor = headerBorderColor;
                this.c23953b8994f5ced7ad104c9693dc3149.BorderColor = headerBorderColor;
                this.cf2a921093c6caab8458f4acf84186286.BorderColor = headerBorderColor;
                this.c6c5267c52db22ddfa8b9dbe4546edac3.BorderColor = headerBorderColor;
                // Each line builds a new Font: the family name comes from the call with 291001,
                // with 6 point size, Regular style, GraphicsUnit.Point and character set 0. A Font
                // cannot be resized in place, so changing size means constructing a new one. This
                // 6pt block covers 22 of the 24 coloured controls.
                this.cbce1fedb762b50d7296109233e6f9ade.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c0b51c5d4761249fbf7faa39844fb1530.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c77c54fc84d93abe45d72783b75446a23.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.cdcdbf37888357673bccdef4a191b09c7.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c9743598347c0577148e16f4aad51b137.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.cc4364e91b4c58c5e040a0e4aaf559137.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c23da66acbec437e2b9b641ba9eb3c0e5.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c0ffadf7cb516adc7d1badfa4206146ec.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c6937483495cde0547abab66ca59c30a4.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c7be2eb486ff0e1a9f68b73fe18dc53fd.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c710254d80f9d4d4ed253bccd57145b39.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.cbc852c4d7d950f1364c70af44cc60b35.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c311d421b9b9dbf0356bd640d7affbdcb.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                // The 6pt list skips c82faacfb8e4a84a1e65d583de6bd3b92 between the line above and
                // this one. That control takes the themed colours and loses its style, but keeps
                // whatever font it already had.
                this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.ca60811d28a03502bfe33003c75e1b203.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c51c1f58c87c5d56acdaf7508893aab7e.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c537d518123606c11ea679aeb4d5b19e6.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c9742623b7e8b45683b6bd5a7f0a76d31.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                // c9a7937e8d01e7500d6cea0aaf038f940 is also absent from the 6pt list, so, like the
                // control skipped earlier, it is recoloured but keeps its existing font.
                this.ccb5c4fe0ed36d27218752feed0ab35af.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c23953b8994f5ced7ad104c9693dc3149.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.cf2a921093c6caab8458f4acf84186286.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c6c5267c52db22ddfa8b9dbe4546edac3.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                // A second group of 24 controls, none of them in the coloured set, gets the same
                // family at 5 points. Their styles, fill, text and border colours are left as they
                // were, so only their size changes.
                this.c35a36cd23fa19880170efeb99ebb81d6.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c6cdf9cd6d3c196f4e54f2e292302d7ba.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c2494718b98fa97955ad776a2e84b2efb.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.cd17851cb352a2c6c705474d576fd4b25.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.cd2b00c3816dca2fb8c269ba6f7893e08.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c6d496b9c0a5c9e354e35f64f0a5dedce.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c7bc341db2eb3f9441d861b704562cc22.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c73645ad6d27f8890e2e687b5a18cd5c5.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.cd2f96be50c1e3a6e832a5e7680af74d1.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.cadc995edbe5b57fbb34b40cc6e25af75.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.cef6b6e3fd02610bb242d8765f3ab14a7.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.cc41f67371326dd816978abc565f7d443.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c9bd877b81f84710345834414d09b6c09.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c5cb986a8ba116d0f5ec5dbdfd93045fe.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c49a443ac233bf6ec5f7139e5b90386df.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c51e482411a90491ebeda51fc291abade.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c0fd129243fcbd24cc1daef300ca56d83.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c4fab0f85161d06eccbab8ace13b7b7de.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.ccad5b6bb7faa6ef40487bba2e7f367fc.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c264028115bd34f4b3c6d3704e5a0fdbf.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.cca376c8a6c99dd1eb0896030e21f0642.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.c5ac0ab9460187c8c7e70ef36a7d2765a.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.ca7e3d60a0d30248a97283e12de5b2e84.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.cc8fc4e9ff31bb80e154a69f9959e97d8.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                // One more control, in neither group above, gets the same family at 7 points, the
                // largest size written here. Like the 5pt group, it keeps its colours and style.
                this.c58430640879c8d2c17a75177ab2590ee.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            }
        }
    }
}
