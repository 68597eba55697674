/*
 * Remissier record that raises change notifications itself instead of calling SetValue. Each
 * setter returns early when the new string equals the stored one; otherwise it stores the value
 * and then calls OnPropertyChanged with the property name. GetPropertyError adds an emptiness
 * check for the code, name, fees code and fees description. The three address lines get only the
 * base behaviour.
 */
using Model.Settings;
namespace Model.Masters
{
    public class modRemissier:modBase<modRemissier>
    {
        /// <summary>
        /// The fields are private, so the setters below are the only way to change them and the
        /// only path that raises a notification.
        /// </summary>
        string _CREMIFEESDESCRIPTION;
        string _CREMIFEESCODE;
        string _CREMISSIERNAME;
        string _CREMISSIERCODE;
        string _CREMISSIERADDRESS1;
        string _CREMISSIERADDRESS2;
        string _CREMISSIERADDRESS3;
        public string CREMISSIERCODE
        {
            get
            {
                return _CREMISSIERCODE;
            }
            set
            {
                // String == compares contents, so assigning an equal string, or null over null,
                // returns here with no notification.
                if (_CREMISSIERCODE == value) return;
                _CREMISSIERCODE = value;
                // The notification fires after the store, so a listener reading CREMISSIERCODE
                // sees the new value.
                OnPropertyChanged("CREMISSIERCODE");
            }
        }
        public string CREMISSIERNAME
        {
            get
            {
                return _CREMISSIERNAME;
            }
            set
            {
                if (_CREMISSIERNAME == value) return;
                _CREMISSIERNAME = value;
                OnPropertyChanged("CREMISSIERNAME");
            }
        }
        public string CREMIFEESCODE
        {
            get
            {
                return _CREMIFEESCODE;
            }
            set
            {
                if (_CREMIFEESCODE == value) return;
                _CREMIFEESCODE = value;
                OnPropertyChanged("CREMIFEESCODE");
            }
        }
        public string CREMIFEESDESCRIPTION
        {
            get
            {
                return _CREMIFEESDESCRIPTION;
            }
            set
            {
                if (_CREMIFEESDESCRIPTION == value) return;
                _CREMIFEESDESCRIPTION = value;
                OnPropertyChanged("CREMIFEESDESCRIPTION");
            }
        }
        /// <summary>
        /// The address setters notify just like the others but have no case in GetPropertyError.
        /// </summary>
        public string CREMISSIERADDRESS1
        {
            get
            {
                return _CREMISSIERADDRESS1;
            }
            set
            {
                if (_CREMISSIERADDRESS1 == value) return;
                _CREMISSIERADDRESS1 = value;
                OnPropertyChanged("CREMISSIERADDRESS1");
            }
        }
        public string CREMISSIERADDRESS2
        {
            get
            {
                return _CREMISSIERADDRESS2;
            }
            set
            {
                if (_CREMISSIERADDRESS2 == value) return;
                _CREMISSIERADDRESS2 = value;
                OnPropertyChanged("CREMISSIERADDRESS2");
            }
        }
        public string CREMISSIERADDRESS3
        {
            get
            {
                return _CREMISSIERADDRESS3;
            }
            set
            {
                if (_CREMISSIERADDRESS3 == value) return;
                _CREMISSIERADDRESS3 = value;
                OnPropertyChanged("CREMISSIERADDRESS3");
            }
        }
        /// <summary>
        /// Looks up errors by property name. It runs the base handling first, then adds a check for
        /// the four named fields.
        /// </summary>
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            // The base runs for every property name, including names the switch below ignores.
            base.GetPropertyError(vPropertyName, vErrorInfo);
            switch (vPropertyName)
            {
                // Example: GetPropertyError("CREMISSIERCODE", info) runs the base check, then
                // ValidateStringEmpty on the current code.
                case "CREMISSIERCODE":
                    this.ValidateStringEmpty(this.CREMISSIERCODE);
                    break;
                case "CREMISSIERNAME":
                    this.ValidateStringEmpty(this.CREMISSIERNAME);
                    break;
                case "CREMIFEESCODE":
                    this.ValidateStringEmpty(this.CREMIFEESCODE);
                    break;
                case "CREMIFEESDESCRIPTION":
                    this.ValidateStringEmpty(this.CREMIFEESDESCRIPTION);
                    break;
                // The address lines and any other name end here with only the base result.
                default:
                break;
            }
        }
    }
}
