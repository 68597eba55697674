/*
 * Holds a cheque range for one client as a model derived from modBase<modCheques>. Every setter
 * passes the new value through the inherited SetValue instead of assigning the field directly, so
 * whatever SetValue does applies to each property in the same way.
 */
using System.Runtime;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Resources;
using System.Runtime.CompilerServices;
using Model.Settings;

namespace Model.Masters.Slipbook
{
    public class modCheques : modBase<modCheques>
    {
        #region" Declaration "
        private string _CCLIENTBOID;
        /// <summary>
        /// The start and end numbers are doubles and the count is an int. Nothing here keeps
        /// NTOTALCHEQUES in step with the range, so a caller that changes one of these values must
        /// set the others itself.
        /// </summary>
        private double _NSTARTCHEQUENO;
        private double _NENDCHEQUENO;
        private int _NTOTALCHEQUES;
        private string _CBOOKTAG;
        private string _CPREFIX;
        private string _CDISFORMAT;
        #endregion

        #region" Member "
        /// <summary>
        /// CBOOKTAG and CDISFORMAT have no Display attribute, unlike the other properties, so they
        /// carry no label of their own.
        /// </summary>
        public string CBOOKTAG
        {
            get { return _CBOOKTAG; }
            set { SetValue(ref _CBOOKTAG, value); }
        }

        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value); }
        }

        [Display(Name = "nstartchequeno")]
        public double NSTARTCHEQUENO
        {
            get { return _NSTARTCHEQUENO; }
            set { SetValue(ref _NSTARTCHEQUENO, value); }
        }

        [Display(Name = "nendchequeno")]
        public double NENDCHEQUENO
        {
            get { return _NENDCHEQUENO; }
            set { SetValue(ref _NENDCHEQUENO, value); }
        }

        [Display(Name = "ntotalcheques")]
        public int NTOTALCHEQUES
        {
            get { return _NTOTALCHEQUES; }
            set { SetValue(ref _NTOTALCHEQUES, value); }
        }

        [Display(Name = "CPREFIX")]
        public string CPREFIX
        {
            get { return _CPREFIX; }
            set { SetValue(ref _CPREFIX, value); }
        }

        public string CDISFORMAT
        {
            get { return _CDISFORMAT; }
            set { SetValue(ref _CDISFORMAT, value); }
        }

        #endregion
    }
}
