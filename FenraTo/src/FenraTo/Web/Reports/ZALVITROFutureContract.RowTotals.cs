/*
 * Fills the text of a report's header, row and footer controls just before each prints, and keeps
 * money totals in fields the handlers share. Report_BeforePrint zeroes the totals summed across
 * the whole report, and GroupFooter4_BeforePrint zeroes the per-row charge fields. The
 * xrTableCell1 handler parses each row's cells into fields and adds the exchange amount to
 * decGross. xrTableCell138 and xrTableCell270 add their own amounts, and xrTableCell270 prints the
 * combined gross in figures and in words. Apart from the two handlers that only zero fields, each
 * handler wraps its body in a try that swallows any exception, so a failed parse or substring
 * skips the rest of that handler.
 */
using System;

namespace FenraTo.Web.Reports
{
    public partial class ZALVITROFutureContract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Zeroes the three sums that xrTableCell270 adds together, so its gross starts from zero
        /// each time the report prints.
        /// </summary>
        private void Report_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decGross = 0;
            decDealingBrk = 0;
            decAbwBrokAmount = 0;
        }

        /// <summary>
        /// Zeroes the fields that xrTableCell1 fills or counts for each row, so each group starts
        /// from zero.
        /// </summary>
        private void GroupFooter4_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decExchgCharges1 = 0;
            decServiceTax1 = 0;
            decSebiCharges1 = 0;
            decStampCharges1 = 0;
            decSGSTAmount1 = 0;
            decSGSTAmount2 = 0;
            decBrkPerAmt1 = 0;
        }

        /// <summary>
        /// Builds one line from the officer label, the designation label and strComptZALVITROLogo,
        /// joined with no separator; a part whose field is empty is left out, so only a designation
        /// "Manager" gives "Designation - Manager".
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string compOfficer = string.Empty, compDesig = string.Empty, num = string.Empty;
                if (strComplianceOfficer != string.Empty)
                {
                    compOfficer = "Compliance Officer - " + strComplianceOfficer;
                }
                if (strComplianceDesig != string.Empty)
                {
                    num = "Designation - " + strComplianceDesig;
                }
                if (strComptZALVITROLogo != string.Empty)
                {
                    compDesig = strComptZALVITROLogo;
                }

                ctxtComplianceOfficer.Text = compOfficer + num + compDesig;
            }
            catch (Exception)
            {
            }
        }

        private void PageHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // C# string concatenation treats a null field as empty, so null values add nothing
                // here and do not throw.
                ctxtSEBIRegnNo.Text = "SEBI Regn. No." + strSEBIRegnNo + " " + strZALVITROLogo;
            }
            catch (Exception)
            {
            }
        }

        private void xrTableCell135_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                ctxtClearingNo.Text = "Clearing Memeber ID : " + strClearingMemebrID;
            }
            catch (Exception)
            {
            }
        }
        private void xrTableCell54_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Keeps the last 7 characters, so "ABCDEFGHIJ" becomes "DEFGHIJ"; shorter text
                // gives a negative start index, Substring throws, and the catch leaves the text
                // unchanged.
                xrTableCell54.Text = xrTableCell54.Text.Substring((xrTableCell54.Text.Length) - 7);
            }
            catch (Exception Ex)
            {
            }
        }

        private void xrTableCell558_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Keeps only the first character; empty text makes Substring throw, so the cell
                // stays empty.
                xrTableCell558.Text = xrTableCell558.Text.Substring(0, 1);
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Runs per row and assigns its fields in order, adding the exchange amount into decGross
        /// but overwriting the tax, SEBI, stamp, SGST, CGST and brokerage fields with this row's
        /// values. If any conversion throws, the fields after it keep the previous row's values.
        /// </summary>
        private void xrTableCell1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Each call adds one, so this holds the number of times the handler has run since
                // GroupFooter4 last zeroed it.
                decExchgCharges1++;
                strClientCode = xrTableCell9.Text;
                strDealCode = xrTableCell17.Text;
                strIXVATOFlag = xrTableCell21.Text;

                dblBilledRate = Convert.ToDouble(xrTableCell15.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell15.Text : xrTableCell15.Text);
                // Convert.ToInt16 accepts -32768 to 32767; a larger quantity or a decimal such as
                // "1.5" throws, and the rest of this handler is skipped.
                intBilledQty = Convert.ToInt16(xrTableCell32.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell32.Text : xrTableCell32.Text);

                // Keeps the last 9 characters; shorter text throws here, before decGross and the
                // charge fields are updated.
                xrTableCell110.Text = xrTableCell110.Text.Substring((xrTableCell110.Text.Length) - 9);
                                
                //Exchange
                decGross += Convert.ToDouble(xrTableCell90.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell90.Text : xrTableCell90.Text);
                //ST
                decServiceTax1 = Convert.ToDouble(xrTableCell104.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell104.Text : xrTableCell104.Text);
                //SEBI
                decSebiCharges1 = Convert.ToDouble(xrTableCell107.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell107.Text : xrTableCell107.Text);
                //Stamp Duty
                decStampCharges1 = Convert.ToDouble(xrTableCell98.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell98.Text : xrTableCell98.Text);
                //SGST
                decSGSTAmount1 = Convert.ToDouble(xrTableCell93.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell93.Text : xrTableCell93.Text);
                //CGST
                decSGSTAmount2 = Convert.ToDouble(xrTableCell102.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell102.Text : xrTableCell102.Text);
                //Brokerage
                decBrkPerAmt1 = Convert.ToDouble(xrTableCell95.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell95.Text : xrTableCell95.Text);
            }
            catch (Exception)
            {
            }
        }

        private void xrTableCell52_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Uses the same last-7-characters trim as xrTableCell54, and text shorter than 7
                // characters is likewise left unchanged.
                xrTableCell52.Text = xrTableCell52.Text.Substring((xrTableCell52.Text.Length) - 7);
            }
            catch (Exception Ex)
            {
            }
        }

        private void xrTableCell270_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // If this conversion throws, the catch skips the printing below, so xrTableCell277
                // and ctxtAmountInRs keep their earlier text.
                decAbwBrokAmount = decAbwBrokAmount + Convert.ToDouble(xrTableCell265.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell265.Text : xrTableCell265.Text);

                // decAbwBrokAmount is a running total across every row this cell prints for. The
                // gross shown is the exchange total plus the brokerage totals, without changing
                // decGross.
                double decTotalGross = decGross + decAbwBrokAmount + decDealingBrk ;

                // The "0.00" format rounds to two decimals with no thousands separator: a decGross
                // of 1000.5, a brokerage total of 20 and a dealing total of 4.25 print as
                // "1024.75".
                xrTableCell277.Text = string.Format("{0:0.00}", decTotalGross);

                // GetNoInWords receives the same gross that is shown in figures in
                // xrTableCell277.
                ctxtAmountInRs.Text = " Rupees " + GetNoInWords(decTotalGross);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// decDealingBrk is zeroed only in Report_BeforePrint, so this sum runs across the whole
        /// report rather than per group.
        /// </summary>
        private void xrTableCell138_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Accumulates the dealing brokerage as each cell prints. xrTableCell270 adds it
                // into the gross it prints, so this cell must print before xrTableCell270 for its
                // amount to be counted.
                decDealingBrk = decDealingBrk + Convert.ToDouble(xrTableCell138.Text.ToString().Trim() == string.Empty ? "0" + xrTableCell138.Text : xrTableCell138.Text);
            }
            catch (Exception)
            {
            }
        }

        private void xrLabel58_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Joins the two trimmed texts with no space, so "AB " and " 12" give "AB12"; the
                // result depends on what those labels hold when this runs.
                xrLabel58.Text = xrLabel30.Text.Trim() + xrLabel32.Text.Trim();
            }
            catch (Exception)
            {
            }
        }

        private void xrTableCell177_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Clearing first means that if a later step throws, the lines print blank instead
                // of keeping text from an earlier print.
                ctxtDealingAddress1.Text = "";
                ctxtDealingAddress2.Text = "";
                ctxtDealingAddress3.Text = "";

                // A null column value becomes "" here before ToString is called, unlike in
                // ReportHeader_BeforeCode.
                string strClientAddress1 = (GetCurrentColumnValue("BROK_BRANCH_ADD1") != null) ? GetCurrentColumnValue("BROK_BRANCH_ADD1").ToString().Trim() : "";
                string strClientAddress2 = ((GetCurrentColumnValue("BROK_BRANCH_ADD2")) == null) ? "" : GetCurrentColumnValue("BROK_BRANCH_ADD2").ToString().Trim();
                string strClientAddress3 = ((GetCurrentColumnValue("BROK_BRANCH_ADD3")) == null) ? "" : GetCurrentColumnValue("BROK_BRANCH_ADD3").ToString().Trim();

                // Line one falls back to ADD2 and line two to ADD3 when their own column is blank;
                // line three shows ADD3 or nothing.
                ctxtDealingAddress1.Text = (strClientAddress1.ToString().Trim() == string.Empty) ? strClientAddress2.Trim() : strClientAddress1.Trim();
                ctxtDealingAddress2.Text = (strClientAddress2.ToString().Trim() == string.Empty) ? strClientAddress3.Trim() : strClientAddress2.Trim();
                ctxtDealingAddress3.Text = (strClientAddress3.ToString().Trim() == string.Empty) ? "" : strClientAddress3.Trim();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Picks one of two layouts by whether Pan_GIR_No is blank. ToString on a null column value
        /// throws, and the catch then leaves that control and every later one with its earlier
        /// text.
        /// </summary>
        private void ReportHeader_BeforeCode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // strPAN_GIRNo is filled from the Pan_GIR_No column. The "PAN
                // NO:" text below prints this value.
                strPAN_GIRNo = ((GetCurrentColumnValue("Pan_GIR_No")).ToString().Trim());

                // In the blank-PAN layout the address lines come from Bill_Address1 and Address1
                // to Address3, each falling back to the next column when blank.
                if ((GetCurrentColumnValue("Pan_GIR_No")).ToString().Trim() == string.Empty)
                {
                    ctxtClientCodeName.Text = ((GetCurrentColumnValue("cl_Code")).ToString().Trim()) + " / " + ((GetCurrentColumnValue("Long_Name")).ToString().Trim()) + " / " + ((GetCurrentColumnValue("Description")).ToString().Trim());
                    ctxtClientAddress1.Text = ((GetCurrentColumnValue("Bill_Address1")).ToString().Trim() == string.Empty) ? ((GetCurrentColumnValue("Address1")).ToString().Trim()) : ((GetCurrentColumnValue("Bill_Address1")).ToString().Trim());
                    ctxtClientAddress2.Text = ((GetCurrentColumnValue("Address1")).ToString().Trim() == string.Empty) ? ((GetCurrentColumnValue("Address2")).ToString().Trim()) : ((GetCurrentColumnValue("Address1")).ToString().Trim());
                    ctxtClientAddress3.Text = ((GetCurrentColumnValue("Address2")).ToString().Trim() == string.Empty) ? ((GetCurrentColumnValue("Address3")).ToString().Trim() + " " + (GetCurrentColumnValue("PIN")).ToString().Trim() + " " + (GetCurrentColumnValue("City_Code_Desc")).ToString().Trim()) : ((GetCurrentColumnValue("Address2")).ToString().Trim());
                    // Because + binds tighter than ?:, the whole concatenation is the else arm:
                    // Address3 "", PIN "110001", SD_Technical "X" and City_Code_Desc "Delhi" give
                    // "110001 X Delhi".
                    Label4.Text = ((GetCurrentColumnValue("Address2")).ToString().Trim() == string.Empty) ? "PAN NO: " + strPAN_GIRNo : (((GetCurrentColumnValue("Address3")).ToString().Trim() == string.Empty) ? "" : (GetCurrentColumnValue("Address3")).ToString().Trim() + " ") + (GetCurrentColumnValue("PIN")).ToString().Trim() + " " + (GetCurrentColumnValue("SD_Technical")).ToString().Trim() + " " + (GetCurrentColumnValue("City_Code_Desc")).ToString().Trim();
                    // The PAN line is printed only once. If Label4 already starts with "PAN",
                    // ctxtPANNo is cleared; otherwise, even for a Label4 shorter than 3 characters, it shows the PAN.
                    ctxtPANNo.Text = Label4.Text.ToString().Trim().StartsWith("PAN", StringComparison.Ordinal) ? "" : "PAN NO: " + strPAN_GIRNo;
                }
                else
                {
                    ctxtClientCodeName.Text = ((GetCurrentColumnValue("cl_Code")).ToString().Trim()) + " / " + ((GetCurrentColumnValue("Long_Name")).ToString().Trim()) + " / " + ((GetCurrentColumnValue("Description")).ToString().Trim());
                    // This branch runs only for a non-blank Pan_GIR_No, so the first address line
                    // shows the PAN value.
                    ctxtClientAddress1.Text = ((GetCurrentColumnValue("Pan_GIR_No")).ToString().Trim() == string.Empty) ? ((GetCurrentColumnValue("Long_Name")).ToString().Trim()) : ((GetCurrentColumnValue("Pan_GIR_No")).ToString().Trim());
                    ctxtClientAddress2.Text = ((GetCurrentColumnValue("Long_Name")).ToString().Trim() == string.Empty) ? ((GetCurrentColumnValue("Bill_Address1")).ToString().Trim()) : ((GetCurrentColumnValue("Long_Name")).ToString().Trim());
                    // When Bill_Address1 is blank, Bill_Address2, Bill_Address3 and Bill_Address4
                    // are joined with single spaces.
                    ctxtClientAddress3.Text = ((GetCurrentColumnValue("Bill_Address1")).ToString().Trim() == string.Empty) ? ((GetCurrentColumnValue("Bill_Address2")).ToString().Trim() + " " + (GetCurrentColumnValue("Bill_Address3")).ToString().Trim() + " " + (GetCurrentColumnValue("Bill_Address4")).ToString().Trim()) : ((GetCurrentColumnValue("Bill_Address1")).ToString().Trim());
                    // Bill_Address2 gets a trailing space only when non-blank, so "", "Sector 5",
                    // "" and "Pune" for Bill_Address2, 3, 5 and 4 give "Sector 5  Pune".
                    Label4.Text = ((GetCurrentColumnValue("Bill_Address1")).ToString().Trim() == string.Empty) ? "PAN NO: " + strPAN_GIRNo : (((GetCurrentColumnValue("Bill_Address2")).ToString().Trim() == string.Empty) ? "" : (GetCurrentColumnValue("Bill_Address2")).ToString().Trim() + " ") + (GetCurrentColumnValue("Bill_Address3")).ToString().Trim() + " " + (GetCurrentColumnValue("Bill_Address5")).ToString().Trim() + " " + (GetCurrentColumnValue("Bill_Address4")).ToString().Trim();
                    // Follows the same single-PAN rule as the blank-PAN layout; an address-built
                    // Label4 that happens to start with "PAN" also clears ctxtPANNo.
                    ctxtPANNo.Text = Label4.Text.ToString().Trim().StartsWith("PAN", StringComparison.Ordinal) ? "" : "PAN NO: " + strPAN_GIRNo;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
