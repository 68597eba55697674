/*
 * Holds one imported RTA master record as fifteen string properties, each reading and writing its
 * own private backing field with no validation. Alongside the Result and Reason fields it carries
 * an RTA code, an ISIN code, the RTA's name, a contact person and designation, a three-line
 * address, and phone, fax and email. No property depends on another, so callers can fill any
 * subset and any unset field stays null.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modImportRTAMaster
    {
        /// <summary>
        /// Result and Reason are assigned by the caller; the class does not compute them from the
        /// other fields.
        /// </summary>
        private string _Result;
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private string _Reason;
        public string Reason
        {
            get { return _Reason; }
            set { _Reason = value; }
        }

        private string _RTACode;
        public string RTACode
        {
            get { return _RTACode; }
            set { _RTACode = value; }
        }

        /// <summary>
        /// RTACode and ISINCode are separate strings; the class does not enforce a pairing between
        /// them, so duplicate or mismatched codes are accepted.
        /// </summary>
        private string _ISINCode;
        public string ISINCode
        {
            get { return _ISINCode; }
            set { _ISINCode = value; }
        }

        private string _RTAName;
        public string RTAName
        {
            get { return _RTAName; }
            set { _RTAName = value; }
        }

        private string _ContactPerson;
        public string ContactPerson
        {
            get { return _ContactPerson; }
            set { _ContactPerson = value; }
        }

        private string _Designation;
        public string Designation
        {
            get { return _Designation; }
            set { _Designation = value; }
        }

        private string _AddressLine1;
        public string AddressLine1
        {
            get { return _AddressLine1; }
            set { _AddressLine1 = value; }
        }

        private string _AddressLine2;
        public string AddressLine2
        {
            get { return _AddressLine2; }
            set { _AddressLine2 = value; }
        }

        private string _AddressLine3;
        public string AddressLine3
        {
            get { return _AddressLine3; }
            set { _AddressLine3 = value; }
        }

        private string _City;
        public string City
        {
            get { return _City; }
            set { _City = value; }
        }

        /// <summary>
        /// PinCode and TelePhone stay text, keeping leading zeros and separators as assigned.
        /// </summary>
        private string _PinCode;
        public string PinCode
        {
            get { return _PinCode; }
            set { _PinCode = value; }
        }

        private string _TelePhone;
        public string TelePhone
        {
            get { return _TelePhone; }
            set { _TelePhone = value; }
        }

        private string _Fax;
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        /// <summary>
        /// Email is stored as given, with no format check.
        /// </summary>
        private string _Email;
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
    }
}
