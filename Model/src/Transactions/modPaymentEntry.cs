/*
 * Holds one payment or receipt entry and derives some values whenever certain properties are set.
 * Setting NLASTSERIESNO builds the CDOCUMENT number from CSERIESCODE and CENTRYTYPE.
 * NCASHBANKBALANCEAMOUNT sets the CCRDR marker, and CGROUPCODE sets CHECKENABLE. Setting the
 * series number, account code or amount recomputes GRIDENABLE through gridEnable. These
 * derivations run only inside the setters, so CSERIESCODE and CENTRYTYPE must be set before
 * NLASTSERIESNO. Some getters also substitute values: a zero amount reads as null, and an unset
 * voucher date reads as today.
 */
#region
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
#endregion

namespace Model.Transactions
{
    public class modPaymentEntry : modBase<modPaymentEntry>
    {
        private string _CSERIESCODE;

        [Display(Name = "cseriescode")]
        public string CSERIESCODE
        {
            get { return _CSERIESCODE; }
            set { SetValue(ref _CSERIESCODE, value, "CSERIESCODE"); }
        }

        private string _CDOCUMENT;

        [Display(Name = "cdocument")]
        public string CDOCUMENT
        {
            // Returns an empty string only when the stored number equals the fixed literal in the
            // comparison; any other stored value, null included, comes back unchanged.
            get { return _CDOCUMENT == "PY  0000" ? string.Empty : _CDOCUMENT; }
            set { SetValue(ref _CDOCUMENT, value, "CDOCUMENT"); }
        }

        private int _NLASTSERIESNO;

        [Display(Name = "nlastseriesno")]
        public int NLASTSERIESNO
        {
            get { return _NLASTSERIESNO; }
            set
            {
                // SetValue runs before gridEnable and the document build, so both read the series
                // number as SetValue has left it. CSERIESCODE and CENTRYTYPE are read only at this
                // moment, so changing them later leaves CDOCUMENT as it was built.
                SetValue(ref _NLASTSERIESNO, value, "NLASTSERIESNO");
                gridEnable();

                // A null series code or a series number of 0 sets CDOCUMENT to null instead. A
                // code of only spaces passes this check and trims to length 0, so it takes the
                // six-character branch with a blank code. The & evaluates both sides, which is
                // harmless because neither side can throw.
                if ((CSERIESCODE != null) & (NLASTSERIESNO != 0))
                {
                    // Only the exact, case-sensitive value Payment gives the PY prefix; every
                    // other CENTRYTYPE, null included, takes the RE branch.
                    if (CENTRYTYPE == "Payment")
                    {
                        // The code is right-padded with spaces and the number left-padded with
                        // zeros, giving 14 characters for codes up to 8 characters and numbers
                        // that fit. With number 42: code AB gives PYAB    000042, code ABCDEFG
                        // gives PYABCDEFG00042, and code ABCDEFGH gives PYABCDEFGH0042. PadRight
                        // and PadLeft never truncate, so a 9-character code or an extra digit
                        // makes the string longer.
                        if (CSERIESCODE.Trim().Length <= 6)
                            CDOCUMENT = "PY" + CSERIESCODE.Trim().PadRight(6, ' ') +
                                        Convert.ToString(NLASTSERIESNO).PadLeft(6, '0');
                        else if (CSERIESCODE.Trim().Length == 7)
                            CDOCUMENT = "PY" + CSERIESCODE.Trim().PadRight(7, ' ') +
                                        Convert.ToString(NLASTSERIESNO).PadLeft(5, '0');
                        else
                            CDOCUMENT = "PY" + CSERIESCODE.Trim().PadRight(8, ' ') +
                                        Convert.ToString(NLASTSERIESNO).PadLeft(4, '0');
                    }
                    else
                    {
                        // Uses the same widths as the PY branch with RE as the prefix, so code AB
                        // with number 42 gives REAB    000042.
                        if (CSERIESCODE.Trim().Length <= 6)
                            CDOCUMENT = "RE" + CSERIESCODE.Trim().PadRight(6, ' ') +
                                        Convert.ToString(NLASTSERIESNO).PadLeft(6, '0');
                        else if (CSERIESCODE.Trim().Length == 7)
                            CDOCUMENT = "RE" + CSERIESCODE.Trim().PadRight(7, ' ') +
                                        Convert.ToString(NLASTSERIESNO).PadLeft(5, '0');
                        else
                            CDOCUMENT = "RE" + CSERIESCODE.Trim().PadRight(8, ' ') +
                                        Convert.ToString(NLASTSERIESNO).PadLeft(4, '0');
                    }
                }
                else
                    CDOCUMENT = null;
            }
        }

        private string _CBRANCHCODE;

        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CBRANCHNAME;

        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CCHEQUENUMBER;

        [Display(Name = "cchequenumber")]
        public string CCHEQUENUMBER
        {
            get { return _CCHEQUENUMBER; }
            set { SetValue(ref _CCHEQUENUMBER, value, "CCHEQUENUMBER"); }
        }

        private string _CACCOUNTCODE;

        [Display(Name = "caccountcode")]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set
            {
                SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE");
                // The account code is one of the inputs gridEnable checks, so setting it
                // recomputes GRIDENABLE.
                gridEnable();
            }
        }

        private string _CACCOUNTNAME;

        [Display(Name = "caccountname")]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        private int _NVOUCHERAMOUNT;

        [Display(Name = "nvoucheramount")]
        public int NVOUCHERAMOUNT
        {
            get { return _NVOUCHERAMOUNT; }
            set { SetValue(ref _NVOUCHERAMOUNT, value, "NVOUCHERAMOUNT"); }
        }

        private double? _NAMOUNT;

        [Display(Name = "namount")]
        public double? NAMOUNT
        {
            // A stored 0 reads as null, so readers of NAMOUNT, gridEnable included, cannot tell a
            // zero amount from an unset one.
            get { return _NAMOUNT == 0 || _NAMOUNT == null ? null : _NAMOUNT; }
            set
            {
                SetValue(ref _NAMOUNT, value, "NAMOUNT");
                gridEnable();
            }
        }

        private double? _NDRAMOUNT;

        [Display(Name = "namount")]
        public double? NDRAMOUNT
        {
            get { return _NDRAMOUNT; }
            set { SetValue(ref _NDRAMOUNT, value, "NDRAMOUNT"); }
        }

        private double? _NCRAMOUNT;

        [Display(Name = "namount")]
        public double? NCRAMOUNT
        {
            get { return _NCRAMOUNT; }
            set { SetValue(ref _NCRAMOUNT, value, "NCRAMOUNT"); }
        }

        private DateTime _DVOUCHERDATE;

        [Display(Name = "dvoucherdate")]
        public DateTime DVOUCHERDATE
        {
            // An unset field keeps the DateTime default MinValue, which reads as DateTime.Today.
            // Today is evaluated on every read, so the shown date follows the current day until a
            // real date is set.
            get { return _DVOUCHERDATE == DateTime.MinValue ? DateTime.Today : _DVOUCHERDATE; }
            set { SetValue(ref _DVOUCHERDATE, value, "DVOUCHERDATE"); }
        }

        private double _NCASHBANKBALANCEAMOUNT;

        [Display(Name = "ncashbankbalanceamount")]
        public double NCASHBANKBALANCEAMOUNT
        {
            get { return _NCASHBANKBALANCEAMOUNT; }
            set
            {
                SetValue(ref _NCASHBANKBALANCEAMOUNT, value, "NCASHBANKBALANCEAMOUNT");
                // A positive balance gives Dr, zero gives an empty string, and anything else gives
                // Cr. For example, 150.5 gives Dr and -20 gives Cr; NaN fails both comparisons and
                // also gives Cr.
                CCRDR = NCASHBANKBALANCEAMOUNT > 0 ? "Dr" : NCASHBANKBALANCEAMOUNT == 0 ? string.Empty : "Cr";
            }
        }

        private string _CCRDR;

        [Display(Name = "ccrdr")]
        public string CCRDR
        {
            get { return _CCRDR; }
            set { SetValue(ref _CCRDR, value, "CCRDR"); }
        }

        private bool _CHECKENABLE;

        [Display(Name = "checkenable")]
        public bool CHECKENABLE
        {
            get { return _CHECKENABLE; }
            set { SetValue(ref _CHECKENABLE, value, "CHECKENABLE"); }
        }

        private string _CGROUPCODE;

        [Display(Name = "cgroupcode")]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set
            {
                SetValue(ref _CGROUPCODE, value, "CGROUPCODE");
                // The comparison is exact and case-sensitive: only CASHACCTS turns CHECKENABLE
                // off, and any other code, null included, turns it on.
                CHECKENABLE = CGROUPCODE == "CASHACCTS" ? false : true;
            }
        }

        private string _CMUACT;

        [Display(Name = "cmuact")]
        public string CMUACT
        {
            get { return _CMUACT; }
            set { SetValue(ref _CMUACT, value, "CMUACT"); }
        }

        private string _CFILENAME;

        [Display(Name = "cfilename")]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CFILEDIRECTORY;

        [Display(Name = "cfiledirectory")]
        public string CFILEDIRECTORY
        {
            get { return _CFILEDIRECTORY; }
            set { SetValue(ref _CFILEDIRECTORY, value, "CFILEDIRECTORY"); }
        }

        private string _CDEBITCREDIT;

        [Display(Name = "cdebitcredit")]
        public string CDEBITCREDIT
        {
            get { return _CDEBITCREDIT; }
            set { SetValue(ref _CDEBITCREDIT, value, "CDEBITCREDIT"); }
        }

        private string _CRECEIPTPAYMENT;

        [Display(Name = "creceiptpayment")]
        public string CRECEIPTPAYMENT
        {
            get { return _CRECEIPTPAYMENT; }
            set { SetValue(ref _CRECEIPTPAYMENT, value, "CRECEIPTPAYMENT"); }
        }

        /// <summary>
        /// Starts as N rather than null, so a new entry reads N until it is set.
        /// </summary>
        private string _CCONTRAENTRY = "N";

        [Display(Name = "ccontraentry")]
        public string CCONTRAENTRY
        {
            get { return _CCONTRAENTRY; }
            set { SetValue(ref _CCONTRAENTRY, value, "CCONTRAENTRY"); }
        }

        private string _CENTRYDESCRIPTION;

        [Display(Name = "centrydescription")]
        public string CENTRYDESCRIPTION
        {
            get { return _CENTRYDESCRIPTION; }
            set { SetValue(ref _CENTRYDESCRIPTION, value, "CENTRYDESCRIPTION"); }
        }

        /// <summary>
        /// Setting this does not rebuild CDOCUMENT; the prefix changes only on the next
        /// NLASTSERIESNO set.
        /// </summary>
        private string _CENTRYTYPE;

        [Display(Name = "centrytype")]
        public string CENTRYTYPE
        {
            get { return _CENTRYTYPE; }
            set { SetValue(ref _CENTRYTYPE, value, "CENTRYTYPE"); }
        }

        private bool _GRIDENABLE;

        public bool GRIDENABLE
        {
            get { return _GRIDENABLE; }
            set { SetValue(ref _GRIDENABLE, value, "GRIDENABLE"); }
        }

        private void gridEnable()
        {
            // Since NAMOUNT reads 0 as null, the NAMOUNT != null term alone already requires a
            // nonzero amount. The result is true only when the amount is nonzero, the series
            // number is nonzero, and the account code is not null, empty or whitespace. For
            // example, amount 500, series 12 and account A01 give true, while amount 0 gives
            // false.
            GRIDENABLE = (NAMOUNT.GetValueOrDefault() != 0 || NAMOUNT == null) && NLASTSERIESNO != 0 &&
                         NAMOUNT != null && !string.IsNullOrWhiteSpace(CACCOUNTCODE);
        }

        private bool _CHEQUEISREQURIED;

        public bool CHEQUEISREQURIED
        {
            get { return _CHEQUEISREQURIED; }
            set { SetValue(ref _CHEQUEISREQURIED, value, "CHEQUEISREQURIED"); }
        }
    }
}
