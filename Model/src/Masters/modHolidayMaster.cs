/*
 * Holiday entry that ties a date and a description to a financial-year string and an operator
 * string. Every setter passes its public backing field, with the property name, to the inherited
 * SetValue.
 */
using System;
using Model.Settings;
using Model.Utility;

namespace Model.Masters
{
    public class modHolidayMaster : modBase<modHolidayMaster>
    {
        /// <summary>
        /// The financial year is free text, so no particular format is enforced here.
        /// </summary>
        public string _CFINANCIALYEAR;
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set
            {
                SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR");
            }
        }
        /// <summary>
        /// A non-nullable DateTime, so an entry whose date was never set reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime _DHOLIDAYDATE;
        public DateTime DHOLIDAYDATE
        {
            get { return _DHOLIDAYDATE; }
            set
            {
                SetValue(ref _DHOLIDAYDATE, value, "DHOLIDAYDATE");
            }
        }
        public string _CHOLIDAYDESCRIPTION;
        public string CHOLIDAYDESCRIPTION
        {
            get { return _CHOLIDAYDESCRIPTION; }
            set
            {
                SetValue(ref _CHOLIDAYDESCRIPTION, value, "CHOLIDAYDESCRIPTION");
            }
        }
        public string _COPERATOR;
        public string COPERATOR
        {
            get { return _COPERATOR; }
            set
            {
                SetValue(ref _COPERATOR, value, "COPERATOR");
            }
        }
    }
}
