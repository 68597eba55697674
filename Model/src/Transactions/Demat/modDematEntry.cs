/*
 * Models one demat request entry as bindable properties: request identifiers, dates, client and
 * joint holders, ISIN, quantities, security-type flags, lock-in details, dispatch data, and maker
 * and checker. Scalar setters hand the backing field by reference, with a property name, to the
 * inherited SetValue. The certificate list is the exception: its setter compares references itself
 * and calls OnPropertyChanged. Eight properties are marked SearchGrid Visible = true with column
 * widths, and five of those carry a Display Order from 1 to 5. All other grid-marked members are
 * set Visible = false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Settings = Model.Settings;
 

namespace Model.Transactions.Demat
{
    public class modDematEntry : Model.Settings.modBase<modDematEntry>
    {
        /// <summary>
        /// Starts from DefaultValue.Date rather than the DateTime default, unlike dDmtDate and
        /// dDispatchDate, which start at DateTime.MinValue.
        /// </summary>
        private DateTime _DDocumentReceivedDate = DefaultValue.Date;
        public DateTime DDocumentReceivedDate { get { return _DDocumentReceivedDate; } set { SetValue(ref _DDocumentReceivedDate, value, "DDocumentReceivedDate"); } }
        /// <summary>
        /// The flag is held as a string and starts as "N", so an entry that is never touched
        /// reports "N" rather than null.
        /// </summary>
        private string _CIsMutualFund = "N";
        public string CIsMutualFund { get { return _CIsMutualFund; } set { SetValue(ref _CIsMutualFund, value, "CIsMutualFund"); } }
        private string _CFolioNo;
        public string CFolioNo { get { return _CFolioNo; } set { SetValue(ref _CFolioNo, value, "CFolioNo"); } }
        /// <summary>
        /// CmFolioNo and CFolioNo are separate fields. Neither setter updates the other.
        /// </summary>
        private string _CmFolioNo;
        public string CmFolioNo { get { return _CmFolioNo; } set { SetValue(ref _CmFolioNo, value, "CmFolioNo"); } }
        private string _CNoofSOA;
        public string CNoofSOA { get { return _CNoofSOA; } set { SetValue(ref _CNoofSOA, value, "CNoofSOA"); } }
        /// <summary>
        /// Like CIsMutualFund, this is a string flag that starts as "N".
        /// </summary>
        private string _CAllUnits = "N";
        public string CAllUnits { get { return _CAllUnits; } set { SetValue(ref _CAllUnits, value, "CAllUnits"); } }

        /// <summary>
        /// CACTION has a SearchGrid attribute but no Display attribute.
        /// </summary>
        private string _CACTION;
        [Settings.SearchGrid(Visible=false)]
        public string CACTION { get { return _CACTION; } set { SetValue(ref _CACTION, value, "CACTION"); } }
        private long _nTransaction;
         
        [Display(Name="ntransaction")]
        [Settings.SearchGrid(Visible=false)] 
        public long nTransaction { get { return _nTransaction; } set { SetValue(ref _nTransaction, value, "nTransaction"); } }
        /// <summary>
        /// cMaker and CMAKER differ only in case, so C# treats them as two separate properties with
        /// separate backing fields. A value set on one does not appear on the other.
        /// </summary>
        private string _cMaker;
         
        [Settings.SearchGrid(Visible=false)]
        [Display(Name="cmaker")] 
        public string cMaker { get { return _cMaker; } set { SetValue(ref _cMaker, value, "cMaker"); } }
        private string _cStaus;
         
        [Settings.SearchGrid(Visible=false)]
        [Display(Name="cstaus")] 
        public string cStaus { get { return _cStaus; } set { SetValue(ref _cStaus, value, "cStaus"); } }
        /// <summary>
        /// The DRN number is one of the grid-visible columns, at width 100 and display order 2.
        /// </summary>
        private string _cDRNNumber;
        [Settings.SearchGrid(Visible = true, Width = 100)]
        [Display(Name = "DRN Number", Order = 2)] 

        public string cDRNNumber { get { return _cDRNNumber; } set { SetValue(ref _cDRNNumber, value, "cDRNNumber"); } }
        private string _cDemtReqFormNo;
        /// <summary>
        /// The request form number is first in display order and gets a 150-wide grid column.
        /// </summary>
        [Display(Name = "Demat Request Form No", Order = 1)]
        [Settings.SearchGrid(Visible = true, Width = 150)]
        public string cDemtReqFormNo { get { return _cDemtReqFormNo; } set { SetValue(ref _cDemtReqFormNo, value, "cDemtReqFormNo"); } }
        private string _cDemtReqNo;
         
        [Display(Name="cdemtreqno")]
        [Settings.SearchGrid(Visible=false)] 
        public string cDemtReqNo { get { return _cDemtReqNo; } set { SetValue(ref _cDemtReqNo, value, "cDemtReqNo"); } }
        private DateTime _dDmtDate;
        /// <summary>
        /// A visible grid column at display order 3. It is a non-nullable DateTime, so an unset
        /// value reads as DateTime.MinValue.
        /// </summary>
        [Settings.SearchGrid(Visible = true, Width = 100)]
        [Display(Name = "Demat Date", Order = 3)] 

        public DateTime dDmtDate { get { return _dDmtDate; } set { SetValue(ref _dDmtDate, value, "dDmtDate"); } }
        /// <summary>
        /// The backing field is _cCLIENTBOID, but the name passed to SetValue is the property name,
        /// CCLIENTBOID.
        /// </summary>
        private string _cCLIENTBOID;
        [Display(Name = "Client BOID", Order = 4)]
        [Settings.SearchGrid(Visible = true, Width = 150)]
        public string CCLIENTBOID { get { return _cCLIENTBOID; } set { SetValue(ref _cCLIENTBOID, value, "CCLIENTBOID"); } }
        private string _cClientName;
        [Display(Name = "Client Name", Order = 5)]
        [Settings.SearchGrid(Visible = true, Width = 250)]
        public string CCLIENTNAME { get { return _cClientName; } set { SetValue(ref _cClientName, value, "CCLIENTNAME"); } }
        private string _cSndHolder;
         
        [Settings.SearchGrid(Visible=false)]
        [Display(Name="csndholder")] 
        public string cSndHolder { get { return _cSndHolder; } set { SetValue(ref _cSndHolder, value, "cSndHolder"); } }
        private string _cThrdHolder;
        
        [Display(Name="cthrdholder")]
         [Settings.SearchGrid(Visible=false)] 

        public string cThrdHolder { get { return _cThrdHolder; } set { SetValue(ref _cThrdHolder, value, "cThrdHolder"); } }
        private string _cIsinCode;
         /// <summary>
         /// The ISIN code and name columns are grid-visible but have no Display Order, unlike the
         /// five columns ordered 1 to 5.
         /// </summary>
         [Settings.SearchGrid(Visible = true, Width = 100)]
        [Display(Name = "ISIN Code")] 

        public string cIsinCode { get { return _cIsinCode; } set { SetValue(ref _cIsinCode, value, "cIsinCode"); } }
        private string _cIsinName;
        [Display(Name = "ISIN Name")]
        [Settings.SearchGrid(Visible = true, Width = 250)]
        public string cIsinName { get { return _cIsinName; } set { SetValue(ref _cIsinName, value, "cIsinName"); } }
        /// <summary>
        /// Nullable, so "no quantity entered" is kept apart from a quantity of 0.
        /// </summary>
        private Nullable<double> _nTotalQty;
         
        [Display(Name="ntotalqty")]
        [Settings.SearchGrid(Visible=false)] 
        public Nullable<double> nTotalQty { get { return _nTotalQty; } set { SetValue(ref _nTotalQty, value, "nTotalQty"); } }
        /// <summary>
        /// The certificate count is also nullable. Nothing in this class checks it against the
        /// number of items in lstCertificate.
        /// </summary>
        private Nullable<int> _nNosCertificate;
         
        [Display(Name="nnoscertificate")]
        [Settings.SearchGrid(Visible=false)] 
        public Nullable<int> nNosCertificate { get { return _nNosCertificate; } set { SetValue(ref _nNosCertificate, value, "nNosCertificate"); } }
        /// <summary>
        /// Held independently of the bEquity through bOthers flags. No code here keeps the type
        /// number and the flags in step.
        /// </summary>
        private int _nSecuritiesType;
         
        [Display(Name="nsecuritiestype")]
        [Settings.SearchGrid(Visible=false)] 
        public int nSecuritiesType { get { return _nSecuritiesType; } set { SetValue(ref _nSecuritiesType, value, "nSecuritiesType"); } }
        /// <summary>
        /// bEquity, bBond, bUnits, bDebnture and bOthers are five separate booleans. Nothing here
        /// stops more than one from being true at once.
        /// </summary>
        private bool _bEquity;
        [Display(Name="bequity")]
         [Settings.SearchGrid(Visible=false)] 
        
        
        public bool bEquity { get { return _bEquity; } set { SetValue(ref _bEquity, value, "bEquity"); } }
        private bool _bBond;
         
        [Settings.SearchGrid(Visible=false)]
        [Display(Name="bbond")] 
        public bool bBond { get { return _bBond; } set { SetValue(ref _bBond, value, "bBond"); } }
        private bool _bUnits;
         
        [Settings.SearchGrid(Visible=false)]
        [Display(Name="bunits")] 
        public bool bUnits { get { return _bUnits; } set { SetValue(ref _bUnits, value, "bUnits"); } }
        private bool _bDebnture;
         
        [Display(Name="bdebnture")]
        [Settings.SearchGrid(Visible=false)] 
        public bool bDebnture { get { return _bDebnture; } set { SetValue(ref _bDebnture, value, "bDebnture"); } }
        private bool _bOthers;
         
        [Display(Name="bothers")]
        [Settings.SearchGrid(Visible=false)] 
        public bool bOthers { get { return _bOthers; } set { SetValue(ref _bOthers, value, "bOthers"); } }
        /// <summary>
        /// bFreeSecurity and bLockSecurity are independent booleans. Setting one does not clear the
        /// other.
        /// </summary>
        private bool _bFreeSecurity;
        [Display(Name = "Free Security")]
        [Settings.SearchGrid(Visible = false)]
        public bool bFreeSecurity { get { return _bFreeSecurity; } set { SetValue(ref _bFreeSecurity, value, "bFreeSecurity"); } }
        private bool _bLockSecurity;
        [Display(Name = "Block Security")]
        [Settings.SearchGrid(Visible = false)]
        public bool bLockSecurity { get { return _bLockSecurity; } set { SetValue(ref _bLockSecurity, value, "bLockSecurity"); } }
        private string _cLockInStatus;
        [Display(Name = "Lock In Status")]
        [Settings.SearchGrid(Visible = false)]
        public string cLockInStatus { get { return _cLockInStatus; } set { SetValue(ref _cLockInStatus, value, "cLockInStatus"); } }
        /// <summary>
        /// Nullable, so an entry with no lock can leave the code empty instead of using 0.
        /// </summary>
        private Nullable<int> _nLockCode;
        [Display(Name = "Lock Code")]
        [Settings.SearchGrid(Visible = false)]
        public Nullable<int> nLockCode { get { return _nLockCode; } set { SetValue(ref _nLockCode, value, "nLockCode"); } }
        private string _cLockReason;
        [Display(Name = "Clock Reason")]
        [Settings.SearchGrid(Visible = false)]
        public string cLockReason { get { return _cLockReason; } set { SetValue(ref _cLockReason, value, "cLockReason"); } }
        /// <summary>
        /// The only nullable date that is grid-visible.
        /// </summary>
        private Nullable<DateTime> _dReleaseDate;
         [Display(Name = "Release Date")]
        [Settings.SearchGrid(Visible = true, Width = 100)]
        public Nullable<DateTime> dReleaseDate { get { return _dReleaseDate; } set { SetValue(ref _dReleaseDate, value, "dReleaseDate"); } }
        
        private string _cCourierCode;
        [Display(Name = " Courier Code")]
        [Settings.SearchGrid(Visible = false)]
        public string cCourierCode { get { return _cCourierCode; } set { SetValue(ref _cCourierCode, value, "cCourierCode"); } }
        private string _cCourierName;
        [Display(Name = "ccouriername")]
        [Settings.SearchGrid(Visible = false)]
        public string cCourierName { get { return _cCourierName; } set { SetValue(ref _cCourierName, value, "cCourierName"); } }
        private string _cInternalID;
        [Display(Name = "cinternalid")]
        [Settings.SearchGrid(Visible = false)]
        public string cInternalID { get { return _cInternalID; } set { SetValue(ref _cInternalID, value, "cInternalID"); } }
        /// <summary>
        /// Non-nullable, unlike dReleaseDate, so an entry that has not been dispatched still holds
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _dDispatchDate;
        [Display(Name = "ddispatchdate")]
        [Settings.SearchGrid(Visible = false)]
        public DateTime dDispatchDate { get { return _dDispatchDate; } set { SetValue(ref _dDispatchDate, value, "dDispatchDate"); } }
        /// <summary>
        /// Hidden from the grid and has no Display attribute.
        /// </summary>
        private string _CFILENAME;
         [Settings.SearchGrid(Visible=false)] 
        
        
        public string CFILENAME { get { return _CFILENAME; } set { SetValue(ref _CFILENAME, value, "CFILENAME"); } }
        private string _CMAKER;
        [Display(Name = "Maker")]
         [Settings.SearchGrid(Visible=false)] 
        
        public string CMAKER { get { return _CMAKER; } set { SetValue(ref _CMAKER, value, "CMAKER"); } }
        private string _CCHECKER;
        [Display(Name = "Checker")]
         [Settings.SearchGrid(Visible=false)] 
        
        
        public string CCHECKER { get { return _CCHECKER; } set { SetValue(ref _CCHECKER, value, "CCHECKER"); } }
        /// <summary>
        /// Typed long here, while modDematCertificateDetails declares NSUBTRANSACTION as int.
        /// Copying from this class to that one therefore needs a narrowing conversion.
        /// </summary>
        private long _NSUBTRANSACTION;
        [Display(Name = "Substraction")]
         [Settings.SearchGrid(Visible=false)] 
        
        public long NSUBTRANSACTION { get { return _NSUBTRANSACTION; } set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); } }
        private int _NENTRYMETHOD;
        [Display(Name = "Entry Method")]
        [Settings.SearchGrid(Visible = false)]
        public int NENTRYMETHOD { get { return _NENTRYMETHOD; } set { SetValue(ref _NENTRYMETHOD, value, "NENTRYMETHOD"); } }
        

        /// <summary>
        /// The certificate lines of this request. The list starts null and stays null until one is
        /// assigned.
        /// </summary>
        private List<modDematCertificateDetails> _lstCertificate;
         
        [Settings.SearchGrid(Visible=false)] 
        public List<modDematCertificateDetails> lstCertificate
        {
            get
            {
                return _lstCertificate;
            }

            set
            {
                // This is a reference comparison. Assigning the same list instance raises nothing,
                // and adding or removing items inside the list raises no notification for this
                // property.
                if (_lstCertificate != value)
                {
                    _lstCertificate = value;
                    // The name passed here must match the property name, or bindings to
                    // lstCertificate will not refresh.
                    this.OnPropertyChanged("lstCertificate");
                }
            }
        }
        /// <summary>
        /// The backing field is _DISPLAYSECURITYTYPE, but the notified name is SecurityType. This
        /// property and NFACEVALUE carry no SearchGrid attribute.
        /// </summary>
        private string _DISPLAYSECURITYTYPE;
        [Display(Name = "Security Type")]
        public string SecurityType { get { return _DISPLAYSECURITYTYPE; } set { SetValue(ref _DISPLAYSECURITYTYPE, value, "SecurityType"); } }
        /// <summary>
        /// Nullable here, whereas modISINDetailWithType holds the face value as a non-nullable
        /// double. Copying from that class always yields a value.
        /// </summary>
        private Nullable<double> _NFACEVALUE;
        [Display(Name = "nfacevalue")]
        public Nullable<double> NFACEVALUE { get { return _NFACEVALUE; } set { SetValue(ref _NFACEVALUE, value, "NFACEVALUE"); } }
    }
}
