/*
 * Event handlers that fill and format a contract report while it prints. Group-header handlers
 * gather current-row columns, parameters and the text of labels that are already bound, then build
 * regulation subreports from them. Which subreports GroupHeader1 builds depends on two flags that
 * GroupHeader3_BeforePrint raises from row columns. The special-instructions value depends on the
 * trade medium code that GroupHeader3_BeforePrint_1 stores. Label handlers, several of them active
 * only when pi_ReportSource is 1, rewrite label text as quantity@amount, remarks, masked
 * identifiers or a thousands-grouped balance, and the picture handler picks an image and a message
 * from reportImages.
 */
using System;
using System.Linq;
using DevExpress.XtraReports.UI;
using FenraTo.Web.Reports;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContract_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Builds regulation subreports from values gathered at print time. Label texts are read as
        /// they stand when this handler runs, so a handler that rewrites one of those labels, such
        /// as xrLabel15_BeforePrint, only shows through if it ran earlier. cFirstHoldername and
        /// several literal arguments are passed empty.
        /// </summary>
        private void GroupHeader1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Row values come from the current data row, and Convert.ToString turns a null or
            // DBNull column into an empty string rather than throwing.
            string Clientcode = Convert.ToString(GetCurrentColumnValue("cClientCode"));
            string pcClientcode = Convert.ToString(Parameters["pc_clientcode"].Value);
            string ClientName = cad7a114da34096b6c0740a837768ec95.Text;
            string cFirstHoldername = string.Empty;
            string NameofClient = Convert.ToString(GetCurrentColumnValue("cBCmemberName"));
            string cBCmembercode = Convert.ToString(GetCurrentColumnValue("cBCmembercode"));
            string cIPVerfificationRef = Convert.ToString(GetCurrentColumnValue("cIPVerfificationRef"));
            string cInstPhysical = Convert.ToString(GetCurrentColumnValue("cInstPhysical"));
            string cEntryBandCode = Convert.ToString(GetCurrentColumnValue("cEntryBandCode"));
            string cEntryBandDesc = Convert.ToString(GetCurrentColumnValue("cEntryBandDesc"));
            string cCustodianType = Convert.ToString(GetCurrentColumnValue("cCustodianType"));
            string cDematAccountYear = Convert.ToString(GetCurrentColumnValue("cDematAccountYear"));
            string cPOPlusCMCAN = Convert.ToString(GetCurrentColumnValue("cPopCMCAN"));
            string cTradeMediumValue = ce86742156e4a13b3ca5b6afb129c0131;
            string cPOPlusCMCNAME = Convert.ToString(GetCurrentColumnValue("cPopCMName"));
            string cDPClientName = c6f1db9144c1d00f25cf36fd369ae7e92.Text;
            string cDPName = cebe2eebb142dc1e07d3f75b20f3e5bcd.Text;
            string cPCName = cf7cb03ceaf156e7f313187cfbe3e8438.Text;
            string cInstumentType = c7b75eff602becbeec4e9e8c50194f1c4.Text;
            string strIXVATO_CTT = c7b75eff602becbeec4e9e8c50194f1c4.Text;
            string xrLabel351Text = c03e985a9da56a368c1a5b0615dce223d.Text;
            string xrLabel40Text = xrTraderName.Text;
            string xrLabel37Text = cb8851b1535a7ee43dd20b21bc167fd93.Text;
            string label11Text = cc41f67371326dd816978abc565f7d443.Text;
            string xrLabel28Text = c6c5267c52db22ddfa8b9dbe4546edac3.Text;
            string xrLabel15Text = xrBranchTitle.Text;
            string cSpecialInstructions = clientLogoUrl2;
            // This is an exact, case-sensitive match on the code stored by
            // GroupHeader3_BeforePrint_1, which trims that code but keeps its case. Any other code
            // keeps clientLogoUrl2.
            if (currentColumnValue == "C")
                cSpecialInstructions = c5bb0eccd3b0df82a533de01cdb8e86df;
            string strClientAddress = ca16ecf1cc113a2d5107608faaae78518;

            // StretchImage fills the logo's box without keeping the picture's aspect ratio.
            xrCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

            // The flag pair picks the subreports. 1/0 puts the BSE subreport in
            // xrRegulationSubreport, and 0/1 puts the DP subreport in that same slot. 1/1 fills
            // both slots, and 0/0 assigns neither, so each slot keeps whatever source it already
            // had.
            if (cad80754dc922c07bd94f5efdccde931b == 1 && dpRegulationFlag == 0)
            {
                xrRegulationSubreport.ReportSource = new CommonBSEregulation_Galvinia(ClientName, xrLabel40Text, cFirstHoldername, string.Empty, string.Empty, string.Empty, string.Empty, Clientcode, NameofClient, cBCmembercode, cIPVerfificationRef, cInstPhysical, cEntryBandCode, cEntryBandDesc, cCustodianType, cDematAccountYear, "", "", "", "", cPOPlusCMCAN, cTradeMediumValue, cPOPlusCMCNAME, pcClientcode, this.ComponyLogo, this.SignLogo, "", "");
            }
            else if (dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 0)
            {
                xrRegulationSubreport.ReportSource = new CommonDPregulation_Galvinia(ClientName, xrLabel40Text, cFirstHoldername, string.Empty, string.Empty, string.Empty, string.Empty, Clientcode, NameofClient, cBCmembercode, cIPVerfificationRef, cInstPhysical, cEntryBandCode, cEntryBandDesc, cCustodianType, cDematAccountYear, "", "", "", "", cPOPlusCMCAN, cTradeMediumValue, cPOPlusCMCNAME, pcClientcode, cSpecialInstructions, strClientAddress, this.SignLogo, cDPClientName, cDPName, cPCName, cInstumentType, strIXVATO_CTT, xrLabel351Text, xrLabel37Text, label11Text, xrLabel28Text, xrLabel15Text);
            }
            else if (dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 1)
            {
                // With both flags set, the BSE subreport keeps the first slot and the DP subreport
                // goes to xrDpRegulationSubreport instead.
                xrRegulationSubreport.ReportSource = new CommonBSEregulation_Galvinia(ClientName, xrLabel40Text, cFirstHoldername, string.Empty, string.Empty, string.Empty, string.Empty, Clientcode, NameofClient, cBCmembercode, cIPVerfificationRef, cInstPhysical, cEntryBandCode, cEntryBandDesc, cCustodianType, cDematAccountYear, "", "", "", "", cPOPlusCMCAN, cTradeMediumValue, cPOPlusCMCNAME, pcClientcode, this.ComponyLogo, this.SignLogo, "", "");

                xrDpRegulationSubreport.ReportSource = new CommonDPregulation_Galvinia(ClientName, xrLabel40Text, cFirstHoldername, string.Empty, string.Empty, string.Empty, string.Empty, Clientcode, NameofClient, cBCmembercode, cIPVerfificationRef, cInstPhysical, cEntryBandCode, cEntryBandDesc, cCustodianType, cDematAccountYear, "", "", "", "", cPOPlusCMCAN, cTradeMediumValue, cPOPlusCMCNAME, pcClientcode, cSpecialInstructions, strClientAddress, this.SignLogo, cDPClientName, cDPName, cPCName, cInstumentType, strIXVATO_CTT, xrLabel351Text, xrLabel37Text, label11Text, xrLabel28Text, xrLabel15Text);
            }
        }

        /// <summary>
        /// Gathers the same values as GroupHeader1_BeforePrint but does not look at either flag. It
        /// sets only the DP subreport, in xrDpRegulationSubreport, every time this band prints.
        /// </summary>
        private void GroupHeader2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string Clientcode = Convert.ToString(GetCurrentColumnValue("cClientCode"));
            string pcClientcode = Convert.ToString(Parameters["pc_clientcode"].Value);
            string ClientName = cad7a114da34096b6c0740a837768ec95.Text;
            string cFirstHoldername = string.Empty;
            string NameofClient = Convert.ToString(GetCurrentColumnValue("cBCmemberName"));
            string cBCmembercode = Convert.ToString(GetCurrentColumnValue("cBCmembercode"));
            string cIPVerfificationRef = Convert.ToString(GetCurrentColumnValue("cIPVerfificationRef"));
            string cInstPhysical = Convert.ToString(GetCurrentColumnValue("cInstPhysical"));
            string cEntryBandCode = Convert.ToString(GetCurrentColumnValue("cEntryBandCode"));
            string cEntryBandDesc = Convert.ToString(GetCurrentColumnValue("cEntryBandDesc"));
            string cCustodianType = Convert.ToString(GetCurrentColumnValue("cCustodianType"));
            string cDematAccountYear = Convert.ToString(GetCurrentColumnValue("cDematAccountYear"));
            string cPOPlusCMCAN = Convert.ToString(GetCurrentColumnValue("cPopCMCAN"));
            string cTradeMediumValue = ce86742156e4a13b3ca5b6afb129c0131;
            string cPOPlusCMCNAME = Convert.ToString(GetCurrentColumnValue("cPopCMName"));
            string cDPClientName = c6f1db9144c1d00f25cf36fd369ae7e92.Text;
            string cDPName = cebe2eebb142dc1e07d3f75b20f3e5bcd.Text;
            string cPCName = cf7cb03ceaf156e7f313187cfbe3e8438.Text;
            string cInstumentType = c7b75eff602becbeec4e9e8c50194f1c4.Text;
            string strIXVATO_CTT = c7b75eff602becbeec4e9e8c50194f1c4.Text;
            string xrLabel351Text = c03e985a9da56a368c1a5b0615dce223d.Text;
            string xrLabel40Text = xrTraderName.Text;
            string xrLabel37Text = cb8851b1535a7ee43dd20b21bc167fd93.Text;
            string label11Text = cc41f67371326dd816978abc565f7d443.Text;
            string xrLabel28Text = c6c5267c52db22ddfa8b9dbe4546edac3.Text;
            string xrLabel15Text = xrBranchTitle.Text;
            string cSpecialInstructions = clientLogoUrl2;
            if (currentColumnValue == "C")
                cSpecialInstructions = c5bb0eccd3b0df82a533de01cdb8e86df;
            string strClientAddress = ca16ecf1cc113a2d5107608faaae78518;

            xrCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;


            // The source is replaced on each print of the band, so the subreport is built from the
            // current row.
            xrDpRegulationSubreport.ReportSource = new CommonDPregulation_Galvinia(ClientName, xrLabel40Text, cFirstHoldername, string.Empty, string.Empty, string.Empty, string.Empty, Clientcode, NameofClient, cBCmembercode, cIPVerfificationRef, cInstPhysical, cEntryBandCode, cEntryBandDesc, cCustodianType, cDematAccountYear, "", "", "", "", cPOPlusCMCAN, cTradeMediumValue, cPOPlusCMCNAME, pcClientcode, cSpecialInstructions, strClientAddress, this.SignLogo, cDPClientName, cDPName, cPCName, cInstumentType, strIXVATO_CTT, xrLabel351Text, xrLabel37Text, label11Text, xrLabel28Text, xrLabel15Text);

        }

        /// <summary>
        /// Runs when the report asks for its data. It makes three controls visible and keeps the
        /// first control's content together rather than split across pages.
        /// </summary>
        private void CommonContract_GALVINIA_DataSourceDemanded(object sender, EventArgs e)
        {
            c74070eff9e2d2f40d7bef69a0a099c22.Visible = true;
            c74070eff9e2d2f40d7bef69a0a099c22.KeepTogether = true;
            c9743598347c0577148e16f4aad51b137.Visible = true;
            c364327cef6050595793d329b81e19e92.Visible = true;
        }

        private void xrLabel13_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only report source 1 replaces the label text with the row's cForThe value. Other
            // sources leave the bound text as it is.
            if (Convert.ToInt64(Parameters["pi_ReportSource"].Value) == 1)
            {
                cc14486ac6cd390815e0f21c23899ddf1.Text = GetCurrentColumnValue("cForThe").ToString();
            }
        }

        private void xrLabel15_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With report source 1, this overwrites the label that GroupHeader1 and GroupHeader2
            // read for both the instrument type and IXVATO/CTT. Those handlers see whatever text it
            // held when they ran.
            if (Convert.ToInt64(Parameters["pi_ReportSource"].Value) == 1)
            {
                Double pdAmount = Convert.ToDouble(GetCurrentColumnValue("pdAmount").ToString());
                string pd = pdAmount.ToString().Trim() == "0" ? "" : pdAmount.ToString().Trim();
                c7b75eff602becbeec4e9e8c50194f1c4.Text = GetCurrentColumnValue("pdQty").ToString() + "@" + pd;
            }
        }

        private void xrLabel8_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void xrLabel24_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Convert.ToInt64(Parameters["pi_ReportSource"].Value) == 1)
            {
                // Report source 1 replaces the label text with the row's pcRemarks value.
                c402177aaf3b682f38e236835fa079889.Text = Convert.ToString(GetCurrentColumnValue("pcRemarks").ToString());
            }
        }

        private void xrLabel9_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void xrLabel25_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (firmNo == "final")
            {
            }
        }

        private void xrLabel_endbal_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The literal "0" is blanked. Otherwise blank text is read as 0.
            if (cba4f3e87655b6e2cb489f815f99f8798.Text == "0")
                cba4f3e87655b6e2cb489f815f99f8798.Text = "";
            else
            {
                // Parsing uses the current culture. The "0,0" format groups thousands, rounds to a
                // whole number and pads to at least two digits, so 1234567.6 prints "1,234,568"
                // and 5 prints "05".
                Double endbalace = string.IsNullOrWhiteSpace(cba4f3e87655b6e2cb489f815f99f8798.Text) ? 0 : Convert.ToDouble(cba4f3e87655b6e2cb489f815f99f8798.Text.ToString());
                cba4f3e87655b6e2cb489f815f99f8798.Text = string.Format("{0:0,0}", endbalace);
            }
        }

        private void xrPictureBox2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs only when there is at least one image rule. Otherwise the picture and the
            // message keep the visibility they already had.
            if (reportImages != null && Enumerable.Count<AdsReportImage>(reportImages) > 0)
            {
                // Both start hidden on each print, so they show only if a rule below matches.
                this.c0b074c300b056780f0f3ad048994983e.Visible = this.xrSpecialMessage.Visible = false;

                // Every rule is checked and nothing ends the loop early. The last matching rule
                // therefore sets the image URL, and the last rule with a message sets the text.
                foreach (AdsReportImage objItem in reportImages)
                {
                    // For each rule, the first condition that holds wins, in this order: branch
                    // range, family range, resident flag, clasclient, csebimtf, then client range.
                    // Ranges are inclusive and compare trimmed codes with string.Compare, so
                    // "B150" falls inside "B100" to "B199". A rule with either bound blank skips
                    // that range.
                    if (!string.IsNullOrWhiteSpace(objItem.cstartbranchcode) && !string.IsNullOrWhiteSpace(objItem.cendbranchcode) && string.Compare(Convert.ToString(GetCurrentColumnValue("cBCmembercode")).Trim(), objItem.cstartbranchcode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue("cBCmembercode")).Trim(), objItem.cendbranchcode.Trim()) <= 0)
                    {
                        this.c0b074c300b056780f0f3ad048994983e.Visible = true;
                        this.c0b074c300b056780f0f3ad048994983e.ImageUrl = objItem.preportimagePath;
                    }
                    else if (!string.IsNullOrWhiteSpace(objItem.cstartfamilycode) && !string.IsNullOrWhiteSpace(objItem.cendfamilycode) && string.Compare(Convert.ToString(GetCurrentColumnValue("cFamilyMasterGroupCode")).Trim(), objItem.cstartfamilycode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue("cFamilyMasterGroupCode")).Trim(), objItem.cendfamilycode.Trim()) <= 0)
                    {
                        this.c0b074c300b056780f0f3ad048994983e.Visible = true;
                        this.c0b074c300b056780f0f3ad048994983e.ImageUrl = objItem.preportimagePath;
                    }
                    else if ((objItem.nnriclient == 1) && (Convert.ToUInt16(GetCurrentColumnValue("cclientresident")) == 1))
                    {
                        this.c0b074c300b056780f0f3ad048994983e.Visible = true;
                        this.c0b074c300b056780f0f3ad048994983e.ImageUrl = objItem.preportimagePath;
                    }
                    else if (objItem.clasclient == "1")
                    {
                        this.c0b074c300b056780f0f3ad048994983e.Visible = true;
                        this.c0b074c300b056780f0f3ad048994983e.ImageUrl = objItem.preportimagePath;
                    }
                    else if (objItem.csebimtf == "1")
                    {
                        this.c0b074c300b056780f0f3ad048994983e.Visible = true;
                        this.c0b074c300b056780f0f3ad048994983e.ImageUrl = objItem.preportimagePath;
                    }
                    else if (!string.IsNullOrWhiteSpace(objItem.cstartclientcode) && !string.IsNullOrWhiteSpace(objItem.cendclientcode) && string.Compare(Convert.ToString(GetCurrentColumnValue("cClientCode")).Trim(), objItem.cstartclientcode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue("cClientCode")).Trim(), objItem.cendclientcode.Trim()) <= 0)
                    {
                        this.c0b074c300b056780f0f3ad048994983e.Visible = true;
                        this.c0b074c300b056780f0f3ad048994983e.ImageUrl = objItem.preportimagePath;
                    }

                    // The message does not depend on the image match. Any rule with a non-blank
                    // message shows it, even when none of that rule's conditions held.
                    if (!string.IsNullOrWhiteSpace(objItem.cspecialmessage))
                    {
                        this.xrSpecialMessage.Visible = true;
                        this.xrSpecialMessage.Text = objItem.cspecialmessage;
                    }

                }
            }
        }

        private void GroupHeader3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This handler only ever sets the two flags to 1 and never back to 0. Once a row
            // raises a flag, it stays raised for any later read by GroupHeader1_BeforePrint.
            if (Convert.ToDouble(GetCurrentColumnValue("cAutoclosing")) == 1)
                cad80754dc922c07bd94f5efdccde931b = 1;

            if (Convert.ToDouble(GetCurrentColumnValue("cBSEiSecureL")) == 1)
                dpRegulationFlag = 1;
        }

        private void GroupHeader3_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stores the trimmed code in currentColumnValue, which GroupHeader1_BeforePrint and
            // GroupHeader2_BeforePrint compare against "C" when they choose the special
            // instructions.
            currentColumnValue = Convert.ToString(GetCurrentColumnValue("cTradeMediumCode")).Trim();
            // Trade medium "C", in any case, selects the "C" signature. Every other code,
            // including an empty one, falls back to "ZALVITRO".
            if (currentColumnValue.ToUpper() == "C")
                strf_CommonSignature(("C"));
            else
                strf_CommonSignature(("ZALVITRO"));
        }

        private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Skips the report header when the pc_clientcode parameter, read as a whole number,
            // equals 9. A parameter that is not numeric makes Convert.ToInt64 throw.
            if (Convert.ToInt64(Parameters["pc_clientcode"].Value) == (9))
                e.Cancel = true;
        }

        private void xrLabel37_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
            if (!string.IsNullOrWhiteSpace(cf7f31f13d4416a33374c4dcf6c09bd06.Text))
            {
                string pan_Number = cf7f31f13d4416a33374c4dcf6c09bd06.Text.Trim();
                // Keeps the last four characters and replaces the rest with stars, so "ABCDE1234F"
                // becomes "******234F". Text of four characters or fewer becomes empty, because no
                // tail is kept and no stars are added.
                string AdhaarNo = pan_Number.Length > 4 ? pan_Number.Substring(pan_Number.Length - 4, 4) : "";
                cf7f31f13d4416a33374c4dcf6c09bd06.Text = new string('*', Math.Max(0, pan_Number.Length - 4)) + AdhaarNo;
            }
        }

        private void xrLabel351_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
            if (!string.IsNullOrWhiteSpace(cd885907bbcb911ea90345e55202cc1f4.Text))
            {
                string pan_Number = cd885907bbcb911ea90345e55202cc1f4.Text.Trim();
                // Keeps the first two and last two characters and stars the middle, so
                // "ABCDE1234F" becomes "AB******4F". Exactly four characters come back unchanged.
                // Shorter text is never reassigned, so it keeps any surrounding spaces.
                if (pan_Number.Length >= 4)
                    cd885907bbcb911ea90345e55202cc1f4.Text = pan_Number.Substring(0, 2) + new string('*', pan_Number.Length - 4) + pan_Number.Substring(pan_Number.Length - 2, 2);
            }
        }
    }
}
