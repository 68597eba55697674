/*
 * Holds five string values for a BO scan row, each stored through the inherited SetValue with its
 * property name. CISSCANNED is a string, not a bool, so callers compare its text, and a null value
 * stays distinct from an empty one.
 */
namespace Model.Masters.SetupAccounts.BoAccounts
{
    public class modBoSignatureScan : Settings.modBase<modBoSignatureScan>
    {
        string _CDPREFNO;
        public string CDPREFNO
        {
            get { return _CDPREFNO; }
            set { SetValue(ref _CDPREFNO, value, "CDPREFNO"); }
        }

        string _CBOID;
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }

        string _CCLIENTNAME;
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        string _CPOA;
        public string CPOA
        {
            get { return _CPOA; }
            set { SetValue(ref _CPOA, value, "CPOA"); }
        }

        string _CISSCANNED;
        public string CISSCANNED
        {
            get { return _CISSCANNED; }
            set { SetValue(ref _CISSCANNED, value, "CISSCANNED"); }
        }
        
    }
}
