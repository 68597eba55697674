/*
 * Holds one imported inter-settlement record as plain strings, pairing a Result and Reason with
 * the record fields.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modImportInterSettlement
    {
        public string Result { get; set; }
        public string Reason { get; set; }

        public string BOID { get; set; }

        public string ISINCode { get; set; }

        public string ExecDate { get; set; }

        /// <summary>
        /// The From and To market and settlement values are separate strings; nothing here ties
        /// them together or checks them.
        /// </summary>
        public string FromMkt { get; set; }

        public string FromSettle { get; set; }

        public string ToMkt { get; set; }

        public string ToSettle { get; set; }

        public string Quantity { get; set; }

        public string IntRefNo { get; set; }

        public string SendRefNo1 { get; set; }

        public string SendRefNo2 { get; set; }
    }
}
