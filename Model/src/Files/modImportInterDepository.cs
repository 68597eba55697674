/*
 * Holds one imported inter-depository record as string properties, with Result and Reason
 * alongside the record's own fields; nothing is parsed or checked here, so values such as Quantity
 * and ExecDate stay text.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modImportInterDepository
    {
        public string Result { get; set; }
        public string Reason { get; set; }

        public string BOID { get; set; }

        public string ISINCode { get; set; }

        public string Quantity { get; set; }

        public string MktCode { get; set; }

        public string Settlement { get; set; }

        public string ExecDate { get; set; }

        public string OtherClient { get; set; }

        public string InternalRefNo { get; set; }

        public string BORefNo { get; set; }

        public string SenderRefNo { get; set; }

        public string OtherSettlement { get; set; }
    }
}
