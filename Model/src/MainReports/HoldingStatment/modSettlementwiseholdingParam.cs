/*
 * Declares two bindable models for a settlement-wise holding report. The first is a parameter
 * object derived from ReportBase that carries two bool flags, a pair of settlement strings and
 * market strings. The second is a row model derived from modBase<modSettlementwiseholding> whose
 * fields include a client BOID, ISIN code, settlement number, balances, rates and client address
 * lines. Every property keeps its value in a private backing field and sends writes through the
 * inherited SetValue, passing the field by reference together with the property name as a string
 * literal. Neither type holds logic of its own beyond these accessors.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;


namespace Model.MainReports.HoldingStatment
{
    /// <summary>
    /// Shared report settings come from ReportBase, and this class only adds filter values; every
    /// bool here starts false and every string starts null until assigned.
    /// </summary>
    public class modSettlementwiseholdingParam : ReportBase
    {
      
        /// <summary>
        /// The setter hands the new value, the field by reference and the literal
        /// "BENTIREMARKETTYPE" to SetValue, and the literal has to stay equal to the property name
        /// whenever the property is renamed, as in every setter of this file.
        /// </summary>
        private bool _BENTIREMARKETTYPE;
        [Display(Name = "BENTIREMARKETTYPE")]
        public bool BENTIREMARKETTYPE { get { return _BENTIREMARKETTYPE; } set { SetValue(ref this._BENTIREMARKETTYPE, value, "BENTIREMARKETTYPE"); } }

        private bool _BENTIRESETTLEMEMT;
        [Display(Name = "BENTIRESETTLEMEMT")]
        public bool BENTIRESETTLEMEMT { get { return _BENTIRESETTLEMEMT; } set { SetValue(ref this._BENTIRESETTLEMEMT, value, "BENTIRESETTLEMEMT"); } }

        /// <summary>
        /// CFROMSETTLEMENT and CTOSETTLEMENT are passed to SetValue as text without conversion, and
        /// both are null until assigned.
        /// </summary>
        private string _CFROMSETTLEMENT;
        [Display(Name = "CFROMSETTLEMENT")]
        public string CFROMSETTLEMENT { get { return _CFROMSETTLEMENT; } set { SetValue(ref this._CFROMSETTLEMENT, value, "CFROMSETTLEMENT"); } }

        private string _CTOSETTLEMENT;
        [Display(Name = "CTOSETTLEMENT")]
        public string CTOSETTLEMENT { get { return _CTOSETTLEMENT; } set { SetValue(ref this._CTOSETTLEMENT, value, "CTOSETTLEMENT"); } }

        /// <summary>
        /// Another flag that is false by default; nothing in this class ties it to the settlement
        /// or market fields.
        /// </summary>
        private bool _BISCLOSINGDATE;
        [Display(Name = "BISCLOSINGDATE")]
        public bool BISCLOSINGDATE { get { return _BISCLOSINGDATE; } set { SetValue(ref this._BISCLOSINGDATE, value, "BISCLOSINGDATE"); } }

        private string _CMARKETTYPE;
        [Display(Name = "CMARKETTYPE")]
        public string CMARKETTYPE { get { return _CMARKETTYPE; } set { SetValue(ref this._CMARKETTYPE, value, "CMARKETTYPE"); } }

      
        /// <summary>
        /// Unlike its neighbours this property has no Display attribute, so anything reading
        /// Display names from this type finds none for CMARKETCODE.
        /// </summary>
        private string _CMARKETCODE;
        public string CMARKETCODE { get { return _CMARKETCODE; } set { SetValue(ref this._CMARKETCODE, value, "CMARKETCODE"); } }

    }

    /// <summary>
    /// Row model typed on itself through modBase&lt;modSettlementwiseholding&gt;; the amounts are
    /// nullable doubles, so a missing balance or rate stays null instead of becoming 0.
    /// </summary>
    public class modSettlementwiseholding : modBase<modSettlementwiseholding>
    {

        /// <summary>
        /// A plain int, so it reads 0 when never set, unlike the nullable amounts below.
        /// </summary>
        private int  _NBENACCOUNTTYPE;
        [Display(Name = "NBENACCOUNTTYPE")]
        public int NBENACCOUNTTYPE { get { return _NBENACCOUNTTYPE; } set { SetValue(ref this._NBENACCOUNTTYPE, value, "NBENACCOUNTTYPE"); } }
             
        private string _HOLDINGDES;
        [Display(Name = "HOLDINGDES")]
        public string HOLDINGDES { get { return _HOLDINGDES; } set { SetValue(ref this._HOLDINGDES, value, "HOLDINGDES"); } }
               
        /// <summary>
        /// Null means no value was supplied, and a consumer has to allow for it: in C# lifted
        /// arithmetic, null plus 5.0 evaluates to null rather than 5.0.
        /// </summary>
        private double? _NFREEBALANCE;
        [Display(Name = "NFREEBALANCE")]
        public double? NFREEBALANCE { get { return _NFREEBALANCE; } set { SetValue(ref this._NFREEBALANCE, value, "NFREEBALANCE"); } }
             
        private double? _CLOSINGRATE;
        [Display(Name = "CLOSINGRATE")]
        public double? CLOSINGRATE { get { return _CLOSINGRATE; } set { SetValue(ref this._CLOSINGRATE, value, "CLOSINGRATE"); } }
             
        /// <summary>
        /// Stored independently of NFREEBALANCE and CLOSINGRATE and never computed from them here,
        /// so a row with balance 100 and rate 2.5 holds whatever HOLDINGVALUE was assigned, not
        /// 250.
        /// </summary>
        private double? _HOLDINGVALUE;
        [Display(Name = "HOLDINGVALUE")]
        public double? HOLDINGVALUE { get { return _HOLDINGVALUE; } set { SetValue(ref this._HOLDINGVALUE, value, "HOLDINGVALUE"); } }

        private string _CISINCODE;
        [Display(Name = "CISINCODE")]
        public string CISINCODE { get { return _CISINCODE; } set { SetValue(ref this._CISINCODE, value, "CISINCODE"); } }

        private string _CCLIENTBOID;
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID { get { return _CCLIENTBOID; } set { SetValue(ref this._CCLIENTBOID, value, "CCLIENTBOID"); } }

        /// <summary>
        /// Here CMARKETCODE carries a Display attribute, while the parameter class's property of
        /// the same name has none.
        /// </summary>
        private string _CMARKETCODE;
        [Display(Name = "CMARKETCODE")]
        public string CMARKETCODE { get { return _CMARKETCODE; } set { SetValue(ref this._CMARKETCODE, value, "CMARKETCODE"); } }

        private string _CMARKETTYPEDESC;
        [Display(Name = "CMARKETTYPEDESC")]
        public string CMARKETTYPEDESC { get { return _CMARKETTYPEDESC; } set { SetValue(ref this._CMARKETTYPEDESC, value, "CMARKETTYPEDESC"); } }

        private string _CSETTLEMENTNO;
        [Display(Name = "CSETTLEMENTNO")]
        public string CSETTLEMENTNO { get { return _CSETTLEMENTNO; } set { SetValue(ref this._CSETTLEMENTNO, value, "CSETTLEMENTNO"); } }
             
        private string _CISINNAME;
        [Display(Name = "CISINNAME")]
        public string CISINNAME { get { return _CISINNAME; } set { SetValue(ref this._CISINNAME, value, "CISINNAME"); } }
             
        private string _CCLIENTNAME;
        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME { get { return _CCLIENTNAME; } set { SetValue(ref this._CCLIENTNAME, value, "CCLIENTNAME"); } }
             
        /// <summary>
        /// The address is split over four separate strings plus a pin code, each null until
        /// assigned.
        /// </summary>
        private string _CCLIENTADDRESS1;
        [Display(Name = "CCLIENTADDRESS1")]
        public string CCLIENTADDRESS1 { get { return _CCLIENTADDRESS1; } set { SetValue(ref this._CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); } }
             
        private string _CCLIENTADDRESS2;
        [Display(Name = "CCLIENTADDRESS2")]
        public string CCLIENTADDRESS2 { get { return _CCLIENTADDRESS2; } set { SetValue(ref this._CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); } }
             
        private string _CCLIENTADDRESS3;
        [Display(Name = "CCLIENTADDRESS3")]
        public string CCLIENTADDRESS3 { get { return _CCLIENTADDRESS3; } set { SetValue(ref this._CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); } }
             
        private string _CCLIENTADDRESS4;
        [Display(Name = "CCLIENTADDRESS4")]
        public string CCLIENTADDRESS4 { get { return _CCLIENTADDRESS4; } set { SetValue(ref this._CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); } }
             
        private string _CCLIENTPINCODE;
        [Display(Name = "CCLIENTPINCODE")]
        public string CCLIENTPINCODE { get { return _CCLIENTPINCODE; } set { SetValue(ref this._CCLIENTPINCODE, value, "CCLIENTPINCODE"); } }

        private string _CBRANCHCODE;
        [Display(Name = "CBRANCHCODE")]
        public string CBRANCHCODE { get { return _CBRANCHCODE; } set { SetValue(ref this._CBRANCHCODE, value, "CBRANCHCODE"); } }

        private string _CFAMILYCODE;
        [Display(Name = "CFAMILYCODE")]
        public string CFAMILYCODE { get { return _CFAMILYCODE; } set { SetValue(ref this._CFAMILYCODE, value, "CFAMILYCODE"); } }

    }

    
   
}
