/*
 * Menu-rights row model made of an operator, a main menu, four submenu levels and a rights string,
 * all plain strings.
 */
namespace Model.Utility
{
    using Model.Settings;

    public class modUserRightsDetails : modBase<modUserRightsDetails>
    {
        private string _COPERATOR;
        private string _CMAINMENU;
        private string _CSUBMENU1;
        private string _CSUBMENU2;
        private string _CSUBMENU3;
        private string _CSUBMENU4;
        private string _CRIGHTS;

        /// <summary>
        /// Unlike the other modBase models here, these setters assign fields directly and never
        /// call SetValue, so whatever SetValue does on a change is skipped for every property of
        /// this class.
        /// </summary>
        public string COPERATOR
        {
            get => 
                this._COPERATOR;
            set => 
                this._COPERATOR = value;
        }

        public string CMAINMENU
        {
            get => 
                this._CMAINMENU;
            set => 
                this._CMAINMENU = value;
        }

        /// <summary>
        /// The submenu levels 1 to 4 are independent strings; nothing here requires a lower level
        /// to be set before a higher one.
        /// </summary>
        public string CSUBMENU1
        {
            get => 
                this._CSUBMENU1;
            set => 
                this._CSUBMENU1 = value;
        }

        public string CSUBMENU2
        {
            get => 
                this._CSUBMENU2;
            set => 
                this._CSUBMENU2 = value;
        }

        public string CSUBMENU3
        {
            get => 
                this._CSUBMENU3;
            set => 
                this._CSUBMENU3 = value;
        }

        public string CSUBMENU4
        {
            get => 
                this._CSUBMENU4;
            set => 
                this._CSUBMENU4 = value;
        }

        public string CRIGHTS
        {
            get => 
                this._CRIGHTS;
            set => 
                this._CRIGHTS = value;
        }
    }
}
