/*
 * Builds a client statement band by band through DevExpress BeforePrint and AfterPrint handlers,
 * each reading the current data row with GetCurrentColumnValue to show, hide, fill or cancel
 * controls. Per-group state passes between handlers in fields: GroupHeader2_BeforePrint resets the
 * counters and flags, xrTableCell12_BeforePrint raises two of the flags from the row, and
 * subReport1_BeforePrint reads them to choose which regulation sub-report goes in the header and
 * footer. GroupHeader1_BeforePrint uses _countReceipt and _printGroupId to switch the other group
 * bands on or off, and LdReceiptTemplate_Detail_AfterPrint shows GroupHeader1 again after each
 * detail row.
 */
#pragma warning disable 1591

namespace SolvoRa.Report.Report.MainReport {
    #region Using Directives
    
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using DevExpress.XtraReports.UI;
    using FenraTo.Web.Reports;
    using Model.MainReport;
    #endregion
    
    public partial class CommonContractSingleCORPN_Fast01082024 : DevExpress.XtraReports.UI.XtraReport {

        /// <summary>
        /// Hides the UFEdit control unless a header image is enabled, the row has a non-empty,
        /// non-"0" value in its first column, none of the three boolean columns is true, and the
        /// control has text. Convert.ToBoolean returns false for a null column, so a missing flag
        /// does not hide the control.
        /// </summary>
        private void UFEdit_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_reportheaderimage == "0" ||
                string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("COLUMN_NAME_1"))) ||
                Convert.ToString(GetCurrentColumnValue("COLUMN_NAME_1")) == "0" ||
                Convert.ToBoolean(GetCurrentColumnValue("cebimtf")) ||
                Convert.ToBoolean(GetCurrentColumnValue("COLUMN_NAME_2")) ||
                Convert.ToBoolean(GetCurrentColumnValue("nnriclient")))
            {
                e.Cancel = true;
            }
            else if (string.IsNullOrEmpty(UFEdit.Text))
            {
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Prints the outstanding-balance header only when _printopt is non-zero, the row is not
        /// flagged cebimtf or nnriclient, and _cpFinanceBalance has an entry for the row's client
        /// code.
        /// </summary>
        private void GroupHeader4_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_printopt == 0)
                e.Cancel = true;
            else
            {
                var printData = string.Empty;
                printData = Convert.ToString(GetCurrentColumnValue("cClientCode"));
                var checkPaymentBlance = new List<CpFinanceBalance>();
                if (Convert.ToBoolean(GetCurrentColumnValue("cebimtf")) || Convert.ToBoolean(GetCurrentColumnValue("nnriclient")))
                {
                    e.Cancel = true;
                }
                else if (!String.IsNullOrWhiteSpace(printData) &&
                    _cpFinanceBalance != null && _cpFinanceBalance.Count > 0)
                {
                    // If several balances share the client code, only the first one found is
                    // printed.
                    checkPaymentBlance = _cpFinanceBalance.Where(o => o.cClientCode == printData).ToList();
                    if (checkPaymentBlance.Count == 0)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // The sign is kept and the suffix follows it, so 1234.5 prints "1234.50 CR"
                    // and -20 prints "-20.00 DR". A zero balance is not greater than 0, so it
                    // prints "0.00 DR".
                    lblfinance.Text = "Current Outstanding Balance as at " + string.Format("{0:0.00}", Convert.ToDouble(checkPaymentBlance[0].FinanceBalance)) + " " + ((Convert.ToDouble(checkPaymentBlance[0].FinanceBalance) > 0) ? "CR" : "DR");
                    e.Cancel = false;
                }
                else
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Fills xrTableCell5, not the sender cell, with the row's cCdTdname. If that value is
        /// blank, _strdefaultfont is used instead.
        /// </summary>
        private void LdReceiptTemplate_xrTableCell12_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("cCdTdname"))))
                xrTableCell5.Text = Convert.ToString(GetCurrentColumnValue("cCdTdname"));
            else
                xrTableCell5.Text = _strdefaultfont;
        }
        /// <summary>
        /// Gathers the row's client, address and phone values and the text of the NIC cells, then
        /// places regulation sub-reports according to _receiptprintoption and _countreceipt. If
        /// both flags are 0, neither branch runs and the sub-report sources from the previous row
        /// stay in place.
        /// </summary>
        private void subReport1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            string cClientCode = Convert.ToString(GetCurrentColumnValue("cClientCode"));
            string cFundClientOuterCode = Convert.ToString(Parameters["strWarn"].Value);
            string tbcnewnic = Tbcnewnic.Text;
            string tbccomnic = Tbccomnic.Text;
            string tbcrefnic = Tbcrefnic.Text;
            string tbcpersonic = Tbcpersonic.Text;
            string tbpfundnic = xrTableCell1.Text;
            string tbpholdingchqnic = xrTableCell2.Text;
            string tbopfundnic = xrTableCell3.Text;

            string cplace = Convert.ToString(GetCurrentColumnValue("cPlaceDesc"));
            string cbranchcode = Convert.ToString(GetCurrentColumnValue("cBranchCode"));
            string cremark = Convert.ToString(GetCurrentColumnValue("cRemark"));
            string caddress1 = Convert.ToString(GetCurrentColumnValue("cAddress1"));
            string caddress2 = Convert.ToString(GetCurrentColumnValue("cAddress2"));
            string caddress3 = Convert.ToString(GetCurrentColumnValue("cAddress3"));
            string caddress4 = Convert.ToString(GetCurrentColumnValue("cAddress4"));
            string ctelhp = Convert.ToString(GetCurrentColumnValue("cTelHp"));
            string ctelhouse = Convert.ToString(GetCurrentColumnValue("cTelHouse"));
            // cClientname always takes _strdefaultfont, while cClientname1 takes the row's
            // cCdTdname. Both are passed to the sub-report constructor.
            string cClientname = _strdefaultfont;
            string cClientname1 = Convert.ToString(GetCurrentColumnValue("cCdTdname"));

            // Option 1 with count 0 puts only the ZALVITRO notice in the header. Count 1 with
            // option 0 puts the DP notice in the header instead.
            if (_receiptprintoption == 1 && _countreceipt == 0)
                this.rptheader.ReportSource = new CommonBSEregulation(tbcnewnic, tbccomnic, tbcrefnic, tbcpersonic, tbpfundnic, tbpholdingchqnic, tbopfundnic, cClientCode, cplace, cbranchcode, cremark, caddress1, caddress2, caddress3, caddress4, ctelhp, "", "", "", "", ctelhouse, cClientname, cClientname1, cFundClientOuterCode, ComponyLogo, SignLogo, "", "");
            if (_countreceipt == 1 && _receiptprintoption == 0)
                this.rptheader.ReportSource = new CommonDPregulation(tbcnewnic, tbccomnic, tbcrefnic, tbcpersonic, tbpfundnic, tbpholdingchqnic, tbopfundnic, cClientCode, cplace, cbranchcode, cremark, caddress1, caddress2, caddress3, caddress4, ctelhp, "", "", "", "", ctelhouse, cClientname, cClientname1, cFundClientOuterCode, ComponyLogo, SignLogo, "", "");
            // When both flags are set, the header gets the ZALVITRO notice and the footer gets the DP
            // notice.
            if (_countreceipt == 1 && _receiptprintoption == 1)
            {
                this.rptheader.ReportSource = new CommonBSEregulation(tbcnewnic, tbccomnic, tbcrefnic, tbcpersonic, tbpfundnic, tbpholdingchqnic, tbopfundnic, cClientCode, cplace, cbranchcode, cremark, caddress1, caddress2, caddress3, caddress4, ctelhp, "", "", "", "", ctelhouse, cClientname, cClientname1, cFundClientOuterCode, ComponyLogo, SignLogo, "", "");
                this.rptfooter.ReportSource = new CommonDPregulation(tbcnewnic, tbccomnic, tbcrefnic, tbcpersonic, tbpfundnic, tbpholdingchqnic, tbopfundnic, cClientCode, cplace, cbranchcode, cremark, caddress1, caddress2, caddress3, caddress4, ctelhp, "", "", "", "", ctelhouse, cClientname, cClientname1, cFundClientOuterCode, ComponyLogo, SignLogo, "", "");
            }
        }
        /// <summary>
        /// Always puts the DP notice in the footer, using the same arguments as
        /// subReport1_BeforePrint and ignoring the flags that method checks.
        /// </summary>
        private void subrpt1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            string cClientCode = Convert.ToString(GetCurrentColumnValue("cClientCode"));
            string cFundClientOuterCode = Convert.ToString(Parameters["strWarn"].Value);
            string tbcnewnic = Tbcnewnic.Text;
            string tbccomnic = Tbccomnic.Text;
            string tbcrefnic = Tbcrefnic.Text;
            string tbcpersonic = Tbcpersonic.Text;
            string tbpfundnic = xrTableCell1.Text;
            string tbpholdingchqnic = xrTableCell2.Text;
            string tbopfundnic = xrTableCell3.Text;

            string cplace = Convert.ToString(GetCurrentColumnValue("cPlaceDesc"));
            string cbranchcode = Convert.ToString(GetCurrentColumnValue("cBranchCode"));
            string cremark = Convert.ToString(GetCurrentColumnValue("cRemark"));
            string caddress1 = Convert.ToString(GetCurrentColumnValue("cAddress1"));
            string caddress2 = Convert.ToString(GetCurrentColumnValue("cAddress2"));
            string caddress3 = Convert.ToString(GetCurrentColumnValue("cAddress3"));
            string caddress4 = Convert.ToString(GetCurrentColumnValue("cAddress4"));
            string ctelhp = Convert.ToString(GetCurrentColumnValue("cTelHp"));
            string ctelhouse = Convert.ToString(GetCurrentColumnValue("cTelHouse"));
            string cClientname = _strdefaultfont;
            string cClientname1 = Convert.ToString(GetCurrentColumnValue("cCdTdname"));

            this.rptfooter.ReportSource = new CommonDPregulation(tbcnewnic, tbccomnic, tbcrefnic, tbcpersonic, tbpfundnic, tbpholdingchqnic, tbopfundnic, cClientCode, cplace, cbranchcode, cremark, caddress1, caddress2, caddress3, caddress4, ctelhp, "", "", "", "", ctelhouse, cClientname, cClientname1, cFundClientOuterCode, ComponyLogo, SignLogo, "", "");
           
        }

        /// <summary>
        /// Runs after each detail row. It makes GroupHeader1 visible again and keeps it together,
        /// which undoes any hiding that depends on other state.
        /// </summary>
        private void LdReceiptTemplate_Detail_AfterPrint(object sender, EventArgs e)
        {
            GroupHeader1.Visible = true;
            GroupHeader1.KeepTogether = true;
            xrTableCell16.Visible = true;
            xrTableCell9.Visible = true;
            // A value of 1 in the lFlagCompName parameter shows xrLabel6 in place of xrLabel1. Any
            // other value shows xrLabel1.
            if (Convert.ToInt64(Parameters["lFlagCompName"].Value) == 1)
            {
                xrLabel6.Visible = true;
                xrLabel1.Visible = false;
            }
            else
            {
                xrLabel1.Visible = true;
                xrLabel6.Visible = false;
            }
        }


        private void xrTableCell8_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (xrTableCell8.Text == "0.00")
                xrTableCell8.Text = "";
            else
            {
                double dTransactionAmt = string.IsNullOrWhiteSpace(xrTableCell8.Text) ? 0d : Convert.ToDouble(xrTableCell8.Text.ToString());
                xrTableCell8.Text = string.Format("{0:0.00}", dTransactionAmt);
            }
        }
        /// <summary>
        /// Hides the picture and message cell, then checks every image entry against the row. Each
        /// entry that matches sets the picture again, so the last match in the list decides which
        /// image is shown.
        /// </summary>
        private void BackGroundPictureBox_BeforePrint(object sender, CancelEventArgs e)
        {

            if (_lreportadsimage != null && _lreportadsimage.Count() > 0)
            {
                xrPictureBox1.Visible = xrTableCell10.Visible = false;
                foreach (AdsReportImage _images in _lreportadsimage)
                {

                    // Ranges are inclusive and compared as trimmed strings with string.Compare, so
                    // branch "B05" falls inside "B01" to "B10". Both ends of the range must be
                    // non-blank for the check to apply.
                    if (!string.IsNullOrWhiteSpace(_images.cstartbranchcode) && !string.IsNullOrWhiteSpace(_images.cendbranchcode) && string.Compare(Convert.ToString(GetCurrentColumnValue("cBranchCode")).Trim(), _images.cstartbranchcode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue("cBranchCode")).Trim(), _images.cendbranchcode.Trim()) <= 0)
                    {
                        xrPictureBox1.Visible = true;
                        xrPictureBox1.ImageUrl = _images.preportimagePath;
                    }
                    else if (!string.IsNullOrWhiteSpace(_images.cstartfamilycode) && !string.IsNullOrWhiteSpace(_images.cendfamilycode) && string.Compare(Convert.ToString(GetCurrentColumnValue("cFamilyCode")).Trim(), _images.cstartfamilycode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue("cFamilyCode")).Trim(), _images.cendfamilycode.Trim()) <= 0)
                    {
                        xrPictureBox1.Visible = true;
                        xrPictureBox1.ImageUrl = _images.preportimagePath;
                    }
                    else if (_images.nnriclient == 1 && Convert.ToUInt16(GetCurrentColumnValue("nClientNRIC")) == 1)
                    {
                        xrPictureBox1.Visible = true;
                        xrPictureBox1.ImageUrl = _images.preportimagePath;
                    }
                    else if (_images.clasclient == "Y")
                    {
                        xrPictureBox1.Visible = true;
                        xrPictureBox1.ImageUrl = _images.preportimagePath;
                    }
                    else if (_images.csebimtf == "Y")
                    {
                        xrPictureBox1.Visible = true;
                        xrPictureBox1.ImageUrl = _images.preportimagePath;
                    }
                    else if (!string.IsNullOrWhiteSpace(_images.cstartclientcode) && !string.IsNullOrWhiteSpace(_images.cendclientcode) && string.Compare(Convert.ToString(GetCurrentColumnValue("cClientCode")).Trim(), _images.cstartclientcode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue("cClientCode")).Trim(), _images.cendclientcode.Trim()) <= 0)
                    {

                        xrPictureBox1.Visible = true;
                        xrPictureBox1.ImageUrl = _images.preportimagePath;
                    }

                    // The special message is read outside the match chain. Any entry with a
                    // message overwrites the cell, even if that entry's image did not match the
                    // row.
                    if (!string.IsNullOrWhiteSpace(_images.cspecialmessage))
                    {
                        xrTableCell10.Visible = true;
                        xrTableCell10.Text = _images.cspecialmessage;
                    }
                }
            }
        }
        /// <summary>
        /// Starts a new group. It records the client and group key, for example "C001-3", sets both
        /// counters to 1 and clears the two sub-report flags, so xrTableCell12_BeforePrint must set
        /// them again for this group.
        /// </summary>
        private void GroupHeader2_BeforePrint(object sender, CancelEventArgs e)
        {
            _lastClientCode = Convert.ToString(GetCurrentColumnValue("cClientCode")) + "-" + Convert.ToString(GetCurrentColumnValue("cGroupId"));


            _countReceipt = _printGroupId = 1;
            _receiptprintoption = _countreceipt = 0;
        }


        /// <summary>
        /// On the first call after a reset, _countReceipt goes from 1 to 2. That call shows
        /// GroupHeader2 and GroupFooter1 and hides GroupHeader4 and the page footer. Later calls
        /// only step _printGroupId.
        /// </summary>
        private void GroupHeader1_BeforePrint(object sender, CancelEventArgs e)
        {
            if (_countReceipt == 1)
            {
                _countReceipt++;

                GroupHeader2.Visible = true;
                GroupHeader4.Visible = false;
                pageFooterBand1.Visible = false;
                GroupFooter1.Visible = true;
                return;
            }
            _printGroupId++;
            // _printGroupId starts at 1, so the second call reaches 2 and hides both headers. The
            // third call reaches 3 and is odd, so it changes no visibility.
            if (_printGroupId % 2 == 0)
            {

                GroupHeader2.Visible = false;
                GroupHeader4.Visible = false;
            }

        }
        /// <summary>
        /// Cancels this sub-report only for the "Beneficiary Statement" text when the row's column
        /// holds the matching value.
        /// </summary>
        private void subReport1_BeforePrint_1(object sender, CancelEventArgs e)
        {
            if (_text == "Beneficiary Statement" && Convert.ToString(GetCurrentColumnValue("COLUMN_NAME_3")) == "COLUMN_VALUE_1")
            {
                e.Cancel = true;

            }

        }
        /// <summary>
        /// Sets a flag when its row column equals 1 and never clears it. Only
        /// GroupHeader2_BeforePrint resets the flags, so once any row in a group sets one, it stays
        /// set for the rest of that group.
        /// </summary>
        private void xrTableCell12_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Convert.ToDouble(GetCurrentColumnValue("lBroadSheet")) == 1)
                _receiptprintoption = 1;
            if (Convert.ToDouble(GetCurrentColumnValue("lBroadSheetbk")) == 1)
                _countreceipt = 1;
        }
    }
}

#pragma warning restore 1591
