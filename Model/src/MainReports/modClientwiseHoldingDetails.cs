/*
 * Describes one client-wise holding record that combines several kinds of data. The client profile
 * covers the BOID, four address lines, the pin code, phone numbers, email, birth date,
 * CITPANNUMBER, holder, nominee and guardian names, branch, family, status and category. The
 * holding covers the ISIN, holding description, quantity, rate, value and balance. The report
 * context covers a file name, an index, a firm number, and as-on and closing dates. Each setter
 * passes its backing field, the new value and the property name as a literal string to SetValue
 * from modBase. Most Display names repeat the property name; FileName, AsOnDate, ClosingDate and
 * BOName carry no Display attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports
{
    public class modClientwiseHoldingDetails : modBase<modClientwiseHoldingDetails>
    {
        /// <summary>
        /// This is a plain string with no Display attribute; nothing in this class sets or checks
        /// it, so it stays null until a caller assigns it.
        /// </summary>
        private string _FileName;
        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, "FileName"); }
        }

        /// <summary>
        /// INDEX and NFIRMNUMBER are ints that default to 0, so a row where they were never set
        /// cannot be told apart from one where they were set to 0.
        /// </summary>
        private int _INDEX;
        [Display(Name = "INDEX")]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        private int _NFIRMNUMBER;
        [Display(Name = "NFIRMNUMBER")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// This is the client identifier. The holding-type classes call the same role CBOID, while
        /// modCategoryWiseHolding also uses CCLIENTBOID, so mapping code must use the right name
        /// for each class.
        /// </summary>
        private string _CCLIENTBOID;
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }


        /// <summary>
        /// The four address lines, CCLIENTPINCODE and the telephone number are separate strings
        /// with no format checks; any joining of them into one address block happens outside this
        /// class.
        /// </summary>
        private string _CCLIENTADDRESS1;
        [Display(Name = "CCLIENTADDRESS1")]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }


        private string _CCLIENTADDRESS2;
        [Display(Name = "CCLIENTADDRESS2")]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }



        private string _CCLIENTADDRESS3;
        [Display(Name = "CCLIENTADDRESS3")]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }


        private string _CCLIENTADDRESS4;
        [Display(Name = "CCLIENTADDRESS4")]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }

        private string _CCLIENTPINCODE;
        [Display(Name = "CCLIENTPINCODE")]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }

        private string _CCLIENTTELEPHONENO;
        [Display(Name = "CCLIENTTELEPHONENO")]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }

        private string _CCLIENTNAME;
        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// Branch and family appear both as names and as codes; the class stores each one
        /// independently and never checks that a name matches its code.
        /// </summary>
        private string _CBRANCHNAME;
        [Display(Name = "CBRANCHNAME")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CFAMILYNAME;
        [Display(Name = "CFAMILYNAME")]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        private string _CBRANCHCODE;
        [Display(Name = "CBRANCHCODE")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CFAMILYCODE;
        [Display(Name = "CFAMILYCODE")]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }


        /// <summary>
        /// CCUSTOMERSTATUS, CUSTOMERSUBSTATUS and CDPSTATUSDESCRIPTION are independent free-text
        /// fields, and no code here derives the description from the status values.
        /// </summary>
        private string _CCUSTOMERSTATUS;
        [Display(Name = "CCUSTOMERSTATUS")]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }

        private string _CUSTOMERSUBSTATUS;
        [Display(Name = "CUSTOMERSUBSTATUS")]
        public string CUSTOMERSUBSTATUS
        {
            get { return _CUSTOMERSUBSTATUS; }
            set { SetValue(ref _CUSTOMERSUBSTATUS, value, "CUSTOMERSUBSTATUS"); }
        }

        private string _CDPSTATUSDESCRIPTION;
        [Display(Name = "CDPSTATUSDESCRIPTION")]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }

        /// <summary>
        /// The second and third holder names sit beside CCLIENTNAME; nothing requires them to be
        /// filled, so either may be null.
        /// </summary>
        private string _CSECONDHOLDERNAME;
        [Display(Name = "CSECONDHOLDERNAME")]
        public string CSECONDHOLDERNAME
        {
            get { return _CSECONDHOLDERNAME; }
            set { SetValue(ref _CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME"); }
        }


        private string _CTHIRDHOLDERNAME;
        [Display(Name = "CTHIRDHOLDERNAME")]
        public string CTHIRDHOLDERNAME
        {
            get { return _CTHIRDHOLDERNAME; }
            set { SetValue(ref _CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME"); }
        }

        private string _CCUSTOMERCATEGORY;
        [Display(Name = "CCUSTOMERCATEGORY")]
        public string CCUSTOMERCATEGORY
        {
            get { return _CCUSTOMERCATEGORY; }
            set { SetValue(ref _CCUSTOMERCATEGORY, value, "CCUSTOMERCATEGORY"); }
        }


        private string _CEMAILADDRESS;
        [Display(Name = "CEMAILADDRESS")]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

        private string _CLDCLIENTCODE;
        [Display(Name = "CLDCLIENTCODE")]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); }
        }

        /// <summary>
        /// This is nullable, so a missing birth date reads as null, whereas the non-nullable
        /// AsOnDate and ClosingDate fall back to DateTime.MinValue when never assigned.
        /// </summary>
        private DateTime? _DDATEOFBIRTH;
        [Display(Name = "DDATEOFBIRTH")]
        public DateTime? DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH"); }
        }

        private string _CITPANNUMBER;
        [Display(Name = "CITPANNUMBER")]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }


        private string _CCLIENTMOBILENO;
        [Display(Name = "CCLIENTMOBILENO")]
        public string CCLIENTMOBILENO
        {
            get { return _CCLIENTMOBILENO; }
            set { SetValue(ref _CCLIENTMOBILENO, value, "CCLIENTMOBILENO"); }
        }

        /// <summary>
        /// This integer code has the same name as the one on modHoldingStatement, and it defaults
        /// to 0 when not set.
        /// </summary>
        private int _NBENACCOUNTTYPE;
        [Display(Name = "NBENACCOUNTTYPE")]
        public int NBENACCOUNTTYPE
        {
            get { return _NBENACCOUNTTYPE; }
            set { SetValue(ref _NBENACCOUNTTYPE, value, "NBENACCOUNTTYPE"); }
        }

        /// <summary>
        /// CISINCODE and ISIN are kept as separate strings. The class never copies one into the
        /// other, so whoever fills the row decides which one carries the identifier.
        /// </summary>
        private string _CISINCODE;
        [Display(Name = "CISINCODE")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _ISIN;
        [Display(Name = "ISIN")]
        public string ISIN
        {
            get { return _ISIN; }
            set { SetValue(ref _ISIN, value, "ISIN"); }
        }

        private string _HOLDINGDES;
        [Display(Name = "HOLDINGDES")]
        public string HOLDINGDES
        {
            get { return _HOLDINGDES; }
            set { SetValue(ref _HOLDINGDES, value, "HOLDINGDES"); }
        }

        /// <summary>
        /// QTY, RATE, VALUE and BAL are doubles set independently. VALUE is not recomputed, so QTY
        /// 100 with RATE 25.5 keeps whatever VALUE was assigned rather than 2550.
        /// </summary>
        private double _QTY;
        [Display(Name = "QTY")]
        public double QTY
        {
            get { return _QTY; }
            set { SetValue(ref _QTY, value, "QTY"); }
        }


        private double _RATE;
        [Display(Name = "RATE")]
        public double RATE
        {
            get { return _RATE; }
            set { SetValue(ref _RATE, value, "RATE"); }
        }


        private double _VALUE;
        [Display(Name = "VALUE")]
        public double VALUE
        {
            get { return _VALUE; }
            set { SetValue(ref _VALUE, value, "VALUE"); }
        }


        private double _BAL;
        [Display(Name = "BAL")]
        public double BAL
        {
            get { return _BAL; }
            set { SetValue(ref _BAL, value, "BAL"); }
        }

        /// <summary>
        /// This has no Display attribute. As a non-nullable DateTime it reads DateTime.MinValue
        /// until assigned, so a check for an unset date must compare against that value, not
        /// against null.
        /// </summary>
        private DateTime _AsOnDate;
        public DateTime AsOnDate
        {
            get { return _AsOnDate; }
            set { SetValue(ref _AsOnDate, value, "AsOnDate"); }
        }

        private DateTime _ClosingDate;
        public DateTime ClosingDate
        {
            get { return _ClosingDate; }
            set { SetValue(ref _ClosingDate, value, "ClosingDate"); }
        }
        /// <summary>
        /// This is separate from CCLIENTNAME and has no Display attribute; nothing here copies one
        /// into the other.
        /// </summary>
        private string _BOName;
        public string BOName
        {
            get { return _BOName; }
            set { SetValue(ref _BOName, value, "BOName"); }
        }

        /// <summary>
        /// Nominee and guardian names come in three tiers: unprefixed, C2nd and C3rd. These
        /// first-tier properties use readable Display names, while the C2nd and C3rd ones keep
        /// labels close to their property names.
        /// </summary>
        private string _CNOMINEENAME;
        [Display(Name = "NomineeName")]
        public string CNOMINEENAME
        {
            get { return _CNOMINEENAME; }
            set { SetValue(ref _CNOMINEENAME, value, "CNOMINEENAME"); }
        }

        private string _CGUARDIANNAME;
        [Display(Name = "GuardianName")]
        public string CGUARDIANNAME
        {
            get { return _CGUARDIANNAME; }
            set { SetValue(ref _CGUARDIANNAME, value, "CGUARDIANNAME"); }
        }


      

        /// <summary>
        /// The second-tier nominee and guardian are independent of the first tier. Any tier may be
        /// null, and nothing requires a guardian to accompany a nominee.
        /// </summary>
        private string _C2ndNOMINEENAME;
        [Display(Name = "C2ndNOMINEENAME")]
        public string C2ndNOMINEENAME
        {
            get { return _C2ndNOMINEENAME; }
            set { SetValue(ref _C2ndNOMINEENAME, value, "C2ndNOMINEENAME"); }
        }

        private string _C2ndGUARDIANNAME;
        [Display(Name = "C2ndGUARDIANNAME")]
        public string C2ndGUARDIANNAME
        {
            get { return _C2ndGUARDIANNAME; }
            set { SetValue(ref _C2ndGUARDIANNAME, value, "C2ndGUARDIANNAME"); }
        }



        /// <summary>
        /// This is the third and last tier. The class holds fixed properties rather than a list, so
        /// a fourth nominee would need a new pair of properties.
        /// </summary>
        private string _C3rdNOMINEENAME;
        [Display(Name = "C3rdNOMINEENAME")]
        public string C3rdNOMINEENAME
        {
            get { return _C3rdNOMINEENAME; }
            set { SetValue(ref _C3rdNOMINEENAME, value, "C3rdNOMINEENAME"); }
        }

        private string _C3rdGUARDIANNAME;
        [Display(Name = "C3ndGUARDIANNAME")]
        public string C3rdGUARDIANNAME
        {
            get { return _C3rdGUARDIANNAME; }
            set { SetValue(ref _C3rdGUARDIANNAME, value, "C3rdGUARDIANNAME"); }
        }
    }
}
