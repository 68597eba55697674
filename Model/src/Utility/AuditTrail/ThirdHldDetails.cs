using System;
using System.ComponentModel.DataAnnotations;

namespace Model.Utility.AuditTrail
{
    /// <summary>
    /// Used to Store 3rd Holder information  Before and after Changes.
    /// </summary>
    public class ThirdHldDetails
    {
        /// <summary>
        /// Same shape as the second holder record: plain fields, no change notification, values
        /// stored as given.
        /// </summary>
        string _Cthirdholdernameold;
        /// <summary>
        /// Stores The Third Holder Name Old 
        /// </summary>
        [Display(Name = "3rd Hld Name Old")]
        public string Cthirdholdernameold
        {
            get
            {
                return _Cthirdholdernameold;
            }
            set { _Cthirdholdernameold = value; }
        }
        string _Cthirdholdernamenew;
        /// <summary>
        /// Stores The Third Holder Name New
        /// </summary>
        [Display(Name = "3rd Hld Name New")]
        public string Cthirdholdernamenew
        {
            get
            {
                return _Cthirdholdernamenew;
            }
            set { _Cthirdholdernamenew = value; }
        }
        string _Cthfatherhusbandnameold;
        /// <summary>
        /// Stores The Third Holder Father/Husband Name Old  
        /// </summary>
        [Display(Name = "Father/Husband Name Old")]
        public string Cthfatherhusbandnameold
        {
            get
            {
                return _Cthfatherhusbandnameold;
            }
            set { _Cthfatherhusbandnameold = value; }
        }
        string _Cthfatherhusbandnamenew;
        /// <summary>
        /// Stores The Third Holder Father/Husband Name New
        /// </summary>
        [Display(Name = "Father/Husband Name New")]
        public string Cthfatherhusbandnamenew
        {
            get
            {
                return _Cthfatherhusbandnamenew;
            }
            set { _Cthfatherhusbandnamenew = value; }
        }
        /// <summary>
        /// Old and new are paired per field so one row shows the value before and after an edit.
        /// </summary>
        string _Cthemailold;
        /// <summary>
        /// Stores The Third Holder Email Id Old
        /// </summary>
        [Display(Name = "EmailId Old")]
        public string Cthemailold
        {
            get
            {
                return _Cthemailold;
            }
            set { _Cthemailold = value; }
        }

        string _Cthemailnew;
        /// <summary>
        /// Stores The Third Holder Email Id New
        /// </summary>
        [Display(Name = "EmailId New")]
        public string Cthemailnew
        {
            get
            {
                return _Cthemailnew;
            }
            set { _Cthemailnew = value; }
        }
        /// <summary>
        /// Held as a string, so whatever code the source stores is kept unchanged.
        /// </summary>
        string _Cthsmsflagold;
        /// <summary>
        /// Stores The Third Holder Flag  Old
        /// </summary>
        [Display(Name = "Flag Old")]
        public string Cthsmsflagold
        {
            get
            {
                return _Cthsmsflagold;
            }
            set { _Cthsmsflagold = value; }
        }
        /// <summary>
        /// Unlike the second holder class, this label correctly reads "Flag New", so the two
        /// classes differ in their column headings.
        /// </summary>
        string _Cthsmsflagnew;
        /// <summary>
        /// Stores The Third Holder Sms Flag New
        /// </summary>
        [Display(Name = "Flag New")]
        public string Cthsmsflagnew
        {
            get
            {
                return _Cthsmsflagnew;
            }
            set { _Cthsmsflagnew = value; }
        }
        /// <summary>
        /// Nullable so a missing modification time stays null instead of DateTime.MinValue.
        /// </summary>
        DateTime? _Dmodifieddate;
        /// <summary>
        /// Stores The Third Holder Modified Date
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
