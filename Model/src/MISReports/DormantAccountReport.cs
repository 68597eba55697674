/*
 * Defines a dormant-account row and an empty parameter type. The row holds a client id, a client
 * name and a branch code as strings, two dates, two int day counts and a CDORMANT string, each
 * stored through SetValue with its own property name. The parameter type adds nothing to
 * ReportBase.
 */
using Model.MainReports;
using Model.Settings;
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    public class modDormantAccountReport:modBase<modDormantAccountReport>
    {
        string _CCLIENTBOID;
        /// <summary>
        /// Display names in this class are the lowercase property names.
        /// </summary>
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }
            set
            {
                SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }
        string _CCLIENTNAME;
        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }
            set
            {
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }
        string _CBRANCHCODE;
        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get
            {
                return _CBRANCHCODE;
            }
            set
            {
                SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE");
            }
        }
        /// <summary>
        /// Both dates are non-nullable, so a row that lacks one reads as DateTime.MinValue.
        /// </summary>
        DateTime _DTRANBEFORE;
         [Display(Name = "dtranbefore")]
        public DateTime DTRANBEFORE
        {
            get
            {
                return _DTRANBEFORE;
            }
            set
            {
                SetValue(ref _DTRANBEFORE, value, "DTRANBEFORE");
            }
        }
        DateTime _DCURRENTPERIOD;
         [Display(Name = "dcurrentperiod")]
        public DateTime DCURRENTPERIOD
        {
            get
            {
                return _DCURRENTPERIOD;
            }
            set
            {
                SetValue(ref _DCURRENTPERIOD, value, "DCURRENTPERIOD");
            }
        }
        /// <summary>
        /// NDAYS and NDORMANTDAYS are set independently. The class doesn't derive either one from
        /// the dates or from the other, so a caller that needs them consistent has to set each of
        /// them.
        /// </summary>
        int _NDAYS;
         [Display(Name = "ndays")]
        public int NDAYS
        {
            get
            {
                return _NDAYS;
            }
            set
            {
                SetValue(ref _NDAYS, value, "NDAYS");
            }
        }
        int _NDORMANTDAYS;
         [Display(Name = "ndormantdays")]
        public int NDORMANTDAYS
        {
            get
            {
                return _NDORMANTDAYS;
            }
            set
            {
                SetValue(ref _NDORMANTDAYS, value, "NDORMANTDAYS");
            }
        }
        /// <summary>
        /// Held as a string rather than a bool, so any text is accepted.
        /// </summary>
        string _CDORMANT;
         [Display(Name = "cdormant")]
        public string CDORMANT
        {
            get
            {
                return _CDORMANT;
            }
            set
            {
                SetValue(ref _CDORMANT, value, "CDORMANT");
            }
        }
    }

    /// <summary>
    /// Has no members of its own, so every setting it carries comes from ReportBase.
    /// </summary>
    public class DormantAccountParamReport : ReportBase
    {

    }
}
