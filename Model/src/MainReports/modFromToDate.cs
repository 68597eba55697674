/*
 * Wraps single DateTime values in modBase-derived objects. modFromToDate marks its date for
 * dd/MM/yyyy display, while modDates carries no format.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports
{
    public class modFromToDate : Settings.modBase<modFromToDate>
    {
        private DateTime _Date;
        /// <summary>
        /// dd/MM/yyyy puts the day first and pads single-digit days and months with a leading zero.
        /// </summary>
        [DisplayFormat(DataFormatString = "dd/MM/yyyy")]
        public DateTime Date { get { return _Date; } set { this.SetValue(ref _Date, value, "Date"); } }
    }
     public class modDates : Settings.modBase<modDates>
    {
        private DateTime _Dates;
        
        public DateTime Dates { get { return _Dates; } set { this.SetValue(ref _Dates, value, "Dates"); } }
    }
}
