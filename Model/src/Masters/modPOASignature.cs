/*
 * Holds one power-of-attorney signature record: id, name, a signature id as text and the scanned
 * image as bytes. Each setter passes its field, the value and the property's name as a string to
 * the inherited SetValue.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Masters
{
    public class modPOASignature : Model.Settings.modBase<modPOASignature>
    {
        /// <summary>
        /// Backing fields and properties are interleaved out of step: _cPoaId is declared here, but
        /// the property that follows uses _cPoaName, which is declared after it.
        /// </summary>
        string _cPoaId;
        [Display(Name = "cpoaname")]
        public string cPoaName
        {
            get { return _cPoaName; }
            set { SetValue<string>(ref _cPoaName, value, "cPoaName"); }
        }
        string _cPoaName;

        [Display(Name = "cpoaid")]
        public string cPoaId
        {
            get { return _cPoaId; }
            set { SetValue<string>(ref _cPoaId, value, "cPoaId"); }
        }

        string _cSignatureId;
        [Display(Name = "csignatureid")]
        public string cSignatureId
        {
            get { return _cSignatureId; }
            set { SetValue<string>(ref _cSignatureId, value, "cSignatureId"); }
        }

        /// <summary>
        /// Only assigning a new array reaches SetValue; changing bytes inside the current array
        /// does not.
        /// </summary>
        byte[] _bScannedImage;
        [Display(Name = "bscannedimage")]
        public byte[] bScannedImage
        {
            get { return _bScannedImage; }
            set { SetValue<byte[]>(ref _bScannedImage, value, "bScannedImage"); }
        }
        
    }
}
