/*
 * Models one row of a demat rejection report. Its fields cover the request and client identifiers,
 * ISIN, setup and close dates, requested, accepted and rejected quantities, rejection code, reason
 * and remarks, status, action, file name, and a from/to date range. Each setter hands its backing
 * field by reference, with the property name, to the inherited SetValue. Validation goes through
 * GetPropertyError, which first runs the base checks for the named property and then adds a length
 * limit on the rejection reason.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Settings = Model.Settings;


namespace Model.Transactions.Demat
{
    public class modDematRejectionReport : Model.Settings.modBase<modDematRejectionReport>
    {


        /// <summary>
        /// The request and client identifiers use upper-case names and carry Display attributes
        /// with lower-case names.
        /// </summary>
        private string _CDRNNO;
        [Display(Name = "cdrnno")]
        public string CDRNNO { get { return _CDRNNO; } set { SetValue(ref _CDRNNO, value, "CDRNNO"); } }

        private string _CDRFNUMBER;
        [Display(Name = "cdrfnumber")]
        public string CDRFNUMBER { get { return _CDRFNUMBER; } set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); } }

        private string _CBOID;
        [Display(Name = "cboid")]
        public string CBOID { get { return _CBOID; } set { SetValue(ref _CBOID, value, "CBOID"); } }

        private string _CCLIENTNAME;
        [Display(Name = "cclientname")]
        public string CCLIENTNAME { get { return _CCLIENTNAME; } set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); } }

        private string _CISINCODE;
        [Display(Name = "cisincode")]
        public string CISINCODE { get { return _CISINCODE; } set { SetValue(ref _CISINCODE, value, "CISINCODE"); } }

        private string _CISINNAME;
        [Display(Name = "cisinname")]
        public string CISINNAME { get { return _CISINNAME; } set { SetValue(ref _CISINNAME, value, "CISINNAME"); } }


        /// <summary>
        /// Both dates are non-nullable. DCLOSEDATE has no Display attribute.
        /// </summary>
        private DateTime _DSETUPDATE;
        [Display(Name = "dsetupdate")]
        public DateTime DSETUPDATE { get { return _DSETUPDATE; } set { SetValue(ref _DSETUPDATE, value, "DSETUPDATE"); } }

        private DateTime _DCLOSEDATE;
        public DateTime DCLOSEDATE { get { return _DCLOSEDATE; } set { SetValue(ref _DCLOSEDATE, value, "DCLOSEDATE"); } }

        private int _NTOTCERT;
        [Display(Name = "ntotcert")]
        public int NTOTCERT { get { return _NTOTCERT; } set { SetValue(ref _NTOTCERT, value, "NTOTCERT"); } }

        /// <summary>
        /// The three quantities are int here, unlike the double quantities in modDematEntry.
        /// Nothing in this class checks that accepted plus rejected equals requested.
        /// </summary>
        private int _NREQUESTEDQUANTITY;
        [Display(Name = "nrequestedquantity")]
        public int NREQUESTEDQUANTITY { get { return _NREQUESTEDQUANTITY; } set { SetValue(ref _NREQUESTEDQUANTITY, value, "NREQUESTEDQUANTITY"); } }

        private int _NACCEPTEDQUANTITY;
        [Display(Name = "nacceptedquantity")]
        public int NACCEPTEDQUANTITY { get { return _NACCEPTEDQUANTITY; } set { SetValue(ref _NACCEPTEDQUANTITY, value, "NACCEPTEDQUANTITY"); } }

        private int _NREJECTEDQUANTITY;
        [Display(Name = "nrejectedquantity")]
        public int NREJECTEDQUANTITY { get { return _NREJECTEDQUANTITY; } set { SetValue(ref _NREJECTEDQUANTITY, value, "NREJECTEDQUANTITY"); } }

        /// <summary>
        /// An int, so a row with no rejection code reads as 0.
        /// </summary>
        private int _NREJECTIONCODE;
        [Display(Name = "nrejectioncode")]
        public int NREJECTIONCODE { get { return _NREJECTIONCODE; } set { SetValue(ref _NREJECTIONCODE, value, "NREJECTIONCODE"); } }

        private string _CREJECTIONREASON;
        [Display(Name = "crejectionreason")]
        public string CREJECTIONREASON { get { return _CREJECTIONREASON; } set { SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON"); } }

        private string _CREMARKS;
        [Display(Name = "cremarks")]
        public string CREMARKS { get { return _CREMARKS; } set { SetValue(ref _CREMARKS, value, "CREMARKS"); } }

        private string _CSTATUS;
        [Display(Name = "cstatus")]
        public string CSTATUS { get { return _CSTATUS; } set { SetValue(ref _CSTATUS, value, "CSTATUS"); } }

        private string _CACTION;
        [Display(Name = "caction")]
        public string CACTION { get { return _CACTION; } set { SetValue(ref _CACTION, value, "CACTION"); } }

        private string _CFILENAME;
        [Display(Name = "cfilename")]
        public string CFILENAME { get { return _CFILENAME; } set { SetValue(ref _CFILENAME, value, "CFILENAME"); } }

        /// <summary>
        /// CREJECTIONREMARK and DREMARKDATE have no Display attribute. The remark date is nullable,
        /// so a row without a remark can leave it empty.
        /// </summary>
        private string _CREJECTIONREMARK;
        public string CREJECTIONREMARK { get { return _CREJECTIONREMARK; } set { SetValue(ref _CREJECTIONREMARK, value, "CREJECTIONREMARK"); } }

        private DateTime? _DREMARKDATE;
        public DateTime? DREMARKDATE { get { return _DREMARKDATE; } set { SetValue(ref _DREMARKDATE, value, "DREMARKDATE"); } }

        /// <summary>
        /// DFROMDATE and DTODATE are both non-nullable. No code here checks that the from date is
        /// on or before the to date.
        /// </summary>
        private DateTime _DFROMDATE;
        [Display(Name = "dfromdate")]
        public DateTime DFROMDATE { get { return _DFROMDATE; } set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); } }

        private DateTime _DTODATE;
        [Display(Name = "dtodate")]
        public DateTime DTODATE { get { return _DTODATE; } set { SetValue(ref _DTODATE, value, "DTODATE"); } }


        /// <summary>
        /// The check is keyed on the exact property name string, so a property renamed without
        /// updating its case label loses this check silently.
        /// </summary>
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            // The base checks run first. The length rule below then reports through the same
            // vErrorInfo.
            base.GetPropertyError(vPropertyName,vErrorInfo);
            switch (vPropertyName)
            {
                case "CREJECTIONREASON":
                    // Null or whitespace-only reasons skip the check. A reason of 51 characters or
                    // more sets the error, while exactly 50 passes, because the test is > 50.
                    if(!string.IsNullOrWhiteSpace(CREJECTIONREASON) && CREJECTIONREASON.Length >50)
                        SetErrorInfo(vErrorInfo,"Rejection Reason should be less than 50 character");
                    break;

            }
        }
    }

}
