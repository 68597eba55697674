/*
 * Holds user account, password and menu-assignment values. Most properties are plain SetValue
 * wrappers. AdminRole is the one setter with a side effect: it clears RoleUserID and MenuUserID
 * whenever it is assigned. AccountStatus and IsPasswordExpired start at
 * DefaultValue.BooleanString, and Profile starts as "DEFAULT", so these three are never null on a
 * new instance.
 */
using Model.Settings;

namespace Model.Utility
{
    public class modMultiCastMenu : modBase<modMultiCastMenu>
    {
        private string _MenuFileName;
        private bool _IsChangePassword;
        private string _FileName;
        private string _Action;
        private string _MenuUserID;
        private string _RoleUserID;
        private bool _AdminRole;
        /// <summary>
        /// Password and ConfirmPassword are stored separately. No setter here compares them.
        /// </summary>
        private string _ConfirmPassword;
        private string _Password;
        private string _UserName;
        /// <summary>
        /// This is a string flag rather than a bool, initialised from DefaultValue.BooleanString,
        /// so it holds whatever text that constant defines.
        /// </summary>
        private string _IsPasswordExpired = DefaultValue.BooleanString;
        private string _NewUser;
        /// <summary>
        /// A new instance has Profile set to "DEFAULT" rather than null.
        /// </summary>
        private string _Profile = "DEFAULT";
        private string _AccountStatus=DefaultValue.BooleanString;
        private bool _IsDisableMask;

        public string UserName
        {
            get { return _UserName; }
            set { SetValue(ref _UserName, value, "UserName"); }
        }

        public string Password
        {
            get { return _Password; }
            set { SetValue(ref _Password, value, "Password"); }
        }

        public string ConfirmPassword
        {
            get { return _ConfirmPassword; }
            set { SetValue(ref _ConfirmPassword, value, "ConfirmPassword"); }
        }

        public string AccountStatus
        {
            get { return _AccountStatus; }
            set { SetValue(ref _AccountStatus, value, "AccountStatus"); }
        }

        public string Profile
        {
            get { return _Profile; }
            set { SetValue(ref _Profile, value, "Profile"); }
        }

        public bool AdminRole {
            get {
                return _AdminRole;
            }
            set {
                // Any assignment clears both IDs, whether to true, to false or to the current
                // value. The chained assignment runs right to left: MenuUserID is set to
                // string.Empty, then RoleUserID, both through their setters, and only then is the
                // flag stored. Example: with RoleUserID "R1" and MenuUserID "M1", setting
                // AdminRole = false still leaves both empty. Assign AdminRole before filling those
                // IDs, or the IDs are lost.
                RoleUserID = MenuUserID = string.Empty;
                SetValue(ref _AdminRole, value, "AdminRole");
            }
        }

        public string IsPasswordExpired
        {
            get { return _IsPasswordExpired; }
            set { SetValue(ref _IsPasswordExpired, value, "IsPasswordExpired"); }
        }

        public string RoleUserID
        {
            get { return _RoleUserID; }
            set { SetValue(ref _RoleUserID, value, "RoleUserID"); }
        }

        public string MenuUserID {
            get {
                return _MenuUserID;
            }
            set {
                SetValue(ref _MenuUserID, value, "MenuUserID");
            }
        }

        public string Action {
            get {
                return _Action;
            }
            set {
                SetValue(ref _Action, value, "Action");
            }
        }

        public string FileName {
            get {
                return _FileName;
            }
            set {
                SetValue(ref _FileName, value, "FileName");
            }
        }

        public bool IsChangePassword {
            get {
                return _IsChangePassword;
            }
            set {
                SetValue(ref _IsChangePassword, value, "IsChangePassword");
            }
        }

        public string MenuFileName {
            get {
                return _MenuFileName;
            }
            set {
                SetValue(ref _MenuFileName, value, "MenuFileName");
            }
        }

        public string NewUser
        {
            get
            {
                return _NewUser;
            }
            set
            {
                SetValue(ref _NewUser, value, "NewUser");
            }
        }

        public bool IsDisableMask
        {
            get
            {
                return _IsDisableMask;
            }
            set
            {
                SetValue(ref _IsDisableMask, value, "IsDisableMask");
            }
        }
    }
}
