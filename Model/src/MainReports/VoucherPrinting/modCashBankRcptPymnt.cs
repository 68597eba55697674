/*
 * Defines one row of thirteen values, each property labelled by a Display name equal to its own
 * name in lower case, except INDEX, which stays upper case. Getters return the backing field, and
 * setters route through modBase's SetValue with the property name. Debit and credit are separate
 * doubles, and no balance is derived from them. DCASHBANKDATE is a non-nullable DateTime, whereas
 * modChequeDeposit uses DateTime? for the same name, so copying across needs a null check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Linq.Expressions;
using Model.MainReports;

namespace Model.MainReports.VoucherPrinting
{
    public class modCashBankRcptPymnt : modBase<modCashBankRcptPymnt>
    {
        /// <summary>
        /// An int that defaults to zero; nothing in this class assigns or numbers it.
        /// </summary>
        private int _INDEX;
        private string _CACCCODE;
        private string _CACCOUNTNAME;
        private string _CBRANCHNAME;
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _DCASHBANKDATE;
        private string _CVOUCHERNUMBER;
        private string _CCLIENTCODE;
        private string _CCLIENTNAME;
        private string _CRECEIPTCHEQUENO;
        /// <summary>
        /// Both amounts default to zero and are stored independently, so a debit of 500 with a
        /// credit of 0 is just two numbers; no net of 500 is kept anywhere in the row.
        /// </summary>
        private double _NDEBITAMOUNT;
        private double _NCREDITAMOUNT;
        private string _CENTRYDESCRIPTION;
        private string _CLASTMODIFIEDBY;

        #region Properties

        /// <summary>
        /// This label stays upper case while every other Display name in the class is lower case.
        /// </summary>
        [Display(Name = "INDEX")]
        public int INDEX
        {
            get
            {
                return _INDEX;
            }
            set
            {
                SetValue<int>(ref _INDEX, value, "INDEX");
            }
        }

        [Display(Name = "cacccode")]
        public string CACCCODE
        {
            get
            {
                return _CACCCODE;
            }
            set
            {
                SetValue<string>(ref _CACCCODE, value, "CACCCODE");
            }
        }

        [Display(Name = "caccountname")]
        public string CACCOUNTNAME
        {
            get
            {
                return _CACCOUNTNAME;
            }
            set
            {
                SetValue<string>(ref _CACCOUNTNAME, value, "CACCOUNTNAME");
            }
        }

        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get
            {
                return _CBRANCHNAME;
            }
            set
            {
                SetValue<string>(ref _CBRANCHNAME, value, "CBRANCHNAME");
            }
        }

        [Display(Name = "dcashbankdate")]
        public DateTime DCASHBANKDATE
        {
            get
            {
                return _DCASHBANKDATE;
            }
            set
            {
                // SetValue<DateTime> must match the non-nullable field; making the field DateTime?
                // means changing this type argument too, as ref needs an exact match.
                SetValue<DateTime>(ref _DCASHBANKDATE, value, "DCASHBANKDATE");
            }
        }

        [Display(Name = "cvouchernumber")]
        public string CVOUCHERNUMBER
        {
            get
            {
                return _CVOUCHERNUMBER;
            }
            set
            {
                SetValue<string>(ref _CVOUCHERNUMBER, value, "CVOUCHERNUMBER");
            }
        }

        [Display(Name = "cclientcode")]
        public string CCLIENTCODE
        {
            get
            {
                return _CCLIENTCODE;
            }
            set
            {
                SetValue<string>(ref _CCLIENTCODE, value, "CCLIENTCODE");
            }
        }

        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }
            set
            {
                SetValue<string>(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }

        [Display(Name = "creceiptchequeno")]
        public string CRECEIPTCHEQUENO
        {
            get
            {
                return _CRECEIPTCHEQUENO;
            }
            set
            {
                SetValue<string>(ref _CRECEIPTCHEQUENO, value, "CRECEIPTCHEQUENO");
            }
        }

        [Display(Name = "ndebitamount")]
        public double NDEBITAMOUNT
        {
            get
            {
                return _NDEBITAMOUNT;
            }
            set
            {
                SetValue<double>(ref _NDEBITAMOUNT, value, "NDEBITAMOUNT");
            }
        }

        [Display(Name = "ncreditamount")]
        public double NCREDITAMOUNT
        {
            get
            {
                return _NCREDITAMOUNT;
            }
            set
            {
                SetValue<double>(ref _NCREDITAMOUNT, value, "NCREDITAMOUNT");
            }
        }

        [Display(Name = "centrydescription")]
        public string CENTRYDESCRIPTION
        {
            get
            {
                return _CENTRYDESCRIPTION;
            }
            set
            {
                SetValue<string>(ref _CENTRYDESCRIPTION, value, "CENTRYDESCRIPTION");
            }
        }

        /// <summary>
        /// Its label, like the others, is the lower-cased property name.
        /// </summary>
        [Display(Name = "clastmodifiedby")]
        public string CLASTMODIFIEDBY
        {
            get
            {
                return _CLASTMODIFIEDBY;
            }
            set
            {
                SetValue<string>(ref _CLASTMODIFIEDBY, value, "CLASTMODIFIEDBY");
            }
        }
        #endregion
    }
}
