/*
 * Two property bags for client account verification. modClientAccountVerification is one result
 * row: a CBOID and client name, the CLD-prefixed firm number, client code and client name, a
 * branch, a family, a source file name and a match value. ClientAccountVerificationParam holds the
 * inputs for one run. Every property setter passes its own property name to SetValue. Each Display
 * attribute gives a lower-case name that matches the property.
 */
using Model.MainReports;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Utility.Addon
{
    public class modClientAccountVerification : modBase<modClientAccountVerification>
    {

        string _CBOID;
        string _CCLIENTNAME;
        string _CLDFIRMNUMBER;
        string _CLDCLIENTCODE;
        string _CLDCLIENTNAME;
        string _CFILENAME;
        /// <summary>
        /// _CBRANCHNAME and _CFAMILYNAME are public, so code can assign them directly without going
        /// through SetValue. Use the CBRANCHNAME and CFAMILYNAME properties when the SetValue path
        /// should run.
        /// </summary>
        public string _CBRANCHNAME;
        public string _CFAMILYNAME;
        /// <summary>
        /// The property keeps the lower-case c prefix, and that exact spelling, cMatchUnMatch, is
        /// the name passed to SetValue.
        /// </summary>
        string _cMatchUnMatch;

        [Display(Name = "cboid")]
        public string CBOID { get { return _CBOID; } set { SetValue(ref _CBOID, value, "CBOID"); } }
        [Display(Name = "cclientname")]
        public string CCLIENTNAME { get { return _CCLIENTNAME; } set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); } }
        [Display(Name = "cldfirmnumber")]
        public string CLDFIRMNUMBER { get { return _CLDFIRMNUMBER; } set { SetValue(ref _CLDFIRMNUMBER, value, "CLDFIRMNUMBER"); } }
        [Display(Name = "cldclientcode")]
        public string CLDCLIENTCODE { get { return _CLDCLIENTCODE; } set { SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); } }
        [Display(Name = "cldclientname")]
        public string CLDCLIENTNAME { get { return _CLDCLIENTNAME; } set { SetValue(ref _CLDCLIENTNAME, value, "CLDCLIENTNAME"); } }
        [Display(Name = "cfilename")]
        public string CFILENAME { get { return _CFILENAME; } set { SetValue(ref _CFILENAME, value, "CFILENAME"); } }
        [Display(Name = "cbranchname")]
        public string CBRANCHNAME { get { return _CBRANCHNAME; } set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); } }
        [Display(Name = "cfamilyname")]
        public string CFAMILYNAME { get { return _CFAMILYNAME; } set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); } }
        [Display(Name = "cmatchunmatch")]
        public string cMatchUnMatch { get { return _cMatchUnMatch; } set { SetValue(ref _cMatchUnMatch, value, "cMatchUnMatch"); } }
    }

    /// <summary>
    /// Run inputs derive from ReportBase, while the row type above derives from modBase.
    /// </summary>
    public class ClientAccountVerificationParam : ReportBase
    {
        string _CLDFIRMNUMBER;
        /// <summary>
        /// A bool that is false until a caller sets it.
        /// </summary>
        bool _ISUPDATEXISTINGLDCODE;
        /// <summary>
        /// The connection string is held as plain text through SetValue, and nothing here checks or
        /// parses it.
        /// </summary>
        string _cLDConnectString;
        string _CRECORDFITER;
        string _CFILENAME;

        [Display(Name = "cldfirmnumber")]
        public string CLDFIRMNUMBER { get { return _CLDFIRMNUMBER; } set { SetValue(ref _CLDFIRMNUMBER, value, "CLDFIRMNUMBER"); } }
        [Display(Name = "cupdatexistingldcode")]
        public bool ISUPDATEXISTINGLDCODE { get { return _ISUPDATEXISTINGLDCODE; } set { SetValue(ref _ISUPDATEXISTINGLDCODE, value, "ISUPDATEXISTINGLDCODE"); } }
        /// <summary>
        /// Both the property and its Display name are spelled CRECORDFITER, so any binding or
        /// lookup by name must use that spelling.
        /// </summary>
        [Display(Name = "crecordfiter")]
        public string CRECORDFITER { get { return _CRECORDFITER; } set { SetValue(ref _CRECORDFITER, value, "CRECORDFITER"); } }
        [Display(Name = "cfilename")]
        public string CFILENAME { get { return _CFILENAME; } set { SetValue(ref _CFILENAME, value, "CFILENAME"); } }
        [Display(Name = "cldconnectstring")]
        public string cLDConnectString { get { return _cLDConnectString; } set { SetValue(ref _cLDConnectString, value, "cLDConnectString"); } }

    }
}
