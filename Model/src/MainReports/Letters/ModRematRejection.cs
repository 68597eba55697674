/*
 * Model classes for rejection data. modRematRejection is a header row that carries client,
 * security, quantity, status, branch, RTA, address, contact and remark values, plus two child
 * lists. The first list holds modRematRejectionX rows and the second holds modCompanyRematDetailsX
 * rows. Every property is a plain wrapper: the getter returns its private field, and the setter
 * passes that field by reference, with a literal name string, to the SetValue inherited from
 * modBase. No property computes, trims or checks anything, so values stay as they were assigned.
 */
using System;
using System.Collections.Generic;
using Model.Helper;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Security.Cryptography;

namespace Model.MainReports.Letters
{
    /// <summary>
    /// Header row type. It exposes one property for each private field below, and each property
    /// keeps the field's name without the leading underscore.
    /// </summary>
    public class modRematRejection : modBase<modRematRejection>
    {
        /// <summary>
        /// _INDEX is a plain int, so it reads 0 until INDEX is set, unlike the nullable quantity
        /// fields, which read null.
        /// </summary>
        private int _INDEX;
        private string _CDRNNO;
        private string _CDRFNO;
        private string _CBOID;
        private string _CCLIENTNAME;
        private string _CISINCODE;
        private string _CISINNAME;
        /// <summary>
        /// The setup and close dates are DateTime?, so a row with no close date keeps null rather
        /// than DateTime.MinValue. Code that formats them has to check HasValue first.
        /// </summary>
        private DateTime? _DSETUPDATE;
        private DateTime? _DCLOSEDATE;
        /// <summary>
        /// The three quantities are int?, so a missing value stays null instead of becoming 0.
        /// Nothing here keeps them consistent: 100 requested, 60 accepted and 30 rejected is stored
        /// exactly as given.
        /// </summary>
        private int? _NREQUESTEDQUANTITY;
        private int? _NACCEPTEDQUANTITY;
        private int? _NREJECTEDQUANTITY;
        /// <summary>
        /// CSTATUS is a free string, and no set of allowed values is enforced here.
        /// </summary>
        private string _CSTATUS;
        private string _CBRANCHNAME;
        private string _CRTACODE;
        private string _CRTANAME;
        private string _CADDRESS1;
        private string _CADDRESS2;
        private string _CADDRESS3;
        private string _CCITY;
        private string _CPINCODE;
        private string _CMOBILENUMBER;
        private string _CADDRESS;
        /// <summary>
        /// Both list fields start as null, not as empty lists. Readers of RematRejectionDetailsList
        /// and RemtRjctCmpnyDtlsList must handle null until a setter has assigned a list.
        /// </summary>
        private List<modRematRejectionX> _RematRejectionDetailsList;
        private List<modCompanyRematDetailsX> _RemtRjctCmpnyDtlsList;
       

        private string _CREMARKS;

        private string _CREJECTIONREASON;

        private string _CREJECTIONREMARK;

        private DateTime? _DREMARKDATE;
        private string _CACCOUNTCODE;

        private DateTime? _DDATEOFBIRTH;

        private string _CITPANNUMBER;

        private string _CEMAILADDRESS;



        
        
        #region Property Declarations
        /// <summary>
        /// Each setter passes the property name as a string literal, not through nameof. Renaming a
        /// property therefore leaves the old text going to SetValue, so the two must be kept in
        /// step by hand.
        /// </summary>
        [Display(Name = "INDEX")]
        public int INDEX
        {
            get
            {
                return _INDEX;
            }
            set
            {
                SetValue(ref _INDEX, value, "INDEX");
            }
        }
        /// <summary>
        /// CDRNNO also appears on every modRematRejectionX row. Nothing here ties the header value
        /// to the child rows, so the code that fills both must keep them matching wherever that
        /// matters.
        /// </summary>
        [Display(Name = "cdrnno")]
        public string CDRNNO
        {
            get
            {
                return _CDRNNO;
            }
            set
            {
                SetValue(ref _CDRNNO, value, "CDRNNO");
            }
        }
        [Display(Name = "cdrfno")]
        public string CDRFNO
        {
            get
            {
                return _CDRFNO;
            }
            set
            {
                SetValue(ref _CDRFNO, value, "CDRFNO");
            }
        }
        [Display(Name = "cboid")]
        public string CBOID
        {
            get
            {
                return _CBOID;
            }
            set
            {
                SetValue(ref _CBOID, value, "CBOID");
            }
        }
        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }
            set
            {
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }
        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get
            {
                return _CISINCODE;
            }
            set
            {
                SetValue(ref _CISINCODE, value, "CISINCODE");
            }
        }
        [Display(Name = "cisinname")]
        public string CISINNAME
        {
            get
            {
                return _CISINNAME;
            }
            set
            {
                SetValue(ref _CISINNAME, value, "CISINNAME");
            }
        }
        [Display(Name = "dsetupdate")]
        public DateTime? DSETUPDATE
        {
            get
            {
                return _DSETUPDATE;
            }
            set
            {
                SetValue(ref _DSETUPDATE, value, "DSETUPDATE");
            }
        }
        [Display(Name = "dclosedate")]
        public DateTime? DCLOSEDATE
        {
            get
            {
                return _DCLOSEDATE;
            }
            set
            {
                SetValue(ref _DCLOSEDATE, value, "DCLOSEDATE");
            }
        }
        [Display(Name = "nrequestedquantity")]
        public int? NREQUESTEDQUANTITY
        {
            get
            {
                return _NREQUESTEDQUANTITY;
            }
            set
            {
                SetValue(ref _NREQUESTEDQUANTITY, value, "NREQUESTEDQUANTITY");
            }
        }
        [Display(Name = "nacceptedquantity")]
        public int? NACCEPTEDQUANTITY
        {
            get
            {
                return _NACCEPTEDQUANTITY;
            }
            set
            {
                SetValue(ref _NACCEPTEDQUANTITY, value, "NACCEPTEDQUANTITY");
            }
        }
        [Display(Name = "nrejectedquantity")]
        public int? NREJECTEDQUANTITY
        {
            get
            {
                return _NREJECTEDQUANTITY;
            }
            set
            {
                SetValue(ref _NREJECTEDQUANTITY, value, "NREJECTEDQUANTITY");
            }
        }

        /// <summary>
        /// CREJECTIONREASON, CREJECTIONREMARK and CREMARKS are three independent strings, and
        /// setting one leaves the others unchanged.
        /// </summary>
        [Display(Name = "crejectionreason")]
        public string CREJECTIONREASON
        {
            get
            {
                return _CREJECTIONREASON;
            }
            set
            {
                SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON");
            }
        }
      

        /// <summary>
        /// The Display name here is 'Cremarks', and it differs only in letter case from the
        /// 'cremarks' on CREMARKS. A case-insensitive lookup by display name cannot tell these two
        /// properties apart.
        /// </summary>
        [Display(Name = "Cremarks")]
        public string CREJECTIONREMARK
        {
            get
            {
                return _CREJECTIONREMARK;
            }
            set
            {
                SetValue(ref _CREJECTIONREMARK, value, "CREJECTIONREMARK");
            }
        }
        /// <summary>
        /// The Display name 'dentrydate' does not follow the property name DREMARKDATE, so a lookup
        /// by display name has to use 'dentrydate'.
        /// </summary>
        [Display(Name = "dentrydate")]
        public DateTime? DREMARKDATE
        {
            get
            {
                return _DREMARKDATE;
            }
            set
            {
                SetValue(ref _DREMARKDATE, value, "DREMARKDATE");
            }
        }
        [Display(Name = "cremarks")]
        public string CREMARKS
        {
            get
            {
                return _CREMARKS;
            }
            set
            {
                SetValue(ref _CREMARKS, value, "CREMARKS");
            }
        }

        [Display(Name = "cstatus")]
        public string CSTATUS
        {
            get
            {
                return _CSTATUS;
            }
            set
            {
                SetValue(ref _CSTATUS, value, "CSTATUS");
            }
        }
        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get
            {
                return _CBRANCHNAME;
            }
            set
            {
                SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME");
            }
        }
        [Display(Name = "crtacode")]
        public string CRTACODE
        {
            get
            {
                return _CRTACODE;
            }
            set
            {
                SetValue(ref _CRTACODE, value, "CRTACODE");
            }
        }
        [Display(Name = "crtaname")]
        public string CRTANAME
        {
            get
            {
                return _CRTANAME;
            }
            set
            {
                SetValue(ref _CRTANAME, value, "CRTANAME");
            }
        }
        [Display(Name = "caddress1")]
        public string CADDRESS1
        {
            get
            {
                return _CADDRESS1;
            }
            set
            {
                SetValue(ref _CADDRESS1, value, "CADDRESS1");
            }
        }
        [Display(Name = "caddress2")]
        public string CADDRESS2
        {
            get
            {
                return _CADDRESS2;
            }
            set
            {
                SetValue(ref _CADDRESS2, value, "CADDRESS2");
            }
        }
        [Display(Name = "caddress3")]
        public string CADDRESS3
        {
            get
            {
                return _CADDRESS3;
            }
            set
            {
                SetValue(ref _CADDRESS3, value, "CADDRESS3");
            }
        }
        [Display(Name = "ccity")]

        public string CCITY
        {
            get
            {
                return _CCITY;
            }
            set
            {
                SetValue(ref _CCITY, value, "CCITY");
            }
        }
        [Display(Name = "cpincode")]

        public string CPINCODE
        {
            get
            {
                return _CPINCODE;
            }
            set
            {
                SetValue(ref _CPINCODE, value, "CPINCODE");
            }
        }
        
        /// <summary>
        /// The Display name 'cclientmobileno' differs from the property name CMOBILENUMBER.
        /// </summary>
        [Display(Name = "cclientmobileno")]
        public string CMOBILENUMBER
        {
            get
            {
                return _CMOBILENUMBER;
            }
            set
            {
                SetValue(ref _CMOBILENUMBER, value, "CMOBILENUMBER");
            }
        }
        /// <summary>
        /// CADDRESS is stored apart from CADDRESS1 to CADDRESS3. Nothing here builds it from those
        /// parts, so it must be set on its own.
        /// </summary>
        [Display(Name = "caddress")]
        public string CADDRESS
        {
            get
            {
                return _CADDRESS;
            }
            set
            {
                SetValue(ref _CADDRESS, value, "CADDRESS");
            }
        }
        [Display(Name = "cemailaddress")]
        public string CEMAILADDRESS
        {
            get
            {
                return _CEMAILADDRESS;
            }
            set
            {
                SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS");
            }
        }
        [Display(Name = "ddateofbirth")]
        public DateTime? DDATEOFBIRTH
        {
            get
            {
                return _DDATEOFBIRTH;
            }
            set
            {
                SetValue(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH");
            }
        }

        [Display(Name = "citpannumber")]
        public string CITPANNUMBER
        {
            get
            {
                return _CITPANNUMBER;
            }
            set
            {
                SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER");
            }
        }

        [Display(Name = "caccountcode")]
        public string CACCOUNTCODE
        {
            get
            {
                return _CACCOUNTCODE;
            }
            set
            {
                SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE");
            }
        }
        /// <summary>
        /// Unlike the scalar properties, the two list properties have no Display attribute. The
        /// setter replaces the whole list reference. Adding to or removing from the list returned
        /// by the getter changes the stored list directly and does not pass through SetValue.
        /// </summary>
        public List<modRematRejectionX> RematRejectionDetailsList
        {
            get
            {
                return _RematRejectionDetailsList;
            }
            set
            {
                SetValue(ref _RematRejectionDetailsList, value, "RematRejectionDetailsList");
            }
        }
        /// <summary>
        /// Each element carries a CDPDID and a CCOMPNAYNAME, the same pair that RematRejectionParam
        /// holds as single values.
        /// </summary>
        public List<modCompanyRematDetailsX> RemtRjctCmpnyDtlsList
        {
            get
            {
                return _RemtRjctCmpnyDtlsList;
            }
            set
            {
                SetValue(ref _RemtRjctCmpnyDtlsList, value, "RemtRjctCmpnyDtlsList");
            }
        }
        #endregion Property Declarations
    }
    /// <summary>
    /// Row type of RematRejectionDetailsList. It repeats CDRNNO, CISINCODE, CISINNAME, DSETUPDATE
    /// and NREQUESTEDQUANTITY from the header. Here NREQUESTEDQUANTITY is a plain int, so an unset
    /// row reads 0, and a null header quantity needs an explicit default before it is copied in.
    /// </summary>
    public class modRematRejectionX : modBase<modRematRejectionX>
    {
        private string _CDRNNO;
        private string _CISINCODE;
        private string _CISINNAME;
        private DateTime? _DSETUPDATE;
        private int _NREQUESTEDQUANTITY;

        /// <summary>
        /// CDRNNO lies outside the property region and, unlike the other properties of this class,
        /// has no Display attribute.
        /// </summary>
        public string CDRNNO
        {
            get
            {
                return _CDRNNO;
            }
            set
            {
                SetValue(ref _CDRNNO, value, "CDRNNO");
            }
        }

        #region Property Declarations
        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get
            {
                return _CISINCODE;
            }
            set
            {
                SetValue(ref _CISINCODE, value, "CISINCODE");
            }
        }
        [Display(Name = "cisinname")]
        public string CISINNAME
        {
            get
            {
                return _CISINNAME;
            }
            set
            {
                SetValue(ref _CISINNAME, value, "CISINNAME");
            }
        }
        [Display(Name = "dsetupdate")]
        public DateTime? DSETUPDATE
        {
            get
            {
                return _DSETUPDATE;
            }
            set
            {
                SetValue(ref _DSETUPDATE, value, "DSETUPDATE");
            }
        }
        [Display(Name = "nrequestedquantity")]
        public int NREQUESTEDQUANTITY
        {
            get
            {
                return _NREQUESTEDQUANTITY;
            }
            set
            {
                SetValue(ref _NREQUESTEDQUANTITY, value, "NREQUESTEDQUANTITY");
            }
        }
        #endregion Property Declarations
    }
}
