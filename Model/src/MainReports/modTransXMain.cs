/*
 * Defines two row shapes for a transaction report. modTransXMain is a header that carries client
 * names, addresses and contact numbers, branch and family codes, holder, nominee and guardian
 * names, a balance, a string date range, one transaction's fields and a list of modTransXDetail
 * rows. modTransXDetail repeats those transaction fields together with CCLIENTBOID, CCLIENTNAME,
 * NFIRMNUMBER and ORD. Every stored property writes its private backing field through the
 * inherited SetValue. The only computed members are CBRANCHNAMECODE and CFAMILYNAMECODE, which
 * join a code and a name each time they are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using Model.Utility;

namespace Model.MainReports
{
  /// <summary>
  /// Header row. Besides its own client and transaction fields, it owns the MODTRANSXDETAIL list of
  /// detail rows.
  /// </summary>
  public class modTransXMain : modBase<modTransXMain>
    { 
        /// <summary>
        /// INDEX, ID and ORD are separate integers that nothing here links together. All three read
        /// 0 until a caller sets them.
        /// </summary>
        int _INDEX;    
        [Display(Name = "INDEX")]
        public int INDEX
        {
            get
            {
                return _INDEX;
            }
            set
            {
                SetValue(ref _INDEX, value, () => INDEX);
            }
        }

    
   int _ID;
  [Display(Name = "ID")]
  public int ID
  {
    get
    {
      return _ID;
    }
    set
    {
       SetValue(ref _ID, value, () => ID);
    }
  }

   /// <summary>
   /// NFIRMNUMBER also exists on modTransXDetail. The two copies are independent fields, and
   /// setting one never updates the other.
   /// </summary>
   int _NFIRMNUMBER;
   [Display(Name = "NFIRMNUMBER")]
   public int NFIRMNUMBER 
  {
    get
    {
      return _NFIRMNUMBER;
    }
    set
    {
       SetValue(ref _NFIRMNUMBER, value, () => NFIRMNUMBER);
    }
  }

   /// <summary>
   /// CCLIENTBOID is kept as a string, so leading zeros or letters survive exactly as given.
   /// modTransXDetail has its own separate copy.
   /// </summary>
   string _CCLIENTBOID;
   [Display(Name = "CCLIENTBOID")]
   public string CCLIENTBOID  
  {
    get
    {
      return _CCLIENTBOID;
    }
    set
    {
       SetValue(ref _CCLIENTBOID, value, () => CCLIENTBOID);
    }
  }

   /// <summary>
   /// The four address lines, the pincode and the telephone number are stored separately. No member
   /// here combines them into one address.
   /// </summary>
   string _CCLIENTADDRESS1;
   [Display(Name = "CCLIENTADDRESS1")]
   public string CCLIENTADDRESS1
  {
    get
    {
      return _CCLIENTADDRESS1;
    }
    set
    {
       SetValue(ref _CCLIENTADDRESS1, value, () => CCLIENTADDRESS1);
    }
  }

   string _CCLIENTADDRESS2;
   [Display(Name = "CCLIENTADDRESS2")]
   public string CCLIENTADDRESS2
  {
    get
    {
      return _CCLIENTADDRESS2;
    }
    set
    {
       SetValue(ref _CCLIENTADDRESS2, value, () => CCLIENTADDRESS2);
    }
  }

   string _CCLIENTADDRESS3;
   [Display(Name = "CCLIENTADDRESS3")]
   public string CCLIENTADDRESS3
  {
    get
    {
      return _CCLIENTADDRESS3;
    }
    set
    {
       SetValue(ref _CCLIENTADDRESS3, value, () => CCLIENTADDRESS3);
    }
  }

   string _CCLIENTADDRESS4;
   [Display(Name = "CCLIENTADDRESS4")]
   public string CCLIENTADDRESS4
  {
    get
    {
      return _CCLIENTADDRESS4;
    }
    set
    {
       SetValue(ref _CCLIENTADDRESS4, value, () => CCLIENTADDRESS4);
    }
  }

   string _CCLIENTPINCODE;
   [Display(Name = "CCLIENTPINCODE")]
   public string CCLIENTPINCODE
  {
    get
    {
      return _CCLIENTPINCODE;
    }
    set
    {
       SetValue(ref _CCLIENTPINCODE, value, () => CCLIENTPINCODE);
    }
  }

   string _CCLIENTTELEPHONENO;
   [Display(Name = "CCLIENTTELEPHONENO")]
   public string CCLIENTTELEPHONENO 
  {
    get
    {
      return _CCLIENTTELEPHONENO;
    }
    set
    {
       SetValue(ref _CCLIENTTELEPHONENO, value, () => CCLIENTTELEPHONENO);
    }
  }

   string _CCLIENTNAME;
   [Display(Name = "CCLIENTNAME")]
   public string CCLIENTNAME
  {
    get
    {
      return _CCLIENTNAME;
    }
    set
    {
       SetValue(ref _CCLIENTNAME, value, () => CCLIENTNAME);
    }
  }
   /// <summary>
   /// CBRANCHNAME and CBRANCHCODE feed CBRANCHNAMECODE. Both must be non-null before that property
   /// is read.
   /// </summary>
   string _CBRANCHNAME;
   [Display(Name = "CBRANCHNAME")]
   public string CBRANCHNAME
   {
       get
       {
           return _CBRANCHNAME;
       }
       set
       {
           SetValue(ref _CBRANCHNAME, value, () => CBRANCHNAME);
       }
   }
   string _CFAMILYNAME;
   [Display(Name = "CFAMILYNAME")]
   public string CFAMILYNAME
   {
       get
       {
           return _CFAMILYNAME;
       }
       set
       {
           SetValue(ref _CFAMILYNAME, value, () => CFAMILYNAME);
       }
   }

   string _CBRANCHCODE;
   [Display(Name = "CBRANCHCODE")]
   public string CBRANCHCODE
   {
       get
       {
           return _CBRANCHCODE;
       }
       set 
       {
           SetValue(ref _CBRANCHCODE , value, () => CBRANCHCODE);
       }

   }
   /// <summary>
   /// CFAMILYCODE and CFAMILYNAME feed CFAMILYNAMECODE in the same way. Both must be set before it
   /// is read.
   /// </summary>
   string _CFAMILYCODE;
   [Display(Name = "CFAMILYCODE")]
   public string CFAMILYCODE
   {
       get
       {
           return _CFAMILYCODE;
       }
       set
       {
           SetValue(ref _CFAMILYCODE, value, () => CFAMILYCODE);
       }
   }
   /// <summary>
   /// Recomputed on every read from CBRANCHCODE and CBRANCHNAME, with each part trimmed: code " 12
   /// " and name "North " give "12-North". It has no backing field or setter, so it never goes
   /// through SetValue. A null code or name makes Trim throw NullReferenceException, and an empty
   /// name still leaves a trailing dash, as in "12-".
   /// </summary>
   public string CBRANCHNAMECODE
   {
       get
       {
           return CBRANCHCODE.Trim() + "-" + CBRANCHNAME.Trim(); 
       }
   }
   /// <summary>
   /// Follows the same rule for the family fields: "F7 " and " Core" give "F7-Core". A null code or
   /// name throws NullReferenceException.
   /// </summary>
   public string CFAMILYNAMECODE
   {
       get
       {
           return CFAMILYCODE.Trim() + "-" + CFAMILYNAME.Trim(); 
       }
   }
   /// <summary>
   /// CCUSTOMERSTATUS, CUSTOMERSUBSTATUS and CDPSTATUSDESCRIPTION are free text. No allowed values
   /// are checked, so any string, including null, is stored.
   /// </summary>
   string _CCUSTOMERSTATUS;
   [Display(Name = "CCUSTOMERSTATUS")]
   public string CCUSTOMERSTATUS
  {
    get
    {
      return _CCUSTOMERSTATUS;
    }
    set
    {
       SetValue(ref _CCUSTOMERSTATUS, value, () => CCUSTOMERSTATUS);
    }
  }

   string _CUSTOMERSUBSTATUS;
   [Display(Name = "CUSTOMERSUBSTATUS")]
   public string CUSTOMERSUBSTATUS
  {
    get
    {
      return _CUSTOMERSUBSTATUS;
    }
    set
    {
       SetValue(ref _CUSTOMERSUBSTATUS, value, () => CUSTOMERSUBSTATUS);
    }
  }

   string _CDPSTATUSDESCRIPTION;
   [Display(Name = "CDPSTATUSDESCRIPTION")]
   public string CDPSTATUSDESCRIPTION
  {
    get
    {
      return _CDPSTATUSDESCRIPTION;
    }
    set
    {
       SetValue(ref _CDPSTATUSDESCRIPTION, value, () => CDPSTATUSDESCRIPTION);
    }
  }

   /// <summary>
   /// The second and third holder names are optional strings. Unset ones stay null rather than
   /// empty.
   /// </summary>
   string _CSECONDHOLDERNAME;
   [Display(Name = "CSECONDHOLDERNAME")]
   public string CSECONDHOLDERNAME
  {
    get
    {
      return _CSECONDHOLDERNAME;
    }
    set
    {
       SetValue(ref _CSECONDHOLDERNAME, value, () => CSECONDHOLDERNAME);
    }
  }

   string _CTHIRDHOLDERNAME;
   [Display(Name = "CTHIRDHOLDERNAME")]
   public string CTHIRDHOLDERNAME
  {
    get
    {
      return _CTHIRDHOLDERNAME;
    }
    set
    {
       SetValue(ref _CTHIRDHOLDERNAME, value, () => CTHIRDHOLDERNAME);
    }
  }

   string _CCUSTOMERCATEGORY;
   [Display(Name = "CCUSTOMERCATEGORY")]
   public string CCUSTOMERCATEGORY
  {
    get
    {
      return _CCUSTOMERCATEGORY;
    }
    set
    {
       SetValue(ref _CCUSTOMERCATEGORY, value, () => CCUSTOMERCATEGORY);
    }
  }

   string _CEMAILADDRESS;
   [Display(Name = "CEMAILADDRESS")]
   public string CEMAILADDRESS
  {
    get
    {
      return _CEMAILADDRESS;
    }
    set
    {
       SetValue(ref _CEMAILADDRESS, value, () => CEMAILADDRESS);
    }
  }

   /// <summary>
   /// CLDCLIENTCODE is a separate string from CCLIENTBOID, and neither one is derived from the
   /// other.
   /// </summary>
   string _CLDCLIENTCODE;
   [Display(Name = "CLDCLIENTCODE")]
   public string CLDCLIENTCODE 
  {
    get
    {
      return _CLDCLIENTCODE;
    }
    set
    {
       SetValue(ref _CLDCLIENTCODE, value, () => CLDCLIENTCODE);
    }
  }

   /// <summary>
   /// DDATEOFBIRTH is a non-nullable DateTime, so an unknown birth date cannot be null. It reads as
   /// DateTime.MinValue until it is set.
   /// </summary>
   DateTime _DDATEOFBIRTH;
   [Display(Name = "DDATEOFBIRTH")]
   public DateTime DDATEOFBIRTH 
  {
    get
    {
      return _DDATEOFBIRTH;
    }
    set
    {
       SetValue(ref _DDATEOFBIRTH, value, () => DDATEOFBIRTH);
    }
  }

   /// <summary>
   /// CITPANNUMBER is text with no length or pattern check, like the other identifiers in this
   /// class.
   /// </summary>
   string _CITPANNUMBER;
   [Display(Name = "CITPANNUMBER")]
   public string CITPANNUMBER 
  {
    get
    {
      return _CITPANNUMBER;
    }
    set
    {
       SetValue(ref _CITPANNUMBER, value, () => CITPANNUMBER);
    }
  }

   /// <summary>
   /// CCLIENTMOBILENO is independent of CCLIENTTELEPHONENO, and neither falls back to the other.
   /// </summary>
   string _CCLIENTMOBILENO;
   [Display(Name = "CCLIENTMOBILENO")]
   public string CCLIENTMOBILENO 
  {
    get
    {
      return _CCLIENTMOBILENO;
    }
    set
    {
       SetValue(ref _CCLIENTMOBILENO, value, () => CCLIENTMOBILENO);
    }
  }
   /// <summary>
   /// NBAL is a double, so balances carry binary floating-point rounding: 0.1 + 0.2 is stored as
   /// 0.30000000000000004, not exactly 0.3.
   /// </summary>
   double _NBAL;
   [Display(Name = "NBAL")]
   public double NBAL
   {
       get
       {
           return _NBAL;
       }
       set
       {
           SetValue(ref _NBAL, value, () => NBAL);
       }
   }
   /// <summary>
   /// FromDate and ToDate are strings without a Display attribute. No format is enforced and
   /// neither is their order, so a ToDate earlier than FromDate is accepted.
   /// </summary>
   string _FromDate;
   public string FromDate
   {
       get
       {
           return _FromDate;
       }
       set
       {
           SetValue(ref _FromDate, value, () => FromDate );
       }
       
   }
   string _ToDate;
   public string ToDate
   {
       get
       {
           return _ToDate;
       }
       set
       {
           SetValue(ref _ToDate, value , () => ToDate );
       }
   
   }
   /// <summary>
   /// The display name here is "NomineeName", not the property name. Lookups by display name
   /// therefore see "NomineeName" rather than "CNOMINEENAME", and the same applies to
   /// "GuardianName".
   /// </summary>
   string _CNOMINEENAME;
   [Display(Name = "NomineeName")]
   public string CNOMINEENAME
   {
       get
       {
           return _CNOMINEENAME;
       }
       set
       {
           SetValue(ref _CNOMINEENAME, value, () => CNOMINEENAME);
       }
   }

   string _CGUARDIANNAME;
   [Display(Name = "GuardianName")]
   public string CGUARDIANNAME
   {
       get
       {
           return _CGUARDIANNAME;
       }
       set
       {
           SetValue(ref _CGUARDIANNAME, value, () => CGUARDIANNAME);
       }
   }

   /// <summary>
   /// The second and third nominee properties have display names that start with a digit,
   /// "2ndNomineeName" and "3rdNomineeName". Their guardian counterparts keep the property name as
   /// their display name.
   /// </summary>
   string _C2NDNOMINEENAME;
   [Display(Name = "2ndNomineeName")]
   public string C2NDNOMINEENAME
   {
       get
       {
           return _C2NDNOMINEENAME;
       }
       set
       {
           SetValue(ref _C2NDNOMINEENAME, value, () => C2NDNOMINEENAME);
       }

   }
   string _C2ndminornomineeguardianname;
   [Display(Name = "C2ndminornomineeguardianname")]
   public string C2ndminornomineeguardianname
   {
       get
       {
           return _C2ndminornomineeguardianname;
       }
       set
       {
           SetValue(ref _C2ndminornomineeguardianname, value, () => C2ndminornomineeguardianname);
       }
   }
   string _C3RDNOMINEENAME;
   [Display(Name = "3rdNomineeName")]
   public string C3RDNOMINEENAME
   {
       get
       {
           return _C3RDNOMINEENAME;
       }
       set
       {
           SetValue(ref _C3RDNOMINEENAME, value, () => C3RDNOMINEENAME);
       }
   }
   string _C3rdminornomineeguardianname;
   [Display(Name = "C3rdminornomineeguardianname")]
   public string C3rdminornomineeguardianname
   {
       get
       {
           return _C3rdminornomineeguardianname;
       }
       set
       {
           SetValue(ref _C3rdminornomineeguardianname, value, () => C3rdminornomineeguardianname);
       }
   }
  /// <summary>
  /// MODTRANSXDETAIL starts out null, so readers must check for null before iterating. Only
  /// assigning a whole new list goes through SetValue; Add or Remove on the existing list calls
  /// List methods and never reaches this setter.
  /// </summary>
  List<modTransXDetail> _MODTRANSXDETAIL;
   public List<modTransXDetail> MODTRANSXDETAIL
  {
      get 
      {
          return _MODTRANSXDETAIL;
      }
      set
      {
          SetValue(ref _MODTRANSXDETAIL, value, () => MODTRANSXDETAIL);
      }
  }
   /// <summary>
   /// From here on the header repeats the transaction fields of modTransXDetail: NTRANSACTIONTYPE,
   /// CISINCODE, CCOMPANYNAME, DTRANSACTIONDATE, the transaction number, the descriptions, the
   /// quantities and ORD. A header therefore holds one transaction's values alongside its detail
   /// list.
   /// </summary>
   int _NTRANSACTIONTYPE;
   [Display(Name = "NTRANSACTIONTYPE")]
   public int NTRANSACTIONTYPE
   {
       get
       {
           return _NTRANSACTIONTYPE;
       }
       set
       {
           SetValue(ref _NTRANSACTIONTYPE, value, () => NTRANSACTIONTYPE);
       }
   }

   string _CISINCODE;
   [Display(Name = "CISINCODE")]
   public string CISINCODE
   {
       get
       {
           return _CISINCODE;
       }
       set
       {
           SetValue(ref _CISINCODE, value, () => CISINCODE);
       }
   }

   string _CCOMPANYNAME;
   [Display(Name = "CCOMPANYNAME")]
   public string CCOMPANYNAME
   {
       get
       {
           return _CCOMPANYNAME;
       }
       set
       {
           SetValue(ref _CCOMPANYNAME, value, () => CCOMPANYNAME);
       }
   }

   /// <summary>
   /// DTRANSACTIONDATE is a DateTime, while FromDate and ToDate are strings. Comparing the date
   /// against that range means parsing the strings first.
   /// </summary>
   DateTime _DTRANSACTIONDATE;
   [Display(Name = "DTRANSACTIONDATE")]
   public DateTime DTRANSACTIONDATE
   {
       get
       {
           return _DTRANSACTIONDATE;
       }
       set
       {
           SetValue(ref _DTRANSACTIONDATE, value, () => DTRANSACTIONDATE);
       }
   }

   /// <summary>
   /// NNSDLDPMTRANSACTIONNO is a string, so ordering on it goes by characters: "10" sorts before
   /// "9".
   /// </summary>
   string _NNSDLDPMTRANSACTIONNO;
   [Display(Name = "NNSDLDPMTRANSACTIONNO")]
   public string NNSDLDPMTRANSACTIONNO
   {
       get
       {
           return _NNSDLDPMTRANSACTIONNO;
       }
       set
       {
           SetValue(ref _NNSDLDPMTRANSACTIONNO, value, () => NNSDLDPMTRANSACTIONNO);
       }
   }

   string _CNSDLDESCRIPTION;
   [Display(Name = "CNSDLDESCRIPTION")]
   public string CNSDLDESCRIPTION
   {
       get
       {
           return _CNSDLDESCRIPTION;
       }
       set
       {
           SetValue(ref _CNSDLDESCRIPTION, value, () => CNSDLDESCRIPTION);
       }
   }

   /// <summary>
   /// CRNQUANTITY, DRNQUANTITY and NQUANTITY are strings, not numbers. Summing them requires
   /// parsing each value first, and text that is not a number fails to parse.
   /// </summary>
   string _CRNQUANTITY;
   [Display(Name = "CRNQUANTITY")]
   public string CRNQUANTITY
   {
       get
       {
           return _CRNQUANTITY;
       }
       set
       {
           SetValue(ref _CRNQUANTITY, value, () => CRNQUANTITY);
       }
   }

   string _DRNQUANTITY;
   [Display(Name = "DRNQUANTITY")]
   public string DRNQUANTITY
   {
       get
       {
           return _DRNQUANTITY;
       }
       set
       {
           SetValue(ref _DRNQUANTITY, value, () => DRNQUANTITY);
       }
   }

   string _NQUANTITY;
   [Display(Name = "NQUANTITY")]
   public string NQUANTITY
   {
       get
       {
           return _NQUANTITY;
       }
       set
       {
           SetValue(ref _NQUANTITY, value, () => NQUANTITY);
       }
   }

   /// <summary>
   /// CTRANTYPEDESCRIPTION is stored independently of NTRANSACTIONTYPE and never derived from it,
   /// so the two can disagree.
   /// </summary>
   string _CTRANTYPEDESCRIPTION;
   [Display(Name = "CTRANTYPEDESCRIPTION")]
   public string CTRANTYPEDESCRIPTION
   {
       get
       {
           return _CTRANTYPEDESCRIPTION;
       }
       set
       {
           SetValue(ref _CTRANTYPEDESCRIPTION, value, () => CTRANTYPEDESCRIPTION);
       }
   }
   /// <summary>
   /// This class never sorts MODTRANSXDETAIL by ORD. An unset ORD reads 0 and cannot be told apart
   /// from an explicit 0.
   /// </summary>
   int _ORD;
   [Display(Name = "ORD")]
   public int ORD
   {
       get
       {
           return _ORD;
       }
       set
       {
           SetValue(ref _ORD, value, () => ORD);
       }
   }
}
    /// <summary>
    /// Detail row holding the header's transaction fields plus CCLIENTBOID, CCLIENTNAME,
    /// NFIRMNUMBER and ORD. It has no reference back to its modTransXMain, so its only tie to a
    /// header is membership in that header's list or matching key values.
    /// </summary>
    public class modTransXDetail : modBase<modTransXDetail>
    {
        /// <summary>
        /// NTRANSACTIONTYPE has no range check, so any int, including negative values, is stored.
        /// </summary>
        int _NTRANSACTIONTYPE;
        [Display(Name = "NTRANSACTIONTYPE")]
        public int NTRANSACTIONTYPE
        {
            get
            {
                return _NTRANSACTIONTYPE;
            }
            set
            {
                SetValue(ref _NTRANSACTIONTYPE, value, () => NTRANSACTIONTYPE);
            }
        }
        string _CISINCODE;
        [Display(Name = "CISINCODE")]
        public string CISINCODE
        {
            get
            {
                return _CISINCODE;
            }
            set
            {
                SetValue(ref _CISINCODE, value, () => CISINCODE);
            }
        }
        string _CCOMPANYNAME;
        [Display(Name = "CCOMPANYNAME")]
        public string CCOMPANYNAME
        {
            get
            {
                return _CCOMPANYNAME;
            }
            set
            {
                SetValue(ref _CCOMPANYNAME, value, () => CCOMPANYNAME);
            }
        }
        /// <summary>
        /// Because it is a DateTime, an unset transaction date reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        DateTime _DTRANSACTIONDATE;
        [Display(Name = "DTRANSACTIONDATE")]
        public DateTime DTRANSACTIONDATE
        {
            get
            {
                return _DTRANSACTIONDATE;
            }
            set
            {
                SetValue(ref _DTRANSACTIONDATE, value, () => DTRANSACTIONDATE);
            }
        }
        string _NNSDLDPMTRANSACTIONNO;
        [Display(Name = "NNSDLDPMTRANSACTIONNO")]
        public string NNSDLDPMTRANSACTIONNO
        {
            get
            {
                return _NNSDLDPMTRANSACTIONNO;
            }
            set
            {
                SetValue(ref _NNSDLDPMTRANSACTIONNO, value, () => NNSDLDPMTRANSACTIONNO);
            }
        }
        string _CNSDLDESCRIPTION;
        [Display(Name = "CNSDLDESCRIPTION")]
        public string CNSDLDESCRIPTION
        {
            get
            {
                return _CNSDLDESCRIPTION;
            }
            set
            {
                SetValue(ref _CNSDLDESCRIPTION, value, () => CNSDLDESCRIPTION);
            }
        }
        /// <summary>
        /// The quantities are strings here too, matching the header, so values can move between the
        /// two classes without conversion.
        /// </summary>
        string _CRNQUANTITY;
        [Display(Name = "CRNQUANTITY")]
        public string CRNQUANTITY
        {
            get
            {
                return _CRNQUANTITY;
            }
            set
            {
                SetValue(ref _CRNQUANTITY, value, () => CRNQUANTITY);
            }
        }
        string _DRNQUANTITY;
        [Display(Name = "DRNQUANTITY")]
        public string DRNQUANTITY
        {
            get
            {
                return _DRNQUANTITY;
            }
            set
            {
                SetValue(ref _DRNQUANTITY, value, () => DRNQUANTITY);
            }
        }
        string _NQUANTITY;
        [Display(Name = "NQUANTITY")]
        public string NQUANTITY
        {
            get
            {
                return _NQUANTITY;
            }
            set
            {
                SetValue(ref _NQUANTITY, value, () => NQUANTITY);
            }
        }
        /// <summary>
        /// CCLIENTBOID and CCLIENTNAME on a detail row are independent of the header's copies, and
        /// nothing copies them across.
        /// </summary>
        string _CCLIENTBOID;
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }
            set
            {
                SetValue(ref _CCLIENTBOID, value, () => CCLIENTBOID);
            }
        }
        string _CCLIENTNAME;
        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }
            set
            {
                SetValue(ref _CCLIENTNAME, value, () => CCLIENTNAME);
            }
        }
        string _CTRANTYPEDESCRIPTION;
        [Display(Name = "CTRANTYPEDESCRIPTION")]
        public string CTRANTYPEDESCRIPTION
        {
            get
            {
                return _CTRANTYPEDESCRIPTION;
            }
            set
            {
                SetValue(ref _CTRANTYPEDESCRIPTION, value, () => CTRANTYPEDESCRIPTION);
            }
        }
        /// <summary>
        /// NFIRMNUMBER and ORD read 0 until they are set, the same as on the header.
        /// </summary>
        int _NFIRMNUMBER;
        [Display(Name = "NFIRMNUMBER")]
        public int NFIRMNUMBER
        {
            get
            {
                return _NFIRMNUMBER;
            }
            set
            {
                SetValue(ref _NFIRMNUMBER, value, () => NFIRMNUMBER);
            }
        }
        int _ORD;
        [Display(Name = "ORD")]
        public int ORD
        {
            get
            {
                return _ORD;
            }
            set
            {
                SetValue(ref _ORD, value, () => ORD);
            }
        }
    }
}
