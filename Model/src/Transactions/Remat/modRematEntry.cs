/*
 * Holds one remat entry record as a bindable model built on modBase. Every property keeps its
 * value in a private backing field, and every write goes through the inherited SetValue together
 * with the property's own name as a string. Display attributes give the captions.
 * AutoGenerateField = false keeps a property out of any UI that builds its fields from
 * DataAnnotations metadata. The class declares no methods of its own, so it only carries values
 * between whatever code fills it and whatever reads it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Model.Settings;

namespace Model.Transactions.Remat
{
    public  class modRematEntry : modBase<modRematEntry>
    {
        /// <summary>
        /// Each setter in this class passes its property name as a literal string, so when a
        /// property is renamed that string has to be changed with it to stay identical.
        /// </summary>
        [Display(Name = "caction", AutoGenerateField = false)]
        public string CACTION
        {
            get { return _CACTION; }
            set { SetValue(ref _CACTION, value, "CACTION"); }
        }
        private string _CACTION;
        /// <summary>
        /// The file type is held as a bare integer, and this class gives its values no meaning and
        /// no range check.
        /// </summary>
        [Display(Name = "File Type")]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }
        private int _NFILETYPE;
        /// <summary>
        /// This date is not nullable, so a new entry reads DateTime.MinValue here until a value is
        /// assigned.
        /// </summary>
        [Display(Name = "Entry Date")]
        public DateTime DENTRYDATE
        {
            get { return _DENTRYDATE; }
            set { SetValue(ref _DENTRYDATE, value, "DENTRYDATE"); }
        }
        private DateTime _DENTRYDATE;
        /// <summary>
        /// The transaction number is a long in this model, while the account-closure model in
        /// modAcCloseTransInst declares its NTRANSACTION as an int.
        /// </summary>
        [Display(Name = "Tran.No")]
        public long NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }
        private long _NTRANSACTION;
        /// <summary>
        /// The RRN number is a long, but the RRF number below is a string, so the two are not
        /// interchangeable when one is copied into the other.
        /// </summary>
        [Display(Name = "RRN Number")]
        public long NRRNNUMBER
        {
            get { return _NRRNNUMBER; }
            set { SetValue(ref _NRRNNUMBER, value, "NRRNNUMBER"); }
        }
        private long _NRRNNUMBER;
        [Display(Name = "RRF Number")]
        public string CRRFNUMBER
        {
            get { return _CRRFNUMBER; }
            set { SetValue(ref _CRRFNUMBER, value, "CRRFNUMBER"); }
        }
        private string _CRRFNUMBER;
        /// <summary>
        /// The securities type is an integer code hidden from generated UI, and this class attaches
        /// no meaning to its values.
        /// </summary>
        [Display(Name = "Securities Type", AutoGenerateField = false)]
        public int NTYPEOFSECURITIES
        {
            get { return _NTYPEOFSECURITIES; }
            set { SetValue(ref _NTYPEOFSECURITIES, value, "NTYPEOFSECURITIES"); }
        }
        private int _NTYPEOFSECURITIES;
        [Display(Name = "Client Boid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        private string _CCLIENTBOID;

        [Display(Name = "Client Name")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        private string _CCLIENTNAME;
        [Display(Name = "Second Holder", AutoGenerateField = false)]
        public string CSECONDHOLDER
        {
            get { return _CSECONDHOLDER; }
            set { SetValue(ref _CSECONDHOLDER, value, "CSECONDHOLDER"); }
        }
        private string _CSECONDHOLDER;
        [Display(Name = "Third Holder", AutoGenerateField = false)]
        public string CTHIRDHOLDER
        {
            get { return _CTHIRDHOLDER; }
            set { SetValue(ref _CTHIRDHOLDER, value, "CTHIRDHOLDER"); }
        }
        private string _CTHIRDHOLDER;
        [Display(Name = "Isin Code")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }
        private string _CISINCODE;
        [Display(Name = "Isin Name")]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }
        private string _CISINNAME;
        /// <summary>
        /// The lock-in code and the release date further down are nullable, so null means "not
        /// set". That keeps an unset value apart from code 0 or DateTime.MinValue.
        /// </summary>
        [Display(Name = "Lockin Code", AutoGenerateField = false)]
        public int? NLOCKINCODE
        {
            get { return _NLOCKINCODE; }
            set { SetValue(ref _NLOCKINCODE, value, "NLOCKINCODE"); }
        }
        private int? _NLOCKINCODE;
        [Display(Name = "Lockin Remarks", AutoGenerateField = false)]
        public string CLOCKINREMARKS
        {
            get { return _CLOCKINREMARKS; }
            set { SetValue(ref _CLOCKINREMARKS, value, "CLOCKINREMARKS"); }
        }
        private string _CLOCKINREMARKS;

        [Display(Name = "Maker")]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }
        private string _CMAKER;
        /// <summary>
        /// The quantity is a nullable double, so null means no quantity was entered and fractional
        /// values are allowed. The rejection model in modRematRejectionTrn stores its quantities as
        /// decimal instead.
        /// </summary>
        [Display(Name = "Quantity", AutoGenerateField = false)]
        public double? NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }
        private double? _NQUANTITY;
        /// <summary>
        /// The certificate count is a plain int, so an unset count reads as 0 and cannot be told
        /// apart from a real zero.
        /// </summary>
        [Display(Name = "No.of Certificate", AutoGenerateField = false)]
        public int NNOOFCERTIFICATE
        {
            get { return _NNOOFCERTIFICATE; }
            set { SetValue(ref _NNOOFCERTIFICATE, value, "NNOOFCERTIFICATE"); }
        }
        private int _NNOOFCERTIFICATE;
        [Display(Name = "RRN Status", AutoGenerateField = false)]
        public string CRRNSTATUS
        {
            get { return _CRRNSTATUS; }
            set { SetValue(ref _CRRNSTATUS, value, "CRRNSTATUS"); }
        }
        private string _CRRNSTATUS;
        [Display(Name = "Lot Type", AutoGenerateField = false)]
        public string CTYPEOFLOT
        {
            get { return _CTYPEOFLOT; }
            set { SetValue(ref _CTYPEOFLOT, value, "CTYPEOFLOT"); }
        }
        private string _CTYPEOFLOT;
        [Display(Name = "Lockin Release Date", AutoGenerateField = false)]
        public DateTime? DLOCKINRELEASEDATE
        {
            get { return _DLOCKINRELEASEDATE; }
            set { SetValue(ref _DLOCKINRELEASEDATE, value, "DLOCKINRELEASEDATE"); }
        }
        private DateTime? _DLOCKINRELEASEDATE;
        [Display(Name = "Status Flag", AutoGenerateField = false)]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }
        private string _CSTATUSFLAG;

        /// <summary>
        /// This property carries no Display attribute, so it gets neither a caption nor an
        /// AutoGenerateField setting from this class.
        /// </summary>
        public DateTime DDocumentReceivedDate
        {
            get { return _DDocumentReceivedDate; }
            set { SetValue(ref _DDocumentReceivedDate, value, "DDocumentReceivedDate"); }
        }
        /// <summary>
        /// The initializer runs at construction without going through SetValue. A new entry
        /// therefore starts from DefaultValue.Date rather than from DateTime.MinValue, as the other
        /// non-nullable dates do.
        /// </summary>
        private DateTime _DDocumentReceivedDate = DefaultValue.Date;

        /// <summary>
        /// The backing fields for the flag properties below are grouped here instead of beside each
        /// property.
        /// </summary>
        private bool _bEquity;
        private bool _bBond;
        private bool _BAllUnits;
        private bool _bUnits;
        private bool _bDebnture;
        private bool _bOthers;
        private bool _bMarketLot;
        private bool _bJumbo;
        /// <summary>
        /// This field starts as the string "N" rather than null, so a new object never reads null
        /// here unless null is assigned.
        /// </summary>
        private string _CIsMutualFundISIN = "N";
        private string _CAllUnitsAmountNone;

        public string CIsMutualFundISIN
        {
            get { return _CIsMutualFundISIN; }
            set { SetValue(ref _CIsMutualFundISIN, value, "CIsMutualFundISIN"); }
        }

        public string CAllUnitsAmountNone
        {
            get { return _CAllUnitsAmountNone; }
            set { SetValue(ref _CAllUnitsAmountNone, value, "CAllUnitsAmountNone"); }
        }

        /// <summary>
        /// The flags bEquity through bJumbo are independent booleans, and nothing in this class
        /// keeps them mutually exclusive, so any combination can be true at once. Each one is
        /// hidden from generated fields and marked SearchGrid(Visible = false).
        /// </summary>
        [Display(Name = "bequity", AutoGenerateField = false)]
        [SearchGrid(Visible = false)]
        public bool bEquity
        {
            get { return _bEquity; }
            set { SetValue(ref _bEquity, value, "bEquity"); }
        }

        [Display(Name = "bbond", AutoGenerateField = false)]
        [SearchGrid(Visible = false)]
        public bool bBond
        {
            get { return _bBond; }
            set { SetValue(ref _bBond, value, "bBond"); }
        }

        [Display(Name = "bunits", AutoGenerateField = false)]
        [SearchGrid(Visible = false)]
        public bool bUnits
        {
            get { return _bUnits; }
            set { SetValue(ref _bUnits, value, "bUnits"); }
        }

        [Display(Name = "bdebnture", AutoGenerateField = false)]
        [SearchGrid(Visible = false)]
        public bool bDebnture
        {
            get { return _bDebnture; }
            set { SetValue(ref _bDebnture, value, "bDebnture"); }
        }

        [Display(Name = "bothers", AutoGenerateField = false)]
        [SearchGrid(Visible = false)]
        public bool bOthers
        {
            get { return _bOthers; }
            set { SetValue(ref _bOthers, value, "bOthers"); }
        }

        [Display(Name = "bmarketlot", AutoGenerateField = false)]
        [SearchGrid(Visible = false)]
        public bool bMarketLot
        {
            get { return _bMarketLot; }
            set { SetValue(ref _bMarketLot, value, "bMarketLot"); }
        }

        [Display(Name = "bjumbo", AutoGenerateField = false)]
        [SearchGrid(Visible = false)]
        public bool bJumbo
        {
            get { return _bJumbo; }
            set { SetValue(ref _bJumbo, value, "bJumbo"); }
        }

        /// <summary>
        /// Unlike the flags above it, BAllUnits has no Display attribute, so AutoGenerateField is
        /// not turned off for it. Only the SearchGrid marking hides it.
        /// </summary>
        [SearchGrid(Visible = false)]
        public bool BAllUnits
        {
            get { return _BAllUnits; }
            set { SetValue(ref _BAllUnits, value, "BAllUnits"); }
        }
        /// <summary>
        /// The courier code and name, the internal id and the dispatch date each have a display
        /// caption but are marked SearchGrid(Visible = false).
        /// </summary>
        [Display(Name = " Courier Code")]
        [SearchGrid(Visible = false)]
        public string CCourierCode
        {
            get { return _CCourierCode;}
            set { SetValue(ref _CCourierCode,value,"CCourierCode"); }
        }
        private string _CCourierCode;
        [Display(Name = "ccouriername")]
        [SearchGrid(Visible = false)]
        public string CCourierName
        {
            get { return _CCourierName; }
            set { SetValue(ref _CCourierName, value, "CCourierName"); }
        }
        private string _CCourierName;

        [Display(Name="cinternalid")]
        [SearchGrid(Visible=false)]
        public string CInternalID
        {
            get { return _CInternalID; }
            set { SetValue(ref _CInternalID, value, "CInternalID"); }
        }
        private string _CInternalID;

         /// <summary>
         /// Unlike DDocumentReceivedDate, this date has no initializer, so it stays
         /// DateTime.MinValue until it is assigned.
         /// </summary>
         [Display(Name="ddispatchdate")]
        [SearchGrid(Visible=false)]
        public DateTime DDispatchDate
        {
            get { return _DDispatchDate; }
            set { SetValue(ref _DDispatchDate, value, "DDispatchDate"); }

        }
        private DateTime _DDispatchDate;
    }
}
