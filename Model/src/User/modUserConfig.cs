/*
 * Describes one key/value setting tied to a user name and firm number. It also offers six static
 * key-name strings and a static dictionary shared by every instance.
 */
namespace Model.User
{
    public class modUserConfig
    {
        private int _FirmNumber;
        private string _Value;
        private string _Key;
        private string _Username;
        public string Username
        {
            get { return _Username; }
            set { _Username = value;}
        }
        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }
        public string Value
        {
            get { return _Value; }
            set { _Value = value;}
        }
        public int FirmNumber
        {
            get { return _FirmNumber; }
            set { _FirmNumber = value; }
        }

        /// <summary>
        /// Each constant's value equals its own field name, so the stored key text matches the
        /// identifier used in code.
        /// </summary>
        public static readonly string FormEffects = "FormEffects";
        public static readonly string ExcelSettings = "ExcelSettings";
        public static readonly string ScrollBarType = "ScrollBarType";
        public static readonly string Theme = "Theme";
        public static readonly string Font = "Font";
        public static readonly string ReportServiceURI = "ReportServiceURI";
        
        

        /// <summary>
        /// This is static, so one dictionary serves all instances. It is null until assigned, and
        /// because the field is public it can be replaced without going through the property.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> _Configuration;
        public static System.Collections.Generic.Dictionary<string, string> Configuration
        {
            get { return _Configuration;}
            set { _Configuration = value; }
        }


    }
}
