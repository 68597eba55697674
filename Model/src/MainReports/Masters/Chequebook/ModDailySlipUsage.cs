/*
 * Holds one row of the daily slip-usage report and has no methods of its own. Each property
 * returns its private field and hands writes to the inherited SetValue together with its own name
 * as a string. The five displayed fields use display names that are the property names in lower
 * case.
 */
using Model.Helper;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Security.Cryptography;
namespace Model.MainReports.Masters.Chequebook
{
    /// <summary>
    /// One slip-usage row in the daily report. File type is a long code whose meanings are not
    /// defined in this class.
    /// </summary>
    public class modDailySlipUsage : modBase<modDailySlipUsage>
    {
        #region Fields
        /// <summary>
        /// Both numeric fields are non-nullable long, so unset values read as 0. A file type or
        /// serial number of 0 cannot be told apart from one that was never set.
        /// </summary>
        private long _NFILETYPE;
        private string _CDESCRIPTION;
        private long _NSERIALNO;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CSERIALNOPFX;
        private string _CDISFORMAT;
        #endregion Fields
        #region Property Declarations
        /// <summary>
        /// Each display name is the property name in lower case; for example, NFILETYPE becomes
        /// "nfiletype". A consumer that maps columns by display name can therefore derive them from
        /// the property names.
        /// </summary>
        [Display(Name = "nfiletype")]
        public long NFILETYPE
        {
            get
            {
                return _NFILETYPE;
            }
            set
            {
                SetValue(ref _NFILETYPE, value, "NFILETYPE");
            }
        }
        [Display(Name = "cdescription")]
        public string CDESCRIPTION
        {
            get
            {
                return _CDESCRIPTION;
            }
            set
            {
                SetValue(ref _CDESCRIPTION, value, "CDESCRIPTION");
            }
        }

        [Display(Name = "nserialno")]
        public long NSERIALNO
        {
            get
            {
                return _NSERIALNO;
            }
            set
            {
                SetValue(ref _NSERIALNO, value, "NSERIALNO");
            }
        }

        /// <summary>
        /// The issue-details row shows this same property under "Bo ID", while this report keeps
        /// the lower-case name.
        /// </summary>
        [Display(Name = "cclientboid")]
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
        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }
            set
            {
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }
        /// <summary>
        /// Prefix and format carry no Display attribute, unlike the other fields in this row.
        /// </summary>
        public string CSERIALNOPFX
        {
            get
            {
                return _CSERIALNOPFX;
            }
            set
            {
                SetValue(ref _CSERIALNOPFX, value, "CSERIALNOPFX");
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
                // The literal must stay equal to the property name whenever either one is renamed.
                SetValue(ref _CDISFORMAT, value, "CDISFORMAT");
            }
        }
        #endregion Property Declarations
    }
}
