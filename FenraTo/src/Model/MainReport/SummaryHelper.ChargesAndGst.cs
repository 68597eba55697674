/*
 * Adds labels and double amounts to SummaryHelper. The [Serializable] on the main declaration
 * covers these members too, because attributes on partial parts apply to the one merged type.
 * Amounts start at 0, so an unset tax reads as zero.
 */
namespace Model.MainReport
{
    // Members of SummaryHelper the contract-note variants (CommonContractLanrorex*, CommonContractLordaVex, …) set and
    // their summary sub-reports read, written from those callers.
    public partial class SummaryHelper
    {
        public string Exch_BT_Product { get; set; }
        public string BookType { get; set; }
        public string TradingCode { get; set; }
        public string ContractNumber { get; set; }
        public double SCB { get; set; }
        public double FOOtherChrgs { get; set; }
        public double FOServiceTax { get; set; }
        public double CFTotalMCX { get; set; }
        public double TotalPlusGSTMCX { get; set; }
        public double TotalPlusGSTCHOLA { get; set; }
        public double ServTaxOnTrans { get; set; }
        public double RoundDiff { get; set; }
        /// <summary>
        /// N1_ and N2_ each hold a CGST, SGST, IGST and UGST double, and nothing here keeps the two
        /// sets in step.
        /// </summary>
        public double N1_CGST { get; set; }
        public double N1_SGST { get; set; }
        public double N1_IGST { get; set; }
        public double N1_UGST { get; set; }
        public double N2_CGST { get; set; }
        public double N2_SGST { get; set; }
        public double N2_IGST { get; set; }
        public double N2_UGST { get; set; }
    }
}
