/*
 * Holds one set of client and branch fields as properties on modBase<modPoaActivation>. Each
 * property is backed by a private field and is written only through the inherited SetValue, with
 * the property's own name passed as a literal string. Display attributes give each property a
 * lowercase label that mirrors its backing field. PoaActivationParam adds nothing to ReportBase,
 * so it carries only what that base defines.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports.Letters
{
    public class modPoaActivation : modBase<modPoaActivation>
    {
        /// <summary>
        /// INDEX is backed by _NINDEX, so its Display label is "nindex" rather than the property
        /// name, while the string given to SetValue is still "INDEX" to match the property.
        /// </summary>
        private int _NINDEX;
        [Display(Name = "nindex")]
        public int INDEX
        {
            get { return _NINDEX; }
            set { SetValue(ref _NINDEX, value, "INDEX"); }
        }

        /// <summary>
        /// Int32 and int are the same type, so NFIRMNUMBER starts at 0 when unset, while every
        /// String property in this class starts as null.
        /// </summary>
        private Int32 _NFIRMNUMBER;
        [Display(Name = "nfirmnumber")]
        public Int32 NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private String _CCLIENTBOID;
        [Display(Name = "cclientboid")]
        public String CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private String _CCLIENTNAME;
        [Display(Name = "cclientname")]
        public String CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// The four address lines are independent properties; nothing here joins them or requires a
        /// lower line to be filled only after a higher one.
        /// </summary>
        private String _CCLIENTADDRESS1;
        [Display(Name = "cclientaddress1")]
        public String CCLIENTADDRESS1 
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        private String _CCLIENTADDRESS2;
        [Display(Name = "cclientaddress2")]
        public String CCLIENTADDRESS2 
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        private String _CCLIENTADDRESS3;
        [Display(Name = "cclientaddress3")]
        public String CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        private String _CCLIENTADDRESS4;
        [Display(Name = "cclientaddress4")]
        public String CCLIENTADDRESS4 
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }

        private String _CCLIENTTELEPHONENO;
        [Display(Name = "cclienttelephoneno")]
        public String CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }

        private String _CCLIENTPINCODE;
        [Display(Name = "cclientpincode")]
        public String CCLIENTPINCODE 
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }

        private String _CBRANCHNAME;
        [Display(Name = "cbranchname")]
        public String CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }
    }

    /// <summary>
    /// This is an empty subclass; ReportBase resolves without a using directive because
    /// Model.MainReports encloses this namespace.
    /// </summary>
    public class PoaActivationParam : ReportBase
    {
    }
}
