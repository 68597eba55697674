/*
 * Event handlers for a DevExpress XtraReports ledger report that adjust controls just before they
 * print, kept together with fields of the partial class that carry state between handlers. Binding
 * handlers capture raw bound balances, group header handlers zero those balances and the net
 * fields, and group footer handlers split signed balance text into separate debit and credit cells
 * and add the footer amounts to running totals. Other footer handlers zero those totals. Several
 * handlers mask contact details, and the page header handlers cache four setup values that the
 * subreport handlers pass into RptWeeklySubReport, built from later tables of moRpt.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using SolvoRa.Report;
using Model;

namespace FenraTo.Web.Reports
{
    public partial class RptWeeklyLedger : ReportBase
    {
        private void ctxtComplianceContact_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trims surrounding whitespace from the displayed contact.
            // ctxtComplianceOfficer_BeforePrint also writes this control, so the trim applies to
            // that value only if this handler runs after it.
            ctxtComplianceContact.Text = ctxtComplianceContact.Text.ToString().Trim();
        }

        private void ctxtComplianceOfficer_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string lcComplianceOfficerDisp = string.Empty;
            string lcComplianceContactDisp = string.Empty;
            string lcComplianceEmailIdDisp = string.Empty;
            // Each display value starts empty and takes its field only when the field differs from
            // string.Empty. A null field is not equal to string.Empty, so null is copied through
            // unchanged.
            if (lcComplianceOfficer != string.Empty)
            {
                lcComplianceOfficerDisp = lcComplianceOfficer;
            }
            if (lcComplianceContact != string.Empty)
            {
                lcComplianceContactDisp = lcComplianceContact;
            }
            if (lcComplianceEmailId != string.Empty)
            {
                lcComplianceEmailIdDisp = lcComplianceEmailId;
            }
            // Fills the officer, contact and email controls together from one handler, so the
            // email and contact controls are overwritten whenever the officer control prints.
            ctxtComplianceOfficer.Text = lcComplianceOfficerDisp;
            ctxtComplianceContact.Text = lcComplianceContactDisp;
            ctxtComplianceEmail.Text = lcComplianceEmailIdDisp;
        }

        private void xrLabel29_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Prefixes the trimmed Bill_No parameter value, so a value of 12 prints "Page No.:12".
            // A null value prints the bare prefix.
            if (Bill_No.Value != null)
            {
                xrLabel29.Text = "Page No.:" + Bill_No.Value.ToString().Trim();
            }
            else
            {
                xrLabel29.Text = "Page No.:";
            }

        }

        private void xrLabel24_BindingOnBeforePrint(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            lnDrBalance = Convert.ToDouble(e.Value);
        }

        private void xrLabel26_BindingOnBeforePrint(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            lnCrBalance = Convert.ToDouble(e.Value);
        }

        private void GroupFooter2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Splits a signed balance into two cells: positive text stays in the debit cell, and
            // negative text goes to the credit cell as its absolute value. For text "-150.5", the
            // debit cell prints "0.00" and the credit cell prints "150.50". Blank text counts as
            // 0, and non-numeric text throws FormatException.
            double lnDb = Convert.ToDouble(
                string.IsNullOrWhiteSpace(xrcDrBal.Text) ? "0" : xrcDrBal.Text);
            xrcDrBal.Text = string.Format("{0:0.00}", (lnDb > 0 ? Math.Abs(lnDb) : 0));
            double lnCb = Convert.ToDouble(
                string.IsNullOrWhiteSpace(xrcCrBal.Text) ? "0" : xrcCrBal.Text);
            xrcCrBal.Text = string.Format("{0:0.00}", (lnCb < 0 ? Math.Abs(lnCb) : 0));

            // Reparses the text just formatted, so the net fields hold the two-decimal value that
            // is printed. For example, 10.126 becomes "10.13" and then 10.13.
            lnNetDrBal = Convert.ToDouble(string.IsNullOrWhiteSpace(xrcDrBal.Text)
                                        ? "0" : xrcDrBal.Text);
            lnNetCrBal = Convert.ToDouble(string.IsNullOrWhiteSpace(xrcCrBal.Text)
                                        ? "0" : xrcCrBal.Text);

            double dAmt = 0;
            // TryParse sets dAmt to 0 when the text is blank or not numeric, so such a footer adds
            // nothing to the running total.
            bool isDr = double.TryParse(xrcDrAmount.Text, out dAmt);

            // The debit total grows with each GroupFooter2 print and returns to zero only in
            // GroupFooter2_BeforePrint_1. The credit total is reset the same way by
            // GroupFooter2_BeforePrint_2.
            lnDrAmount += dAmt;

            double dAmt2 = 0;
            bool isCr = double.TryParse(xrcCrAmount.Text, out dAmt2);

            lnCrAmount += dAmt2;
        }

        private void GroupFooter2_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lnDrAmount = 0;
        }

        private void GroupFooter2_BeforePrint_2(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lnCrAmount = 0;
        }

        private void GroupHeader2_BeforePrint(object sender, System.EventArgs e)
        {
            // Records xrLabel24's text as lcClientCode at the start of the group, then zeroes the
            // balances that the binding handlers will capture for it.
            lcClientCode = xrLabel24.Text;
            lnCrBalance = 0;
            lnDrBalance = 0;
        }

        private void xrPageInfo1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void xrDetailsBag_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void bllSqlBalGetExtDayBook_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Word wrapping on the ledger cell follows the hideleftzero parameter. A true value
            // turns wrapping off; false turns it on, and so does null, because Convert.ToBoolean
            // returns false for null.
            if (Convert.ToBoolean(hideleftzero.Value))
            {
                xrcWeeklyLedger.WordWrap = false;
            }
            else
            {
                xrcWeeklyLedger.WordWrap = true;
            }
        }

        private void xrLine19_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void xrLine23_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void xrcallFootersAccName_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Keeps the first two and last two characters of the trimmed name and stars the rest,
            // so "ABCDEFG" becomes "AB***FG". Text of exactly four characters comes out unchanged
            // apart from trimming. Shorter text is left as it was, untrimmed.
            string tmpStr = ctxtFooterLine14.Text;
            if (!string.IsNullOrWhiteSpace(tmpStr))
            {
                tmpStr = tmpStr.Trim();
                if (tmpStr.Length >= 4)
                    ctxtFooterLine14.Text = tmpStr.Substring(0, 2) + new string('*', tmpStr.Length - 4)
                         + tmpStr.Substring(tmpStr.Length - 2, 2);
            }
        }

        private void xrcAddressClient_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shows only the last four characters of the trimmed mobile number, so "9876543210"
            // becomes "******3210". A value of four characters or fewer is left as it was,
            // untrimmed.
            if (!string.IsNullOrWhiteSpace(ctxtMobileNo.Text))
            {
                string tmpStr = ctxtMobileNo.Text.Trim();
                string hideStr = tmpStr.Length > 4 ? tmpStr.Substring(tmpStr.Length - 4, 4) : "";
                if (tmpStr.Length >= 5)
                    ctxtMobileNo.Text = new string('*', tmpStr.Length - 4) + hideStr;

            }
        }

        private void xrcMailAddress_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(ctxtEmailID.Text))
            {
                string tmpStr = ctxtEmailID.Text.Trim();
                if (tmpStr.Length > 0)
                {
                    int atPos = tmpStr.IndexOf("@") + 1;
                    if (atPos > 0)
                    {
                        string beforeAt = tmpStr.Substring(0, atPos - 1);
                        string afterAt = tmpStr.Substring(atPos - 1);
                        ctxtEmailID.Text = beforeAt.Substring(0, 1)
                                        + new string('*', beforeAt.Length - 1)
                                             + afterAt;
                    }
                }
            }
        }

        private void xrcPinCodeClient_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrLabel71.Text))
            {
                string tmpStr = xrLabel71.Text.Trim();
                // Masks the same way as the mobile number: only the last four characters stay
                // visible, and values of four characters or fewer are left alone.
                string hideStr = tmpStr.Length > 4 ? tmpStr.Substring(tmpStr.Length - 4, 4) : "";
                if (tmpStr.Length >= 5)
                    xrLabel71.Text = new string('*', tmpStr.Length - 4) + hideStr;
            }
        }

        private void xrLabel73_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrLabel73.Text))
            {
                string tmpStr = xrLabel73.Text.Trim();
                if (tmpStr.Length > 0)
                {
                    // Applies the email mask described for ctxtEmailID, keeping the first
                    // character before '@' and the whole part from '@' onward.
                    int atPos = tmpStr.IndexOf("@") + 1;
                    if (atPos > 0)
                    {
                        string beforeAt = tmpStr.Substring(0, atPos - 1);
                        string afterAt = tmpStr.Substring(atPos - 1);
                        xrLabel73.Text = beforeAt.Substring(0, 1)
                                        + new string('*', beforeAt.Length - 1)
                                             + afterAt;
                    }
                }
            }
        }

        private void xrTableCell138_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrLabel122.Text))
            {
                string tmpStr = xrLabel122.Text.Trim();
                // Masks xrLabel122 the same way as the mobile number, leaving the last four
                // characters visible.
                string hideStr = tmpStr.Length > 4 ? tmpStr.Substring(tmpStr.Length - 4, 4) : "";
                if (tmpStr.Length >= 5)
                    xrLabel122.Text = new string('*', tmpStr.Length - 4) + hideStr;
            }
        }

        private void xrGroupFooter3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Zeroes the captured balances so the next group starts from 0 rather than the
            // previous group's bound values.
            lnCrBalance = 0;
            lnDrBalance = 0;
        }

        private void GroupHeader2_BeforePrint_1(object sender, System.EventArgs e)
        {
            // Zeroes both net balances at the group start, so a group whose footer never prints
            // keeps 0 instead of the last group's figures.
            lnNetDrBal = lnNetCrBal = 0;
        }

        private void xrcDrBal_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Applies the same sign split used in GroupFooter2_BeforePrint: a positive value stays
            // as debit, and anything else prints "0.00".
            double lnDb = Convert.ToDouble(
                string.IsNullOrWhiteSpace(xrcDrBal.Text) ? "0" : xrcDrBal.Text);
            xrcDrBal.Text = string.Format("{0:0.00}", (lnDb > 0 ? Math.Abs(lnDb) : 0));
        }

        private void xrcCrBal_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Credit side of the split: negative text prints its absolute value, and zero or
            // positive text prints "0.00".
            double lnCb = Convert.ToDouble(
                string.IsNullOrWhiteSpace(xrcCrBal.Text) ? "0" : xrcCrBal.Text);
            xrcCrBal.Text = string.Format("{0:0.00}", (lnCb < 0 ? Math.Abs(lnCb) : 0));
        }

        private void xrSubreport1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Turns off repetition of GroupHeader1 on every page whenever this subreport prints.
            GroupHeader1.RepeatEveryPage = false;
            // The subreport is built only when moRpt holds at least six tables, and it uses the
            // sixth one (index 5).
            if (Convert.ToDouble(moRpt.Tables.Count) >= 6 && moRpt.Tables[5] != null)
            {
                // The chained assignment sets all four demat header and footer fields to "" before
                // they are passed to the subreport.
                lcDematHeader1 =
                lcDematHeader2 =
                lcDematFooter1 =
                lcDematFooter2 = "";
                // A new subreport is created on every print, with an empty title and the setup
                // values lcA1 to lcA4 cached by the page header handlers.
                xrSubreport1.ReportSource =
                    new RptWeeklySubReport(moUser, ParentLogo, StatementLogo, moRpt.Tables[5],
                                            "",
                                            lcA1, lcA2, lcA3, lcA4,
                                            lcDematHeader1, lcDematHeader2,
                                            lcDematFooter1, lcDematFooter2);
                // Parameters are set after the subreport is built. Both dates use
                // Shared.cDateFmTgrp, and a null date value converts to DateTime.MinValue.
                xrSubreport1.ReportSource.Parameters["print_date"].Value = "3";
                xrSubreport1.ReportSource.Parameters["FromDate"].Value =
                    Convert.ToDateTime(cFromDate.Value).ToString(Shared.cDateFmTgrp);
                xrSubreport1.ReportSource.Parameters["ToDate"].Value =
                    Convert.ToDateTime(cToDate.Value).ToString(Shared.cDateFmTgrp);
            }
        }

        private void xrSubreport2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GroupHeader1.RepeatEveryPage = false;
            // Needs at least seven tables and uses the seventh one (index 6), with a title that
            // ends in the formatted to-date.
            if (Convert.ToDouble(moRpt.Tables.Count) >= 7 && moRpt.Tables[6] != null)
            {
                lcDematHeader1 =
                lcDematHeader2 =
                lcDematFooter1 =
                lcDematFooter2 = "";
                xrSubreport2.ReportSource =
                    new RptWeeklySubReport(moUser, ParentLogo, StatementLogo, moRpt.Tables[6],
                                            "STATEMENT OF VALUE FOR THE PERIOD " +
                                            Convert.ToDateTime(cToDate.Value).ToString(Shared.cDateFmTgrp) + "",
                                            lcA1, lcA2, lcA3, lcA4,
                                            lcDematHeader1, lcDematHeader2,
                                            lcDematFooter1, lcDematFooter2);
                xrSubreport2.ReportSource.Parameters["print_date"].Value = "3";
                xrSubreport2.ReportSource.Parameters["FromDate"].Value =
                    Convert.ToDateTime(cFromDate.Value).ToString(Shared.cDateFmTgrp);
                xrSubreport2.ReportSource.Parameters["ToDate"].Value =
                    Convert.ToDateTime(cToDate.Value).ToString(Shared.cDateFmTgrp);
            }
        }

        private void xrSubreport3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void GroupFooter1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void PageHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Reads the setup columns of the current row. A null column makes ToString throw,
                // and the catch logs the error. Fields assigned before the failure keep their new
                // values, and the rest keep their earlier values.
                lcA1 = GetCurrentColumnValue("tbl_Setup1").ToString();
                lcA2 = GetCurrentColumnValue("tbl_Setup2").ToString();
                lcA3 = GetCurrentColumnValue("tbl_Setup3").ToString();
                lcA4 = GetCurrentColumnValue("tbl_Setup4").ToString();
            }
            catch (Exception ex)
            {
                BLL.bllBase.WriteLog("RptWeeklyLedger", ex.Message + "   " + ex.StackTrace, "", true, true);
            }
        }

        private void PageHeader1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                lcA1 = GetCurrentColumnValue("tbl_Setup1").ToString();
                lcA2 = GetCurrentColumnValue("tbl_Setup2").ToString();
                lcA3 = GetCurrentColumnValue("tbl_Setup3").ToString();
                lcA4 = GetCurrentColumnValue("tbl_Setup4").ToString();
            }
            catch (Exception ex)
            {
                BLL.bllBase.WriteLog("RptWeeklyLedger", ex.Message + "   " + ex.StackTrace, "", true, true);
            }
        }

        private void GroupFooter3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Sign split for the second balance set: positive text stays as debit, and otherwise
            // the cell prints "0.00".
            double lnDb = Convert.ToDouble(
               string.IsNullOrWhiteSpace(xrcDrBal2.Text) ? "0" : xrcDrBal2.Text);
            xrcDrBal2.Text = string.Format("{0:0.00}", (lnDb > 0 ? Math.Abs(lnDb) : 0));
        }

        private void xrcDrBal2_BindingOnBeforePrint(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            lnDrBalance2 = Convert.ToDouble(e.Value);
        }

        private void xrcCrBal2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double lnCb = Convert.ToDouble(
                string.IsNullOrWhiteSpace(xrcCrBal2.Text) ? "0" : xrcCrBal2.Text);
            xrcCrBal2.Text = string.Format("{0:0.00}", (lnCb < 0 ? Math.Abs(lnCb) : 0));
        }

        private void GroupFooter4_BeforePrint_2(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lnDrAmount2 = 0;
        }

        private void GroupFooter4_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Net fields for the second set are parsed from the controls' text as it stands when
            // this footer prints.
            lnNetDrBal2 = Convert.ToDouble(string.IsNullOrWhiteSpace(xrcDrBal2.Text)
                                           ? "0" : xrcDrBal2.Text);
            lnNetCrBal2 = Convert.ToDouble(string.IsNullOrWhiteSpace(xrcCrBal2.Text)
                                           ? "0" : xrcCrBal2.Text);

            double dAmt = 0;
            // A blank or non-numeric amount leaves dAmt at 0, so lnDrAmount2 and lnCrAmount2 grow
            // only by parsed values until GroupFooter4_BeforePrint_2 and
            // GroupFooter4_BeforePrint_1 zero them.
            bool isDr = double.TryParse(xrcDrAmount2.Text, out dAmt);

            lnDrAmount2 += dAmt;

            double dAmt2 = 0;
            bool isCr = double.TryParse(xrcCrAmount2.Text, out dAmt2);

            lnCrAmount2 += dAmt2;
        }

        private void GroupFooter4_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lnCrAmount2 = 0;
        }

        private void xrcCrBal2_BindingOnBeforePrint(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            lnCrBalance2 = Convert.ToDouble(e.Value);
        }

        #region Image Operations
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            // A null array returns null instead of an image.
            if (byteArrayIn == null)
                return null;
            // The stream is not disposed, because GDI+ requires the source stream of
            // Image.FromStream to stay open for as long as the image is used. Bytes that are not a
            // valid image make FromStream throw ArgumentException.
            MemoryStream ms = new MemoryStream(byteArrayIn);

            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }
        #endregion

        private void RptWeeklyLedger_PrintProgress(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
        }
    }
}
