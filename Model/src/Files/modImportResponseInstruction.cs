/*
 * Holds one instruction row from an imported response as plain strings; it carries LineNo and
 * Result but no Reason property.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modImportResponseInstruction
    {
        public string LineNo { get; set; }
        public string InstructionID { get; set; }

        public string ISINCode { get; set; }

        public string ISINName { get; set; }

        public string IntRefNo { get; set; }

        public string Result { get; set; }
    }
}
