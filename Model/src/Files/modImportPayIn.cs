/*
 * Holds one imported pay-in record as plain string properties, with Result and Reason beside the
 * record fields.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modImportPayIn
    {
        public string Result { get; set; }
        public string Reason { get; set; }

        public string BOID { get; set; }

        public string ISINCode { get; set; }

        /// <summary>
        /// Quantity and ExecDate are kept as raw text, so any numeric or date handling has to
        /// happen wherever the object is read.
        /// </summary>
        public string Quantity { get; set; }

        public string MktCode { get; set; }

        public string Settlement { get; set; }

        public string ExecDate { get; set; }

        public string OtherDPID { get; set; }

        public string SerialNo { get; set; }

        public string IntRefNo { get; set; }

        public string BORefNo { get; set; }
    }
}
