using System;
using System.ComponentModel.DataAnnotations;

namespace Model.Utility.AuditTrail
{
    /// <summary>
    /// Used To Store Nominee Information Before and After Changes
    /// </summary>
    public class NomineeDetails
    {
        /// <summary>
        /// Plain fields with no change notification; each address line is kept as an old and new
        /// pair.
        /// </summary>
        string _Cnomineeaddress1old;
        /// <summary>
        /// Stores the Nominee address1 Old
        /// </summary>
         [Display(Name = "Nom Addr1 Old")]
        public string Cnomineeaddress1old
        {
            get
            {
                return _Cnomineeaddress1old;
            }
            set { _Cnomineeaddress1old = value; }
        }
        /// <summary>
        /// This label reads "Nom Addr1 Old" like the one above, so a grid built from Display names
        /// shows two columns with the same heading.
        /// </summary>
        string _Cnomineeaddress1new;
        /// <summary>
        /// Stores the Nominee address1 New
        /// </summary>
         [Display(Name = "Nom Addr1 Old")]
        public string Cnomineeaddress1new
        {
            get
            {
                return _Cnomineeaddress1new;
            }
            set { _Cnomineeaddress1new = value; }
        }
        string _Cnomineeaddress2old;
        /// <summary>
        /// Stores the Nominee address2 Old
        /// </summary>
         [Display(Name = "Nom Addr2 Old")]
        public string Cnomineeaddress2old
        {
            get
            {
                return _Cnomineeaddress2old;
            }
            set { _Cnomineeaddress2old = value; }
        }
        string _Cnomineeaddress2new;
        /// <summary>
        /// Stores the Nominee address2 New
        /// </summary>
         [Display(Name = "Nom Addr2 New")]
        public string Cnomineeaddress2new
        {
            get
            {
                return _Cnomineeaddress2new;
            }
            set { _Cnomineeaddress2new = value; }
        }
        string _Cnomineeaddress3old;
        /// <summary>
        /// Stores the Nominee address3 Old
        /// </summary>
         [Display(Name = "Nom Addr3 Old")]
        public string Cnomineeaddress3old
        {
            get
            {
                return _Cnomineeaddress3old;
            }
            set { _Cnomineeaddress3old = value; }
        }
        string _Cnomineeaddress3new;
        /// <summary>
        /// Stores the Nominee address3 New
        /// </summary>
         [Display(Name = "Nom Addr3 New")]
        public string Cnomineeaddress3new
        {
            get
            {
                return _Cnomineeaddress3new;
            }
            set { _Cnomineeaddress3new = value; }
        }
        string _Cnomineeaddress4old;
        /// <summary>
        /// Stores the Nominee address4 Old
        /// </summary>
         [Display(Name = "Nom Addr4 Old")]
        public string Cnomineeaddress4old
        {
            get
            {
                return _Cnomineeaddress4old;
            }
            set { _Cnomineeaddress4old = value; }
        }
        string _Cnomineeaddress4new;
        /// <summary>
        /// Stores the Nominee address4 New
        /// </summary>
         [Display(Name = "Nom Addr4 New")]
        public string Cnomineeaddress4new
        {
            get
            {
                return _Cnomineeaddress4new;
            }
            set { _Cnomineeaddress4new = value; }
        }
        /// <summary>
        /// Pin code is a string, so leading zeros survive and no numeric range is enforced.
        /// </summary>
        string _Cnomineepincodeold;
        /// <summary>
        /// Stores the Nominee Pincode Old
        /// </summary>
         [Display(Name = "Nom PinCd Old")]
        public string Cnomineepincodeold
        {
            get
            {
                return _Cnomineepincodeold;
            }
            set { _Cnomineepincodeold = value; }
        }
        string _Cnomineepincodenew;
        /// <summary>
        /// Stores the Nominee Pincode New
        /// </summary>
         [Display(Name = "Nom PinCd New")]
        public string Cnomineepincodenew
        {
            get
            {
                return _Cnomineepincodenew;
            }
            set { _Cnomineepincodenew = value; }
        }
        /// <summary>
        /// Name values are stored exactly as given, with no trimming.
        /// </summary>
        string _Cnomineenameold;
        /// <summary>
        /// Stores the Nominee Old Name 
        /// </summary>
         [Display(Name = "Nom Name Old")]
        public string Cnomineenameold
        {
            get
            {
                return _Cnomineenameold;
            }
            set { _Cnomineenameold = value; }
        }
        string _Cnomineenamenew;
        /// <summary>
        /// Stores the Nominee New Name
        /// </summary>
         [Display(Name = "Nom Name New")]
        public string Cnomineenamenew
        {
            get
            {
                return _Cnomineenamenew;
            }
            set { _Cnomineenamenew = value; }
        }
        /// <summary>
        /// Nullable, so a nominee with no minor date of birth holds null rather than
        /// DateTime.MinValue.
        /// </summary>
        DateTime? _Dnomineeminordobold;
        /// <summary>
        /// Stores the Nominee Old Dob
        /// </summary>
         [Display(Name = "Nom Minor DOB Old")]
        public DateTime? Dnomineeminordobold
        {
            get
            {
                return _Dnomineeminordobold;
            }
            set { _Dnomineeminordobold = value; }
        }
        /// <summary>
        /// Kept separate from the old value so a change on either side can be shown.
        /// </summary>
        DateTime? _Dnomineeminordobnew;
        /// <summary>
        /// Stores the Nominee New Dob
        /// </summary>
         [Display(Name = "Nom Minor DOB New")]
        public DateTime? Dnomineeminordobnew
        {
            get
            {
                return _Dnomineeminordobnew;
            }
            set { _Dnomineeminordobnew = value; }
        }
        /// <summary>
        /// Null when no modification time was recorded.
        /// </summary>
        DateTime? _Dmodifieddate;
        /// <summary>
        /// Stores the Nominee Modified Date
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
