/*
 * Holds one client row from an imported response, with ClientBOID, the two names, Result and
 * Reason all kept as plain strings.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modImportResponseClientModfi
    {
        public string Reason { get; set; }
        public string ClientBOID { get; set; }

        public string ShortName { get; set; }

        public string ClientName { get; set; }

        public string Result { get; set; }
    }
}
