/*
 * Handles print-time events for each client block of a contract report.
 * GroupHeaderPin_Custom_BeforePrint raises two regulation flags from the current row, and
 * Detail_BeforePrint clears them, along with the header counters, for the next client. The two
 * Formatting methods read those flags and column values to attach regulation subreports. Other
 * handlers toggle control visibility, blank or reformat an amount cell, and pick an image and
 * special message from reportImages using range and flag rules on the current row. All handlers
 * share the class fields and read the current data row through GetCurrentColumnValue, so their
 * results depend on the order in which the report fires them.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Web;
using DevExpress.XtraReports.UI;
using Model;
using System.Web.Configuration;



namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN_Fast : DevExpress.XtraReports.UI.XtraReport
    {

        #region "Function"
        /// <summary>
        /// Gathers the client's row values, the cstaffname parameter and the current Text of seven
        /// controls, then builds regulation subreports from them according to the two flags. The
        /// subreport constructors take their arguments by position, so the order, including the
        /// empty strings in fixed slots, must match their signatures.
        /// </summary>
        private void FormattingAccountName(object sender, CancelEventArgs e)
        {
            // Convert.ToString turns a missing column value into an empty string rather than
            // throwing, so absent fields reach the subreport as empty text.
            var cclientcode = Convert.ToString(GetCurrentColumnValue("cclientcode"));
            var cstaffname = Convert.ToString(Parameters["cstaffname"].Value);
            var c1 = cad7a114da34096b6c0740a837768ec95.Text;
            var c3 = cbce1fedb762b50d7296109233e6f9ade.Text;
            var c6 = c113da7e12eb7132e4bf86f6ce9ccd24e.Text;
            var c9 = c77c54fc84d93abe45d72783b75446a23.Text;
            var c12 = c876d81bc5ac69f1ba46c4f42aa8c11ec.Text;
            var c14 = ca60811d28a03502bfe33003c75e1b203.Text;
            var c15 = c028f25f00722827d09d1beb2758d3310.Text;
            var cmsg1 = Convert.ToString(GetCurrentColumnValue("cmsg1"));
            var cbranchcode = Convert.ToString(GetCurrentColumnValue("cbranchcode"));
            var ccontrycode = Convert.ToString(GetCurrentColumnValue("ccontrycode"));
            var cext_full = Convert.ToString(GetCurrentColumnValue("cext_full"));
            var cmachine_cat = Convert.ToString(GetCurrentColumnValue("cmachine_cat"));
            var cmachine_no = Convert.ToString(GetCurrentColumnValue("cmachine_no"));
            var ntone_x = Convert.ToString(GetCurrentColumnValue("ntone_x"));
            var nton = Convert.ToString(GetCurrentColumnValue("nton"));
            var nton_y = Convert.ToString(GetCurrentColumnValue("nton_y"));
            // This value comes from a class field rather than from the current row, so it carries
            // whatever was last stored there.
            var cext = ce86742156e4a13b3ca5b6afb129c0131;
            var cstreetrich = Convert.ToString(GetCurrentColumnValue("cstreetrich"));

            // ZALVITRO regulation page goes in the first subreport only when the nbse flag is set and
            // nform_flag is not. Both flags are set in GroupHeaderPin_Custom_BeforePrint and
            // cleared in Detail_BeforePrint, so this must run after those for the current client.
            // When neither flag is set, nothing is assigned here.
            if (cad80754dc922c07bd94f5efdccde931b == 1 && dpRegulationFlag == 0) xrRegulationSubreport.ReportSource = new FenraTo.Web.Reports.CommonBSEregulation(c1, c3, c6, c9, c12, c14, c15, cclientcode, cmsg1, cbranchcode, ccontrycode, cext_full, cmachine_cat, cmachine_no, ntone_x, nton, "", "", "", "", nton_y, cext, cstreetrich, cstaffname, ComponyLogo, SignLogo, "", "");
            if (dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 0) xrRegulationSubreport.ReportSource = new FenraTo.Web.Reports.CommonDPregulation(c1, c3, c6, c9, c12, c14, c15, cclientcode, cmsg1, cbranchcode, ccontrycode, cext_full, cmachine_cat, cmachine_no, ntone_x, nton, "", "", "", "", nton_y, cext, cstreetrich, cstaffname, ComponyLogo, SignLogo, "", "");
            // When both flags are set, ZALVITRO goes into the first subreport and DP into the second.
            if (dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 1)
            {
                xrRegulationSubreport.ReportSource = new FenraTo.Web.Reports.CommonBSEregulation(c1, c3, c6, c9, c12, c14, c15, cclientcode, cmsg1, cbranchcode, ccontrycode, cext_full, cmachine_cat, cmachine_no, ntone_x, nton, "", "", "", "", nton_y, cext, cstreetrich, cstaffname, ComponyLogo, SignLogo, "", "");
                xrDpRegulationSubreport.ReportSource = new FenraTo.Web.Reports.CommonDPregulation(c1, c3, c6, c9, c12, c14, c15, cclientcode, cmsg1, cbranchcode, ccontrycode, cext_full, cmachine_cat, cmachine_no, ntone_x, nton, "", "", "", "", nton_y, cext, cstreetrich, cstaffname, ComponyLogo, SignLogo, "", "");
            }

        }

        /// <summary>
        /// Unlike FormattingAccountName, this always replaces the DP subreport's source and ignores
        /// both flags, gathering the same inputs in the same order.
        /// </summary>
        private void FormattingCOrpnPin(object sender, CancelEventArgs e)
        {
            var cclientcode = Convert.ToString(GetCurrentColumnValue("cclientcode"));
            var cstaffname = Convert.ToString(Parameters["cstaffname"].Value);
            var c1 = cad7a114da34096b6c0740a837768ec95.Text;
            var c3 = cbce1fedb762b50d7296109233e6f9ade.Text;
            var c6 = c113da7e12eb7132e4bf86f6ce9ccd24e.Text;
            var c9 = c77c54fc84d93abe45d72783b75446a23.Text;
            var c12 = c876d81bc5ac69f1ba46c4f42aa8c11ec.Text;
            var c14 = ca60811d28a03502bfe33003c75e1b203.Text;
            var c15 = c028f25f00722827d09d1beb2758d3310.Text;
            var cmsg1 = Convert.ToString(GetCurrentColumnValue("cmsg1"));
            var cbranchcode = Convert.ToString(GetCurrentColumnValue("cbranchcode"));
            var ccontrycode = Convert.ToString(GetCurrentColumnValue("ccontrycode"));
            var cext_full = Convert.ToString(GetCurrentColumnValue("cext_full"));
            var cmachine_cat = Convert.ToString(GetCurrentColumnValue("cmachine_cat"));
            var cmachine_no = Convert.ToString(GetCurrentColumnValue("cmachine_no"));
            var ntone_x = Convert.ToString(GetCurrentColumnValue("ntone_x"));
            var nton = Convert.ToString(GetCurrentColumnValue("nton"));
            var nton_y = Convert.ToString(GetCurrentColumnValue("nton_y"));
            var cext = ce86742156e4a13b3ca5b6afb129c0131;
            var cstreetrich = Convert.ToString(GetCurrentColumnValue("cstreetrich"));

            xrDpRegulationSubreport.ReportSource = new FenraTo.Web.Reports.CommonDPregulation(c1, c3, c6, c9, c12, c14, c15, cclientcode, cmsg1, cbranchcode, ccontrycode, cext_full, cmachine_cat, cmachine_no, ntone_x, nton, "", "", "", "", nton_y, cext, cstreetrich, cstaffname, ComponyLogo, SignLogo, "", "");
        }
        #endregion

        #region "Event"
        /// <summary>
        /// Makes the group's sections visible on every group header and asks the first one to stay
        /// on one page where possible.
        /// </summary>
        private void GroupHeader1_BeforePrint(object sender, EventArgs e)
        {
            c74070eff9e2d2f40d7bef69a0a099c22.Visible = true;
            c74070eff9e2d2f40d7bef69a0a099c22.KeepTogether = true;
            c9743598347c0577148e16f4aad51b137.Visible = true;
            c4d566f345a9fb5a1ed4623bc65dbd4e2.Visible = true;
            // A noscale value of 1 shows one control and hides the other; any other value,
            // including 0, swaps them, so exactly one of the pair is visible.
            if (Convert.ToInt64(Parameters["noscale"].Value) == 1)
            {
                cee0e9cafdd0654a0b2ad5c9010c466b8.Visible = true;
                cc8edca9455744c6f1c836b2e0f561c91.Visible = false;
            }
            else
            {
                cc8edca9455744c6f1c836b2e0f561c91.Visible = true;
                cee0e9cafdd0654a0b2ad5c9010c466b8.Visible = false;
            }
        }

        /// <summary>
        /// Blanks a zero amount and reformats any other value with thousands separators and two
        /// decimals.
        /// </summary>
        private void xrTableCell62_BeforePrint(object sender, CancelEventArgs e)
        {

            // Only the exact text "0.00" is blanked; "0" or "0.0" fall through to the formatting
            // branch below.
            if (cba4f3e87655b6e2cb489f815f99f8798.Text == "0.00")
                cba4f3e87655b6e2cb489f815f99f8798.Text = "";
            else
            {
                // Prefixing "0" lets empty text parse as zero, for example "1234.5" becomes
                // "01234.5", parses to 1234.5 and prints as "1,234.50". Both parsing and
                // formatting use the current culture.
                double number = (Convert.ToDouble("0" + cba4f3e87655b6e2cb489f815f99f8798.Text.ToString()));
                cba4f3e87655b6e2cb489f815f99f8798.Text = string.Format("{0:#,##0.00}", number);
            }
        }

        /// <summary>
        /// Chooses the picture and special message for the current row from reportImages; when the
        /// list is null or empty, visibility and content are left as they were.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
        {
            if (reportImages != null && reportImages.Count() > 0)
            {
                // Both controls start hidden for each row, so they show only if some entry matches
                // the row below.
                c0b074c300b056780f0f3ad048994983e.Visible = xrSpecialMessage.Visible = false;
                // Entries are checked in list order and each match overwrites ImageUrl, so the
                // last matching entry decides the picture.
                foreach (Model.MainReport.AdsReportImage i in reportImages)
                {

                    // Ranges are inclusive and compared as strings, not numbers. Branch "B05"
                    // falls in "B01" to "B10", but "B5" does not, because "B5" sorts after "B10".
                    if (!string.IsNullOrWhiteSpace(i.cstartbranchcode) &&
                        !string.IsNullOrWhiteSpace(i.cendbranchcode) &&
                         string.Compare(Convert.ToString(GetCurrentColumnValue("cbranchcode")).Trim(), i.cstartbranchcode.Trim()) >= 0 &&
                         string.Compare(Convert.ToString(GetCurrentColumnValue("cbranchcode")).Trim(), i.cendbranchcode.Trim()) <= 0
                        )
                    {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = i.preportimagePath;
                    }


                    else if (!string.IsNullOrWhiteSpace(i.cstartfamilycode) &&
                        !string.IsNullOrWhiteSpace(i.cendfamilycode) &&
                         string.Compare(Convert.ToString(GetCurrentColumnValue("cfamilycode")).Trim(), i.cstartfamilycode.Trim()) >= 0 &&
                         string.Compare(Convert.ToString(GetCurrentColumnValue("cfamilycode")).Trim(), i.cendfamilycode.Trim()) <= 0
                    )
                    {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = i.preportimagePath;
                    }

                    else if (i.nnriclient == 1 && Convert.ToUInt16(GetCurrentColumnValue("nnriclient")) == 1)
                    {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = i.preportimagePath;
                    }

                    else if (i.clasclient == "A")
                    {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = i.preportimagePath;
                    }

                    else if (i.csebimtf == "A")
                    {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = i.preportimagePath;
                    }

                    else if (!string.IsNullOrWhiteSpace(i.cstartclientcode) &&
                         !string.IsNullOrWhiteSpace(i.cendclientcode) &&
                         string.Compare(Convert.ToString(GetCurrentColumnValue("cclientcode")).Trim(), i.cstartclientcode.Trim()) >= 0 &&
                         string.Compare(Convert.ToString(GetCurrentColumnValue("cclientcode")).Trim(), i.cendclientcode.Trim()) <= 0)
                    {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = i.preportimagePath;
                    }
                    // The message does not depend on the rules above: any entry with non-blank
                    // text shows it, and the last such entry in the list wins.
                    if (!string.IsNullOrWhiteSpace(i.cspecialmessage))
                    {
                        xrSpecialMessage.Visible = true;
                        xrSpecialMessage.Text = i.cspecialmessage;
                    }
                }
            }
        }

        /// <summary>
        /// Resets the per-client state once the details are printed, so the next client's headers
        /// and flags start fresh.
        /// </summary>
        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {

            // Builds a key of the client code and corp code joined by a dot, for example "C01" and
            // "X9" give "C01.X9".
            c706d68715008fcde74c206946a55add5 = Convert.ToString(GetCurrentColumnValue("cclientcode")) + "." + Convert.ToString(GetCurrentColumnValue("ccorpcode"));
            // Both counters go back to 1 and both regulation flags back to 0; the flags stay 0
            // until GroupHeaderPin_Custom_BeforePrint sets them again.
            c7386d4e41c0787012dfa9636edbc11a2 = repeatHeaderCount = 1; cad80754dc922c07bd94f5efdccde931b = dpRegulationFlag = 0;
        }

        /// <summary>
        /// Shows the full header on the first pin header after a reset, then hides one control on
        /// later even-numbered repeats.
        /// </summary>
        private void GroupHeaderPin_BeforePrint(object sender, CancelEventArgs e)
        {
            // Trace after a reset: the first header moves the counter from 1 to 2 and takes this
            // branch. The second header raises repeatHeaderCount to 2, which is even, so the
            // control is hidden. The third raises it to 3 and changes nothing.
            if (c7386d4e41c0787012dfa9636edbc11a2 == 1)
            {
                c7386d4e41c0787012dfa9636edbc11a2 = c7386d4e41c0787012dfa9636edbc11a2 + 1;
                c70e3c0dfabdcb91712cc1ccd53c6eb04.Visible = true;
                c1fff1a7838280e1fbe1d5b0724b7d4e8.Visible = false;
                c43b503d3b8513c9b836c9d3d1ae609ea.Visible = true;
            }
            else
            {

                // The else branch never sets Visible back to true, so once hidden the control
                // stays hidden until the first branch runs after the next reset.
                repeatHeaderCount = repeatHeaderCount + 1;
                if ((repeatHeaderCount % 2) == 0)
                {
                    c70e3c0dfabdcb91712cc1ccd53c6eb04.Visible = false;
                }
            }
        }

        /// <summary>
        /// Drops rows whose status is "UT", but only while the field holds exactly "SymbolStr".
        /// </summary>
        private void Detail_BeforePrint_1(object sender, CancelEventArgs e)
        {
            if (c06541628b74fb4b26de8428762fea3ef == "SymbolStr" && Convert.ToString(GetCurrentColumnValue("cstatus")) == "UT")
                e.Cancel = true;


        }

        /// <summary>
        /// Collects the regulation flags from each custom header row and suppresses rows whose
        /// sixth cell reads "PRODUCT CODE".
        /// </summary>
        private void GroupHeaderPin_Custom_BeforePrint(object sender, CancelEventArgs e)
        {
            // The flags are only ever raised here, never lowered, so one row with a value of 1
            // keeps the flag set for the rest of the client.
            if (Convert.ToDouble(GetCurrentColumnValue("nbse")) == 1)
                cad80754dc922c07bd94f5efdccde931b = 1;

            if (Convert.ToDouble(GetCurrentColumnValue("nform_flag")) == 1)
                dpRegulationFlag = 1;
            // Cells[5] is the sixth cell, so the sender must be a table row with at least six
            // cells or the index throws.
            if (((XRTableRow)sender).Cells[5].Text == "PRODUCT CODE")
                e.Cancel = true;
            if (((XRTableRow)sender).Cells[5].Text == "PRODUCT CODE")
                e.Cancel = true;
        }

        #endregion

        /// <summary>
        /// Disposes the components container, if one exists, when disposing is true, then hands off
        /// to the base report's cleanup.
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
