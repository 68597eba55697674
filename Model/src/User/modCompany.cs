/*
 * A bindable model of a company's identity, contact, registration and date details. The financial
 * year, logo and licence are written through the base class SetValue with their property names.
 * Every other member is a plain auto-property with no setter logic. Only the first five members
 * carry Display labels for generated UI.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.User
{
    public class modCompany : modBase<modCompany>
    {
        [Display(Name = "DPID")]
        public string CDPID { get; set; }

        [Display(Name = "Firm Number")]
        public int NFirmNumber { get; set; }

        [Display(Name = "Company Name")]
        public string CCOMPANYNAME { get; set; }

        /// <summary>
        /// Of the text fields, only the financial year goes through SetValue, so this is the one
        /// text field whose changes reach the base class.
        /// </summary>
        [Display(Name = "Financial Year")]
        public string CFinancialYear
        {
            get
            {
                return _CFinancialYear;
            }
            set
            {
                SetValue(ref _CFinancialYear, value, "CFinancialYear");
            }
        }

        [Display(Name = "Company Logo")]
        public byte[] PCOMPANYLOGO
        {
            get
            {
                return _PCOMPANYLOGO;
            }
            set
            {
                SetValue(ref _PCOMPANYLOGO, value, "PCOMPANYLOGO");
            }
        }

        /// <summary>
        /// Like the logo, the licence is a byte array that stays null until assigned. It has no
        /// Display attribute, unlike the logo.
        /// </summary>
        public byte[] PCOMPANYLICENCE
        {
            get
            {
                return _PCOMPANYLICENCE;
            }
            set
            {
                SetValue(ref _PCOMPANYLICENCE, value, "PCOMPANYLICENCE");
            }
        }

        public string CADDRESS1 { get; set; }

        public string CADDRESS2 { get; set; }

        public string CADDRESS3 { get; set; }

        public string CSTATE { get; set; }

        public string CCITY { get; set; }

        public string CPIN { get; set; }

        public string CTELEPHONE { get; set; }

        public string CFAX { get; set; }

        public string CEMAIL { get; set; }

        public string CSEBINUMBER { get; set; }

        public string CPANNUMBER { get; set; }

        public string CSTREGNUMBER { get; set; }

        /// <summary>
        /// The registration date is nullable, so a missing date stays null. StartDate, EndDate and
        /// SystemDate cannot be null and read as DateTime.MinValue until set.
        /// </summary>
        public DateTime? DSTREGDATE { get; set; }

        public string CCIN { get; set; }

        public string CTOLLFREENO { get; set; }

        public string CWEBSITE { get; set; }

        public string CONTACT { get; set; }

        public string FILECONTACT { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public DateTime SystemDate { get; set; }

        #region[ membervariable ]
        /// <summary>
        /// These back only the three SetValue-based properties; every other value lives in
        /// auto-property storage.
        /// </summary>
        private byte[] _PCOMPANYLICENCE;
        private string _CFinancialYear;
        private byte[] _PCOMPANYLOGO;
        #endregion
    }
}
