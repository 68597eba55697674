/*
 * Two bindable classes for POA verification. modClientSpicePOAVerification is one result row: a BO
 * id and client name beside the LD firm number, client code and name, the integer POA values
 * labelled DP and LD, and a match/unmatch text. ClientSpicePOAVerificationParam derives from
 * MainReports.ReportBase rather than modBase. It carries the run inputs: a firm number, an update
 * flag, a connection string, a record filter and a file name. Both classes store every property
 * through SetValue under the property's own name.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;


namespace Model.Utility
{
    #region ======= modClientSpicePOAVerification =======



    public class modClientSpicePOAVerification : modBase<modClientSpicePOAVerification>
    {
        private string _CBOID;
        [Display(Name = "cboid")]
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }

        private string _CCLIENTNAME;
        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        private string _CLDFIRMNUMBER;
        [Display(Name = "cldfirmnumber")]
        public string CLDFIRMNUMBER
        {
            get { return _CLDFIRMNUMBER; }
            set { SetValue(ref _CLDFIRMNUMBER, value, "CLDFIRMNUMBER"); }
        }

        private string _CLDCLIENTCODE;
        [Display(Name = "cldclientcode")]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); }
        }

        private string _CLDCLIENTNAME;
        [Display(Name = "cldclientname")]
        public string CLDCLIENTNAME
        {
            get { return _CLDCLIENTNAME; }
            set { SetValue(ref _CLDCLIENTNAME, value, "CLDCLIENTNAME"); }
        }

        /// <summary>
        /// Both POA values are plain ints that start at 0, so an unset value reads as 0 rather than
        /// as missing.
        /// </summary>
        private int _NDPSPICEPOA;
        [Display(Name = "ndpspicepoa")]
        public int NDPSPICEPOA
        {
            get { return _NDPSPICEPOA; }
            set { SetValue(ref _NDPSPICEPOA, value, "NDPSPICEPOA"); }
        }


        private int _NLDSPICEPOA;
        [Display(Name = "nldspicepoa")]
        public int NLDSPICEPOA
        {
            get { return _NLDSPICEPOA; }
            set { SetValue(ref _NLDSPICEPOA, value, "NLDSPICEPOA"); }
        }



        /// <summary>
        /// The property name mixes case while its Display name is all lower case. Bindings must use
        /// the exact string CMATCHUnMATCH that is passed to SetValue.
        /// </summary>
        private string _CMATCHUnMATCH;
        [Display(Name = "cmatchunmatch")]
        public string CMATCHUnMATCH
        {
            get { return _CMATCHUnMATCH; }
            set { SetValue(ref _CMATCHUnMATCH, value, "CMATCHUnMATCH"); }
        }
    }
    /// <summary>
    /// Its SetValue calls depend on ReportBase offering the same (ref field, value, name) shape
    /// that modBase gives the row class.
    /// </summary>
    public class ClientSpicePOAVerificationParam : MainReports.ReportBase
    {
        private string _CLDFIRMNUMBER;
        [Display(Name = "cldfirmnumber")]
        public string CLDFIRMNUMBER
        {
            get { return _CLDFIRMNUMBER; }
            set { SetValue(ref _CLDFIRMNUMBER, value, "CLDFIRMNUMBER"); }
        }

        /// <summary>
        /// The Display name cupdatexistingldcode differs from the property name
        /// ISUPDATEXISTINGLDCODE, so a lookup must use the one that matches the kind of name it
        /// reads. The flag starts false.
        /// </summary>
        private bool _ISUPDATEXISTINGLDCODE;
        [Display(Name = "cupdatexistingldcode")]
        public bool ISUPDATEXISTINGLDCODE
        {
            get { return _ISUPDATEXISTINGLDCODE; }
            set { SetValue(ref _ISUPDATEXISTINGLDCODE, value, "ISUPDATEXISTINGLDCODE"); }
        }


        /// <summary>
        /// This is the only lower-camel property here. The exact casing cLDConnectString is the
        /// name SetValue receives.
        /// </summary>
        private string _cLDConnectString;
        [Display(Name = "cldconnectstring")]
        public string cLDConnectString
        {
            get { return _cLDConnectString; }
            set { SetValue(ref _cLDConnectString, value, "cLDConnectString"); }
        }
        /// <summary>
        /// CRECORDFITER and CFILENAME are free strings with no checking in this class.
        /// </summary>
        private string _CRECORDFITER;
        [Display(Name = "crecordfiter")]
        public string CRECORDFITER
        {
            get { return _CRECORDFITER; }
            set { SetValue(ref _CRECORDFITER, value, "CRECORDFITER"); }
        }
        private string _CFILENAME;
        [Display(Name = "cfilename")]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }
    }

    #endregion
}
