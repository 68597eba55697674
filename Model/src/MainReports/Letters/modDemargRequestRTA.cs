/*
 * Holds the data for a dematerialisation request letter in two property-bag classes.
 * modDematRequestRTA carries one row of letter content: the RTA's code, name and address; company
 * and ISIN code; DRF numbers and quantities; up to three holders with PAN; and the client's
 * address, contact, bank and tax details. DematRequestRTAParam carries the report choices: a
 * from/to DRF number range, file name, letter type, print flags, financial year and footer text.
 * Every setter in both classes calls the inherited SetValue with the property's own name as a
 * string literal. Neither class computes anything from its fields; the only derived value is the
 * footer's default text.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Model.Settings;
using System;


namespace Model.MainReports.Letters
{        
    /// <summary>
    /// The generic base is given this class itself as its type argument. Until set, strings stay
    /// null, ints stay 0 and the two DateTime properties stay DateTime.MinValue, so an unfilled row
    /// shows those defaults rather than empty text or today's date.
    /// </summary>
    public class modDematRequestRTA : modBase<modDematRequestRTA> {
        
        /// <summary>
        /// Backs the INDEX property. No member is named NINDEX; only the Display name "nindex"
        /// keeps the prefixed form.
        /// </summary>
        private int _NINDEX;
        /// <summary>
        /// This is a long while INDEX is an int, so ROWINDEX can hold values above int.MaxValue
        /// (2,147,483,647) where INDEX cannot.
        /// </summary>
        private long _ROWINDEX;
        /// <summary>
        /// Each Display name in this class is its property name in lower case, except the one on
        /// CINTERNALDOCUMENTID. Any lookup by display name must use these lowercase strings.
        /// </summary>
        [Display(Name = "nindex")]
        public int INDEX {
            get { return _NINDEX; }
            // The literal "INDEX" passed to SetValue must match the property name. Renaming the
            // property without this string leaves the two out of step, and the same holds for
            // every setter below.
            set { SetValue(ref _NINDEX, value, "INDEX"); }
        }
        [Display(Name = "rowindex")]
        public long ROWINDEX {
            get { return _ROWINDEX; }
            set { SetValue(ref _ROWINDEX, value, "ROWINDEX"); }
        }
        private string _CRTACODE;
        [Display(Name = "crtacode")]
        public string CRTACODE {
            get { return _CRTACODE; }
            set { SetValue(ref _CRTACODE, value, "CRTACODE"); }
        }
        private string _CCONTACTPERSON;
        [Display(Name = "ccontactperson")]
        public string CCONTACTPERSON {
            get { return _CCONTACTPERSON; }
            set { SetValue(ref _CCONTACTPERSON, value, "CCONTACTPERSON"); }
        }
        private string _CRTANAME;
        [Display(Name = "crtaname")]
        public string CRTANAME {
            get { return _CRTANAME; }
            set { SetValue(ref _CRTANAME, value, "CRTANAME"); }
        }
        /// <summary>
        /// CADDRESS1 to CADDRESS3 are set independently of each other and of CADDRESS further down.
        /// Nothing here joins the lines or checks that any of them is filled.
        /// </summary>
        private string _CADDRESS1;
        [Display(Name = "caddress1")]
        public string CADDRESS1 {
            get { return _CADDRESS1; }
            set { SetValue(ref _CADDRESS1, value, "CADDRESS1"); }
        }
        private string _CADDRESS2;
        [Display(Name = "caddress2")]
        public string CADDRESS2 {
            get { return _CADDRESS2; }
            set { SetValue(ref _CADDRESS2, value, "CADDRESS2"); }
        }
        private string _CADDRESS3;
        [Display(Name = "caddress3")]
        public string CADDRESS3 {
            get { return _CADDRESS3; }
            set { SetValue(ref _CADDRESS3, value, "CADDRESS3"); }
        }
        private string _CCITY;
        [Display(Name = "ccity")]
        public string CCITY {
            get { return _CCITY; }
            set { SetValue(ref _CCITY, value, "CCITY"); }
        }
        private string _CPINCODE;
        [Display(Name = "cpincode")]
        public string CPINCODE {
            get { return _CPINCODE; }
            set { SetValue(ref _CPINCODE, value, "CPINCODE"); }
        }
        private string _CSTATE;
        [Display(Name = "cstate")]
        public string CSTATE {
            get { return _CSTATE; }
            set { SetValue(ref _CSTATE, value, "CSTATE"); }
        }
        private string _CISINCODE;
        [Display(Name = "cisincode")]
        public string CISINCODE {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }
        private string _CCOMPANYNAME;
        [Display(Name = "ccompanyname")]
        public string CCOMPANYNAME {
            get { return _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }
        /// <summary>
        /// CDRFNUMBER and CDRFNUMBER1 are separate fields. Setting one never copies its value into
        /// the other, so they can differ.
        /// </summary>
        private string _CDRFNUMBER;
        [Display(Name = "cdrfnumber")]
        public string CDRFNUMBER {
            get { return _CDRFNUMBER; }
            set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); }
        }
        /// <summary>
        /// Plain int with no range check, so zero or a negative quantity is accepted. Nothing ties
        /// it to NNOOFCERTIFICATES.
        /// </summary>
        private int _NTOTALQUANTITY;
        [Display(Name = "ntotalquantity")]
        public int NTOTALQUANTITY {
            get { return _NTOTALQUANTITY; }
            set { SetValue(ref _NTOTALQUANTITY, value, "NTOTALQUANTITY"); }
        }
        /// <summary>
        /// Independent of NTOTALQUANTITY. A row may claim, say, 3 certificates for a quantity of 0,
        /// and this class will not object.
        /// </summary>
        private int _NNOOFCERTIFICATES;
        [Display(Name = "nnoofcertificates")]
        public int NNOOFCERTIFICATES {
            get { return _NNOOFCERTIFICATES; }
            set { SetValue(ref _NNOOFCERTIFICATES, value, "NNOOFCERTIFICATES"); }
        }
        private string _CCLIENTBOID;
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        private string _CCLIENTNAME;
        [Display(Name = "cclientname")]
        public string CCLIENTNAME {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        private string _CDRFNUMBER1;
        [Display(Name = "cdrfnumber1")]
        public string CDRFNUMBER1 {
            get { return _CDRFNUMBER1; }
            set { SetValue(ref _CDRFNUMBER1, value, "CDRFNUMBER1"); }
        }
        private string _CSECONDHOLDERNAME;
        [Display(Name = "csecondholdername")]
        public string CSECONDHOLDERNAME {
            get { return _CSECONDHOLDERNAME; }
            set { SetValue(ref _CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME"); }
        }
        private string _CTHIRDHOLDERNAME;
        [Display(Name = "cthirdholdername")]
        public string CTHIRDHOLDERNAME {
            get { return _CTHIRDHOLDERNAME; }
            set { SetValue(ref _CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME"); }
        }
        private string _REFNO;
        [Display(Name = "refno")]
        public string REFNO {
            get { return _REFNO; }
            set { SetValue(ref _REFNO, value, "REFNO"); }
        }
        private string _CINTERNALDOCUMENTID;
        /// <summary>
        /// This is the only Display name in the class that is a readable label rather than the
        /// lowercase property name.
        /// </summary>
        [Display(Name = "Internal Ref. No")]
        public string CINTERNALDOCUMENTID {
            get { return _CINTERNALDOCUMENTID; }
            set { SetValue(ref _CINTERNALDOCUMENTID, value, "CINTERNALDOCUMENTID"); }
        }
        /// <summary>
        /// Being a non-nullable DateTime, this cannot represent "no date". An unset row reports
        /// DateTime.MinValue (0001-01-01) instead.
        /// </summary>
        private DateTime _DDRNDate;
        [Display(Name = "ddrndate")]
        public DateTime DDRNDate {
            get { return _DDRNDate; }
            set { SetValue(ref _DDRNDate, value, "DDRNDate"); }
        }
        private string _CDESIGNATION;
        [Display(Name = "cdesignation")]
        public string CDESIGNATION {
            get { return _CDESIGNATION; }
            set { SetValue(ref _CDESIGNATION, value, "CDESIGNATION"); }
        }
        /// <summary>
        /// This single combined address is separate from CADDRESS1 to CADDRESS3. Changing either
        /// side does not update the other.
        /// </summary>
        private string _CADDRESS;
        [Display(Name = "caddress")]
        public string CADDRESS {
            get { return _CADDRESS; }
            set { SetValue(ref _CADDRESS, value, "CADDRESS"); }
        }
        private string _CTYPE;
        [Display(Name = "ctype")]
        public string CTYPE {
            get { return _CTYPE; }
            set { SetValue(ref _CTYPE, value, "CTYPE"); }
        }
        private string _CSUBTYPE;
        [Display(Name = "csubtype")]
        public string CSUBTYPE {
            get { return _CSUBTYPE; }
            set { SetValue(ref _CSUBTYPE, value, "CSUBTYPE"); }
        }
        /// <summary>
        /// The three PAN properties pair by position with CFIRSTHOLDERNAME, CSECONDHOLDERNAME and
        /// CTHIRDHOLDERNAME. Nothing enforces that a PAN is blank when its holder name is blank, or
        /// the reverse.
        /// </summary>
        private string _CFIRSTHOLDERPAN;
        [Display(Name = "cfirstholderpan")]
        public string CFIRSTHOLDERPAN {
            get { return _CFIRSTHOLDERPAN; }
            set { SetValue(ref _CFIRSTHOLDERPAN, value, "CFIRSTHOLDERPAN"); }
        }
        private string _CSECONDHOLDERPAN;
        [Display(Name = "csecondholderpan")]
        public string CSECONDHOLDERPAN {
            get { return _CSECONDHOLDERPAN; }
            set { SetValue(ref _CSECONDHOLDERPAN, value, "CSECONDHOLDERPAN"); }
        }
        private string _CTHIRDHOLDERPAN;
        [Display(Name = "cthirdholderpan")]
        public string CTHIRDHOLDERPAN {
            get { return _CTHIRDHOLDERPAN; }
            set { SetValue(ref _CTHIRDHOLDERPAN, value, "CTHIRDHOLDERPAN"); }
        }
        private string _CFIRSTHOLDERNAME;
        [Display(Name = "cfirstholdername")]
        public string CFIRSTHOLDERNAME {
            get { return _CFIRSTHOLDERNAME; }
            set { SetValue(ref _CFIRSTHOLDERNAME, value, "CFIRSTHOLDERNAME"); }
        }
        /// <summary>
        /// CCLIENTADDRESS sits alongside the four numbered client address lines. All five are
        /// filled independently, as with the RTA's address fields.
        /// </summary>
        private string _CCLIENTADDRESS;
        [Display(Name = "cclientaddress")]
        public string CCLIENTADDRESS {
            get { return _CCLIENTADDRESS; }
            set { SetValue(ref _CCLIENTADDRESS, value, "CCLIENTADDRESS"); }
        }
        private string _CCLIENTADDRESS1;
        [Display(Name = "cclientaddress1")]
        public string CCLIENTADDRESS1 {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }
        private string _CCLIENTADDRESS2;
        [Display(Name = "cclientaddress2")]
        public string CCLIENTADDRESS2 {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }
        private string _CCLIENTADDRESS3;
        [Display(Name = "cclientaddress3")]
        public string CCLIENTADDRESS3 {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }
        private string _CCLIENTADDRESS4;
        [Display(Name = "cclientaddress4")]
        public string CCLIENTADDRESS4 {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }
        private string _CCLIENTCITY;
        [Display(Name = "cclientcity")]
        public string CCLIENTCITY {
            get { return _CCLIENTCITY; }
            set { SetValue(ref _CCLIENTCITY, value, "CCLIENTCITY"); }
        }
        private string _CCLIENTSTATE;
        [Display(Name = "cclientstate")]
        public string CCLIENTSTATE {
            get { return _CCLIENTSTATE; }
            set { SetValue(ref _CCLIENTSTATE, value, "CCLIENTSTATE"); }
        }
        private string _CCLIENTPINCODE;
        [Display(Name = "cclientpincode")]
        public string CCLIENTPINCODE {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }
        private string _CCLIENTPHONENO;
        [Display(Name = "cclientphoneno")]
        public string CCLIENTPHONENO {
            get { return _CCLIENTPHONENO; }
            set { SetValue(ref _CCLIENTPHONENO, value, "CCLIENTPHONENO"); }
        }
        private string _CCLIENTEMAIL;
        [Display(Name = "cclientemail")]
        public string CCLIENTEMAIL {
            get { return _CCLIENTEMAIL; }
            set { SetValue(ref _CCLIENTEMAIL, value, "CCLIENTEMAIL"); }
        }
        private string _CBANKNAME;
        [Display(Name = "cbankname")]
        public string CBANKNAME {
            get { return _CBANKNAME; }
            set { SetValue(ref _CBANKNAME, value, "CBANKNAME"); }
        }
        private string _CACCOUNTNO;
        [Display(Name = "caccountno")]
        public string CACCOUNTNO {
            get { return _CACCOUNTNO; }
            set { SetValue(ref _CACCOUNTNO, value, "CACCOUNTNO"); }
        }
        private string _CIFSC;
        [Display(Name = "cifsc")]
        public string CIFSC {
            get { return _CIFSC; }
            set { SetValue(ref _CIFSC, value, "CIFSC"); }
        }
        private string _CMICR;
        [Display(Name = "cmicr")]
        public string CMICR {
            get { return _CMICR; }
            set { SetValue(ref _CMICR, value, "CMICR"); }
        }
        private string _CITPANNUMBER;
        [Display(Name = "citpannumber")]
        public string CITPANNUMBER {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }
        /// <summary>
        /// Like DDRNDate, an unset date of birth reads as DateTime.MinValue, not null. A check for
        /// "no date" must compare against that value.
        /// </summary>
        private DateTime _DDATEOFBIRTH;
        [Display(Name = "ddateofbirth")]
        public DateTime DDATEOFBIRTH {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH"); }
        }
    }

    /// <summary>
    /// Parameters for producing the letters. This class derives from ReportBase rather than
    /// modBase, yet its setters still go through the same SetValue pattern.
    /// </summary>
    public class DematRequestRTAParam : ReportBase {
        
        /// <summary>
        /// FILENAME, CLETTERTYPE and USEEXPORTDATE carry no Display attribute, unlike the DRF range
        /// and footer properties below.
        /// </summary>
        private string _FILENAME;
        public string FILENAME {
            get { return _FILENAME; }
            set { SetValue(ref _FILENAME, value, "FILENAME"); }
        }
        private string _CLETTERTYPE;
        public string CLETTERTYPE {
            get { return _CLETTERTYPE; }
            set { SetValue(ref _CLETTERTYPE, value, "CLETTERTYPE"); }
        }
        private bool _USEEXPORTDATE;
        public bool USEEXPORTDATE {
            get { return _USEEXPORTDATE; }
            set { SetValue(ref _USEEXPORTDATE, value, "USEEXPORTDATE"); }
        }
        /// <summary>
        /// Both range bounds are free strings. Nothing here checks that they are numeric or that
        /// CFROMDRFNUMBER does not come after CTODRFNUMBER.
        /// </summary>
        private string _CFROMDRFNUMBER;
        [Display(Name = "cfromdrfnumber")]
        public string CFROMDRFNUMBER {
            get { return _CFROMDRFNUMBER; }
            set { SetValue(ref _CFROMDRFNUMBER, value, "CFROMDRFNUMBER"); }
        }
        private string _CTODRFNUMBER;
        [Display(Name = "ctodrfnumber")]
        public string CTODRFNUMBER {
            get { return _CTODRFNUMBER; }
            set { SetValue(ref _CTODRFNUMBER, value, "CTODRFNUMBER"); }
        }
        /// <summary>
        /// string.Format substitutes Environment.NewLine for every {0}. Each {0}{0} therefore
        /// produces a blank line, and the space after a placeholder becomes the first character of
        /// the next line. For example, "REQUEST {0}{0} Physical" yields "REQUEST", an empty line,
        /// then " Physical".
        /// </summary>
        private string _CREPORTFOOTER = string.Format("* DEMATERIALISATION REQUEST {0}{0} " +
            "Physical Share Certificates on dematerialisation be sent to the address of the shareholder as mention in the client master {0} " +
            "list and not to us. {0}{0} " +
            "Kindly Acknowledge Receipt.{0}{0} " +
            "Thanking you", Environment.NewLine);
        /// <summary>
        /// This Display name is upper case, matching the property name itself, unlike the lowercase
        /// names used elsewhere.
        /// </summary>
        [Display(Name = "CREPORTFOOTER")]
        public string CREPORTFOOTER
        {
            get { return _CREPORTFOOTER; }
            // Assigning replaces the whole footer. The formatted default exists only as the
            // field's initial value, so it returns only on a new instance.
            set { SetValue(ref _CREPORTFOOTER, value, "CREPORTFOOTER"); }
        }
        /// <summary>
        /// Both print flags start false. Each can be set independently of the other, since this
        /// class defines no relation between them.
        /// </summary>
        private bool _PRINTCLIENTACCOUNT;
        public bool PRINTCLIENTACCOUNT
        {
            get { return _PRINTCLIENTACCOUNT; }
            set { SetValue(ref _PRINTCLIENTACCOUNT, value, "PRINTCLIENTACCOUNT"); }
        }
        private bool _PRINTNSDLFORMAT;
        public bool PRINTNSDLFORMAT
        {
            get { return _PRINTNSDLFORMAT; }
            set { SetValue(ref _PRINTNSDLFORMAT, value, "PRINTNSDLFORMAT"); }
        }
        /// <summary>
        /// The financial year is kept as a free string in mixed case. This class applies no format
        /// or range check to it.
        /// </summary>
        private string _FinancialYear;
        [Display(Name = "FinancialYear")]
        public string FinancialYear
        {
            get { return _FinancialYear; }
            set { SetValue(ref _FinancialYear, value, "FinancialYear"); }
        }
    }
}
