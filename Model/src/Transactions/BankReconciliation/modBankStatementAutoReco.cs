/*
 * Holds one bank statement line for automatic reconciliation: transaction date, cheque number,
 * particulars, debit and credit amounts, voucher and entry numbers, a deposit branch and two
 * integer reconciliation fields. Every getter returns its private field. Every setter passes the
 * field by reference to SetValue from modBase, with the property name spelled out as a literal.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System;

namespace Model.Transactions.BankReconciliation
{
    /// <summary>
    /// This object represents the properties and methods of a modbankstatementautoreco.
    /// </summary>
    public class modBankStatementAutoReco : modBase<modBankStatementAutoReco>
    {
        /// <summary>
        /// DTRANDATE is nullable, so a line without a date holds null instead of DateTime.MinValue.
        /// </summary>
        private Nullable<DateTime> _DTRANDATE;
        private string _CCHEQUENO;
        private string _CPARTICULARS;
        /// <summary>
        /// Debit and credit are kept as two separate nullable amounts, so either side can be null,
        /// which is distinct from an explicit 0.
        /// </summary>
        private Nullable<double> _NDEBITAMOUNT;
        private Nullable<double> _NCREDITAMOUNT;
        private string _CVOUCHERNUMBER;
        /// <summary>
        /// NENTRYNUMBER is a non-nullable long, so an unset entry number reads as 0.
        /// </summary>
        private long _NENTRYNUMBER;
        /// <summary>
        /// NBANKRECO and NRECO are plain ints that default to 0; modCashBankAutoReco also declares
        /// an NRECO int with the same name.
        /// </summary>
        private int _NBANKRECO;
        private string _CDEPOSITBRANCH;
        private int _NRECO;


        public Nullable<DateTime> DTRANDATE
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


        /// <summary>
        /// CCHEQUENO is a string, so cheque numbers keep any leading zeros or letters as entered.
        /// </summary>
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


        public Nullable<double> NDEBITAMOUNT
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


        public Nullable<double> NCREDITAMOUNT
        {
            get
            {
                return _NCREDITAMOUNT;
            }
            set
            {               
                SetValue(ref _NCREDITAMOUNT, value, "NCREDITAMOUNT");
            }
        }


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


        public long NENTRYNUMBER
        {
            get
            {
                return _NENTRYNUMBER;
            }
            set
            {              
                SetValue(ref _NENTRYNUMBER, value, "NENTRYNUMBER");
            }
        }


        public int NBANKRECO
        {
            get
            {
                return _NBANKRECO;
            }
            set
            {              
                SetValue(ref _NBANKRECO, value, "NBANKRECO");
            }
        }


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


        public int NRECO
        {
            get
            {
                return _NRECO;
            }
            set
            {              
                // The name string is typed by hand, so renaming NRECO without updating it here
                // leaves SetValue with a stale name.
                SetValue(ref _NRECO, value, "NRECO");
            }
        }


    }
}
