/*
 * Holds one ledger line with no logic of its own. Every property writes through the base class's
 * SetValue under its own name, reads its field back unchanged, and carries a DataAnnotations
 * Display name. Unset strings read as null, unset numbers as 0, and DLEDGERDATE as
 * DateTime.MinValue. No getter here substitutes a value the way modPaymentEntry does for its
 * voucher date and amount.
 */
#region
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
#endregion

namespace Model.Transactions
{
    public class modPaymentLedger : modBase<modPaymentLedger>
    {
        /// <summary>
        /// A double, so it keeps fractional balances, unlike the int debit and credit amounts
        /// below. Setting it does not derive a Dr or Cr marker as
        /// modPaymentEntry.NCASHBANKBALANCEAMOUNT does.
        /// </summary>
        private double _NCASHBANKBALANCEAMOUNT;

        [Display(Name = "ncashbankbalanceamount")]
        public double NCASHBANKBALANCEAMOUNT
        {
            get { return _NCASHBANKBALANCEAMOUNT; }
            set { SetValue(ref _NCASHBANKBALANCEAMOUNT, value, "NCASHBANKBALANCEAMOUNT"); }
        }


        private int _NFIRMNUMBER;

        [Display(Name = "nfirmnumber")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _CFINANCIALYEAR;

        [Display(Name = "cfinancialyear")]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        private string _CACCOUNTCODE;

        [Display(Name = "caccountcode")]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        /// <summary>
        /// Has no substitution on read: an unset date stays DateTime.MinValue, where
        /// modPaymentEntry.DVOUCHERDATE would show today.
        /// </summary>
        private DateTime _DLEDGERDATE;

        [Display(Name = "dledgerdate")]
        public DateTime DLEDGERDATE
        {
            get { return _DLEDGERDATE; }
            set { SetValue(ref _DLEDGERDATE, value, "DLEDGERDATE"); }
        }

        private string _CLEDGERVOUCHERNUMBER;

        [Display(Name = "cledgervouchernumber")]
        public string CLEDGERVOUCHERNUMBER
        {
            get { return _CLEDGERVOUCHERNUMBER; }
            set { SetValue(ref _CLEDGERVOUCHERNUMBER, value, "CLEDGERVOUCHERNUMBER"); }
        }

        /// <summary>
        /// Held separately from the string CLEDGERVOUCHERNUMBER; nothing in this class keeps the
        /// two in step when either one is set.
        /// </summary>
        private int _NLEDGERVOUCHERNO;

        [Display(Name = "nledgervoucherno")]
        public int NLEDGERVOUCHERNO
        {
            get { return _NLEDGERVOUCHERNO; }
            set { SetValue(ref _NLEDGERVOUCHERNO, value, "NLEDGERVOUCHERNO"); }
        }

        /// <summary>
        /// A free string; nothing here ties it to which of the two amount fields below holds a
        /// value.
        /// </summary>
        private string _CLEDGERDEBITCREDIT;

        [Display(Name = "cledgerdebitcredit")]
        public string CLEDGERDEBITCREDIT
        {
            get { return _CLEDGERDEBITCREDIT; }
            set { SetValue(ref _CLEDGERDEBITCREDIT, value, "CLEDGERDEBITCREDIT"); }
        }

        /// <summary>
        /// An int, so only whole amounts fit. A value taken from a double such as
        /// modPaymentEntry.NAMOUNT needs an explicit conversion before it can be stored here.
        /// </summary>
        private int _NLEDGERDEBITAMT;

        [Display(Name = "nledgerdebitamt")]
        public int NLEDGERDEBITAMT
        {
            get { return _NLEDGERDEBITAMT; }
            set { SetValue(ref _NLEDGERDEBITAMT, value, "NLEDGERDEBITAMT"); }
        }

        private int _NLEDGERCREDITAMT;

        [Display(Name = "nledgercreditamt")]
        public int NLEDGERCREDITAMT
        {
            get { return _NLEDGERCREDITAMT; }
            set { SetValue(ref _NLEDGERCREDITAMT, value, "NLEDGERCREDITAMT"); }
        }

        private string _CBRANCHCODE;

        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CLEDGERNARRATION;

        [Display(Name = "cledgernarration")]
        public string CLEDGERNARRATION
        {
            get { return _CLEDGERNARRATION; }
            set { SetValue(ref _CLEDGERNARRATION, value, "CLEDGERNARRATION"); }
        }

        private int _NENTRYCODE;

        [Display(Name = "nentrycode")]
        public int NENTRYCODE
        {
            get { return _NENTRYCODE; }
            set { SetValue(ref _NENTRYCODE, value, "NENTRYCODE"); }
        }

        private string _CBANKCHEQUENO;

        [Display(Name = "cbankchequeno")]
        public string CBANKCHEQUENO
        {
            get { return _CBANKCHEQUENO; }
            set { SetValue(ref _CBANKCHEQUENO, value, "CBANKCHEQUENO"); }
        }

        private string _CBANKCODE;

        [Display(Name = "cbankcode")]
        public string CBANKCODE
        {
            get { return _CBANKCODE; }
            set { SetValue(ref _CBANKCODE, value, "CBANKCODE"); }
        }

        private int _NBANKRECO;

        [Display(Name = "nbankreco")]
        public int NBANKRECO
        {
            get { return _NBANKRECO; }
            set { SetValue(ref _NBANKRECO, value, "NBANKRECO"); }
        }

        private int _NORACLEFINANCIAL;

        [Display(Name = "noraclefinancial")]
        public int NORACLEFINANCIAL
        {
            get { return _NORACLEFINANCIAL; }
            set { SetValue(ref _NORACLEFINANCIAL, value, "NORACLEFINANCIAL"); }
        }
    }
}
