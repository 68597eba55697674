/*
 * Holds one auto-reconciliation row: two file names, a reconciliation type, an account code and
 * name, credit and debit totals, and an integer count. Each bound property stores into its private
 * field through SetValue from the base class, passing its own name as a string literal.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System;

namespace Model.Transactions.BankReconciliation
{
    /// <summary>
    /// This object represents the properties and methods of a modautoreconciliation.
    /// </summary>
    public class modAutoReconciliation : modBase<modAutoReconciliation>
    {
        /// <summary>
        /// BankFile and CashEntryFile are plain auto-properties that skip SetValue, unlike the rest
        /// of the class.
        /// </summary>
        public string BankFile { get; set; }
        public string CashEntryFile { get; set; }
        private string _CRECOTYPE;
        private string _CACCOUNTCODE;
        private string _CACCOUNTNAME;
        /// <summary>
        /// The two totals are nullable, so an unset total stays null rather than 0, and null is
        /// kept distinct from a zero sum.
        /// </summary>
        private Nullable<double> _TOTALRECOCRD;
        private Nullable<double> _TOTALRECODBT;
        private int _TOTALRECO;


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


        public Nullable<double> TOTALRECOCRD
        {
            get
            {
                return _TOTALRECOCRD;
            }
            set
            {              
                SetValue(ref _TOTALRECOCRD, value, "TOTALRECOCRD");
            }
        }


        public Nullable<double> TOTALRECODBT
        {
            get
            {
                return _TOTALRECODBT;
            }
            set
            {                
                SetValue(ref _TOTALRECODBT, value, "TOTALRECODBT");
            }
        }


        public int TOTALRECO
        {
            get
            {
                return _TOTALRECO;
            }
            set
            {               
                // The name string is written out by hand, so renaming TOTALRECO without updating
                // it leaves the two out of step.
                SetValue(ref _TOTALRECO, value, "TOTALRECO");
            }
        }


    }
}
