/*
 * Print-event handlers for a DevExpress report that total ledger amounts and lay out client
 * addresses and extra pages. As rows print, torneLix_BeforePrint adds the row's amounts to shared
 * fields, but sends BF and Closing rows to exporter_bf and balance_cf. xrLabel1_BeforePrint later
 * reads those fields to pick which of two labels shows the net difference, so it must run after
 * the rows it sums. xrLabel6_PrintOnPage records page indexes, and _grn_MasterNarration_AfterPrint
 * uses them to insert the first page of report at those positions. Every handler catches and
 * ignores its own exceptions.
 */
namespace FenraTo.Web.Reports
{
    using SolvoRa.Report;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;
    using System.Web;
    using System.Data.SqlClient;

    public partial class TORNELIXContract : ReportBase
    {
        /// <summary>
        /// Counts each call in TotalVa, then adds this row's four amount texts to running debit and
        /// credit sums.
        /// </summary>
        private void torneLix_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                TotalVa++;
                // Keeps only the last 8 characters of the trimmed exporter text, so
                // "ABC1234567890" (13 characters) becomes "34567890"; text of 8 characters or
                // fewer is only trimmed.
                if (txtClientExporter.Text.Trim().Length - 8 > 0)
                {
                    txtClientExporter.Text = txtClientExporter.Text.Trim().Substring(txtClientExporter.Text.Trim().Length - 8);
                }
                else
                {
                    txtClientExporter.Text = txtClientExporter.Text.Trim();
                }
                //-- for Exporter Balance BF Row                             //--------------//
                if (txtBrokCode.Text.Trim() == "BF")
                {
                    // A BF row's client debit goes into exporter_bf instead. Its cells are blanked
                    // so they print empty, and txtClientDR is cleared before the sums below, so
                    // the BF amount never reaches b_brokDr.
                    exporter_bf += Convert.ToDouble((txtClientDR.Text.ToString().Trim() == string.Empty ? "" + txtClientDR.Text : txtClientDR.Text));
                    txtExchangeDR.Text = "";
                    txtBFCell1.Text = "";
                    txtBFCell2.Text = "";
                    txtDiscount.Text = "";
                    txtClientDR.Text = "";
                }
                else if (txtBrokCode.Text.Trim() == "Closing")
                {
                    // A Closing row's client debit goes into balance_cf and its credit-side cells
                    // are blanked; the debit cells stay as they are.
                    balance_cf += Convert.ToDouble((txtClientDR.Text.ToString().Trim() == string.Empty ? "" + txtClientDR.Text : txtClientDR.Text));
                    txtClientCR.Text = "";
                    txtClosingCell1.Text = "";
                    txtClosingCell2.Text = "";
                    txtClosingCell3.Text = "";
                    txtExchangeCR.Text = "";
                }
                // The pairing crosses over: b_clientDr reads txtExchangeDR and b_brokDr reads
                // txtClientDR. Keep this pairing when editing. Each ternary yields the same text
                // on both branches.
                b_clientDr += Convert.ToDouble((txtExchangeDR.Text.ToString().Trim() == string.Empty ? "" + txtExchangeDR.Text : txtExchangeDR.Text));
                b_clientCr += Convert.ToDouble((txtClientCR.Text.ToString().Trim() == string.Empty ? "" + txtClientCR.Text : txtClientCR.Text));
                b_brokDr += Convert.ToDouble((txtClientDR.Text.ToString().Trim() == string.Empty ? "" + txtClientDR.Text : txtClientDR.Text));
                b_brokCr += Convert.ToDouble((txtExchangeCR.Text.ToString().Trim() == string.Empty ? "" + txtExchangeCR.Text : txtExchangeCR.Text));

                // Each value is the absolute gap between its sums; for example, Dr 500 and Cr 750
                // give 250. This sets the field ldvalue, which the local of the same name in
                // xrLabel1_BeforePrint hides.
                ldvalue = (b_clientDr > b_clientCr) ? (b_clientDr - b_clientCr) : (b_clientCr - b_clientDr);
                brok_ldvalue = (b_brokDr > b_brokCr) ? (b_brokDr - b_brokCr) : (b_brokCr - b_brokDr);

            }
            catch (Exception ex)
            {
                // do nothing
            }
        }

        private void ctxtDate_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Applies the same last-8-characters rule to the transaction date text, so a
                // 10-character text keeps its last 8.
                if (txtTranDate.Text.Trim().Length - 8 > 0)
                {
                    txtTranDate.Text = txtTranDate.Text.Trim().Substring(txtTranDate.Text.Trim().Length - 8);
                }
                else
                {
                    txtTranDate.Text = txtTranDate.Text.Trim();
                }
            }
            catch (Exception e1)
            {
            }
        }

        private void ctxtDR_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Rounds the discount to two places and prints it without a fixed format, so
                // "12.3456" prints as "12.35" and 12.50 prints as "12.5".
                double DR1 = Math.Round(Convert.ToDouble("" + txtDiscount.Text.ToString()), 2);
                txtDiscount.Text = String.Format("{0}", DR1);
            }
            catch (Exception e1)
            {
            }
        }

        private void xrLabel1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Adds this label's amount to summary_total each time it prints, so the result
                // depends on how many prints came before.
                summary_total += Convert.ToDouble((xrLabel4.Text.ToString().Trim() == string.Empty ? "" + xrLabel4.Text : xrLabel4.Text));


                // A local ldvalue takes exporter_bf here. For example, balance_cf 1000 plus
                // summary_total 200 gives clientValue 1200; with exporter_bf 1500 the first branch
                // puts 300 in xrLabel184.
                double clientValue = balance_cf + summary_total;
                double ldvalue = exporter_bf;
                xrLabel35.Text = String.Format("{0}", Math.Abs(clientValue));
                xrLabelLdValue.Text = String.Format("{0}", Math.Abs(ldvalue));

                // Both branches set the same cheque text. They differ only in which label gets the
                // difference and the bottom border, while the other label is emptied and left
                // borderless. Equal values go to the second branch and show 0 in xrLabel38.
                if (ldvalue > clientValue)
                {
                    xrTableCell136.Text = "By A/c Payee Cheque";
                    xrLabel38.Borders = BorderSide.None;
                    xrLabel184.Borders = BorderSide.Bottom;

                    xrLabel38.Text = "";
                    xrLabel184.Text = String.Format("{0}", Math.Abs(ldvalue - clientValue));
                }
                else
                {
                    xrTableCell136.Text = "By A/c Payee Cheque";
                    xrLabel184.Borders = BorderSide.None;
                    xrLabel38.Borders = BorderSide.Bottom;
                    xrLabel184.Text = "";
                    xrLabel38.Text = String.Format("{0}", Math.Abs(clientValue - ldvalue));


                }
            }
            catch (Exception e1)
            {
            }
        }
        private void xrLabel36_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Joins the two trimmed label texts with no separator.
                xrLabel36.Text = xrLabel30.Text.Trim() + xrLabel5.Text.Trim();
            }
            catch (Exception e1)
            {
            }
        }
        #region "All Field On Report Binding Event"
        private void xrTableCell32_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The client ID is stored in exchange_CD and printed after "PAN - " in whichever
                // label gets the PAN line.
                exchange_CD = GetCurrentColumnValue("DPClientMasterID").ToString().Trim();
                // An empty Delivered column selects the InHand address columns; otherwise the main
                // address columns are used. Each line falls back to the next column when its own
                // is empty, so blank lines move later ones up.
                if ((GetCurrentColumnValue("DPClientMasterDelivered").ToString().Trim() == string.Empty))
                {
                    ctxtClientAddress1.Text = GetCurrentColumnValue("DPClientMasterInHand").ToString().Trim() == string.Empty ? GetCurrentColumnValue("DPClientMasterInHandAdds2").ToString().Trim() : GetCurrentColumnValue("DPClientMasterInHand").ToString().Trim();
                    ctxtClientAddress2.Text = GetCurrentColumnValue("DPClientMasterInHandAdds2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("DPClientMasterInHandAdds3").ToString().Trim() : GetCurrentColumnValue("DPClientMasterInHandAdds2").ToString().Trim();
                    ctxtClientAddress3.Text = GetCurrentColumnValue("DPClientMasterInHandAdds3").ToString().Trim() == string.Empty ? GetCurrentColumnValue("DPClientMasterInHandCity").ToString().Trim() + " - " + GetCurrentColumnValue("DPClientMasterInHandPIN").ToString().Trim() + " " + GetCurrentColumnValue("DPClientMasterInHandCountry").ToString().Trim() : GetCurrentColumnValue("DPClientMasterInHandAdds3").ToString().Trim();
                    xrLabel11.Text = GetCurrentColumnValue("DPClientMasterInHandAdds3").ToString().Trim() == string.Empty ? Convert.ToString("PAN - ") + exchange_CD : (GetCurrentColumnValue("DPClientMasterInHandCity").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("DPClientMasterInHandCity").ToString().Trim() + " ") + GetCurrentColumnValue("DPClientMasterInHandPIN").ToString().Trim() + ", " + GetCurrentColumnValue("DPClientMasterInHandState").ToString().Trim() + ". " + GetCurrentColumnValue("DPClientMasterInHandCountry").ToString().Trim();
                    ctxtPANNo.Text = xrLabel11.Text.ToString().Trim().Substring(0, 3) == "PAN" ? "" : "PAN - " + exchange_CD;
                }
                else
                {
                    // The same layout rules as the InHand branch, applied to the main address
                    // columns.
                    ctxtClientAddress1.Text = (GetCurrentColumnValue("DPClientMasterDelivered").ToString().Trim() == string.Empty) ? GetCurrentColumnValue("DPClientMasterAdds1").ToString().Trim() : GetCurrentColumnValue("DPClientMasterDelivered").ToString().Trim();
                    ctxtClientAddress2.Text = GetCurrentColumnValue("DPClientMasterAdds1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("DPClientMasterAdds2").ToString().Trim() : GetCurrentColumnValue("DPClientMasterAdds1").ToString().Trim();
                    ctxtClientAddress3.Text = GetCurrentColumnValue("DPClientMasterAdds2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("DPClientMasterCity").ToString().Trim() + " - " + GetCurrentColumnValue("DPClientMasterPIN").ToString().Trim() + " " + GetCurrentColumnValue("DPClientMasterCountry").ToString().Trim() : GetCurrentColumnValue("DPClientMasterAdds2").ToString().Trim();
                    xrLabel11.Text = GetCurrentColumnValue("DPClientMasterAdds2").ToString().Trim() == string.Empty ? Convert.ToString("PAN - ") + exchange_CD : (GetCurrentColumnValue("DPClientMasterCity").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("DPClientMasterCity").ToString().Trim() + " ") + GetCurrentColumnValue("DPClientMasterPIN").ToString().Trim() + ", " + GetCurrentColumnValue("DPClientMasterState").ToString().Trim() + ". " + GetCurrentColumnValue("DPClientMasterCountry").ToString().Trim();
                    ctxtPANNo.Text = xrLabel11.Text.ToString().Trim().Substring(0, 3) == "PAN" ? "" : "PAN - " + exchange_CD;
                }

            }
            catch (Exception e1)
            {
            }
        }
        private void xrTableCell31_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {

                // Clears the dealing address cells first, so a failure in the lookups below leaves
                // them blank instead of keeping the previous row's text.
                ctxtDealingAddress1.Text = "";
                ctxtDealingAddress2.Text = "";
                ctxtDealingAddress3.Text = "";

                string DPKYC_Address1 = GetCurrentColumnValue("") != null ? GetCurrentColumnValue("").ToString().Trim() : "";
                string DPKYC_Address2 = GetCurrentColumnValue("") == null ? "" : GetCurrentColumnValue("").ToString().Trim();
                string DPKYC_Address3 = GetCurrentColumnValue("") == null ? "" : GetCurrentColumnValue("").ToString().Trim();
                // Each dealing line falls back to the next one when it is empty; the third line
                // has no fallback.
                ctxtDealingAddress1.Text = DPKYC_Address1.ToString().Trim() == string.Empty ? DPKYC_Address2.Trim() : DPKYC_Address1.Trim();
                ctxtDealingAddress2.Text = DPKYC_Address2.ToString().Trim() == string.Empty ? DPKYC_Address3.Trim() : DPKYC_Address2.Trim();
                ctxtDealingAddress3.Text = DPKYC_Address3.ToString().Trim() == string.Empty ? "" : DPKYC_Address3.Trim();

            }
            catch (Exception e1)
            {
            }
        }
        private void xrLabel6_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            try
            {
                // Each print of this label appends its page index to _arrPages, growing the array
                // by one, and blanks xrLabel8.
                _pageCount++;
                Array.Resize(ref _arrPages, _pageCount);
                _arrPages[_pageCount - 1] = e.PageIndex;
                xrLabel8.Text = "";
            }
            catch (Exception e1)
            {
            }
        }
        private void _grn_MasterNarration_AfterPrint(object sender, EventArgs e)
        {
            try
            {
                // i counts the loop passes. The loop skips the first and last recorded indexes.
                int i = 0;
                for (int cnt = 1; cnt < _arrPages.Length - 1; cnt++)
                {
                    i++;
                    // Regenerates report and inserts its first page after offsetting by cnt - 1
                    // for pages already inserted. With _arrPages {0, 2, 5, 7}, pages go in at 2
                    // and then 5 + 1 = 6.
                    report.CreateDocument();
                    this.Pages.Insert(Convert.ToInt32(_arrPages[cnt]) + cnt - 1, report.Pages.First);
                }
                // When the loop never ran, report is still generated once so that
                // report.Pages.First exists below.
                if (i == 0)
                    report.CreateDocument();
                // The index expression is the last element. In the example, 7 > 0, so its page
                // goes in at 7 + 2 = 9, which is page 7 shifted by the two earlier inserts.
                if ((Convert.ToInt32(_arrPages[_arrPages.Length - 2 + 1])) > 0)
                {
                    if (report.Pages.First != null)
                    {
                        this.Pages.Insert(Convert.ToInt32(_arrPages[_arrPages.Length - 2 + 1]) + _arrPages.Length - 2, report.Pages.First);
                        report.CreateDocument();
                    }
                }
                // Generates report once more and appends its first page after the last page.
                report.CreateDocument();

                this.Pages.Insert(this.Pages.Count, report.Pages.First);
            }
            catch (Exception e1)
            {
            }
        }

        #endregion

    }
}
