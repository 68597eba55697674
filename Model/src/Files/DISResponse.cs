/*
 * Holds one row of a DIS response as plain string properties, with no parsing or checks of its
 * own; the Display attributes give some properties readable labels for any view that reads
 * DataAnnotations metadata.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class DISResponse
    {
        [Display(Name = "Line No")]
        public string LineNo { get; set; }
        public string BatchNo { get; set; }

        public string InstructionType { get; set; }

        [Display(Name = "Instruction ID")]
        public string DISInstructionID { get; set; }

        /// <summary>
        /// This property has no Display attribute, so a label generator falls back to the raw
        /// property name.
        /// </summary>
        public string AcceptRejectFlag { get; set; }

        [Display(Name = "From Slip No")]
        public string FromSlipNo { get; set; }

        [Display(Name = "To Slip No")]
        public string ToSlipNo { get; set; }

        [Display(Name = "Error Code")]
        public string ErrorCode { get; set; }

        [Display(Name = "DIS Format")]
        public string DISFormat { get; set; }
    }
}
