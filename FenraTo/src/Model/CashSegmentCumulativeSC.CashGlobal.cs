/*
 * Adds report columns to the partial CashSegmentCumulativeSC. Together with its other parts it
 * compiles to one class, so the [Serializable] on the base part covers these members too. Codes
 * and headings are strings, and amounts are decimal.
 */
namespace Model
{
    /// <summary>Columns of the cash segment global report rows (CashSegGlobalReport) as its bindings and groups name them.</summary>
    public partial class CashSegmentCumulativeSC
    {
        /// <summary>
        /// GROUPCODE and SPU_GROUPCODE are separate columns; setting one leaves the other null.
        /// </summary>
        public string GROUPCODE { get; set; }
        public string SPU_GROUPCODE { get; set; }
        public string SPU_CLTCODE { get; set; }
        public string SM_NAME { get; set; }
        public string SM_CD { get; set; }
        public string HEADING2 { get; set; }
        public string HEADING3 { get; set; }
        public string HEADING7 { get; set; }
        public string HEADING12 { get; set; }
        public string HEADING13 { get; set; }
        /// <summary>
        /// Decimal amounts default to 0, so an unset column adds nothing to a group total.
        /// </summary>
        public decimal NETPOSNBASIS { get; set; }
        public decimal PaymentDisp { get; set; }
        public decimal PayoutDisp { get; set; }
        public decimal TOOPNCASH { get; set; }
        public decimal ELADJBAL { get; set; }
        public decimal CMPAYAMT { get; set; }
        public decimal SNGAMT { get; set; }
        public decimal SNOAMT { get; set; }
        public decimal CTSBAL { get; set; }
        public decimal TOSNRMCF { get; set; }
        public decimal TOCLSCASH { get; set; }
        public decimal TOFINCF { get; set; }
        public decimal TOELADJCF { get; set; }
        public decimal TOSNGANBKCF { get; set; }
        public decimal TOSNOMBKCF { get; set; }
        public decimal TCTSCREDITAMT { get; set; }
    }
}
