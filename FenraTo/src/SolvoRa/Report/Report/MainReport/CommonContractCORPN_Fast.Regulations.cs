/*
 * Event handlers for a DevExpress XtraReport that decide, for each data row, which regulation
 * subreports to attach, which controls to show and where to place them, which image and special
 * message to print, and which bands or rows to skip by setting e.Cancel. Most decisions combine
 * current-row column values with report parameters and the firmNo field. Two integer flags,
 * cad80754dc922c07bd94f5efdccde931b and dpRegulationFlag, are shared state:
 * ce2c90510bb1dba9019eddb9dfb7c8b1e resets both to 0, c8b253ba04e43ced7eef39c622a1a903f raises
 * them to 1 from row values, and c7ddf920ff71f1cfd158ceda62e88aea4 reads them. The subreport
 * choice is therefore correct only if the reset and the raise have run before it for the same row.
 */
namespace SolvoRa.Report.Report.MainReport {
    using DevExpress.XtraReports.UI;
    using Model.MainReport;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;

    public partial class CommonContractCORPN_Fast : XtraReport {
        /// <summary>
        /// Collects seven control texts, eleven current-row column values, one report parameter, a
        /// field and the two logos, then builds subreports from them according to the two flags.
        /// With the first flag at 1 and dpRegulationFlag at 0, only xrRegulationSubreport gets a
        /// CommonBSEregulation. With 0 and 1, only xrRegulationSubreport gets a CommonDPregulation.
        /// With 1 and 1, each subreport gets its own type. With 0 and 0, nothing is assigned, so
        /// both subreports keep whatever ReportSource they already had.
        /// </summary>
        private void c7ddf920ff71f1cfd158ceda62e88aea4(object sender, CancelEventArgs e) {
            // Convert.ToString turns a null value into an empty string, so a missing column
            // reaches the subreport constructor as "" rather than null.
            string clientCode = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256558)));
            string reportParameter = Convert.ToString(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value);
            // These control texts are read when the handler runs, so they carry whatever the
            // controls hold at that moment, not bound data evaluated later.
            string cellText1 = cad7a114da34096b6c0740a837768ec95.Text;
            string cellText2 = cbce1fedb762b50d7296109233e6f9ade.Text;
            string cellText3 = c113da7e12eb7132e4bf86f6ce9ccd24e.Text;
            string cellText4 = c77c54fc84d93abe45d72783b75446a23.Text;
            string cellText5 = c876d81bc5ac69f1ba46c4f42aa8c11ec.Text;
            string cellText6 = ca60811d28a03502bfe33003c75e1b203.Text;
            string cellText7 = c028f25f00722827d09d1beb2758d3310.Text;
            string columnValue1 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256659)));
            string branchCode = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(191057)));
            string columnValue2 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184596)));
            string columnValue3 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256674)));
            string columnValue4 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256701)));
            string columnValue5 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256533)));
            string columnValue6 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256732)));
            string columnValue7 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256751)));
            string columnValue8 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256776)));
            // Taken from a field, not from the current row, so it is the same for every row unless
            // other code changes it.
            string fieldValue = ce86742156e4a13b3ca5b6afb129c0131;
            string columnValue9 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256628)));
            // The constructors are called positionally with 28 arguments, including four empty
            // strings in the middle and two at the end. All four calls here and the one in the
            // next handler use the identical list, so a change to a constructor signature has to
            // be repeated in every one of them.
            if (cad80754dc922c07bd94f5efdccde931b == 1 && dpRegulationFlag == 0) xrRegulationSubreport.ReportSource = new FenraTo.Web.Reports.CommonBSEregulation(cellText1, cellText2, cellText3, cellText4, cellText5, cellText6, cellText7, clientCode, columnValue1, branchCode, columnValue2, columnValue3, columnValue4, columnValue5, columnValue6, columnValue7, "", "", "", "", columnValue8, fieldValue, columnValue9, reportParameter, ComponyLogo, SignLogo, "", "");
            if (dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 0) xrRegulationSubreport.ReportSource = new FenraTo.Web.Reports.CommonDPregulation(cellText1, cellText2, cellText3, cellText4, cellText5, cellText6, cellText7, clientCode, columnValue1, branchCode, columnValue2, columnValue3, columnValue4, columnValue5, columnValue6, columnValue7, "", "", "", "", columnValue8, fieldValue, columnValue9, reportParameter, ComponyLogo, SignLogo, "", "");
            if (dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 1) {
                xrRegulationSubreport.ReportSource = new FenraTo.Web.Reports.CommonBSEregulation(cellText1, cellText2, cellText3, cellText4, cellText5, cellText6, cellText7, clientCode, columnValue1, branchCode, columnValue2, columnValue3, columnValue4, columnValue5, columnValue6, columnValue7, "", "", "", "", columnValue8, fieldValue, columnValue9, reportParameter, ComponyLogo, SignLogo, "", "");
                xrDpRegulationSubreport.ReportSource = new FenraTo.Web.Reports.CommonDPregulation(cellText1, cellText2, cellText3, cellText4, cellText5, cellText6, cellText7, clientCode, columnValue1, branchCode, columnValue2, columnValue3, columnValue4, columnValue5, columnValue6, columnValue7, "", "", "", "", columnValue8, fieldValue, columnValue9, reportParameter, ComponyLogo, SignLogo, "", "");
            }
        }

        /// <summary>
        /// Builds the same argument list as the handler above but always assigns a
        /// CommonDPregulation to xrDpRegulationSubreport, without checking either flag.
        /// </summary>
        private void c20ea29c6c6511856ee1fbcbfdb1ebe6d(object sender, CancelEventArgs e) {
            string clientCode = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256558)));
            string reportParameter = Convert.ToString(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value);
            string cellText1 = cad7a114da34096b6c0740a837768ec95.Text;
            string cellText2 = cbce1fedb762b50d7296109233e6f9ade.Text;
            string cellText3 = c113da7e12eb7132e4bf86f6ce9ccd24e.Text;
            string cellText4 = c77c54fc84d93abe45d72783b75446a23.Text;
            string cellText5 = c876d81bc5ac69f1ba46c4f42aa8c11ec.Text;
            string cellText6 = ca60811d28a03502bfe33003c75e1b203.Text;
            string cellText7 = c028f25f00722827d09d1beb2758d3310.Text;
            string columnValue1 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256659)));
            string branchCode = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(191057)));
            string columnValue2 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184596)));
            string columnValue3 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256674)));
            string columnValue4 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256701)));
            string columnValue5 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256533)));
            string columnValue6 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256732)));
            string columnValue7 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256751)));
            string columnValue8 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256776)));
            string fieldValue = ce86742156e4a13b3ca5b6afb129c0131;
            string columnValue9 = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256628)));
            xrDpRegulationSubreport.ReportSource = new FenraTo.Web.Reports.CommonDPregulation(cellText1, cellText2, cellText3, cellText4, cellText5, cellText6, cellText7, clientCode, columnValue1, branchCode, columnValue2, columnValue3, columnValue4, columnValue5, columnValue6, columnValue7, "", "", "", "", columnValue8, fieldValue, columnValue9, reportParameter, ComponyLogo, SignLogo, "", "");
        }

        /// <summary>
        /// Shows three controls and keeps the first on one page, then switches visibility according
        /// to a report parameter and firmNo.
        /// </summary>
        private void cd11989b1b4bb611f593bc3ec76e8fbfc(object sender, EventArgs e) {
            c74070eff9e2d2f40d7bef69a0a099c22.Visible = true;
            c74070eff9e2d2f40d7bef69a0a099c22.KeepTogether = true;
            c9743598347c0577148e16f4aad51b137.Visible = true;
            c364327cef6050595793d329b81e19e92.Visible = true;
            // Convert.ToInt64 maps a null parameter value to 0, which leads to the else branch. A
            // non-numeric string throws FormatException.
            if (Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252709)].Value) == 1) {
                // Makes exactly one of three controls visible, chosen by firmNo. The other two are
                // not hidden here, so they keep their earlier visibility.
                if (firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(12843)) c06403f7d10f001bc186c982dcbe802a4.Visible = true; else if (firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(274266) || firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(13137)) cbd85dbd89257b1f67094c025b0171d24.Visible = true; else c646f5d50630e49a020634d09128b4cb6.Visible = true;
                c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = false;
            } else {
                c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = true;
                // When firmNo matches the first key, only that one control is hidden. For any
                // other firmNo, the two other controls are hidden instead.
                if (firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(12843)) c06403f7d10f001bc186c982dcbe802a4.Visible = false; else c646f5d50630e49a020634d09128b4cb6.Visible = cbd85dbd89257b1f67094c025b0171d24.Visible = false;
            }
        }

        /// <summary>
        /// Hides the image control and the special message, then walks every entry in reportImages.
        /// Each entry that matches sets the image URL, so the last matching entry in enumeration
        /// order decides the image. When reportImages is null or empty, nothing is changed, not
        /// even the hiding.
        /// </summary>
        private void c4a74c1868c0c5fa3d839b03bb498979d(object sender, CancelEventArgs e) {
            if (reportImages != null && reportImages.Count() > 0) {
                c0b074c300b056780f0f3ad048994983e.Visible = xrSpecialMessage.Visible = false;
                foreach (AdsReportImage image in reportImages) {
                    // Range checks use culture-sensitive string.Compare on trimmed values, not
                    // numeric order. For example, a branch "B5" checked against the range
                    // "B01"..."B10" compares above "B10" because '5' sorts after '1', so it falls
                    // outside the range. Both range bounds must be non-blank for this branch to be
                    // considered.
                    if (!string.IsNullOrWhiteSpace(image.cstartbranchcode) && !string.IsNullOrWhiteSpace(image.cendbranchcode) && string.Compare(Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(191057))).Trim(), image.cstartbranchcode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(191057))).Trim(), image.cendbranchcode.Trim()) <= 0) {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = image.preportimagePath;
                    } else if (!string.IsNullOrWhiteSpace(image.cstartfamilycode) && !string.IsNullOrWhiteSpace(image.cendfamilycode) && string.Compare(Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(257142))).Trim(), image.cstartfamilycode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(257142))).Trim(), image.cendfamilycode.Trim()) <= 0) {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = image.preportimagePath;
                    } else if (image.nnriclient == 1 && Convert.ToUInt16(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254405))) == 1) {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = image.preportimagePath;
                    } else if (image.clasclient == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142)) {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = image.preportimagePath;
                    } else if (image.csebimtf == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142)) {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = image.preportimagePath;
                    } else if (!string.IsNullOrWhiteSpace(image.cstartclientcode) && !string.IsNullOrWhiteSpace(image.cendclientcode) && string.Compare(Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256558))).Trim(), image.cstartclientcode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256558))).Trim(), image.cendclientcode.Trim()) <= 0) {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = image.preportimagePath;
                    }
                    // Checked outside the else-if chain, so any entry with a non-blank message
                    // shows it whether or not its image criteria matched. As with the image, the
                    // last such entry in the loop decides the text.
                    if (!string.IsNullOrWhiteSpace(image.cspecialmessage)) {
                        xrSpecialMessage.Visible = true;
                        xrSpecialMessage.Text = image.cspecialmessage;
                    }
                }
            }
        }

        private void c8b253ba04e43ced7eef39c622a1a903f(object sender, CancelEventArgs e) {
            if (Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(257155))) == 1d) cad80754dc922c07bd94f5efdccde931b = 1;
            if (Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(257184))) == 1d) dpRegulationFlag = 1;
        }

        /// <summary>
        /// Clears both regulation flags so that values raised by earlier rows do not carry over,
        /// and hides one control.
        /// </summary>
        private void ce2c90510bb1dba9019eddb9dfb7c8b1e(object sender, CancelEventArgs e) {
            cad80754dc922c07bd94f5efdccde931b = dpRegulationFlag = 0;
            c072829ba132d5aa4b1e49620f31fce4d.Visible = false;
        }

        /// <summary>
        /// Cancels printing only when both columns are null, empty or whitespace. Text in either
        /// column lets the band print.
        /// </summary>
        private void cd123007adc9e349226dea46ea4705fee(object sender, CancelEventArgs e) {
            if (string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(165828)))) && string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(165857))))) e.Cancel = true;
        }

        /// <summary>
        /// Applies a fixed layout chosen by the same parameter and firmNo keys as the handler
        /// above, but here every branch sets all five of the controls it names.
        /// c6987d92fd0bcbc616448f7fe1ec6a948 and c5476bab65055ecfbe7fc103cfb48d546 always end up
        /// with opposite visibility. The latter is visible exactly when firmNo matches the first
        /// key, whatever the parameter is.
        /// </summary>
        private void c531547eb3734868907eb906a0008f29d() {
            if (Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252709)].Value) == 1) {
                if (firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(12843)) {
                    c06403f7d10f001bc186c982dcbe802a4.Visible = true;
                    c646f5d50630e49a020634d09128b4cb6.Visible = cbd85dbd89257b1f67094c025b0171d24.Visible = false;
                    c6987d92fd0bcbc616448f7fe1ec6a948.Visible = false;
                    c5476bab65055ecfbe7fc103cfb48d546.Visible = true;
                    // Only this branch moves three controls and resizes one. The other branches
                    // leave location and size as they were, so an earlier call from this branch
                    // remains in effect.
                    c07a17986bec284dd3efbf8894f18419c.LocationFloat = new DevExpress.Utils.PointFloat(20F, 3F);
                    c4917745f0f9256d51634d90354915a2d.LocationFloat = new DevExpress.Utils.PointFloat(20F, 63.85434F);
                    c8c8690484e2e665575e9aa5e3431a303.LocationFloat = new DevExpress.Utils.PointFloat(20F, 81.58353F);
                    c8c8690484e2e665575e9aa5e3431a303.SizeF = new SizeF(114F, 55.33208F);
                } else if (firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(274266) || firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(13137)) {
                    cbd85dbd89257b1f67094c025b0171d24.Visible = true;
                    c646f5d50630e49a020634d09128b4cb6.Visible = c06403f7d10f001bc186c982dcbe802a4.Visible = false;
                    c6987d92fd0bcbc616448f7fe1ec6a948.Visible = true;
                    c5476bab65055ecfbe7fc103cfb48d546.Visible = false;
                } else {
                    c646f5d50630e49a020634d09128b4cb6.Visible = true;
                    cbd85dbd89257b1f67094c025b0171d24.Visible = c06403f7d10f001bc186c982dcbe802a4.Visible = false;
                    c6987d92fd0bcbc616448f7fe1ec6a948.Visible = true;
                    c5476bab65055ecfbe7fc103cfb48d546.Visible = false;
                }
            } else {
                // When the parameter is not 1, c06403f7d10f001bc186c982dcbe802a4 is hidden for
                // every firmNo, along with the other two firm-specific controls.
                if (firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(12843)) {
                    c06403f7d10f001bc186c982dcbe802a4.Visible = false;
                    c646f5d50630e49a020634d09128b4cb6.Visible = cbd85dbd89257b1f67094c025b0171d24.Visible = false;
                    c6987d92fd0bcbc616448f7fe1ec6a948.Visible = false;
                    c5476bab65055ecfbe7fc103cfb48d546.Visible = true;
                } else {
                    c646f5d50630e49a020634d09128b4cb6.Visible = false;
                    cbd85dbd89257b1f67094c025b0171d24.Visible = c06403f7d10f001bc186c982dcbe802a4.Visible = false;
                    c6987d92fd0bcbc616448f7fe1ec6a948.Visible = true;
                    c5476bab65055ecfbe7fc103cfb48d546.Visible = false;
                }
            }
        }

        /// <summary>
        /// Casts sender to XRTableRow and reads Cells[2], so it must be attached to a table row
        /// that has at least three cells. Otherwise the cast or the index throws. The row prints
        /// only for the two matching firmNo keys when the column value is 1. When its third cell is
        /// blank, the first two cells are cleared so that the row prints empty.
        /// </summary>
        private void c178b8f616299a929c03a787ae68305f5(object sender, CancelEventArgs e) {
            if (firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(11300) || firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(13137)) {
                if (Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254405))) == 1d) {
                    if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[2].Text)) {
                        ((XRTableRow)sender).Cells[0].Text = "";
                        ((XRTableRow)sender).Cells[1].Text = "";
                    }
                } else e.Cancel = true;
            } else e.Cancel = true;
        }

        /// <summary>
        /// Cancels printing only when both the field and the current-row column match their keys.
        /// If either differs, the band prints.
        /// </summary>
        private void cf213dfb11b0c169dc5526485546f12d9(object sender, CancelEventArgs e) {
            if (c06541628b74fb4b26de8428762fea3ef == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187677) && Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252521))) == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252538)) e.Cancel = true;
        }

        /// <summary>
        /// Disposes the components container only when called with disposing true and the container
        /// exists, then always lets the base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
