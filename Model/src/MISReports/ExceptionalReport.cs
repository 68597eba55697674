/*
 * Defines a report row type, a fixed list of thirteen filter choices, and a criteria type on
 * ReportBase. The criteria hold a filter number, an optional date, an optional amount, and a
 * client-type number that is kept in step with three check flags. The list is filled in its
 * constructor with VALUEMEMBER values 0 to 12. Each flag setter writes ClientType before storing
 * the flag, so the flag most recently set to true decides ClientType.
 */
using Model.MainReports;
using Model.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Model.Helper;

namespace Model.MISReports
{
    /// <summary>
    /// Only the first six properties carry Display names; the four code properties after
    /// CEXTRADETAILS have none.
    /// </summary>
    public class modExceptionalReport : modBase<modExceptionalReport>
    {
        string _CCLIENTBOID;
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }
            set
            {
                SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }
        string _CCLIENTNAME;
        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }
            set
            {
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }
        string _CBRANCHNAME;
        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get
            {
                return _CBRANCHNAME;
            }
            set
            {
                SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME");
            }
        }
        string _CFAMILYNAME;
        [Display(Name = "cfamilyname")]
        public string CFAMILYNAME
        {
            get
            {
                return _CFAMILYNAME;
            }
            set
            {
                SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME");
            }
        }
        string _CDPSTATUSDESCRIPTION;
        [Display(Name = "cdpstatusdescription")]
        public string CDPSTATUSDESCRIPTION
        {
            get
            {
                return _CDPSTATUSDESCRIPTION;
            }
            set
            {
                SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION");
            }
        }
        /// <summary>
        /// Typed as object, so it can hold any reference, a boxed value type or null; readers need
        /// to cast it or test its runtime type.
        /// </summary>
        object _CEXTRADETAILS;
          [Display(Name = "cextradetails")]
        public object CEXTRADETAILS
        {
            get
            {
                return _CEXTRADETAILS;
            }
            set
            {
                SetValue(ref _CEXTRADETAILS, value, "CEXTRADETAILS");
            }
        }
        /// <summary>
        /// These code fields sit beside the name fields above. The class doesn't look up a name
        /// from a code or a code from a name.
        /// </summary>
        string _CBRANCHCODE;
        public string CBRANCHCODE
        {
            get
            {
                return _CBRANCHCODE;
            }
            set
            {
                SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE");
            }
        }
        string _CLDCLIENTCODE;
        public string CLDCLIENTCODE
        {
            get
            {
                return _CLDCLIENTCODE;
            }
            set
            {
                SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE");
            }
        }
        string _CFAMILYCODE;
        public string CFAMILYCODE
        {
            get
            {
                return _CFAMILYCODE;
            }
            set
            {
                SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE");
            }
        }
        string _CGROUPCODE;
        public string CGROUPCODE
        {
            get
            {
                return _CGROUPCODE;
            }
            set
            {
                SetValue(ref _CGROUPCODE, value, "CGROUPCODE");
            }
        }
    }

    /// <summary>
    /// A List subclass whose constructor adds the entries, so each new instance holds its own
    /// thirteen items, and callers can still add or remove items afterwards.
    /// </summary>
    public class ListExceptionalFilters : List<FillAllComboBox>
    {
        public ListExceptionalFilters()
        {
            // Values run from 0 to 12 in insertion order, so an entry's index in the list equals
            // its VALUEMEMBER. Inserting a new item in the middle would break that match.
            Add(new FillAllComboBox { VALUEMEMBER = 0, DISPLAYMEMBER = "Ledger Debit Greater than" });
            Add(new FillAllComboBox { VALUEMEMBER = 1, DISPLAYMEMBER = "Ledger Credit Greater than" });
            Add(new FillAllComboBox { VALUEMEMBER = 2, DISPLAYMEMBER = "No Entries in Ledger" });
            Add(new FillAllComboBox { VALUEMEMBER = 3, DISPLAYMEMBER = "Holding value Greater than" });
            Add(new FillAllComboBox { VALUEMEMBER = 4, DISPLAYMEMBER = "No Holding Qty" });
            Add(new FillAllComboBox { VALUEMEMBER = 5, DISPLAYMEMBER = "No Transaction between" });
            Add(new FillAllComboBox { VALUEMEMBER = 6, DISPLAYMEMBER = "Pending Demat Holidng" });
            Add(new FillAllComboBox { VALUEMEMBER = 7, DISPLAYMEMBER = "Pledge Holding" });
            Add(new FillAllComboBox { VALUEMEMBER = 8, DISPLAYMEMBER = "Locked In Holding" });
            Add(new FillAllComboBox { VALUEMEMBER = 9, DISPLAYMEMBER = "Having Debit/Credit Balance with No Holding" });
            Add(new FillAllComboBox { VALUEMEMBER = 10, DISPLAYMEMBER = "Having Holding Value less than Debit Balance" });
            Add(new FillAllComboBox { VALUEMEMBER = 11, DISPLAYMEMBER = "Last Transaction Done Report" });
            Add(new FillAllComboBox { VALUEMEMBER = 12, DISPLAYMEMBER = "Transaction between" });
        }
    }
    public class modExceptionalCriteria : ReportBase
    {
        /// <summary>
        /// An int with no range check. It starts at 0, and nothing in this class ties it to the
        /// values in ListExceptionalFilters.
        /// </summary>
        int _FilterCreteria;
        public int FilterCreteria
        {
            get { return _FilterCreteria; }
            set { SetValue(ref _FilterCreteria, value, "FilterCreteria"); }
        }

        /// <summary>
        /// AccountDate and Amount are both nullable, so a criteria object can leave either one
        /// unset as null.
        /// </summary>
        DateTime? _AccountDate;
        public DateTime? AccountDate
        {
            get { return _AccountDate; }
            set { SetValue(ref _AccountDate, value, "AccountDate"); }
        }

        double? _Amount;
        public double? Amount
        {
            get { return _Amount; }
            set { SetValue(ref _Amount, value, "Amount"); }
        }

        /// <summary>
        /// Starts at 0, the same value that setting AllCheck to true writes, so an untouched object
        /// already reads as if AllCheck had been set.
        /// </summary>
        int _ClientType;
        public int ClientType
        {
            get { return _ClientType; }
            set { SetValue(ref _ClientType, value, "ClientType"); }
        }

        /// <summary>
        /// Setting this to true writes ClientType 1 before the flag is stored. Setting it to false
        /// leaves ClientType alone and doesn't clear the other two flags. Example: ActiveCheck =
        /// true followed by ClosedCheck = true gives ClientType 2, with both flags true.
        /// </summary>
        bool _ActiveCheck;
        public bool ActiveCheck
        {
            get { return _ActiveCheck; }
            set { if (value == true) ClientType = 1; SetValue(ref _ActiveCheck, value, "ActiveCheck"); }
        }
        bool _ClosedCheck;
        public bool ClosedCheck
        {
            get { return _ClosedCheck; }
            set { if (value == true) ClientType = 2; SetValue(ref _ClosedCheck, value, "ClosedCheck"); }
        }
        /// <summary>
        /// Writes ClientType 0 when set to true; as with the other two flags, false changes only
        /// this flag.
        /// </summary>
        bool _AllCheck;
        public bool AllCheck
        {
            get { return _AllCheck; }
            set { if (value == true) ClientType = 0; SetValue(ref _AllCheck, value, "AllCheck"); }
        }
    }
}
