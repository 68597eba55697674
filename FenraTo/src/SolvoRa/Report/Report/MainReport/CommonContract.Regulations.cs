/*
 * Supplies the print-time event handlers for the CommonContract report. Each handler fills, masks
 * or shows controls from the current data row and the report parameters just before a control
 * prints. One handler resets two integer fields from the row's project columns, and the first
 * regulation subreport handler reads those fields to decide which regulation reports to build, so
 * the two share per-row state. Many label handlers change text only when the OnlyD parameter is 1.
 * Others mask identifiers, reformat a number, build a reference code and choose an advert image by
 * code ranges.
 */
#region Using directives

using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Linq;
using FenraTo.Web.Reports;
using Model.MainReport;
using System.Windows.Forms;

#endregion

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContract : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Builds the regulation subreport sources for the current client. Client details come from
        /// row columns, and branch details come from the current text of the branch labels, so each
        /// report gets whatever those labels show when this fires. The segment name comes from a
        /// field. In the single-flag cases the subreport not named by the flag is left unchanged
        /// here.
        /// </summary>
        private void xrSubreport2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var cClientCode = Convert.ToString(GetCurrentColumnValue("cClientCode"));
            var LanguageCode = Convert.ToString(Parameters["Language"].Value);
            var cBranchAddress = cad7a114da34096b6c0740a837768ec95.Text;
            var cBranchZip = cbce1fedb762b50d7296109233e6f9ade.Text;
            var cBranchTel = c113da7e12eb7132e4bf86f6ce9ccd24e.Text;
            var cBranchFax = c77c54fc84d93abe45d72783b75446a23.Text;
            var cBranchEmail = c876d81bc5ac69f1ba46c4f42aa8c11ec.Text;
            var cBranchWebsite = ca60811d28a03502bfe33003c75e1b203.Text;
            var cBranchGSTINNumberDetail = c028f25f00722827d09d1beb2758d3310.Text;
            var cClientName = Convert.ToString(GetCurrentColumnValue("cClientName"));
            var cBranchCode = Convert.ToString(GetCurrentColumnValue("cBranchCode"));
            var cPAN = Convert.ToString(GetCurrentColumnValue("cPAN"));
            var cPAN2 = Convert.ToString(GetCurrentColumnValue("cPAN2"));
            var cPAN3 = Convert.ToString(GetCurrentColumnValue("cPAN3"));
            var cAddress1 = Convert.ToString(GetCurrentColumnValue("cAddress1"));
            var cAddress2 = Convert.ToString(GetCurrentColumnValue("cAddress2"));
            var cAddress3 = Convert.ToString(GetCurrentColumnValue("cAddress3"));
            var cCity = Convert.ToString(GetCurrentColumnValue("cCity"));
            var cSegmentName = ce86742156e4a13b3ca5b6afb129c0131;
            var cEmail = Convert.ToString(GetCurrentColumnValue("cEmail"));

            // Flag combinations: ZALVITRO only puts the ZALVITRO pages in the first subreport; DP only puts
            // the DP pages there. When both are set, ZALVITRO goes in the first subreport and DP in the
            // second. When neither is set, no report source is assigned here.
            if (cad80754dc922c07bd94f5efdccde931b == 1 && dpRegulationFlag == 0)
                xrRegulationSubreport.ReportSource = new FenraTo.Web.Reports.CommonBSEregulation(cBranchAddress, cBranchZip, cBranchTel,
                    cBranchFax, cBranchEmail, cBranchWebsite, cBranchGSTINNumberDetail,
                    cClientCode, cClientName, cBranchCode, cPAN, cPAN2,
                    cPAN3, cAddress1, cAddress2, cAddress3, "", "", "", "", cCity,
                    cSegmentName, cEmail, LanguageCode, ComponyLogo, SignLogo, "", "");
            // This case passes empty strings where the ZALVITRO case passes ComponyLogo, so the DP
            // report receives SignLogo as its only logo.
            if (dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 0)
                xrRegulationSubreport.ReportSource = new FenraTo.Web.Reports.CommonDPregulation_Galvinia(cBranchAddress, cBranchZip, cBranchTel,
                    cBranchFax, cBranchEmail, cBranchWebsite, cBranchGSTINNumberDetail,
                    cClientCode, cClientName, cBranchCode, cPAN, cPAN2,
                    cPAN3, cAddress1, cAddress2, cAddress3, "", "", "", "", cCity,
                    cSegmentName, cEmail, LanguageCode, "", "", SignLogo, "", "");
           
            // Both flags set: the DP pages move to the second subreport, so the first subreport
            // can hold the ZALVITRO pages.
            if (dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 1)
           {
               xrRegulationSubreport.ReportSource = new FenraTo.Web.Reports.CommonBSEregulation(cBranchAddress, cBranchZip, cBranchTel,
                    cBranchFax, cBranchEmail, cBranchWebsite, cBranchGSTINNumberDetail,
                    cClientCode, cClientName, cBranchCode, cPAN, cPAN2,
                    cPAN3, cAddress1, cAddress2, cAddress3, "", "", "", "", cCity,
                    cSegmentName, cEmail, LanguageCode, ComponyLogo, SignLogo, "", "");

                xrDpRegulationSubreport.ReportSource = new FenraTo.Web.Reports.CommonDPregulation_Galvinia(cBranchAddress, cBranchZip, cBranchTel,
                    cBranchFax, cBranchEmail, cBranchWebsite, cBranchGSTINNumberDetail,
                    cClientCode, cClientName, cBranchCode, cPAN, cPAN2,
                    cPAN3, cAddress1, cAddress2, cAddress3, "", "", "", "", cCity,
                    cSegmentName, cEmail, LanguageCode, "", "", SignLogo, "", "");
            }
        }

        /// <summary>
        /// Always assigns the DP regulation report to the second subreport, with the same arguments
        /// as the DP cases above and whatever the flags say, so any DP source already on that
        /// subreport is replaced.
        /// </summary>
        private void xrSubreport3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var cClientCode = Convert.ToString(GetCurrentColumnValue("cClientCode"));
            var LanguageCode = Convert.ToString(Parameters["Language"].Value);
            var cBranchAddress = cad7a114da34096b6c0740a837768ec95.Text;
            var cBranchZip = cbce1fedb762b50d7296109233e6f9ade.Text;
            var cBranchTel = c113da7e12eb7132e4bf86f6ce9ccd24e.Text;
            var cBranchFax = c77c54fc84d93abe45d72783b75446a23.Text;
            var cBranchEmail = c876d81bc5ac69f1ba46c4f42aa8c11ec.Text;
            var cBranchWebsite = ca60811d28a03502bfe33003c75e1b203.Text;
            var cBranchGSTINNumberDetail = c028f25f00722827d09d1beb2758d3310.Text;
            var cClientName = Convert.ToString(GetCurrentColumnValue("cClientName"));
            var cBranchCode = Convert.ToString(GetCurrentColumnValue("cBranchCode"));
            var cPAN = Convert.ToString(GetCurrentColumnValue("cPAN"));
            var cPAN2 = Convert.ToString(GetCurrentColumnValue("cPAN2"));
            var cPAN3 = Convert.ToString(GetCurrentColumnValue("cPAN3"));
            var cAddress1 = Convert.ToString(GetCurrentColumnValue("cAddress1"));
            var cAddress2 = Convert.ToString(GetCurrentColumnValue("cAddress2"));
            var cAddress3 = Convert.ToString(GetCurrentColumnValue("cAddress3"));
            var cCity = Convert.ToString(GetCurrentColumnValue("cCity"));
            var cSegmentName = ce86742156e4a13b3ca5b6afb129c0131;
            var cEmail = Convert.ToString(GetCurrentColumnValue("cEmail"));

            xrDpRegulationSubreport.ReportSource = new FenraTo.Web.Reports.CommonDPregulation_Galvinia(cBranchAddress, cBranchZip, cBranchTel,
                    cBranchFax, cBranchEmail, cBranchWebsite, cBranchGSTINNumberDetail,
                    cClientCode, cClientName, cBranchCode, cPAN, cPAN2,
                    cPAN3, cAddress1, cAddress2, cAddress3, "", "", "", "", cCity,
                    cSegmentName, cEmail, LanguageCode, "", "", SignLogo, "", "");
        }

        /// <summary>
        /// Takes plain EventArgs and so cannot cancel printing. It turns three controls on and
        /// keeps the first together on a page. It then shows exactly one of two controls: OnlyD
        /// equal to 1 shows c646f5d50630e49a020634d09128b4cb6, and any other value shows
        /// c6edd778d5dc1b1d24f1ac5e2f9613acf.
        /// </summary>
        private void xrSubreport2_BeforePrint_1(object sender, EventArgs e)
        {
            c74070eff9e2d2f40d7bef69a0a099c22.Visible = true;
            c74070eff9e2d2f40d7bef69a0a099c22.KeepTogether = true;
            c9743598347c0577148e16f4aad51b137.Visible = true;
            c364327cef6050595793d329b81e19e92.Visible = true;
            if (Convert.ToInt64(Parameters["OnlyD"].Value) == 1)
            {
                c646f5d50630e49a020634d09128b4cb6.Visible = true;
                c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = false;
            }
            else
            {
                c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = true;
                c646f5d50630e49a020634d09128b4cb6.Visible = false;
            }
        }

        private void xrSubreport1_BeforePrint(object sender, CancelEventArgs e)
        {
            // Only when OnlyD is 1 is the label text replaced with a fixed prefix plus the row's
            // nDPReferenceNo; otherwise the label keeps its designed or bound text.
            if (Convert.ToInt64(Parameters["OnlyD"].Value) == 1)
                cc8fc4e9ff31bb80e154a69f9959e97d8.Text = "RTA : KFIN - " + GetCurrentColumnValue("nDPReferenceNo").ToString();
        }

        private void xrLabel55_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Convert.ToInt64(Parameters["OnlyD"].Value) == 1)
            {
                // The branch value passes through double before it is printed, so 12 prints as
                // "12" after " BR: " and 0 prints as nothing.
                double nCBSBranch = Convert.ToDouble((GetCurrentColumnValue("nClientCBSBranch")).ToString());
                string nCBSBranch1 = nCBSBranch.ToString().Trim() == "0" ? "" : nCBSBranch.ToString().Trim();
                c85d6570f1a4571547a1b9f2c67364e22.Text = "  FR/CLIENT ID:" + GetCurrentColumnValue("nClientDPId").ToString() + " BR: " + nCBSBranch1;
            }
        }

        private void xrLabel41_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrLabel45_BeforePrint(object sender, CancelEventArgs e)
        {
            // Only when OnlyD is 1 is the text replaced with the row's cBranchBankAccountNo;
            // otherwise the label keeps its existing text.
            if (Convert.ToInt64(Parameters["OnlyD"].Value) == 1)
                c402177aaf3b682f38e236835fa079889.Text = "Bank A/c : " + Convert.ToString((GetCurrentColumnValue("cBranchBankAccountNo")).ToString());
        }

        private void xrLabel48_BeforePrint(object sender, CancelEventArgs e)
        {
            // Only when OnlyD is 1 is the DP branch label replaced with the row's DPBranchName
            // after a fixed prefix.
            if (Convert.ToInt64(Parameters["OnlyD"].Value) == 1)
                xrDpBranchName.Text = "CDSL BR NAME :" + Convert.ToString((GetCurrentColumnValue("DPBranchName")).ToString());
        }

        private void referenceNumberCell_BeforePrint(object sender, CancelEventArgs e)
        {
            // For any other firmNo value the cell keeps its existing text.
            if (firmNo == "PRINT_TYPE")
            {
                string cDateText = cf84ab16e42252c3f0699665467b5f2ad.Text;
                string cReference = Convert.ToString(GetCurrentColumnValue("REFERENCE_COLUMN"));
                string cBankAccount = Convert.ToString(GetCurrentColumnValue("cBranchBankAccountNo"));
                // The date text is read by fixed positions 8-9, 3-4 and 0-1. For example,
                // "25/03/2024" gives "240325", and any date text shorter than 10 characters
                // throws. Next come "SEP" and the first two characters of the bank account, padded
                // with spaces. Last come the first six characters of the reference, padded with
                // spaces, so "ABCDEFGH" adds "ABCDEF" and "123" adds "123   ".
                c3f9f082adb76220247869595e66f2228.Text = cDateText.Substring(8, 2) + cDateText.Substring(3, 2) + cDateText.Substring(0, 2) + "SEP" + cBankAccount.PadRight(2, ' ').Substring(0, 2) + cReference.PadRight(6, ' ').Substring(0, 6);
            }
        }

        private void numericCell_BeforePrint(object sender, CancelEventArgs e)
        {
            // Text that is exactly "0" is blanked. Any other text is parsed with a leading "0"
            // added and written back in the default format, so "12.50" becomes "012.50", parses to
            // 12.5 and prints as "12.5", dropping trailing zeros. Parsing uses the current
            // culture's number format.
            if (cba4f3e87655b6e2cb489f815f99f8798.Text == "0")
                cba4f3e87655b6e2cb489f815f99f8798.Text = "";
            else
            {
                double amount = Convert.ToDouble("0" + cba4f3e87655b6e2cb489f815f99f8798.Text.ToString());
                cba4f3e87655b6e2cb489f815f99f8798.Text = string.Format("{0}", amount);
            }
        }

        private void xrPictureBox5_BeforePrint(object sender, CancelEventArgs e)
        {
            // With a null or empty image list nothing here runs, so the picture and the special
            // message keep whatever visibility they already have.
            if (reportImages != null && reportImages.Count() > 0)
            {
                // Both controls are hidden first, so an image or message from an earlier row does
                // not stay on screen when no entry matches this row.
                c0b074c300b056780f0f3ad048994983e.Visible = xrSpecialMessage.Visible = false;
                // Entries are checked in list order, and each match overwrites the image URL, so
                // the last matching entry decides the picture shown.
                foreach (var objAd in reportImages)
                {
                    // Range tests need both bounds non-blank and compare trimmed codes with
                    // string.Compare, inclusive at both ends. Branch "B05" therefore falls within
                    // "B01" to "B10", but "B5" sorts after "B10" and is excluded.
                    if (!string.IsNullOrWhiteSpace(objAd.cstartbranchcode) && !string.IsNullOrWhiteSpace(objAd.cendbranchcode) && string.Compare(Convert.ToString(GetCurrentColumnValue("cBranchCode")).Trim(), objAd.cstartbranchcode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue("cBranchCode")).Trim(), objAd.cendbranchcode.Trim()) <= 0)
                    {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = objAd.preportimagePath;
                    }
                    else if (!string.IsNullOrWhiteSpace(objAd.cstartfamilycode) && !string.IsNullOrWhiteSpace(objAd.cendfamilycode) && string.Compare(Convert.ToString(GetCurrentColumnValue("cFamilyCode")).Trim(), objAd.cstartfamilycode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue("cFamilyCode")).Trim(), objAd.cendfamilycode.Trim()) <= 0)
                    {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = objAd.preportimagePath;
                    }
                    else if (objAd.nnriclient == 1 && Convert.ToUInt16(GetCurrentColumnValue("nnriclient")) == 1)
                    {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = objAd.preportimagePath;
                    }
                    else if (objAd.clasclient == "1")
                    {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = objAd.preportimagePath;
                    }
                    else if (objAd.csebimtf == "1")
                    {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = objAd.preportimagePath;
                    }
                    else if (!string.IsNullOrWhiteSpace(objAd.cstartclientcode) && !string.IsNullOrWhiteSpace(objAd.cendclientcode) && string.Compare(Convert.ToString(GetCurrentColumnValue("cClientCode")).Trim(), objAd.cstartclientcode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue("cClientCode")).Trim(), objAd.cendclientcode.Trim()) <= 0)
                    {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = objAd.preportimagePath;
                    }
                    // The message is set from every entry that has one, whether or not that entry
                    // matched above, so the last entry with a non-blank message supplies the text.
                    if (!string.IsNullOrWhiteSpace(objAd.cspecialmessage))
                    {
                        xrSpecialMessage.Visible = true;
                        xrSpecialMessage.Text = objAd.cspecialmessage;
                    }
                }
            }
        }

        private void xrSubreport2_BeforePrint_2(object sender, CancelEventArgs e)
        {
            // Set the flags from the current row, cleared first so that an earlier client's flags
            // do not carry over. The regulation subreport handler reads these same fields to
            // choose its pages, so this handler must run before that one.
            cad80754dc922c07bd94f5efdccde931b = dpRegulationFlag = 0;
            // The columns are compared as doubles, so 1 or 1.0 sets a flag and any other value
            // leaves it cleared.
            if (Convert.ToDouble(GetCurrentColumnValue("isZalviTroProject")) == 1)
                cad80754dc922c07bd94f5efdccde931b = 1;

            if (Convert.ToDouble(GetCurrentColumnValue("isDeliveryProject")) == 1)
                dpRegulationFlag = 1;
        }

        private void xrSubreport3_BeforePrint_1(object sender, CancelEventArgs e)
        {
            // A Language value of 9 cancels printing of this subreport for the row; any other
            // value lets it print.
            if (Convert.ToInt64(Parameters["Language"].Value) == 9)
                e.Cancel = true;
        }

        private void xrLabel16_BeforePrint(object sender, CancelEventArgs e)
        {
            // Masks every character except the last four of the trimmed PAN, so "ABCDE1234F"
            // prints as "******234F". Values shorter than four characters are written back
            // unmasked, and blank text is left untouched.
            if (!string.IsNullOrWhiteSpace(xrClientPan.Text))
            {
                string pancard = xrClientPan.Text.Trim();
                string cPANLastFour = pancard.Length > 4 ? pancard.Substring(pancard.Length - 4, 4) : "";
                if (pancard.Length < 4)
                {
                    xrClientPan.Text = pancard;
                }
                else
                {
                    xrClientPan.Text = new string('*', pancard.Length - 4) + cPANLastFour;
                }
            }
        }

        private void xrLabel17_BeforePrint(object sender, CancelEventArgs e)
        {
            // Keeps the first two and last two characters and stars the rest, so "9876543210"
            // prints as "98******10" and a four-character value is unchanged. Values shorter than
            // four characters keep their original text, without trimming.
            string val = cf2a921093c6caab8458f4acf84186286.Text;
            if (!string.IsNullOrWhiteSpace(val))
            {
                val = val.Trim();
                if (val.Length >= 4)
                    cf2a921093c6caab8458f4acf84186286.Text = val.Substring(0, 2) + new string('*', (val.Length - 4)) + val.Substring(val.Length - 2, 2);
            }
        }

        /// <summary>
        /// Frees the components container only on an explicit dispose, not from a finalizer, and
        /// always passes the call on to the base report.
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
