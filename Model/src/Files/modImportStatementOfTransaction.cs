/*
 * Holds one statement-of-transaction row as plain strings, pairing Result and Reason with the
 * transaction fields; DataAnnotations metadata labels the two transaction numbers and hides
 * ErrorMessage from generated views.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modImportStatementOfTransaction
    {
        public string Result { get; set; }
        public string Reason { get; set; }

        public string BOID { get; set; }

        public string Branch { get; set; }

        public string TranDate { get; set; }

        [Display(Name = "DPM TRAN NO")]
        public string DPMTranNo { get; set; }

        [Display(Name = "DM TRAN NO")]
        public string DMTranNo { get; set; }

        public string ISINCode { get; set; }

        public string DC { get; set; }

        public string Quantity { get; set; }

        public string CounterDP { get; set; }

        public string CounterBenID { get; set; }

        public string Settlement { get; set; }

        public string CCID { get; set; }

        public string CMBPID { get; set; }

        /// <summary>
        /// This property is excluded from automatically generated columns and fields, while code
        /// can still set and read it.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string ErrorMessage { get; set; }
    }
}
