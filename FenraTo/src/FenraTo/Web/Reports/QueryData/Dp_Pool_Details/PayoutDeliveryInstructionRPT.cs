/*
 * Fills in a payout delivery instruction report at print time. BeforePrint handlers read the
 * current data row through GetCurrentColumnValue, along with the printed values of xrLabel1 and
 * xrLabel6, and then set label texts and choose which tables and rows print. A Pmt_Type_Code of
 * "B" selects the bank set of tables (tableBankDetail, tableSwiftCodeDetailBank and their totals);
 * any other code selects the portal set (tablePurchasePrice, tableSwiftCodeDetail and their
 * totals). xrLabel6 holds two '|'-separated flags: the first shows the BO particulars and IMPS
 * rows, and the second swaps the plain tables for their SWIFT variants. Several handlers repeat
 * overlapping toggles from the same inputs, so where they differ, whichever runs last for a row
 * decides.
 */
using System;
using System.Web;
using BLL;
using SolvoRa.Report;

namespace FenraTo.Web.Reports.QueryData.Dp_Pool_Details
{
    /// <summary>
    /// Summary description for PayoutDeliveryInstructionRPT
    /// </summary>
    public partial class PayoutDeliveryInstructionRPT : ReportBase
    {
        /// <summary>
        /// Splits the '?'-separated value of xrLabel1 into a bank name and four address parts,
        /// picks the portal label text, and applies only the bank-side table toggles from xrLabel6.
        /// </summary>
        private void xrLabel7_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string Bank_CompanyAddress = Convert.ToString(xrLabel1.Value);
            // The split needs at least five parts or the indexing below throws. For example,
            // "Bank?A1?A2?City?Pin" gives the name "Bank" and the branch text "A1,A2,City,Pin",
            // and any parts after the fifth are dropped.
            string[] strArrayAddress = Bank_CompanyAddress.Split('?');

            lblBankName.Text = strArrayAddress[0];
            lblBankBranchAddress.Text = strArrayAddress[1] + "," + strArrayAddress[2] + "," + strArrayAddress[3] + "," + strArrayAddress[4];

            string payment_type_code = Convert.ToString(base.GetCurrentColumnValue("Pmt_Type_Code"));
            // For bank payments the portal label shows Bank_Name; otherwise it shows Portal and
            // Portal_Code joined with no separator.
            if (payment_type_code == "B") lblPortal.Text = Convert.ToString(base.GetCurrentColumnValue("Bank_Name")); else lblPortal.Text = Convert.ToString(base.GetCurrentColumnValue("Portal")) + Convert.ToString(base.GetCurrentColumnValue("Portal_Code"));

            string bank_conv = Convert.ToString(xrLabel6.Value);
            // Flags are compared with "true" exactly and case-sensitively, so "True" counts as
            // off. The value needs at least two parts or index 1 throws.
            string[] bank_conv_split = bank_conv.Split('|');

            if (payment_type_code == "B")
            {

                // With the second flag on, the plain bank detail and total tables are hidden and
                // the SWIFT variants are shown instead. Each pair is set opposite, so only one of
                // each prints.
                if (bank_conv_split[1] == "true")
                {
                    tableBankDetail.Visible = tableTotalPayableBank.Visible = false;
                    tableSwiftCodeDetailBank.Visible = tableSwiftTotalPayableBank.Visible = true;
                }
                else
                {
                    tableBankDetail.Visible = tableTotalPayableBank.Visible = true;
                    tableSwiftCodeDetailBank.Visible = tableSwiftTotalPayableBank.Visible = false;
                }
            }
            // Unlike the other handlers, this check sits outside the "B" test, so it sets the
            // bank-side BO and IMPS detail rows for every payment type.
            if (bank_conv_split[0] == "true")
            {
                rowBOParticularDetail.Visible = rowPortalIMPSDetail.Visible = true;
            }
            else
            {
                rowBOParticularDetail.Visible = rowPortalIMPSDetail.Visible = false;
            }

        }
        private void xrLabel25_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double amt = Convert.ToDouble(base.GetCurrentColumnValue("Deal_Purchase_Amt"));
            lblAmountInWords.Text = objBALInvestorPortal.GetNoInWords(amt);
        }
        /// <summary>
        /// Sets all table toggles for the current row. The "B" branch first hides the four portal
        /// tables, and the other branch hides the four bank tables. Each branch then chooses
        /// between plain and SWIFT tables and sets its own BO and IMPS rows.
        /// </summary>
        private void xrLabel6_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string bank_conv = Convert.ToString(xrLabel6.Value);
            string[] bank_conv_split = bank_conv.Split('|');

            string payment_type_code = Convert.ToString(base.GetCurrentColumnValue("Pmt_Type_Code"));
            if (payment_type_code == "B")
            {
                // Clearing the portal tables here means a bank row never prints portal tables,
                // whatever the flags say.
                tablePurchasePrice.Visible = tableSwiftCodeDetail.Visible = tableTotalPayable.Visible = tableSwiftTotalPayable.Visible = false;

                // Example: if xrLabel6 prints "false|true" for a "B" row, this branch shows the
                // SWIFT bank tables, and the BO and IMPS detail rows stay hidden below.
                if (bank_conv_split[1] == "true")
                {
                    // In SWIFT mode the SWIFT number label takes the Cust_A_C_No column, which
                    // prints only in the SWIFT tables.
                    lblSwiftNoBank.Text = Convert.ToString(base.GetCurrentColumnValue("Cust_A_C_No"));
                    tableBankDetail.Visible = tableTotalPayableBank.Visible = false;
                    tableSwiftCodeDetailBank.Visible = tableSwiftTotalPayableBank.Visible = true;
                }
                else
                {
                    tableBankDetail.Visible = tableTotalPayableBank.Visible = true;
                    tableSwiftCodeDetailBank.Visible = tableSwiftTotalPayableBank.Visible = false;
                }
                if (bank_conv_split[0] == "true")
                {
                    rowBOParticularDetail.Visible = rowPortalIMPSDetail.Visible = true;
                }
                else
                {
                    rowBOParticularDetail.Visible = rowPortalIMPSDetail.Visible = false;
                }
            }
            else
            {
                // Non-"B" payments never show the bank-side tables, so only the portal set is
                // decided below.
                tableBankDetail.Visible = tableTotalPayableBank.Visible = tableSwiftCodeDetailBank.Visible = tableSwiftTotalPayableBank.Visible = false;
                if (bank_conv_split[1] == "true")
                {
                    lblSwiftNo.Text = Convert.ToString(base.GetCurrentColumnValue("Cust_A_C_No"));
                    tablePurchasePrice.Visible = tableTotalPayable.Visible = false;
                    tableSwiftCodeDetail.Visible = tableSwiftTotalPayable.Visible = true;
                }
                else
                {
                    tablePurchasePrice.Visible = tableTotalPayable.Visible = true;
                    tableSwiftCodeDetail.Visible = tableSwiftTotalPayable.Visible = false;
                }
                if (bank_conv_split[0] == "true")
                {
                    rowBOParticulars.Visible = rowPortalIMPS.Visible = true;
                }
                else
                {
                    rowBOParticulars.Visible = rowPortalIMPS.Visible = false;
                }
                // Folio and scheme are joined with no separator, for example "123" and "AB" give
                // "123AB". Both folio labels get the same text so the same value shows whichever
                // table prints.
                lblDeal_Scheme_Folio_No.Text = Convert.ToString(base.GetCurrentColumnValue("Deal_Folio")) + Convert.ToString(base.GetCurrentColumnValue("Deal_Scheme"));
                lblDeal_Scheme_Folio_No_Bank.Text = Convert.ToString(base.GetCurrentColumnValue("Deal_Folio")) + Convert.ToString(base.GetCurrentColumnValue("Deal_Scheme"));
            }
        }
        /// <summary>
        /// Repeats xrLabel6_BeforePrint's toggles, except that its "B" branch does not hide the
        /// portal tables. It then fills lblRsInWords from Deal_Purchase_Amt.
        /// </summary>
        private void xrLabel14_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string bank_conv = Convert.ToString(xrLabel6.Value);
            string[] bank_conv_split = bank_conv.Split('|');

            string payment_type_code = Convert.ToString(base.GetCurrentColumnValue("Pmt_Type_Code"));
            if (payment_type_code == "B")
            {
                if (bank_conv_split[1] == "true")
                {
                    lblSwiftNoBank.Text = Convert.ToString(base.GetCurrentColumnValue("Cust_A_C_No"));
                    tableBankDetail.Visible = tableTotalPayableBank.Visible = false;
                    tableSwiftCodeDetailBank.Visible = tableSwiftTotalPayableBank.Visible = true;
                }
                else
                {
                    tableBankDetail.Visible = tableTotalPayableBank.Visible = true;
                    tableSwiftCodeDetailBank.Visible = tableSwiftTotalPayableBank.Visible = false;
                }
                if (bank_conv_split[0] == "true")
                {
                    rowBOParticularDetail.Visible = rowPortalIMPSDetail.Visible = true;
                }
                else
                {
                    rowBOParticularDetail.Visible = rowPortalIMPSDetail.Visible = false;
                }
            }
            else
            {
                // As in xrLabel6_BeforePrint, all four bank tables are cleared before the portal
                // choice is made.
                tableBankDetail.Visible = tableTotalPayableBank.Visible = tableSwiftCodeDetailBank.Visible = tableSwiftTotalPayableBank.Visible = false;
                if (bank_conv_split[1] == "true")
                {
                    lblSwiftNo.Text = Convert.ToString(base.GetCurrentColumnValue("Cust_A_C_No"));
                    tablePurchasePrice.Visible = tableTotalPayable.Visible = false;
                    tableSwiftCodeDetail.Visible = tableSwiftTotalPayable.Visible = true;
                }
                else
                {
                    tablePurchasePrice.Visible = tableTotalPayable.Visible = true;
                    tableSwiftCodeDetail.Visible = tableSwiftTotalPayable.Visible = false;
                }
                if (bank_conv_split[0] == "true")
                {
                    rowBOParticulars.Visible = rowPortalIMPS.Visible = true;
                }
                else
                {
                    rowBOParticulars.Visible = rowPortalIMPS.Visible = false;
                }
                lblDeal_Scheme_Folio_No.Text = Convert.ToString(base.GetCurrentColumnValue("Deal_Folio")) + Convert.ToString(base.GetCurrentColumnValue("Deal_Scheme"));
                lblDeal_Scheme_Folio_No_Bank.Text = Convert.ToString(base.GetCurrentColumnValue("Deal_Folio")) + Convert.ToString(base.GetCurrentColumnValue("Deal_Scheme"));

            }
            // The amount is read from the current row after the toggles, so the words match
            // whichever table is now visible.
            double amt = Convert.ToDouble(base.GetCurrentColumnValue("Deal_Purchase_Amt"));
            lblRsInWords.Text = objBALInvestorPortal.GetNoInWords(amt);


        }
        /// <summary>
        /// Same logic as xrLabel14_BeforePrint. It writes the words form of Deal_Purchase_Amt into
        /// two labels instead of lblRsInWords.
        /// </summary>
        private void xrLabel1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string bank_conv = Convert.ToString(xrLabel6.Value);
            string[] bank_conv_split = bank_conv.Split('|');

            string payment_type_code = Convert.ToString(base.GetCurrentColumnValue("Pmt_Type_Code"));

            if (payment_type_code == "B")
            {
                if (bank_conv_split[1] == "true")
                {
                    lblSwiftNoBank.Text = Convert.ToString(base.GetCurrentColumnValue("Cust_A_C_No"));
                    tableBankDetail.Visible = tableTotalPayableBank.Visible = false;
                    tableSwiftCodeDetailBank.Visible = tableSwiftTotalPayableBank.Visible = true;
                }
                else
                {
                    tableBankDetail.Visible = tableTotalPayableBank.Visible = true;
                    tableSwiftCodeDetailBank.Visible = tableSwiftTotalPayableBank.Visible = false;
                }
                if (bank_conv_split[0] == "true")
                {
                    rowBOParticularDetail.Visible = rowPortalIMPSDetail.Visible = true;
                }
                else
                {
                    rowBOParticularDetail.Visible = rowPortalIMPSDetail.Visible = false;
                }
            }
            else
            {
                tableBankDetail.Visible = tableTotalPayableBank.Visible = tableSwiftCodeDetailBank.Visible = tableSwiftTotalPayableBank.Visible = false;
                if (bank_conv_split[1] == "true")
                {
                    lblSwiftNo.Text = Convert.ToString(base.GetCurrentColumnValue("Cust_A_C_No"));
                    tablePurchasePrice.Visible = tableTotalPayable.Visible = false;
                    tableSwiftCodeDetail.Visible = tableSwiftTotalPayable.Visible = true;
                }
                else
                {
                    tablePurchasePrice.Visible = tableTotalPayable.Visible = true;
                    tableSwiftCodeDetail.Visible = tableSwiftTotalPayable.Visible = false;
                }
                if (bank_conv_split[0] == "true")
                {
                    rowBOParticulars.Visible = rowPortalIMPS.Visible = true;
                }
                else
                {
                    rowBOParticulars.Visible = rowPortalIMPS.Visible = false;
                }
                lblDeal_Scheme_Folio_No.Text = Convert.ToString(base.GetCurrentColumnValue("Deal_Folio")) + Convert.ToString(base.GetCurrentColumnValue("Deal_Scheme"));
                lblDeal_Scheme_Folio_No_Bank.Text = Convert.ToString(base.GetCurrentColumnValue("Deal_Folio")) + Convert.ToString(base.GetCurrentColumnValue("Deal_Scheme"));
            }
            double amt = Convert.ToDouble(base.GetCurrentColumnValue("Deal_Purchase_Amt"));
            // Chained assignment puts the same returned string into both the portal and the bank
            // words labels.
            lblTotalAmountInWords.Text = lblAmountInWordsBank.Text = objBALInvestorPortal.GetNoInWords(amt);
        }
        /// <summary>
        /// Sets the same two labels as the end of xrLabel1_BeforePrint, using the row that is
        /// current when this label prints.
        /// </summary>
        private void lblTotalAmountInWords_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double amt = Convert.ToDouble(base.GetCurrentColumnValue("Deal_Purchase_Amt"));
            lblTotalAmountInWords.Text = lblAmountInWordsBank.Text = objBALInvestorPortal.GetNoInWords(amt);
        }
    }
}
