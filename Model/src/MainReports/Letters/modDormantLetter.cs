/*
 * Holds one row of dormant-letter data: the client's identifiers and name, a status description,
 * branch and family names, an integer value, an open date, and a four-line address with pincode
 * and telephone. Every property follows one pattern. The getter returns the private backing field,
 * and the setter writes it through the inherited SetValue, passing the property name as a string
 * literal. The class passes itself as modBase's type argument, so any members modBase types by
 * that parameter are typed as modDormantLetter. There is no constructor or other logic here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.Letters
{
    public class modDormantLetter : modBase<modDormantLetter>
    {
        #region Private Variables

        /// <summary>
        /// Until a setter runs, every field keeps its language default: 0 for the ints and null for
        /// the strings and the date.
        /// </summary>
        private int _INDEX;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CDPSTATUSDESCRIPTION;
        private string _CBRANCHNAME;
        private string _CFAMILYNAME;
        private int _NVALUE;
        /// <summary>
        /// Nullable, so a row with no open date holds null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _DOPENDATE;
        private string _CCLIENTADDRESS1;
        private string _CCLIENTADDRESS2;
        private string _CCLIENTADDRESS3;
        private string _CCLIENTADDRESS4;
        private string _CCLIENTPINCODE;
        private string _CCLIENTTELEPHONENO;

        #endregion

        #region  Public Variables

        /// <summary>
        /// INDEX is the only property whose Display name is written in upper case. Every other
        /// property uses the lower-case form of its own name.
        /// </summary>
        [Display(Name = "INDEX")]
        public int INDEX
        {
            get { return _INDEX; }
            // The third argument repeats the property name as a plain literal rather than nameof,
            // so renaming a property means updating this string by hand.
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        [Display(Name = "cdpstatusdescription")]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }

        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        [Display(Name = "cfamilyname")]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        /// <summary>
        /// An int, so any value assigned here must already be a whole number within Int32 range.
        /// </summary>
        [Display(Name = "nvalue")]
        public int NVALUE
        {
            get { return _NVALUE; }
            set { SetValue(ref _NVALUE, value, "NVALUE"); }
        }

        [Display(Name = "dopendate")]
        public DateTime? DOPENDATE
        {
            get { return _DOPENDATE; }
            set { SetValue(ref _DOPENDATE, value, "DOPENDATE"); }
        }


        /// <summary>
        /// The address is kept as four separate strings. Any of them may be null, and nothing in
        /// this class joins, trims or validates them.
        /// </summary>
        [Display(Name = "cclientaddress1")]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        [Display(Name = "cclientaddress2")]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        [Display(Name = "cclientaddress3")]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        [Display(Name = "cclientaddress4")]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }

        /// <summary>
        /// Stored as a string, so leading zeros in a pincode are kept as entered.
        /// </summary>
        [Display(Name = "cclientpincode")]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }


        /// <summary>
        /// The telephone number is also a string, so any punctuation or spacing in it is kept as
        /// given.
        /// </summary>
        [Display(Name = "cclienttelephoneno")]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }
        #endregion

    }
}
