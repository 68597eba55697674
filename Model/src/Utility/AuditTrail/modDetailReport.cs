/*
 * Pairs a result row of client and DP status text with a parameter object holding a date range and
 * an option string. Both derive from modBase with themselves as the type argument and set every
 * property through SetValue.
 */
using System;


using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility.AuditTrail
{
    /// <summary>
    /// All four row values are strings, so any that are unset read null.
    /// </summary>
    public class modDetailReport : modBase<modDetailReport>
    {
        private string _CCLIENTBOID;
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CDPINTERNALREFERENCENO;
        public string CDPINTERNALREFERENCENO
        {
            get { return _CDPINTERNALREFERENCENO; }
            set { SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO"); }
        }

        private string _CDPSTATUSDESCRIPTION;
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }
    }

    public class modDetailReportparam : modBase<modDetailReportparam>
    {
        
        /// <summary>
        /// Non-nullable, so FromDate and ToDate read DateTime.MinValue until assigned. A caller
        /// that leaves one unset gets that value, not null.
        /// </summary>
        private DateTime _FromDate;
        public DateTime FromDate
        {
            get { return _FromDate; }
            set { SetValue(ref _FromDate, value, "FromDate"); }
        }

        private DateTime _ToDate;
        public DateTime ToDate
        {
            get { return _ToDate; }
            set { SetValue(ref _ToDate, value, "ToDate"); }
        }

        /// <summary>
        /// The option is held as free text, and nothing here restricts its values.
        /// </summary>
        private string _cboOption;
        public string cboOption
        {
            get { return _cboOption; }
            set { SetValue(ref _cboOption, value, "cboOption"); }
        }
    }

}
