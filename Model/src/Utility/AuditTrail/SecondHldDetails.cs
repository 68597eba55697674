using System;
using System.ComponentModel.DataAnnotations;

namespace Model.Utility.AuditTrail
{
    /// <summary>
    /// Used to Store 2nd Holder information  Before and after Changes.
    /// </summary>
    public class SecondHldDetails
    {
        /// <summary>
        /// Plain backing fields with no change notification, unlike the modBase-derived report
        /// models, so a bound view is never told of a change made after binding.
        /// </summary>
        string _Csecondholdernameold;
        /// <summary>
        /// Stores The Second Holder Name Old 
        /// </summary>
        [Display(Name = "2nd Hld Name Old")]
        public string Csecondholdernameold
        {
            get
            {
                return _Csecondholdernameold;
            }
            // Setters store the value as given; null stays null and nothing is trimmed or checked
            // here.
            set { _Csecondholdernameold = value; }
        }
        string _Csecondholdernamenew;
        /// <summary>
        /// Stores The Second Holder Name New
        /// </summary>
         [Display(Name = "2nd Hld Name New")]
        public string Csecondholdernamenew
        {
            get
            {
                return _Csecondholdernamenew;
            }
            set { _Csecondholdernamenew = value; }
        }
        string _Cshfatherhusbandnameold;
        /// <summary>
        /// Stores The Second Holder Father/Husband Name Old  
        /// </summary>
         [Display(Name = "Father/Husband Name Old")]
        public string Cshfatherhusbandnameold
        {
            get
            {
                return _Cshfatherhusbandnameold;
            }
            set { _Cshfatherhusbandnameold = value; }
        }
        string _Cshfatherhusbandnamenew;
        /// <summary>
        /// Stores The Second Holder Father/Husband Name New
        /// </summary>
        [Display(Name = "Father/Husband Name New")]
        public string Cshfatherhusbandnamenew
        {
            get
            {
                return _Cshfatherhusbandnamenew;
            }
            set { _Cshfatherhusbandnamenew = value; }
        }
        string _Cshemailold;
        /// <summary>
        /// Stores The Second Holder Email Id Old
        /// </summary>
         [Display(Name = "EmailId Old")]
        public string Cshemailold
        {
            get
            {
                return _Cshemailold;
            }
            set { _Cshemailold = value; }
        }

        /// <summary>
        /// Old and new values sit in pairs so one row can show a field before and after an edit; an
        /// unchanged field simply carries equal values.
        /// </summary>
        string _Cshemailnew;
        /// <summary>
        /// Stores The Second Holder Email Id New
        /// </summary>
         [Display(Name = "EmailId New")]
        public string Cshemailnew
        {
            get
            {
                return _Cshemailnew;
            }
            set { _Cshemailnew = value; }
        }
        /// <summary>
        /// The flag is held as a string, so any code stored for it passes through unchanged.
        /// </summary>
        string _Cshsmsflagold;
        /// <summary>
        /// Stores The Second Holder Flag  Old
        /// </summary>
         [Display(Name = "Flag Old")]
        public string Cshsmsflagold
        {
            get
            {
                return _Cshsmsflagold;
            }
            set { _Cshsmsflagold = value; }
        }
        /// <summary>
        /// This label reads "Flag Old" like the one above, so a grid built from Display names shows
        /// two columns with the same heading.
        /// </summary>
        string _Cshsmsflagnew;
        /// <summary>
        /// Stores The Second Holder Sms Flag New
        /// </summary>
         [Display(Name = "Flag Old")]
        public string Cshsmsflagnew
        {
            get
            {
                return _Cshsmsflagnew;
            }
            set { _Cshsmsflagnew = value; }
        }
        /// <summary>
        /// Nullable, so a row with no recorded modification time holds null rather than
        /// DateTime.MinValue.
        /// </summary>
        DateTime? _Dmodifieddate;
        /// <summary>
        /// Stores The Second Holder Modified Date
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
