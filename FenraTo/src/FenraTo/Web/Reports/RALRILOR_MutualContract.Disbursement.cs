/*
 * Prints a DevExpress contract note for each party, with charges, disbursements and the net
 * brokerage or disbursement figure. Most handlers run as their band or control is about to print
 * and read the text already bound into other controls. The fields totalChargesamount and
 * totalDisbAmt keep running totals across detail rows. GroupFooter1 sets both back to zero, so
 * each group starts its sums afresh. Detail_BeforePrint reads the displayed totals again to pick
 * the final label, and ReportFooter_BeforePrint uses the Party_Num saved by GroupHeader1 to find
 * the party name.
 */
#region Using directives

using System;
using System.Drawing;
using System.Web;
using System.Drawing.Printing;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Windows.Forms;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data;
using SolvoRa.Common;
using SolvoRa.Report;
using BLL;
using BLL;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Xml.Serialization;

#endregion
namespace FenraTo.Web.Reports
{
    public partial class RALRILOR_MutualContract : ReportBase
    {
        /// <summary>
        /// Spells out only the last two digits of i. For example, 345 keeps "45", so tens gives
        /// "Forty" and the unit gives "Five", which makes "Forty Five". 7 gives "Seven". Zero or a
        /// negative number gives "". 100 keeps "00", which becomes 0 and gives "". An exact
        /// multiple of ten such as 20 comes back as "Twenty " with a trailing space, because
        /// numText[0] is empty.
        /// </summary>
        public string GetDigitInWords(int i)
        {
            if (i < 1)
            {
                return "";
            }

            string functionReturnValue = "";
            // Cutting the number to two digits keeps every index inside the two lookup arrays.
            // Each array is indexed by a single digit or by a value below 20.
            if (i.ToString().Length > 2)
            {
                i = Convert.ToInt32(i.ToString().Substring(i.ToString().Length - 2, 2));
            }
            string[] numText = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
            string[] tenText = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

            if (i < 20)
            {
                functionReturnValue = numText[i];
            }
            else
            {
                string tens = i.ToString().Substring(0, 1);
                functionReturnValue = tenText[Convert.ToInt32(tens)];
                string unit = i.ToString().Substring(1, 1);
                functionReturnValue = functionReturnValue + " " + numText[Convert.ToInt32(unit)];
            }
            return functionReturnValue;
        }

        private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        /// <summary>
        /// Saves Party_Num for the member lookup in ReportFooter_BeforePrint. If this handler has
        /// not run, that lookup uses an empty party number.
        /// </summary>
        private void GroupHeader1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Party_Num = GetCurrentColumnValue("Party_Num").ToString();
            // Only report type "3B" builds the client caption. It joins the trimmed Client_ID with
            // the tmppartyKey and tmppartyName fields.
            if (ReportType.Trim() == "3B")
            {
                tmppartyId = GetCurrentColumnValue("Client_ID").ToString().Trim();
                ctxtClientCodeName.Text = tmppartyId.Trim() + " " + tmppartyKey + " " + tmppartyName;
            }
        }
        /// <summary>
        /// Also stores the trimmed ReportType parameter in repName. Any type other than "3B" sets
        /// the even-row style to null, which turns off alternate shading on all four controls.
        /// </summary>
        private void SetAlternateStyle()
        {
            repName = Parameters["ReportType"].Value.ToString().Trim();
            if (repName == "3B")
            {
                this.ctxtDetail.EvenStyleName = "AlternateEvenStyle";
                this.tblmainTable.EvenStyleName = "AlternateEvenStyle";
                this.ctxtTotCharges.EvenStyleName = "AlternateEvenStyle";
                this.tblheaderTable.EvenStyleName = "AlternateEvenStyle";
            }
            else
            {
                this.ctxtDetail.EvenStyleName = null;
                this.tblmainTable.EvenStyleName = null;
                this.ctxtTotCharges.EvenStyleName = null;
                this.tblheaderTable.EvenStyleName = null;
            }
        }
        /// <summary>
        /// Returns null for null input. The MemoryStream is left open because a GDI+ Image made
        /// from a stream needs that stream for as long as the image is used.
        /// </summary>
        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
            { return null; }
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }
        private void GroupHeader2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        private void ctxtDisbursementUnits_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs only for disbursement type "B" when units are present. It writes NAV minus rate
            // into ctxtDisbursementAmount, and ctxtDisbursementAmount_BeforePrint then reads that
            // text back.
            if (!string.IsNullOrWhiteSpace(ctxtDisbursementUnits.Text.Trim()) && ctxtDisbursementType.Text.Trim() == "B")
            {
                double DisbUnit = Convert.ToDouble(string.IsNullOrWhiteSpace(ctxtDisbursementNav.Text.Trim()) ? "0" : ctxtDisbursementNav.Text);
                double DisburseRate = Convert.ToDouble(string.IsNullOrWhiteSpace(ctxtDisbursementRate.Text.Trim()) ? "0" : ctxtDisbursementRate.Text);
                ctxtDisbursementAmount.Text = string.Format("{0:0.00}", DisbUnit - DisburseRate);
            }
        }
        private void ctxtOthersAmount_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(ctxtOthersAmount.Text.Trim()))
            {
                // Each value is rounded to two places before it is added, so the running total
                // matches the amounts shown.
                totalChargesamount += Math.Round(Convert.ToDouble(ctxtOthersAmount.Text), 2);
                ctxtAmount.Text = string.Format("{0:0.00}", totalChargesamount);
            }
        }
        /// <summary>
        /// For type "B", the row total is units times rate, minus units times the displayed amount.
        /// For example, 10 units, rate 12.50 and amount 2.00 give 125 − 20 = 105.00. That value is
        /// shown for the row and added to totalDisbAmt. For other types the row total is blanked
        /// and the running total stays as it was.
        /// </summary>
        private void ctxtDisbursementAmount_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(ctxtDisbursementUnits.Text.Trim()) && ctxtDisbursementType.Text.Trim() == "B")
            {
                double DisbUnit = Convert.ToDouble(string.IsNullOrWhiteSpace(ctxtDisbursementUnits.Text.Trim()) ? "0" : ctxtDisbursementUnits.Text);
                double DisbRate = Convert.ToDouble(string.IsNullOrWhiteSpace(ctxtDisbursementRateAmt.Text.Trim()) ? "0" : ctxtDisbursementRateAmt.Text);
                double DisbAmt = DisbUnit * Convert.ToDouble(string.IsNullOrWhiteSpace(ctxtDisbursementAmount.Text.Trim()) ? "0" : ctxtDisbursementAmount.Text);

                // The row value is rounded before it is added, but the row text on the next line
                // is formatted from the unrounded value. Both show two decimals.
                totalDisbAmt += Math.Round((DisbUnit * DisbRate) - DisbAmt, 2);
                ctxtTotDisbAmount.Text = string.Format("{0:0.00}", (DisbUnit * DisbRate) - DisbAmt);
                ctxtRunningTotalDisb.Text = string.Format("{0:0.00}", totalDisbAmt);
            }
            else
            {
                ctxtTotDisbAmount.Text = "";
            }


        }
        private void GroupHeader3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            counter++;
        }
        private void ReportHeader_BeforePrint1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Tax is added to the same running total as the other charges, without rounding. It
            // only counts when the tax text is not blank.
            if (!string.IsNullOrWhiteSpace(ctxtTax.Text.Trim()))
            {
                double taxamt = Convert.ToDouble(string.IsNullOrWhiteSpace(ctxtTax.Text.Trim()) ? "0" : ctxtTax.Text);
                totalChargesamount += taxamt;
                ctxtAmount.Text = string.Format("{0:0.00}", totalChargesamount);
            }
        }
        private void ctxtTotCharges_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A zero total shows as blank instead of "0.00".
            if (totalChargesamount == 0)
                ctxtAmount.Text = string.Empty;
        }
        private void ctxtTotDisbAmount_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (totalDisbAmt == 0)
                ctxtRunningTotalDisb.Text = string.Empty;
        }
        /// <summary>
        /// Resetting both totals here keeps one group's sums out of the next group. Without it, the
        /// totals would carry over between parties.
        /// </summary>
        private void GroupFooter1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            totalChargesamount = 0.00;
            totalDisbAmt = 0.00;
        }
        private void ctxtDisbursementRateAmt_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string strType;
            // A unit value that parses to zero, such as "0.000", is left out of the label. That
            // gives "Rs.<rate> Per " with nothing after it.
            if (!string.IsNullOrWhiteSpace(ctxtSipUnits.Text))
            {
                Double tmpdisbunit1 = Convert.ToDouble(ctxtSipUnits.Text);
                string tmpUnit = tmpdisbunit1.ToString().Trim() == "0" ? "" : tmpdisbunit1.ToString().Trim();
                xrLabel16.Text = "Rs." + ctxtSipRate.Text + " Per " + tmpUnit;
            }
            if (!string.IsNullOrWhiteSpace(ctxtSipAmount.Text))
                xrLabel18.Text = "Part Sip - Rs." + ctxtSipAmount.Text;
            // Investment columns keep their values only for type "I". Any other type blanks them,
            // and a blank ctxtOthersAmount is then skipped by its own handler, so it adds nothing
            // to the charges total.
            strType = ctxtDisbursementType.Text.Trim();
            ctxtInvUnits.Text = strType == "I" ? ctxtInvUnits.Text : "";
            ctxtInvQuantity.Text = strType == "I" ? ctxtInvQuantity.Text : "";
            ctxtInvRate.Text = strType == "I" ? ctxtInvRate.Text : "";
            ctxtOthersAmount.Text = strType == "I" ? ctxtOthersAmount.Text : "";
        }
        private void TopMarginBand1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This mirrors the "I" case for disbursement columns: they are blanked unless the type
            // is "B". The other disbursement handlers test for a non-blank units text, so blanking
            // it also stops their sums.
            string strType = ctxtDisbursementType.Text.Trim();
            ctxtDisbursementUnits.Text = strType == "B" ? ctxtDisbursementUnits.Text : "";
            ctxtDisbursementRateAmt.Text = strType == "B" ? ctxtDisbursementRateAmt.Text : "";
            ctxtDisbursementAmount.Text = strType == "B" ? ctxtDisbursementAmount.Text : "";
            ctxtTotDisbAmount.Text = strType == "B" ? ctxtTotDisbAmount.Text : "";
        }
        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double totCharges = Convert.ToDouble(string.IsNullOrWhiteSpace(ctxtAmount.Text.Trim()) ? "0" : ctxtAmount.Text);
            double totDisb = Convert.ToDouble(string.IsNullOrWhiteSpace(ctxtRunningTotalDisb.Text.Trim()) ? "0" : ctxtRunningTotalDisb.Text);
            // If charges are greater than disbursements, the difference is shown as brokerage.
            // Otherwise it is shown as disbursement, and equal totals give "0.00" in that branch.
            // For example, charges 150.00 and disbursements 100.00 give Brokerage 50.00. The
            // reverse gives Disbursement 50.00.
            if (totCharges > totDisb)
            {
                ctxtBrokerage.Text = string.Empty;
                ctxtLbBrokerage.Text = "Brokerage";
                ctxtTotBroAmt.Text = string.Format("{0:0.00}", totCharges - totDisb);
                // Math.Abs is applied to the amount before GetNoInWords turns it into words.
                ctxtAmountInRs.Text = "IN WORDS : RUPEES " + GetNoInWords(Math.Abs(Convert.ToDouble(string.IsNullOrWhiteSpace(ctxtTotBroAmt.Text) ? "0" : ctxtTotBroAmt.Text)));
            }
            else
            {
                ctxtTotBroAmt.Text = string.Empty;
                ctxtLbBrokerage.Text = "Disbursement ";
                ctxtBrokerage.Text = string.Format("{0:0.00}", totDisb - totCharges);
                ctxtAmountInRs.Text = "IN WORDS : RUPEES " + GetNoInWords(Math.Abs(Convert.ToDouble(string.IsNullOrWhiteSpace(ctxtBrokerage.Text) ? "0" : ctxtBrokerage.Text)));
            }
        }
        private void ctxtMemberPAN_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // For these four firm numbers, the label is replaced with fixed text no matter what
            // value is bound to it.
            if (ParameterFirmCode.FirmNumber == "AC039"
                || ParameterFirmCode.FirmNumber == "AC040"
                ||  ParameterFirmCode.FirmNumber == "AC042"
                || ParameterFirmCode.FirmNumber == "AC048" )
            {
                this.xrLabel3.Text = "PAN No: XXXXX0000X";
            }
        }
        private void ctxtBankAC_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ParameterFirmCode.FirmNumber == "AC039"
                || ParameterFirmCode.FirmNumber == "AC040"
                ||  ParameterFirmCode.FirmNumber == "AC042"
                || ParameterFirmCode.FirmNumber == "AC048" )
            {
                this.xrLabel2.Text = "Bank A/c No.: 00000000000";
            }
        }
        private void ctxtGSTNO_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        private void ReportFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {


            // Clearing the label first stops the += below from adding to text left over from an
            // earlier print of this band.
            this.xrLabel14.Text = "";
            DataRow[] memRows;
            DataTable DT = DSDefaults.Tables["MemberBankDetails"].DefaultView.ToTable();
            // Single quotes in Party_Num are doubled so the DataTable.Select filter stays a valid
            // string literal. A null party number is matched as an empty string.
            memRows = DT.Select(" Party_Num = '" + (Party_Num ?? "").Replace("'", "''") + "'");
            // If several rows match, only the first one gives the name. If none match, the label
            // stays empty.
            if (memRows.Length > 0)
            {
                String Party_Name = memRows[0]["Party_Name"].ToString().Trim();
                this.xrLabel14.Text += Party_Name;
            }
        }
        private void ctxtGSTNO_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The Contains check keeps the "GST NO:" prefix from being added twice when this
            // handler runs again on text that already has it.
            ctxtGSTNO.Text = ctxtGSTNO.Text.Contains("GST NO:") ? ctxtGSTNO.Text : "GST NO:" + ctxtGSTNO.Text;
        }
        private void ctxtGSTNO_BeforePrint_2(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        private void ctxtDisbursementRate_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
    }
}
