/*
 * Two types for a dormant-account report. DormantAccountParam extends ReportBase with a date
 * range, a sorting text, a holding-detail choice, optional dates, an active flag, a file name and
 * a ReportType1. modDormantAccount holds one result row. In both types the backing fields are
 * public and declared apart from their properties, so writing a field directly skips SetValue. The
 * from and to dates are plain DateTime and read DateTime.MinValue when unset, while the other
 * dates are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.MainReports;
using Model.Settings;
namespace Model.MISReports.ClientStatus
{
    public class DormantAccountParam : ReportBase
    {
        public string _cSorting;
        public DateTime _dFromDate;
        public DateTime _dToDate;
        public bool _bActiveClient;
        public string _cHoldingDetails;
        public DateTime? _dAccountOpenDate;
        public DateTime? _dHoldingDate;
        public DateTime? _dHoldingRateDate;
        public string _cFileName;

        public string cSorting { get { return _cSorting; } set { SetValue(ref _cSorting, value, "cSorting"); } }
        public DateTime dFromDate { get { return _dFromDate; } set { SetValue(ref _dFromDate, value, "dFromDate"); } }
        public DateTime dToDate { get { return _dToDate; } set { SetValue(ref _dToDate, value, "dToDate"); } }
        /// <summary>
        /// An unset or empty value reads back as "No Trans. No Holding", so callers never see null
        /// or empty here. The _cHoldingDetails field itself still keeps what was stored.
        /// </summary>
        public string cHoldingDetails { get { if (string.IsNullOrEmpty(_cHoldingDetails)) return "No Trans. No Holding"; else return _cHoldingDetails; } set { SetValue(ref _cHoldingDetails, value, "cHoldingDetails"); } }
        public DateTime? dAccountOpenDate { get { return _dAccountOpenDate; } set { SetValue(ref _dAccountOpenDate, value, "dAccountOpenDate"); } }
        public DateTime? dHoldingDate { get { return _dHoldingDate; } set { SetValue(ref _dHoldingDate, value, "dHoldingDate"); } }
        public DateTime? dHoldingRateDate { get { return _dHoldingRateDate; } set { SetValue(ref _dHoldingRateDate, value, "dHoldingRateDate"); } }
        public bool bActiveClient { get { return _bActiveClient; } set { SetValue(ref _bActiveClient, value, "bActiveClient"); } }

        /// <summary>
        /// This is the only property in DormantAccountParam that carries a SearchGrid attribute,
        /// and that attribute is set to hidden.
        /// </summary>
        [SearchGrid(Visible = false)]
        public string cFileName { get { return _cFileName; } set { SetValue(ref _cFileName, value, "cFileName"); } }
        public ReportType1 _ReportType1;
        public ReportType1 ReportType1 { get { return _ReportType1; } set { SetValue(ref _ReportType1, value, "ReportType1"); } }
    }
    public class modDormantAccount : modBase<modDormantAccount>
    {
        public string _cBoid;
        public string cBoid { get { return _cBoid; } set { SetValue(ref _cBoid, value, "cBoid"); } }
        public string _cClientName;
        public string cClientName { get { return _cClientName; } set { SetValue(ref _cClientName, value, "cClientName"); } }
        public DateTime _dAccountOpenDate;
        public DateTime dAccountOpenDate { get { return _dAccountOpenDate; } set { SetValue(ref _dAccountOpenDate, value, "dAccountOpenDate"); } }
        public string _cBranchName;
        public string cBranchName { get { return _cBranchName; } set { SetValue(ref _cBranchName, value, "cBranchName"); } }
        public string _cFamilyName;
        public string cFamilyName { get { return _cFamilyName; } set { SetValue(ref _cFamilyName, value, "cFamilyName"); } }
        public string _cStatus;
        public string cStatus { get { return _cStatus; } set { SetValue(ref _cStatus, value, "cStatus"); } }
        /// <summary>
        /// Held as a double, so it reads 0 when the row sets no value.
        /// </summary>
        public double _nHoldingValue;
        public double nHoldingValue { get { return _nHoldingValue; } set { SetValue(ref _nHoldingValue, value, "nHoldingValue"); } }
    }
}
