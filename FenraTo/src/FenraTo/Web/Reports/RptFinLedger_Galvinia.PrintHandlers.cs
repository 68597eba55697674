/*
 * BeforePrint handlers for a ledger report. One handler either embeds a DematConf subreport with
 * the ledger's filter values or makes group footers start new pages. Another picks a logo and
 * special message from the alstReportImages rules using the current row's branch, family and NRI
 * values or a label's client code. Two handlers mask a label's text, and others zero the running
 * balance fields at report and group start. The net balance fields zeroed in
 * GroupHeader1_BeforePrint are the ones RptFinLedger_BeforePrint tests to show the net balance
 * line.
 */
using SolvoRa.Report;
using Model.MainReport;
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    public partial class RptFinLedger_Galvinia : ReportBase
    {
        /// <summary>
        /// A blank or whitespace client code means no subreport, and each group footer breaks the
        /// page except the first. Otherwise the subreport is built from DSReport and
        /// lFISInvesterSmsReport and gets the ledger's filter values.
        /// </summary>
        private void SubReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // showing the dormat conflation message
            if (String.IsNullOrWhiteSpace(Convert.ToString(Parameters[Resource1.pc_LedgerClientCode].Value)))
            {
                GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            }
            else
            {
                XRSubReport.ReportSource = new DematConf(DSReport, lFISInvesterSmsReport);
                XRSubReport.ReportSource.Parameters[Resource1.pc_LedgerClientCode].Value = Convert.ToString(Parameters[Resource1.pc_LedgerClientCode].Value);
                XRSubReport.ReportSource.Parameters[Resource1.pc_LedgerFillerBranch].Value = Parameters[Resource1.pc_LedgerFillerBranch].Value;
                XRSubReport.ReportSource.Parameters[Resource1.pc_LedgerFillerClient].Value = Parameters[Resource1.pc_LedgerFillerClient].Value;
                // The target keys here and on the next line differ from the source keys
                // (pc_ReportFiller from pc_LedgerFillerReport, pc_ReportFillerSubBroker from
                // pc_LedgerFillerSubBroker).
                XRSubReport.ReportSource.Parameters[Resource1.pc_ReportFiller].Value = Parameters[Resource1.pc_LedgerFillerReport].Value;
                XRSubReport.ReportSource.Parameters[Resource1.pc_ReportFillerSubBroker].Value = Parameters[Resource1.pc_LedgerFillerSubBroker].Value;
                XRSubReport.ReportSource.Parameters[Resource1.pc_LedgerFillerTrader].Value = Parameters[Resource1.pc_LedgerFillerTrader].Value;
                XRSubReport.ReportSource.Parameters[Resource1.pc_LedgerFillerFamily].Value = Parameters[Resource1.pc_LedgerFillerFamily].Value;
                XRSubReport.ReportSource.Parameters[Resource1.pc_LedgerFillerArea].Value = Parameters[Resource1.pc_LedgerFillerArea].Value;
                XRSubReport.ReportSource.Parameters[Resource1.pc_LedgerFillerRegion].Value = Parameters[Resource1.pc_LedgerFillerRegion].Value;
                // The group filter string comes from the lcAAAA field, not from a report
                // parameter.
                XRSubReport.ReportSource.Parameters[Resource1.pc_LedgerGroupFilterString].Value = lcAAAA;
                // With the subreport in place, the group header and page footer are hidden.
                GroupHeader1.RepeatEveryPage = false;
                GroupHeader1.Visible = false;
                PageFooter.Visible = false;
            }
        }

        private void DynamicImageText_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A true Hidden_IsTransFinanced value turns word wrap off; any other value turns it
            // on.
            if (Convert.ToBoolean(Hidden_IsTransFinanced.Value))
            {
                DynamicImageText.WordWrap = false;
            }
            else
            {
                DynamicImageText.WordWrap = true;
            }
        }

        private void CheckMarginTBal(object sender, CancelEventArgs e)
        {
        }

        private void CheckInterBrokerMarginTBal(object sender, CancelEventArgs e)
        {
        }

        private void RptFinLedger_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The net balance lines, label and cell show only when the two net totals add up to
            // zero, such as 1200 and -1200.
            if (lnNetDrBal + lnNetCrBal == 0)
            {
                xrLine3.Visible = xrLine6.Visible = lblNetBalance.Visible = xrTableCell6.Visible = true;
            }
            else
            {
                xrLine3.Visible = xrLine6.Visible = lblNetBalance.Visible = xrTableCell6.Visible = false;
            }
            // The logo and message are hidden first and each rule may switch them back on. A later
            // matching rule overwrites the image URL, so the last match wins.
            if (alstReportImages != null && alstReportImages.Count() > 0)
            {
                lblReportImageMessage.Visible = false;
                xrPicReportLogo.Visible = false;
                foreach (AdsReportImage adsReportImage in alstReportImages)
                {
                    // Bounds are inclusive and trimmed, and both must be non-blank. For example,
                    // branch "B05" falls within "B01" to "B10" under string.Compare.
                    if (!string.IsNullOrWhiteSpace(adsReportImage.cstartbranchcode) && !string.IsNullOrWhiteSpace(adsReportImage.cendbranchcode) && (string.Compare(Convert.ToString(GetCurrentColumnValue("cbranchcode")).Trim(), adsReportImage.cstartbranchcode.Trim()) >= 0) && (string.Compare(Convert.ToString(GetCurrentColumnValue("cbranchcode")).Trim(), adsReportImage.cendbranchcode.Trim()) <= 0))
                    {
                        xrPicReportLogo.Visible = true;
                        xrPicReportLogo.ImageUrl = adsReportImage.preportimagePath;
                    }
                    else if (!string.IsNullOrWhiteSpace(adsReportImage.cstartfamilycode) && !string.IsNullOrWhiteSpace(adsReportImage.cendfamilycode) && (string.Compare(Convert.ToString(GetCurrentColumnValue("cfamilycode")).Trim(), adsReportImage.cstartfamilycode.Trim()) >= 0) && (string.Compare(Convert.ToString(GetCurrentColumnValue("cfamilycode")).Trim(), adsReportImage.cendfamilycode.Trim()) <= 0))
                    {
                        xrPicReportLogo.Visible = true;
                        xrPicReportLogo.ImageUrl = adsReportImage.preportimagePath;
                    }
                    else if (adsReportImage.nnriclient == 1 && Convert.ToUInt16(GetCurrentColumnValue("nnriclient")) == 1)
                    {
                        xrPicReportLogo.Visible = true;
                        xrPicReportLogo.ImageUrl = adsReportImage.preportimagePath;
                    }
                    else if (adsReportImage.clasclient == true.ToString())
                    {
                        xrPicReportLogo.Visible = true;
                        xrPicReportLogo.ImageUrl = adsReportImage.preportimagePath;
                    }
                    else if (adsReportImage.csebimtf == true.ToString())
                    {
                        xrPicReportLogo.Visible = true;
                        xrPicReportLogo.ImageUrl = adsReportImage.preportimagePath;
                    }
                    else if (!string.IsNullOrWhiteSpace(adsReportImage.cstartclientcode) && !string.IsNullOrWhiteSpace(adsReportImage.cendclientcode) && (string.Compare(Convert.ToString(xrLabel24.Text).Trim(), adsReportImage.cstartclientcode.Trim()) >= 0) && (string.Compare(Convert.ToString(xrLabel24.Text).Trim(), adsReportImage.cendclientcode.Trim()) <= 0))
                    {
                        xrPicReportLogo.Visible = true;
                        xrPicReportLogo.ImageUrl = adsReportImage.preportimagePath;
                    }
                    // The message check sits outside the condition chain. Any rule with a
                    // non-blank message shows it, whether or not its logo matched, and the last
                    // such rule wins.
                    if (!string.IsNullOrWhiteSpace(adsReportImage.cspecialmessage))
                    {
                        lblReportImageMessage.Visible = true;
                        lblReportImageMessage.Text = adsReportImage.cspecialmessage;
                    }

                }
            }
        }

        private void SubReport_BeforePrint_1(object sender, CancelEventArgs e)
        {

        }

        private void xrPicReportLogo_BeforePrint(object sender, CancelEventArgs e)
        {
            if (alstReportImages != null && alstReportImages.Count() > 0)
            {
                // The logo height is set to 150 whenever image rules exist, even if no rule made
                // the logo visible.
                xrPicReportLogo.HeightF = 150;
            }
        }

        private void FIR(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrLabel71.Text))
            {
                string xrlbl = xrLabel71.Text.Trim();
                // Only the last four characters stay readable. "1234567890" becomes "******7890",
                // and text of four characters or fewer is left as it is.
                string lcdpid = xrlbl.Length > 4 ? xrlbl.Substring(xrlbl.Length - 4, 4) : "";
                if (xrlbl.Length >= 5)
                    xrLabel71.Text = new string('*', xrlbl.Length - 4) + lcdpid;
            }
        }

        private void MER(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrLabel73.Text))
            {
                string ACHDR = xrLabel73.Text.Trim();
                if (!string.IsNullOrWhiteSpace(ACHDR) && ACHDR.Length > 0)
                {
                    // IndexOf gives -1 when there is no '@', so this becomes 0 and the text is
                    // left unchanged.
                    int lllcYCH = ACHDR.IndexOf('@') + 1;
                    if (lllcYCH > 0)
                    {
                        string lcActualAccID = ACHDR.Substring(0, lllcYCH - 1);
                        string lcDomain = ACHDR.Substring(lllcYCH - 1);
                        xrLabel73.Text = lcActualAccID.Substring(0, 1) + new string('*', lcActualAccID.Length - 1) + lcDomain;
                    }
                }

            }
        }

        private void RptFinLedger_BeforePrint_1(object sender, CancelEventArgs e)
        {
            // The debit and credit balance fields are zeroed when the report starts printing.
            lnCrBalance = lnDrBalance = 0;
        }

        private void GroupHeader1_BeforePrint(object sender, EventArgs e)
        {
            // The net totals are zeroed at each group header, so each group's zero-balance check
            // starts from nothing.
            lnNetDrBal = lnNetCrBal = 0;
        }

        private void GroupFooter1_BeforePrint(object sender, CancelEventArgs e)
        {
            // The trimmed cencryptclientcode is stored in LEClientCode. "LE" in any letter case
            // selects the LE text, and every other value selects REG.
            LEClientCode = Convert.ToString(GetCurrentColumnValue("cencryptclientcode")).Trim();
            if (LEClientCode.ToUpper() == "LE")
                SetDynamicImageText("LE");
            else
                SetDynamicImageText("REG");
        }
    }
}
