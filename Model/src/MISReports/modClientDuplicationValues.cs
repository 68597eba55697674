/*
 * Holds one client report row made up almost entirely of text: mobile and PAN numbers,
 * identifiers, a DP status description, branch, family and group codes, the holder, a
 * CDUPLICATEVALUE field and customer status and sub-status. Each property writes its private field
 * through the SetValue inherited from modBase, passing the field by reference and the property
 * name as a string literal. That literal is not checked by the compiler, so renaming a property
 * means updating its string by hand.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;
using Model.MainReports;

namespace Model.MISReports
{
    /// <summary>
    /// DACCOUNTOPENINGDATE is the only property that is not a string. The row carries no numeric
    /// fields, so values such as mobile and PAN numbers keep their exact text, leading zeros
    /// included.
    /// </summary>
    public class modClientDuplicationValues : modBase<modClientDuplicationValues>
    {
        private string _CMOBILENO;
        [Display(Name = "CMOBILENO")]
        public string CMOBILENO
        {
            get { return _CMOBILENO; }
            set { SetValue(ref _CMOBILENO, value, "CMOBILENO"); }
        }

        private string _CCLIENTBOID;
        /// <summary>
        /// The Display names equal the property names. A UI built from DisplayAttribute shows raw
        /// names like "CMOBILENO" as headers.
        /// </summary>
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CITPANNUMBER;
        [Display(Name = "CITPANNUMBER")]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

        /// <summary>
        /// Nullable, so a row with no opening date holds null. Use HasValue or GetValueOrDefault
        /// rather than .Value, which throws InvalidOperationException when the value is null.
        /// </summary>
        private DateTime? _DACCOUNTOPENINGDATE;
        [Display(Name = "DACCOUNTOPENINGDATE")]
        public DateTime? DACCOUNTOPENINGDATE
        {
            get { return _DACCOUNTOPENINGDATE; }
            set { SetValue(ref _DACCOUNTOPENINGDATE, value, "DACCOUNTOPENINGDATE"); }
        }

        private string _CLDCLIENTCODE;
        [Display(Name = "CLDCLIENTCODE")]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); }
        }

        private string _CDPSTATUSDESC;
        [Display(Name = "CDPSTATUSDESC")]
        public string CDPSTATUSDESC
        {
            get { return _CDPSTATUSDESC; }
            set { SetValue(ref _CDPSTATUSDESC, value, "CDPSTATUSDESC"); }
        }

        private string _CBRANCHCODE;
        [Display(Name = "CBRANCHCODE")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CFAMILYCODE;
        [Display(Name = "CFAMILYCODE")]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        private string _CGROUPCODE;
        [Display(Name = "CGROUPCODE")]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }

        private string _CHOLDER;
        [Display(Name = "CHOLDER")]
        public string CHOLDER
        {
            get { return _CHOLDER; }
            set { SetValue(ref _CHOLDER, value, "CHOLDER"); }
        }

        private string _CDUPLICATEVALUE;
        /// <summary>
        /// CDUPLICATEVALUE is a single string, and nothing in this class links it to any of the
        /// other fields. Which value it repeats depends entirely on whatever fills the row.
        /// </summary>
        [Display(Name = "CDUPLICATEVALUE")]
        public string CDUPLICATEVALUE
        {
            get { return _CDUPLICATEVALUE; }
            set { SetValue(ref _CDUPLICATEVALUE, value, "CDUPLICATEVALUE"); }
        }

        private string _CCUSTOMERSTATUS;
        [Display(Name = "CCUSTOMERSTATUS")]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }

        private string _CCUSTOMERSUBSTATUS;
        [Display(Name = "CCUSTOMERSUBSTATUS")]
        public string CCUSTOMERSUBSTATUS
        {
            get { return _CCUSTOMERSUBSTATUS; }
            set { SetValue(ref _CCUSTOMERSUBSTATUS, value, "CCUSTOMERSUBSTATUS"); }
        }
    }
}
