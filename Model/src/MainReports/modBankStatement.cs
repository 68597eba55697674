/*
 * Holds one row of the bank statement report: an account code and name, DSTARTDATE and DENDDATE, a
 * transaction date, a cheque number, particulars, a deposit branch, a voucher number, credit and
 * debit amounts, and RBALANCE. Setters pass values to SetValue from modBase<modBankStatement>
 * without computing anything, so RBALANCE is stored as supplied and is not derived from the
 * amounts here. BankStatement is a separate plain class that holds only an account code, has no
 * base class and assigns its field directly.
 */
#region Using Directives

using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

#endregion

namespace Model.MainReports
{
	public class modBankStatement : modBase<modBankStatement>
	{
		#region Fields
		private string _CACCOUNTCODE;

		/// <summary>
		/// DSTARTDATE and DENDDATE are carried on every row. They are non-nullable, so they read as
		/// DateTime.MinValue when unset. Nothing here checks that the start date comes before the
		/// end date.
		/// </summary>
		private DateTime _DSTARTDATE;

		private DateTime _DENDDATE;

		private DateTime _DTRANDATE;

		private string _CCHEQUENO;

		private string _CPARTICULARS;

		private string _CDEPOSITBRANCH;

		/// <summary>
		/// Credit and debit are separate nullable fields, so a row normally fills one side and
		/// leaves the other null. No rule here forbids setting both.
		/// </summary>
		private double? _NCREDITAMOUNT;

		private double? _NDEBITAMOUNT;

		private string _CVOUCHERNUMBER;

        /// <summary>
        /// RBALANCE is taken as given. Changing NCREDITAMOUNT or NDEBITAMOUNT does not update it.
        /// </summary>
        private double? _RBALANCE;

        private string _CACCOUNTNAME;
		#endregion

		#region Properties
		[Display(Name = "caccountcode")]
		public string CACCOUNTCODE
		{
			get
			{
				return _CACCOUNTCODE;
			}
			set
			{
				SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE");

			}
		}

        /// <summary>
        /// The CACCOUNTNAME label is upper-case, while the other labels in this class are
        /// lower-case.
        /// </summary>
        [Display(Name = "CACCOUNTNAME")]
        public string CACCOUNTNAME
        {
            get
            {
                return _CACCOUNTNAME;
            }
            set
            {
                SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME");

            }
        }

		[Display(Name = "dstartdate")]
		public DateTime DSTARTDATE
		{
			get
			{
				return _DSTARTDATE;
			}
			set
			{
				SetValue(ref _DSTARTDATE, value, "DSTARTDATE");

			}
		}

		[Display(Name = "denddate")]
		public DateTime DENDDATE
		{
			get
			{
				return _DENDDATE;
			}
			set
			{
				SetValue(ref _DENDDATE, value, "DENDDATE");

			}
		}

		[Display(Name = "dtrandate")]
		public DateTime DTRANDATE
		{
			get
			{
				return _DTRANDATE;
			}
			set
			{
				SetValue(ref _DTRANDATE, value, "DTRANDATE");

			}
		}

		[Display(Name = "cchequeno")]
		public string CCHEQUENO
		{
			get
			{
				return _CCHEQUENO;
			}
			set
			{
				SetValue(ref _CCHEQUENO, value, "CCHEQUENO");

			}
		}

		[Display(Name = "cparticulars")]
		public string CPARTICULARS
		{
			get
			{
				return _CPARTICULARS;
			}
			set
			{
				SetValue(ref _CPARTICULARS, value, "CPARTICULARS");

			}
		}

		[Display(Name = "cdepositbranch")]
		public string CDEPOSITBRANCH
		{
			get
			{
				return _CDEPOSITBRANCH;
			}
			set
			{
				SetValue(ref _CDEPOSITBRANCH, value, "CDEPOSITBRANCH");

			}
		}

		[Display(Name = "ncreditamount")]
		public double? NCREDITAMOUNT
		{
            get { return _NCREDITAMOUNT; }
			set
			{
				SetValue(ref _NCREDITAMOUNT, value, "NCREDITAMOUNT");

			}
		}

		[Display(Name = "ndebitamount")]
		public double? NDEBITAMOUNT
		{
			get
			{
				return _NDEBITAMOUNT;
			}
			set
			{
				SetValue(ref _NDEBITAMOUNT, value, "NDEBITAMOUNT");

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
				SetValue(ref _CVOUCHERNUMBER, value, "CVOUCHERNUMBER");

			}
		}

        [Display(Name = "rbalance")]
        public double? RBALANCE
        {
            get
            {
                return _RBALANCE;
            }
            set
            {
                SetValue(ref _RBALANCE, value, "RBALANCE");

            }
        }
		#endregion
	}

    /// <summary>
    /// BankStatement has no base class, so it has no SetValue. Its setter is a bare field
    /// assignment.
    /// </summary>
    public class BankStatement
    {
        private string _CACCOUNTCODE;

        public string CACCOUNTCODE
        {
            get
            {
                return _CACCOUNTCODE;
            }
            set
            {
                // The value is stored as given, including null.
                _CACCOUNTCODE = value;
            }
        }
    }   
}
