/*
 * Holds one remat rejection record as a modBase model whose setters all go through the inherited
 * SetValue with the property name, and adds one validation rule. GetPropertyError first lets the
 * base class fill in its errors for the named property. Then, for CREJECTIONREASON only, it
 * reports an error when the text is longer than 50 characters. The quantities are decimal and the
 * dates are plain DateTime, except DREMARKDATE, which is nullable.
 */
using System;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions.Remat
{
   public class modRematRejectionTrn:modBase<modRematRejectionTrn>
    {
        [Display(Name = "cdrnno")]
        public string CDRNNO
        {
            get { return _CDRNNO; }
            set { SetValue(ref _CDRNNO, value, "CDRNNO"); }
        }
        private string _CDRNNO;

        [Display(Name = "cdrfnumber")]
        public string CDRFNUMBER
        {
            get { return _CDRFNUMBER; }
            set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); }
        }
        private string _CDRFNUMBER;

        [Display(Name = "cboid")]
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }
        private string _CBOID;

        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        private string _CCLIENTNAME;

        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }
        private string _CISINCODE;

        [Display(Name = "cisinname")]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }
        private string _CISINNAME;

        [Display(Name = "dsetupdate")]
        public DateTime DSETUPDATE
        {
            get { return _DSETUPDATE; }
            set { SetValue(ref _DSETUPDATE, value, "DSETUPDATE"); }
        }
        private DateTime _DSETUPDATE;

        /// <summary>
        /// The close date has no Display attribute and no initializer, so it reads
        /// DateTime.MinValue until it is assigned.
        /// </summary>
        public DateTime DCLOSEDATE
        {
            get { return _DCLOSEDATE; }
            set { SetValue(ref _DCLOSEDATE, value, "DCLOSEDATE"); }
        }
        private DateTime _DCLOSEDATE;

        [Display(Name = "ntotcert")]
        public int NTOTCERT
        {
            get { return _NTOTCERT; }
            set { SetValue(ref _NTOTCERT, value, "NTOTCERT"); }
        }
        private int _NTOTCERT;

        /// <summary>
        /// The requested, accepted and rejected quantities are set independently. This class
        /// neither derives one from the others nor checks that accepted plus rejected matches
        /// requested.
        /// </summary>
        [Display(Name = "nrequestedquantity")]
        public decimal NREQUESTEDQUANTITY
        {
            get { return _NREQUESTEDQUANTITY; }
            set { SetValue(ref _NREQUESTEDQUANTITY, value, "NREQUESTEDQUANTITY"); }
        }
        private decimal _NREQUESTEDQUANTITY;

        [Display(Name = "nacceptedquantity")]
        public decimal NACCEPTEDQUANTITY
        {
            get { return _NACCEPTEDQUANTITY; }
            set { SetValue(ref _NACCEPTEDQUANTITY, value, "NACCEPTEDQUANTITY"); }
        }
        private decimal _NACCEPTEDQUANTITY;

        [Display(Name = "nrejectedquantity")]
        public decimal NREJECTEDQUANTITY
        {
            get { return _NREJECTEDQUANTITY; }
            set { SetValue(ref _NREJECTEDQUANTITY, value, "NREJECTEDQUANTITY"); }
        }
        private decimal _NREJECTEDQUANTITY;

        /// <summary>
        /// The rejection code and the rejection reason below are separate fields, and nothing here
        /// ties a code to its reason text.
        /// </summary>
        [Display(Name = "nrejectioncode")]
        public int NREJECTIONCODE
        {
            get { return _NREJECTIONCODE; }
            set { SetValue(ref _NREJECTIONCODE, value, "NREJECTIONCODE"); }
        }
        private int _NREJECTIONCODE;

        [Display(Name = "crejectionreason")]
       
        public string CREJECTIONREASON
        {
            get { return _CREJECTIONREASON; }
            set { SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON"); }
        }
        private string _CREJECTIONREASON;

        [Display(Name = "cremarks")]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }
        private string _CREMARKS;

        [Display(Name = "cstatus")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }
        private string _CSTATUS;

        [Display(Name = "caction")]
        public string CACTION
        {
            get { return _CACTION; }
            set { SetValue(ref _CACTION, value, "CACTION"); }
        }
        private string _CACTION;

        [Display(Name = "cfilename")]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }
        private string _CFILENAME;

        /// <summary>
        /// Unlike CREJECTIONREASON, this remark has no Display attribute and no length rule in
        /// GetPropertyError, so text of any length is accepted.
        /// </summary>
        public string CREJECTIONREMARK
        { 
            get { return _CREJECTIONREMARK; }
            set { SetValue(ref _CREJECTIONREMARK, value, "CREJECTIONREMARK"); }
        }
        private string _CREJECTIONREMARK;

        /// <summary>
        /// The remark date is nullable, so null stands for "no remark date", while the other dates
        /// in this class fall back to DateTime.MinValue.
        /// </summary>
        public DateTime? DREMARKDATE
        {
            get { return _DREMARKDATE; }
            set { SetValue(ref _DREMARKDATE, value, "DREMARKDATE"); }
        }
        private DateTime? _DREMARKDATE;

        /// <summary>
        /// The from and to dates are both plain DateTime values, and nothing here checks that the
        /// from date comes on or before the to date.
        /// </summary>
        [Display(Name = "dfromdate")]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }
        private DateTime _DFROMDATE;


        [Display(Name = "dtodate")]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }
        private DateTime _DTODATE;

        /// <summary>
        /// The method is called with one property name and an ErrorInfo to fill. The base call runs
        /// first so that inherited checks are kept, and the switch then adds rules per name. Any
        /// name not listed leaves only what the base wrote.
        /// </summary>
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            base.GetPropertyError(vPropertyName, vErrorInfo);

            switch (vPropertyName)
            {
                case "CREJECTIONREASON":
                    // The IsNullOrWhiteSpace test comes before the Length read, so null, empty or
                    // whitespace-only text is never flagged, even sixty spaces. Otherwise exactly
                    // 50 characters passes, and 51 makes SetErrorInfo record the message.
                    if (!string.IsNullOrWhiteSpace(CREJECTIONREASON) && CREJECTIONREASON.Length >50)
                        SetErrorInfo(vErrorInfo, "Rejection Reason should be less than 50 character");
                    break;

            }
        }
    }
}
