/*
 * Holds one imported client record as a flat set of string properties covering identity, up to
 * three holders, addresses, tax and bank details, regulatory references, status, dates and contact
 * data. Every property reads and writes its own private backing field with no conversion or
 * validation, so values keep the exact text the caller assigns and unset ones stay null. No
 * property depends on another; for example, a third holder's fields can be set while the second
 * holder's are left empty. Callers do any parsing, formatting or cross-field checking.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modImportClientMaster
    {
        /// <summary>
        /// Result and Reason sit beside the imported columns but are written like any other
        /// property; the class never derives them from the data fields.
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

        /// <summary>
        /// ClientCode is an ordinary string with no uniqueness or format rule here; two instances
        /// may carry the same code.
        /// </summary>
        private string _ClientCode;
        public string ClientCode
        {
            get { return _ClientCode; }
            set { _ClientCode = value; }
        }

        private string _ClientName;
        public string ClientName
        {
            get { return _ClientName; }
            set { _ClientName = value; }
        }

        private string _FatherName;
        public string FatherName
        {
            get { return _FatherName; }
            set { _FatherName = value; }
        }

        private string _Address1;
        public string Address1
        {
            get { return _Address1; }
            set { _Address1 = value; }
        }

        private string _Address2;
        public string Address2
        {
            get { return _Address2; }
            set { _Address2 = value; }
        }

        private string _Address3;
        public string Address3
        {
            get { return _Address3; }
            set { _Address3 = value; }
        }

        private string _City;
        public string City
        {
            get { return _City; }
            set { _City = value; }
        }

        /// <summary>
        /// Pincode, Phone and Fax are text, so leading zeros, spaces or separators in the source
        /// value are kept exactly as assigned rather than lost to a numeric conversion.
        /// </summary>
        private string _Pincode;
        public string Pincode
        {
            get { return _Pincode; }
            set { _Pincode = value; }
        }

        private string _Phone;
        public string Phone
        {
            get { return _Phone; }
            set { _Phone = value; }
        }

        private string _Fax;
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        /// <summary>
        /// Second- and third-holder names and father's names are independent fields; nothing here
        /// checks that a holder's name is present when the matching father's name, tax number or
        /// contact fields are set.
        /// </summary>
        private string _SecondHolderName;
        public string SecondHolderName
        {
            get { return _SecondHolderName; }
            set { _SecondHolderName = value; }
        }

        private string _SecondFatherName;
        public string SecondFatherName
        {
            get { return _SecondFatherName; }
            set { _SecondFatherName = value; }
        }

        private string _ThirdHolderName;
        public string ThirdHolderName
        {
            get { return _ThirdHolderName; }
            set { _ThirdHolderName = value; }
        }

        private string _ThirdFatherName;
        public string ThirdFatherName
        {
            get { return _ThirdFatherName; }
            set { _ThirdFatherName = value; }
        }

        /// <summary>
        /// ActivationDate, DateofBirth, RBIApprovalDate and AcctClosureDate are all stored as
        /// strings, so no date format is enforced; a value such as "31/12/2020" or "2020-12-31" is
        /// kept unchanged and must be parsed by the caller.
        /// </summary>
        private string _ActivationDate;
        public string ActivationDate
        {
            get { return _ActivationDate; }
            set { _ActivationDate = value; }
        }

        /// <summary>
        /// The three ITPAN fields follow the holder order of the name fields (client, second,
        /// third) and hold whatever text is assigned, with no length or pattern check.
        /// </summary>
        private string _ClientITPAN;
        public string ClientITPAN
        {
            get { return _ClientITPAN; }
            set { _ClientITPAN = value; }
        }

        private string _SecondHolderITPAN;
        public string SecondHolderITPAN
        {
            get { return _SecondHolderITPAN; }
            set { _SecondHolderITPAN = value; }
        }

        private string _ThirdHolderITPAN;
        public string ThirdHolderITPAN
        {
            get { return _ThirdHolderITPAN; }
            set { _ThirdHolderITPAN = value; }
        }

        private string _DateofBirth;
        public string DateofBirth
        {
            get { return _DateofBirth; }
            set { _DateofBirth = value; }
        }

        /// <summary>
        /// The bank block (account number, account type, name, three address lines, city, pincode,
        /// MICR code) is a separate group of strings; none of it is tied to the client address
        /// fields above, and each line may be null independently.
        /// </summary>
        private string _BenBankAccountNo;
        public string BenBankAccountNo
        {
            get { return _BenBankAccountNo; }
            set { _BenBankAccountNo = value; }
        }

        private string _BankAccountType;
        public string BankAccountType
        {
            get { return _BankAccountType; }
            set { _BankAccountType = value; }
        }

        private string _BankName;
        public string BankName
        {
            get { return _BankName; }
            set { _BankName = value; }
        }

        private string _BankAddress1;
        public string BankAddress1
        {
            get { return _BankAddress1; }
            set { _BankAddress1 = value; }
        }

        private string _BankAddress2;
        public string BankAddress2
        {
            get { return _BankAddress2; }
            set { _BankAddress2 = value; }
        }

        private string _BankAddress3;
        public string BankAddress3
        {
            get { return _BankAddress3; }
            set { _BankAddress3 = value; }
        }

        private string _BankCity;
        public string BankCity
        {
            get { return _BankCity; }
            set { _BankCity = value; }
        }

        private string _BankPincode;
        public string BankPincode
        {
            get { return _BankPincode; }
            set { _BankPincode = value; }
        }

        private string _BankMICRCode;
        public string BankMICRCode
        {
            get { return _BankMICRCode; }
            set { _BankMICRCode = value; }
        }

        /// <summary>
        /// RBIRefNo, RBIApprovalDate and SEBIRegNo are plain strings with no link between them, so
        /// a reference number can be set without an approval date and the other way round.
        /// </summary>
        private string _RBIRefNo;
        public string RBIRefNo
        {
            get { return _RBIRefNo; }
            set { _RBIRefNo = value; }
        }

        private string _RBIApprovalDate;
        public string RBIApprovalDate
        {
            get { return _RBIApprovalDate; }
            set { _RBIApprovalDate = value; }
        }

        private string _SEBIRegNo;
        public string SEBIRegNo
        {
            get { return _SEBIRegNo; }
            set { _SEBIRegNo = value; }
        }

        /// <summary>
        /// TaxStatus and BenStatus hold status text as given; the class defines no allowed values,
        /// so any code or word the source supplies is accepted.
        /// </summary>
        private string _TaxStatus;
        public string TaxStatus
        {
            get { return _TaxStatus; }
            set { _TaxStatus = value; }
        }

        private string _BenStatus;
        public string BenStatus
        {
            get { return _BenStatus; }
            set { _BenStatus = value; }
        }

        private string _AcctClosureDate;
        public string AcctClosureDate
        {
            get { return _AcctClosureDate; }
            set { _AcctClosureDate = value; }
        }

        /// <summary>
        /// The foreign correspondence block mirrors the main address layout with three lines, city,
        /// pincode, phone and fax, but is stored separately, so both addresses can be filled for
        /// the same client.
        /// </summary>
        private string _ForeignCorrespondenceAddress1;
        public string ForeignCorrespondenceAddress1
        {
            get { return _ForeignCorrespondenceAddress1; }
            set { _ForeignCorrespondenceAddress1 = value; }
        }

        private string _ForeignCorrespondenceAddress2;
        public string ForeignCorrespondenceAddress2
        {
            get { return _ForeignCorrespondenceAddress2; }
            set { _ForeignCorrespondenceAddress2 = value; }
        }

        private string _ForeignCorrespondenceAddress3;
        public string ForeignCorrespondenceAddress3
        {
            get { return _ForeignCorrespondenceAddress3; }
            set { _ForeignCorrespondenceAddress3 = value; }
        }

        private string _ForeignCorrespondenceCity;
        public string ForeignCorrespondenceCity
        {
            get { return _ForeignCorrespondenceCity; }
            set { _ForeignCorrespondenceCity = value; }
        }

        private string _ForeignCorrespondencePincode;
        public string ForeignCorrespondencePincode
        {
            get { return _ForeignCorrespondencePincode; }
            set { _ForeignCorrespondencePincode = value; }
        }

        private string _ForeignCorrespondencePhoneNo;
        public string ForeignCorrespondencePhoneNo
        {
            get { return _ForeignCorrespondencePhoneNo; }
            set { _ForeignCorrespondencePhoneNo = value; }
        }

        private string _ForeignCorrespondenceFaxNo;
        public string ForeignCorrespondenceFaxNo
        {
            get { return _ForeignCorrespondenceFaxNo; }
            set { _ForeignCorrespondenceFaxNo = value; }
        }

        /// <summary>
        /// BenEMailID, BenMapinID and BenMobileNo hold the first holder's contact identifiers; the
        /// same trio repeats below for the second and third holders.
        /// </summary>
        private string _BenEMailID;
        public string BenEMailID
        {
            get { return _BenEMailID; }
            set { _BenEMailID = value; }
        }

        private string _BenMapinID;
        public string BenMapinID
        {
            get { return _BenMapinID; }
            set { _BenMapinID = value; }
        }

        private string _BenMobileNo;
        public string BenMobileNo
        {
            get { return _BenMobileNo; }
            set { _BenMobileNo = value; }
        }

        /// <summary>
        /// The SecondndHolder properties are named this way as they stand, and any mapping by
        /// property name must match that exact spelling.
        /// </summary>
        private string _SecondndHolderEmailId;
        public string SecondndHolderEmailId
        {
            get { return _SecondndHolderEmailId; }
            set { _SecondndHolderEmailId = value; }
        }

        private string _SecondndHolderMapinId;
        public string SecondndHolderMapinId
        {
            get { return _SecondndHolderMapinId; }
            set { _SecondndHolderMapinId = value; }
        }

        private string _SecondndHolderMobileNo;
        public string SecondndHolderMobileNo
        {
            get { return _SecondndHolderMobileNo; }
            set { _SecondndHolderMobileNo = value; }
        }

        /// <summary>
        /// The third holder's contact fields close the record; like every other property here they
        /// default to null and accept any string, including empty.
        /// </summary>
        private string _ThirdHolderEMailId;
        public string ThirdHolderEMailId
        {
            get { return _ThirdHolderEMailId; }
            set { _ThirdHolderEMailId = value; }
        }

        private string _ThirdHolderMapinId;
        public string ThirdHolderMapinId
        {
            get { return _ThirdHolderMapinId; }
            set { _ThirdHolderMapinId = value; }
        }

        private string _ThirdHolderMobileNo;
        public string ThirdHolderMobileNo
        {
            get { return _ThirdHolderMobileNo; }
            set { _ThirdHolderMobileNo = value; }
        }
    }
}
