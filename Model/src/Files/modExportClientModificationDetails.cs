using System.Data.SqlTypes;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Files
{
    /// <summary>
    /// This file contains the Client Modification Records saved in DP_TEMP_CLIENT_MODIFICATION_DETAILS Class
    /// </summary>    
    public class modExportClientModificationDetails : modBase<modExportClientModificationDetails>
    {
        /// <summary>
        /// Holds a value paired with the description in CDESCRIPTION; neither is checked here.
        /// </summary>
        private string _CVALUE;
        private string _CDESCRIPTION;

        /// <summary>
        /// cvalue
        /// </summary>
        [Display(Name = "cvalue")]
        public string CVALUE
        {
            get { return _CVALUE; }
            set { SetValue(ref _CVALUE, value, "CVALUE"); }
        }

        /// <summary>
        /// cdescription
        /// </summary>
        [Display(Name = "cdescription")]
        public string CDESCRIPTION
        {
            get { return _CDESCRIPTION; }
            set { SetValue(ref _CDESCRIPTION, value, "CDESCRIPTION"); }
        }
    }
}
