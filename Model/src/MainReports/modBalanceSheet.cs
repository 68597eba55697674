/*
 * Defines data models for financial reports: FinanceReportParam carries the settings and
 * selections of a report request, modFinancialLadger is one ledger row plus client details, and
 * modFinancialClient is a short account record. Each property keeps a private backing field, and
 * the setter writes to it through the inherited SetValue with the property's name as a string.
 * Only modFinancialLadger adds logic to its getters. Zero amounts read back as null, CBALANCE
 * turns the signed balance into text ending in Dr or Cr, and Mode is worked out from the voucher
 * number prefix on each read. These derived getters read other properties, so those values must be
 * set before the derived ones are read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports
{
    /// <summary>the reportview model</summary>
    public class FinanceReportParam
        : ReportBase
    {
        /// <summary>
        /// Backing fields in this class are not kept next to their properties. Some sit in this
        /// group at the top and two sit at the end of the class, so find one by name before adding
        /// or renaming a property.
        /// </summary>
        private string _ScreenClientCode;
        
        private bool _IsScreen;

        private string _FinancialYear;

        private string _GroupCode;
        /// <summary>
        /// PrintSysAccount reads and writes _PrintSysAccount, which is declared at the bottom of
        /// the class after FinancialList's field.
        /// </summary>
        public bool PrintSysAccount
        {
            get { return _PrintSysAccount; }
            set { SetValue(ref _PrintSysAccount, value, "PrintSysAccount"); }
        }
        public string FinancialYear
        {
            get { return _FinancialYear; }
            set { SetValue(ref _FinancialYear, value, "FinancialYear"); }
        }
        public string GroupCode
        {
            get { return _GroupCode; }
            set { SetValue(ref _GroupCode, value, "GroupCode"); }
        }
        public bool IsScreen
        {
            get { return _IsScreen; }
            set { SetValue(ref _IsScreen, value, "IsScreen"); }
        }

        /// <summary>
        /// In every setter here, the third argument is the property name as a string literal, so
        /// renaming a property means changing that string by hand.
        /// </summary>
        public String ScreenClientCode
        {
            get { return _ScreenClientCode; }
            set { SetValue(ref _ScreenClientCode, value, "ScreenClientCode"); }
        }
        
        private bool _IsZoomed;
        
        /// <summary>
        /// IsZoomed and ParentPage4Zoom are stored side by side, but this class does not link them
        /// or check one against the other.
        /// </summary>
        public bool IsZoomed
        {
            get { return _IsZoomed; }
            set { SetValue(ref _IsZoomed, value, "IsZoomed"); }
        }
        private string _ParentPage4Zoom;
        public string ParentPage4Zoom
        {
            get { return _ParentPage4Zoom; }
            set { SetValue(ref _ParentPage4Zoom, value, "ParentPage4Zoom"); }
        }
        private bool _IsPrintClientList;
        public bool IsPrintClientList
        {
            get { return _IsPrintClientList; }
            set { SetValue(ref _IsPrintClientList, value, "IsPrintClientList"); }
        }

        /// <summary>
        /// The getter returns the same array reference that was stored, so changes a caller makes
        /// to its elements are seen by every other reader of FinancialList.
        /// </summary>
        public byte[] FinancialList
        {
            get { return _FinancialList; }
            set { this.SetValue(ref _FinancialList, value, "FinancialList"); }
        }
        private byte[] _FinancialList;
        private bool _PrintSysAccount;
    }


    /// <summary>
    /// One row of a financial ledger: the account, date, voucher, narration, amounts and balance of
    /// an entry, plus the client's contact and status details in the Properties region.
    /// </summary>
    public class modFinancialLadger
        : modBase<modFinancialLadger>
    {

        private String _CACCOUNTCODE;

        /// <summary>
        /// The ledger columns use lower-case Display names such as caccountcode, while the client
        /// fields in the Properties region use upper-case ones, and anything that reads Display
        /// names shows these exact strings.
        /// </summary>
        [Display(Name = "caccountcode")]
        public String CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }
        private String _CACCOUNTNAME;

        [Display(Name = "caccountname")]
        public String CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }
        private Nullable<System.DateTime> _LDATE;

        [Display(Name = "ldate")]
        public Nullable<System.DateTime> LDATE
        {
            get { return _LDATE; }
            set { SetValue(ref _LDATE, value, "LDATE"); }
        }
        private String _LVOUCHERNUMBER;

        [Display(Name = "lvouchernumber")]
        public String LVOUCHERNUMBER
        {
            get { return _LVOUCHERNUMBER; }
            set { SetValue(ref _LVOUCHERNUMBER, value, "LVOUCHERNUMBER"); }
        }
        private String _LNARRATION;

        [Display(Name = "lnarration")]
        public String LNARRATION
        {
            get { return _LNARRATION; }
            set { SetValue(ref _LNARRATION, value, "LNARRATION"); }
        }
        /// <summary>
        /// The backing fields for DEBIT, CREDIT and NBALANCE keep the stored value, zero included;
        /// only the public getters turn zero into null.
        /// </summary>
        private Nullable<double> _DEBIT;

        [Display(Name = "debit")]
        public Nullable<double> DEBIT
        {
            // A stored 0 is returned as null, so zero and no value look the same to readers. For
            // example, 250.75 reads as 250.75 and 0 reads as null, and null stays null because the
            // lifted comparison null == 0 is false.
            get { return _DEBIT == 0 ? (Nullable<double>)null : _DEBIT; }
            set { SetValue(ref _DEBIT, value, "DEBIT"); }
        }
        private Nullable<double> _CREDIT;

        [Display(Name = "credit")]
        public Nullable<double> CREDIT
        {
            // Same zero-to-null rule as DEBIT: a stored credit of 0 reads back as null.
            get { return _CREDIT == 0 ? (Nullable<double>)null : _CREDIT; }
            set { SetValue(ref _CREDIT, value, "CREDIT"); }
        }
        private Nullable<double> _NBALANCE;

        [Display(Name = "nbalance")]
        public Nullable<double> NBALANCE
        {
            // Same zero-to-null rule; CBALANCE reads this getter rather than the field, so it sees
            // null for a zero balance.
            get { return _NBALANCE == 0 ? (Nullable<double>)null : _NBALANCE; }
            set { SetValue(ref _NBALANCE, value, "NBALANCE"); }
        }
        private object _CBALANCE;

        [Display(Name = "nbalance")]
        public string CBALANCE
        {
            get 
            { 
                   // The sign of NBALANCE picks the suffix, and the absolute value is printed with
                   // two decimals in the current culture: -1234.5 gives "1234.50 Cr" and 89.456
                   // gives "89.46 Dr". A zero balance reaches this code as null, and null fails
                   // every comparison, so both cases fall to the last branch and give an empty
                   // string.
                   if (NBALANCE<0)
                      return Convert.ToString(string.Format ("{0:0.00}",Math.Abs (Convert.ToDouble( NBALANCE)))) + " Cr";
                   else if (NBALANCE>0)
                      return Convert.ToString(string.Format("{0:0.00}", Math.Abs(Convert.ToDouble(NBALANCE)))) + " Dr";
                   else if (NBALANCE == 0)
                      return string.Empty;
                   else
                       return string.Empty;
            }
            set { SetValue(ref _CBALANCE, value, "CBALANCE"); }
        }

        private String _BCODE;

        [Display(Name = "bcode")]
        public String BCODE
        {
            get { return _BCODE; }
            set { SetValue(ref _BCODE, value, "BCODE"); }
        }
        private String _BCHEQUENO;

        [Display(Name = "bchequeno")]
        public String BCHEQUENO
        {
            get { return _BCHEQUENO; }
            set { SetValue(ref _BCHEQUENO, value, "BCHEQUENO"); }
        }
        private Int32 _NENTRYCODE;

        [Display(Name = "nentrycode")]
        public Int32 NENTRYCODE
        {
            get { return _NENTRYCODE; }
            set { SetValue(ref _NENTRYCODE, value, "NENTRYCODE"); }
        }
        /// <summary>
        /// _Mode holds either the value passed to the setter or the one the getter last derived,
        /// because the getter assigns the field directly.
        /// </summary>
        private string _Mode;

        public string Mode
        {
            // The getter recomputes _Mode on every read while LVOUCHERNUMBER is not blank, and it
            // writes the field without going through SetValue. A value given to the Mode setter
            // therefore lasts only while the voucher number is null, empty or whitespace.
            get 
            {
                if (!string.IsNullOrWhiteSpace(LVOUCHERNUMBER))
                {
                    // The prefix checks are case-sensitive, and no one of the four prefixes begins
                    // another, so their order does not change the result. "PY0042" gives "PY",
                    // "OPNG1" gives "OPNG", and "jv7" or "INV9" falls through to "Bill".
                    if (LVOUCHERNUMBER.StartsWith("JV"))
                        _Mode = "JV";
                    else if (LVOUCHERNUMBER.StartsWith("PY"))
                        _Mode = "PY";
                    else if (LVOUCHERNUMBER.StartsWith("RE"))
                        _Mode = "RE";
                    else if (LVOUCHERNUMBER.StartsWith("OPNG"))
                        _Mode = "OPNG";
                    else
                        _Mode = "Bill";
                }
                // With a blank voucher number nothing is derived and the previous _Mode is
                // returned, which on a new object is null unless the setter was used.
                return _Mode; 
            }
            set { SetValue(ref _Mode, value, "Mode"); }
        }

        private Int32 _NFIRMNUMBER;
        [Display(Name = "NFIRMNUMBER")]
        public Int32 NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private Int32 _INDEX;

        [Display(Name = "INDEX")]
        public Int32 INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        #region Properties
        /// <summary>
        /// The Properties region holds the client's address lines, phone numbers, branch, family,
        /// status, holders, category, date of birth and similar details on each row object. Each is
        /// a plain stored value with no derived logic.
        /// </summary>
        private String _CCLIENTADDRESS1;

        [Display(Name = "CCLIENTADDRESS1")]
        public String CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }
        private String _CCLIENTADDRESS2;

        [Display(Name = "CCLIENTADDRESS2")]
        public String CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }
        private String _CCLIENTADDRESS3;

        [Display(Name = "CCLIENTADDRESS3")]
        public String CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }
        private String _CCLIENTADDRESS4;

        [Display(Name = "CCLIENTADDRESS4")]
        public String CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }
        private String _CCLIENTPINCODE;

        [Display(Name = "CCLIENTPINCODE")]
        public String CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }
        private String _CCLIENTTELEPHONENO;

        [Display(Name = "CCLIENTTELEPHONENO")]
        public String CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }
        private String _CCLIENTNAME;

        [Display(Name = "CCLIENTNAME")]
        public String CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        private String _CBRANCHNAME;

        [Display(Name = "CBRANCHNAME")]
        public String CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }
        private String _CFAMILYNAME;

        [Display(Name = "CFAMILYNAME")]
        public String CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }
        private String _CBRANCHCODE;

        [Display(Name = "CBRANCHCODE")]
        public String CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }
        private String _CFAMILYCODE;

        [Display(Name = "CFAMILYCODE")]
        public String CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }
        private String _CCUSTOMERSTATUS;

        [Display(Name = "CCUSTOMERSTATUS")]
        public String CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }
        private String _CUSTOMERSUBSTATUS;

        [Display(Name = "CUSTOMERSUBSTATUS")]
        public String CUSTOMERSUBSTATUS
        {
            get { return _CUSTOMERSUBSTATUS; }
            set { SetValue(ref _CUSTOMERSUBSTATUS, value, "CUSTOMERSUBSTATUS"); }
        }
        private String _CDPSTATUSDESCRIPTION;

        [Display(Name = "CDPSTATUSDESCRIPTION")]
        public String CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }
        private String _CSECONDHOLDERNAME;

        [Display(Name = "CSECONDHOLDERNAME")]
        public String CSECONDHOLDERNAME
        {
            get { return _CSECONDHOLDERNAME; }
            set { SetValue(ref _CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME"); }
        }
        private String _CTHIRDHOLDERNAME;

        [Display(Name = "CTHIRDHOLDERNAME")]
        public String CTHIRDHOLDERNAME
        {
            get { return _CTHIRDHOLDERNAME; }
            set { SetValue(ref _CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME"); }
        }
        private String _CCUSTOMERCATEGORY;

        [Display(Name = "CCUSTOMERCATEGORY")]
        public String CCUSTOMERCATEGORY
        {
            get { return _CCUSTOMERCATEGORY; }
            set { SetValue(ref _CCUSTOMERCATEGORY, value, "CCUSTOMERCATEGORY"); }
        }
        private String _CEMAILADDRESS;

        [Display(Name = "CEMAILADDRESS")]
        public String CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }
        private String _CLDCLIENTCODE;

        [Display(Name = "CLDCLIENTCODE")]
        public String CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); }
        }
        private Nullable<System.DateTime> _DDATEOFBIRTH;

        [Display(Name = "DDATEOFBIRTH")]
        public Nullable<System.DateTime> DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH"); }
        }
        private String _CITPANNUMBER;

        [Display(Name = "CITPANNUMBER")]
        public String CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }
        private String _CCLIENTMOBILENO;

        [Display(Name = "CCLIENTMOBILENO")]
        public String CCLIENTMOBILENO
        {
            get { return _CCLIENTMOBILENO; }
            set { SetValue(ref _CCLIENTMOBILENO, value, "CCLIENTMOBILENO"); }
        }
        #endregion
    }
    /// <summary>
    /// A short account record with code, name, branch and family fields. Unlike modFinancialLadger
    /// it has no derived getters, so every property returns exactly what was set.
    /// </summary>
    public class modFinancialClient
        : modBase<modFinancialClient>
    {
        private String _CACCOUNTCODE;

        [Display(Name = "caccountcode")]
        public String CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }
        private String _CACCOUNTNAME;

        [Display(Name = "caccountname")]
        public String CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }
        private String _CBRANCHCODE;

        [Display(Name = "cbranchcode")]
        public String CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }
        private String _CFAMILYCODE;

        [Display(Name = "cfamilycode")]
        public String CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }
        private String _CFAMILYNAME;

        [Display(Name = "cfamilyname")]
        public String CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }
        private String _CBRANCHNAME;


        [Display(Name = "cbranchname")]
        public String CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }
    }
}
