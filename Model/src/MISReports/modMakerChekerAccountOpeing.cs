/*
 * Row model for a maker-checker report on account opening. It holds the client's BOID and name, a
 * DP internal reference, branch and family codes, the opening date, a DP status description and
 * the maker and checker names. Its Display names are readable labels such as Client BOID, while
 * several sibling models use raw column names. Each setter hands its field by reference to
 * modBase's SetValue with the property name.
 */
using System;

using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    public class modMakerChekerAccountOpeing : modBase<modMakerChekerAccountOpeing>
    {
        /// <summary>
        /// The BOID is held as a string, so leading zeros and non-digit characters are kept exactly
        /// as assigned.
        /// </summary>
        string _CCLIENTBOID;
        [Display(Name = "Client BOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue<string>(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        string _CCLIENTNAME;
        [Display(Name = "Client Name")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue<string>(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        string _CDPINTERNALREFERENCENO;
        [Display(Name = "DP Internal Reference No")]
        public string CDPINTERNALREFERENCENO
        {
            get { return _CDPINTERNALREFERENCENO; }
            set { SetValue<string>(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO"); }
        }
        string _CBRANCHCODE;
        [Display(Name = "Branch Code")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue<string>(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }
        string _CFAMILYCODE;
        [Display(Name = "Family Code")]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue<string>(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }
        /// <summary>
        /// Non-nullable, so an unset opening date reads as DateTime.MinValue (1 January 0001).
        /// </summary>
        DateTime _DACCOUNTOPENINGDATE;
        [Display(Name = "Account Opening Date")]
        public DateTime DACCOUNTOPENINGDATE
        {
            get { return _DACCOUNTOPENINGDATE; }
            set { SetValue<DateTime>(ref _DACCOUNTOPENINGDATE, value, "DACCOUNTOPENINGDATE"); }
        }
        string _CDPSTATUSDESCRIPTION;
        [Display(Name = "DP Status Description")]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue<string>(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }

        /// <summary>
        /// The maker and checker names are independent strings; this class applies no rule relating
        /// them.
        /// </summary>
        string _CMAKER;
        [Display(Name = "Maker")]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue<string>(ref _CMAKER, value, "CMAKER"); }
        }

        string _CCHECKER;
        [Display(Name = "Checker")]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue<string>(ref _CCHECKER, value, "CCHECKER"); }
        }
    }
}
