/*
 * Holds one row of a financial report as settable properties, each backed by a private field and
 * written through the inherited modBase SetValue call with the property's name as a string. The
 * one derived value is Mode, which reads the LVOUCHERNUMBER prefix on every get and stores the
 * result in its own field. Mode therefore depends on the order of use: a value a caller sets is
 * kept only while LVOUCHERNUMBER is null, empty or whitespace. NBALANCE and DFINSTARTDATE are
 * plain strings with no Display attribute, unlike the other data columns.
 */
using Model.Settings;
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Model.MainReports
{    
    public class modFinancialX : modBase<modFinancialX>
    {
        /// <summary>
        /// The getter checks prefixes in a fixed order and the first match wins: "JV001" gives
        /// "JV", "RE12" gives "RE", "OPNG1" gives "OPNG", and any other non-blank number, such as
        /// "X7", gives "Bill". StartsWith here uses the current culture and is case-sensitive, so
        /// "jv1" also falls through to "Bill".
        /// </summary>
        public string Mode
        {
            get
            {
                // The outer if has no else, so the else chain belongs to the inner ifs; for a
                // blank voucher number the getter returns whatever _Mode already holds, which is
                // null if it was never set.
                if (!string.IsNullOrWhiteSpace(LVOUCHERNUMBER))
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
                // The getter writes _Mode directly, not through SetValue, so reading Mode can
                // change it without the setter running.
                return _Mode;
            }
            set { SetValue(ref _Mode, value, "Mode"); }
        }

        private string _NBALANCE;
        ///<Summary>
        ///NBALANCE
        ///</Summary>
        public string NBALANCE
        {
            get
            {
                return _NBALANCE;
            }
            set
            {
                SetValue(ref _NBALANCE, value, "NBALANCE");
            }
        }

        private int _NFIRMNUMBER;
        ///<Summary>
        ///NFIRMNUMBER
        ///</Summary>
        [Display(Name = "NFIRMNUMBER")]
        public int NFIRMNUMBER
        {
            get
            {
                return _NFIRMNUMBER;
            }
            set
            {
                SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER");
            }
        }

        private string _CACCOUNTCODE;
        ///<Summary>
        ///CACCOUNTCODE
        ///</Summary>
        [Display(Name = "CACCOUNTCODE")]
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

        private string _CACCOUNTNAME;
        ///<Summary>
        ///CACCOUNTNAME
        ///</Summary>
        [Display(Name = "CACCOUNTNAME")]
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

        /// <summary>
        /// A non-nullable DateTime, so an unset row holds DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _LDATE;
        ///<Summary>
        ///LDATE
        ///</Summary>
        [Display(Name = "LDATE")]
        public DateTime LDATE
        {
            get
            {
                return _LDATE;
            }
            set
            {
                SetValue(ref _LDATE, value, "LDATE");
            }
        }

        private string _CBANKCHEQUENO;
        ///<Summary>
        ///CBANKCHEQUENO
        ///</Summary>
        [Display(Name = "CBANKCHEQUENO")]
        public string CBANKCHEQUENO
        {
            get
            {
                return _CBANKCHEQUENO;
            }
            set
            {
                SetValue(ref _CBANKCHEQUENO, value, "CBANKCHEQUENO");
            }
        }

        private string _LVOUCHERNUMBER;
        ///<Summary>
        ///LVOUCHERNUMBER
        ///</Summary>
        [Display(Name = "LVOUCHERNUMBER")]
        public string LVOUCHERNUMBER
        {
            get
            {
                return _LVOUCHERNUMBER;
            }
            set
            {
                SetValue(ref _LVOUCHERNUMBER, value, "LVOUCHERNUMBER");
            }
        }

        private string _LNARRATION;
        ///<Summary>
        ///LNARRATION
        ///</Summary>
        [Display(Name = "LNARRATION")]
        public string LNARRATION
        {
            get
            {
                return _LNARRATION;
            }
            set
            {
                SetValue(ref _LNARRATION, value, "LNARRATION");
            }
        }

        /// <summary>
        /// DEBIT and CREDIT are separate doubles; nothing here nets them against each other or
        /// against NBALANCE.
        /// </summary>
        private double _DEBIT;
        ///<Summary>
        ///DEBIT
        ///</Summary>
        [Display(Name = "DEBIT")]
        public double DEBIT
        {
            get
            {
                return _DEBIT;
            }
            set
            {
                SetValue(ref _DEBIT, value, "DEBIT");
            }
        }

        private double _CREDIT;
        ///<Summary>
        ///CREDIT
        ///</Summary>
        [Display(Name = "CREDIT")]
        public double CREDIT
        {
            get
            {
                return _CREDIT;
            }
            set
            {
                SetValue(ref _CREDIT, value, "CREDIT");
            }
        }

        /// <summary>
        /// Backing field for Mode, declared apart from its property; it is assigned both by the
        /// Mode setter and by the Mode getter.
        /// </summary>
        private string _Mode;

        private string _DFINSTARTDATE;
        public string DFINSTARTDATE
        {
            get
            {
                return _DFINSTARTDATE;
            }
            set
            {
                SetValue(ref _DFINSTARTDATE, value, "DFINSTARTDATE");
            }
        }
    }
}
