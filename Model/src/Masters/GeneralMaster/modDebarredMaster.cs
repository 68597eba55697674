/*
 * Holds one record of account, address, contact and date fields as a bindable model. It has
 * fifteen private fields, and each is exposed through a property whose setter passes the field by
 * reference and the property's name to SetValue, inherited from modBase. Most properties carry a
 * Display attribute whose Name is the lower-case property name; CACTION and CREMARK carry none. No
 * property validates, trims or converts its value, so whatever a caller assigns is exactly what
 * SetValue receives.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Model.Settings;

namespace Model.Masters.GeneralMaster
{
    public class modDebarredMaster : modBase<modDebarredMaster>
    {
        int _NFIRMNUMBER;
        int _NCODE;
        string _CACCOUNTNAME;
        string _CADDRESS1;
        string _CADDRESS2;
        string _CADDRESS3;
        string _CCITY;
        /// <summary>
        /// Nullable, so an absent pin code stays null instead of reading as 0 the way the plain int
        /// fields do.
        /// </summary>
        int? _NPINCODE;
        string _CPANNUMBER;
        string _CTELEPHONE1;
        string _CTELEPHONE2;
        /// <summary>
        /// The dates are not nullable, so an instance whose dates are never set reports
        /// DateTime.MinValue for both. Nothing here checks that the start date comes before the end
        /// date.
        /// </summary>
        DateTime _DSTARTDATE;
        DateTime _DENDDATE;
        string _CACTION;
        string _CREMARK;


        /// <summary>
        /// The property name reaches SetValue as a string literal that the compiler does not check.
        /// Renaming a property therefore leaves its literal unchanged, and the same holds for every
        /// setter in these models.
        /// </summary>
        public string CACTION
        {
            get
            {
                return _CACTION;
            }
            set
            {
                SetValue(ref _CACTION, value, "CACTION");
            }
        }
        public string CREMARK
        {
            get
            {
                return _CREMARK;
            }
            set
            {
                SetValue(ref _CREMARK, value, "CREMARK");
            }
        }

        /// <summary>
        /// Display.Name here is a lower-case copy of the property name, which DataAnnotations
        /// metadata readers can pick up.
        /// </summary>
        [Display(Name = "nfirmnumber")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
            
        [Display(Name = "ncode")]
        public int NCODE
        {
            get { return _NCODE; }
            set { SetValue(ref _NCODE, value, "NCODE"); }
        }

        [Display(Name = "caccountname")]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        [Display(Name = "caddress1")]
        public string CADDRESS1
        {
            get { return _CADDRESS1; }
            set { SetValue(ref _CADDRESS1, value, "CADDRESS1"); }
        }

        [Display(Name = "caddress2")]
        public string CADDRESS2
        {
            get { return _CADDRESS2; }
            set { SetValue(ref _CADDRESS2, value, "CADDRESS2"); }
        }

        [Display(Name = "caddress3")]
        public string CADDRESS3
        {
            get { return _CADDRESS3; }
            set { SetValue(ref _CADDRESS3, value, "CADDRESS3"); }
        }

        [Display(Name = "ccity")]
        public string CCITY
        {
            get { return _CCITY; }
            set { SetValue(ref _CCITY, value, "CCITY"); }
        }

        [Display(Name = "npincode")]
        public int? NPINCODE
        {
            get { return _NPINCODE; }
            set { SetValue(ref _NPINCODE, value, "NPINCODE"); }
        }

        [Display(Name = "cpannumber")]
        public string CPANNUMBER
        {
            get { return _CPANNUMBER; }
            set { SetValue(ref _CPANNUMBER, value, "CPANNUMBER"); }
        }

        [Display(Name = "ctelephone1")]
        public string CTELEPHONE1
        {
            get { return _CTELEPHONE1; }
            set { SetValue(ref _CTELEPHONE1, value, "CTELEPHONE1"); }
        }

        [Display(Name = "ctelephone2")]
        public string CTELEPHONE2
        {
            get { return _CTELEPHONE2; }
            set { SetValue(ref _CTELEPHONE2, value, "CTELEPHONE2"); }
        }

        [Display(Name = "dstartdate")]
        public DateTime DSTARTDATE
        {
            get { return _DSTARTDATE; }
            set { SetValue(ref _DSTARTDATE, value, "DSTARTDATE"); }
        }

        [Display(Name = "denddate")]
        public DateTime DENDDATE
        {
            get { return _DENDDATE; }
            set { SetValue(ref _DENDDATE, value, "DENDDATE"); }
        }
    }
}
