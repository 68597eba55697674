/*
 * Describes one business partner: its ID, name, role, type, status and category, a four-line
 * address with zip, phone and fax, and the CC, DP and CCCM IDs it is associated with. Each
 * property has a Display name that supplies its caption and stores through the base class SetValue
 * under the property's own name. No property computes or checks anything; the class only carries
 * values between whatever fills it and whatever shows it.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Masters.ViewDetails
{
    public class modBp : modBase<modBp>
    {
        #region ---Variable Declaration---

        private string _CBPID;
        private string _CBPTYPE;
        private string _CBPNAME;
        private string _CBPROLE;
        private string _CDPSTATUSDESCRIPTION;
        /// <summary>
        /// Backs the CBPCATEGORY property, not a second type value; the field's name does not match
        /// the property it serves.
        /// </summary>
        private string _CBPTYPE_1;

        private string _CBPADDRESS1;
        private string _CBPADDRESS2;
        private string _CBPADDRESS3;
        private string _CBPADDRESS4;
        private string _CBPZIPCODE;
        private string _CBPPHONE;
        private string _CBPFAX;
        private string _CASSOCIATEDCCID;
        private string _CASSOCIATEDDPID;
        private string _CASSOCIATEDCCCMID;

        #endregion ---Variable Declaration---

        #region ---Model Property---

        [Display(Name = "BP ID")]
        public string CBPID
        {
            get { return _CBPID; }
            set
            {
                SetValue(ref _CBPID, value, "CBPID");
            }
        }

        [Display(Name = "Name")]
        public string CBPNAME
        {
            get { return _CBPNAME; }
            set
            {
                SetValue(ref _CBPNAME, value, "CBPNAME");
            }
        }

        [Display(Name = "BP Role")]
        public string CBPROLE
        {
            get { return _CBPROLE; }
            set
            {
                SetValue(ref _CBPROLE, value, "CBPROLE");
            }
        }

        /// <summary>
        /// CBPTYPE is captioned Roles while CBPROLE is captioned BP Role, so the captions do not
        /// follow the field names.
        /// </summary>
        [Display(Name = "Roles")]
        public string CBPTYPE
        {
            get { return _CBPTYPE; }
            set
            {
                SetValue(ref _CBPTYPE, value, "CBPTYPE");
            }
        }

        [Display(Name = "Status")]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set
            {
                SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION");
            }
        }

        /// <summary>
        /// The getter and setter use _CBPTYPE_1, but the name passed to SetValue is CBPCATEGORY,
        /// the property name rather than the field name. Renaming the property means updating that
        /// string too.
        /// </summary>
        [Display(Name = "Category")]
        public string CBPCATEGORY
        {
            get { return _CBPTYPE_1; }
            set
            {
                SetValue(ref _CBPTYPE_1, value, "CBPCATEGORY");
            }
        }

        /// <summary>
        /// The address arrives as four separate lines. None is combined or checked here, and each
        /// may be null.
        /// </summary>
        [Display(Name = "Address1")]
        public string CBPADDRESS1
        {
            get { return _CBPADDRESS1; }
            set
            {
                SetValue(ref _CBPADDRESS1, value, "CBPADDRESS1");
            }
        }

        [Display(Name = "Address2")]
        public string CBPADDRESS2
        {
            get { return _CBPADDRESS2; }
            set
            {
                SetValue(ref _CBPADDRESS2, value, "CBPADDRESS2");
            }
        }

        [Display(Name = "Address3")]
        public string CBPADDRESS3
        {
            get { return _CBPADDRESS3; }
            set
            {
                SetValue(ref _CBPADDRESS3, value, "CBPADDRESS3");
            }
        }

        [Display(Name = "Address4")]
        public string CBPADDRESS4
        {
            get { return _CBPADDRESS4; }
            set
            {
                SetValue(ref _CBPADDRESS4, value, "CBPADDRESS4");
            }
        }

        [Display(Name = "Zipcode")]
        public string CBPZIPCODE
        {
            get { return _CBPZIPCODE; }
            set
            {
                SetValue(ref _CBPZIPCODE, value, "CBPZIPCODE");
            }
        }

        [Display(Name = "Phone")]
        public string CBPPHONE
        {
            get { return _CBPPHONE; }
            set
            {
                SetValue(ref _CBPPHONE, value, "CBPPHONE");
            }
        }

        [Display(Name = "Fax")]
        public string CBPFAX
        {
            get { return _CBPFAX; }
            set
            {
                SetValue(ref _CBPFAX, value, "CBPFAX");
            }
        }

        /// <summary>
        /// The three associated IDs at the end are plain strings whose captions are just CCID, DPID
        /// and CCCMID.
        /// </summary>
        [Display(Name = "CCID")]
        public string CASSOCIATEDCCID
        {
            get { return _CASSOCIATEDCCID; }
            set
            {
                SetValue(ref _CASSOCIATEDCCID, value, "CASSOCIATEDCCID");
            }
        }

        [Display(Name = "DPID")]
        public string CASSOCIATEDDPID
        {
            get { return _CASSOCIATEDDPID; }
            set
            {
                SetValue(ref _CASSOCIATEDDPID, value, "CASSOCIATEDDPID");
            }
        }

        [Display(Name = "CCCMID")]
        public string CASSOCIATEDCCCMID
        {
            get { return _CASSOCIATEDCCCMID; }
            set
            {
                SetValue(ref _CASSOCIATEDCCCMID, value, "CASSOCIATEDCCCMID");
            }
        }

        #endregion ---Model Property---
    }
}
