/*
 * Holds the date criteria for the pledge report: a chosen from and to date plus a minimum and
 * maximum date, each stored through the inherited SetValue.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
   public class modpledgeReport: Settings.modBase<modpledgeReport>
    {
        #region Declarations
        /// <summary>
        /// No setter checks that FromDate is not after ToDate or that either date lies between
        /// MinDate and MaxDate, so callers must keep that order.
        /// </summary>
        private DateTime _FromDate;
        private DateTime _ToDate;
        private DateTime _MinDate;
        private DateTime _MaxDate;
        #endregion Declarations

        #region Property Declarations
        public DateTime FromDate
        {
            get { return _FromDate; }
            set { SetValue<DateTime>(ref _FromDate, value, "FromDate"); }
        }
        public DateTime ToDate
        {
            get { return _ToDate; }
            set { SetValue<DateTime>(ref _ToDate, value, "ToDate"); }
        }
        public DateTime MinDate
        {
            get { return _MinDate; }
            set { SetValue<DateTime>(ref _MinDate, value, "MinDate"); }
        }
        public DateTime MaxDate
        {
            get { return _MaxDate; }
            set { SetValue<DateTime>(ref _MaxDate, value, "MaxDate"); }
        }
        #endregion Property Declarations
    }
}
