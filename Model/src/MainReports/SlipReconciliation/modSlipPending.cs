/*
 * Defines one row of nine values, each exposed as a property carrying a DataAnnotations Display
 * name. Getters return the backing field, and setters go through modBase's SetValue with the
 * property name as a string. Every Display name is the property name in lower case, so anything
 * showing them as labels shows, for example, "nslipno" for nSLIPNO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Linq.Expressions;
using Model.MainReports;

namespace Model.MainReports.SlipReconciliation
{
    public class modSlipPending : modBase<modSlipPending>
    {
        private long _nSLIPNO;
        private string _cIT;
        private string _cBRCODE;
        private string _cMODE;
        /// <summary>
        /// The only nullable member of the row, so a row can carry no execution date at all, while
        /// the long and int members always hold a number.
        /// </summary>
        private DateTime? _dEXECDATE;
        private string _cBOID;
        private string _cBONAME;
        /// <summary>
        /// A plain int, so it reads as zero when no value has been assigned.
        /// </summary>
        private int _nNOOFDAYS;
        private string _cSLIPBOOKTAG;

        #region Properties

        /// <summary>
        /// Display(Name) sets the label that DataAnnotations-aware code reads for this property;
        /// every attribute in this file uses the lower-cased property name.
        /// </summary>
        [Display(Name = "nslipno")]
        public long nSLIPNO
        {
            get { return _nSLIPNO; }
            set
            {
                SetValue<long>(ref _nSLIPNO, value, "nSLIPNO");
            }
        }

        [Display(Name = "cit")]
        public string cIT
        {
            get
            {
                return _cIT;
            }
            set
            {
                SetValue<string>(ref _cIT, value, "cIT");
            }
        }

        [Display(Name = "cbrcode")]
        public string cBRCODE
        {
            get
            {
                return _cBRCODE;
            }
            set
            {
                SetValue<string>(ref _cBRCODE, value, "cBRCODE");
            }
        }

        [Display(Name = "cmode")]
        public string cMODE
        {
            get
            {
                return _cMODE;
            }
            set
            {
                SetValue<string>(ref _cMODE, value, "cMODE");
            }
        }

        [Display(Name = "dexecdate")]
        public DateTime? dEXECDATE
        {
            get
            {
                return _dEXECDATE;
            }
            set
            {
                // The type argument must be DateTime? to match the field, because the field is
                // passed by ref and a ref argument needs an exact type match.
                SetValue<DateTime?>(ref _dEXECDATE, value, "dEXECDATE");
            }
        }

        [Display(Name = "cboid")]
        public string cBOID
        {
            get
            {
                return _cBOID;
            }
            set
            {
                SetValue<string>(ref _cBOID, value, "cBOID");
            }
        }

        [Display(Name = "cboname")]
        public string cBONAME
        {
            get
            {
                return _cBONAME;
            }
            set
            {
                SetValue<string>(ref _cBONAME, value, "cBONAME");
            }
        }

        [Display(Name = "nnoofdays")]
        public int nNOOFDAYS
        {
            get
            {
                return _nNOOFDAYS;
            }
            set
            {
                SetValue<int>(ref _nNOOFDAYS, value, "nNOOFDAYS");
            }
        }

        [Display(Name = "cslipbooktag")]
        public string cSLIPBOOKTAG
        {
            get
            {
                return _cSLIPBOOKTAG;
            }
            set
            {
                SetValue<string>(ref _cSLIPBOOKTAG, value, "cSLIPBOOKTAG");
            }
        }

        #endregion
    }
}
