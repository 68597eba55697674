/*
 * Carries one email delivery outcome row: a client's BOID, the client's name and a status string,
 * each stored through the inherited SetValue under its own property name.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Helper
{
	public class modEmailStatus : modBase<modEmailStatus>
    {
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CSTATUS;

        /// <summary>
        /// These Display names repeat the property names exactly in upper case, unlike the
        /// lowercase Display names on the scan models.
        /// </summary>
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        [Display(Name = "CSTATUS")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }
    }
}
