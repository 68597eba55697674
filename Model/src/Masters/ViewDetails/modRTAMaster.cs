/*
 * Carries the details of one RTA for one ISIN: codes and names, a contact person with designation,
 * a three-line address with city, pin code and state, phone, fax and email, the face value and a
 * status description. Each property only holds a value, stored through the base class SetValue
 * under its own name. The Display attributes decide which properties are generated as fields
 * automatically. The two codes, two names, face value and status are; every contact and address
 * property sets AutoGenerateField to false.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Masters.ViewDetails
{
    public class modRTAMaster : modBase<modRTAMaster>
    {
        #region ---Variable Declaration---

        private string _CRTACODE;
        private string _CISINCODE;
        private string _CISINNAME;
        private string _CRTANAME;
        private string _CCONTACTPERSON;
        private string _CDESIGNATION;
        private string _CADDRESS1;
        private string _CADDRESS2;
        private string _CADDRESS3;
        private string _CCITY;
        private string _CPINCODE;
        private string _CSTATE;
        private string _CTELNO;
        private string _CFAXNO;
        private string _CEMAILID;
        /// <summary>
        /// Face value is the only numeric field and is a double. Every other field, including the
        /// pin code and phone numbers, is text.
        /// </summary>
        private double _NFACEVALUE;
        private string _CDPSTATUSDESCRIPTION;

        #endregion ---Variable Declaration---

        #region ---Model Property---

        /// <summary>
        /// These four properties have readable captions. The later generated ones, face value and
        /// status, use their lowercase names as captions.
        /// </summary>
        [Display(Name = "RTA Code")]
        public string CRTACODE
        {
            get { return _CRTACODE; }
            set
            {
                SetValue(ref _CRTACODE, value, "CRTACODE");
            }
        }

        [Display(Name = "RTA Name")]
        public string CRTANAME
        {
            get { return _CRTANAME; }
            set
            {
                SetValue(ref _CRTANAME, value, "CRTANAME");
            }
        }

        [Display(Name = "ISIN Code")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set
            {
                SetValue(ref _CISINCODE, value, "CISINCODE");
            }
        }

        [Display(Name = "ISIN Name")]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set
            {
                SetValue(ref _CISINNAME, value, "CISINNAME");
            }
        }

        [Display(Name = "ccontactperson", AutoGenerateField = false)]
        public string CCONTACTPERSON
        {
            get { return _CCONTACTPERSON; }
            set
            {
                SetValue(ref _CCONTACTPERSON, value, "CCONTACTPERSON");
            }
        }

        [Display(Name = "cdesignation", AutoGenerateField = false)]
        public string CDESIGNATION
        {
            get { return _CDESIGNATION; }
            set
            {
                SetValue(ref _CDESIGNATION, value, "CDESIGNATION");
            }
        }

        [Display(Name = "caddress1", AutoGenerateField = false)]
        public string CADDRESS1
        {
            get { return _CADDRESS1; }
            set
            {
                SetValue(ref _CADDRESS1, value, "CADDRESS1");
            }
        }

        [Display(Name = "caddress2", AutoGenerateField = false)]
        public string CADDRESS2
        {
            get { return _CADDRESS2; }
            set
            {
                SetValue(ref _CADDRESS2, value, "CADDRESS2");
            }
        }

        [Display(Name = "caddress3", AutoGenerateField = false)]
        public string CADDRESS3
        {
            get { return _CADDRESS3; }
            set
            {
                SetValue(ref _CADDRESS3, value, "CADDRESS3");
            }
        }

        [Display(Name = "ccity", AutoGenerateField = false)]
        public string CCITY
        {
            get { return _CCITY; }
            set
            {
                SetValue(ref _CCITY, value, "CCITY");
            }
        }

        /// <summary>
        /// The pin code is kept as text, so leading zeros are preserved and no numeric check is
        /// made.
        /// </summary>
        [Display(Name = "cpincode", AutoGenerateField = false)]
        public string CPINCODE
        {
            get { return _CPINCODE; }
            set
            {
                SetValue(ref _CPINCODE, value, "CPINCODE");
            }
        }

        [Display(Name = "cstate", AutoGenerateField = false)]
        public string CSTATE
        {
            get { return _CSTATE; }
            set
            {
                SetValue(ref _CSTATE, value, "CSTATE");
            }
        }

        [Display(Name = "ctelno", AutoGenerateField = false)]
        public string CTELNO
        {
            get { return _CTELNO; }
            set
            {
                SetValue(ref _CTELNO, value, "CTELNO");
            }
        }

        [Display(Name = "cfaxno", AutoGenerateField = false)]
        public string CFAXNO
        {
            get { return _CFAXNO; }
            set
            {
                SetValue(ref _CFAXNO, value, "CFAXNO");
            }
        }

        [Display(Name = "cemailid", AutoGenerateField = false)]
        public string CEMAILID
        {
            get { return _CEMAILID; }
            set
            {
                SetValue(ref _CEMAILID, value, "CEMAILID");
            }
        }

        /// <summary>
        /// No range or sign check is made on the face value. Zero, the default, is stored like any
        /// other number.
        /// </summary>
        [Display(Name = "nfacevalue")]
        public double NFACEVALUE
        {
            get { return _NFACEVALUE; }
            set
            {
                SetValue(ref _NFACEVALUE, value, "NFACEVALUE");
            }
        }

        [Display(Name = "cdpstatusdescription")]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set
            {
                SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION");
            }
        }
        #endregion ---Model Property---
    }

}
