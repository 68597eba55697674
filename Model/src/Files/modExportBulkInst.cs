/*
 * Defines modExportBulkInst, one bulk instruction row built on modBase. Every property setter
 * stores into its private backing field through SetValue, passing the property's own name as a
 * string. The Display attributes give captions, and those marked AutoGenerateField = false
 * (CVERIFY, CMAKER, NTRANSACTION, NSUBTRANSACTION) are left out of automatically generated fields.
 * DPLEDGERELEASEDATE, CDRNNUMBER and CREVERIFY carry no Display attribute at all. Non-nullable
 * value fields default to 0 or DateTime.MinValue, while nullable ones stay null until assigned.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{    
    /// <summary>
    /// Every setter below calls the SetValue that modBase supplies, handing it the backing field by
    /// ref together with the property name.
    /// </summary>
    public class modExportBulkInst : modBase<modExportBulkInst>
    {
        private string _CTRANTYPE;
        [Display(Name = "Tran. Type")]
        public string CTRANTYPE
        {
            get { return _CTRANTYPE; }
            // The name string passed to SetValue must match the property name exactly. Renaming
            // the property without updating the string leaves the two out of step.
            set { this.SetValue(ref _CTRANTYPE, value, "CTRANTYPE"); }
        }
        
        private string _NSERIALNO;
        [Display(Name = "Serial No")]
        public string NSERIALNO
        {
            get { return _NSERIALNO; }
            set { this.SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        private string _CCLIENTBOID;
        [Display(Name = "Client Boid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { this.SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [Display(Name = "Client Name")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { this.SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// A non-nullable DateTime, so a row never given an execution date holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _DEXECUTIONDATE;
        [Display(Name = "Execution Date")]
        public DateTime DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { this.SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }

        private string _CISINCODE;
        [Display(Name = "ISIN Code")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { this.SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CCOMPANYNAME;
        [Display(Name = "Company Name")]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { this.SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }

        /// <summary>
        /// Quantity is a non-nullable long, so it defaults to 0 when unset, and an unset quantity
        /// cannot be told apart from a real zero.
        /// </summary>
        private long _NQUANTITY;
        [Display(Name = "Quantity")]
        public long NQUANTITY
        {
            get { return _NQUANTITY; }
            set { this.SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private string _CFRMRKT;
        [Display(Name = "From Mkt.")]
        public string CFRMRKT
        {
            get { return _CFRMRKT; }
            set { this.SetValue(ref _CFRMRKT, value, "CFRMRKT"); }
        }

        private string _CFRSETT;
        [Display(Name = "From Settlement")]
        public string CFRSETT
        {
            get { return _CFRSETT; }
            set { this.SetValue(ref _CFRSETT, value, "CFRSETT"); }
        }

        private string _CTOMRKT;
        [Display(Name = "To Mkt.")]
        public string CTOMRKT
        {
            get { return _CTOMRKT; }
            set { this.SetValue(ref _CTOMRKT, value, "CTOMRKT"); }
        }

        private string _CTOSETT;
        [Display(Name = "To Settlement")]
        public string CTOSETT
        {
            get { return _CTOSETT; }
            set { this.SetValue(ref _CTOSETT, value, "CTOSETT"); }
        }

        private string _CTRCLID;
        [Display(Name = "Ot ID")]
        public string CTRCLID
        {
            get { return _CTRCLID; }
            set { this.SetValue(ref _CTRCLID, value, "CTRCLID"); }
        }

        private string _CVERIFY;
        /// <summary>
        /// AutoGenerateField = false keeps this property and the next three out of automatically
        /// generated fields. They still travel with the row, holding its verify, maker and
        /// transaction values.
        /// </summary>
        [Display(Name = "cverify", AutoGenerateField = false)]
        public string CVERIFY
        {
            get { return _CVERIFY; }
            set { this.SetValue(ref _CVERIFY, value, "CVERIFY"); }
        }

        private string _CMAKER;
        [Display(Name = "cmaker", AutoGenerateField = false)]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { this.SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private long _NTRANSACTION;
        /// <summary>
        /// NTRANSACTION and NSUBTRANSACTION are non-nullable longs that read 0 when a row is built
        /// without them.
        /// </summary>
        [Display(Name = "ntransaction", AutoGenerateField = false)]
        public long NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { this.SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }

        private long _NSUBTRANSACTION;
        [Display(Name = "nsubtransaction", AutoGenerateField = false)]
        public long NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { this.SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }

        private string _CPLEDGEEDPID;
        [Display(Name = "Pledge DPID")]
        public string CPLEDGEEDPID
        {
            get { return _CPLEDGEEDPID; }
            set { this.SetValue(ref _CPLEDGEEDPID, value, "CPLEDGEEDPID"); }
        }

        private string _CPLEDGEECLIENTID;
        [Display(Name = "Pledge Client ID")]
        public string CPLEDGEECLIENTID
        {
            get { return _CPLEDGEECLIENTID; }
            set { this.SetValue(ref _CPLEDGEECLIENTID, value, "CPLEDGEECLIENTID"); }
        }
        
        private string _CAGREEMENTNO;
        [Display(Name = "Agreement No")]
        public string CAGREEMENTNO
        {
            get { return _CAGREEMENTNO; }
            set { this.SetValue(ref _CAGREEMENTNO, value, "CAGREEMENTNO"); }
        }

        /// <summary>
        /// Non-nullable like the quantity, so a missing order reference reads as 0.
        /// </summary>
        private long _NORDERREFNO;
        [Display(Name = "Order Ref No.")]
        public long NORDERREFNO
        {
            get { return _NORDERREFNO; }
            set { this.SetValue(ref _NORDERREFNO, value, "NORDERREFNO"); }
        }
                
        /// <summary>
        /// Nullable, unlike DEXECUTIONDATE, so null marks a row with no release date. With no
        /// Display attribute, no caption comes from an attribute.
        /// </summary>
        private DateTime? _DPLEDGERELEASEDATE;
        public DateTime? DPLEDGERELEASEDATE
        {
            get { return _DPLEDGERELEASEDATE; }
            set { this.SetValue(ref _DPLEDGERELEASEDATE, value, "DPLEDGERELEASEDATE"); }
        }

        /// <summary>
        /// Also carries no Display attribute, so it has no attribute-supplied caption.
        /// </summary>
        private string _CDRNNUMBER;
        public string CDRNNUMBER
        {
            get { return _CDRNNUMBER; }
            set { this.SetValue(ref _CDRNNUMBER, value, "CDRNNUMBER"); }
        }

        /// <summary>
        /// The start and end values are held independently as nullable ints, each null until
        /// assigned.
        /// </summary>
        private int? _NSTARTDISTINCTIVENO;
        [Display(Name = "NSTARTDISTINCTIVENO")]
        public int? NSTARTDISTINCTIVENO
        {
            get { return _NSTARTDISTINCTIVENO; }
            set { this.SetValue(ref _NSTARTDISTINCTIVENO, value, "NSTARTDISTINCTIVENO"); }
        }

        private int? _NENDDISTINCTIVENO;
        [Display(Name = "NENDDISTINCTIVENO")]
        public int? NENDDISTINCTIVENO
        {
            get { return _NENDDISTINCTIVENO; }
            set { this.SetValue(ref _NENDDISTINCTIVENO, value, "NENDDISTINCTIVENO"); }
        }

        /// <summary>
        /// From here on the Display names repeat the property names, so captions taken from them
        /// show the raw identifiers.
        /// </summary>
        private string _CFOLIONUMBER;
        [Display(Name = "CFOLIONUMBER")]
        public string CFOLIONUMBER
        {
            get { return _CFOLIONUMBER; }
            set { this.SetValue(ref _CFOLIONUMBER, value, "CFOLIONUMBER"); }
        }

        private string _CSECONDHOLDERNAME;
        [Display(Name = "CSECONDHOLDERNAME")]
        public string CSECONDHOLDERNAME
        {
            get { return _CSECONDHOLDERNAME; }
            set { this.SetValue(ref _CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME"); }
        }

        private string _CTHIRDHOLDERNAME;
        [Display(Name = "CTHIRDHOLDERNAME")]
        public string CTHIRDHOLDERNAME
        {
            get { return _CTHIRDHOLDERNAME; }
            set { this.SetValue(ref _CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME"); }
        }

        /// <summary>
        /// Nullable int, so null and 0 are distinct states for this number.
        /// </summary>
        private int? _NRRNNUMBER;
        [Display(Name = "NRRNNUMBER")]
        public int? NRRNNUMBER
        {
            get { return _NRRNNUMBER; }
            set { this.SetValue(ref _NRRNNUMBER, value, "NRRNNUMBER"); }
        }

        private string _CRRFNUMBER;
        [Display(Name = "CRRFNUMBER")]
        public string CRRFNUMBER
        {
            get { return _CRRFNUMBER; }
            set { this.SetValue(ref _CRRFNUMBER, value, "CRRFNUMBER"); }
        }

        /// <summary>
        /// Held as a string, so values are kept as given with no numeric conversion in this class.
        /// </summary>
        private string _NTYPEOFSECURITIES;
        [Display(Name = "NTYPEOFSECURITIES")]
        public string NTYPEOFSECURITIES
        {
            get { return _NTYPEOFSECURITIES; }
            set { this.SetValue(ref _NTYPEOFSECURITIES, value, "NTYPEOFSECURITIES"); }
        }

        private string _CTYPEOFLOT;
        [Display(Name = "CTYPEOFLOT")]
        public string CTYPEOFLOT
        {
            get { return _CTYPEOFLOT; }
            set { this.SetValue(ref _CTYPEOFLOT, value, "CTYPEOFLOT"); }
        }

        /// <summary>
        /// Unlike CVERIFY, CREVERIFY has no Display attribute, so it is not excluded by
        /// AutoGenerateField = false and has no attribute-supplied caption.
        /// </summary>
        private string _CREVERIFY;
       
        public string CREVERIFY
        {
            get { return _CREVERIFY; }
            set { this.SetValue(ref _CREVERIFY, value, "CREVERIFY"); }
        }
        
    }
}
