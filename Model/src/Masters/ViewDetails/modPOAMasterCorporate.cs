/*
 * Holds one power-of-attorney record: POA ID and names, status with activation and closure dates,
 * signatory counts and details, a signature as a byte array, and several linked DP, client and BP
 * IDs. Most properties simply store through the base class SetValue, but two behave differently.
 * LDVERIFY is derived from the CLDVERIFY text on every read, and DCLOSUREDATE turns
 * DateTime.MinValue into null when read. Only the POA ID and name are left for automatic field
 * generation; every other attributed property sets AutoGenerateField to false.
 */
using Model.Settings;
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.Masters.ViewDetails
{
    public class modPOAMasterCorporate : modBase<modPOAMasterCorporate>
    {
        #region ---Variable Declaration---

        private string _CPOAID;
        private string _CPOANAME;
        private string _CPOASHORTNAME;
        private string _CDPSTATUSDESCRIPTION;
        private DateTime? _DACTIVATIONDATE;
        private DateTime? _DCLOSUREDATE;
        private string _CSTATUSCHANGEREASON;
        private int _NMINNOOFSIGN;
        private int _NTOTALNOOFSIGN;
        private string _CLDVERIFY;
        private string _CSIGNATORYID;
        private string _CPOAIDTYPE;
        /// <summary>
        /// _LDVERIFY is written by the LDVERIFY setter, but the LDVERIFY getter reads CLDVERIFY
        /// instead.
        /// </summary>
        private bool _LDVERIFY;
        private string _CREMARKS;
        private string _CSIGNATORYSTATUS;


        private byte[] _CSIGN;
        private int? _NNATUREOFPOA;
        private string _CDPID;
        private string _CCLIENTID;
        private string _CCMBPID;
        private string _CCDSLCLIENTCODE;
        private string _CACTIVEINACTIVE;

        #endregion ---Variable Declaration---

        #region ---Model Property---

        [Display(Name = "POA ID")]
        public string CPOAID
        {
            get { return _CPOAID; }
            set
            {
                SetValue(ref _CPOAID, value, "CPOAID");
            }
        }

        [Display(Name = "POA Name")]
        public string CPOANAME
        {
            get { return _CPOANAME; }
            set
            {
                SetValue(ref _CPOANAME, value, "CPOANAME");
            }
        }

        [Display(Name = "cpoashortname", AutoGenerateField = false)]
        public string CPOASHORTNAME
        {
            get { return _CPOASHORTNAME; }
            set
            {
                SetValue(ref _CPOASHORTNAME, value, "CPOASHORTNAME");
            }
        }

        [Display(Name = "LDVERIFY", AutoGenerateField = false)]
        public bool LDVERIFY
        {
            // The result comes from CLDVERIFY alone: exactly Y gives true, while y, N, empty or
            // null give false. Setting LDVERIFY goes through SetValue into _LDVERIFY but leaves
            // the getter's result unchanged; to change it, set CLDVERIFY.
            get
            {
                return CLDVERIFY == "Y";
            }
            set
            {
                SetValue(ref _LDVERIFY, value, "LDVERIFY");
            }
        }

        [Display(Name = "cremarks", AutoGenerateField = false)]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set
            {
                SetValue(ref _CREMARKS, value, "CREMARKS");
            }
        }

        [Display(Name = "csignatorystatus", AutoGenerateField = false)]
        public string CSIGNATORYSTATUS
        {
            get { return _CSIGNATORYSTATUS; }
            set
            {
                SetValue(ref _CSIGNATORYSTATUS, value, "CSIGNATORYSTATUS");
            }
        }

        [Display(Name = "csign", AutoGenerateField = false)]
        public byte[] CSIGN
        {
            get { return _CSIGN; }
            set
            {
                SetValue(ref _CSIGN, value, "CSIGN");
            }
        }

        [Display(Name = "cpoaidtype", AutoGenerateField = false)]
        public string CPOAIDTYPE
        {
            get { return _CPOAIDTYPE; }
            set
            {
                SetValue(ref _CPOAIDTYPE, value, "CPOAIDTYPE");
            }
        }

        [Display(Name = "cdpstatusdescription", AutoGenerateField = false)]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set
            {
                SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION");
            }
        }

        /// <summary>
        /// DACTIVATIONDATE has no MinValue handling, so a DateTime.MinValue stored here is returned
        /// as it is, unlike DCLOSUREDATE.
        /// </summary>
        [Display(Name = "dactivationdate", AutoGenerateField = false)]
        public DateTime? DACTIVATIONDATE
        {
            get { return _DACTIVATIONDATE; }
            set
            {
                SetValue(ref _DACTIVATIONDATE, value, "DACTIVATIONDATE");
            }
        }

        [Display(Name = "dclosuredate", AutoGenerateField = false)]
        public DateTime? DCLOSUREDATE
        {
            // The getter also writes back: when the field holds DateTime.MinValue, the field is
            // replaced by null and null is returned, so after the first read the field itself is
            // null. That write bypasses SetValue. Any other date, or null, comes back unchanged.
            get { return _DCLOSUREDATE = (_DCLOSUREDATE == DateTime.MinValue ? null : _DCLOSUREDATE); }
            set
            {
                SetValue(ref _DCLOSUREDATE, value, "DCLOSUREDATE");
            }
        }

        [Display(Name = "cstatuschangereason", AutoGenerateField = false)]
        public string CSTATUSCHANGEREASON
        {
            get { return _CSTATUSCHANGEREASON; }
            set
            {
                SetValue(ref _CSTATUSCHANGEREASON, value, "CSTATUSCHANGEREASON");
            }
        }

        /// <summary>
        /// NMINNOOFSIGN and NTOTALNOOFSIGN are stored independently; this class never compares
        /// them.
        /// </summary>
        [Display(Name = "nminnoofsign", AutoGenerateField = false)]
        public int NMINNOOFSIGN
        {
            get { return _NMINNOOFSIGN; }
            set
            {
                SetValue(ref _NMINNOOFSIGN, value, "NMINNOOFSIGN");
            }
        }

        [Display(Name = "ntotalnoofsign", AutoGenerateField = false)]
        public int NTOTALNOOFSIGN
        {
            get { return _NTOTALNOOFSIGN; }
            set
            {
                SetValue(ref _NTOTALNOOFSIGN, value, "NTOTALNOOFSIGN");
            }
        }

        /// <summary>
        /// This text is the source of LDVERIFY, so it is the field to set when the verified state
        /// must change.
        /// </summary>
        [Display(Name = "cldverify", AutoGenerateField = false)]
        public string CLDVERIFY
        {
            get { return _CLDVERIFY; }
            set
            {
                SetValue(ref _CLDVERIFY, value, "CLDVERIFY");
            }
        }

        [Display(Name = "csignatoryid", AutoGenerateField = false)]
        public string CSIGNATORYID
        {
            get { return _CSIGNATORYID; }
            set
            {
                SetValue(ref _CSIGNATORYID, value, "CSIGNATORYID");
            }
        }

        /// <summary>
        /// NNATUREOFPOA is a nullable int, so a missing value is null rather than zero. It and the
        /// IDs below carry no Display attribute.
        /// </summary>
        public int? NNATUREOFPOA
        {
            get { return _NNATUREOFPOA; }
            set
            {
                SetValue(ref _NNATUREOFPOA, value, "NNATUREOFPOA");
            }
        }

        public string CDPID
        {
            get { return _CDPID; }
            set
            {
                SetValue(ref _CDPID, value, "CDPID");
            }
        }

        public string CCLIENTID
        {
            get { return _CCLIENTID; }
            set
            {
                SetValue(ref _CCLIENTID, value, "CCLIENTID");
            }
        }

        public string CCMBPID
        {
            get { return _CCMBPID; }
            set
            {
                SetValue(ref _CCMBPID, value, "CCMBPID");
            }
        }

        public string CCDSLCLIENTCODE
        {
            get { return _CCDSLCLIENTCODE; }
            set
            {
                SetValue(ref _CCDSLCLIENTCODE, value, "CCDSLCLIENTCODE");
            }
        }

        /// <summary>
        /// CACTIVEINACTIVE is separate text from CDPSTATUSDESCRIPTION; no other member here reads
        /// either of them.
        /// </summary>
        public string CACTIVEINACTIVE
        {
            get { return _CACTIVEINACTIVE; }
            set
            {
                SetValue(ref _CACTIVEINACTIVE, value, "CACTIVEINACTIVE");
            }
        }
        #endregion ---MODEL PROPERTY---

    }
}
