/*
 * Print-time handlers for a ledger report: they fill labels, keep running debit and credit totals
 * across rows, mask personal identifiers, pick closing-balance headings and attach a subreport.
 * The handlers share state through instance fields. Binding-complete handlers capture a group's
 * debit and credit balances, and the amount row adds to lnDrAmount and lnCrAmount and sets the net
 * balances. The two closing-balance labels print their sums and zero their totals, and footer
 * handlers reset the fields so the next group starts fresh. The accumulating handlers must run
 * before the closing labels print, and the resets after them.
 */
namespace FenraTo.Web.Reports
{
    using System;
    using System.ComponentModel;
    using System.Linq;

    using SolvoRa.Report;

    using Model;

    using DevExpress.XtraReports.UI;

    public partial class RptFinLedger : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// The net effect is that each compliance label gets its field's value, and an empty field
        /// gives an empty label.
        /// </summary>
        private void MyLnPanNo_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            string strComplianceOfficer = string.Empty;
            string strComplianceContact = string.Empty;
            string strComplianceEmailId = string.Empty;
            if (this.lcComplianceOfficer!= string.Empty)
            {
                strComplianceOfficer = this.lcComplianceOfficer;
            }

            if (this.lcComplianceContact != string.Empty)
            {
                strComplianceContact = this.lcComplianceContact;
            }

            if (this.lcComplianceEmailId != string.Empty)
            {
                strComplianceEmailId = this.lcComplianceEmailId;
            }

            this.ctxtComplianceOfficer.Text = strComplianceOfficer;
            this.ctxtComplianceContact.Text = strComplianceContact;
            this.ctxtComplianceEmail.Text = strComplianceEmailId;
        }

        private void MyLnPanNofrmLedger_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
        }

        /// <summary>
        /// A non-null closing balance is trimmed and appended to the rstr2155 resource text; a null
        /// value shows the lstr3715 resource text instead.
        /// </summary>
        private void Closig_Balance_BeforePrint(object sender, CancelEventArgs e) {
            if (this.ClosingBalanceParam.Value != null)
            {
                this.xrLabel29.Text = LanguageResources.Adr_Resx_MF.rstr2155 + (this.ClosingBalanceParam.Value).ToString().Trim();
            }
            else
            {
               this.xrLabel29.Text = LanguageResources.Adr_Resx_MF.lstr3715;
            }                     

        }

        private void ldreport_BeforePrint(object sender, CancelEventArgs e) {
        }

        /// <summary>
        /// Stores the bound value as the group's debit balance; Statement_cls_Bal_1_BeforePrint
        /// later adds it to the credit running total, and LnFooter_6_BeforePrint and
        /// LblFooter_22_BeforePrint zero it.
        /// </summary>
        private void xrLabel75_DataBindingComplete(object sender, BindingEventArgs e) {

            lnDrBalance = Convert.ToDouble(e.Value);
        }

        /// <summary>
        /// Stores the bound value as the group's credit balance, which
        /// Statement_cls_Bal_BeforePrint adds to the debit running total.
        /// </summary>
        private void xrLabel76_DataBindingComplete(object sender, BindingEventArgs e) {

            lnCrBalance = Convert.ToDouble(e.Value);
        }

        private void LNLedger_Amount_BeforePrint(object sender, CancelEventArgs e) {
            lnNetDrBal = Convert.ToDouble(string.IsNullOrWhiteSpace(txtDrAmount.Text) ? LanguageResources.Adr_Resx_MF.lstr5727 : txtDrAmount.Text);
            lnNetCrBal = Convert.ToDouble(string.IsNullOrWhiteSpace(txtCrAmount.Text) ? LanguageResources.Adr_Resx_MF.lstr5727 : txtCrAmount.Text); 

            // TryParse leaves 0 when a label is blank or non-numeric, so such rows add nothing.
            // For example, rows showing 100.50, blank and 20 bring lnDrAmount to 120.50 until a
            // closing label zeroes it.
            double dblDrAmount = 0;
            bool isnumeric_1 = double.TryParse(lblDrAmount.Text, out dblDrAmount);
            lnDrAmount = lnDrAmount + dblDrAmount;
            double dblCrAmount = 0;
            bool isnumeric_2 = double.TryParse(lblCrAmount.Text, out dblCrAmount);
            lnCrAmount = lnCrAmount + dblCrAmount;
        }


        private void Statement_cls_Bal_BeforePrint(object sender, CancelEventArgs e) {

            // The other column's balance is added here (debit running total plus the credit
            // balance captured at binding), as the sibling label does; lnDrAmount is zeroed
            // after printing so the next group starts its debit sum from nothing.
            this.Statement_cls_Bal.Text = String.Format(LanguageResources.Adr_Resx_MF.lstr1082, lnDrAmount + lnCrBalance);
            lnDrAmount = 0;
        }

        /// <summary>
        /// This mirrors the debit label: the credit running total plus the debit balance captured
        /// at binding. For example, lnCrAmount 300 and lnDrBalance 50 format as 350, and lnCrAmount
        /// is then zeroed for the next group.
        /// </summary>
        private void Statement_cls_Bal_1_BeforePrint(object sender, CancelEventArgs e) {

            this.Statement_cls_Bal_1.Text = String.Format(LanguageResources.Adr_Resx_MF.lstr1082, lnCrAmount + lnDrBalance);
            lnCrAmount = 0;
        }

        /// <summary>
        /// Keeps the printed client code and zeroes both captured balances, so the next group's
        /// binding values are not mixed with this one's.
        /// </summary>
        private void LnFooter_6_BeforePrint(object sender, EventArgs e) {
            lcClientCode = this.xrLabel24.Text;
            lnCrBalance = lnDrBalance = 0;
        }

        /// <summary>
        /// With a non-blank CCLCODE, a new DematConf subreport is built from Dematcon and
        /// dematDatabase each time this band prints. It receives the parent's parameters and
        /// lcAAAA, and the second group header and footer are hidden.
        /// </summary>
        private void subreport_BeforePrint(object sender, CancelEventArgs e) {
            if (!String.IsNullOrWhiteSpace(Convert.ToString(Parameters["CCLCODE"].Value)))
            {
                this.subreport.ReportSource = new DematConf(this.Dematcon, this.dematDatabase);
                this.subreport.ReportSource.Parameters["CCLCODE"].Value = Convert.ToString(Parameters["CCLCODE"].Value);
                this.subreport.ReportSource.Parameters["CFROMDATE"].Value = Parameters["CFROMDATE"].Value;
                this.subreport.ReportSource.Parameters["CTODATE"].Value = Parameters["CTODATE"].Value;
                this.subreport.ReportSource.Parameters["CLANGCODE"].Value = Parameters["CLANGCODE"].Value;
                this.subreport.ReportSource.Parameters["CSTAMP"].Value = Parameters["CSTAMP"].Value;
                this.subreport.ReportSource.Parameters["CLBCODE"].Value = Parameters["CLBCODE"].Value;
                this.subreport.ReportSource.Parameters["CBRANCHCODE"].Value = Parameters["CBRANCHCODE"].Value;
                this.subreport.ReportSource.Parameters["CHEADERIDNO"].Value = Parameters["CHEADERIDNO"].Value;
                this.subreport.ReportSource.Parameters["CPRINT"].Value = Parameters["CPRINT"].Value;
                this.subreport.ReportSource.Parameters["CAAAAA"].Value = this.lcAAAA;
                this.GroupHeader2.RepeatEveryPage = false;
                this.GroupHeader2.Visible = false;
                this.GroupFooter2.Visible = false;
            }
            else
                this.ledgerBand.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
        }

        private void xrLabel24_BeforePrint(object sender, CancelEventArgs e) {
            // A true cclcode_nocrdrlen keeps the client code cell on one line; false lets it wrap.
            if (Convert.ToBoolean(cclcode_nocrdrlen.Value))
            {
                this.clientCodeCell.WordWrap = false;
            }
            else
            {
                this.clientCodeCell.WordWrap = true;
            }
        }

        private void reportSegregator_BeforePrint(object sender, CancelEventArgs e) {

            // The cash heading, its two lines and the closing-balance table show only when net
            // debit plus net credit is exactly zero. For example, 500 and -500 sum to 0 and show
            // them, while 500 and 0 hide them.
            if ((lnNetDrBal + lnNetCrBal) == 0)
            {
                this.CashHeading.Visible = this.xrLine15.Visible = this.xrLine10.Visible = this.tblCloseBalance.Visible = true;
            }
            else
            {
                this.CashHeading.Visible = this.xrLine15.Visible = this.xrLine10.Visible = this.tblCloseBalance.Visible = false;
            }
            if (grouping_params != null && grouping_params.Count() > 0)
            {
                // The picture and special message are hidden first, so they stay hidden unless
                // some entry matches.
                this.xrAddPicture_1.Visible = this.xrSpecialMsg.Visible = false;
                // Each entry tries its conditions in order: branch range, family range, NRI flag,
                // clasclient, csebimtf, then client-code range. The first one that holds sets the
                // picture, and a later matching entry overwrites ImageUrl, so the last match wins.
                foreach (Model.MainReport.AdsReportImage if_Add_Data_Entity in grouping_params)
                {
                    // Range checks use culture-sensitive string.Compare on trimmed values and
                    // include both ends. Both bounds must be non-blank for a range to be
                    // considered.
                    if (!string.IsNullOrWhiteSpace(if_Add_Data_Entity.cstartbranchcode) && !string.IsNullOrWhiteSpace(if_Add_Data_Entity.cendbranchcode) && string.Compare(Convert.ToString(GetCurrentColumnValue("CBRANCHCODE")).Trim(), if_Add_Data_Entity.cstartbranchcode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue("CBRANCHCODE")).Trim(), if_Add_Data_Entity.cendbranchcode.Trim()) <= 0)
                    {
                        this.xrAddPicture_1.Visible = true;
                        this.xrAddPicture_1.ImageUrl = if_Add_Data_Entity.preportimagePath;
                    }
                    else if (!string.IsNullOrWhiteSpace(if_Add_Data_Entity.cstartfamilycode) && !string.IsNullOrWhiteSpace(if_Add_Data_Entity.cendfamilycode) && string.Compare(Convert.ToString(GetCurrentColumnValue("CFAMILYCODE")).Trim(), if_Add_Data_Entity.cstartfamilycode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue("CFAMILYCODE")).Trim(), if_Add_Data_Entity.cendfamilycode.Trim()) <= 0)
                    {
                        this.xrAddPicture_1.Visible = true;
                        this.xrAddPicture_1.ImageUrl = if_Add_Data_Entity.preportimagePath;
                    }
                    else if (if_Add_Data_Entity.nnriclient == 1 && Convert.ToUInt16(GetCurrentColumnValue("FNRICLIENT")) == 1)
                    {
                        this.xrAddPicture_1.Visible = true;
                        this.xrAddPicture_1.ImageUrl = if_Add_Data_Entity.preportimagePath;
                    }
                    else if (if_Add_Data_Entity.clasclient == "CTRUE")
                    {
                        this.xrAddPicture_1.Visible = true;
                        this.xrAddPicture_1.ImageUrl = if_Add_Data_Entity.preportimagePath;
                    }
                    else if (if_Add_Data_Entity.csebimtf == "CTRUE")
                    {
                        this.xrAddPicture_1.Visible = true;
                        this.xrAddPicture_1.ImageUrl = if_Add_Data_Entity.preportimagePath;
                    }
                    else if (!string.IsNullOrWhiteSpace(if_Add_Data_Entity.cstartclientcode) && !string.IsNullOrWhiteSpace(if_Add_Data_Entity.cendclientcode) && string.Compare(Convert.ToString(this.xrLabel24.Text).Trim(), if_Add_Data_Entity.cstartclientcode.Trim()) >= 0 && string.Compare(Convert.ToString(this.xrLabel24.Text).Trim(), if_Add_Data_Entity.cendclientcode.Trim()) <= 0)
                    {
                        this.xrAddPicture_1.Visible = true;
                        this.xrAddPicture_1.ImageUrl = if_Add_Data_Entity.preportimagePath;
                    }

                    // The message check is independent of the picture conditions, so any entry
                    // with a non-blank message shows it, and the last such entry sets the text.
                    if (!string.IsNullOrWhiteSpace(if_Add_Data_Entity.cspecialmessage))
                    {
                        this.xrSpecialMsg.Visible = true;
                        this.xrSpecialMsg.Text = if_Add_Data_Entity.cspecialmessage;
                    }
                }  
            }         
        }

        private void formfooterline_1_4_BeforePrint(object sender, CancelEventArgs e) {
            // Keeps the first two and last two characters and stars the middle; "ABCDEFGH" becomes
            // "AB****GH". Text shorter than four characters is left untouched, not even trimmed,
            // and exactly four comes out unchanged.
            string footerVal = this.ctxtFooterLine14.Text;
            if (!string.IsNullOrWhiteSpace(footerVal))
            {
                footerVal = footerVal.Trim();
                if (footerVal.Length >= 4)
                    this.ctxtFooterLine14.Text = footerVal.Substring(0, 2) + new string('*', footerVal.Length - 4) + footerVal.Substring(footerVal.Length - 2, 2);
                
            }

        }

        private void GroupFooter1_BeforePrint(object sender, CancelEventArgs e) {
            // When grouping entries exist, the picture is given a fixed height of 150 in the group
            // footer.
            if (grouping_params != null && grouping_params.Count() > 0)
            {
                xrAddPicture_1.HeightF = 150;
            }
            
        }

        private void xrLabel1_BeforePrint(object sender, CancelEventArgs e) {

            // Keeps the last four characters of the trimmed number and stars the rest;
            // "9876543210" becomes "******3210". Values of four characters or fewer keep their
            // original text.
            if (!string.IsNullOrWhiteSpace(this.ctxtMobileNo.Text))
            {
                string telephoneVal = this.ctxtMobileNo.Text.Trim();
                string rightValTel = telephoneVal.Length > 4 ? telephoneVal.Substring(telephoneVal.Length - 4, 4) : "";
                if (telephoneVal.Length >= 5)
                    this.ctxtMobileNo.Text = new string('*', telephoneVal.Length - 4) + rightValTel;

            }
        }

        private void cslemail_address_BeforePrint(object sender, CancelEventArgs e) {
            if (!string.IsNullOrWhiteSpace(this.ctxtEmailID.Text))
            {
                string emailVal = this.ctxtEmailID.Text.Trim();
                if(emailVal.Length > 0)
                {
                    // Adding 1 turns IndexOf's not-found result of -1 into 0, so text without the
                    // lstr_7541 separator is skipped. Otherwise the part before the first
                    // separator keeps its first character and stars the rest, and the separator
                    // onward stays as is. A separator at index 5 gives one character and four
                    // stars.
                    int atLocationIndex = emailVal.IndexOf(LanguageResources.Adr_Resx_MF.lstr_7541) + 1;
                    if(atLocationIndex > 0)
                    {
                        string eamilBeforAt = emailVal.Substring(0, atLocationIndex - 1);
                        string eamilAfterAt = emailVal.Substring(atLocationIndex - 1);

                        this.ctxtEmailID.Text = eamilBeforAt.Substring(0, 1) + new string('*', eamilBeforAt.Length - 1) + eamilAfterAt;
                    }
                    
                }
            }
        }

        private void xrLabelpan_BeforePrint(object sender, CancelEventArgs e) {
            // Same last-four masking as the mobile number, applied to xrLabel71.
            if (!string.IsNullOrWhiteSpace(this.xrLabel71.Text))
            {
                string valString = this.xrLabel71.Text.Trim();
                string rightVal = valString.Length > 4 ? valString.Substring(valString.Length - 4, 4) : "";
                if (valString.Length >= 5)
                    this.xrLabel71.Text = new string('*', valString.Length - 4) + rightVal;

            }
        }

        private void xrLabelE_BeforePrint(object sender, CancelEventArgs e) {
            // Same separator-based masking as the e-mail cell, applied to xrLabel73.
            if (!string.IsNullOrWhiteSpace(this.xrLabel73.Text))
            {
                string emailVal = this.xrLabel73.Text.Trim();
                if (emailVal.Length > 0)
                {
                    int atLocationIndex = emailVal.IndexOf(LanguageResources.Adr_Resx_MF.lstr_7541) + 1;
                    if (atLocationIndex > 0)
                    {
                        string eamilBeforAt = emailVal.Substring(0, atLocationIndex - 1);
                        string eamilAfterAt = emailVal.Substring(atLocationIndex - 1);

                        this.xrLabel73.Text = eamilBeforAt.Substring(0, 1) + new string('*', eamilBeforAt.Length - 1) + eamilAfterAt;
                    }

                }
            }
        }

        private void xrLabelPanG_BeforePrint(object sender, CancelEventArgs e) {
            // Same last-four masking, applied to xrLabel122.
            if (!string.IsNullOrWhiteSpace(this.xrLabel122.Text))
            {
                string panVal = this.xrLabel122.Text.Trim();
                string rightPanVal = panVal.Length > 4 ? panVal.Substring(panVal.Length - 4, 4) : "";
                if (panVal.Length >= 5)
                    this.xrLabel122.Text = new string('*', panVal.Length - 4) + rightPanVal;

            }
        }

        private void LblFooter_22_BeforePrint(object sender, CancelEventArgs e) {
            // Zeroes the captured balances, as LnFooter_6_BeforePrint does, before the next group
            // binds its own.
            lnCrBalance = lnDrBalance = 0;
        }

        private void OpenBalHeadingGrp_BeforePrint(object sender, EventArgs e) {
            // Zeroes the net balances at the opening-balance heading, so the zero-sum check in
            // reportSegregator_BeforePrint sees only values set for the current group.
            lnNetDrBal = lnNetCrBal = 0;
        }

        /// <summary>
        /// Clears every header, footer, compliance and balance field and drops the grouping entries
        /// and images. Dematcon is cleared and disposed before it is set to null, which releases it
        /// once the group is done.
        /// </summary>
        private void GroupFooter1_BeforePrint_1(object sender, EventArgs e) {
            lcHeader1 = null;
            lcHeader2 = null;
            lcHeader3 = null;

            lcLastLine1 = null;
            lcLastLine2 = null;

            lcLastLine3 = null;
            lcLastLine4 = null;
            lcLastLine5 = null;

            lcCompanayPANNo = null;
            lcComplianceContact = null;
            lcComplianceEmailId = null;
            lcComplianceOfficer = null;
            lcClientCode = null;
            lcAAAA = null;

            lnCrBalance = lnDrBalance = lnDrAmount = lnCrAmount = lnNetDrBal = lnNetCrBal = 0;
            grouping_params = null;
            orgImage = null;
            dematDatabase = null;
            resizedImage = null;
            if (Dematcon != null)
            {
                Dematcon.Clear();
                Dematcon.Dispose();
                Dematcon = null;
            }
        }

        private void LNNetClosingBalance_BeforePrint(object sender, CancelEventArgs e) {
            double dValue = string.IsNullOrWhiteSpace(this.LedgerClosingBalance.Text) ? 0 : Convert.ToDouble(this.LedgerClosingBalance.Text);
            if (dValue == 0)
            {
                this.closeBalHeading.Text = LanguageResources.Adr_Resx_MF.lstr6913;
                this.closeBalNoHeading.Text = String.Format(LanguageResources.Adr_Resx_MF.lstr6914, dValue);
                this.SummaryClosingBalance.Text = String.Empty;
            }
            else if(dValue < 0)
            {
                this.closeBalHeading.Text = LanguageResources.Adr_Resx_MF.lstr6038;
                this.closeBalNoHeading.Text = String.Format(LanguageResources.Adr_Resx_MF.lstr6914, dValue);
                this.SummaryClosingBalance.Text = string.Empty;
            }
            else
            {
                this.closeBalHeading.Text = LanguageResources.Adr_Resx_MF.lstr6039;
                this.closeBalNoHeading.Text = string.Empty;
                this.SummaryClosingBalance.Text = String.Format(LanguageResources.Adr_Resx_MF.lstr6914, dValue);
            }
        }
    }
}
