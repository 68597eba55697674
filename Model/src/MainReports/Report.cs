/*
 * Holds the row and criteria models for several reports: GST tax payable, holdings, journal
 * register, voucher codes and profit and loss, plus a small report response. Row classes derive
 * from modBase<T>, where T is the class itself, and criteria classes derive from ReportBase. Every
 * setter hands its backing field by ref to the base SetValue. Most pass a lambda naming the
 * property; one passes a literal name. The Display attributes carry names and groupings that
 * callers can read. Only the profit-and-loss amount setters change a value before storing it, and
 * only the holding row has computed properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports
{
    #region  GSTTaxPayable
    // created Date : 20/10/2017
    public  class modGSTTaxPayable:modBase<modGSTTaxPayable>
    {
        /// <summary>
        /// One row of the tax payable report per client invoice. Every setter goes through SetValue
        /// with a lambda, so the change notification takes its property name from the expression
        /// and stays correct if the property is renamed.
        /// </summary>
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        /// <summary>
        /// CGSTNUMBER and CCLIENTGSTNUMBER are kept as two separate fields. Nothing here copies one
        /// into the other or checks that they agree.
        /// </summary>
        private string _CGSTNUMBER;
        /// <summary>
        /// CCLBRSERVICESTATE and CCORPERSERVICESTATE (declared below) are independent strings.
        /// Neither is derived from the other here.
        /// </summary>
        private string _CCLBRSERVICESTATE;
        /// <summary>
        /// NGSTINVOICENUMBER is a string despite its N prefix. Leading zeros and letters survive,
        /// and any sort on it is textual, so "10" comes before "9".
        /// </summary>
        private string _NGSTINVOICENUMBER;
        private string _CCLIENTGSTNUMBER;
        /// <summary>
        /// The transaction dates are nullable here, unlike the bill summary row. An unset value
        /// reads as null, not DateTime.MinValue, and no check keeps the start on or before the end.
        /// </summary>
        private DateTime? _DSTARTTRANSACTIONDATE;
        private DateTime? _DENDTRANSACTIONDATE;
        /// <summary>
        /// The amounts are binary doubles, so totals built from them can carry rounding error. For
        /// example, 0.1 + 0.2 gives 0.30000000000000004 rather than 0.3.
        /// </summary>
        private double? _NBILLVALUE;
        /// <summary>
        /// Each of the four percent fields has a matching value field below. The class never
        /// computes a value from NBILLVALUE and a percent, so a row can hold a percent of 9 with a
        /// null value, or a value that does not equal bill value times percent over 100.
        /// </summary>
        private double? _NCGSTPERCENT;
        private double? _NSGSTPERCENT;
        private double? _NUGSTPERCENT;
        private double? _NIGSTPERCENT;
        private double? _NCGSTVALUE;
        private double? _NSGSTVALUE;
        private double? _NUGSTVALUE;
        private double? _NIGSTVALUE;
        private string _CCORPERSERVICESTATE;
        private string _CBRANCHCODE;
        private string _CITPANNUMBER;
        /// <summary>
        /// NTAXABLEAMT and NNONTAXABLEAMT are set on their own. Nothing checks that they add up to
        /// NBILLVALUE.
        /// </summary>
        private double? _NTAXABLEAMT;
        private double? _NNONTAXABLEAMT;

       
        /// <summary>
        /// No property of this class carries a Display attribute, unlike the holding and journal
        /// rows below.
        /// </summary>
        public string CITPANNUMBER
        {
            get
            {
                return _CITPANNUMBER;
            }
            set
            {
                // The ref field and the lambda form a pair that names this property. When copying
                // this block for a new property, change both, or the new setter will write one
                // field while naming another property.
                SetValue(ref _CITPANNUMBER, value, () => this.CITPANNUMBER);
            }
        }
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }
            set
            {
                SetValue(ref _CCLIENTBOID, value, () => this.CCLIENTBOID);
            }
        }
        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }
            set
            {
                SetValue(ref _CCLIENTNAME, value, () => this.CCLIENTNAME);
            }
        }
        public string CGSTNUMBER
        {
            get
            {
                return _CGSTNUMBER;
            }
            set
            {
                SetValue(ref _CGSTNUMBER, value, () => this.CGSTNUMBER);
            }
        }
        public string CCLBRSERVICESTATE
        {
            get
            {
                return _CCLBRSERVICESTATE;
            }
            set
            {
                SetValue(ref _CCLBRSERVICESTATE, value, () => this.CCLBRSERVICESTATE);
            }
        }
        public string NGSTINVOICENUMBER
        {
            get
            {
                return _NGSTINVOICENUMBER;
            }
            set
            {
                SetValue(ref _NGSTINVOICENUMBER, value, () => this.NGSTINVOICENUMBER);
            }
        }
        public string CCLIENTGSTNUMBER
        {
            get
            {
                return _CCLIENTGSTNUMBER;
            }
            set
            {
                SetValue(ref _CCLIENTGSTNUMBER, value, () => this.CCLIENTGSTNUMBER);
            }
        }
        /// <summary>
        /// A start date can be set later than the end date. This class accepts that without
        /// complaint.
        /// </summary>
        public DateTime? DSTARTTRANSACTIONDATE
        {
            get
            {
                return _DSTARTTRANSACTIONDATE;
            }
            set
            {
                SetValue(ref _DSTARTTRANSACTIONDATE, value, () => this.DSTARTTRANSACTIONDATE);
            }
        }
        public DateTime? DENDTRANSACTIONDATE
        {
            get
            {
                return _DENDTRANSACTIONDATE;
            }
            set
            {
                SetValue(ref _DENDTRANSACTIONDATE, value, () => this.DENDTRANSACTIONDATE);
            }
        }
        public double? NBILLVALUE
        {
            get
            {
                return _NBILLVALUE;
            }
            set
            {
                SetValue(ref _NBILLVALUE, value, () => this.NBILLVALUE);
            }
        }
        /// <summary>
        /// The percent fields take any double, including negatives or values above 100. No range is
        /// enforced here.
        /// </summary>
        public double? NCGSTPERCENT
        {
            get
            {
                return _NCGSTPERCENT;
            }
            set
            {
                SetValue(ref _NCGSTPERCENT, value, () => this.NCGSTPERCENT);
            }
        }
        public double? NSGSTPERCENT
        {
            get
            {
                return _NSGSTPERCENT;
            }
            set
            {
                SetValue(ref _NSGSTPERCENT, value, () => this.NSGSTPERCENT);
            }
        }
        public double? NUGSTPERCENT
        {
            get
            {
                return _NUGSTPERCENT;
            }
            set
            {
                SetValue(ref _NUGSTPERCENT, value, () => this.NUGSTPERCENT);
            }
        }
        public double? NIGSTPERCENT
        {
            get
            {
                return _NIGSTPERCENT;
            }
            set
            {
                SetValue(ref _NIGSTPERCENT, value, () => this.NIGSTPERCENT);
            }
        }
        public double? NCGSTVALUE
        {
            get
            {
                return _NCGSTVALUE;
            }
            set
            {
                SetValue(ref _NCGSTVALUE, value, () => this.NCGSTVALUE);
            }
        }
        public double? NSGSTVALUE
        {
            get
            {
                return _NSGSTVALUE;
            }
            set
            {
                SetValue(ref _NSGSTVALUE, value, () => this.NSGSTVALUE);
            }
        }
        public double? NUGSTVALUE
        {
            get
            {
                return _NUGSTVALUE;
            }
            set
            {
                SetValue(ref _NUGSTVALUE, value, () => this.NUGSTVALUE);
            }
        }
        public double? NIGSTVALUE
        {
            get
            {
                return _NIGSTVALUE;
            }
            set
            {
                SetValue(ref _NIGSTVALUE, value, () => this.NIGSTVALUE);
            }
        }
        /// <summary>
        /// This is the second service-state string. It is independent of CCLBRSERVICESTATE above.
        /// </summary>
        public string CCORPERSERVICESTATE
        {
            get
            {
                return _CCORPERSERVICESTATE;
            }
            set
            {
                SetValue(ref _CCORPERSERVICESTATE, value, () => this.CCORPERSERVICESTATE);
            }
        }
        /// <summary>
        /// CBRANCHCODE may be null here. Unlike the holding row, no computed property of this class
        /// reads it, so a null cannot cause a throw in this class.
        /// </summary>
        public string CBRANCHCODE
        {
            get
            {
                return _CBRANCHCODE;
            }
            set
            {
                SetValue(ref _CBRANCHCODE, value, () => this.CBRANCHCODE);
            }
        }
        /// <summary>
        /// The taxable amount setter stores whatever it is given, including 0. Unlike the
        /// profit-and-loss amounts, zero is not blanked.
        /// </summary>
        public double? NTAXABLEAMT
        {
            get
            {
                return _NTAXABLEAMT;
            }
            set
            {
                SetValue(ref _NTAXABLEAMT, value, () => this.NTAXABLEAMT);
            }
        }
        public double? NNONTAXABLEAMT
        {
            get
            {
                return _NNONTAXABLEAMT;
            }
            set
            {
                SetValue(ref _NNONTAXABLEAMT, value, () => this.NNONTAXABLEAMT);
            }
        }


   

   

    }

    #region Criteria
    /// <summary>
    /// Adds no members of its own. The report's filter fields all come from ReportBase.
    /// </summary>
    public class modGSTTaxPayableParam :ReportBase
    {

    }
    #endregion
    #endregion


    #region Holding-X
    //Created Date : 20-OCT-2017
    public class modHoldingXReport : modBase<modHoldingXReport>
    {
        /// <summary>
        /// One row of the holding report, covering client, holder, nominee and ISIN details.
        /// </summary>
        private string _FileName;
        /// <summary>
        /// FileName is the only property of the holding row without a Display attribute.
        /// </summary>
        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, () => this.FileName); }
        }

        /// <summary>
        /// Reads CBRANCHCODE and CBRANCHNAME with Trim(). If either one is null, this getter throws
        /// a NullReferenceException, so both must be set before the row is bound. For example, "01
        /// " and " Main" give "01-Main".
        /// </summary>
        public string CBRANCHNAMECODE { get { return CBRANCHCODE.Trim() + "-" + CBRANCHNAME.Trim(); } }
        /// <summary>
        /// The same rule applies here: CFAMILYCODE and CFAMILYNAME must both be non-null. This
        /// property and the one above have no setter, so no notification is raised when their
        /// source fields change.
        /// </summary>
        public string CFAMILYNAMECODE { get { return CFAMILYCODE.Trim() + "-" + CFAMILYNAME.Trim(); } }

        /// <summary>
        /// INDEX defaults to 0 and nothing in this class assigns it. Any row numbering has to be
        /// set by whoever fills the rows.
        /// </summary>
        private Int32 _INDEX;
        [Display(Name = "INDEX")]
        public Int32 INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, () => this.INDEX); }
        }

        /// <summary>
        /// NFIRMNUMBER is a plain Int32, so an unset value reads as 0 and cannot be told apart from
        /// a real 0.
        /// </summary>
        private Int32 _NFIRMNUMBER;
        [Display(Name = "NFIRMNUMBER")]
        public Int32 NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, () => this.NFIRMNUMBER); }
        }

        private string _CCLIENTBOID;
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, () => this.CCLIENTBOID); }
        }

        /// <summary>
        /// The four address lines are stored separately. No property here joins them into one
        /// block.
        /// </summary>
        private string _CCLIENTADDRESS1;
        [Display(Name = "CCLIENTADDRESS1")]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, () => this.CCLIENTADDRESS1); }
        }

        private string _CCLIENTADDRESS2;
        [Display(Name = "CCLIENTADDRESS2")]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, () => this.CCLIENTADDRESS2); }
        }

        private string _CCLIENTADDRESS3;
        [Display(Name = "CCLIENTADDRESS3")]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, () => this.CCLIENTADDRESS3); }
        }

        private string _CCLIENTADDRESS4;
        [Display(Name = "CCLIENTADDRESS4")]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, () => this.CCLIENTADDRESS4); }
        }

        /// <summary>
        /// The PIN code is a string, so leading zeros are kept. For example, "011001" is not
        /// shortened to 11001.
        /// </summary>
        private string _CCLIENTPINCODE;
        [Display(Name = "CCLIENTPINCODE")]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, () => this.CCLIENTPINCODE); }
        }

        /// <summary>
        /// The telephone and mobile numbers (CCLIENTMOBILENO, below) are plain strings with no
        /// format check.
        /// </summary>
        private string _CCLIENTTELEPHONENO;
        [Display(Name = "CCLIENTTELEPHONENO")]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, () => this.CCLIENTTELEPHONENO); }
        }

        private string _CCLIENTNAME;
        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, () => this.CCLIENTNAME); }
        }

        /// <summary>
        /// CBRANCHNAME feeds CBRANCHNAMECODE. Where the name is unknown, setting it to "" rather
        /// than null lets the combined label build. For example, code "01" with name "" gives
        /// "01-".
        /// </summary>
        private string _CBRANCHNAME;
        [Display(Name = "CBRANCHNAME")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, () => this.CBRANCHNAME); }
        }

        private string _CFAMILYNAME;
        [Display(Name = "CFAMILYNAME")]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, () => this.CFAMILYNAME); }
        }

        /// <summary>
        /// CBRANCHCODE is the other half of CBRANCHNAMECODE. With an empty code, "" and "Main" give
        /// "-Main".
        /// </summary>
        private string _CBRANCHCODE;
        [Display(Name = "CBRANCHCODE")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, () => this.CBRANCHCODE); }
        }

        /// <summary>
        /// CFAMILYCODE pairs with CFAMILYNAME in CFAMILYNAMECODE. Both halves are trimmed there, so
        /// "F1 " and "Smith" give "F1-Smith".
        /// </summary>
        private string _CFAMILYCODE;
        [Display(Name = "CFAMILYCODE")]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, () => this.CFAMILYCODE); }
        }

        /// <summary>
        /// CCUSTOMERSTATUS, CUSTOMERSUBSTATUS and CDPSTATUSDESCRIPTION are free strings. No set of
        /// allowed values is enforced here.
        /// </summary>
        private string _CCUSTOMERSTATUS;
        [Display(Name = "CCUSTOMERSTATUS")]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, () => this.CCUSTOMERSTATUS); }
        }

        private string _CUSTOMERSUBSTATUS;
        [Display(Name = "CUSTOMERSUBSTATUS")]
        public string CUSTOMERSUBSTATUS
        {
            get { return _CUSTOMERSUBSTATUS; }
            set { SetValue(ref _CUSTOMERSUBSTATUS, value, () => this.CUSTOMERSUBSTATUS); }
        }

        private string _CDPSTATUSDESCRIPTION;
        [Display(Name = "CDPSTATUSDESCRIPTION")]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, () => this.CDPSTATUSDESCRIPTION); }
        }

        /// <summary>
        /// The second and third holder names are not read by any computed property, so leaving them
        /// null is harmless within this class.
        /// </summary>
        private string _CSECONDHOLDERNAME;
        [Display(Name = "CSECONDHOLDERNAME")]
        public string CSECONDHOLDERNAME
        {
            get { return _CSECONDHOLDERNAME; }
            set { SetValue(ref _CSECONDHOLDERNAME, value, () => this.CSECONDHOLDERNAME); }
        }

        private string _CTHIRDHOLDERNAME;
        [Display(Name = "CTHIRDHOLDERNAME")]
        public string CTHIRDHOLDERNAME
        {
            get { return _CTHIRDHOLDERNAME; }
            set { SetValue(ref _CTHIRDHOLDERNAME, value, () => this.CTHIRDHOLDERNAME); }
        }

        private string _CCUSTOMERCATEGORY;
        [Display(Name = "CCUSTOMERCATEGORY")]
        public string CCUSTOMERCATEGORY
        {
            get { return _CCUSTOMERCATEGORY; }
            set { SetValue(ref _CCUSTOMERCATEGORY, value, () => this.CCUSTOMERCATEGORY); }
        }

        /// <summary>
        /// The email address is stored as given, with no format check.
        /// </summary>
        private string _CEMAILADDRESS;
        [Display(Name = "CEMAILADDRESS")]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, () => this.CEMAILADDRESS); }
        }

        private string _CLDCLIENTCODE;
        [Display(Name = "CLDCLIENTCODE")]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, () => this.CLDCLIENTCODE); }
        }

        /// <summary>
        /// The date of birth is nullable, unlike the holding and closing dates below. A missing
        /// birth date reads as null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _DDATEOFBIRTH;
        [Display(Name = "DDATEOFBIRTH")]
        public DateTime? DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, () => this.DDATEOFBIRTH); }
        }

        private string _CITPANNUMBER;
        [Display(Name = "CITPANNUMBER")]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, () => this.CITPANNUMBER); }
        }

        private string _CCLIENTMOBILENO;
        [Display(Name = "CCLIENTMOBILENO")]
        public string CCLIENTMOBILENO
        {
            get { return _CCLIENTMOBILENO; }
            set { SetValue(ref _CCLIENTMOBILENO, value, () => this.CCLIENTMOBILENO); }
        }
        
        /// <summary>
        /// NBENACCOUNTTYPE is a raw integer. No mapping from number to meaning is kept in this
        /// class.
        /// </summary>
        private Int32 _NBENACCOUNTTYPE;
        [Display(Name = "NBENACCOUNTTYPE")]
        public Int32 NBENACCOUNTTYPE
        {
            get { return _NBENACCOUNTTYPE; }
            set { SetValue(ref _NBENACCOUNTTYPE, value, () => this.NBENACCOUNTTYPE); }
        }

        /// <summary>
        /// CISINCODE and ISIN (below) are separate fields. Nothing here keeps them equal.
        /// </summary>
        private string _CISINCODE;
        [Display(Name = "CISINCODE")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, () => this.CISINCODE); }
        }

        private string _ISIN;
        [Display(Name = "ISIN")]
        public string ISIN
        {
            get { return _ISIN; }
            set { SetValue(ref _ISIN, value, () => this.ISIN); }
        }

        private string _HOLDINGDES;
        [Display(Name = "HOLDINGDES")]
        public string HOLDINGDES
        {
            get { return _HOLDINGDES; }
            set { SetValue(ref _HOLDINGDES, value, () => this.HOLDINGDES); }
        }

        /// <summary>
        /// QTY, RATE and VALUE are plain doubles, so a missing amount shows as 0 and not as blank.
        /// </summary>
        private double _QTY;
        [Display(Name = "QTY")]
        public double QTY
        {
            get { return _QTY; }
            set { SetValue(ref _QTY, value, () => this.QTY); }
        }

        /// <summary>
        /// RATE and VALUE are stored as given. VALUE is not computed from QTY times RATE here, so
        /// QTY 10 and RATE 25.5 leave VALUE at whatever was set, not 255.
        /// </summary>
        private double _RATE;
        [Display(Name = "RATE")]
        public double RATE
        {
            get { return _RATE; }
            set { SetValue(ref _RATE, value, () => this.RATE); }
        }

        private double _VALUE;
        [Display(Name = "VALUE")]
        public double VALUE
        {
            get { return _VALUE; }
            set { SetValue(ref _VALUE, value, () => this.VALUE); }
        }

        /// <summary>
        /// BAL is independent of QTY and VALUE. The class does no reconciliation between them.
        /// </summary>
        private double _BAL;
        [Display(Name = "BAL")]
        public double BAL
        {
            get { return _BAL; }
            set { SetValue(ref _BAL, value, () => this.BAL); }
        }

        /// <summary>
        /// This is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _DHOLDINGDATE;
        /// <summary>
        /// AutoGenerateField = false keeps this date out of grids that build their columns from the
        /// Display attributes, but code can still read it.
        /// </summary>
        [Display(Name = "DHOLDINGDATE", AutoGenerateField = false)]
        public DateTime DHOLDINGDATE
        {
            get { return _DHOLDINGDATE; }
            set { SetValue(ref _DHOLDINGDATE, value, () => this.DHOLDINGDATE); }
        }

        /// <summary>
        /// No check keeps DCLOSINGDATE on or after DHOLDINGDATE. Both start at DateTime.MinValue
        /// until set.
        /// </summary>
        private DateTime _DCLOSINGDATE;
        [Display(Name = "DCLOSINGDATE", AutoGenerateField = false)]
        public DateTime DCLOSINGDATE
        {
            get { return _DCLOSINGDATE; }
            set { SetValue(ref _DCLOSINGDATE, value, () => this.DCLOSINGDATE); }
        }

        private string _CNOMINEENAME;
        /// <summary>
        /// The Display name "NomineeName" differs from the property name CNOMINEENAME. Anything
        /// that reads Display names sees "NomineeName".
        /// </summary>
        [Display(Name = "NomineeName")]
        public string CNOMINEENAME
        {
            get { return _CNOMINEENAME; }
            set { SetValue(ref _CNOMINEENAME, value, () => this.CNOMINEENAME); }
        }

        private string _CGUARDIANNAME;
        /// <summary>
        /// CGUARDIANNAME likewise shows as "GuardianName" through its Display attribute.
        /// </summary>
        [Display(Name = "GuardianName")]
        public string CGUARDIANNAME
        {
            get { return _CGUARDIANNAME; }
            set { SetValue(ref _CGUARDIANNAME, value, () => this.CGUARDIANNAME); }
        }

        /// <summary>
        /// There are up to three nominee and guardian pairs, each set on its own. A second guardian
        /// can be filled with no second nominee, and nothing here objects.
        /// </summary>
        private string _C2ndNOMINEENAME;
        [Display(Name = "C2ndNOMINEENAME")]
        public string C2ndNOMINEENAME
        {
            get { return _C2ndNOMINEENAME; }
            set { SetValue(ref _C2ndNOMINEENAME, value, () => this.C2ndNOMINEENAME); }
        }

        private string _C2ndGUARDIANNAME;
        [Display(Name = "C2ndGUARDIANNAME")]
        public string C2ndGUARDIANNAME
        {
            get { return _C2ndGUARDIANNAME; }
            set { SetValue(ref _C2ndGUARDIANNAME, value, () => this.C2ndGUARDIANNAME); }
        }

        private string _C3rdNOMINEENAME;
        [Display(Name = "C3rdNOMINEENAME")]
        public string C3rdNOMINEENAME
        {
            get { return _C3rdNOMINEENAME; }
            set { SetValue(ref _C3rdNOMINEENAME, value, () => this.C3rdNOMINEENAME); }
        }

        private string _C3rdGUARDIANNAME;
        [Display(Name = "C3ndGUARDIANNAME")]
        public string C3rdGUARDIANNAME
        {
            get { return _C3rdGUARDIANNAME; }
            set { SetValue(ref _C3rdGUARDIANNAME, value, () => this.C3rdGUARDIANNAME); }
        }

    }
    #endregion

    #region RPT: Journal
    // created Date : 21/10/2017

    public class ReportResponse : modBase<ReportResponse>
    {
        /// <summary>
        /// The field is declared int and the property Int32. These are the same type.
        /// </summary>
        private int _INDEX;
        /// <summary>
        /// INDEX defaults to 0 until a caller sets it.
        /// </summary>
        [Display(Name = "INDEX")]
        public Int32 INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, () => this.INDEX); }
        }

        private string _FileName;
        [Display(Name = "CCLIENTBOID")]
        public string FileName
        {
            get { return _FileName; }
            // The notification uses the literal name "CCLIENTBOID", not "FileName", and the
            // Display name above is the same. Listeners that watch "FileName" by name are not told
            // of changes, so keep these two names in step with whatever binds to them.
            set { SetValue(ref _FileName, value, "CCLIENTBOID"); }
        }
    }
    #endregion

    #region Journal Register
    //Created Date : 23/10/2017
    public class modJournalRegister : modBase<modJournalRegister>
    {
        /// <summary>
        /// One posting line of the journal register. NDRAMT and NCRAMT are nullable, so a line can
        /// carry only one side with the other left null.
        /// </summary>
        private DateTime? _DJDATE;
        /// <summary>
        /// CVOUCHER and CACCOUNT are strings, so codes with leading zeros or letters keep their
        /// exact form.
        /// </summary>
        private string _CVOUCHER;
        private string _CACCOUNT;
        private string _CACCNAME;
        /// <summary>
        /// CDC is free text. No set of values is enforced, and nothing ties it to which amount is
        /// filled.
        /// </summary>
        private string _CDC;
        /// <summary>
        /// Nothing prevents both NDRAMT and NCRAMT being set on one line. Unlike the
        /// profit-and-loss amounts, a 0 here is stored as 0 and not blanked to null.
        /// </summary>
        private double? _NDRAMT;
        private double? _NCRAMT;
        private string _CDESC;
        private string _CMAKER;
        /// <summary>
        /// CIPADDRESS is a plain string with no format check.
        /// </summary>
        private string _CIPADDRESS;

        /// <summary>
        /// DJDATE is nullable, so a line with no date reads as null.
        /// </summary>
        [Display(Name = "djdate")]
        public DateTime? DJDATE
        {
            get { return _DJDATE; }
            set { SetValue(ref _DJDATE, value, () => this.DJDATE); }
        }

        [Display(Name = "cvoucher")]
        public string CVOUCHER
        {
            get { return _CVOUCHER; }
            set { SetValue(ref _CVOUCHER, value, () => this.CVOUCHER); }
        }

        [Display(Name = "caccount")]
        public string CACCOUNT
        {
            get { return _CACCOUNT; }
            set { SetValue(ref _CACCOUNT, value, () => this.CACCOUNT); }
        }

        [Display(Name = "caccname")]
        public string CACCNAME
        {
            get { return _CACCNAME; }
            set { SetValue(ref _CACCNAME, value, () => this.CACCNAME); }
        }

        [Display(Name = "cdc")]
        public string CDC
        {
            get { return _CDC; }
            set { SetValue(ref _CDC, value, () => this.CDC); }
        }

        /// <summary>
        /// The setter stores the value unchanged, so a debit of 0 reads back as 0, not null.
        /// </summary>
        [Display(Name = "ndramt")]
        public double? NDRAMT
        {
            get { return _NDRAMT; }
            set { SetValue(ref _NDRAMT, value, () => this.NDRAMT); }
        }

        [Display(Name = "ncramt")]
        public double? NCRAMT
        {
            get { return _NCRAMT; }
            set { SetValue(ref _NCRAMT, value, () => this.NCRAMT); }
        }

        [Display(Name = "cdesc")]
        public string CDESC
        {
            get { return _CDESC; }
            set { SetValue(ref _CDESC, value, () => this.CDESC); }
        }

        /// <summary>
        /// CMAKER and CIPADDRESS have no Display attribute. Any column generation driven by Display
        /// names treats them differently from the fields above.
        /// </summary>
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, () => this.CMAKER); }
        }

        public string CIPADDRESS
        {
            get { return _CIPADDRESS; }
            set { SetValue(ref _CIPADDRESS, value, () => this.CIPADDRESS); }
        }


    }
    #endregion

    #region Report Criteria : JOURNAL REGISTER
    // Created Date : 23-OCT-2017
    public class modJournalRegisterCriteria : ReportBase
    {

        /// <summary>
        /// Holds the filter for the journal register: a date range, a branch, a voucher code range,
        /// a sort order and a filter flag. The code shown here does not check that a from value
        /// comes before its to value, so ordering is left to the caller.
        /// </summary>
        private DateTime? _DFROMJVDATE;
        /// <summary>
        /// Either end of the date range may be null. Whatever reads these criteria decides whether
        /// a null end means open-ended.
        /// </summary>
        private DateTime? _DTOJVDATE;
        private string _CBRANCHCODE;
        /// <summary>
        /// The voucher codes are strings, so any range test on them is textual. For example, "JV10"
        /// sorts between "JV1" and "JV2".
        /// </summary>
        private string _CFROMJVCODE;
        private string _CTOJVCODE;
        /// <summary>
        /// NSORTORDER and NJVFILTER are plain ints, so an unset value is 0 and not null.
        /// </summary>
        private int _NSORTORDER;
        /// <summary>
        /// NJVFILTER, like NSORTORDER, takes any int. No range is checked.
        /// </summary>
        private int _NJVFILTER;
        
        [Display(Name = "dfromjvdate")]
        public DateTime? DFROMJVDATE
        {
            get { return _DFROMJVDATE; }
            set { SetValue(ref _DFROMJVDATE, value, () => this.DFROMJVDATE); }
        }

        [Display(Name = "dtojvdate")]
        public DateTime? DTOJVDATE
        {
            get { return _DTOJVDATE; }
            set { SetValue(ref _DTOJVDATE, value, () => this.DTOJVDATE); }
        }

        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, () => this.CBRANCHCODE); }
        }

        [Display(Name = "cfromjvcode")]
        public string CFROMJVCODE
        {
            get { return _CFROMJVCODE; }
            set { SetValue(ref _CFROMJVCODE, value, () => this.CFROMJVCODE); }
        }

        [Display(Name = "ctojvcode")]
        public string CTOJVCODE
        {
            get { return _CTOJVCODE; }
            set { SetValue(ref _CTOJVCODE, value, () => this.CTOJVCODE); }
        }

        /// <summary>
        /// NSORTORDER accepts any int, including negatives. Its meaning is not defined in this
        /// class.
        /// </summary>
        [Display(Name = "nsortorder")]
        public int NSORTORDER
        {
            get { return _NSORTORDER; }
            set { SetValue(ref _NSORTORDER, value, () => this.NSORTORDER); }
        }

        /// <summary>
        /// NJVFILTER is the only property of the criteria class without a Display attribute.
        /// </summary>
        public int NJVFILTER
        {
            get { return _NJVFILTER; }
            set { SetValue(ref _NJVFILTER, value, () => this.NJVFILTER); }
        }

       

    }
    #endregion

    #region JVCODE
    // Created Date : 23/10/2017
    public class modJVCode : modBase<modJVCode>
    {
        /// <summary>
        /// A single voucher code entry.
        /// </summary>
        private string _JVCode;
        /// <summary>
        /// JVCode holds one code as given. Empty or null codes are not rejected.
        /// </summary>
        public string JVCode
        {
            get { return _JVCode; }
            set { SetValue(ref _JVCode, value, () => this.JVCode); }
        }
    }

    #endregion

    #region REPORT: ProfitLoss
    // Created Date : 22/10/2017
    public class modProfitLoss : modBase<modProfitLoss>
    {
        /// <summary>
        /// One line of the profit-and-loss layout, with an expense account on the left and an
        /// income account on the right. The two halves are independent, so either side may be empty
        /// on a given row.
        /// </summary>
        private string _cExpencesCode;
        /// <summary>
        /// Each side's code, name and amount are set separately. A row with an expense code but a
        /// null expense amount is allowed.
        /// </summary>
        private string _cExpencesName;
        private double? _nExpencesAmt;
        private string _cIncomeCode;
        private string _cIncomeName;
        private double? _nIncomeAmt;

        /// <summary>
        /// Both sides use the Display name "A/c Code". Only GroupName, EXPENCES or INCOME, tells
        /// the two columns apart, and the same holds for "Account Name" and "Amount".
        /// </summary>
        [Display(Name = "A/c Code", GroupName = "EXPENCES")]
        public string cExpencesCode
        {
            get
            {
                return _cExpencesCode;
            }
            set
            {
                SetValue(ref _cExpencesCode, value, () => this.cExpencesCode);
            }
        }
        [Display(Name = "Account Name", GroupName = "EXPENCES")]
        public string cExpencesName
        {
            get
            {
                return _cExpencesName;
            }
            set
            {
                SetValue(ref _cExpencesName, value, () => this.cExpencesName);
            }
        }
        /// <summary>
        /// The format "{0:0.00}" shows two decimals, so 1234.5 displays as "1234.50".
        /// Editable(false) marks the amount as read-only for editors that honour the attribute.
        /// </summary>
        [DisplayFormat(DataFormatString = "{0:0.00}", ConvertEmptyStringToNull = true)]
        [Display(Name = "Amount", GroupName = "EXPENCES")]
        [Editable(false)]
        public double? nExpencesAmt
        {
            get
            {
                // This returns null both when nothing was set and when 0 was set, since the setter
                // turns 0 into null.
                return _nExpencesAmt;
            }
            set
            {
                // A value of 0 is stored as null so the cell shows blank instead of "0.00". A null
                // input fails the == 0 test and stays null. Any other value, including negatives
                // such as -3, is kept. A caller that sets 0 therefore reads back null, so use
                // HasValue checks rather than comparing to 0 when totalling.
                double? nExpencesAmt = value;
                // The lifted comparison also treats -0.0 as equal to 0, so it too becomes null. A
                // tiny value such as 1e-9 is kept, and under the "{0:0.00}" format it displays as
                // 0.00 rather than blank.
                if (nExpencesAmt == 0) value = null;
                // SetValue receives the value after the zero test, so the stored field never holds
                // 0.
                SetValue(ref _nExpencesAmt, value, () => this.nExpencesAmt);
            }
        }
        /// <summary>
        /// The income code mirrors the expense code. The two sides of a row are not matched or
        /// checked against each other.
        /// </summary>
        [Display(Name = "A/c Code", GroupName = "INCOME")]
        public string cIncomeCode
        {
            get
            {
                return _cIncomeCode;
            }
            set
            {
                SetValue(ref _cIncomeCode, value, () => this.cIncomeCode);
            }
        }
        [Display(Name = "Account Name", GroupName = "INCOME")]
        public string cIncomeName
        {
            get
            {
                return _cIncomeName;
            }
            set
            {
                SetValue(ref _cIncomeName, value, () => this.cIncomeName);
            }
        }
        /// <summary>
        /// This follows the same format and read-only rule as nExpencesAmt.
        /// </summary>
        [DisplayFormat(DataFormatString = "{0:0.00}", ConvertEmptyStringToNull = true)]
        [Display(Name = "Amount", GroupName = "INCOME")]
        [Editable(false)]
        public double? nIncomeAmt
        {
            get
            {
                return _nIncomeAmt;
            }
            set
            {
                // Zero is blanked to null here as well, the same as for expenses. 0 is stored as
                // null and 250 is stored as 250.
                double? nIncomeAmt = value;
                // The local copy is used only for the test. The reassigned value is what gets
                // stored, so setting 0 stores null and 250 stores 250.
                if (nIncomeAmt == 0) value = null;
                // After this call, the income field never holds exactly 0. Totals over the income
                // column should skip nulls rather than test for zero.
                SetValue(ref _nIncomeAmt, value, () => this.nIncomeAmt);
            }
        }
    }


    #region Criteria
    /// <summary>
    /// Adds no members. All of the profit-and-loss filter fields come from ReportBase.
    /// </summary>
    public class ProfitLossParam : ReportBase
    {
    }
    #endregion
    #endregion
}
