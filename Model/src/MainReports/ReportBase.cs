/*
 * Holds the shared filter, selection and print settings a report run is configured with: client,
 * family and RTA/ISIN ranges, date ranges, a bounce-email window, sort order, copies, margin and
 * print flags, and the candidate and selected lists behind pick-lists. Most properties store
 * through modBase's SetValue under their own names. A few getters normalise what they return
 * instead of the stored value, and a few setters update related properties as a side effect.
 * Process, Pending and TotalRecord form a progress counter in which Pending is derived from the
 * other two, so the total must be set before progress is reported.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Model.Helper;
using Model.Masters;
using Model.Settings;

namespace Model.MainReports
{
    /// <summary>
    /// Takes itself as modBase's generic argument. modLDDematComparison extends it, so every
    /// property here is also part of that comparison row.
    /// </summary>
    public class ReportBase : modBase<ReportBase>
    {
        #region setter getter 
        #region From - To Employee
        /// <summary>
        /// Branch, group and account each keep a code and a name as separate properties. Setting
        /// one leaves the other as it was, so a pair stays consistent only if both are set.
        /// </summary>
        string _BranchCode;
        public string BranchCode
        {
            get { return _BranchCode; }
            set { SetValue(ref _BranchCode, value, "BranchCode"); }
        }

        string _BranchName;
        public string BranchName
        {
            get { return _BranchName; }
            set { SetValue(ref _BranchName, value, "BranchName"); }
        }

        string _GROUPCODE;
        public string GROUPCODE
        {
            get { return _GROUPCODE; }
            set { SetValue(ref _GROUPCODE, value, "GROUPCODE"); }
        }

        string _GroupName;
        public string GroupName
        {
            get { return _GroupName; }
            set { SetValue(ref _GroupName, value, "GroupName"); }
        }

        string _CACCOUNTCODE;
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        string _CACCOUNTNAME;
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        /// <summary>
        /// The From and To family code/name pairs bound a range. Nothing here keeps From at or
        /// below To, so an inverted or half-filled range is held exactly as given.
        /// </summary>
        string _FromFamilyName;
        string _FromFamilyCode;
        public string FromFamilyCode
        {
            get { return _FromFamilyCode; }
            set { SetValue(ref _FromFamilyCode, value, "FromFamilyCode"); }
        }

        public string FromFamilyName
        {
            get { return _FromFamilyName; }
            set { SetValue(ref _FromFamilyName, value, "FromFamilyName"); }
        }

        string _ToFamilyName;
        string _ToFamilyCode;
        public string ToFamilyCode
        {
            get { return _ToFamilyCode; }
            set { SetValue(ref _ToFamilyCode, value, "ToFamilyCode"); }
        }

        public string ToFamilyName
        {
            get { return _ToFamilyName; }
            set { SetValue(ref _ToFamilyName, value, "ToFamilyName"); }
        }

        bool _IsBounceEmail;
        public bool IsBounceEmail
        {
            get { return _IsBounceEmail; }
            set
            {
                SetValue(ref _IsBounceEmail, value, "IsBounceEmail");
                // SetValue runs first, then switching the flag off clears both bounce dates; the
                // chained assignment sets BounceEmailFromDate to null before BounceEmailToDate.
                // Switching the flag on leaves any existing dates untouched, so an earlier window
                // comes back with the flag.
                if (!value)
                {
                    BounceEmailToDate = BounceEmailFromDate = null;
                }
            }
        }

        DateTime? _BounceEmailToDate;
        public DateTime? BounceEmailToDate
        {
            // A stored DateTime.MinValue, which equals default(DateTime), reads back as null, so
            // an unset date counts as no date. The field keeps MinValue until another value is
            // written.
            get { return (_BounceEmailToDate != null && _BounceEmailToDate == DateTime.MinValue) ? null : _BounceEmailToDate; }
            set { SetValue(ref _BounceEmailToDate, value, "BounceEmailToDate"); }
        }

        DateTime? _BounceEmailFromDate;
        public DateTime? BounceEmailFromDate
        {
            // Applies the same MinValue-to-null rule as BounceEmailToDate.
            get { return (_BounceEmailFromDate != null && _BounceEmailFromDate == DateTime.MinValue) ? null : _BounceEmailFromDate; }
            set { SetValue(ref _BounceEmailFromDate, value, "BounceEmailFromDate"); }
        }
        #endregion From - To Employee

        /// <summary>
        /// Public and created empty with the object, so getComboBind and any other caller share one
        /// list for the object's lifetime.
        /// </summary>
        public List<FillAllComboBox> source = new List<FillAllComboBox>();
        /// <summary>
        /// Appends three sort options, Alphabetical, Client Codewise and Branch Namewise, with
        /// VALUEMEMBER 0, 1 and 2, and returns source itself rather than a copy. Nothing here
        /// clears source, so each call adds three more entries: two calls give six items, with
        /// every option twice.
        /// </summary>
        public List<FillAllComboBox> getComboBind()
        {
            source.Add(new FillAllComboBox() { DISPLAYMEMBER = "Alphabetical", StringValueMember = "Alphabetical", VALUEMEMBER = 0 });
            source.Add(new FillAllComboBox() { DISPLAYMEMBER = "Client Codewise", StringValueMember = "Client Codewise", VALUEMEMBER = 1 });
            source.Add(new FillAllComboBox() { DISPLAYMEMBER = "Branch Namewise", StringValueMember = "Branch Namewise", VALUEMEMBER = 2 });
            return source;
        }

        #region From - To Client

        string _ClientControlCaption;
        public string ClientControlCaption
        {
            get { return _ClientControlCaption; }
            set { SetValue(ref _ClientControlCaption, value, "ClientControlCaption"); }
        }

        /// <summary>
        /// From and To client codes and names bound the client range. As with the family range,
        /// nothing here checks their order or ties a code to its name.
        /// </summary>
        string _FromClientCode;
        public string FromClientCode
        {
            get { return _FromClientCode; }
            set { SetValue(ref _FromClientCode, value, "FromClientCode"); }
        }

        string _FromClientName;
        public string FromClientName
        {
            get { return _FromClientName; }
            set { SetValue(ref _FromClientName, value, "FromClientName"); }
        }

        string _ToClientCode;
        public string ToClientCode
        {
            get { return _ToClientCode; }
            set { SetValue(ref _ToClientCode, value, "ToClientCode"); }
        }
        string _ToClientName;
        public string ToClientName
        {
            get { return _ToClientName; }
            set { SetValue(ref _ToClientName, value, "ToClientName"); }
        }

        /// <summary>
        /// Setting EntireClient leaves the From and To client fields untouched, so they keep
        /// whatever range was entered before.
        /// </summary>
        bool _EntireClient;
        public bool EntireClient
        {
            get { return _EntireClient; }
            set { SetValue(ref _EntireClient, value, "EntireClient"); }
        }

        string _FromName;
        public string FromName
        {
            get { return _FromName; }
            set { SetValue(ref _FromName, value, "FromName"); }
        }

        string _ToName;
        public string ToName
        {
            get { return _ToName; }
            set { SetValue(ref _ToName, value, "ToName"); }
        }

        /// <summary>
        /// IsClientCode and IsClientName are independent flags. Setting one never changes the
        /// other, so both can be true, or both false, at once.
        /// </summary>
        bool _IsClientCode;
        public bool IsClientCode
        {
            get { return _IsClientCode; }
            set { SetValue(ref _IsClientCode, value, "IsClientCode"); }
        }

        bool _IsClientName;
        public bool IsClientName
        {
            get { return _IsClientName; }
            set
            {
                // Unlike the SetValue properties, this setter does its own work. It returns early
                // on an unchanged value, so a repeated assignment makes no OnPropertyChanged call;
                // otherwise it stores the value and then notifies.
                if (_IsClientName == value)
                    return;
                _IsClientName = value;
                OnPropertyChanged("IsClientName");
            }
        }
        #endregion From - To Client

        #region SettingProperty

        ReportType _ReportType;
        public ReportType ReportType
        {
            get { return _ReportType; }
            set { SetValue(ref _ReportType, value, "ReportType"); }
        }

        ReportType1 _ReportType1;
        public ReportType1 ReportType1
        {
            get { return _ReportType1; }
            set { SetValue(ref _ReportType1, value, "ReportType1"); }
        }

        string _ReportFileName;
        public string ReportFileName
        {
            get { return _ReportFileName; }
            set { SetValue(ref _ReportFileName, value, "ReportFileName"); }
        }

        /// <summary>
        /// FromDate and ToDate are nullable and not checked against each other. ToDate also drives
        /// IsClosingDate below.
        /// </summary>
        DateTime? _FromDate;
        public DateTime? FromDate
        {
            get { return _FromDate; }
            set { SetValue(ref _FromDate, value, "FromDate"); }
        }

        DateTime? _ToDate;
        public DateTime? ToDate
        {
            get { return _ToDate; }
            set { SetValue(ref _ToDate, value, "ToDate"); }
        }

        int _SortOrder;
        public int SortOrder
        {
            // A negative stored value reads back as 0; for example, -1 becomes 0, the VALUEMEMBER
            // of the first getComboBind option. Non-negative values pass through unchanged.
            get { return _SortOrder < 0 ? 0 : _SortOrder; }
            set { SetValue(ref _SortOrder, value, "SortOrder"); }
        }
       
        int? _NoOfCopies;
        public int? NoOfCopies
        {
            // A null stored value reads as 1, so an unset value means one copy. An explicit 0 or
            // negative number is returned as stored.
            get { return _NoOfCopies ?? 1; }
            set { SetValue(ref _NoOfCopies, value, "NoOfCopies"); }
        }

        bool _IsClosingDate;
        public bool IsClosingDate
        {
            // Returns whether ToDate has a value rather than the value last assigned. It turns
            // true as soon as a closing date is entered and false when ToDate is cleared.
            get { return ToDate != null; }
            set { SetValue(ref _IsClosingDate, value, "IsClosingDate"); }
        }

        DateTime? _PaymentDueDate;
        public DateTime? PaymentDueDate
        {
            get { return _PaymentDueDate; }
            set { SetValue(ref _PaymentDueDate, value, "PaymentDueDate"); }
        }

        bool _IsPrePrintedStationary;
        public bool IsPrePrintedStationary
        {
            get { return _IsPrePrintedStationary; }
            set { SetValue(ref _IsPrePrintedStationary, value, "IsPrePrintedStationary"); }
        }

        bool _IsApplyPostalCharge;
        public bool IsApplyPostalCharge
        {
            get { return _IsApplyPostalCharge; }
            set { SetValue(ref _IsApplyPostalCharge, value, "IsApplyPostalCharge"); }
        }

        bool _IsSkipPage;
        public bool IsSkipPage
        {
            get { return _IsSkipPage; }
            set { SetValue(ref _IsSkipPage, value, "IsSkipPage"); }
        }

        bool _IsPrintClientList;
        public bool IsPrintClientList
        {
            get { return _IsPrintClientList; }
            set { SetValue(ref _IsPrintClientList, value, "IsPrintClientList"); }
        }

        bool _IsImportedClient;
        public bool IsImportedClient
        {
            get { return _IsImportedClient; }
            set { SetValue(ref _IsImportedClient, value, "IsImportedClient"); }
        }

        string _UDSClients;
        public string UDSClients
        {
            get { return _UDSClients; }
            set { SetValue(ref _UDSClients, value, "UDSClients"); }
        }

        bool _IsUDS;

        public bool IsUDS
        {
            get { return _IsUDS; }
            set { SetValue(ref _IsUDS, value, "IsUDS"); }
        }
        #endregion SettingProperty

        #region client
        string _ClientID;
        public string ClientID
        {
            get { return _ClientID; }
            set { SetValue(ref _ClientID, value, "ClientID"); }
        }

        string _ClientName;
        public string ClientName
        {
            get { return _ClientName; }
            set { SetValue(ref _ClientName, value, "ClientName"); }
        }

        bool _IsClientSelection;
        public bool IsClientSelection
        {
            get { return _IsClientSelection; }
            set { SetValue(ref _IsClientSelection, value, "IsClientSelection"); }
        }

        bool _IsListFill;
        public bool IsListFill
        {
            get { return _IsListFill; }
            set { SetValue(ref _IsListFill, value, "IsListFill"); }
        }
        #endregion client

        #region IsIsinRTA
        /// <summary>
        /// The RTA/ISIN range mirrors the client range: From and To code, display name and name,
        /// each stored independently with no ordering check.
        /// </summary>
        string _FromRtaIsinName;
        string _FromRtaIsinDrnCode;
        public string FromRtaIsinDrnCode
        {
            get { return _FromRtaIsinDrnCode; }
            set { SetValue(ref _FromRtaIsinDrnCode, value, "FromRtaIsinDrnCode"); }
        }

        string _FromRTADispName;
        public string FromRTADispName
        {
            get { return _FromRTADispName; }
            set { SetValue(ref _FromRTADispName, value, "FromRTADispName"); }
        }

        string _ToRtaIsinName;
        string _ToRtaIsinDrnCode;
        public string ToRtaIsinDrnCode
        {
            get { return _ToRtaIsinDrnCode; }
            set { SetValue(ref _ToRtaIsinDrnCode, value, "ToRtaIsinDrnCode"); }
        }

        string _ToRTADispName;
        public string ToRTADispName
        {
            get { return _ToRTADispName; }
            set { SetValue(ref _ToRTADispName, value, "ToRTADispName"); }
        }

        public string FromRtaIsinName
        {
            get { return _FromRtaIsinName; }
            set { SetValue(ref _FromRtaIsinName, value, "FromRtaIsinName"); }
        }

        public string ToRtaIsinName
        {
            get { return _ToRtaIsinName; }
            set { SetValue(ref _ToRtaIsinName, value, "ToRtaIsinName"); }
        }

        bool _IsRTACode;
        public bool IsRTACode
        {
            get { return _IsRTACode; }
            set { SetValue(ref _IsRTACode, value, "IsRTACode"); }
        }

        bool _IsRTAName;
        public bool IsRTAName
        {
            get { return _IsRTAName; }
            set
            {
                // Follows the same compare, store and notify pattern as IsClientName, bypassing
                // SetValue.
                if (_IsRTAName == value)
                    return;
                _IsRTAName = value;
                OnPropertyChanged("IsRTAName");
            }
        }

        string _UDSRTAs;
        public string UDSRTAs
        {
            get { return _UDSRTAs; }
            set { SetValue(ref _UDSRTAs, value, "UDSRTAs"); }
        }

        /// <summary>
        /// Holds a string, not a flag, and nothing here limits which values it takes.
        /// </summary>
        string _IsRtaIsinDrn;
        public string IsRtaIsinDrn
        {
            get { return _IsRtaIsinDrn; }
            set { SetValue(ref _IsRtaIsinDrn, value, "IsRtaIsinDrn"); }
        }

        #region FillList

        /// <summary>
        /// Together with TotalRecord and Pending, forms a progress counter: TotalRecord is the job
        /// size, Process the number handled so far and Pending what remains.
        /// </summary>
        long _Process;
        public long Process
        {
            get { return _Process; }
            set
            {
                // After storing, Pending becomes TotalRecord minus Process: with TotalRecord 500
                // and Process 120, Pending is 380. A Process above the total gives a negative
                // Pending, since nothing clamps it.
                SetValue(ref _Process, value, "Process");
                Pending = _TotalRecord - _Process;
            }
        }

        long _Pending;
        /// <summary>
        /// Pending has its own public setter, but any value written directly is overwritten the
        /// next time Process or TotalRecord is set.
        /// </summary>
        public long Pending
        {
            get { return _Pending; }
            set { SetValue(ref _Pending, value, "Pending"); }
        }

        long _TotalRecord;
        public long TotalRecord
        {
            get { return _TotalRecord; }
            set
            {
                // Pending is reset to the full total before the total is stored, which discards
                // any progress already reported. Setting TotalRecord to 500 after Process reached
                // 120 makes Pending 500, not 380, so set the total first and then report Process.
                Pending = value;
                SetValue(ref _TotalRecord, value, "TotalRecord");

            }
        }

        /// <summary>
        /// Like EntireClient, setting this leaves the RTA range fields as they were.
        /// </summary>
        bool _EntireRTA;
        public bool EntireRTA
        {
            get { return _EntireRTA; }
            set { SetValue(ref _EntireRTA, value, "EntireRTA"); }
        }

        string _UDSRTA;
        public string UDSRTA
        {
            get { return _UDSRTA; }
            set { SetValue(ref _UDSRTA, value, "UDSRTA"); }
        }

        bool _IsUDSRTA;
        public bool IsUDSRTA
        {
            get { return _IsUDSRTA; }
            set { SetValue(ref _IsUDSRTA, value, "IsUDSRTA"); }
        }

        bool _IsRTASelection;
        public bool IsRTASelection
        {
            get { return _IsRTASelection; }
            set { SetValue(ref _IsRTASelection, value, "IsRTASelection"); }
        }

        bool _IsRTAListFill;
        public bool IsRTAListFill
        {
            get { return _IsRTAListFill; }
            set { SetValue(ref _IsRTAListFill, value, "IsRTAListFill"); }
        }

        /// <summary>
        /// SearchForRta, SearchForIsin and SearchForDrn are independent flags; nothing here makes
        /// them mutually exclusive.
        /// </summary>
        bool _SearchForRta;
        public bool SearchForRta
        {
            get { return _SearchForRta; }
            set { SetValue(ref _SearchForRta, value, "SearchForRta"); }
        }

        bool _SearchForIsin;
        public bool SearchForIsin
        {
            get { return _SearchForIsin; }
            set { SetValue(ref _SearchForIsin, value, "SearchForIsin"); }
        }

        bool _SearchForDrn;
        public bool SearchForDrn
        {
            get { return _SearchForDrn; }
            set { SetValue(ref _SearchForDrn, value, "SearchForDrn"); }
        }
        #endregion FillList

        /// <summary>
        /// The candidate lists start null and are only set from outside, so readers must check for
        /// null before use. The selected collections below start empty instead, so items can be
        /// added straight away.
        /// </summary>
        List<modRTAMasterUDS> _RTAList = null;
        [Serialization.DoNotSerialize]
        public List<modRTAMasterUDS> RTAList
        {
            get { return _RTAList; }
            set { SetValue(ref _RTAList, value, "RTAList"); }
        }

        /// <summary>
        /// As an ObservableCollection, it raises collection-change events when a selection is added
        /// or removed. Replacing the whole collection goes through SetValue instead.
        /// </summary>
        ObservableCollection<modRTAMasterUDS> _SelectedRTAList = new ObservableCollection<modRTAMasterUDS>();
        [Serialization.DoNotSerialize]
        public ObservableCollection<modRTAMasterUDS> SelectedRTAList
        {
            get { return _SelectedRTAList; }
            set { SetValue(ref _SelectedRTAList, value, "SelectedRTAList"); }
        }

        List<modCustomerBOID> _ClientList = null;
        [Serialization.DoNotSerialize]
        public List<modCustomerBOID> ClientList
        {
            get { return _ClientList; }
            set { SetValue(ref _ClientList, value, "ClientList"); }
        }

        ObservableCollection<modCustomerBOID> _SelectedClientList = new ObservableCollection<modCustomerBOID>();
        [Serialization.DoNotSerialize]
        public ObservableCollection<modCustomerBOID> SelectedClientList
        {
            get { return _SelectedClientList; }
            set { SetValue(ref _SelectedClientList, value, "SelectedClientList"); }
        }

        /// <summary>
        /// The USD-prefixed pair follows the same split: USDSelectedClientList starts empty while
        /// USDClientList starts null.
        /// </summary>
        ObservableCollection<modCommanUDS> _USDSelectedClientList = new ObservableCollection<modCommanUDS>();
        [Serialization.DoNotSerialize]
        public ObservableCollection<modCommanUDS> USDSelectedClientList
        {
            get { return _USDSelectedClientList; }
            set { SetValue(ref _USDSelectedClientList, value, "USDSelectedClientList"); }
        }

        List<modCommanUDS> _USDClientList = null;
        [Serialization.DoNotSerialize]
        public List<modCommanUDS> USDClientList
        {
            get { return _USDClientList; }
            set { SetValue(ref _USDClientList, value, "USDClientList"); }
        }

        #region FillTransaction

        /// <summary>
        /// Has no initializer, so it is null until assigned.
        /// </summary>
        List<modReportClients> _ReportClientsList;
        [Serialization.DoNotSerialize]
        public List<modReportClients> ReportClientsList
        {
            get { return _ReportClientsList; }
            set { SetValue(ref _ReportClientsList, value, "ReportClientsList"); }
        }
        #endregion FillTransaction

        #endregion IsIsinRTA

        ReportName _ReportName;
        public ReportName ReportName
        {
            get { return _ReportName; }
            set { SetValue(ref _ReportName, value, "ReportName"); }
        }

        #endregion setter getter

        bool _ShowBranchandFamily;
        public bool ShowBranchandFamily
        {
            get { return _ShowBranchandFamily; }
            set { SetValue(ref _ShowBranchandFamily, value, "ShowBranchandFamily"); }
        }

        bool _ShowRunDateandTime;
        public bool ShowRunDateandTime
        {
            get { return _ShowRunDateandTime; }
            set { SetValue(ref _ShowRunDateandTime, value, "ShowRunDateandTime"); }
        }

        /// <summary>
        /// NTOPMARGIN and NDOSTOPMARGIN are separate integer margins with no range check; both
        /// default to 0.
        /// </summary>
        int _NTOPMARGIN;

        public int NTOPMARGIN
        {
            get { return _NTOPMARGIN; }
            set { SetValue(ref _NTOPMARGIN, value, "NTOPMARGIN"); }
        }

        int _NDOSTOPMARGIN;

        public int NDOSTOPMARGIN
        {
            get { return _NDOSTOPMARGIN; }
            set { SetValue(ref _NDOSTOPMARGIN, value, "NDOSTOPMARGIN"); }
        }

        bool _DualPrinting;
        public bool DualPrinting
        {
            get { return _DualPrinting; }
            set { SetValue(ref _DualPrinting, value, "DualPrinting"); }
        }

        bool _IsPrePrintedHeader;
        public bool IsPrePrintedHeader
        {
            get { return _IsPrePrintedHeader; }
            set { SetValue(ref _IsPrePrintedHeader, value, "IsPrePrintedHeader"); }
        }
    }
}
