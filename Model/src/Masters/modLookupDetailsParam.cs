/*
 * Collects, in one flat class, code and description pairs for many unrelated lookup categories,
 * plus a Lookuptype selector and free-text action and option strings. Every property stores
 * through the inherited SetValue with its own name as a string. Most pairs are an int code with a
 * string description; CCODE, CFEESCODE and CCATEGORY are string codes, and NREASON_CODE and
 * NMODECODE are nullable ints. Several properties share a Display name, so a Display name alone
 * does not identify a property.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.Masters
{
    public class modLookupDetailsParam : Model.Settings.modBase<modLookupDetailsParam>
    {


        /// <summary>
        /// Backing fields are grouped by category here, while the properties below come in a
        /// different order; match each property to its field by name, not by position.
        /// </summary>
        int _NPODSTATUS;
        string _CPODSTATUSDESC;

        int _NDOCUMENTCODE;
        string _CDOCUMENTDESC;


        int _NSECURITYTYPE;
        int _NSECURITYSUBTYPE;
        string _CSECURITYDESC;
        
        
        int _NREASONCODE;


        int _NFILETYPE;
        string _CFILETYPE;

        string _CREASONDESC;

        int _NCUSTOMERSTATUSCODE;
        string _CCUSTOMERSTATUS;

        int _NCUSTOMERSUBSTATUSCODE;


        string _Cccid;
        string _Cmarketcode;
        string _Cmarkettypedesc;

        string _CACTION;
        string _CLOOKUPOPTION;

        /// <summary>
        /// The Lookuptype value kept here is the only typed selector in the class; every other
        /// setting is a string or a number.
        /// </summary>
        Model.Settings.Lookuptype _LOOKUPTYPE;

        /// <summary>
        /// This property has no Display attribute, unlike most of the code and description pairs.
        /// </summary>
        public Model.Settings.Lookuptype LOOKUPTYPE
        {
            get { return _LOOKUPTYPE; }
            set { SetValue<Model.Settings.Lookuptype>(ref _LOOKUPTYPE, value, "LOOKUPTYPE"); }
        }


        string _CFEESCODE;

         string _CCATEGORY;
         string _CCATEGORYDESC;

        int _NAICODE;
        string _CAIDESCRIPTION;

        int _NDIVINTTYPECODE;
        string _CDIVINTTYPEDESCRIPTION;

        int _NDIVINTSUBTYPECODE;
        string _CDIVINTSUBTYPEDESCRIPTION;

        int _NINVESTORCLASSCODE;
        string _CINVESTORCLASSDESCRIPTION;

        int _NERRORCODE;
        string _CERRORDESCRIPTION;

        string _CAADHAARTYPE;
        string _CCODE;
        string _CDESCRIPTION;

        string _CREASONTYPE;
        /// <summary>
        /// This field and _NMODECODE are nullable, so an unset reason or mode code reads as null
        /// instead of 0.
        /// </summary>
        int? _NREASON_CODE;
        string _CREASONDESCRIPTION;
        int? _NMODECODE;
        string _CMODEDESCRIPTION;

        /// <summary>
        /// The Display names on this and the next three properties use the DIVINT wording rather
        /// than the property names.
        /// </summary>
        [Display(Name = "DIVINT TYPE CODE")]
        public int NDIVINTTYPECODE
        {
            get { return _NDIVINTTYPECODE; }
            set { SetValue<int>(ref _NDIVINTTYPECODE, value, "NDIVINTTYPECODE"); }
        }

        [Display(Name = "DIVINT TYPE DESCRIPTION")]
        public string CDIVINTTYPEDESCRIPTION
        {
            get { return _CDIVINTTYPEDESCRIPTION; }
            set { SetValue<string>(ref _CDIVINTTYPEDESCRIPTION, value, "CDIVINTTYPEDESCRIPTION"); }
        }


        [Display(Name = "DIVINT SUB TYPE CODE")]
        public int NDIVINTSUBTYPECODE
        {
            get { return _NDIVINTSUBTYPECODE; }
            set { SetValue<int>(ref _NDIVINTSUBTYPECODE, value, "NDIVINTSUBTYPECODE"); }
        }

        [Display(Name = "DIVINT SUB TYPE DESCRIPTION")]
        public string CDIVINTSUBTYPEDESCRIPTION
        {
            get { return _CDIVINTSUBTYPEDESCRIPTION; }
            set { SetValue<string>(ref _CDIVINTSUBTYPEDESCRIPTION, value, "CDIVINTSUBTYPEDESCRIPTION"); }
        }


        /// <summary>
        /// The Display name here reads "INVEST OR CLASS CODE", split differently from the property
        /// name; code that searches by Display name must use this exact text.
        /// </summary>
        [Display(Name = "INVEST OR CLASS CODE")]
        public int NINVESTORCLASSCODE
        {
            get { return _NINVESTORCLASSCODE; }
            set { SetValue<int>(ref _NINVESTORCLASSCODE, value, "NINVESTORCLASSCODE"); }
        }

        [Display(Name = "INVEST OR CLASS DESCRIPTION")]
        public string CINVESTORCLASSDESCRIPTION
        {
            get { return _CINVESTORCLASSDESCRIPTION; }
            set { SetValue<string>(ref _CINVESTORCLASSDESCRIPTION, value, "CINVESTORCLASSDESCRIPTION"); }
        }

        /// <summary>
        /// An unset status id reads as 0, since this is a plain int.
        /// </summary>
        [Display(Name = "Status ID")]
        public int NPODSTATUS
        {
            get { return _NPODSTATUS; }
            set { SetValue<int>(ref _NPODSTATUS, value, "NPODSTATUS"); }
        }

        /// <summary>
        /// "Description" is also the Display name of CDOCUMENTDESC, CSECURITYDESC and CREASONDESC,
        /// so a lookup by Display name could match any of the four.
        /// </summary>
        [Display(Name = "Description")]
        public string CPODSTATUSDESC
        {
            get { return _CPODSTATUSDESC; }
            set { SetValue<string>(ref _CPODSTATUSDESC, value, "CPODSTATUSDESC"); }
        }



        [Display(Name = "Document Code")]
        public int NDOCUMENTCODE
        {
            get { return _NDOCUMENTCODE; }
            set { SetValue<int>(ref _NDOCUMENTCODE, value, "NDOCUMENTCODE"); }
        }

        [Display(Name = "Description")]
        public string CDOCUMENTDESC
        {
            get { return _CDOCUMENTDESC; }
            set { SetValue<string>(ref _CDOCUMENTDESC, value, "CDOCUMENTDESC"); }
        }



        /// <summary>
        /// The Display names of this and NSECURITYSUBTYPE repeat the property names unchanged.
        /// </summary>
        [Display(Name = "NSECURITYTYPE")]
        public int NSECURITYTYPE
        {
            get { return _NSECURITYTYPE; }
            set { SetValue<int>(ref _NSECURITYTYPE, value, "NSECURITYTYPE"); }
        }

        [Display(Name = "NSECURITYSUBTYPE")]
        public int NSECURITYSUBTYPE
        {
            get { return _NSECURITYSUBTYPE; }
            set { SetValue<int>(ref _NSECURITYSUBTYPE, value, "NSECURITYSUBTYPE"); }
        }


        [Display(Name = "Description")]
        public string CSECURITYDESC
        {
            get { return _CSECURITYDESC; }
            set { SetValue<string>(ref _CSECURITYDESC, value, "CSECURITYDESC"); }
        }




        /// <summary>
        /// NREASON_CODE further down also shows as "Reason Code", but this one is a plain int and
        /// that one is int?.
        /// </summary>
        [Display(Name = "Reason Code")]
        public int NREASONCODE
        {
            get { return _NREASONCODE; }
            set { SetValue<int>(ref _NREASONCODE, value, "NREASONCODE"); }
        }



        /// <summary>
        /// The file type exists twice: NFILETYPE as an int with a Display name and CFILETYPE as a
        /// string without one. Nothing here keeps the two in step.
        /// </summary>
        [Display(Name = "File Type")]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue<int>(ref _NFILETYPE, value, "NFILETYPE"); }
        }

        public string CFILETYPE
        {
            get { return _CFILETYPE; }
            set { SetValue<string>(ref _CFILETYPE, value, "CFILETYPE"); }
        }

        [Display(Name = "Description")]
        public string CREASONDESC
        {
            get { return _CREASONDESC; }
            set { SetValue<string>(ref _CREASONDESC, value, "CREASONDESC"); }
        }

        /// <summary>
        /// This status code pairs with CCUSTOMERSTATUS; the sub-status code below has no
        /// description property of its own.
        /// </summary>
        [Display(Name = "Status code")]
        public int NCUSTOMERSTATUSCODE
        {
            get { return _NCUSTOMERSTATUSCODE; }
            set { SetValue<int>(ref _NCUSTOMERSTATUSCODE, value, "NCUSTOMERSTATUSCODE"); }
        }

        [Display(Name = "Status")]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue<string>(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }

        [Display(Name = "Sub Status Code")]
        public int NCUSTOMERSUBSTATUSCODE
        {
            get { return _NCUSTOMERSUBSTATUSCODE; }
            set { SetValue<int>(ref _NCUSTOMERSUBSTATUSCODE, value, "NCUSTOMERSUBSTATUSCODE"); }
        }

        /// <summary>
        /// AutoGenerateField = true is set explicitly on this property and the two market
        /// properties that follow.
        /// </summary>
        [Display(Name = "CCID", AutoGenerateField = true)]
        public string Cccid
        {
            get { return _Cccid; }
            set { SetValue<string>(ref _Cccid, value, "Cccid"); }
        }

        [Display(Name = "Market Code", AutoGenerateField = true)]
        public string Cmarketcode
        {
            get { return _Cmarketcode; }
            set { SetValue<string>(ref _Cmarketcode, value, "Cmarketcode"); }
        }


        /// <summary>
        /// This property is written on one line but works like the others: the getter returns the
        /// field and the setter goes through SetValue.
        /// </summary>
        [Display(Name = "MarketType Description", AutoGenerateField = true)]
        public string Cmarkettypedesc { get { return _Cmarkettypedesc; } set { SetValue<string>(ref _Cmarkettypedesc, value, "Cmarkettypedesc"); } }

        /// <summary>
        /// CACTION and CLOOKUPOPTION are plain strings with no Display attribute; any meaning for
        /// their values is left to callers.
        /// </summary>
        public string CACTION
        {
            get { return _CACTION; }
            set { SetValue<string>(ref _CACTION, value, "CACTION"); }
        }
        public string CLOOKUPOPTION
        {
            get { return _CLOOKUPOPTION; }
            set { SetValue<string>(ref _CLOOKUPOPTION, value, "CLOOKUPOPTION"); }
        }

       

        /// <summary>
        /// CFEESCODE is a string code with no description property beside it.
        /// </summary>
        public string CFEESCODE
        {
            get { return _CFEESCODE; }
            set { SetValue<string>(ref _CFEESCODE, value, "CFEESCODE"); }
        }

        [Display(Name = "CCATEGORY")]
        public string CCATEGORY
        {
            get { return _CCATEGORY; }
            set { SetValue<string>(ref _CCATEGORY, value, "CCATEGORY"); }
        }

        [Display(Name = "CCATEGORYDESC")]
        public string CCATEGORYDESC
        {
            get { return _CCATEGORYDESC; }
            set { SetValue<string>(ref _CCATEGORYDESC, value, "CCATEGORYDESC"); }
        }


        /// <summary>
        /// This int code pairs with CAIDESCRIPTION below.
        /// </summary>
        [Display(Name = "Annual Income Code")]
        public int NAICODE
        {
            get { return _NAICODE; }
            set { SetValue<int>(ref _NAICODE, value, "NAICODE"); }
        }

        [Display(Name = "Annual Income Desc")]
        public string CAIDESCRIPTION
        {
            get { return _CAIDESCRIPTION; }
            set { SetValue<string>(ref _CAIDESCRIPTION, value, "CAIDESCRIPTION"); }
        }

        /// <summary>
        /// The error code and description carry no Display attribute, unlike most of the code and
        /// description pairs above them.
        /// </summary>
        public int NERRORCODE
        {
            get { return _NERRORCODE; }
            set { SetValue<int>(ref _NERRORCODE, value, "NERRORCODE"); }
        }

        public string CERRORDESCRIPTION
        {
            get { return _CERRORDESCRIPTION; }
            set { SetValue<string>(ref _CERRORDESCRIPTION, value, "CERRORDESCRIPTION"); }
        }

        /// <summary>
        /// CCODE is a string, unlike the int codes above, so leading zeros or letters in the code
        /// are kept as given.
        /// </summary>
        [Display(Name = "Aadhaar Non Updation Reason Code")]
        public string CCODE
        {
            get { return _CCODE; }
            set { SetValue<string>(ref _CCODE, value, "CCODE"); }
        }

        [Display(Name = "Aadhaar Type")]
        public string CAADHAARTYPE
        {
            get { return _CAADHAARTYPE; }
            set { SetValue<string>(ref _CAADHAARTYPE, value, "CAADHAARTYPE"); }
        }

        [Display(Name = "Aadhaar Non Updation Reason Desc")]
        public string CDESCRIPTION
        {
            get { return _CDESCRIPTION; }
            set { SetValue<string>(ref _CDESCRIPTION, value, "CDESCRIPTION"); }
        }

        [Display(Name = "Reason Code")]
        public int? NREASON_CODE
        {
            get { return _NREASON_CODE; }
            set { SetValue<int?>(ref _NREASON_CODE, value, "NREASON_CODE"); }
        }

        [Display(Name = "Reason Type")]
        public string CREASONTYPE
        {
            get { return _CREASONTYPE; }
            set { SetValue<string>(ref _CREASONTYPE, value, "CREASONTYPE"); }
        }

        [Display(Name = "Reason Desc")]
        public string CREASONDESCRIPTION
        {
            get { return _CREASONDESCRIPTION; }
            set { SetValue<string>(ref _CREASONDESCRIPTION, value, "CREASONDESCRIPTION"); }
        }

        /// <summary>
        /// As an int?, this also allows null for a missing mode.
        /// </summary>
        [Display(Name = "Mode Code")]
        public int? NMODECODE
        {
            get { return _NMODECODE; }
            set { SetValue<int?>(ref _NMODECODE, value, "NMODECODE"); }
        }

        [Display(Name = "Mode Description")]
        public string CMODEDESCRIPTION
        {
            get { return _CMODEDESCRIPTION; }
            set { SetValue<string>(ref _CMODEDESCRIPTION, value, "CMODEDESCRIPTION"); }
        }

    }
}
