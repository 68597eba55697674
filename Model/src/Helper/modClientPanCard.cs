/*
 * Client record built around a PAN number, together with firm number, name, BOID, branch, family
 * and account opening date. Each value is stored through SetValue with its property name, and the
 * Display attributes supply readable column captions for the upper-case property names.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Helper
{
    public class modClientPanCard : modBase<modClientPanCard>
    {
        #region Fields
        private int _NFIRMNUMBER;
        private string _CCLIENTNAME;
        private string _CCLIENTBOID;
        private string _CPANNUMBER;
        private string _CBRANCH;
        private string _CFAMILY;
        /// <summary>
        /// A non-nullable DateTime, so an unset opening date is DateTime.MinValue rather than null.
        /// ModelConverters.DateTime gives that same value for DBNull or for input it cannot
        /// convert.
        /// </summary>
        private DateTime _DACCTOPDATE;
        #endregion

        #region Public Properties

        /// <summary>
        /// Only the PAN column also carries SearchGrid(Visible = false); no other property here has
        /// that setting.
        /// </summary>
        [Display(Name = "Pan Number"), SearchGrid(Visible = false)]
        public string CPANNUMBER
        {
            get { return _CPANNUMBER; }
            set { SetValue(ref _CPANNUMBER, value, "CPANNUMBER"); }
        }

        [Display(Name = "Firm Number")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        [Display(Name = "Client Name")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        [Display(Name = "Client BOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        [Display(Name = "Branch")]
        public string CBRANCH
        {
            get { return _CBRANCH; }
            set { SetValue(ref _CBRANCH, value, "CBRANCH"); }
        }
        [Display(Name = "Family")]
        public string CFAMILY
        {
            get { return _CFAMILY; }
            set { SetValue(ref _CFAMILY, value, "CFAMILY"); }
        }
        [Display(Name = "A/c Op Date")]
        public DateTime DACCTOPDATE
        {
            get { return _DACCTOPDATE; }
            set { SetValue(ref _DACCTOPDATE, value, "DACCTOPDATE"); }
        }

        #endregion
    }
}
