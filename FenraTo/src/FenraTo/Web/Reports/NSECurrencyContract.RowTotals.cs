/*
 * Builds the per-row text and running buy/sell totals for a currency contract report by handling
 * its print events. BeforePrint handlers on two table rows zero the shared total fields,
 * xrPanel1_BeforePrint adds each printed row's rate or amount into the buy or sell totals, and the
 * PrintOnPage handlers read those totals to hide summary bands that would be empty. The other
 * handlers fill header, member and compliance labels, trim or format numeric fields, and build
 * client and dealing addresses from the current data row. Every handler swallows its own
 * exceptions, so a failure leaves its controls as they were.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Web;
using Model;
using BLL;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
    public partial class NSECurrencyContract : ReportBase
    {

        /// <summary>
        /// Zeroes the report-wide counters before the row is printed, so the counts and totals for
        /// later rows start from nothing.
        /// </summary>
        private void xrTableRow2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            rowcnt = 0d;
            SellTot = 0d;
            SellTotAmt = 0d;
            BuyTot = 0d;
            BuyTotAmt = 0d;
            difference = 0d;
            DifferenceRate = 0d;
        }

        /// <summary>
        /// Clears only the buy-side running values, while the sell and difference totals carry on.
        /// </summary>
        private void xrTableRow1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            buyqty = 0d;
            buytotrate = 0d;
            buytotamt = 0d;        
        }
        
        /// <summary>
        /// Runs once per detail panel, so rowcnt counts the rows seen since the last reset in
        /// xrTableRow2_BeforePrint.
        /// </summary>
        private void xrPanel1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try {
                rowcnt = rowcnt + 1d;


                // When the setting matches, the ISIN text is only trimmed.
                if (efsettle == 2006.ToString()) {
                    ctxtisin.Text = ctxtisin.Text.Trim();
                }
                if (CorpNature == 2006.ToString()) {
                    // Keeps the last 8 characters of the contract number. For example, a trimmed
                    // "ABC1234567" (length 10) becomes Substring(2), which is "C1234567". A value
                    // shorter than 8 characters is kept whole.
                    ctxtcontrno.Text = ctxtcontrno.Text.Trim().Length < 8 ? ctxtcontrno.Text.Trim() : ctxtcontrno.Text.Substring(ctxtcontrno.Text.Trim().Length - 8);
                }
                if (txtcurractsym.Text.Trim() == "Buy") {

                    // A buy row adds its rate into BuyTot and its amount into BuyTotAmt and
                    // buytotrate. The sell quantity cell is then blanked, so only buy figures show
                    // on this row.
                    BuyTot += Convert.ToDouble(Convert.ToString(txtrate.Text).Trim() == string.Empty ? " " + txtrate.Text : txtrate.Text);
                    BuyTotAmt += Convert.ToDouble(Convert.ToString(txtAmnt.Text).Trim() == string.Empty ? " " + txtAmnt.Text : txtAmnt.Text);
                    buytotrate += Convert.ToDouble(Convert.ToString(txtAmnt.Text).Trim() == string.Empty ? " " + txtAmnt.Text : txtAmnt.Text);
                    txtpqty.Text = "";
                } else {
                    if (txtcurractsym.Text.Trim() == "Sell") {

                        // A sell row adds its quantity and second quantity into the sell totals,
                        // and its amount into buyqty. The rate cell is then blanked. Rows that are
                        // neither "Buy" nor "Sell" add nothing.
                        SellTot += Convert.ToDouble(Convert.ToString(txtpqty.Text).Trim() == string.Empty ? " " + txtpqty.Text : txtpqty.Text);
                        SellTotAmt += Convert.ToDouble(Convert.ToString(txtSpqty2.Text).Trim() == string.Empty ? " " + txtSpqty2.Text : txtSpqty2.Text);
                        buyqty += Convert.ToDouble(Convert.ToString(txtAmnt.Text).Trim() == string.Empty ? " " + txtAmnt.Text : txtAmnt.Text);
                        txtrate.Text = "";
                    }
                }

                // Both differences are absolute values. For example, SellTot 5 and BuyTot 8 give
                // 3.
                difference = SellTot > BuyTot ? SellTot - BuyTot : BuyTot - SellTot;
                DifferenceRate = SellTotAmt > BuyTotAmt ? SellTotAmt - BuyTotAmt : BuyTotAmt - SellTotAmt;

            } catch (Exception) {

            }
        }

        /// <summary>
        /// Keeps the last 7 characters. Text shorter than 7 makes Substring throw, and the catch
        /// leaves the text unchanged.
        /// </summary>
        private void txtSPqty_TextChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try {
                txtSPqty.Text = txtSPqty.Text.Substring(txtSPqty.Text.Length - 7);
            }
            catch (Exception) {
            }
        }

        private void txtpqty_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try {
                // The value is rounded to 2 places and always shown with two decimals, so "7.5"
                // prints as "7.50". Text that does not parse stays as it was.
                double value = Math.Round(Convert.ToDouble(" " + txtpqty.Text.ToString()), 2);
                txtpqty.Text = string.Format("{0:0.00}", value);
            } catch (Exception) {
            }
        }

        /// <summary>
        /// The handler body is empty, so printing this control is never changed.
        /// </summary>
        private void txtuqtytot_PrintOnPage(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try {

            } catch (Exception) {
            }
        }

        /// <summary>
        /// Hides the panel when only one row has been counted, or when no buy rate was totalled.
        /// </summary>
        private void xrPanel1_PrintOnPage(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try {

                if (rowcnt == 1d) {
                    e.Cancel = true;
                    return;

                } else {
                    if (BuyTot == 0d) {
                        e.Cancel = true;
                        return;
                    } else {
                        e.Cancel = false;
                    }
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Does the same as the buy check above, but on the sell quantity total.
        /// </summary>
        private void xrPanel1_PrintOnPage_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try {
                if (rowcnt == 1d) {
                    e.Cancel = true;
                    return;

                } else {
                    if (SellTot == 0d) {
                        e.Cancel = true;
                        return;

                    } else {
                        e.Cancel = false;
                    }
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Shows the table only when both sides have a nonzero total and more than one row was
        /// counted.
        /// </summary>
        private void xrTable2_PrintOnPage(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try {
                if (rowcnt == 1d) {
                    e.Cancel = true;
                    return;

                } else {
                    if (SellTot == 0d || BuyTot == 0d) {
                        e.Cancel = true;
                        return;
                    } else {
                        e.Cancel = false;
                    }
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Joins the qualification, the AMFI code (after two spaces) and the registration into one
        /// compliance line. Empty parts add nothing.
        /// </summary>
        private void xrLabel50_BeforePrint(object sender, CancelEventArgs e)
        {
            try {
                string no = "";
                string no1 = "";
                string AMFICode1 = "";

                if (txtQualification != string.Empty) {
                    no = txtQualification;
                }
                if (AMFICode != string.Empty) {
                    AMFICode1 = "  "+ AMFICode;

                }
                if (txtRegistration != string.Empty) {
                    no1 = txtRegistration;
                }

                ctxtComplianceOfficer.Text = no + AMFICode1 +  no1;
            } catch (Exception) {
            }
        }

        private void xrLabel1_BeforePrint(object sender, CancelEventArgs e)
        {
            try {
                ctxtMember.Text = "Trading Member: " + memberNo +" (" + memberName;
                ctxtSEBIRegnNo.Text = "SEBI Regn. No. : "+ sebiregno;
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Joins the trimmed texts of xrLabel30 and xrLabel16 into xrLabel18 with no separator.
        /// </summary>
        private void xrLabel20_BeforePrint(object sender, CancelEventArgs e)
        {
            try {

                xrLabel18.Text = xrLabel30.Text.Trim() + xrLabel16.Text.Trim();
            } catch (Exception) {

            }
        }

        /// <summary>
        /// Builds a three-line client address. It uses the DL/DR columns when DLAdd1 has text, and
        /// otherwise the P columns. On each line an empty field shifts the next field up.
        /// </summary>
        private void ctxtnotes_BeforePrint(object sender, CancelEventArgs e)
        {
            try {
                panNo = GetCurrentColumnValue("SHPANNO").ToString().Trim();
                if (GetCurrentColumnValue("DLAdd1").ToString().Trim() == string.Empty) {
                    ctxtClientAddress1.Text = GetCurrentColumnValue("PAdd1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("PAdd2").ToString().Trim() : GetCurrentColumnValue("PAdd1").ToString().Trim();
                    ctxtClientAddress2.Text = GetCurrentColumnValue("PAdd2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("PAdd3").ToString().Trim() : GetCurrentColumnValue("PAdd2").ToString().Trim();
                    ctxtClientAddress3.Text = GetCurrentColumnValue("PAdd3").ToString().Trim() == string.Empty ? GetCurrentColumnValue("PCity").ToString().Trim() + "-" + GetCurrentColumnValue("PPin").ToString().Trim() + "  " + GetCurrentColumnValue("DState").ToString().Trim() : GetCurrentColumnValue("PAdd3").ToString().Trim();
                    ctxtClientCode.Text = GetCurrentColumnValue("PAdd3").ToString().Trim() == string.Empty ? "C Code. : " + panNo : (GetCurrentColumnValue("PCity").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("PCity").ToString().Trim() + "-") + GetCurrentColumnValue("PPin").ToString().Trim() + " " + GetCurrentColumnValue("DCountry").ToString().Trim() + " " + GetCurrentColumnValue("DState").ToString().Trim();
                    // Substring(0, 3) throws when the code text is shorter than 3 characters. The
                    // catch then leaves the PAN label with its previous text.
                    ctxtPANNo.Text = ctxtClientCode.Text.ToString().Trim().Substring(0, 3) == "PAN" ? "" : "C Code. : " + panNo;
                } else {
                    ctxtClientAddress1.Text = GetCurrentColumnValue("DLAdd1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("DLAdd2").ToString().Trim() : GetCurrentColumnValue("DLAdd1").ToString().Trim();
                    ctxtClientAddress2.Text = GetCurrentColumnValue("DLAdd2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("DLAdd3").ToString().Trim() : GetCurrentColumnValue("DLAdd2").ToString().Trim();
                    ctxtClientAddress3.Text = GetCurrentColumnValue("DLAdd3").ToString().Trim() == string.Empty ? GetCurrentColumnValue("DRCity").ToString().Trim() + "-" + GetCurrentColumnValue("DRPin").ToString().Trim() + "  " + GetCurrentColumnValue("DRState").ToString().Trim() : GetCurrentColumnValue("DLAdd3").ToString().Trim();
                    ctxtClientCode.Text = GetCurrentColumnValue("DLAdd3").ToString().Trim() == string.Empty ? "C Code. : " + panNo : (GetCurrentColumnValue("DRCity").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("DRCity").ToString().Trim() + "-") + GetCurrentColumnValue("DRPin").ToString().Trim() + " " + GetCurrentColumnValue("DRCountry").ToString().Trim() + " " + GetCurrentColumnValue("DRState").ToString().Trim();
                    ctxtPANNo.Text = ctxtClientCode.Text.ToString().Trim().Substring(0, 3) == "PAN" ? "" : "C Code. : " + panNo;
                }

            } catch (Exception) {

            }
        }

        private void ctxtnotes1_BeforePrint(object sender, CancelEventArgs e)
        {
            try {

                // Clears the dealing address first, so a failed column read further down shows
                // blanks instead of the previous row's text.
                ctxtDealingAddress1.Text = "";
                ctxtDealingAddress2.Text = "";
                ctxtDealingAddress3.Text = ""; 



                // A null column gives a single space, which the Trim below turns into an empty
                // line.
                string add1 = GetCurrentColumnValue("Add1") != null ? GetCurrentColumnValue("Add1").ToString().Trim() : " ";
                string add2 = GetCurrentColumnValue("Add2") == null ? " " : GetCurrentColumnValue("Add2").ToString().Trim();
                string add3 = GetCurrentColumnValue("Add3") == null ? " " : GetCurrentColumnValue("Add3").ToString().Trim();
                ctxtDealingAddress1.Text = add1.ToString().Trim();
                ctxtDealingAddress2.Text = add2.ToString().Trim();
                ctxtDealingAddress3.Text = add3.ToString().Trim();
            } catch (Exception) {

            }
        }

        /// <summary>
        /// Records each printed page's index. PageNumber grows by one on each call and the pages
        /// array is resized to match, so pages[n - 1] holds the index of the n-th page printed.
        /// </summary>
        private void NSECurrencyContract_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try {
                PageNumber++;
                Array.Resize(ref pages, PageNumber);
                pages[PageNumber - 1] = e.PageIndex;
                xrLabel8.Text = "";
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Stores the rate flag for use elsewhere, and formats the net rate to two decimals only
        /// when the flag matches the compared value.
        /// </summary>
        private void txtNetRate_BeforePrint(object sender, CancelEventArgs e)
        {
            try {
                rateFlag = txtRateFlag.Text.Trim();
                if (rateFlag == 2006.ToString()) {
                    double value = Math.Round(Convert.ToDouble(" " + txtNetRate.Text.ToString()), 2);
                    txtNetRate.Text = string.Format("{0:0.00}", value);
                }
            } catch (Exception) {
            }
        }

    }
}
