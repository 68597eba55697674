/*
 * Holds two report models: a criteria type carrying a from date and a to date, and a row type
 * holding a charges header, a transaction value, account and slip-request counts, and a billed
 * amount. Every property keeps a private field and stores into it through the base class's
 * SetValue, passing its own name as a string, so a renamed property needs that literal renamed to
 * match.
 */
using Model.Settings;
using System;
using System.ComponentModel.DataAnnotations;
using Model.MainReports;

namespace Model.MISReports
{
   /// <summary>
   /// Both dates are non-nullable, so an unset bound reads as DateTime.MinValue rather than null.
   /// The setters don't compare them, so a from date later than the to date is stored as given.
   /// </summary>
   public class modDPIncomeReportCriteria : modBase<modDPIncomeReportCriteria>
    {
       DateTime _DFROMDATE;
       public DateTime DFROMDATE
       {
           get
           {
               return _DFROMDATE;
           }
           set
           {
               SetValue(ref _DFROMDATE, value, "DFROMDATE");
           }
       }
       DateTime _DTODATE;
       public DateTime DTODATE
       {
           get
           {
               return _DTODATE;
           }
           set
           {
               SetValue(ref _DTODATE, value, "DTODATE");
           }
       }

    }
}
namespace Model.MISReports
{
    /// <summary>
    /// Declared in a second block of the same namespace. None of its properties carries a Display
    /// attribute, and every numeric field, the counts included, is decimal.
    /// </summary>
    public class modDPIncomeReport : modBase<modDPIncomeReport>
    {
        string _CCHARGESHEADER;
        public string CCHARGESHEADER
        {
            get
            {
                return _CCHARGESHEADER;
            }
            set
            {
                SetValue(ref _CCHARGESHEADER, value, "CCHARGESHEADER");
            }
        }
        decimal _NTRANSACTIONVALUE;
        public decimal NTRANSACTIONVALUE
        {
            get
            {
                return _NTRANSACTIONVALUE;
            }
            set
            {
                SetValue(ref _NTRANSACTIONVALUE, value, "NTRANSACTIONVALUE");
            }
        }
        decimal _NNOOFACCOUNTS;
        public decimal NNOOFACCOUNTS
        {
            get
            {
                return _NNOOFACCOUNTS;
            }
            set
            {
                SetValue(ref _NNOOFACCOUNTS, value, "NNOOFACCOUNTS");
            }
        }
        decimal _NNOOFSLIPSREQUESTS;
        public decimal NNOOFSLIPSREQUESTS
        {
            get
            {
                return _NNOOFSLIPSREQUESTS;
            }
            set
            {
                SetValue(ref _NNOOFSLIPSREQUESTS, value, "NNOOFSLIPSREQUESTS");
            }
        }
        decimal _NBILLEDAMOUNT;
        public decimal NBILLEDAMOUNT
        {
            get
            {
                return _NBILLEDAMOUNT;
            }
            set
            {
                SetValue(ref _NBILLEDAMOUNT, value, "NBILLEDAMOUNT");
            }
        }
    }
}
