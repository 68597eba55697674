/*
 * Holds one imported pool record as plain strings, with Result and Reason beside the record
 * fields.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modImportPool
    {
        public string Result { get; set; }
        public string Reason { get; set; }

        public string BOID { get; set; }

        public string ISINCode { get; set; }

        public string ExecDate { get; set; }

        public string MktCd { get; set; }

        public string Settle { get; set; }

        /// <summary>
        /// OthCMBP, OthMkt and OthSettle sit beside MktCd and Settle as separate, unchecked
        /// strings.
        /// </summary>
        public string OthCMBP { get; set; }

        public string OthMkt { get; set; }

        public string OthSettle { get; set; }

        public string Quantity { get; set; }

        public string SendRefNo1 { get; set; }
    }
}
