/*
 * Event handlers for a DevExpress contract report that fill printed labels and attach regulation
 * sub-reports from the current data row, the report parameters and fields shared across the
 * partial class. Several handlers rewrite label text only when the WE_ServerCD parameter equals 1;
 * for other values those labels keep the text they already had. The regulation handlers copy one
 * set of twenty values into new BSE or DP regulation reports and pick slots using the CommApiApply
 * and CommContractPrint flags. CommonPageOut resets those flags and the page counters that
 * printTelgramWithPageBox then advances page by page.
 */
namespace SolvoRa.Report.Report.MainReport
{    
    public partial class CommonContractSingleCORPN : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Builds twenty strings from the current row, the WW_ReportDate parameter, the untrade
        /// labels and commonDataCust_type, then passes them positionally to the regulation report
        /// constructors. Convert.ToString turns a null or DBNull column into an empty string, so
        /// missing data reaches the sub-report as blanks.
        /// </summary>
        private void LDPrintTelgramWithboundPrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
            string a1 = System.Convert.ToString(GetCurrentColumnValue("acnt_no"));
            string a2 = System.Convert.ToString(Parameters["WW_ReportDate"].Value);
            string a3 = label_UntradeName.Text;
            string a4 = label_UntradeAddr.Text;
            string a5 = label_UntradeDiv.Text;
            string a6 = label_UntradeFaxAddr.Text;
            string a7 = label_UntradeMemberNo.Text;
            string a8 = label_UntradePanel.Text;
            string a9 = label_UntradeTelAddr.Text;

            /* 통신문 위탁 계약체결통보서영업점용 */
            string a10 = System.Convert.ToString(GetCurrentColumnValue("cust_nm"));
            string a11 = System.Convert.ToString(GetCurrentColumnValue("user_lead_addr"));
            string a12 = System.Convert.ToString(GetCurrentColumnValue("user_lead_faxno"));
            string a13 = System.Convert.ToString(GetCurrentColumnValue("user_lead_telno"));
            string a14 = System.Convert.ToString(GetCurrentColumnValue("cust_addr3"));

            string a15 = System.Convert.ToString(GetCurrentColumnValue("lotto_no_org"));
            string a16 = System.Convert.ToString(GetCurrentColumnValue("acnt_no_mask"));
            string a17 = System.Convert.ToString(GetCurrentColumnValue("acct_nick_name"));
            string a18 = System.Convert.ToString(GetCurrentColumnValue("acnt_stat"));
            string a19 = System.Convert.ToString(GetCurrentColumnValue("lotto_date"));

            string a20 = commonDataCust_type; // 개인, 법인, 프리, 사설

            // Which regulation sub-report gets attached depends on the two flags. With API apply
            // only, the ZALVITRO report goes in the ZALVITRO slot. With contract print only, the DP report
            // goes in that same ZALVITRO slot. With both flags set, each report fills its own slot.
            // With neither flag set, no report is assigned here.
            if (CommApiApply == 1 && CommContractPrint == 0) report_CommonBSEregulation.ReportSource = new FenraTo.Web.Reports.CommonBSEregulation(a3, a4, a5, a6, a7, a8, a9, a1, a15, a16, a17, a18, a19, a11, a14, a10, "", "", "", "", a13, a20, a12, a2, ComponyLogo, SignLogo, "", "");
            if (CommContractPrint == 1 && CommApiApply == 0) report_CommonBSEregulation.ReportSource = new FenraTo.Web.Reports.CommonDPregulation(a3, a4, a5, a6, a7, a8, a9, a1, a15, a16, a17, a18, a19, a11, a14, a10, "", "", "", "", a13, a20, a12, a2, ComponyLogo, SignLogo, "", "");
            if (CommContractPrint == 1 && CommApiApply == 1)
            {
                report_CommonBSEregulation.ReportSource = new FenraTo.Web.Reports.CommonBSEregulation(a3, a4, a5, a6, a7, a8, a9, a1, a15, a16, a17, a18, a19, a11, a14, a10, "", "", "", "", a13, a20, a12, a2, ComponyLogo, SignLogo, "", "");
                report_CommonDPregulation.ReportSource = new FenraTo.Web.Reports.CommonDPregulation(a3, a4, a5, a6, a7, a8, a9, a1, a15, a16, a17, a18, a19, a11, a14, a10, "", "", "", "", a13, a20, a12, a2, ComponyLogo, SignLogo, "", "");
            }
            
        }
        /// <summary>
        /// Unlike the handler above, this attaches the DP regulation report to its own slot without
        /// checking CommApiApply or CommContractPrint. It replaces whatever source that slot held.
        /// </summary>
        private void LDPrintTelgramWithboundPrint2(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
            string a1 = System.Convert.ToString(GetCurrentColumnValue("acnt_no"));
            string a2 = System.Convert.ToString(Parameters["WW_ReportDate"].Value);
            string a3 = label_UntradeName.Text;
            string a4 = label_UntradeAddr.Text;
            string a5 = label_UntradeDiv.Text;
            string a6 = label_UntradeFaxAddr.Text;
            string a7 = label_UntradeMemberNo.Text;
            string a8 = label_UntradePanel.Text;
            string a9 = label_UntradeTelAddr.Text;

            /* 통신문 위탁 계약체결통보서영업점용 */
            string a10 = System.Convert.ToString(GetCurrentColumnValue("cust_nm"));
            string a11 = System.Convert.ToString(GetCurrentColumnValue("user_lead_addr"));
            string a12 = System.Convert.ToString(GetCurrentColumnValue("user_lead_faxno"));
            string a13 = System.Convert.ToString(GetCurrentColumnValue("user_lead_telno"));
            string a14 = System.Convert.ToString(GetCurrentColumnValue("cust_addr3"));

            string a15 = System.Convert.ToString(GetCurrentColumnValue("lotto_no_org"));
            string a16 = System.Convert.ToString(GetCurrentColumnValue("acnt_no_mask"));
            string a17 = System.Convert.ToString(GetCurrentColumnValue("acct_nick_name"));
            string a18 = System.Convert.ToString(GetCurrentColumnValue("acnt_stat"));
            string a19 = System.Convert.ToString(GetCurrentColumnValue("lotto_date"));

            string a20 = commonDataCust_type; // 개인, 법인, 프리, 사설

            report_CommonDPregulation.ReportSource = new FenraTo.Web.Reports.CommonDPregulation(a3, a4, a5, a6, a7, a8, a9, a1, a15, a16, a17, a18, a19, a11, a14, a10, "", "", "", "", a13, a20, a12, a2, ComponyLogo, SignLogo, "", "");
            
            
        }
        /// <summary>
        /// Sets the stock-out, contract and title labels visible, then shows exactly one of the two
        /// derivative labels: the Ex label when WE_ServerCD is 1, and the SumBox label for any
        /// other value.
        /// </summary>
        private void CommonContractSingleCORPN_BeforePrint(object sender, System.EventArgs e)
        {
            
            label_CommonPageCustStockOut.Visible = true;
            label_CommonPageCustStockOut.KeepTogether = true;
            label_CommonContract0Real.Visible = true;
            label_CommonPageCustMiodkDerTitle0.Visible = true;
            if (System.Convert.ToInt64(Parameters["WE_ServerCD"].Value) == 1)
            {
                label_CommonPageCustMiodkDerEx.Visible = true;
                label_CommonPageCustMiodkDerSumBox.Visible = false;
            }
            else
            {
                label_CommonPageCustMiodkDerSumBox.Visible = true;
                label_CommonPageCustMiodkDerEx.Visible = false;
            }
        }
        /// <summary>
        /// When WE_ServerCD is 1, the Stock2Sum label is rewritten as the Stock2Text label's text
        /// followed by the copy_page_2 column. Otherwise the label keeps its previous text.
        /// </summary>
        private void CommonContractSingleCORPN_AfterPrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (System.Convert.ToInt64(this.Parameters["WE_ServerCD"].Value) == 1)
            {
                label_CommonPageStock2Sum.Text = label_CommonPageStock2Text.Text + this.GetCurrentColumnValue("copy_page_2").ToString();
            }
        }
        /// <summary>
        /// For server code 1, the label is built from four parts: the SumText prefix, the
        /// MIOD_CUST_CNT_TOTAL count, twelve spaces and the MIOD_AMT_TOTAL amount. A zero amount
        /// prints nothing after the spaces.
        /// </summary>
        private void label_CommonPageCustMiodkDerSum_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (System.Convert.ToInt64(this.Parameters["WE_ServerCD"].Value) == 1)
            {
                double a1;
                string a3;
                a1 = System.Convert.ToDouble(((this.GetCurrentColumnValue("MIOD_AMT_TOTAL")).ToString()));
                // Comparing the trimmed string with "0" blanks only an exact zero. The amount gets
                // no grouping, so 1500.0 becomes "1500", and 12.5 stays "12.5" in a culture that
                // uses a point as the decimal separator.
                if (a1.ToString().Trim() == "0")
                {
                    a3 = "";
                }
                else
                {
                    a3 = a1.ToString().Trim();
                }
                label_CommonPageCustMiodkDerSum.Text = label_CommonPageCustMiodkDerSumText.Text + this.GetCurrentColumnValue("MIOD_CUST_CNT_TOTAL").ToString() + "            " + a3;
                
            }
        }
        /// <summary>
        /// For server code 1, the label gets the MermmText prefix followed by the copy_page_2
        /// column.
        /// </summary>
        private void label_CommonPageMermm_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (System.Convert.ToInt64(this.Parameters["WE_ServerCD"].Value) == 1)
            {
                label_CommonPageMermm.Text = label_CommonPageMermmText.Text + System.Convert.ToString(this.GetCurrentColumnValue("copy_page_2").ToString());
            }
        }
        /// <summary>
        /// Same pattern as the Mermm label, but with the Gukga prefix and the copy_page_1 column.
        /// </summary>
        private void label_CommonPageGukga_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (System.Convert.ToInt64(this.Parameters["WE_ServerCD"].Value) == 1)
            {
                label_CommonPageGukga.Text = label_CommonPageGukgaText.Text + System.Convert.ToString(this.GetCurrentColumnValue("copy_page_1").ToString());
            }
        }
        /// <summary>
        /// Runs only when printTelegramUserNoType equals constTelegramUserNoTypeOnlyOne. It builds
        /// a reference from characters 8–9, 3–4 and 0–1 of the user-number label, a hyphen, the
        /// first two characters of copy_page_2 and the tail of create_date from index 6 on.
        /// </summary>
        private void CommonContractSingleCORPN_StockMobileOut(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (printTelegramUserNoType == constTelegramUserNoTypeOnlyOne)
            {
                string a1 = label_PrintTelegramUserNoVal.Text;
                string a2 = System.Convert.ToString(GetCurrentColumnValue("create_date"));
                string a3 = System.Convert.ToString(GetCurrentColumnValue("copy_page_2"));
                // PadRight keeps the column Substring calls inside the string. copy_page_2 "7"
                // becomes "7 ", and create_date "abcdefgh" contributes "gh", while "abc" pads to
                // six characters and contributes "". The user-number text is not padded, so it
                // needs at least ten characters.
                label_PrintTelegramUserNoText.Text = a1.Substring(8, 2) + a1.Substring(3, 2) + a1.Substring(0, 2) + "-" + a3.PadRight(2, ' ').Substring(0, 2) + a2.PadRight(6, ' ').Substring(6);
            }
        }
        /// <summary>
        /// Blanks the literal text "0"; any other value is shown with thousands separators and no
        /// decimals.
        /// </summary>
        private void CommonContractSingleCORPN_CommonDerBox(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (label_CommonPageCustMiodkDerExVal.Text == "0")
            {
                label_CommonPageCustMiodkDerExVal.Text = "";
            }
            else
            {
                double a1;
                // Prefixing "0" lets an empty label parse as 0 and leaves digits unchanged. For
                // example, "1234567" becomes "01234567", parses to 1234567 and formats as
                // "1,234,567". An empty label comes out as "0", because the pattern ends in a 0
                // digit.
                a1 = System.Convert.ToDouble("0" + label_CommonPageCustMiodkDerExVal.Text.ToString());
                label_CommonPageCustMiodkDerExVal.Text = string.Format("{0:###,###,###,##0}", a1);
            }

        }
        /// <summary>
        /// Uses the same values and flag rules as the first regulation handler, but fills the
        /// Communication copies of the two regulation slots. The other slots are left as they are.
        /// </summary>
        private void CommonContractSingleCORPN_StockMobileOutCommunication(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string a1 = System.Convert.ToString(GetCurrentColumnValue("acnt_no"));
            string a2 = System.Convert.ToString(Parameters["WW_ReportDate"].Value);
            string a3 = label_UntradeName.Text;
            string a4 = label_UntradeAddr.Text;
            string a5 = label_UntradeDiv.Text;
            string a6 = label_UntradeFaxAddr.Text;
            string a7 = label_UntradeMemberNo.Text;
            string a8 = label_UntradePanel.Text;
            string a9 = label_UntradeTelAddr.Text;

            /* 통신문 위탁 계약체결통보서영업점용 */
            string a10 = System.Convert.ToString(GetCurrentColumnValue("cust_nm"));
            string a11 = System.Convert.ToString(GetCurrentColumnValue("user_lead_addr"));
            string a12 = System.Convert.ToString(GetCurrentColumnValue("user_lead_faxno"));
            string a13 = System.Convert.ToString(GetCurrentColumnValue("user_lead_telno"));
            string a14 = System.Convert.ToString(GetCurrentColumnValue("cust_addr3"));

            string a15 = System.Convert.ToString(GetCurrentColumnValue("lotto_no_org"));
            string a16 = System.Convert.ToString(GetCurrentColumnValue("acnt_no_mask"));
            string a17 = System.Convert.ToString(GetCurrentColumnValue("acct_nick_name"));
            string a18 = System.Convert.ToString(GetCurrentColumnValue("acnt_stat"));
            string a19 = System.Convert.ToString(GetCurrentColumnValue("lotto_date"));
            string a20 = commonDataCust_type; // 개인, 법인, 프리, 사설

            if (CommApiApply == 1 && CommContractPrint == 0) report_CommonBSEregulationCommunication.ReportSource = new FenraTo.Web.Reports.CommonBSEregulation(a3, a4, a5, a6, a7, a8, a9, a1, a15, a16, a17, a18, a19, a11, a14, a10, "", "", "", "", a13, a20, a12, a2, ComponyLogo, SignLogo, "", "");
            if (CommContractPrint == 1 && CommApiApply == 0) report_CommonBSEregulationCommunication.ReportSource = new FenraTo.Web.Reports.CommonDPregulation(a3, a4, a5, a6, a7, a8, a9, a1, a15, a16, a17, a18, a19, a11, a14, a10, "", "", "", "", a13, a20, a12, a2, ComponyLogo, SignLogo, "", "");
            if (CommContractPrint == 1 && CommApiApply == 1)
            {
                report_CommonBSEregulationCommunication.ReportSource = new FenraTo.Web.Reports.CommonBSEregulation(a3, a4, a5, a6, a7, a8, a9, a1, a15, a16, a17, a18, a19, a11, a14, a10, "", "", "", "", a13, a20, a12, a2, ComponyLogo, SignLogo, "", "");
                report_CommonDPregulationCommunication.ReportSource = new FenraTo.Web.Reports.CommonDPregulation(a3, a4, a5, a6, a7, a8, a9, a1, a15, a16, a17, a18, a19, a11, a14, a10, "", "", "", "", a13, a20, a12, a2, ComponyLogo, SignLogo, "", "");
            }
        }
        /// <summary>
        /// Resets per-record state. The barcode number becomes the account number, a hyphen and
        /// edd_stf_num. Both page counters return to 1, so printTelgramWithPageBox treats the next
        /// page as the first. Both regulation flags drop to 0, so the regulation handlers attach
        /// nothing unless the flags are set again after this runs. Three derivative labels are also
        /// hidden.
        /// </summary>
        private void CommonContractSingleCORPN_CommonPageOut(object sender, System.ComponentModel.CancelEventArgs e)
        {
            userBarCodeNo = System.Convert.ToString(GetCurrentColumnValue("acnt_no")) + "-" + System.Convert.ToString(GetCurrentColumnValue("edd_stf_num"));
            commonDataPrintPageNoRotation = 1;
            commonDataPrintPageNo = 1;
            CommContractPrint = 0;
            CommApiApply = 0;
            label_CommonPageCustMiodkDerTitle1.Visible = false;
            label_CommonPageCustMiodkDerEx1.Visible = false;
            label_CommonPageCustMiodkDerEx2.Visible = false;
        }
        private void CommonContractSingleCORPN_PrintTelgramWithPrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        /// <summary>
        /// Sets the message labels for each page from commonDataCustomType. On the first page after
        /// a reset it shows label_MessageSMS and hides the division page label; the SMS number
        /// label is visible only for the SMS type. The non-SMS branch also hides the SMS title and
        /// body and shows the normal message.
        /// </summary>
        private void printTelgramWithPageBox(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (commonDataCustomType == constTelegramUserNoTypeSMS)
            {
                label_MessageNormal.Visible = false;
                if (commonDataPrintPageNo == 1)
                {
                    commonDataPrintPageNo = commonDataPrintPageNo + 1;
                    label_MessageSMS.Visible = true;
                    label_UntradeDivPage.Visible = false;
                    label_MessageSMSNo.Visible = true;
                }
                else
                {
                    // Later pages advance the rotation counter and hide label_MessageSMS when the
                    // counter becomes even. Traced from a reset: the first call moves the page
                    // number from 1 to 2 and shows the label, and the second moves rotation from 1
                    // to 2 and hides it. The third moves rotation to 3 and changes nothing.
                    // Nothing in this method shows the label again until the page number is reset
                    // to 1.
                    commonDataPrintPageNoRotation = commonDataPrintPageNoRotation + 1;
                    if (commonDataPrintPageNoRotation % 2 == 0) label_MessageSMS.Visible = false;
                }
            }
            else
            {
                label_MessageSMSTitle.Visible = false;
                label_MessageSMSBody.Visible = false;
                label_MessageNormal.Visible = true;
                if (commonDataPrintPageNo == 1)
                {
                    commonDataPrintPageNo = commonDataPrintPageNo + 1;
                    label_MessageSMS.Visible = true;
                    label_UntradeDivPage.Visible = false;
                    label_MessageSMSNo.Visible = false;
                }
                else
                {
                    // Same page rotation as the SMS branch above, applied to the shared
                    // label_MessageSMS.
                    commonDataPrintPageNoRotation = commonDataPrintPageNoRotation + 1;
                    if (commonDataPrintPageNoRotation % 2 == 0) label_MessageSMS.Visible = false;
                }
            }
        }
        /// <summary>
        /// Second copy of the Mermm label; it reuses the same MermmText prefix and copy_page_2
        /// column.
        /// </summary>
        private void label_CommonPageMermm2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (System.Convert.ToInt64(this.Parameters["WE_ServerCD"].Value) == 1)
            {
                label_CommonPageMermm2.Text = label_CommonPageMermmText.Text + System.Convert.ToString(this.GetCurrentColumnValue("copy_page_2").ToString());
            }
        }
        /// <summary>
        /// Second copy of the Gukga label; it reuses the GukgaText prefix and copy_page_1 column.
        /// </summary>
        private void label_CommonPageGukga2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (System.Convert.ToInt64(this.Parameters["WE_ServerCD"].Value) == 1)
            {
                label_CommonPageGukga2.Text = label_CommonPageGukgaText.Text + System.Convert.ToString(this.GetCurrentColumnValue("copy_page_1").ToString());
            }
        }
        /// <summary>
        /// Sets e.Cancel to stop printing where this handler is attached, when commonDataSuipYn is
        /// "Y" and the row's print_gb is "1" or "2". A null print_gb converts to "" and does not
        /// cancel.
        /// </summary>
        private void CommonContractDtlhfExprintpagebreake(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (commonDataSuipYn == "Y" && (System.Convert.ToString(GetCurrentColumnValue("print_gb")) == "1" || System.Convert.ToString(GetCurrentColumnValue("print_gb")) == "2"))
            {
                e.Cancel = true;
            }
        }
    }
}
