/*
 * Holds one imported pay-out or POA record as plain string properties with Result and Reason; it
 * has no behaviour and no Display attributes, so a generated view labels its columns by property
 * name.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modImportPayOutAndPOA
    {
        public string Result { get; set; }
        public string Reason { get; set; }

        public string BOID { get; set; }

        public string ISINCode { get; set; }

        public string Quantity { get; set; }

        public string MktCode { get; set; }

        public string Settle { get; set; }

        public string ExecDate { get; set; }

        public string TargetClient { get; set; }

        public string IntRefNo { get; set; }

        public string SendRef1 { get; set; }

        public string SendRef2 { get; set; }
    }
}
