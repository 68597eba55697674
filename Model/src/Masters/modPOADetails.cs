/*
 * Models one POA entry tied to a transaction number: holder and add or delete flags, POA type, id
 * and name, and creation and deactivation dates. Validation sits in GetPropertyError, which checks
 * one property at a time and writes at most one message for it through SetErrorInfo.
 * NTRANSACTIONNO, CPOASTATUS, CPOATYPEDESC and DDEACTIVATIONDATE have no rule.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Model.Settings;

namespace Model.Masters
{
    public class modPOADetails : modBase<modPOADetails>,IDataErrorInfo
    {

        private long _NTRANSACTIONNO;
        public long NTRANSACTIONNO
        {
            get { return _NTRANSACTIONNO; }
            set { SetValue(ref _NTRANSACTIONNO, value, () => NTRANSACTIONNO); }
        }


        private string _CPOASTATUS;
        public string CPOASTATUS
        {
            get { return _CPOASTATUS; }
            set { SetValue(ref _CPOASTATUS, value, () => CPOASTATUS); }
        }


        private string _CHOLDERFLAG;
        [Display(Name = "cholderflag")]
        public string CHOLDERFLAG
        {
            get { return _CHOLDERFLAG; }
            set { SetValue(ref _CHOLDERFLAG, value, () => CHOLDERFLAG); }
        }

        private string _CADDDELFLAG;
        [Display(Name = "cadddelflag")]
        public string CADDDELFLAG
        {
            get { return _CADDDELFLAG; }
            set { SetValue(ref _CADDDELFLAG, value, () => CADDDELFLAG); }
        }

        private string _CPOATYPE;
        [Display(Name = "cpoatype")]
        public string CPOATYPE
        {
            get { return _CPOATYPE; }
            set { SetValue(ref _CPOATYPE, value, () => CPOATYPE); }
        }

        private string _CPOATYPEDESC;
        [Display(Name = "cpoatype")]
        public string CPOATYPEDESC
        {
            get { return _CPOATYPEDESC; }
            set { SetValue(ref _CPOATYPEDESC, value, () => CPOATYPEDESC); }
        }

        private string _CPOAID;
        [Display(Name = "cpoaid")]
        public string CPOAID
        {
            get { return _CPOAID; }
            set { SetValue(ref _CPOAID, value, () => CPOAID); }
        }

        private string _CPOANAME;
        [Display(Name = "cpoaname")]
        public string CPOANAME
        {
            get { return _CPOANAME; }
            set { SetValue(ref _CPOANAME, value, () => CPOANAME); }
        }

        /// <summary>
        /// Nullable, so an unset creation date stays null; the DCREATIONDATE rule depends on that
        /// null.
        /// </summary>
        private DateTime? _DCREATIONDATE;
        [Display(Name = "dcreationdate")]
        public DateTime? DCREATIONDATE
        {
            get { return _DCREATIONDATE; }
            set { SetValue(ref _DCREATIONDATE, value, () => DCREATIONDATE); }
        }


        private DateTime? _DDEACTIVATIONDATE;
        [Display(Name = "ddecreationdate")]
        public DateTime? DDEACTIVATIONDATE
        {
            get { return _DDEACTIVATIONDATE; }
            set { SetValue(ref _DDEACTIVATIONDATE, value, () => DDEACTIVATIONDATE); }
        }



        /// <summary>
        /// Overwrites text and icon together; each case calls it at most once.
        /// </summary>
        private void SetErrorInfo(ErrorInfo info, string errorText, ErrorIcon errorType)
        {
            info.ErrorText = errorText;
            info.ErrorIcon = errorType;
        }

        /// <summary>
        /// Matches property names by string literal and does not call the base method first. Names
        /// not listed fall through the switch and leave info as it was passed in.
        /// </summary>
        public override void GetPropertyError( string propertyName, ErrorInfo info)
        {

            switch (propertyName)
            {
                // These labels are literals rather than nameof, so renaming a property means
                // updating its case by hand.
                case("CADDDELFLAG"):
                    if (string.IsNullOrWhiteSpace(CADDDELFLAG)) SetErrorInfo(info, "Please Select Add / Delete option.", ErrorIcon.Critical);
                    break;

                case ("CHOLDERFLAG"):
                    if (string.IsNullOrWhiteSpace(CHOLDERFLAG)) SetErrorInfo(info, "Please Provide Holder Name", ErrorIcon.Critical);
                    break;

                case ("CPOATYPE"):
                    if (string.IsNullOrWhiteSpace(CPOATYPE)) SetErrorInfo(info, "Please Provide Holder Type", ErrorIcon.Critical );
                    break;

                // A null CPOAID skips the check and reports nothing. Any other value must be
                // exactly 8 characters and not all blank: a 4-character id fails on length, eight
                // spaces fail as whitespace, and null passes.
                case ("CPOAID"):
                    if (CPOAID != null)
                    {
                        if ((string.IsNullOrWhiteSpace(CPOAID)) || (CPOAID.Length != 8))
                        {
                            SetErrorInfo(info, "Please Provide POA ID and it should be of 8 character", ErrorIcon.Critical);
                        }
                    }
                    break;

                case("CPOANAME"):
                        if (string.IsNullOrWhiteSpace(CPOANAME)) SetErrorInfo(info, "Please Provide POA Name", ErrorIcon.Critical);
                    break;

                // Convert.ToString of a null DateTime? gives an empty string, so only an unset
                // date raises the message; any set date yields non-empty text and passes.
                case("DCREATIONDATE"):
                    if (string.IsNullOrWhiteSpace(Convert.ToString(DCREATIONDATE))) SetErrorInfo(info, "Please Provide Date", ErrorIcon.Critical);
                    break;
            }

        }
    }
}
