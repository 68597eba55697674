/*
 * Holds one row of a manual bank reconciliation: account header values, one cash-book entry with
 * its credit and debit, and its clearance date in both DateTime and text form. Each property is a
 * plain getter over a private field. Each setter hands its field by reference to the inherited
 * SetValue, together with the property's own name, so every write goes through the base class. No
 * property reads or changes another, so callers must keep related values such as the two clearance
 * fields consistent themselves.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System;

namespace Model.Transactions.BankReconciliation
{
    /// <summary>
    /// This object represents the properties and methods of a modmanualreco.
    /// </summary>
    public class modManualReco : modBase<modManualReco>
    {
        /// <summary>
        /// One line of a manual reconciliation screen, combining account header values (balances,
        /// month, year) with one cash-book entry and its clearance.
        /// </summary>
        private Nullable<DateTime> _DCLEARANCEDATE;
        /// <summary>
        /// Non-nullable, so it reads 0 until set.
        /// </summary>
        private int _NMONTH;
        /// <summary>
        /// These four strings have no checks in this class; each is null until a caller sets it,
        /// and any text, including an empty string, is stored as given.
        /// </summary>
        private string _CRECOTYPE;
        private string _CACCOUNTCODE;
        private string _CACCOUNTNAME;
        private string _CFINANCIALYEAR;
        /// <summary>
        /// Nullable balances: null means not supplied, which differs from a zero balance.
        /// </summary>
        private Nullable<double> _NOPENINGBALANCE;
        private Nullable<double> _NBANKBALANCE;
        /// <summary>
        /// Nullable like the clearance date but held separately; nothing here compares the two
        /// dates or requires one to follow the other.
        /// </summary>
        private Nullable<DateTime> _DCASHBANKDATE;
        private string _CVOUCHERNUMBER;
        /// <summary>
        /// Strings with no format check here; a cheque number keeps any leading zeros because it is
        /// held as text, not as a number.
        /// </summary>
        private string _CCHEQUENUMBER;
        private string _CENTRYDESCRIPTION;
        /// <summary>
        /// Credit and debit of the entry. Either one may be null.
        /// </summary>
        private Nullable<double> _NCR;
        private Nullable<double> _NDR;
        /// <summary>
        /// NBANKRECO and NSELECT are nullable here, unlike the int fields in the
        /// auto-reconciliation rows.
        /// </summary>
        private Nullable<int> _NBANKRECO;
        private Nullable<int> _NSELECT;
        /// <summary>
        /// The clearance date also kept as text alongside DCLEARANCEDATE. Nothing here keeps the
        /// two in step; each setter changes only its own field.
        /// </summary>
        private string _CCLEARANCEDATE;


        public Nullable<DateTime> DCLEARANCEDATE
        {
            get
            {
                return _DCLEARANCEDATE;
            }
            set
            {              
                // The field goes by ref so SetValue can assign it; the name string must match the
                // property name exactly.
                SetValue(ref _DCLEARANCEDATE, value, "DCLEARANCEDATE");
            }
        }


        /// <summary>
        /// No range check here, so 0, 13 or a negative month is stored as given.
        /// </summary>
        public int NMONTH
        {
            get
            {
                return _NMONTH;
            }
            set
            {           
                SetValue(ref _NMONTH, value, "NMONTH");
            }
        }


        public string CRECOTYPE
        {
            get
            {
                return _CRECOTYPE;
            }
            set
            {               
                SetValue(ref _CRECOTYPE, value, "CRECOTYPE");
            }
        }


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


        /// <summary>
        /// Reading .Value when this is null throws InvalidOperationException; use HasValue, or
        /// GetValueOrDefault, which gives 0 for null.
        /// </summary>
        public Nullable<double> NOPENINGBALANCE
        {
            get
            {
                return _NOPENINGBALANCE;
            }
            set
            {               
                SetValue(ref _NOPENINGBALANCE, value, "NOPENINGBALANCE");
            }
        }


        public Nullable<double> NBANKBALANCE
        {
            get
            {
                return _NBANKBALANCE;
            }
            set
            {           
                SetValue(ref _NBANKBALANCE, value, "NBANKBALANCE");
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


        public string CCHEQUENUMBER
        {
            get
            {
                return _CCHEQUENUMBER;
            }
            set
            {                
                SetValue(ref _CCHEQUENUMBER, value, "CCHEQUENUMBER");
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


        /// <summary>
        /// Lifted arithmetic makes NCR + NDR null when either side is null; for example 100 + null
        /// gives null, not 100, so callers that net the two should substitute 0 first.
        /// </summary>
        public Nullable<double> NCR
        {
            get
            {
                return _NCR;
            }
            set
            {               
                SetValue(ref _NCR, value, "NCR");
            }
        }


        public Nullable<double> NDR
        {
            get
            {
                return _NDR;
            }
            set
            {               
                SetValue(ref _NDR, value, "NDR");
            }
        }


        /// <summary>
        /// Copying this into an int field, such as NBANKRECO on the auto-reconciliation rows, needs
        /// a cast or GetValueOrDefault; the cast throws on null, while GetValueOrDefault turns null
        /// into 0.
        /// </summary>
        public Nullable<int> NBANKRECO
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


        /// <summary>
        /// Comparisons with null are false, so NSELECT == 1 is false when unset, while NSELECT != 1
        /// is true.
        /// </summary>
        public Nullable<int> NSELECT
        {
            get
            {
                return _NSELECT;
            }
            set
            {               
                SetValue(ref _NSELECT, value, "NSELECT");
            }
        }


        /// <summary>
        /// Any text is accepted, in any date format or none, since nothing here parses it.
        /// </summary>
        public string CCLEARANCEDATE
        {
            get
            {
                return _CCLEARANCEDATE;
            }
            set
            {             
                SetValue(ref _CCLEARANCEDATE, value, "CCLEARANCEDATE");
            }
        }


    }
}
