/*
 * Holds one cash-bank entry for automatic reconciliation: voucher and entry numbers, date, cheque
 * number, description, credit and debit amounts, branch, financial year and reconciliation flags.
 * Its members largely parallel modBankStatementAutoReco, with CASH in many of their names. Each
 * setter passes its backing field by reference, plus the property name as a literal, to SetValue
 * from modBase.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System;

namespace Model.Transactions.BankReconciliation
{
    /// <summary>
    /// This object represents the properties and methods of a modcashbankautoreco.
    /// </summary>
    public class modCashBankAutoReco : modBase<modCashBankAutoReco>
    {
        private string _CCASHVOUCHERNUMBER;
        /// <summary>
        /// DCASHBANKDATE is nullable, so an entry without a date holds null rather than
        /// DateTime.MinValue.
        /// </summary>
        private Nullable<DateTime> _DCASHBANKDATE;
        /// <summary>
        /// CCASHCHEQUENO is a string, so cheque numbers keep leading zeros as entered.
        /// </summary>
        private string _CCASHCHEQUENO;
        private string _CENTRYDESCRIPTION;
        /// <summary>
        /// Credit is declared before debit here, the reverse of modBankStatementAutoReco. Both are
        /// nullable, so a missing side is null, not 0.
        /// </summary>
        private Nullable<double> _NCASHCREDITAMOUNT;
        private Nullable<double> _NCASHDEBITAMOUNT;
        private string _CBRANCHCODE;
        /// <summary>
        /// NCASHBANKRECO and NRECO are plain ints and read 0 until set.
        /// </summary>
        private int _NCASHBANKRECO;
        /// <summary>
        /// CFINANCIALYEAR is free text, and this class checks no format.
        /// </summary>
        private string _CFINANCIALYEAR;
        private string _CUPD;
        /// <summary>
        /// NCOL is typed as string even though the class's other N-prefixed members are numeric, so
        /// it holds text.
        /// </summary>
        private string _NCOL;
        /// <summary>
        /// NCASHENTRYNUMBER is a nullable long. By contrast, NENTRYNUMBER in
        /// modBankStatementAutoReco is a plain long that defaults to 0.
        /// </summary>
        private Nullable<long> _NCASHENTRYNUMBER;
        private int _NRECO;


        public string CCASHVOUCHERNUMBER
        {
            get
            {
                return _CCASHVOUCHERNUMBER;
            }
            set
            {              
                SetValue(ref _CCASHVOUCHERNUMBER, value, "CCASHVOUCHERNUMBER");
            }
        }


        public Nullable<DateTime> DCASHBANKDATE
        {
            get
            {
                return _DCASHBANKDATE;
            }
            set
            {              
                SetValue(ref _DCASHBANKDATE, value, "DCASHBANKDATE");
            }
        }


        public string CCASHCHEQUENO
        {
            get
            {
                return _CCASHCHEQUENO;
            }
            set
            {              
                SetValue(ref _CCASHCHEQUENO, value, "CCASHCHEQUENO");
            }
        }


        public string CENTRYDESCRIPTION
        {
            get
            {
                return _CENTRYDESCRIPTION;
            }
            set
            {               
                SetValue(ref _CENTRYDESCRIPTION, value, "CENTRYDESCRIPTION");
            }
        }


        public Nullable<double> NCASHCREDITAMOUNT
        {
            get
            {
                return _NCASHCREDITAMOUNT;
            }
            set
            {               
                SetValue(ref _NCASHCREDITAMOUNT, value, "NCASHCREDITAMOUNT");
            }
        }


        public Nullable<double> NCASHDEBITAMOUNT
        {
            get
            {
                return _NCASHDEBITAMOUNT;
            }
            set
            {               
                SetValue(ref _NCASHDEBITAMOUNT, value, "NCASHDEBITAMOUNT");
            }
        }


        public string CBRANCHCODE
        {
            get
            {
                return _CBRANCHCODE;
            }
            set
            {               
                SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE");
            }
        }


        public int NCASHBANKRECO
        {
            get
            {
                return _NCASHBANKRECO;
            }
            set
            {               
                SetValue(ref _NCASHBANKRECO, value, "NCASHBANKRECO");
            }
        }


        public string CFINANCIALYEAR
        {
            get
            {
                return _CFINANCIALYEAR;
            }
            set
            {               
                SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR");
            }
        }


        public string CUPD
        {
            get
            {
                return _CUPD;
            }
            set
            {              
                SetValue(ref _CUPD, value, "CUPD");
            }
        }


        public string NCOL
        {
            get
            {
                return _NCOL;
            }
            set
            {              
                SetValue(ref _NCOL, value, "NCOL");
            }
        }


        public Nullable<long> NCASHENTRYNUMBER
        {
            get
            {
                return _NCASHENTRYNUMBER;
            }
            set
            {               
                SetValue(ref _NCASHENTRYNUMBER, value, "NCASHENTRYNUMBER");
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
                // The compiler does not tie the literal to the property, so renaming NRECO also
                // needs the string changed.
                SetValue(ref _NRECO, value, "NRECO");
            }
        }


    }
}
