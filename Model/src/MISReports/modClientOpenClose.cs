/*
 * Two types for a client open/close report. modClientOpenClose is a row with client and branch
 * identity, nullable beginning, open, close and as-on figures, optional open and close dates, a
 * fees code and a file name. It also has hidden action and date-range fields and a ReportType1
 * choice. ClientOpenCloseParam extends ReportBase with a zoom flag and a file name. Every backing
 * field except _ReportType1 is public, so direct writes to them skip SetValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using Model.MainReports;
namespace Model.MISReports
{
    public class modClientOpenClose : modBase<modClientOpenClose>
    {
        /// <summary>
        /// Written in full because the file imports both System and Model.Settings, so a bare
        /// Action could also mean System.Action.
        /// </summary>
        public Model.Settings.Action _Action;
        [SearchGrid(Visible = false)]
        public Model.Settings.Action Action { get { return _Action; } set { SetValue(ref _Action, value, "Action"); } }
        public string _cBoid;
        public string cBoid { get { return _cBoid; } set { SetValue(ref _cBoid, value, "cBoid"); } }
        public string _cClientName;
        public string cClientName { get { return _cClientName; } set { SetValue(ref _cClientName, value, "cClientName"); } }
        public string _cBranchCode;
        public string cBranchCode { get { return _cBranchCode; } set { SetValue(ref _cBranchCode, value, "cBranchCode"); } }
        public string _cBranchName;
        public string cBranchName { get { return _cBranchName; } set { SetValue(ref _cBranchName, value, "cBranchName"); } }
        /// <summary>
        /// This and the next three figures are nullable doubles, so a missing figure stays null and
        /// differs from 0.
        /// </summary>
        public double? _nBegining;
        public double? nBegining { get { return _nBegining; } set { SetValue(ref _nBegining, value, "nBegining"); } }
        public double? _nOpen;
        public double? nOpen { get { return _nOpen; } set { SetValue(ref _nOpen, value, "nOpen"); } }
        public double? _nClose;
        public double? nClose { get { return _nClose; } set { SetValue(ref _nClose, value, "nClose"); } }
        public double? _nAsOn;
        public double? nAsOn { get { return _nAsOn; } set { SetValue(ref _nAsOn, value, "nAsOn"); } }
        public DateTime? _dOpenDate;
        public DateTime? dOpenDate { get { return _dOpenDate; } set { SetValue(ref _dOpenDate, value, "dOpenDate"); } }
        public DateTime? _dCloseDate;
        public DateTime? dCloseDate { get { return _dCloseDate; } set { SetValue(ref _dCloseDate, value, "dCloseDate"); } }
        public string _cFeesCode;
        public string cFeesCode { get { return _cFeesCode; } set { SetValue(ref _cFeesCode, value, "cFeesCode"); } }
        public string _cFileName;        
        public string cFileName { get { return _cFileName; } set { SetValue(ref _cFileName, value, "cFileName"); } }
        public DateTime _dFromDate;
        /// <summary>
        /// The property is FromDate while its field is _dFromDate, and "FromDate" is the text
        /// handed to SetValue. ToDate below follows the same pattern.
        /// </summary>
        [SearchGrid(Visible=false)]
        public DateTime FromDate { get { return _dFromDate; } set { SetValue(ref _dFromDate, value, "FromDate"); } }
        public DateTime _dToDate;
        [SearchGrid(Visible = false)]
        public DateTime ToDate { get { return _dToDate; } set { SetValue(ref _dToDate, value, "ToDate"); } }

        private ReportType1 _ReportType1;
        public ReportType1 ReportType1 { get { return _ReportType1; } set { SetValue(ref _ReportType1, value, "ReportType1"); } }
    }

    public class ClientOpenCloseParam : ReportBase
    {
        /// <summary>
        /// Reads false until a caller sets it.
        /// </summary>
        public bool _IsZoomed;
        public bool IsZoomed { get { return _IsZoomed; } set { SetValue(ref _IsZoomed, value, "IsZoomed"); } }

        public string _cFileName;
        public string cFileName { get { return _cFileName; } set { SetValue(ref _cFileName, value, "cFileName"); } }
    }

}
