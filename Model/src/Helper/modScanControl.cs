/*
 * Holds one scan-control entry: a DP reference number, BOID, client name, POA, a scanned marker,
 * document and image file names, a slip number, an action string and a FormType. Every value
 * except MyFormType is a string, cIsScanned included. Each property is stored through the
 * inherited SetValue under its own name.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Helper
{
	public class modScanControl : modBase<modScanControl>
    {
        private string _cDPRefNo;
        private string _cBOID;
        private string _cClientName;
        private string _cPOA;
        /// <summary>
        /// This is kept as a string, not a bool, and this class places no limit on its values, so
        /// its encoding is set by whoever fills it.
        /// </summary>
        private string _cIsScanned;
        private string _cFileName;
        /// <summary>
        /// This is separate from _cFileName, so one entry can name a document file and an image
        /// file independently.
        /// </summary>
        private string _cImageFileName;
        private string _cSlipNo;
        private string _cAction;
        /// <summary>
        /// The field name differs from its property, MyFormType; the SetValue name literal and the
        /// Display name follow the property, not the field.
        /// </summary>
        private FormType _FormType;

        [Display(Name = "cdprefno")]
        public string cDPRefNo 
        {
            get { return _cDPRefNo; }
            set { SetValue(ref _cDPRefNo, value, "cDPRefNo"); }
        }
        [Display(Name = "cboid")]
        public string cBOID
        {
            get { return _cBOID; }
            set { SetValue(ref _cBOID, value, "cBOID"); }
        }
        [Display(Name = "cclientname")]
        public string cClientName
        {
            get { return _cClientName; }
            set { SetValue(ref _cClientName, value, "cClientName"); }
        }
        [Display(Name = "cpoa")]
        public string cPOA
        {
            get { return _cPOA; }
            set { SetValue(ref _cPOA, value, "cPOA"); }
        }
        [Display(Name = "cisscanned")]
        public string cIsScanned
        {
            get { return _cIsScanned; }
            set { SetValue(ref _cIsScanned, value, "cIsScanned"); }
        }
        [Display(Name = "cfilename")]
        public string cFileName 
        {
            get { return _cFileName; }
            set { SetValue(ref _cFileName, value, "cFileName"); }
        }
        [Display(Name = "cimagefilename")]
        public string cImageFileName 
        {
            get { return _cImageFileName; }
            set { SetValue(ref _cImageFileName, value, "cImageFileName"); }
        }
        [Display(Name = "cslipno")]
        public string cSlipNo 
        {
            get { return _cSlipNo; }
            set { SetValue(ref _cSlipNo, value, "cSlipNo"); }
        }
        [Display(Name = "caction")]
        public string cAction 
        {
            get { return _cAction; }
            set { SetValue(ref _cAction, value, "cAction"); }
        }
        /// <summary>
        /// _FormType is never initialised here, so a new instance holds the default value of
        /// FormType until this setter runs.
        /// </summary>
        [Display(Name = "myformtype")]
        public FormType MyFormType
        {
            get { return _FormType; }
            set { SetValue(ref _FormType, value, "MyFormType"); }
        }

    }
}
