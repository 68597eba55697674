/*
 * Carries one row of branch-wise opening balance data and derives from ReportBase instead of
 * modBase. It holds an opening amount with CDEBITCREDIT, branch, BO id, account code and name,
 * service tax, debit and credit amounts with nullable totals, and flag strings such as COPTION,
 * CISMODIFY, ICTALLY and CFORMAT. Each property writes its private field through SetValue, which
 * is reached through ReportBase. No property computes anything: TOTALDIFF holds whatever is
 * assigned and is not derived from TOTALDEBIT and TOTALCREDIT.
 */
using System.ComponentModel.DataAnnotations;
using Model.MainReports;

namespace Model.Masters
{
    public class modBranchwiseOpeningBalance : ReportBase
    {
        /// <summary>
        /// The nullable amounts (opening, service tax and the three totals) can be null when no
        /// value has been supplied, which is distinct from 0.
        /// </summary>
        double? _NOPENING;
        string _CDEBITCREDIT;
        string _CBRANCHCODE;
        double? _NSERVICETAX;
        double? _TOTALCREDIT;
        double? _TOTALDEBIT;
        double? _TOTALDIFF;
        string _COPTION;
        string _CISMODIFY;
        string _ICTALLY;
        string _CBOID;
        /// <summary>
        /// NDEBIT and NCREDIT are plain doubles, so they read 0 rather than null until set. Being
        /// binary floating point, sums of them may not be exact to the cent, for example 0.1 + 0.2
        /// gives 0.30000000000000004.
        /// </summary>
        double _NDEBIT;
        double _NCREDIT;
        string _CACCOUNTCODE;
        string _CACCOUNTNAME;
        string _CFORMAT;

        /// <summary>
        /// No Display or SearchGrid attribute appears in this class, so none of its properties
        /// carries display metadata.
        /// </summary>
        public string CFORMAT
        {
            get
            {
                return _CFORMAT;
            }
            set
            {
                SetValue(ref _CFORMAT, value, "CFORMAT");
            }
        }
        public double? NOPENING
        {
            get { return _NOPENING; }
            set { SetValue(ref _NOPENING, value, "NOPENING"); }
        }
        public string CDEBITCREDIT
        {
            get { return _CDEBITCREDIT; }
            set { SetValue(ref _CDEBITCREDIT, value, "CDEBITCREDIT"); }
        }
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }
        public double? NSERVICETAX
        {
            get { return _NSERVICETAX; }
            set { SetValue(ref _NSERVICETAX, value, "NSERVICETAX"); }
        }
        public double? TOTALCREDIT
        {
            get { return _TOTALCREDIT; }
            set { SetValue(ref _TOTALCREDIT, value, "TOTALCREDIT"); }
        }
        public double? TOTALDEBIT
        {
            get { return _TOTALDEBIT; }
            set { SetValue(ref _TOTALDEBIT, value, "TOTALDEBIT"); }
        }
        public double? TOTALDIFF
        {
            get { return _TOTALDIFF; }
            set { SetValue(ref _TOTALDIFF, value, "TOTALDIFF"); }
        }
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }
        public string CISMODIFY
        {
            get { return _CISMODIFY; }
            set { SetValue(ref _CISMODIFY, value, "CISMODIFY"); }
        }
        public string ICTALLY
        {
            get { return _ICTALLY; }
            set { SetValue(ref _ICTALLY, value, "ICTALLY"); }
        }
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }
        public double NDEBIT
        {
            get { return _NDEBIT; }
            set { SetValue(ref _NDEBIT, value, "NDEBIT"); }
        }
        public double NCREDIT
        {
            get { return _NCREDIT; }
            set { SetValue(ref _NCREDIT, value, "NCREDIT"); }
        }
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }
    }
}
