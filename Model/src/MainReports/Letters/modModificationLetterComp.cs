/*
 * Groups a client's header data with a list of modModificationLetter rows: index, identifiers,
 * name, four address lines, pincode, email, two format flags and the detail list. Each property
 * reads its backing field and writes it through the inherited SetValue, and the class names itself
 * as modBase's type argument. Only INDEX carries a Display attribute.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.Letters
{
    public class modModificationLetterComp : modBase<modModificationLetterComp>
    {
        private int _INDEX;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CCLIENTADDRESS1;
        private string _CCLIENTADDRESS2;
        private string _CCLIENTADDRESS3;
        private string _CCLIENTADDRESS4;
        /// <summary>
        /// PINCODE and EMAIL drop the C prefix that the other string fields use, so code matching
        /// by name must use these exact names.
        /// </summary>
        private string _PINCODE;
        private string _EMAIL;
        /// <summary>
        /// Both flags default to false, and nothing here stops both from being true at once.
        /// </summary>
        private bool _AnnexureFormat;
        private bool _CoveringLetter;
        /// <summary>
        /// Null until a list is assigned. Adding or removing items on the assigned list does not
        /// pass through the setter; only replacing the whole list does.
        /// </summary>
        private List<modModificationLetter> _CLIENTMODDETAILS;

        [Display(Name = "INDEX")]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }

        public string PINCODE
        {
            get { return _PINCODE; }
            set { SetValue(ref _PINCODE, value, "PINCODE"); }
        }

        public string EMAIL
        {
            get { return _EMAIL; }
            set { SetValue(ref _EMAIL, value, "EMAIL"); }
        }

        public bool AnnexureFormat
        {
            get { return _AnnexureFormat; }
            set { SetValue(ref _AnnexureFormat, value, "AnnexureFormat"); }
        }

        public bool CoveringLetter
        {
            get { return _CoveringLetter; }
            set { SetValue(ref _CoveringLetter, value, "CoveringLetter"); }
        }

        public List<modModificationLetter> CLIENTMODDETAILS
        {
            get { return _CLIENTMODDETAILS; }
            set { SetValue(ref _CLIENTMODDETAILS, value, "CLIENTMODDETAILS"); }
        }
    }
}
