using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports.Letters
{
    /// <summary>
    /// One row of a bank detail change letter, pairing each old value with its new one for the
    /// grid.
    /// </summary>
    public class modBankAddressChange : Settings.modBase<modBankAddressChange>
    {
        [Display(Name = "INDEX", AutoGenerateField = false)]
        public int INDEX
        {
            get { return _INDEX; }
            set
            {
                SetValue<int>(ref _INDEX, value, "INDEX"); //To check property change event.
            }
        }
        /// <summary>
        /// Unlike the other letter rows, these labels are readable captions, so grid headers show
        /// text such as "Client Id" rather than the raw column name.
        /// </summary>
        [Display(Name = "Client Id")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set
            {
                SetValue<string>(ref _CCLIENTBOID, value, "CCLIENTBOID"); //To check property change event.
            }
        }
        /// <summary>
        /// Only the new client name is held; there is no old name to show beside it.
        /// </summary>
        [Display(Name = "Client Name")]
        public string CCLIENTNAMENEW
        {
            get { return _CCLIENTNAMENEW; }
            set
            {
                SetValue<string>(ref _CCLIENTNAMENEW, value, "CCLIENTNAMENEW"); //To check property change event.
            }
        }
        /// <summary>
        /// Old and new values are separate properties, so each pair stays in step only when the
        /// caller fills both sides.
        /// </summary>
        [Display(Name = "Old Number")]
        public string CBANKACCOUNTNUMBEROLD
        {
            get { return _CBANKACCOUNTNUMBEROLD; }
            set
            {
                SetValue<string>(ref _CBANKACCOUNTNUMBEROLD, value, "CBANKACCOUNTNUMBEROLD"); //To check property change event.
            }
        }
        [Display(Name = "New Number")]
        public string CBANKACCOUNTNUMBERNEW
        {
            get { return _CBANKACCOUNTNUMBERNEW; }
            set
            {
                SetValue<string>(ref _CBANKACCOUNTNUMBERNEW, value, "CBANKACCOUNTNUMBERNEW"); //To check property change event.
            }
        }
        [Display(Name = "Old Type Desc.")]
        public string CBANKACCOUNTTYPEDESCOLD
        {
            get { return _CBANKACCOUNTTYPEDESCOLD; }
            set
            {
                SetValue<string>(ref _CBANKACCOUNTTYPEDESCOLD, value, "CBANKACCOUNTTYPEDESCOLD"); //To check property change event.
            }
        }
        [Display(Name = "New Type Desc.")]
        public string CBANKACCOUNTTYPEDESCNEW
        {
            get { return _CBANKACCOUNTTYPEDESCNEW; }
            set
            {
                SetValue<string>(ref _CBANKACCOUNTTYPEDESCNEW, value, "CBANKACCOUNTTYPEDESCNEW"); //To check property change event.
            }
        }
        [Display(Name = "Old Name")]
        public string CBANKNAMEOLD
        {
            get { return _CBANKNAMEOLD; }
            set
            {
                SetValue<string>(ref _CBANKNAMEOLD, value, "CBANKNAMEOLD"); //To check property change event.
            }
        }
        [Display(Name = "New Name")]
        public string CBANKNAMENEW
        {
            get { return _CBANKNAMENEW; }
            set
            {
                SetValue<string>(ref _CBANKNAMENEW, value, "CBANKNAMENEW"); //To check property change event.
            }
        }
        [Display(Name = "Old Address 1")]
        public string CBANKADDRESS1OLD
        {
            get { return _CBANKADDRESS1OLD; }
            set
            {
                SetValue<string>(ref _CBANKADDRESS1OLD, value, "CBANKADDRESS1OLD"); //To check property change event.
            }
        }
        [Display(Name = "New Address 1")]
        public string CBANKADDRESS1NEW
        {
            get { return _CBANKADDRESS1NEW; }
            set
            {
                SetValue<string>(ref _CBANKADDRESS1NEW, value, "CBANKADDRESS1NEW"); //To check property change event.
            }
        }
        [Display(Name = "Old Address 2")]
        public string CBANKADDRESS2OLD
        {
            get { return _CBANKADDRESS2OLD; }
            set
            {
                SetValue<string>(ref _CBANKADDRESS2OLD, value, "CBANKADDRESS2OLD"); //To check property change event.
            }
        }
        [Display(Name = "New Address 2")]
        public string CBANKADDRESS2NEW
        {
            get { return _CBANKADDRESS2NEW; }
            set
            {
                SetValue<string>(ref _CBANKADDRESS2NEW, value, "CBANKADDRESS2NEW"); //To check property change event.
            }
        }
        [Display(Name = "Old Address 3")]
        public string CBANKADDRESS3OLD
        {
            get { return _CBANKADDRESS3OLD; }
            set
            {
                SetValue<string>(ref _CBANKADDRESS3OLD, value, "CBANKADDRESS3OLD"); //To check property change event.
            }
        }
        [Display(Name = "New Address 3")]
        public string CBANKADDRESS3NEW
        {
            get { return _CBANKADDRESS3NEW; }
            set
            {
                SetValue<string>(ref _CBANKADDRESS3NEW, value, "CBANKADDRESS3NEW"); //To check property change event.
            }
        }
        [Display(Name = "Old Address 4")]
        public string CBANKADDRESS4OLD
        {
            get { return _CBANKADDRESS4OLD; }
            set
            {
                SetValue<string>(ref _CBANKADDRESS4OLD, value, "CBANKADDRESS4OLD"); //To check property change event.
            }
        }
        [Display(Name = "New Address 4")]
        public string CBANKADDRESS4NEW
        {
            get { return _CBANKADDRESS4NEW; }
            set
            {
                SetValue<string>(ref _CBANKADDRESS4NEW, value, "CBANKADDRESS4NEW"); //To check property change event.
            }
        }
        [Display(Name = "Old Pincode")]
        public string CBANKPINCODEOLD
        {
            get { return _CBANKPINCODEOLD; }
            set
            {
                SetValue<string>(ref _CBANKPINCODEOLD, value, "CBANKPINCODEOLD"); //To check property change event.
            }
        }
        [Display(Name = "New Pincode")]
        public string CBANKPINCODENEW
        {
            get { return _CBANKPINCODENEW; }
            set
            {
                SetValue<string>(ref _CBANKPINCODENEW, value, "CBANKPINCODENEW"); //To check property change event.
            }
        }
        /// <summary>
        /// Held as a string so that any leading zeros survive.
        /// </summary>
        [Display(Name = "Old Micr")]
        public string CBANKMICRCODEOLD
        {
            get { return _CBANKMICRCODEOLD; }
            set
            {
                SetValue<string>(ref _CBANKMICRCODEOLD, value, "CBANKMICRCODEOLD"); //To check property change event.
            }
        }
        [Display(Name = "New Micr")]
        public string CBANKMICRCODENEW
        {
            get { return _CBANKMICRCODENEW; }
            set
            {
                SetValue<string>(ref _CBANKMICRCODENEW, value, "CBANKMICRCODENEW"); //To check property change event.
            }
        }
        /// <summary>
        /// The client address and contact fields are hidden from the grid but still carried for
        /// printing the letter.
        /// </summary>
        [Display(Name = "cclientaddress1", AutoGenerateField = false)]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set
            {
                SetValue<string>(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); //To check property change event.
            }
        }
        [Display(Name = "cclientaddress2", AutoGenerateField = false)]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set
            {
                SetValue<string>(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); //To check property change event.
            }
        }
        [Display(Name = "cclientaddress3", AutoGenerateField = false)]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set
            {
                SetValue<string>(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); //To check property change event.
            }
        }
        [Display(Name = "cclientaddress4", AutoGenerateField = false)]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set
            {
                SetValue<string>(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); //To check property change event.
            }
        }
        [Display(Name = "cclientpincode", AutoGenerateField = false)]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set
            {
                SetValue<string>(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); //To check property change event.
            }
        }
        [Display(Name = "cclienttelephoneno", AutoGenerateField = false)]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set
            {
                SetValue<string>(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); //To check property change event.
            }
        }
        [Display(Name = "cclientfaxno", AutoGenerateField = false)]
        public string CCLIENTFAXNO
        {
            get { return _CCLIENTFAXNO; }
            set
            {
                SetValue<string>(ref _CCLIENTFAXNO, value, "CCLIENTFAXNO"); //To check property change event.
            }
        }
        [Display(Name = "cemailaddress", AutoGenerateField = false)]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set
            {
                SetValue<string>(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); //To check property change event.
            }
        }
        [Display(Name = "cbranchname", AutoGenerateField = false)]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set
            {
                SetValue<string>(ref _CBRANCHNAME, value, "CBRANCHNAME"); //To check property change event.
            }
        }
        /// <summary>
        /// Backing fields; each is changed only through its property's SetValue call so
        /// notifications fire.
        /// </summary>
        private int _INDEX;
        private string _CCLIENTBOID;
        private string _CCLIENTNAMENEW;
        private string _CBANKACCOUNTNUMBEROLD;
        private string _CBANKACCOUNTNUMBERNEW;
        private string _CBANKACCOUNTTYPEDESCOLD;
        private string _CBANKACCOUNTTYPEDESCNEW;
        private string _CBANKNAMEOLD;
        private string _CBANKNAMENEW;
        private string _CBANKADDRESS1OLD;
        private string _CBANKADDRESS1NEW;
        private string _CBANKADDRESS2OLD;
        private string _CBANKADDRESS2NEW;
        private string _CBANKADDRESS3OLD;
        private string _CBANKADDRESS3NEW;
        private string _CBANKADDRESS4OLD;
        private string _CBANKADDRESS4NEW;
        private string _CBANKPINCODEOLD;
        private string _CBANKPINCODENEW;
        private string _CBANKMICRCODEOLD;
        private string _CBANKMICRCODENEW;
        private string _CCLIENTADDRESS1;
        private string _CCLIENTADDRESS2;
        private string _CCLIENTADDRESS3;
        private string _CCLIENTADDRESS4;
        private string _CCLIENTPINCODE;
        private string _CCLIENTTELEPHONENO;
        private string _CCLIENTFAXNO;
        private string _CEMAILADDRESS;
        private string _CBRANCHNAME;
    }
}
