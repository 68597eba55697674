/*
 * Row model for a client account status report that holds a client's identifiers, name and account
 * total, plus a holder label, an action, a file name and a ReportType1 choice. Its backing fields
 * are public, so code that writes them directly bypasses SetValue.
 */
using Model.Settings;
using Model.MainReports;
namespace Model.MISReports.ClientStatus
{
    public class modClientAccountStatus : modBase<modClientAccountStatus>
    {
        public Action _Action;
        [SearchGrid(Visible = false)]
        public Action Action { get { return _Action; } set { SetValue(ref _Action, value, "Action"); } }
        /// <summary>
        /// The getter never returns null or empty: an unset or empty value reads back as "First
        /// Holder". The public _cHolder field itself still keeps whatever was stored.
        /// </summary>
        public string _cHolder;
        public string cHolder { get { if(string.IsNullOrEmpty(_cHolder)) return "First Holder";else return _cHolder; } set { SetValue(ref _cHolder, value, "cHolder"); } }
        public string _cBoid;
        public string cBoid { get { return _cBoid; } set { SetValue(ref _cBoid, value, "cBoid"); } }
        public string _cClientName;
        public string cClientName { get { return _cClientName; } set { SetValue(ref _cClientName, value, "cClientName"); } }
        public string _cPANNo;
        public string cPANNo { get { return _cPANNo; } set { SetValue(ref _cPANNo, value, "cPANNo"); } }
        public int _nTotalAccounts;
        public int nTotalAccounts { get { return _nTotalAccounts; } set { SetValue(ref _nTotalAccounts, value, "nTotalAccounts"); } }

        public string _cFileName;
        [SearchGrid(Visible = false)]
        public string cFileName { get { return _cFileName; } set { SetValue(ref _cFileName, value, "cFileName"); } }
      
        public ReportType1 _ReportType1;
        public ReportType1 ReportType1 { get { return _ReportType1; } set { SetValue(ref _ReportType1, value, "ReportType1"); } }
    }
}
