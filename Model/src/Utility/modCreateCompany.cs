using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;


namespace Model.Utility
{
    #region ======= modCreateCompany =======
    public class modCreateCompany : modBase<modCreateCompany>
    {
        private string _CWEBSITE;
        [Display(Name = "Website", AutoGenerateField = true)]
        public string CWEBSITE
        {
            get { return _CWEBSITE; }
            set { SetValue(ref _CWEBSITE, value, "CWEBSITE"); }
        }

        private string _CTOLLFREENO;
        [Display(Name = "Toll free No", AutoGenerateField = true)]
        public string CTOLLFREENO
        {
            get { return _CTOLLFREENO; }
            set { SetValue(ref _CTOLLFREENO, value, "CTOLLFREENO"); }
        }

        private string _CCIN;
        public string CCIN
        {
            get { return _CCIN; }
            set { SetValue(ref _CCIN, value, "CCIN"); }
        }

        private string _DPID;
        [Display(Name = "DP ID", AutoGenerateField = true)]
        public string DPID
        {
            get { return _DPID; }
            set { SetValue(ref _DPID, value, "DPID"); }
        }

        private string _CompanyName;
        [Display(Name = "Company Name", AutoGenerateField = true)]
        public string CompanyName
        {
            get { return _CompanyName; }
            set { SetValue(ref _CompanyName, value, "CompanyName"); }
        }

        /// <summary>
        /// The address lines, State, Pincode, Telephone, Fax and EmailAddress are all excluded from
        /// auto-generation. A UI that relies on generation alone will not show them.
        /// </summary>
        private string _Address1;
        [Display(AutoGenerateField = false)]
        public string Address1
        {
            get { return _Address1; }
            set { SetValue(ref _Address1, value, "Address1"); }
        }

        private string _Address2;
        [Display(AutoGenerateField = false)]
        public string Address2
        {
            get { return _Address2; }
            set { SetValue(ref _Address2, value, "Address2"); }
        }

        private string _Address3;
        [Display(AutoGenerateField = false)]
        public string Address3
        {
            get { return _Address3; }
            set { SetValue(ref _Address3, value, "Address3"); }
        }

        private string _City;
        [Display(Name = "City", AutoGenerateField = true)]
        public string City
        {
            get { return _City; }
            set { SetValue(ref _City, value, "City"); }
        }

        private string _State;
        [Display(AutoGenerateField = false)]
        public string State
        {
            get { return _State; }
            set { SetValue(ref _State, value, "State"); }
        }

        private int? _Pincode;
        [Display(AutoGenerateField = false)]
        public int? Pincode
        {
            // The getter turns a stored 0 into null, so a pincode of 0 reads as empty. For
            // example, after Pincode = 0 the field holds 0 but Pincode returns null. Setting null
            // stores null directly.
            get { return _Pincode == 0 ? null : _Pincode; }
            set { SetValue(ref _Pincode, value, "Pincode"); }
        }

        private string _Telephone;
        [Display(AutoGenerateField = false)]
        public string Telephone
        {
            get { return _Telephone; }
            set { SetValue(ref _Telephone, value, "Telephone"); }
        }

        private string _Fax;
        [Display(AutoGenerateField = false)]
        public string Fax
        {
            get { return _Fax; }
            set { SetValue(ref _Fax, value, "Fax"); }
        }

        private string _EmailAddress;
        [Display(AutoGenerateField = false)]
        public string EmailAddress
        {
            get { return _EmailAddress; }
            set { SetValue(ref _EmailAddress, value, "EmailAddress"); }
        }

        private string _SEBINo;
        [Display(Name = "SEBI No", AutoGenerateField = true)]
        public string SEBINo
        {
            get { return _SEBINo; }
            set { SetValue(ref _SEBINo, value, "SEBINo"); }
        }

        private string _PANNo;
        [Display(Name = "PAN No", AutoGenerateField = true)]
        public string PANNo
        {
            get { return _PANNo; }
            set { SetValue(ref _PANNo, value, "PANNo"); }
        }

        private string _STRegNo;
        [Display(Name = "ST Reg No", AutoGenerateField = true)]
        public string STRegNo
        {
            get { return _STRegNo; }
            set { SetValue(ref _STRegNo, value, "STRegNo"); }
        }

        /// <summary>
        /// STRegDate is nullable, but StartDate and EndDate below are plain DateTime values that
        /// start at DateTime.MinValue. An unset year range therefore reads as that minimum date,
        /// not as null.
        /// </summary>
        private DateTime? _STRegDate;
        [Display(AutoGenerateField = false)]
        public DateTime? STRegDate
        {
            get { return _STRegDate; }
            set { SetValue(ref _STRegDate, value, "STRegDate"); }
        }

        private string _FinancialYear;
        [Display(AutoGenerateField = false)]
        public string FinancialYear
        {
            get { return _FinancialYear; }
            set { SetValue(ref _FinancialYear, value, "FinancialYear"); }
        }

        private DateTime _StartDate;
        [Display(AutoGenerateField = false)]
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { SetValue(ref _StartDate, value, "StartDate"); }
        }

        private DateTime _EndDate;
        [Display(AutoGenerateField = false)]
        public DateTime EndDate
        {
            get { return _EndDate; }
            set { SetValue(ref _EndDate, value, "EndDate"); }
        }

        /// <summary>
        /// Logo is a string kept separately from LogoByte, and nothing in this class keeps the two
        /// in step.
        /// </summary>
        private string _Logo;
        [Display(AutoGenerateField = false)]
        public string Logo
        {
            get { return _Logo; }
            set { SetValue(ref _Logo, value, "Logo"); }
        }

        private string _Action;
        [Display(AutoGenerateField = false)]
        public string Action
        {
            get { return _Action; }
            set { SetValue(ref _Action, value, "Action"); }
        }

        /// <summary>
        /// CompanyFirmNumber has no Display attribute and reads 0 until it is set.
        /// </summary>
        private int _CompanyFirmNumber;
        public int CompanyFirmNumber
        {
            get { return _CompanyFirmNumber; }
            set { SetValue(ref _CompanyFirmNumber, value, "CompanyFirmNumber"); }
        }

        /// <summary>
        /// LogoByte and LicenceByte have no Display attribute and start null until assigned.
        /// </summary>
        private byte[] _LogoByte;
        public byte[] LogoByte
        {
            get { return _LogoByte; }
            set { SetValue(ref _LogoByte, value, "LogoByte"); }
        }

        private byte[] _LicenceByte;
        public byte[] LicenceByte
        {
            get { return _LicenceByte; }
            set { SetValue(ref _LicenceByte, value, "LicenceByte"); }
        }
    }
    #endregion
}
