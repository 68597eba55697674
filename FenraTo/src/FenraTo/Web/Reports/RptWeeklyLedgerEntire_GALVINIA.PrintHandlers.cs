/*
 * Event handlers for a DevExpress XtraReports ledger report: they fill header labels, track
 * brought-forward debit and credit balances, turn summary cells into unsigned amounts and mask
 * phone and email text before it prints. Binding-value handlers copy each bound debit or credit
 * value into fields of the report class. Summary-row and before-print handlers read those fields
 * to write the "B/F" cells, and reset handlers set them back to zero at band starts, so the order
 * in which the report raises these events decides what prints. Several handlers parse a cell's
 * printed text back into a double and reformat it, so that text must stay parseable under the
 * current culture.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Web;

using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
    public partial class RptWeeklyLedgerEntire_GALVINIA : ReportBase
    {
        /// <summary>
        /// Copies the selected value into the company name label; a null value leaves the label's
        /// previous text in place.
        /// </summary>
        private void calcTotal3_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (ddlAppName.Value != null)
            {
                ctxtCompanyName.Text = ddlAppName.Value.ToString();
            }
        }

        private void CtxtComplianceContact_TextChanged(object sender, CancelEventArgs e)
        {
            ctxtComplianceContact.Text = ctxtComplianceContact.Text.ToString().Trim();
        }

        /// <summary>
        /// Copies the compliance officer, contact and email fields into their labels. An empty
        /// field leaves the label empty. A null field is not equal to string.Empty, so it passes
        /// the check and is assigned as it is.
        /// </summary>
        private void RptClientWiseLedger_GALVINIA_BeforePrint(object sender, CancelEventArgs cancelEventArgs)
        {
            string lcCompOfficerPic = string.Empty;
            string lcCompContact = string.Empty;
            string lcCompEmailId = string.Empty;

            if (lcComplianceOfficer != string.Empty)
            {
                lcCompOfficerPic = lcComplianceOfficer;
            }

            if (lcComplianceContact != string.Empty)
            {
                lcCompContact = lcComplianceContact;
            }

            if (lcComplianceEmailId != string.Empty)
            {
                lcCompEmailId = lcComplianceEmailId;
            }
            ctxtComplianceOfficer.Text = lcCompOfficerPic;
            ctxtComplianceContact.Text = lcCompContact;
            ctxtComplianceEmail.Text = lcCompEmailId;
        }

        /// <summary>
        /// Builds the period label from the calculated value, trimmed, or prints only the "From : "
        /// prefix when there is no value.
        /// </summary>
        private void calcTotal_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (clcFromDateTo.Value != null)
            {
                xrLabel29.Text = "From : " + clcFromDateTo.Value.ToString().Trim();
            }
            else
            {
                xrLabel29.Text = "From : ";
            }
        }

        /// <summary>
        /// Prints the credit balance captured by VCredit_BindingValueNeeded as a brought-forward
        /// amount. A negative value is flipped and stored back into the field, so later reads see
        /// it as positive. For example, -1250.5 prints as 1250.50 when the culture uses two decimal
        /// digits. Zero clears the amount cell but leaves xrTableCell18 as it was.
        /// </summary>
        private void CalcTotal1_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (lnCrBalance < 0)
                lnCrBalance = lnCrBalance * -1;
            if (lnCrBalance != 0)
            {
                xrTableCell18.Text = "B/F ";
                xrTableCell17.Text = string.Format("{0:f}", lnCrBalance);
            }
            else
            {
                xrTableCell17.Text = string.Empty;
            }
        }

        /// <summary>
        /// Debit counterpart of the credit handler above, with no sign flip, so a negative debit
        /// prints with its minus sign. Both handlers write "B/F " into xrTableCell18, so either
        /// nonzero balance sets that label.
        /// </summary>
        private void CalcTotal2_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (lnDrBalance != 0)
            {
                xrTableCell18.Text = "B/F ";
                xrTableCell20.Text = string.Format("{0:f}", lnDrBalance);
            }
            else
            {
                xrTableCell20.Text = string.Empty;
            }
        }

        private void VDebit_BindingValueNeeded(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            lnDrBalance = Convert.ToDouble(e.Value);
        }

        /// <summary>
        /// Stores the bound credit value for CalcTotal1_SummaryRowChanged to print; null becomes 0.
        /// </summary>
        private void VCredit_BindingValueNeeded(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            lnCrBalance = Convert.ToDouble(e.Value);
        }

        private void calcTotal3_SummaryRowChanged_1(object sender, CancelEventArgs e)
        {
            double lnAmt = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell53.Text) ? "0" : xrTableCell53.Text);

            xrTableCell53.Text = string.Format("{0:n2}", (lnAmt > 0 ? Math.Abs(lnAmt) : 0));
            double lnAmt1 = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell47.Text) ? "0" : xrTableCell47.Text);
            xrTableCell47.Text = string.Format("{0:n2}", (lnAmt1 < 0 ? Math.Abs(lnAmt1) : 0));

            lnNetDrBal = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell53.Text) ? "0" : xrTableCell53.Text);
            lnNetCrBal = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell47.Text) ? "0" : xrTableCell47.Text);
            double lcDr = 0; bool isDrDouble = double.TryParse(xrTableCell69.Text, out lcDr); lnDrAmount += lcDr;
            double lcCr = 0; double.TryParse(xrTableCell73.Text, out lcCr); lnCrAmount += lcCr;
        }

        /// <summary>
        /// Resets the running debit total that calcTotal3_SummaryRowChanged_1 adds to; it must run
        /// before those additions or earlier sums carry over.
        /// </summary>
        private void VDrAmt_BindingValueNeeded1(object sender, CancelEventArgs e)
        {
            lnDrAmount = 0;
        }

        /// <summary>
        /// Resets the running credit total that calcTotal3_SummaryRowChanged_1 adds to.
        /// </summary>
        private void VCrAmt_BindingValueNeeded(object sender, CancelEventArgs e)
        {
            lnCrAmount = 0;
        }

        /// <summary>
        /// Records the client code shown in xrLabel24 and zeros both captured balances, so one
        /// client's brought-forward amounts do not print for the next.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, System.EventArgs e)
        {
            lcClientCode = xrLabel24.Text;
            lnCrBalance = lnDrBalance = 0;
        }

        private void RptClientWiseLedger_GALVINIA_BeforePrint_1(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// When hdnShowDescOnNewLine converts to true, word wrap is turned off; Convert.ToBoolean
        /// of a null value gives false, which turns wrapping on.
        /// </summary>
        private void xrTableCell10_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Convert.ToBoolean(hdnShowDescOnNewLine.Value))
            {
                xrTableCell21.WordWrap = false;
            }
            else
            {
                xrTableCell21.WordWrap = true;
            }
        }

        private void xrLabel107_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrLabel108_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrLabel111_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrLabel112_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Masks all but the last four characters of the mobile number. For example, "9876543210"
        /// becomes "******3210". Text of four characters or fewer is left unchanged and untrimmed.
        /// </summary>
        private void lblRefPersonMobNo_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(ctxtMobileNo.Text))
            {
                string lnMobileNo = ctxtMobileNo.Text.Trim();
                string lnLastDigits = lnMobileNo.Length > 4 ? lnMobileNo.Substring(lnMobileNo.Length - 4, 4) : "";
                if (lnMobileNo.Length >= 5)  ctxtMobileNo.Text = new string('*', lnMobileNo.Length - 4) + lnLastDigits;
            }
        }

        /// <summary>
        /// Masks the part before the first "@", keeping only its first character, and leaves the
        /// "@" and everything after it as they are. For a name part of four characters this gives
        /// one letter and three stars. Text with no "@" is left unchanged.
        /// </summary>
        private void lblRefPersonEmailId_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(ctxtEmailID.Text))
            {
                string lnMailID = ctxtEmailID.Text.Trim();
                if (lnMailID.Length > 0)
                {
                    int atIndex = lnMailID.IndexOf("@") + 1;
                    if (atIndex > 0)
                    {
                        string lnNamepart = lnMailID.Substring(0, atIndex - 1);
                        string lnDomain = lnMailID.Substring(atIndex - 1);


                        ctxtEmailID.Text = lnNamepart.Substring(0, 1) + new string('*', lnNamepart.Length - 1) + lnDomain;
                    }
                }
            }
        }

        /// <summary>
        /// Same last-four-characters masking as lblRefPersonMobNo_BeforePrint, applied to
        /// xrLabel71's own text.
        /// </summary>
        private void xrLabel71_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrLabel71.Text))
            {
                string lnMobileNo = xrLabel71.Text.Trim();
                string lnLastDigits = lnMobileNo.Length > 4 ? lnMobileNo.Substring(lnMobileNo.Length - 4, 4) : "";
                if (lnMobileNo.Length >= 5)  xrLabel71.Text = new string('*', lnMobileNo.Length - 4) + lnLastDigits;
            }
        }

        /// <summary>
        /// Same email masking as lblRefPersonEmailId_BeforePrint, applied to xrLabel73.
        /// </summary>
        private void xrLabel73_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrLabel73.Text))
            {
                string lnMailID = xrLabel73.Text.Trim();
                if (lnMailID.Length > 0)
                {
                    int atIndex = lnMailID.IndexOf("@") + 1;
                    if (atIndex > 0)
                    {
                        string lnNamepart = lnMailID.Substring(0, atIndex - 1);
                        string lnDomain = lnMailID.Substring(atIndex - 1);


                        xrLabel73.Text = lnNamepart.Substring(0, 1) + new string('*', lnNamepart.Length - 1) + lnDomain;
                    }
                }
            }
        }

        /// <summary>
        /// Same mobile masking, applied to xrLabel122; five or more characters are needed before
        /// any masking happens.
        /// </summary>
        private void xrLabel122_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrLabel122.Text))
            {
                string lnMobileNo = xrLabel122.Text.Trim();
                string lnLastDigits = lnMobileNo.Length > 4 ? lnMobileNo.Substring(lnMobileNo.Length - 4, 4) : "";
                if (lnMobileNo.Length >= 5)  xrLabel122.Text = new string('*', lnMobileNo.Length - 4) + lnLastDigits;
            }
        }

        /// <summary>
        /// Zeros both captured balances when this summary row changes.
        /// </summary>
        private void calcTotal1_SummaryRowChanged_1(object sender, CancelEventArgs e)
        {
            lnCrBalance = lnDrBalance = 0;
        }

        /// <summary>
        /// Zeros the net debit and credit balances at the start of this detail band, before
        /// calcTotal3_SummaryRowChanged_1 sets them again.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, System.EventArgs e)
        {
            lnNetDrBal = lnNetCrBal = 0;
        }

        /// <summary>
        /// Applies only the debit-side rule of calcTotal3_SummaryRowChanged_1: a positive amount
        /// prints unsigned, anything else prints 0.00.
        /// </summary>
        private void calcTotal_SummaryRowChanged_1(object sender, CancelEventArgs e)
        {
            double lnAmt = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell53.Text) ? "0" : xrTableCell53.Text);
            xrTableCell53.Text = string.Format("{0:n2}", (lnAmt > 0 ? Math.Abs(lnAmt) : 0));
        }

        /// <summary>
        /// Applies only the credit-side rule: a negative amount prints unsigned, anything else
        /// prints 0.00.
        /// </summary>
        private void calcTotal1_SummaryRowChanged_2(object sender, CancelEventArgs e)
        {
            double lnAmt = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell47.Text) ? "0" : xrTableCell47.Text);
            xrTableCell47.Text = string.Format("{0:n2}", (lnAmt < 0 ? Math.Abs(lnAmt) : 0));
        }

        private void DetailReport_BeforePrint_1(object sender, CancelEventArgs e)
        {
        }

        private void detailreport3_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void VDebit1_BindingValueNeeded(object sender, CancelEventArgs e)
        {
        }

        private void VCredit_BindingValueNeeded_1(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Reads the current row's balance, debit, credit and ledger name into string fields.
        /// Convert.ToString gives an empty string for null or DBNull.
        /// </summary>
        private void CurrentColumnVal(object sender, CancelEventArgs e)
        {
            lcA1 = Convert.ToString(GetCurrentColumnValue("LedGerBalance"));
            lcA2 = Convert.ToString(GetCurrentColumnValue("VDebit"));
            lcA3 = Convert.ToString(GetCurrentColumnValue("VCredit"));
            lcA4 = Convert.ToString(GetCurrentColumnValue("LedgerName"));
        }

        /// <summary>
        /// Same four column reads as CurrentColumnVal, wired to a different event.
        /// </summary>
        private void detailreport3_BeforePrint_1(object sender, CancelEventArgs e)
        {
            lcA1 = Convert.ToString(GetCurrentColumnValue("LedGerBalance"));
            lcA2 = Convert.ToString(GetCurrentColumnValue("VDebit"));
            lcA3 = Convert.ToString(GetCurrentColumnValue("VCredit"));
            lcA4 = Convert.ToString(GetCurrentColumnValue("LedgerName"));
        }

        /// <summary>
        /// Debit-side rule for the second section: xrTableCell71 keeps only a positive amount,
        /// printed unsigned.
        /// </summary>
        private void detailreport1_BeforePrint(object sender, CancelEventArgs e)
        {
            double lnAmt = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell71.Text) ? "0" : xrTableCell71.Text);
            xrTableCell71.Text = string.Format("{0:n2}", (lnAmt > 0 ? Math.Abs(lnAmt) : 0));
        }

        /// <summary>
        /// Stores the second section's bound debit for detailreport3_BeforePrint_3.
        /// </summary>
        private void VDrAmt_BindingValueNeeded2(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            lnDrBalance2 = Convert.ToDouble(e.Value);
        }

        /// <summary>
        /// Credit-side rule for the second section: xrTableCell58 keeps only a negative amount,
        /// printed unsigned.
        /// </summary>
        private void detailreport2_BeforePrint(object sender, CancelEventArgs e)
        {
            double lnAmt = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell58.Text) ? "0" : xrTableCell58.Text);
            xrTableCell58.Text = string.Format("{0:n2}", (lnAmt < 0 ? Math.Abs(lnAmt) : 0));
        }

        /// <summary>
        /// Second-section form of the brought-forward credit logic: the stored credit is made
        /// positive before it prints, and zero clears the amount cell.
        /// </summary>
        private void detailreport3_BeforePrint_2(object sender, CancelEventArgs e)
        {
            if (lnCrBalance2 < 0)
                lnCrBalance2 = lnCrBalance2 * -1;
            if (lnCrBalance2 != 0)
            {
                xrTableCell27.Text = "B/F ";
                xrTableCell24.Text = string.Format("{0:f}", lnCrBalance2);
            }
            else
            {
                xrTableCell24.Text = string.Empty;
            }
        }

        /// <summary>
        /// Second-section brought-forward debit; it shares the xrTableCell27 "B/F " label with the
        /// credit handler above.
        /// </summary>
        private void detailreport3_BeforePrint_3(object sender, CancelEventArgs e)
        {
            if (lnDrBalance2 != 0)
            {
                xrTableCell27.Text = "B/F ";
                xrTableCell30.Text = string.Format("{0:f}", lnDrBalance2);
            }
            else xrTableCell30.Text = string.Empty;
        }

        /// <summary>
        /// Resets the second section's running debit total before calcTotal2_SummaryRowChanged_1
        /// adds to it.
        /// </summary>
        private void VDrAmt_BindingValueNeeded_1(object sender, CancelEventArgs e)
        {
            lnDrAmount2 = 0;
        }

        /// <summary>
        /// Reads the second section's net balances from its normalised cells and adds the row's
        /// debit and credit cells to running totals; text that fails TryParse adds 0.
        /// </summary>
        private void calcTotal2_SummaryRowChanged_1(object sender, CancelEventArgs e)
        {
            lnNetDrBal2 = Convert.ToDouble(!string.IsNullOrWhiteSpace(xrTableCell71.Text) ? xrTableCell71.Text : "0");
            lnNetCrBal2 = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell58.Text) ? "0" : xrTableCell58.Text);
            double lcDr = 0; bool isDrDouble = double.TryParse(xrTableCell79.Text, out lcDr); lnDrAmount2 += lcDr;
            double lcCr = 0; bool isCrDouble = double.TryParse(xrTableCell83.Text, out lcCr); lnCrAmount2 += lcCr;
        }

        /// <summary>
        /// Resets the second section's running credit total.
        /// </summary>
        private void VCrAmt_BindingValueNeeded_1(object sender, CancelEventArgs e)
        {
            lnCrAmount2 = 0;
        }

        /// <summary>
        /// Stores the second section's bound credit for detailreport3_BeforePrint_2.
        /// </summary>
        private void VCredit_BindingValueNeeded1(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            lnCrBalance2 = Convert.ToDouble(e.Value);
        }

        /// <summary>
        /// Returns null for a null array. Bytes that are not a valid image make Image.FromStream
        /// throw.
        /// </summary>
        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
                return null;

            // The stream stays open because GDI+ needs the stream of a stream-loaded image for as
            // long as the image is used.
            MemoryStream ms = new MemoryStream(byteArrayIn);

            Image returnImage = Image.FromStream(ms);

            return returnImage;
        }

        private void RptWeeklyLedgerEntire_GALVINIA_PrintProgress(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
        }

        /// <summary>
        /// PageIndex counts from zero, so this runs for the second page, where it makes the header
        /// fields visible and clears their text.
        /// </summary>
        private void RptWeeklyLedgerEntire_GALVINIA_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            if (Convert.ToDouble(e.PageIndex) == 1)
            {
                ctxtAcName.Visible = true;
                ctxtAcName.Text = "";
                ctxtLink1.Visible = true;
                ctxtLink1.Text = "";
                ctxtFromDateTo.Visible = true;
                ctxtFromDateTo.Text = "";
                ctxtCategory.Visible = true;
                ctxtCategory.Text = "";
                lblPeriod.Visible = true;
                lblPeriod.Text = "";
                ctxtOfficeName.Visible = true;
                ctxtOfficeName.Text = "";
                lblLastView.Visible = true;
                lblLastView.Text = "";
                ctxtFirstPageText.Visible = true;
                ctxtFirstPageText.Text = "";
            }
        }
    }
}
