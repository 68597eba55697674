/*
 * Holds the data for one client's report and for the bill rows attached to it. modClientDetailsX
 * combines the client's profile strings with lists of row objects: bill information, bill details,
 * bill summaries, holdings, financial entries, transactions and combined-bill rows. Every type
 * here derives from modBase<T>. Each settable property either writes through SetValue with its own
 * property name, or does a reference check followed by OnPropertyChanged. modBillInformationX is
 * the only type that computes anything on assignment: its numeric setters also fill matching
 * formatted strings through CRDR or a fixed format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports
{
    /// <summary>
    /// One client's record for a report: profile, address, nominee and status strings, plus every
    /// list of report rows printed for that client. Setting a list property replaces the whole
    /// list. Adding or removing items in a list it already holds goes through no setter here.
    /// </summary>
    public class modClientDetailsX : modBase<modClientDetailsX>
    {
        /// <summary>
        /// Rows for SELVOTECFormatList; its setter uses the manual reference-check pattern rather
        /// than SetValue.
        /// </summary>
        List<modTransactionSELVOTECFormatX> _SELVOTECFormatList;

        string _MobileNo;
        /// <summary>
        /// Holds whatever position callers assign. Nothing in this class reads or changes it.
        /// </summary>
        int _INDEX;
        List<modTransactionAllX> _TransactionAll;
        List<modBillSummaryX> _BillSummary;
        List<modTransactionChargedX> _TransactionCharged;
        List<modBillInformationX> _BillInformation;
        string _CCLIENTBOID;
        string _CCLIENTNAME;
        string _CCLIENTADDRESS1;
        string _CCLIENTADDRESS2;
        string _CCLIENTADDRESS3;
        string _CCLIENTADDRESS4;
        string _CCLIENTPINCODE;
        string _CCLIENTTELEPHONENO;
        string _CCUSTOMERCATEGORY;
        string _CDPSTATUSDESCRIPTION;
        string _CBRANCHNAME;
        string _CFAMILYNAME;
        string _CCLIENTFAXNO;
        string _CITPANNUMBER;
        string _CUSTOMERSUBSTATUS;
        string _CCUSTOMERSTATUS;
        string _CEMAILADDRESS;
        /// <summary>
        /// Nullable, so a client with no recorded birth date stays null instead of taking
        /// DateTime.MinValue.
        /// </summary>
        DateTime? _DDATEOFBIRTH;
        string _CFAMILYCODE;
        List<modFinancialX> _FinancialList;
        List<modHoldingX> _HoldingList;
        List<modBillDetailsX> _BillDetailsList;
        string _CBRANCHCODE;
        string _CLDCLIENTCODE;
        string _CCLIENTGSTNO;
        string _CSECONDHOLDERNAME;
        string _CTHIRDHOLDERNAME;
        string _CNOMINEENAME;
        string _CGUARDIANNAME;
        string _C2ndminornomineeguardianname;
        string _C3rdminornomineeguardianname;
        string _C2NDNOMINEENAME;
        string _C3RDNOMINEENAME;
        List<modCombinedBillTrans> _CombinedBillTrans;
        List<modCombinedBillDetails> _CombinedBillDetails;
        List<modCombinedBillFinancial> _CombinedBillFinancial;
        /// <summary>
        /// The range bounds are kept as plain strings, so no date parsing or checking happens in
        /// this class; callers choose the text format.
        /// </summary>
        string _DSTARTDATE;
        string _DENDDATE;

        /// <summary>
        /// The Display name is lower-case here, while most other Display names in this class repeat
        /// the property name as written.
        /// </summary>
        [Display(Name = "cldclientcode")]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); }
        }

        public List<modCombinedBillTrans> CombinedBillTrans
        {
            get { return _CombinedBillTrans; }
            set
            {
                // List has no == overload, so this compares references. Assigning the same list
                // instance again, even after changing its contents, returns before
                // OnPropertyChanged runs.
                if (_CombinedBillTrans == value) return;
                _CombinedBillTrans = value;
                OnPropertyChanged("CombinedBillTrans");
            }
        }

        public List<modCombinedBillDetails> CombinedBillDetails
        {
            get { return _CombinedBillDetails; }
            set
            {
                // Same reference-equality early return as CombinedBillTrans: only a different list
                // instance (or null versus non-null) raises the change.
                if (_CombinedBillDetails == value) return;
                _CombinedBillDetails = value;
                OnPropertyChanged("CombinedBillDetails");
            }
        }

        public List<modCombinedBillFinancial> CombinedBillFinancial
        {
            get { return _CombinedBillFinancial; }
            set
            {
                // Reference-equality guard as in the other combined lists; mutating the current
                // list in place raises nothing from here.
                if (_CombinedBillFinancial == value) return;
                _CombinedBillFinancial = value;
                OnPropertyChanged("CombinedBillFinancial");
            }
        }

        /// <summary>
        /// Read-only and computed on each read, so it has no backing field and no setter of its
        /// own.
        /// </summary>
        public string CBRANCHNAMECODE
        {
            get
            {
                // Trims both parts and joins them with a hyphen, e.g. CBRANCHCODE " 01 " and
                // CBRANCHNAME "Main " give "01-Main". Both must be non-null before this is read,
                // since Trim is called on each.
                return CBRANCHCODE.Trim() + "-" + CBRANCHNAME.Trim();
            }
        }

        public string CFAMILYNAMECODE
        {
            get
            {
                // Built like CBRANCHNAMECODE: code " F7" and name "Sharma Family " give "F7-Sharma
                // Family". A null code or name makes Trim throw NullReferenceException.
                return CFAMILYCODE.Trim() + "-" + CFAMILYNAME.Trim();
            }
        }

        [Display(Name = "CCLIENTPINCODE")]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }


        /// <summary>
        /// Carries no Display attribute, unlike most client fields above it.
        /// </summary>
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }


        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        [Display(Name = "CCLIENTADDRESS1")]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        [Display(Name = "CCLIENTADDRESS2")]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        [Display(Name = "CCLIENTADDRESS3")]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        [Display(Name = "CCLIENTADDRESS4")]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }

        [Display(Name = "CCLIENTPINCODE")]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }

        [Display(Name = "CSECONDHOLDERNAME")]
        public string CSECONDHOLDERNAME
        {
            get { return _CSECONDHOLDERNAME; }
            set { SetValue(ref _CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME"); }
        }

        [Display(Name = "CTHIRDHOLDERNAME")]
        public string CTHIRDHOLDERNAME
        {
            get { return _CTHIRDHOLDERNAME; }
            set { SetValue(ref _CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME"); }
        }

        [Display(Name = "CBRANCHCODE")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        [Display(Name = "CCLIENTTELEPHONENO")]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }

        [Display(Name = "CCUSTOMERCATEGORY")]
        public string CCUSTOMERCATEGORY
        {
            get { return _CCUSTOMERCATEGORY; }
            set { SetValue(ref _CCUSTOMERCATEGORY, value, "CCUSTOMERCATEGORY"); }
        }

        [Display(Name = "CDPSTATUSDESCRIPTION")]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }

        [Display(Name = "CBRANCHNAME")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        [Display(Name = "CFAMILYNAME")]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        [Display(Name = "CCLIENTFAXNO")]
        public string CCLIENTFAXNO
        {
            get { return _CCLIENTFAXNO; }
            set { SetValue(ref _CCLIENTFAXNO, value, "CCLIENTFAXNO"); }
        }

        [Display(Name = "CITPANNUMBER")]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

        [Display(Name = "CUSTOMERSUBSTATUS")]
        public string CUSTOMERSUBSTATUS
        {
            get { return _CUSTOMERSUBSTATUS; }
            set { SetValue(ref _CUSTOMERSUBSTATUS, value, "CUSTOMERSUBSTATUS"); }
        }

        [Display(Name = "CCUSTOMERSTATUS")]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }

        [Display(Name = "CEMAILADDRESS")]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

        [Display(Name = "DDATEOFBIRTH")]
        public DateTime? DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH"); }
        }

        /// <summary>
        /// MobileNo, CCLIENTGSTNO, DSTARTDATE and DENDDATE carry no Display attribute, so code
        /// reading Display names finds none on them.
        /// </summary>
        public string MobileNo
        {
            get { return _MobileNo; }
            set
            {
                SetValue(ref _MobileNo, value, "MobileNo");
            }
        }

        public string CCLIENTGSTNO
        {
            get { return _CCLIENTGSTNO; }
            set { SetValue(ref _CCLIENTGSTNO, value, "CCLIENTGSTNO"); }
        }

        public string DSTARTDATE
        {
            get { return _DSTARTDATE; }
            set { SetValue(ref _DSTARTDATE, value, "DSTARTDATE"); }
        }

        public string DENDDATE
        {
            get { return _DENDDATE; }
            set { SetValue(ref _DENDDATE, value, "DENDDATE"); }
        }

        /// <summary>
        /// Display names on the nominee and guardian properties differ from the property names (for
        /// example "NomineeName" for CNOMINEENAME), so code that looks up either name must use the
        /// matching one.
        /// </summary>
        [Display(Name = "NomineeName")]
        public string CNOMINEENAME
        {
            get { return _CNOMINEENAME; }
            set { SetValue(ref _CNOMINEENAME, value, "CNOMINEENAME"); }
        }

        [Display(Name = "GuardianName")]
        public string CGUARDIANNAME
        {
            get { return _CGUARDIANNAME; }
            set { SetValue(ref _CGUARDIANNAME, value, "CGUARDIANNAME"); }
        }
        [Display(Name = "2ndNomineeName")]
        public string C2NDNOMINEENAME
        {
            get { return _C2NDNOMINEENAME; }
            set { SetValue(ref _C2NDNOMINEENAME, value, "C2NDNOMINEENAME"); }
        }
        [Display(Name = "C2ndminornomineeguardianname")]
        public string C2ndminornomineeguardianname
        {
            get { return _C2ndminornomineeguardianname; }
            set { SetValue(ref _C2ndminornomineeguardianname, value, "C2ndminornomineeguardianname"); }
        }


        [Display(Name = "3rdNomineeName")]
        public string C3RDNOMINEENAME
        {
            get { return _C3RDNOMINEENAME; }
            set { SetValue(ref _C3RDNOMINEENAME, value, "C3RDNOMINEENAME"); }
        }

        [Display(Name = "C3rdminornomineeguardianname")]
        public string C3rdminornomineeguardianname
        {
            get { return _C3rdminornomineeguardianname; }
            set { SetValue(ref _C3rdminornomineeguardianname, value, "C3rdminornomineeguardianname"); }
        }

        /// <summary>
        /// The list properties from here down go through SetValue, while the combined-bill lists
        /// and SELVOTECFormatList use the manual guard and OnPropertyChanged.
        /// </summary>
        public List<modBillInformationX> BillInformation
        {
            get { return _BillInformation; }
            set { SetValue(ref _BillInformation, value, "BillInformation"); }
        }

        public List<modBillDetailsX> BillDetailsList
        {
            get
            {
                return _BillDetailsList;
            }
            set
            {
                SetValue(ref _BillDetailsList, value, "BillDetailsList");
            }
        }

        public List<modHoldingX> HoldingList
        {
            get { return _HoldingList; }
            set
            {
                SetValue(ref _HoldingList, value, "HoldingList");
            }
        }

        public List<modFinancialX> FinancialList
        {
            get { return _FinancialList; }
            set
            {
                SetValue(ref _FinancialList, value, "FinancialList");
            }
        }

        public List<modTransactionChargedX> TransactionCharged
        {
            get { return _TransactionCharged; }
            set { SetValue(ref _TransactionCharged, value, "TransactionCharged"); }
        }

        public List<modBillSummaryX> BillSummary
        {
            get { return _BillSummary; }
            set { SetValue(ref _BillSummary, value, "BillSummary"); }
        }

        public List<modTransactionAllX> TransactionAll
        {
            get { return _TransactionAll; }
            set { SetValue(ref _TransactionAll, value, "TransactionAll"); }
        }

        public List<modTransactionSELVOTECFormatX> SELVOTECFormatList
        {
            get { return _SELVOTECFormatList; }
            set
            {
                // Reference-equality guard as in the combined-bill setters; only a new list
                // instance is stored and announced.
                if (_SELVOTECFormatList == value) return;
                _SELVOTECFormatList = value;
                OnPropertyChanged("SELVOTECFormatList");
            }
        }
    }

    /// <summary>
    /// Opening balance and bill amounts for one bill, each as a number plus a ready-to-print
    /// string. Setting OPENING, PREVRCPT or CURBILLAMT also rewrites the matching string property,
    /// so the numbers and their text stay in step as long as values arrive through those setters.
    /// </summary>
    public class modBillInformationX : modBase<modBillInformationX>
    {
        string _Total;
        /// <summary>
        /// Non-nullable, so an unset bill date reads as DateTime.MinValue rather than null.
        /// </summary>
        DateTime _DBILLDATE;
        string _CCLIENTBOID;
        double _OPENING;
        double _PREVBILL;
        double _PREVRCPT;
        double _CURBILLAMT;
        /// <summary>
        /// Formatted text fields filled from the numeric setters. _CPREVRCPT backs the CPREVRCPTDR
        /// property.
        /// </summary>
        string _COPENING;
        string _CCURBILLAMT;
        string _CPREVRCPT;
        string _CPREVRCPTCR;

        [Display(Name = "DBILLDATE")]
        public DateTime DBILLDATE
        {
            get { return _DBILLDATE; }
            set { SetValue(ref _DBILLDATE, value, "DBILLDATE"); }
        }

        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        [Display(Name = "OPENING")]
        public double OPENING
        {
            get { return _OPENING; }
            set
            {
                SetValue(ref _OPENING, value, "OPENING");
                // Reads OPENING back through its getter after SetValue, so the text reflects the
                // stored value. Setting OPENING overwrites any COPENING written directly before
                // it, e.g. OPENING = -500 gives COPENING " 500.00 Cr".
                COPENING = CRDR(OPENING);
            }
        }

        [Display(Name = "PREVBILL")]
        public double PREVBILL
        {
            get { return _PREVBILL; }
            set { SetValue(ref _PREVBILL, value, "PREVBILL"); }
        }

        [Display(Name = "PREVRCPT")]
        public double PREVRCPT
        {
            get { return _PREVRCPT; }
            set
            {
                SetValue(ref _PREVRCPT, value, "PREVRCPT");
                // The three format sections apply to positive, negative and zero values. 150.5
                // gives " 150.50", -20 gives " -20.00", and 0 gives two spaces: the literal
                // leading space plus the space of the zero section. The sign is kept here, unlike
                // CRDR, which uses the absolute value.
                CPREVRCPTCR = string.Format(" {0:0.00;-0.00; }", PREVRCPT);
            }
        }

        [Display(Name = "CURBILLAMT")]
        public double CURBILLAMT
        {
            get { return _CURBILLAMT; }
            set
            {
                SetValue(ref _CURBILLAMT, value, "CURBILLAMT");
                // Same derivation as OPENING: CURBILLAMT = 1234.5 sets CCURBILLAMT to " 1234.50
                // Dr". A later direct write to CCURBILLAMT stands until CURBILLAMT is set again.
                CCURBILLAMT = CRDR(CURBILLAMT);
            }
        }

        /// <summary>
        /// Normally filled by the OPENING setter; a direct assignment is kept only until OPENING is
        /// next assigned.
        /// </summary>
        public string COPENING
        {
            get { return _COPENING; }
            set { SetValue(ref _COPENING, value, "COPENING"); }
        }

        public string CCURBILLAMT
        {
            get { return _CCURBILLAMT; }
            set { SetValue(ref _CCURBILLAMT, value, "CCURBILLAMT"); }
        }

        public string CPREVRCPTDR
        {
            get { return _CPREVRCPT; }
            set { SetValue(ref _CPREVRCPT, value, "CPREVRCPTDR"); }
        }

        /// <summary>
        /// Normally filled by the PREVRCPT setter with the signed amount and no Dr/Cr suffix.
        /// </summary>
        public string CPREVRCPTCR
        {
            get { return _CPREVRCPTCR; }
            set { SetValue(ref _CPREVRCPTCR, value, "CPREVRCPTCR"); }
        }

        /// <summary>
        /// Stored as text and not computed from the numeric fields in this class; it holds only
        /// what callers assign.
        /// </summary>
        public string Total
        {
            get { return _Total; }
            set { SetValue(ref _Total, value, "Total"); }
        }

        /// <summary>
        /// Turns a signed amount into unsigned text followed by a side label, so the sign is
        /// carried by "Dr" or "Cr" instead of a minus.
        /// </summary>
        string CRDR(double amount)
        {
            string o = string.Empty;
            // Positive amounts get "Dr", negative get "Cr", and exactly zero gets no label.
            if (amount > 0)
                o = "Dr";
            else if (amount < 0)
                o = "Cr";
            else
                o = string.Empty;
            // Math.Abs drops the sign, so only the positive or zero section applies: -75 gives "
            // 75.00 Cr" and 0 gives three spaces. A nonzero value that rounds to 0.00, such as
            // 0.004, is formatted by the zero section, giving "   Dr" with the label still
            // attached.
            return string.Format(" {0:0.00;-0.00; } {1}", Math.Abs(amount), o);
        }

    }

    /// <summary>
    /// One fee line on a bill: fee code and description, bill value and number, billing and
    /// transaction dates, an ordering number, and optional tax percentages and amounts. Values are
    /// stored as assigned; nothing in this class computes one field from another.
    /// </summary>
    public class modBillDetailsX : modBase<modBillDetailsX>
    {
        string _CFEESDESCRIPTION;
        int _NFEESCODE;
        double _NBILLVALUE;
        string _NBILLNUMBER;
        /// <summary>
        /// The dates here are nullable, unlike the non-nullable dates in modBillSummaryX, so a
        /// missing date stays null instead of DateTime.MinValue.
        /// </summary>
        DateTime? _DBILLDATE;
        DateTime? _DSTARTTRANSACTIONDATE;
        DateTime? _DENDTRANSACTIONDATE;
        int _NORDER;
        string _CCLIENTBOID;
        /// <summary>
        /// The tax percentage and amount pairs are nullable, so "not applicable" (null) stays
        /// distinct from an explicit zero.
        /// </summary>
        double? _NUGSTPERCENT;
        double? _NUGSTAMT;
        double? _NIGSTPERCENT;
        double? _NIGSTAMT;
        double? _NSGSTPERCENT;
        double? _NSGSTAMT;
        double? _NCGSTPERCENT;
        double? _NCGSTAMT;
        string _CGSTNUMBER;
        string _CPLACEOFSERVICE;
        /// <summary>
        /// Stored, not summed: NGSTTOTAL is not derived from the four tax amounts here. Callers
        /// that change one amount must update the total themselves if the two must match.
        /// </summary>
        double? _NGSTTOTAL;
        string _CCORPERSERVICESTATE;

        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        [Display(Name = "CFEESDESCRIPTION")]
        public string CFEESDESCRIPTION
        {
            get { return _CFEESDESCRIPTION; }
            set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
        }

        [Display(Name = "NFEESCODE")]
        public int NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }

        [Display(Name = "NBILLVALUE")]
        public double NBILLVALUE
        {
            get { return _NBILLVALUE; }
            set { SetValue(ref _NBILLVALUE, value, "NBILLVALUE"); }
        }

        [Display(Name = "NBILLNUMBER")]
        public string NBILLNUMBER
        {
            get { return _NBILLNUMBER; }
            set { SetValue(ref _NBILLNUMBER, value, "NBILLNUMBER"); }
        }

        [Display(Name = "DBILLDATE")]
        public DateTime? DBILLDATE
        {
            get { return _DBILLDATE; }
            set { SetValue(ref _DBILLDATE, value, "DBILLDATE"); }
        }

        [Display(Name = "DSTARTTRANSACTIONDATE")]
        public DateTime? DSTARTTRANSACTIONDATE
        {
            get { return _DSTARTTRANSACTIONDATE; }
            set { SetValue(ref _DSTARTTRANSACTIONDATE, value, "DSTARTTRANSACTIONDATE"); }
        }

        [Display(Name = "DENDTRANSACTIONDATE")]
        public DateTime? DENDTRANSACTIONDATE
        {
            get { return _DENDTRANSACTIONDATE; }
            set { SetValue(ref _DENDTRANSACTIONDATE, value, "DENDTRANSACTIONDATE"); }
        }

        /// <summary>
        /// Holds whatever ordering number the caller assigns; this class does not sort by it.
        /// </summary>
        [Display(Name = "NORDER")]
        public int NORDER
        {
            get { return _NORDER; }
            set { SetValue(ref _NORDER, value, "NORDER"); }
        }

        public double? NUGSTPERCENT
        {
            get { return _NUGSTPERCENT; }
            set
            {
                SetValue(ref _NUGSTPERCENT, value, "NUGSTPERCENT");
            }
        }

        public double? NUGSTAMT
        {
            get { return _NUGSTAMT; }
            set
            {
                SetValue(ref _NUGSTAMT, value, "NUGSTAMT");
            }
        }

        public double? NIGSTPERCENT
        {
            get { return _NIGSTPERCENT; }
            set
            {
                SetValue(ref _NIGSTPERCENT, value, "NIGSTPERCENT");
            }
        }

        public double? NIGSTAMT
        {
            get { return _NIGSTAMT; }
            set
            {
                SetValue(ref _NIGSTAMT, value, "NIGSTAMT");
            }
        }

        public double? NSGSTPERCENT
        {
            get { return _NSGSTPERCENT; }
            set
            {
                SetValue(ref _NSGSTPERCENT, value, "NSGSTPERCENT");
            }
        }

        public double? NSGSTAMT
        {
            get { return _NSGSTAMT; }
            set
            {
                SetValue(ref _NSGSTAMT, value, "NSGSTAMT");
            }
        }

        public double? NCGSTPERCENT
        {
            get { return _NCGSTPERCENT; }
            set
            {
                SetValue(ref _NCGSTPERCENT, value, "NCGSTPERCENT");
            }
        }

        public double? NCGSTAMT
        {
            get { return _NCGSTAMT; }
            set
            {
                SetValue(ref _NCGSTAMT, value, "NCGSTAMT");
            }
        }

        public string CGSTNUMBER
        {
            get { return _CGSTNUMBER; }
            set
            {
                SetValue(ref _CGSTNUMBER, value, "CGSTNUMBER");
            }
        }

        public string CPLACEOFSERVICE
        {
            get { return _CPLACEOFSERVICE; }
            set
            {
                SetValue(ref _CPLACEOFSERVICE, value, "CPLACEOFSERVICE");
            }
        }

        public double? NGSTTOTAL
        {
            get { return _NGSTTOTAL; }
            set
            {
                SetValue(ref _NGSTTOTAL, value, "NGSTTOTAL");
            }
        }

        public string CCORPERSERVICESTATE
        {
            get { return _CCORPERSERVICESTATE; }
            set
            {
                SetValue(ref _CCORPERSERVICESTATE, value, "CCORPERSERVICESTATE");
            }
        }
    }

    /// <summary>
    /// One bill's header row: firm number, client id, bill number, bill and transaction dates, and
    /// total value. Each property is a plain SetValue wrapper with no derived fields.
    /// </summary>
    public class modBillSummaryX : modBase<modBillSummaryX>
    {
        int _NFIRMNUMBER;
        string _CCLIENTBOID;
        string _NBILLNUMBER;
        /// <summary>
        /// All three dates are non-nullable DateTime, so an unset one reads as DateTime.MinValue. A
        /// caller needing "no date" has to treat that value specially.
        /// </summary>
        DateTime _DBILLDATE;
        DateTime _DSTARTTRANSACTIONDATE;
        DateTime _DENDTRANSACTIONDATE;
        double _NBILLVALUE;

        [Display(Name = "NFIRMNUMBER")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        [Display(Name = "NBILLNUMBER")]
        public string NBILLNUMBER
        {
            get { return _NBILLNUMBER; }
            set { SetValue(ref _NBILLNUMBER, value, "NBILLNUMBER"); }
        }

        [Display(Name = "DBILLDATE")]
        public DateTime DBILLDATE
        {
            get { return _DBILLDATE; }
            set { SetValue(ref _DBILLDATE, value, "DBILLDATE"); }
        }

        [Display(Name = "DSTARTTRANSACTIONDATE")]
        public DateTime DSTARTTRANSACTIONDATE
        {
            get { return _DSTARTTRANSACTIONDATE; }
            set { SetValue(ref _DSTARTTRANSACTIONDATE, value, "DSTARTTRANSACTIONDATE"); }
        }

        [Display(Name = "DENDTRANSACTIONDATE")]
        public DateTime DENDTRANSACTIONDATE
        {
            get { return _DENDTRANSACTIONDATE; }
            set { SetValue(ref _DENDTRANSACTIONDATE, value, "DENDTRANSACTIONDATE"); }
        }

        [Display(Name = "NBILLVALUE")]
        public double NBILLVALUE
        {
            get { return _NBILLVALUE; }
            set { SetValue(ref _NBILLVALUE, value, "NBILLVALUE"); }
        }
    }
}
