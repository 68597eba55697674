/*
 * Holds options for a financial summary report on top of ReportBase: a holding date, a closing
 * date and three flags. Each is stored through SetValue with its property name as a string.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports
{
    public class modFinancialSummaryParam : ReportBase
    {
        private DateTime _DHOLDINGDATE;
        /// <summary>
        /// Each Display name repeats the property name itself, so any label taken from it reads in
        /// upper case.
        /// </summary>
        [Display(Name = "DHOLDINGDATE")]
        public DateTime DHOLDINGDATE
        {
            get { return _DHOLDINGDATE; }
            set { this.SetValue(ref _DHOLDINGDATE, value, "DHOLDINGDATE"); }
        }
        private DateTime _DCLOSINGDATE;
        [Display(Name = "DCLOSINGDATE")]
        public DateTime DCLOSINGDATE
        {
            get { return _DCLOSINGDATE; }
            set { this.SetValue(ref _DCLOSINGDATE, value, "DCLOSINGDATE"); }
        }

        /// <summary>
        /// The flags default to false until set.
        /// </summary>
        private bool _ISHOLDINGVALUATION;
        [Display(Name = "ISHOLDINGVALUATION")]
        public bool ISHOLDINGVALUATION
        {
            get { return _ISHOLDINGVALUATION; }
            set { this.SetValue(ref _ISHOLDINGVALUATION, value, "ISHOLDINGVALUATION"); }
        }
        private bool _ISSHOWACCOUNTDETAILS;
        [Display(Name = "ISSHOWACCOUNTDETAILS")]
        public bool ISSHOWACCOUNTDETAILS
        {
            get { return _ISSHOWACCOUNTDETAILS; }
            set { this.SetValue(ref _ISSHOWACCOUNTDETAILS, value, "ISSHOWACCOUNTDETAILS"); }
        }
        /// <summary>
        /// ISEXCLUDEZERO carries no Display attribute, unlike the other four properties.
        /// </summary>
        private bool _ISEXCLUDEZERO;
        public bool ISEXCLUDEZERO
        {
            get { return _ISEXCLUDEZERO; }
            set { this.SetValue(ref _ISEXCLUDEZERO, value, "ISEXCLUDEZERO"); }
        }

    }
}
