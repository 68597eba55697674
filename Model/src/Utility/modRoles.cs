/*
 * Three bindable shapes for role handling, each property stored through the base class's SetValue.
 * modRoles describes one role's rights in four groups: All, Add, Edit and Delete. Each group has a
 * role string plus an IsAccess and an IsAllow flag. modUserRoles is one grant of a role to a
 * grantee, with admin-option and default-role flags. ComboboxCollectionMenu pairs a DisplayMember
 * text captioned "User" with a hidden integer value.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;


namespace Model.Utility
{
    #region ======= modRoles =======
    public class modRoles : modBase<modRoles>
    {
        #region ======= Define Properties =======
        private string _RoleName;
        public string RoleName
        {
            get { return _RoleName; }
            set { SetValue(ref _RoleName, value, "RoleName"); }
        }

        /// <summary>
        /// The All group is stored like the others. Setting IsAccessAll or IsAllowAll does not
        /// change the Add, Edit or Delete flags, so any cascading is up to the caller.
        /// </summary>
        private string _RoleAll;
        public string RoleAll
        {
            get { return _RoleAll; }
            set { SetValue(ref _RoleAll, value, "RoleAll"); }
        }

        /// <summary>
        /// All eight flags in modRoles start false, so a new instance grants nothing until they are
        /// set. Within a group, the IsAccess and IsAllow flags are independent fields that no code
        /// here ties together.
        /// </summary>
        private bool _IsAccessAll;
        public bool IsAccessAll
        {
            get { return _IsAccessAll; }
            set { SetValue(ref _IsAccessAll, value, "IsAccessAll"); }
        }

        private bool _IsAllowAll;
        public bool IsAllowAll
        {
            get { return _IsAllowAll; }
            set { SetValue(ref _IsAllowAll, value, "IsAllowAll"); }
        }

        /// <summary>
        /// RoleAdd, RoleEdit and RoleDelete are free strings, and this class does not link them to
        /// RoleName.
        /// </summary>
        private string _RoleAdd;
        public string RoleAdd
        {
            get { return _RoleAdd; }
            set { SetValue(ref _RoleAdd, value, "RoleAdd"); }
        }

        private bool _IsAccessAdd;
        public bool IsAccessAdd
        {
            get { return _IsAccessAdd; }
            set { SetValue(ref _IsAccessAdd, value, "IsAccessAdd"); }
        }

        private bool _IsAllowAdd;
        public bool IsAllowAdd
        {
            get { return _IsAllowAdd; }
            set { SetValue(ref _IsAllowAdd, value, "IsAllowAdd"); }
        }

        private string _RoleEdit;
        public string RoleEdit
        {
            get { return _RoleEdit; }
            set { SetValue(ref _RoleEdit, value, "RoleEdit"); }
        }

        private bool _IsAccessEdit;
        public bool IsAccessEdit
        {
            get { return _IsAccessEdit; }
            set { SetValue(ref _IsAccessEdit, value, "IsAccessEdit"); }
        }

        private bool _IsAllowEdit;
        public bool IsAllowEdit
        {
            get { return _IsAllowEdit; }
            set { SetValue(ref _IsAllowEdit, value, "IsAllowEdit"); }
        }

        private string _RoleDelete;
        public string RoleDelete
        {
            get { return _RoleDelete; }
            set { SetValue(ref _RoleDelete, value, "RoleDelete"); }
        }

        private bool _IsAccessDelete;
        public bool IsAccessDelete
        {
            get { return _IsAccessDelete; }
            set { SetValue(ref _IsAccessDelete, value, "IsAccessDelete"); }
        }

        private bool _IsAllowDelete;
        public bool IsAllowDelete
        {
            get { return _IsAllowDelete; }
            set { SetValue(ref _IsAllowDelete, value, "IsAllowDelete"); }
        }
        #endregion
    }
    #endregion

    #region ======= modUserRoles =======
    public class modUserRoles : modBase<modUserRoles>
    {
        #region ======= Define Properties =======
        /// <summary>
        /// One grant row: Grantee receives RoleName, and IsAdminoption and IsDefaultRole both start
        /// false.
        /// </summary>
        private string _RoleName;
        public string RoleName
        {
            get { return _RoleName; }
            set { SetValue(ref _RoleName, value, "RoleName"); }
        }

        private bool _IsAdminoption;
        public bool IsAdminoption
        {
            get { return _IsAdminoption; }
            set { SetValue(ref _IsAdminoption, value, "IsAdminoption"); }
        }

        private bool _IsDefaultRole;
        public bool IsDefaultRole
        {
            get { return _IsDefaultRole; }
            set { SetValue(ref _IsDefaultRole, value, "IsDefaultRole"); }
        }

        private string _Grantee;
        public string Grantee
        {
            get { return _Grantee; }
            set { SetValue(ref _Grantee, value, "Grantee"); }
        }
        #endregion
    }
    #endregion

    #region ======= ComboboxCollection =======
    public class ComboboxCollectionMenu : modBase<ComboboxCollectionMenu>
    {
        private string _DisplayMember;
        [Display(Name = "User")]
        public string DisplayMember
        {
            get { return _DisplayMember; }
            set { SetValue(ref _DisplayMember, value, "DisplayMember"); }
        }

        /// <summary>
        /// Bindings must name the property exactly ValueMembaer. Because AutoGenerateField is
        /// false, generated views show only DisplayMember, under the caption "User", while this
        /// integer stays hidden. The integer reads 0 until it is set.
        /// </summary>
        private int _ValueMembaer;
        [Display(AutoGenerateField = false)]
        public int ValueMembaer
        {
            get { return _ValueMembaer; }
            set { SetValue(ref _ValueMembaer, value, "ValueMembaer"); }
        }
    }
    #endregion
}
