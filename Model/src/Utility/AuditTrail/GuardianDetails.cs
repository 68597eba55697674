using System;
using System.ComponentModel.DataAnnotations;

namespace Model.Utility.AuditTrail
{
   /// <summary>
   /// Used To Store Guardian Information Before and After Changes
   /// </summary>
    public class GuardianDetails
    {
        /// <summary>
        /// Plain fields with no change notification, so a bound view is not told of later changes.
        /// </summary>
        string _Cguardianaddress1old;
        /// <summary>
        /// Stores the Guardian address1 Old
        /// </summary>
        [Display(Name = "Guar Addr1 Old")]
        public string Cguardianaddress1old
        {
            get
            {
                return _Cguardianaddress1old;
            }
            set { _Cguardianaddress1old = value; }
        }
        string _Cguardianaddress1new;
        /// <summary>
        /// Stores the Guardian address1 New
        /// </summary>
        [Display(Name = "Guar Addr1 New")]
        public string Cguardianaddress1new
        {
            get
            {
                return _Cguardianaddress1new;
            }
            set { _Cguardianaddress1new = value; }
        }
        string _Cguardianaddress2old;
        /// <summary>
        /// Stores the Guardian address2 Old
        /// </summary>
        [Display(Name = "Guar Addr2 Old")]
        public string Cguardianaddress2old
        {
            get
            {
                return _Cguardianaddress2old;
            }
            set { _Cguardianaddress2old = value; }
        }
        string _Cguardianaddress2new;
        /// <summary>
        /// Stores the Guardian address2 New
        /// </summary>
        [Display(Name = "Guar Addr2 New")]
        public string Cguardianaddress2new
        {
            get
            {
                return _Cguardianaddress2new;
            }
            set { _Cguardianaddress2new = value; }
        }
        string _Cguardianaddress3old;
        /// <summary>
        /// Stores the Guardian address3 Old
        /// </summary>
        [Display(Name = "Guar Addr3 Old")]
        public string Cguardianaddress3old
        {
            get
            {
                return _Cguardianaddress3old;
            }
            set { _Cguardianaddress3old = value; }
        }
        string _Cguardianaddress3new;
        /// <summary>
        /// Stores the Guardian address3 New
        /// </summary>
        [Display(Name = "Guar Addr3 New")]
        public string Cguardianaddress3new
        {
            get
            {
                return _Cguardianaddress3new;
            }
            set { _Cguardianaddress3new = value; }
        }
        string _Cguardianaddress4old;
        /// <summary>
        /// Stores the Guardian address4 Old
        /// </summary>
        [Display(Name = "Guar Addr4 Old")]
        public string Cguardianaddress4old
        {
            get
            {
                return _Cguardianaddress4old;
            }
            set { _Cguardianaddress4old = value; }
        }
        string _Cguardianaddress4new;
        /// <summary>
        /// Stores the Guardian address4 New 
        /// </summary>
        [Display(Name = "Guar Addr4 New")]
        public string Cguardianaddress4new
        {
            get
            {
                return _Cguardianaddress4new;
            }
            set { _Cguardianaddress4new = value; }
        }
        /// <summary>
        /// Pin code is a string, so leading zeros survive and no numeric range is enforced here.
        /// </summary>
        string _Cguardianpincodeold;
        /// <summary>
        /// Stores the Guardian Pincode Old
        /// </summary>
        [Display(Name = "Guar PinCd Old")]
        public string Cguardianpincodeold
        {
            get
            {
                return _Cguardianpincodeold;
            }
            set { _Cguardianpincodeold = value; }
        }
        string _Cguardianpincodenew;
        /// <summary>
        /// Stores the Guardian Pincode New
        /// </summary>
        [Display(Name = "Guar PinCd New")]
        public string Cguardianpincodenew
        {
            get
            {
                return _Cguardianpincodenew;
            }
            set { _Cguardianpincodenew = value; }
        }
        /// <summary>
        /// Name values are stored exactly as given, with no trimming or case change.
        /// </summary>
        string _Cguardiannameold;
        /// <summary>
        /// Stores the Guardian Old Name
        /// </summary>
        [Display(Name = "Guar Nam Old")]
        public string Cguardiannameold
        {
            get
            {
                return _Cguardiannameold;
            }
            set { _Cguardiannameold = value; }
        }
        string _Cguardiannamenew;
        /// <summary>
        /// Stores the Guardian New Name
        /// </summary>
        [Display(Name = "Guar Nam New")]
        public string Cguardiannamenew
        {
            get
            {
                return _Cguardiannamenew;
            }
            set { _Cguardiannamenew = value; }
        }
        /// <summary>
        /// Nullable, so an unknown date of birth stays null instead of DateTime.MinValue.
        /// </summary>
        DateTime? _Dguardiandobold;
        /// <summary>
        /// Stores the Guardian Old Dob
        /// </summary>
        [Display(Name = "Guar DOB Old")]
        public DateTime? Dguardiandobold
        {
            get
            {
                return _Dguardiandobold;
            }
            set { _Dguardiandobold = value; }
        }
        /// <summary>
        /// Old and new dates of birth are separate so a change to either side can be shown on its
        /// own.
        /// </summary>
        DateTime? _Dguardiandobnew;
        /// <summary>
        /// Stores the Guardian New Dob
        /// </summary>
        [Display(Name = "Guar DOB New")]
        public DateTime? Dguardiandobnew
        {
            get
            {
                return _Dguardiandobnew;
            }
            set { _Dguardiandobnew = value; }
        }
        /// <summary>
        /// Null when no modification time was recorded.
        /// </summary>
        DateTime? _Dmodifieddate;
        /// <summary>
        /// Stores the Guardian Modified Date
        /// </summary>
        [Display(Name = "Modified Date")]
        public DateTime? Dmodifieddate
        {
            get
            {
                return _Dmodifieddate;
            }
            set { _Dmodifieddate = value; }
        }
    }
}
