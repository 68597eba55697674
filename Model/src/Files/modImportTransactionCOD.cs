/*
 * Holds one imported COD transaction row as plain strings, with LineNo, Result and Reason beside
 * the transaction fields.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modImportTransactionCOD
    {
        public string LineNo { get; set; }
        public string Reason { get; set; }

        public string Result { get; set; }

        public string DPMTTransactionNo { get; set; }

        public string TransactionDate { get; set; }

        public string ISINCode { get; set; }

        public string Quantity { get; set; }

        /// <summary>
        /// Unlike the other properties here, this one is hidden from automatically generated
        /// columns and fields.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string ErrorMessage { get; set; }
    }
}
