/*
 * Branch record model with three strings, CBRANCHNAME, CBRANCHCODE and PERMIT, each held in a
 * private field; every setter goes through the inherited SetValue and passes the property name as
 * the key.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility
{
    public class modBranchDetail : modBase<modBranchDetail>
    {
        #region Variables

        private string _CBRANCHNAME;
        private string _CBRANCHCODE;
        private string _PERMIT;
        #endregion

        #region Field Methods

        /// <summary>
        /// Each Display name here is the property name itself, in upper case.
        /// </summary>
        [Display(Name = "CBRANCHNAME")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue<string>(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        [Display(Name = "CBRANCHCODE")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue<string>(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        [Display(Name = "PERMIT")]
        public string PERMIT
        {
            get { return _PERMIT; }
            set { SetValue<string>(ref _PERMIT, value, "PERMIT"); }
        }

        #endregion
    }
}
