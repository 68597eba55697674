/*
 * Holds the data shapes for a demat rejection letter report and for a registrar-side rejection
 * report. modDematRejection is a header row with two child lists: detail rows (modDematRejectionX)
 * and company rows (modCompanyDetailsX). modDematRejectionRTA is a separate flat row.
 * DematRejectionParam and DematRejectionRTAParam carry the filter values for the two reports.
 * Every row type derives from modBase<T> with itself as T, and each parameter type derives from
 * ReportBase; every property setter stores its value through SetValue, passing the backing field
 * by ref and the property name as a string literal. None of the types validates or computes
 * anything, so reference fields, lists and nullable dates and quantities stay null until some
 * caller fills them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.Letters
{
    /// <summary>
    /// Header row of the letter report: one instance carries the request identifiers, client, ISIN,
    /// dates, quantities, remarks, registrar and address fields, plus two child lists. The child
    /// lists are the only link to detail and company rows; nothing here fills them or checks that
    /// they match the header.
    /// </summary>
    public class modDematRejection : modBase<modDematRejection>
    {
        /// <summary>
        /// A plain int, so an unset INDEX reads as 0 rather than null; a row left at 0 cannot be
        /// told apart from a row deliberately numbered 0.
        /// </summary>
        private int _INDEX;

        /// <summary>
        /// Each Display name in this class is the lowercase form of the property name unless a
        /// comment below notes otherwise; the string passed to SetValue always matches the property
        /// name and is kept in step by hand, not by nameof, so a rename must update both.
        /// </summary>
        [Display(Name = "INDEX")]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        private string _CDRNNO;

        [Display(Name = "cdrnno")]
        public string CDRNNO
        {
            get { return _CDRNNO; }
            set { SetValue(ref _CDRNNO, value, "CDRNNO"); }
        }

        private string _CDRFNO;

        [Display(Name = "cdrfno")]
        public string CDRFNO
        {
            get { return _CDRFNO; }
            set { SetValue(ref _CDRFNO, value, "CDRFNO"); }
        }

        private string _CBOID;

        [Display(Name = "cboid")]
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }

        private string _CCLIENTNAME;

        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CISINCODE;

        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINNAME;

        [Display(Name = "cisinname")]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }

        /// <summary>
        /// The dates here are nullable, so a missing setup or close date stays null instead of
        /// becoming DateTime.MinValue.
        /// </summary>
        private DateTime? _DSETUPDATE;

        [Display(Name = "dsetupdate")]
        public DateTime? DSETUPDATE
        {
            get { return _DSETUPDATE; }
            set { SetValue(ref _DSETUPDATE, value, "DSETUPDATE"); }
        }

        private DateTime? _DCLOSEDATE;

        [Display(Name = "dclosedate")]
        public DateTime? DCLOSEDATE
        {
            get { return _DCLOSEDATE; }
            set { SetValue(ref _DCLOSEDATE, value, "DCLOSEDATE"); }
        }

        /// <summary>
        /// The quantities on the header are int?, unlike the non-nullable requested quantity on
        /// modDematRejectionX, so a header can hold "no value" where a detail row can only hold 0.
        /// </summary>
        private int? _NREQUESTEDQUANTITY;

        [Display(Name = "nrequestedquantity")]
        public int? NREQUESTEDQUANTITY
        {
            get { return _NREQUESTEDQUANTITY; }
            set { SetValue(ref _NREQUESTEDQUANTITY, value, "NREQUESTEDQUANTITY"); }
        }

        private int? _NACCEPTEDQUANTITY;

        [Display(Name = "nacceptedquantity")]
        public int? NACCEPTEDQUANTITY
        {
            get { return _NACCEPTEDQUANTITY; }
            set { SetValue(ref _NACCEPTEDQUANTITY, value, "NACCEPTEDQUANTITY"); }
        }

        /// <summary>
        /// Requested, accepted and rejected quantities are stored independently: for example 100,
        /// 60 and 40 are kept exactly as set, and so are 100, 60 and 10, because nothing in this
        /// class checks that accepted plus rejected equals requested.
        /// </summary>
        private int? _NREJECTEDQUANTITY;

        [Display(Name = "nrejectedquantity")]
        public int? NREJECTEDQUANTITY
        {
            get { return _NREJECTEDQUANTITY; }
            set { SetValue(ref _NREJECTEDQUANTITY, value, "NREJECTEDQUANTITY"); }
        }


        private string _CREJECTIONREASON;

        [Display(Name = "crejectionreason")]
        public string CREJECTIONREASON
        {
            get { return _CREJECTIONREASON; }
            set { SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON"); }
        }

        private string _CREJECTIONREMARK;

        /// <summary>
        /// The Display name "Cremarks" does not follow the property name, and it differs only in
        /// letter case from the "cremarks" Display name on CREMARKS below, so anything matching
        /// Display names without regard to case cannot tell the two apart.
        /// </summary>
        [Display(Name = "Cremarks")]
        public string CREJECTIONREMARK
        {
            get { return _CREJECTIONREMARK; }
            set { SetValue(ref _CREJECTIONREMARK, value, "CREJECTIONREMARK"); }
        }

        private DateTime? _DREMARKDATE;

        /// <summary>
        /// The Display name here is "dentrydate", not the lowercase property name, so metadata read
        /// from the attribute uses that label for DREMARKDATE.
        /// </summary>
        [Display(Name = "dentrydate")]
        public DateTime? DREMARKDATE
        {
            get { return _DREMARKDATE; }
            set { SetValue(ref _DREMARKDATE, value, "DREMARKDATE"); }
        }

        private string _CREMARKS;

        /// <summary>
        /// Kept separately from CREJECTIONREMARK; the two remark fields are not copied into each
        /// other anywhere in this class.
        /// </summary>
        [Display(Name = "cremarks")]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CSTATUS;

        [Display(Name = "cstatus")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        private string _CBRANCHNAME;

        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CRTACODE;

        [Display(Name = "crtacode")]
        public string CRTACODE
        {
            get { return _CRTACODE; }
            set { SetValue(ref _CRTACODE, value, "CRTACODE"); }
        }

        private string _CRTANAME;

        [Display(Name = "crtaname")]
        public string CRTANAME
        {
            get { return _CRTANAME; }
            set { SetValue(ref _CRTANAME, value, "CRTANAME"); }
        }

        private string _CADDRESS1;

        [Display(Name = "caddress1")]
        public string CADDRESS1
        {
            get { return _CADDRESS1; }
            set { SetValue(ref _CADDRESS1, value, "CADDRESS1"); }
        }

        private string _CADDRESS2;

        [Display(Name = "caddress2")]
        public string CADDRESS2
        {
            get { return _CADDRESS2; }
            set { SetValue(ref _CADDRESS2, value, "CADDRESS2"); }
        }

        private string _CADDRESS3;

        [Display(Name = "caddress3")]
        public string CADDRESS3
        {
            get { return _CADDRESS3; }
            set { SetValue(ref _CADDRESS3, value, "CADDRESS3"); }
        }

        private string _CCITY;

        [Display(Name = "ccity")]
        public string CCITY
        {
            get { return _CCITY; }
            set { SetValue(ref _CCITY, value, "CCITY"); }
        }

        private string _CPINCODE;

        [Display(Name = "cpincode")]
        public string CPINCODE
        {
            get { return _CPINCODE; }
            set { SetValue(ref _CPINCODE, value, "CPINCODE"); }
        }

        private string _CMOBILENUMBER;

        /// <summary>
        /// The Display name "cclientmobileno" differs from the property name CMOBILENUMBER, so a
        /// lookup by Display name must use that label.
        /// </summary>
        [Display(Name = "cclientmobileno")]
        public string CMOBILENUMBER
        {
            get { return _CMOBILENUMBER; }
            set { SetValue(ref _CMOBILENUMBER, value, "CMOBILENUMBER"); }
        }

        /// <summary>
        /// System.String and string are the same type, so this field behaves exactly like the other
        /// string fields.
        /// </summary>
        private String _CADDRESS;

        /// <summary>
        /// CADDRESS is held alongside CADDRESS1 to CADDRESS3, CCITY and CPINCODE; this class does
        /// not build it from those parts, so it holds only what a caller assigns.
        /// </summary>
        [Display(Name = "caddress")]
        public String CADDRESS
        {
            get { return _CADDRESS; }
            set { SetValue(ref _CADDRESS, value, "CADDRESS"); }
        }

        private string _CEMAILADDRESS;

        [Display(Name = "cemailaddress")]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }


        private DateTime? _DDATEOFBIRTH;

        [Display(Name = "ddateofbirth")]
        public DateTime? DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH"); }
        }

        private string _CITPANNUMBER;

        [Display(Name = "citpannumber")]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

        private String _CACCOUNTCODE;

        [Display(Name = "caccountcode")]
        public String CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        /// <summary>
        /// Null until assigned, since there is no initializer; a consumer must handle a null list
        /// as well as an empty one. This property and the one below carry no Display attribute.
        /// </summary>
        private List<modDematRejectionX> _DematRejectionDetailsList;
        public List<modDematRejectionX> DematRejectionDetailsList
        {
            get { return _DematRejectionDetailsList; }
            // The setter runs only when the whole list reference is replaced; adding or removing
            // items on the existing list does not pass through SetValue.
            set { SetValue(ref _DematRejectionDetailsList, value, "DematRejectionDetailsList"); }
        }
        /// <summary>
        /// Company rows for the letter, each carrying the cdpdid and company name pair that also
        /// appears on DematRejectionParam; like the detail list, it starts as null.
        /// </summary>
        private List<modCompanyDetailsX> _DemtRjctCmpnyDtlsList;
        public List<modCompanyDetailsX> DemtRjctCmpnyDtlsList
        {
            get { return _DemtRjctCmpnyDtlsList; }
            set { SetValue(ref _DemtRjctCmpnyDtlsList, value, "DemtRjctCmpnyDtlsList"); }
        }
    }
    /// <summary>
    /// Detail row nested under a header through DematRejectionDetailsList; it repeats a subset of
    /// the header fields (request number, ISIN code and name, setup date, requested quantity) for
    /// each line of the letter.
    /// </summary>
    public class modDematRejectionX : modBase<modDematRejectionX>
    {
        /// <summary>
        /// Unlike the other properties of this class, CDRNNO has no Display attribute.
        /// </summary>
        private string _CDRNNO;
        public string CDRNNO
        {
            get { return _CDRNNO; }
            set { SetValue(ref _CDRNNO, value, "CDRNNO"); }
        }

        private string _CISINCODE;

        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINNAME;

        [Display(Name = "cisinname")]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }

        private DateTime? _DSETUPDATE;

        [Display(Name = "dsetupdate")]
        public DateTime? DSETUPDATE
        {
            get { return _DSETUPDATE; }
            set { SetValue(ref _DSETUPDATE, value, "DSETUPDATE"); }
        }


        /// <summary>
        /// A non-nullable int, so a missing requested quantity becomes 0 here, whereas the header's
        /// int? version keeps it as null.
        /// </summary>
        private int _NREQUESTEDQUANTITY;

        [Display(Name = "nrequestedquantity")]
        public int NREQUESTEDQUANTITY
        {
            get { return _NREQUESTEDQUANTITY; }
            set { SetValue(ref _NREQUESTEDQUANTITY, value, "NREQUESTEDQUANTITY"); }
        }
    }
    /// <summary>
    /// Minimal row holding one identifier and one company name; it has no link back to a header
    /// except through the list that contains it.
    /// </summary>
    public class modCompanyDetailsX : modBase<modCompanyDetailsX>
    {
        private string _CDPDID;
        [Display(Name = "cdpdid")]
        public string CDPDID
        {
            get { return _CDPDID; }
            set { SetValue(ref _CDPDID, value, "CDPDID"); }
        }

        private string _CCOMPNAYNAME;
        [Display(Name = "ccompnayname")]
        public string CCOMPNAYNAME
        {
            get { return _CCOMPNAYNAME; }
            set { SetValue(ref _CCOMPNAYNAME, value, "CCOMPNAYNAME"); }
        }
    }

    /// <summary>
    /// Filter object for the letter report; it derives from ReportBase rather than
    /// modBase&lt;T&gt;, yet its setters use the same SetValue(ref field, value, name) call, so
    /// ReportBase must expose a compatible SetValue.
    /// </summary>
    public class DematRejectionParam : ReportBase
    {
        #region ---------- Constructors ----------

        /// <summary>
        /// The empty constructor leaves every field at its default: strings and the byte array
        /// null, both flags false.
        /// </summary>
        public DematRejectionParam()
        { }

        #endregion ------- Constructors ----------

        #region ---------- Private Global Variables ----------

        private string _CDPDID;
        private string _CCOMPNAYNAME;
        private string _CALLEDFROM;
        private bool _IsCalledFromCombine;
        /// <summary>
        /// Raw byte payload exposed through DematRejectionList; this class neither produces nor
        /// reads its contents.
        /// </summary>
        private byte[] _DematRejectionList;

        /// <summary>
        /// The explicit false matches the default a bool field would get anyway, so removing the
        /// initializer changes nothing.
        /// </summary>
        private bool _CHKVALUATION = false;
        /// <summary>
        /// The From and To request and ISIN bounds are plain strings; nothing here checks that they
        /// are non-empty or that From does not exceed To.
        /// </summary>
        private string _CFrDRNNO;
        private string _CFrISINNO;
        private string _CToDRNNO;
        private string _CToISINNO;
        private string _FinancialYear;

        #endregion  ------- Private Global Variables ----------  

        #region ---------- Public Properties ----------

        [Display(Name = "cdpdid")]
        public string CDPDID
        {
            get { return _CDPDID; }
            set { SetValue(ref _CDPDID, value, "CDPDID"); }
        }

        [Display(Name = "ccompnayname")]
        public string CCOMPNAYNAME
        {
            get { return _CCOMPNAYNAME; }
            set { SetValue(ref _CCOMPNAYNAME, value, "CCOMPNAYNAME"); }
        }

        /// <summary>
        /// CALLEDFROM is a free string, and IsCalledFromCombine below is a separate bool; nothing
        /// ties one to the other.
        /// </summary>
        [Display(Name = "calledfrom")]
        public string CALLEDFROM
        {
            get { return _CALLEDFROM; }
            set { SetValue(ref _CALLEDFROM, value, "CALLEDFROM"); }
        }

        /// <summary>
        /// No Display attribute, unlike the first three properties of this class; the same holds
        /// for the remaining properties here.
        /// </summary>
        public bool IsCalledFromCombine
        {
            get { return _IsCalledFromCombine; }
            set { SetValue(ref _IsCalledFromCombine, value, "IsCalledFromCombine"); }
        }

        public Byte[] DematRejectionList
        {
            get { return _DematRejectionList; }
            set { SetValue(ref _DematRejectionList, value, "DematRejectionList"); }
        }

        public String CFrDRNNO
        {
            get { return _CFrDRNNO; }
            set { SetValue(ref _CFrDRNNO, value, "CFrDRNNO"); }
        }

        public String CFrISINNO
        {
            get { return _CFrISINNO; }
            set { SetValue(ref _CFrISINNO, value, "CFrISINNO"); }
        }

        public String CToDRNNO
        {
            get { return _CToDRNNO; }
            set { SetValue(ref _CToDRNNO, value, "CToDRNNO"); }
        }

        public String CToISINNO
        {
            get { return _CToISINNO; }
            set { SetValue(ref _CToISINNO, value, "CToISINNO"); }
        }

        /// <summary>
        /// Backed by _CHKVALUATION, which starts as false.
        /// </summary>
        public bool CHKVALUATION
        {
            get { return _CHKVALUATION; }
            set { SetValue(ref _CHKVALUATION, value, "CHKVALUATION"); }
        }

        /// <summary>
        /// Stored as a string with no format enforced, so any parsing into a year range happens
        /// outside this class.
        /// </summary>
        public string FinancialYear
        {
            get { return _FinancialYear; }
            set { SetValue(ref _FinancialYear, value, "FinancialYear"); }
        }


        #endregion  ------- Public Properties ----------
    }
    /// <summary>
    /// Flat registrar-side row: client and transaction identifiers, serial number, ISIN, quantity,
    /// transaction date, client and registrar details, address and an error description. It has no
    /// child lists.
    /// </summary>
    public class modDematRejectionRTA : modBase<modDematRejectionRTA>
    {
        /// <summary>
        /// The backing field is named _NINDEX while the property is INDEX.
        /// </summary>
        private int _NINDEX;

        /// <summary>
        /// The Display name is "nindex" and the SetValue name is "INDEX", so the attribute label,
        /// the property name and the field name all differ.
        /// </summary>
        [Display(Name = "nindex")]
        public int INDEX
        {
            get { return _NINDEX; }
            set { SetValue(ref _NINDEX, value, "INDEX"); }
        }
        private string _CCLIENTBOID;
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CNSDLDPMTRANSACTIONNO;
        [Display(Name = "cnsdldpmtransactionno")]
        public string CNSDLDPMTRANSACTIONNO
        {
            get { return _CNSDLDPMTRANSACTIONNO; }
            set { SetValue(ref _CNSDLDPMTRANSACTIONNO, value, "CNSDLDPMTRANSACTIONNO"); }
        }

        /// <summary>
        /// The serial number, quantity and firm number in this class are non-nullable ints, so
        /// unset values read as 0 rather than null.
        /// </summary>
        private int _NSERIALNO;
        [Display(Name = "nserialno")]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }
        private string _CISINCODE;
        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private int _NQUANTITY;
        [Display(Name = "nquantity")]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }


        /// <summary>
        /// The transaction date is the only nullable value in this class; it stays null until set.
        /// </summary>
        private DateTime? _DTRANSACTIONDATE;
        [Display(Name = "dtransactiondate")]
        public DateTime? DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        private string _CDPINTERNALREFERENCENO;
        [Display(Name = "cdpinternalreferenceno")]
        public string CDPINTERNALREFERENCENO
        {
            get { return _CDPINTERNALREFERENCENO; }
            set { SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO"); }
        }

        private string _CCLIENTNAME;
        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        private string _CCLIENTSTATUS;
        [Display(Name = "cclientstatus")]
        public string CCLIENTSTATUS
        {
            get { return _CCLIENTSTATUS; }
            set { SetValue(ref _CCLIENTSTATUS, value, "CCLIENTSTATUS"); }
        }

        private string _CRTANAME;
        [Display(Name = "crtaname")]
        public string CRTANAME
        {
            get { return _CRTANAME; }
            set { SetValue(ref _CRTANAME, value, "CRTANAME"); }
        }
        private string _CADDRESS1;
        [Display(Name = "caddress1")]
        public string CADDRESS1
        {
            get { return _CADDRESS1; }
            set { SetValue(ref _CADDRESS1, value, "CADDRESS1"); }
        }
        private string _CADDRESS2;
        [Display(Name = "caddress2")]
        public string CADDRESS2
        {
            get { return _CADDRESS2; }
            set { SetValue(ref _CADDRESS2, value, "CADDRESS2"); }
        }
        private string _CADDRESS3;
        [Display(Name = "caddress3")]
        public string CADDRESS3
        {
            get { return _CADDRESS3; }
            set { SetValue(ref _CADDRESS3, value, "CADDRESS3"); }
        }
        private string _CCITY;
        [Display(Name = "ccity")]
        public string CCITY
        {
            get { return _CCITY; }
            set { SetValue(ref _CCITY, value, "CCITY"); }
        }
        /// <summary>
        /// This row has a CSTATE field, which the letter header lacks; the header instead has
        /// CADDRESS, CMOBILENUMBER and CEMAILADDRESS.
        /// </summary>
        private string _CSTATE;
        [Display(Name = "cstate")]
        public string CSTATE
        {
            get { return _CSTATE; }
            set { SetValue(ref _CSTATE, value, "CSTATE"); }
        }
        private string _CPINCODE;
        [Display(Name = "cpincode")]
        public string CPINCODE
        {
            get { return _CPINCODE; }
            set { SetValue(ref _CPINCODE, value, "CPINCODE"); }
        }
        private string _CISINSHORTNAME;
        [Display(Name = "cisinshortname")]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }
        /// <summary>
        /// CCUSTOMERSTATUS sits alongside CCLIENTSTATUS above; this class keeps both as independent
        /// strings.
        /// </summary>
        private string _CCUSTOMERSTATUS;
        [Display(Name = "ccustomerstatus")]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }
        private int _NFIRMNUMBER;
        [Display(Name = "nfirmnumber")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
        /// <summary>
        /// Holds whatever error text a caller assigns; no property in this class is derived from
        /// it.
        /// </summary>
        private string _CERRORDESCRIPTION;
        [Display(Name = "cerrordescription")]
        public string CERRORDESCRIPTION
        {
            get { return _CERRORDESCRIPTION; }
            set { SetValue(ref _CERRORDESCRIPTION, value, "CERRORDESCRIPTION"); }
        }
        private string _CRTACODE;
        [Display(Name = "crtacode")]
        public string CRTACODE
        {
            get { return _CRTACODE; }
            set { SetValue(ref _CRTACODE, value, "CRTACODE"); }
        }


    }
    /// <summary>
    /// Filter object for the registrar-side report, also built on ReportBase; it holds one flag and
    /// a pair of bounds.
    /// </summary>
    public class DematRejectionRTAParam : ReportBase
    {
        #region ---------- Constructors ----------

        /// <summary>
        /// The empty constructor leaves the flag false and both bounds null.
        /// </summary>
        public DematRejectionRTAParam()
        { }

        #endregion ------- Constructors ----------
        /// <summary>
        /// Defaults to false, so unless a caller sets it the filter carries no request to exclude
        /// rejected entries.
        /// </summary>
        private bool _EXCLUDEREJECTEDEDENTRY;
        public bool EXCLUDEREJECTEDEDENTRY
        {
            get { return _EXCLUDEREJECTEDEDENTRY; }
            set { SetValue(ref _EXCLUDEREJECTEDEDENTRY, value, "EXCLUDEREJECTEDEDENTRY"); }
        }
        /// <summary>
        /// The From and To bounds are strings with no ordering or emptiness check, so a To value
        /// below From is stored as given.
        /// </summary>
        private string _CFROMDRFNUMBER;
        [Display(Name = "cfromdrfnumber")]
        public string CFROMDRFNUMBER
        {
            get { return _CFROMDRFNUMBER; }
            set { SetValue(ref _CFROMDRFNUMBER, value, "CFROMDRFNUMBER"); }
        }
        private string _CTODRFNUMBER;
        [Display(Name = "ctodrfnumber")]
        public string CTODRFNUMBER
        {
            get { return _CTODRFNUMBER; }
            set { SetValue(ref _CTODRFNUMBER, value, "CTODRFNUMBER"); }
        }
    }
}
