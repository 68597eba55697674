/*
 * A bindable record for creating or changing a user account. It holds a name, a password and its
 * confirmation, account status, profile, admin and password-expired flags, role and menu user ids,
 * an action, file names, a change-password flag and a new-user string. AccountStatus and
 * IsPasswordExpired start from DefaultValue.BooleanString, and Profile starts from "DEFAULT".
 * Setting AdminRole clears RoleUserID and MenuUserID, so those ids must be assigned after the
 * flag.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;


namespace Model.Utility
{
    #region ======= modCreateUser =======
    public class modCreateUser : modBase<modCreateUser>
    {
        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { SetValue(ref _UserName, value, "UserName"); }
        }

        /// <summary>
        /// This class does not compare Password with ConfirmPassword, so any match check has to
        /// happen elsewhere.
        /// </summary>
        private string _Password;
        public string Password
        {
            get { return _Password; }
            set { SetValue(ref _Password, value, "Password"); }
        }

        private string _ConfirmPassword;
        public string ConfirmPassword
        {
            get { return _ConfirmPassword; }
            set { SetValue(ref _ConfirmPassword, value, "ConfirmPassword"); }
        }

        /// <summary>
        /// Account status is a string rather than a bool, and it starts at
        /// DefaultValue.BooleanString.
        /// </summary>
        private string _AccountStatus = DefaultValue.BooleanString;
        public string AccountStatus
        {
            get { return _AccountStatus; }
            set { SetValue(ref _AccountStatus, value, "AccountStatus"); }
        }

        private string _Profile = "DEFAULT";
        public string Profile
        {
            get { return _Profile; }
            set { SetValue(ref _Profile, value, "Profile"); }
        }

        private bool _AdminRole;
        public bool AdminRole
        {
            get { return _AdminRole; }
            set
            {
                // The clearing runs on every assignment, even when AdminRole is set to the value
                // it already holds, and it runs before SetValue. For example, RoleUserID = "u1"
                // followed by AdminRole = true leaves RoleUserID empty, so set the flag first and
                // the ids afterwards.
                RoleUserID = MenuUserID = string.Empty;
                SetValue(ref _AdminRole, value, "AdminRole");
            }
        }

        private string _IsPasswordExpired = DefaultValue.BooleanString;
        public string IsPasswordExpired
        {
            get { return _IsPasswordExpired; }
            set { SetValue(ref _IsPasswordExpired, value, "IsPasswordExpired"); }
        }
        private string _RoleUserID;
        public string RoleUserID
        {
            get { return _RoleUserID; }
            set { SetValue(ref _RoleUserID, value, "RoleUserID"); }
        }

        private string _MenuUserID;
        public string MenuUserID
        {
            get { return _MenuUserID; }
            set { SetValue(ref _MenuUserID, value, "MenuUserID"); }
        }
        
        private string _Action;
        public string Action
        {
            get { return _Action; }
            set { SetValue(ref _Action, value, "Action"); }
        }

        private string _FileName;
        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, "FileName"); }
        }

        /// <summary>
        /// A plain bool that starts false and is separate from the string-typed IsPasswordExpired
        /// flag.
        /// </summary>
        private bool _IsChangePassword;
        public bool IsChangePassword
        {
            get { return _IsChangePassword; }
            set { SetValue(ref _IsChangePassword, value, "IsChangePassword"); }
        }

        private string _MenuFileName;
        public string MenuFileName
        {
            get { return _MenuFileName; }
            set { SetValue(ref _MenuFileName, value, "MenuFileName"); }
        }


        private string _NewUser;
        public string NewUser
        {
            get { return _NewUser; }
            set { SetValue(ref _NewUser, value, "NewUser"); }
        }
    }
    #endregion
}
