/*
 * Holds one account's closing balance for carrying into a new year: branch, account code and name,
 * plus separate debit and credit amounts. Each is stored through modBase's SetValue.
 */
using System;
using Model.Settings;

namespace Model.Utility
{
    public class modExportClosingBalToNewYear:modBase<modExportClosingBalToNewYear>
    {
        private string _CBRANCHCODE;
        private string _CACCOUNTCODE;
        private string _CACCOUNTNAME;
        /// <summary>
        /// Debit and Credit are separate nullables, so one side can be null while the other holds
        /// an amount. Nothing here nets them into one balance.
        /// </summary>
        private Nullable<double> _Debit;
        private Nullable<double> _Credit;

        public string CBRANCHCODE {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
          }

        public string CACCOUNTCODE {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        public string CACCOUNTNAME {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        public Nullable<double> Debit {
            get { return _Debit; }
            set { SetValue(ref _Debit, value, "Debit"); }
        }

        public Nullable<double> Credit {
            get { return _Credit; }
            set { SetValue(ref _Credit, value, "Credit"); }
        }
    }
}
