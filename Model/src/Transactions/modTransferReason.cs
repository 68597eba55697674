/*
 * Holds one transfer reason entry on modBase<modTransferReason>: a file type, a numeric reason
 * code and two descriptions. Each setter passes its own property name to the inherited SetValue.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Xml.Serialization;

namespace Model.Transactions
{
    public class modTransferReason:modBase<modTransferReason>
    {
        [Display(Name="nfiletype")]
        public int NFILETYPE
        {
            get
            {
                return _NFILETYPE;
            }
            set
            {
                SetValue(ref _NFILETYPE, value, "NFILETYPE");
            }
        }
        private int _NFILETYPE = 0;

        [Display(Name = "nreasoncode")]
        public int NREASONCODE
        {
            get
            {
                return _NREASONCODE;
            }
            set
            {
                SetValue(ref _NREASONCODE, value, "NREASONCODE");
            }
        }
        /// <summary>
        /// A new instance starts with file type 0 and reason code 1, not 0, so an untouched object
        /// already carries reason code 1.
        /// </summary>
        private int _NREASONCODE = 1;

        [Display(Name = "creasondescription")]
        public string CREASONDESCRIPTION
        {
            get
            {
                return _CREASONDESCRIPTION;
            }
            set
            {
                SetValue(ref _CREASONDESCRIPTION, value, "CREASONDESCRIPTION");
            }
        }
        private string _CREASONDESCRIPTION;
        
        /// <summary>
        /// COTHERREASONDESCRIPTION is stored apart from CREASONDESCRIPTION, and setting one leaves
        /// the other as it was.
        /// </summary>
        [Display(Name="creasondescription")]
        public string COTHERREASONDESCRIPTION
        {
            get { return _COTHERREASONDESCRIPTION; }
            set { SetValue(ref _COTHERREASONDESCRIPTION, value, "COTHERREASONDESCRIPTION"); }
        }
        private string _COTHERREASONDESCRIPTION;
    }
}
