/*
 * Signature record for a client BO id under a firm number. FirmNumber and ClientBOId go through
 * the inherited SetValue. The two image byte arrays are auto-properties that bypass it, and both
 * share the same display name.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Masters
{
    public class modSignature : Settings.modBase<modSignature>
    {
        string _ClientBOId;
        [Display(Name = "firmnumber")]
        public int FirmNumber
        {
            get { return _FirmNumber; }
            set { SetValue(ref _FirmNumber, value, "FirmNumber"); }
        }
        int _FirmNumber;

        [Display(Name = "ClientBOId")]
        public string ClientBOId
        {
            get { return _ClientBOId; }
            set { SetValue(ref _ClientBOId, value, "ClientBOId"); }
        }

        [Display(Name = "iMAGE fILE")]
        public byte[] PSCANNEDIMAGEBO { get; set; }

        [Display(Name = "iMAGE fILE")]
        public byte[] PSCANNEDIMAGEPOA { get; set; }
    }
    
}
