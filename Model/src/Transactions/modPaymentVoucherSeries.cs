/*
 * Holds one voucher series definition for a firm and branch, including the series code, its type
 * and month, an optional date, the last number used, a bank code and a financial year. Every
 * property writes through the base class's SetValue under its own name and reads its field back
 * unchanged, with no derived values, and each carries a DataAnnotations Display name.
 */
#region
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
#endregion

namespace Model.Transactions
{
    public class modPaymentVoucherSeries : modBase<modPaymentVoucherSeries>
    {
        private int _NFIRMNUMBER;

        [Display(Name = "nfirmnumber")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// If this code is handed to modPaymentEntry.CSERIESCODE, its trimmed length picks the
        /// padding there: up to 6 characters pad to 6, exactly 7 stays 7, and longer codes pad to
        /// 8.
        /// </summary>
        private string _CSERIESCODE;

        [Display(Name = "cseriescode")]
        public string CSERIESCODE
        {
            get { return _CSERIESCODE; }
            set { SetValue(ref _CSERIESCODE, value, "CSERIESCODE"); }
        }

        private string _CSERIESDESCRIPTION;

        [Display(Name = "cseriesdescription")]
        public string CSERIESDESCRIPTION
        {
            get { return _CSERIESDESCRIPTION; }
            set { SetValue(ref _CSERIESDESCRIPTION, value, "CSERIESDESCRIPTION"); }
        }

        private string _CSERIESTAG;

        [Display(Name = "cseriestag")]
        public string CSERIESTAG
        {
            get { return _CSERIESTAG; }
            set { SetValue(ref _CSERIESTAG, value, "CSERIESTAG"); }
        }

        private string _CSERIESMONTH;

        [Display(Name = "cseriesmonth")]
        public string CSERIESMONTH
        {
            get { return _CSERIESMONTH; }
            set { SetValue(ref _CSERIESMONTH, value, "CSERIESMONTH"); }
        }

        private string _CSERIESTYPE;

        [Display(Name = "cseriestype")]
        public string CSERIESTYPE
        {
            get { return _CSERIESTYPE; }
            set { SetValue(ref _CSERIESTYPE, value, "CSERIESTYPE"); }
        }

        /// <summary>
        /// Nullable, so an absent date reads as null rather than DateTime.MinValue; readers must
        /// handle null before using it.
        /// </summary>
        private DateTime? _DSERIESDATE;

        [Display(Name = "dseriesdate")]
        public DateTime? DSERIESDATE
        {
            get { return _DSERIESDATE; }
            set { SetValue(ref _DSERIESDATE, value, "DSERIESDATE"); }
        }

        /// <summary>
        /// Defaults to 0. If this value is handed to modPaymentEntry.NLASTSERIESNO, a 0 leaves that
        /// entry's CDOCUMENT null, and any other value builds a document number.
        /// </summary>
        private int _NLASTSERIESNO;

        [Display(Name = "nlastseriesno")]
        public int NLASTSERIESNO
        {
            get { return _NLASTSERIESNO; }
            set { SetValue(ref _NLASTSERIESNO, value, "NLASTSERIESNO"); }
        }

        private string _CBRANCHCODE;

        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private int _NCORRELATE;

        [Display(Name = "ncorrelate")]
        public int NCORRELATE
        {
            get { return _NCORRELATE; }
            set { SetValue(ref _NCORRELATE, value, "NCORRELATE"); }
        }

        private string _CBANKCODE;

        [Display(Name = "cbankcode")]
        public string CBANKCODE
        {
            get { return _CBANKCODE; }
            set { SetValue(ref _CBANKCODE, value, "CBANKCODE"); }
        }

        private string _CLDVERIFY;

        [Display(Name = "cldverify")]
        public string CLDVERIFY
        {
            get { return _CLDVERIFY; }
            set { SetValue(ref _CLDVERIFY, value, "CLDVERIFY"); }
        }

        private string _CFINANCIALYEAR;

        [Display(Name = "cfinancialyear")]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }
    }
}
