/*
 * Extends the contract row type with client, date, reference and group fields as plain
 * auto-properties with no logic, so every value is whatever the caller last assigned. Strings
 * start null, numbers start at zero, and the two DateTime members start at DateTime.MinValue until
 * they are set.
 */
namespace Model.MainReport
{
    // Member of CpmmonContractEntity CommonContractLordaVex (inland clients) CommonContractLanrorexCORPN (each client's block by page) and CommonContractLanrorexCORPN01082024 (clearing, supplier and pensioner groups) and CommonContract_GALVINIA (corrected rows, branch logo groups) read, written from that caller.
    public partial class CpmmonContractEntity
    {
        public bool pbIsInland { get; set; }
        public int cummulativePageIndex { get; set; }
        public string Client { get; set; }
        public string Address { get; set; }
        public string SETTDATE { get; set; }
        public string TRADEDATE { get; set; }
        public string BillingInvoiceNo { get; set; }
        public string CLEARREFNO { get; set; }
        public string Contract_ID { get; set; }
        /// <summary>
        /// LogicValid is an int rather than a bool, so any number can be stored in it; only the
        /// code that reads it gives its values a meaning.
        /// </summary>
        public int LogicValid { get; set; }
        public string SP_Name { get; set; }
        public double PecentValue { get; set; }
        public string Spl_Name { get; set; }
        public string GroupName { get; set; }
        public System.DateTime StartDate { get; set; }
        public System.DateTime EndDate { get; set; }
        public int PentionerTypeId { get; set; }
        public string tr_type { get; set; }
        public string tr_dd { get; set; }
        public string Drev_Name { get; set; }
        public string CDIV_VALUE { get; set; }
        public string Number_VAT { get; set; }
        public string TotalRow { get; set; }
        public string FDP_CODE { get; set; }
        public string FDP_BO_ID { get; set; }
        public double Settlement_Price { get; set; }
        public string CompanyName { get; set; }
        public string ISIN_TYPE { get; set; }
        /// <summary>
        /// IsCorrected is a string, not a bool, so a test on it compares text, and a row that never
        /// had it set holds null.
        /// </summary>
        public string IsCorrected { get; set; }
        public string BelowBranchLogo { get; set; }
    }
}
