/*
 * Carries one row of a bulk import as a bindable model: client identifiers, flag and value slots,
 * state and GST text, UID and KYC slots, slip numbering and book details, a stop date, and two
 * integers. Every setter stores its value through modBase.SetValue, which raises PropertyChanged
 * under the literal name given, so a renamed property must keep its string in step. modBase's
 * BeginEdit and CancelEdit snapshot and restore all of these public writable properties together.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;


namespace Model.Files
{
    /// <summary>
    /// IDataErrorInfo.Error returns null for this type, because the class does not declare its own
    /// GetPropertyError and the base check requires the declaring type to be this class.
    /// </summary>
    public class modBulkImportFlag : modBase<modBulkImportFlag>
    {
        #region Member
        /// <summary>
        /// The backing fields are private, so every change must go through a property setter, which
        /// raises PropertyChanged.
        /// </summary>
        private string _CFLAG;
        private string _CCLIENTBOID;
        private string _CFLAG1;
        private string _CFLAG2;

        /// <summary>
        /// The value slots are typed object, so any value fits. BeginEdit compares them through
        /// Convert.ToString, which turns null into an empty string.
        /// </summary>
        private object _CVALUE;
        private object _CVALUE1;
        private object _CVALUE2;

        private string _CSTATE;
        private string _CLIENTFOREIGNSTATE;
        private string _CLIENTSERVICESTATE;

        private string _CLIENTGSTNO;
        private string _CLDCLIENTCODE;        
        private string _CUID1;
        private string _CUID2;
        private string _CUID3;
        private string _CSTARTSLIPNO;
        private string _CENDSLIPNO;
        /// <summary>
        /// The date is nullable, so a missing stop date is stored as null rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _DSTOPDATE;
        
        private string _CREMARKS;
        private string _CSLIPBOOKTAG;
        private string _CDISREASONCODE;
        private string _CDISFORMAT;
        private string _CpfxSLIPNO;
        private string _CRESTRICTDISISSUE;


        private string _CCKYC1;
        private string _CCKYC2;
        private string _CCKYC3;
        /// <summary>
        /// Plain ints default to 0, which ValidateEmptyNumber(int) reports as a missing value.
        /// </summary>
        private int _NNOOFGRACEPERIOD;
        /// <summary>
        /// The rate is an int, so it holds whole numbers only and a value such as 7.5 cannot be
        /// stored.
        /// </summary>
        private int _NRATEOFINTEREST;
        #endregion


        #region Member
        /// <summary>
        /// The three KYC slots are independent strings, and this class does no validation on them.
        /// </summary>
        public string CCKYC1
        {
            get
            {
                return _CCKYC1;
            }
            set
            {
                SetValue(ref _CCKYC1, value, "CCKYC1");
            }
        }
        public string CCKYC2
        {
            get
            {
                return _CCKYC2;
            }
            set
            {
                SetValue(ref _CCKYC2, value, "CCKYC2");
            }
        }
        public string CCKYC3
        {
            get
            {
                return _CCKYC3;
            }
            set
            {
                SetValue(ref _CCKYC3, value, "CCKYC3");
            }
        }
        /// <summary>
        /// Setting any of these raises PropertyChanged even when the value is unchanged, because
        /// SetValue does not compare the old and new values.
        /// </summary>
        public string CUID1
        {
            get
            {
                return _CUID1;
            }
            set
            {
                SetValue(ref _CUID1, value, "CUID1");
            }
        }
        public string CUID2
        {
            get
            {
                return _CUID2;
            }
            set
            {
                SetValue(ref _CUID2, value, "CUID2");
            }
        }
        public string CUID3
        {
            get
            {
                return _CUID3;
            }
            set
            {
                SetValue(ref _CUID3, value, "CUID3");
            }
        }

        public string CFLAG1
        {
            get
            {
                return _CFLAG1;
            }
            set
            {
                SetValue(ref _CFLAG1, value, "CFLAG1");
            }
        }
        public string CFLAG2
        {
            get
            {
                return _CFLAG2;
            }
            set
            {
                SetValue(ref _CFLAG2, value, "CFLAG2");
            }
        }

        public string CFLAG
        {
            get
            {
                return _CFLAG;
            }
            set
            {
                SetValue(ref _CFLAG, value, "CFLAG");
            }
        }
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }
            set
            {
                SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }
        /// <summary>
        /// CancelEdit restores the object reference it took in its snapshot, so a mutable object
        /// that was changed in place is not rolled back.
        /// </summary>
        public object CVALUE
        {
            get
            {
                return _CVALUE;
            }
            set
            {
                SetValue(ref _CVALUE, value, "CVALUE");
            }
        }
        public object CVALUE1
        {
            get
            {
                return _CVALUE1;
            }
            set
            {
                SetValue(ref _CVALUE1, value, "CVALUE1");
            }
        }
        public object CVALUE2
        {
            get
            {
                return _CVALUE2;
            }
            set
            {
                SetValue(ref _CVALUE2, value, "CVALUE2");
            }
        }
                
        /// <summary>
        /// The Display name feeds validation messages through GetCurrPropertyDisplayName, for
        /// example "Client State is Required". Properties without a Display name fall back to
        /// "This".
        /// </summary>
        [Display(Name = "Client State")]
        public string CSTATE
        {
            get
            {
                return _CSTATE;
            }
            set
            {
                SetValue(ref _CSTATE, value, "CSTATE");
            }
        }

        [Display(Name = "Client Corr/Foreign State")]
        public string CLIENTFOREIGNSTATE
        {
            get
            {
                return _CLIENTFOREIGNSTATE;
            }
            set
            {
                SetValue(ref _CLIENTFOREIGNSTATE, value, "CLIENTFOREIGNSTATE");
            }
        }

        [Display(Name = "Client Service State")]
        public string CLIENTSERVICESTATE
        {
            get
            {
                return _CLIENTSERVICESTATE;
            }
            set
            {
                SetValue(ref _CLIENTSERVICESTATE, value, "CLIENTSERVICESTATE");
            }
        }

        /// <summary>
        /// The lower-case name appears in messages as written, giving "client GST No is Required".
        /// </summary>
        [Display(Name = "client GST No")]
        public string CLIENTGSTNO
        {
            get
            {
                return _CLIENTGSTNO;
            }
            set
            {
                SetValue(ref _CLIENTGSTNO, value, "CLIENTGSTNO");
            }
        }

        public string CLDCLIENTCODE
        {
            get
            {
                return _CLDCLIENTCODE;
            }
            set
            {
                SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE");
            }
        }


        
        /// <summary>
        /// The start and end slip numbers are stored as text, and nothing in this class compares or
        /// orders them.
        /// </summary>
        public string CSTARTSLIPNO
        {
            get
            {
                return _CSTARTSLIPNO;
            }
            set
            {
                SetValue(ref _CSTARTSLIPNO, value, "CSTARTSLIPNO");
            }
        }
        public string CENDSLIPNO
        {
            get
            {
                return _CENDSLIPNO;
            }
            set
            {
                SetValue(ref _CENDSLIPNO, value, "CENDSLIPNO");
            }
        }
        /// <summary>
        /// ValidateDateComparision returns true when either side is null, because the lifted &gt;
        /// comparison yields false whenever a value is null.
        /// </summary>
        public DateTime? DSTOPDATE
        {
            get
            {
                return _DSTOPDATE;
            }
            set
            {
                SetValue(ref _DSTOPDATE, value, "DSTOPDATE");
            }
        }       

        public string CREMARKS
        {
            get
            {
                return _CREMARKS;
            }
            set
            {
                SetValue(ref _CREMARKS, value, "CREMARKS");
            }
        }

        public string CSLIPBOOKTAG
        {
            get
            {
                return _CSLIPBOOKTAG;
            }
            set
            {
                SetValue(ref _CSLIPBOOKTAG, value, "CSLIPBOOKTAG");
            }
        }
        public string CDISREASONCODE
        {
            get
            {
                return _CDISREASONCODE;
            }
            set
            {
                SetValue(ref _CDISREASONCODE, value, "CDISREASONCODE");
            }
        }
        public string CDISFORMAT
        {
            get
            {
                return _CDISFORMAT;
            }
            set
            {
                SetValue(ref _CDISFORMAT, value, "CDISFORMAT");
            }
        }
        public string CpfxSLIPNO
        {
            get
            {
                return _CpfxSLIPNO;
            }
            set
            {
                SetValue(ref _CpfxSLIPNO, value, "CpfxSLIPNO");
            }
        }
        /// <summary>
        /// The restriction and format fields are plain strings, and no allowed set of codes is
        /// enforced here.
        /// </summary>
        public string CRESTRICTDISISSUE
        {
            get
            {
                return _CRESTRICTDISISSUE;
            }
            set
            {
                SetValue(ref _CRESTRICTDISISSUE, value, "CRESTRICTDISISSUE");
            }
        }
        public int NRATEOFINTEREST
        {
            get
            {
                return _NRATEOFINTEREST;
            }
            set
            {
                SetValue(ref _NRATEOFINTEREST, value, "NRATEOFINTEREST");
            }
        }
        /// <summary>
        /// A grace period of 0 cannot be told apart from an unset one, either by BeginEdit's empty
        /// check or by ValidateEmptyNumber.
        /// </summary>
        public int NNOOFGRACEPERIOD
        {
            get
            {
                return _NNOOFGRACEPERIOD;
            }
            set
            {
                SetValue(ref _NNOOFGRACEPERIOD, value, "NNOOFGRACEPERIOD");
            }

        }
        #endregion

    }
}
