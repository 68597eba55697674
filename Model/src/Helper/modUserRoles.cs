/*
 * Holds three permission flags for adding, editing and deleting. Each flag starts false and is
 * written through the inherited SetValue under its own name, so a new instance allows nothing
 * until its flags are set.
 */
using Model.Settings;

namespace Model.Helper
{
    public class modUserRoles : modBase<modUserRoles>
    {
        private bool _bAllowAdd = false;
        public bool bAllowAdd
        {
            get { return _bAllowAdd; }
            set { SetValue<bool>(ref _bAllowAdd, value, "bAllowAdd"); }
        }

        private bool _bAllowEdit = false;
        public bool bAllowEdit
        {
            get { return _bAllowEdit; }
            set { SetValue<bool>(ref _bAllowEdit, value, "bAllowEdit"); }
        }

        private bool _bAllowDelete = false;
        public bool bAllowDelete
        {
            get { return _bAllowDelete; }
            set { SetValue<bool>(ref _bAllowDelete, value, "bAllowDelete"); }
        }
    }
}
