/*
 * Plain holder for a bank code and name. It derives from no base class, so its setters just store
 * the value and there is no SetValue. The SearchGrid attributes give the code column width 120 and
 * the name column width 250.
 */
using Model.Settings;
namespace Model.Masters
{
    public class modBanck
    {
        public string _CBANKCODE;
        [SearchGrid(Header="Bank Code",Width=120)]
        public string CBANKCODE
        {
            get { return _CBANKCODE; }
            set
            {
                _CBANKCODE = value;
            }
        }

        public string _CBANKNAME;
        [SearchGrid(Header="Bank Name",Width=250)]
        public string CBANKNAME
        {
            get { return _CBANKNAME; }
            set
            {
                _CBANKNAME = value;
            }
        }
    }
}
