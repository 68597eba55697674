/*
 * Holds a flag code and its display name as strings. The backing fields are public, so writing
 * them directly skips the SetValue call that the properties make.
 */
using Model.Settings;

namespace Model.Masters
{
    public class modForeignPreference : modBase<modForeignPreference>
    {
        public string _CFORCORRFLAG;
        public string CFORCORRFLAG
        {
            get { return _CFORCORRFLAG; }
            set { SetValue(ref _CFORCORRFLAG, value, () => CFORCORRFLAG); }
        }

        public string _CFORCORRFLAGNAME;
        public string CFORCORRFLAGNAME
        {
            get { return _CFORCORRFLAGNAME; }
            set { SetValue(ref _CFORCORRFLAGNAME, value, () => CFORCORRFLAGNAME); }
        }
    }
}
