/*
 * Holds the user choices for a user-rights change report on top of ReportBase: an all-users value,
 * a chosen user and a checkbox flag.
 */
using Model.MainReports;

namespace Model.Utility.AuditTrail
{
    public class modUserRightChanges :ReportBase
    {
        string _AllUsers;
        public string AllUsers
        {
            get { return _AllUsers; }
            set { SetValue(ref _AllUsers, value, "AllUsers"); }
        }

        string _UserSelection;
        public string UserSelection
        {
            get { return _UserSelection; }
            set { SetValue(ref _UserSelection, value, "UserSelection"); }
        }

        /// <summary>
        /// Chkuser defaults to false until it is set.
        /// </summary>
        bool _Chkuser;
        public bool Chkuser
        {
            get { return _Chkuser; }
            set { SetValue(ref _Chkuser, value, "Chkuser"); }
        }
    }
}
