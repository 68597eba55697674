/*
 * Extends modCompany with a UserName and a Password, both plain strings stored through SetValue.
 * Everything else comes from modCompany.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using Model.User;

namespace Model.Utility
{
    public class modOnlineFirmChange : modCompany
    {
        private string _Password;
        private string _UserName;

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
    }
}
