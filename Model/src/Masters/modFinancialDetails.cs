using System;

namespace Model.Masters
{
    public class modFinancialDetails : Model.Settings.modBase<modFinancialDetails>
    {
        private string _ClosingBal;
        #region variables
        /// <summary>
        /// The range dates are kept as strings, so no parsing or ordering check happens here.
        /// </summary>
        private string _ToDate;
        public string FromDate
        {
            get { return _FromDate; }
            // The name passed is a string literal rather than nameof, so renaming the property
            // does not update it.
            set { SetValue(ref _FromDate, value, "FromDate"); }
        }

        public string ToDate
        {
            get { return _ToDate; }
            set { SetValue(ref _ToDate, value, "ToDate"); }
        }
        private string _FromDate;

        private string _CACCOUNTCODE;
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { _CACCOUNTCODE = value; }
        }

        private string _CACCOUNTNAME;
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { _CACCOUNTNAME = value; }
        }        

        private DateTime _LDATE;
        public DateTime LDATE
        {
            get { return _LDATE; }
            set { _LDATE = value; }
        }

        private string _LVOUCHERNUMBER;
        public string LVOUCHERNUMBER
        {
            get { return _LVOUCHERNUMBER; }
            set { _LVOUCHERNUMBER = value; }
        }

        private string _LNARRATION;
        public string LNARRATION
        {
            get { return _LNARRATION; }
            set { _LNARRATION = value; }
        }

        private Nullable<double> _DEBIT;
        public Nullable<double> DEBIT
        {
            get { return _DEBIT; }
            set { _DEBIT = value; }
        }

        private Nullable<double> _CREDIT;
        public Nullable<double> CREDIT
        {
            get { return _CREDIT; }
            set { _CREDIT = value; }
        }

        private Nullable<double> _NBALANCE;
        public Nullable<double> NBALANCE
        {
            get { return _NBALANCE; }
            set { _NBALANCE = value; }
        }

        private string _BCODE;
        public string BCODE
        {
            get { return _BCODE; }
            set { _BCODE = value; }
        }

        private string _BCHEQUENO;
        public string BCHEQUENO
        {
            get { return _BCHEQUENO; }
            set { _BCHEQUENO = value; }
        }
        
        private string _NFIRMNUMBER;
        public string NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { _NFIRMNUMBER = value; }
        }

        private Nullable<double> _OpeningBal;
        public Nullable<double> OpeningBal
        {
            get { return _OpeningBal; }
            set { SetValue(ref _OpeningBal, value, "OpeningBal"); }
        }

        private string _NENTRYCODE;
        public string NENTRYCODE
        {
            get { return _NENTRYCODE; }
            set { _NENTRYCODE = value; }
        }

        public string ClosingBal
        {
            get
            {
                // Each missing amount counts as 0, so a line with only a debit still yields a
                // balance.
                double debit = !DEBIT.HasValue ? 0 : Convert.ToDouble(DEBIT);
                double credit = !CREDIT.HasValue ? 0 : Convert.ToDouble(CREDIT);
                double open = !OpeningBal.HasValue? 0: Convert.ToDouble(OpeningBal); 
                // Debits raise the balance and credits lower it. Opening 100, debit 50 and credit
                // 30 give 120, which formats as "120.00 Dr".
                double close = open + debit - credit;

                // The sign is kept in the number. Opening 0, debit 10 and credit 25 give -15 and
                // the text "-15.00 Cr", and an exact 0 yields an empty string instead of a figure.
                if (close > 0)
                    return string.Format("{0} Dr", string.Format("{0:0.00}", close));
                else if (close < 0)
                   return string.Format("{0} Cr", string.Format("{0:0.00}", close));
                else return string.Empty;
            }
            set { SetValue(ref _ClosingBal, value, "ClosingBal"); }
        }

        #endregion
    }
}
