/*
 * Holds one client account's export totals: code and name, nullable debit, credit and difference
 * totals, an opening date, and the new financial year as text. Each setter passes its own property
 * name to SetValue from modBase. No property has a Display attribute.
 */
using System;
using Model.Settings;

namespace Model.Utility
{
    public class modExportClientDetails : modBase<modExportClientDetails>
    {
        private string _CAccountCode;
        private string _CAccountName;
        /// <summary>
        /// The totals are nullable, so a missing total stays null and is not confused with 0.
        /// TOTALDIFF is stored as given and is not computed from debit and credit here.
        /// </summary>
        private Nullable<double> _TOTALDEBIT;
        private Nullable<double> _TOTALCREDIT;
        private Nullable<double> _TOTALDIFF;
        /// <summary>
        /// OPENINGDATE is not nullable, so an unset opening date reads as DateTime.MinValue, not
        /// null.
        /// </summary>
        private DateTime _OPENINGDATE;
        private string _NEWFINANCIALYEAR;

        public string CAccountCode {
            get { return _CAccountCode; }
            set { SetValue(ref _CAccountCode, value, "CAccountCode"); }
        }

        public string CAccountName {
            get { return _CAccountName; }
            set { SetValue(ref _CAccountName, value, "CAccountName"); }
        }

        public Nullable<double> TOTALDEBIT {
            get { return _TOTALDEBIT; }
            set { SetValue(ref _TOTALDEBIT, value, "TOTALDEBIT"); }
        }

        public Nullable<double> TOTALCREDIT {
            get { return _TOTALCREDIT; }
            set { SetValue(ref _TOTALCREDIT, value, "TOTALCREDIT"); }
        }

        public Nullable<double> TOTALDIFF {
            get { return _TOTALDIFF; }
            set { SetValue(ref _TOTALDIFF, value, "TOTALDIFF"); }
        }

        public DateTime OPENINGDATE {
            get { return _OPENINGDATE; }
            set { SetValue(ref _OPENINGDATE, value, "OPENINGDATE"); }
        }

        public string NEWFINANCIALYEAR {
            get { return _NEWFINANCIALYEAR; }
            set { SetValue(ref _NEWFINANCIALYEAR, value, "NEWFINANCIALYEAR"); }
        }
    }
}
