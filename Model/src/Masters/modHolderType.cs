/*
 * Holds a tag string and a header string on a modBase-derived model. Both setters store the value
 * directly and do not call SetValue.
 */
using Model.Settings;

namespace Model.Masters
{
   public class modHolderType : modBase<modHolderType>
    {
        string _Tag;

        public string Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }
        string _Header;

        public string Header
        {
            get { return _Header; }
            set { _Header = value; }
        }
    }
}
