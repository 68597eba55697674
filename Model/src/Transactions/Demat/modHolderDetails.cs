/*
 * Holds the extra holders for one client BOID: the second and third holder names and a DP status
 * description. Each setter hands its backing field by reference, with the property name, to the
 * inherited SetValue. The class declares no methods of its own and no validation.
 */
using Settings = Model.Settings;
using System.ComponentModel.DataAnnotations;


namespace Model.Transactions.Demat
{
    public class modHolderDetails : Model.Settings.modBase<modHolderDetails>
    {

        /// <summary>
        /// The BOID is stored as a string, so any leading zeros in the ID are kept.
        /// </summary>
        private string _cClientBoid;
        [Display(Name = "cclientboid")]
        public string cClientBoid { get { return _cClientBoid; } set { SetValue(ref _cClientBoid, value, "cClientBoid"); } }
        private string _cSecondHolderName;
        [Display(Name = "csecondholdername")]
        public string cSecondHolderName { get { return _cSecondHolderName; } set { SetValue(ref _cSecondHolderName, value, "cSecondHolderName"); } }
        private string _cThirdHolderName;
        [Display(Name = "cthirdholdername")]
        public string cThirdHolderName { get { return _cThirdHolderName; } set { SetValue(ref _cThirdHolderName, value, "cThirdHolderName"); } }
        private string _cDpStatusDescription;
        [Display(Name = "cdpstatusdescription")]
        public string cDpStatusDescription { get { return _cDpStatusDescription; } set { SetValue(ref _cDpStatusDescription, value, "cDpStatusDescription"); } }
    }
}
