/*
 * Holds one charge definition row for a fee code: fixed, minimum, maximum and percentage amounts,
 * a per-certificate amount, a date window, a parent fee code and description, and several flag
 * strings. It derives from ReportBase rather than modBase, and most setters pass through the
 * inherited SetValue with their own property name. GetPropertyError adds two cross-field checks on
 * top of whatever the base reports: minimum against maximum, and start date against end date.
 * Because those checks match on property name strings, renaming a property means updating the case
 * labels too.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using Model.MainReports;
namespace Model.Masters
{
    public class modChargeMaster : ReportBase
    {
        /// <summary>
        /// This is a non-nullable int, so an unset fees code reads as 0 rather than null.
        /// </summary>
        private int _NFEESCODE;
        [Display(Name = "nfeescode")]
        public int NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }

        private string _CFEESDESCRIPTION;
        [Display(Name = "cfeesdescription")]
        public string CFEESDESCRIPTION
        {
            get { return _CFEESDESCRIPTION; }
            set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
        }
        private double? _NFIXEDAMOUNT;
        [Display(Name = "nfixedamount")]
        public double? NFIXEDAMOUNT
        {
            get { return _NFIXEDAMOUNT; }
            set { SetValue(ref _NFIXEDAMOUNT, value, "NFIXEDAMOUNT"); }
        }
        private double? _NMINIMUM;
        [Display(Name = "nminimum")]
        public double? NMINIMUM
        {
            get { return _NMINIMUM; }
            set { SetValue(ref _NMINIMUM, value, "NMINIMUM"); }
        }
        private double? _NMAXIMUM;
        [Display(Name = "nmaximum")]
        public double? NMAXIMUM
        {
            get { return _NMAXIMUM; }
            set { SetValue(ref _NMAXIMUM, value, "NMAXIMUM"); }
        }
        private double? _NPERCENTAGE;
        [Display(Name = "npercentage")]
        public double? NPERCENTAGE
        {
            get { return _NPERCENTAGE; }
            set { SetValue(ref _NPERCENTAGE, value, "NPERCENTAGE"); }
        }
        private double? _NPERCERTIFICATE;
        [Display(Name = "npercertificate")]
        public double? NPERCERTIFICATE
        {
            get { return _NPERCERTIFICATE; }
            set { SetValue(ref _NPERCERTIFICATE, value, "NPERCERTIFICATE"); }
        }
        private string _CCERTQTY;
        [Display(Name = "ccertqty")]
        public string CCERTQTY
        {
            get { return _CCERTQTY; }
            set { SetValue(ref _CCERTQTY, value, "CCERTQTY"); }
        }
        private int _NMULTIPLEOFF;
        [Display(Name = "nmultipleoff")]
        public int NMULTIPLEOFF
        {
            get { return _NMULTIPLEOFF; }
            set { SetValue(ref _NMULTIPLEOFF, value, "NMULTIPLEOFF"); }
        }
        /// <summary>
        /// Unlike the neighbouring int fields this one is nullable, so "not set" stays distinct
        /// from 0.
        /// </summary>
        private int? _NFREE;
        [Display(Name = "nfree")]
        public int? NFREE
        {
            get { return _NFREE; }
            set { SetValue(ref _NFREE, value, "NFREE"); }
        }
        /// <summary>
        /// Both charge dates are non-nullable, so an unset date holds DateTime.MinValue; the date
        /// check in GetPropertyError compares them with no null guard.
        /// </summary>
        private DateTime _DCHARGESTARTDATE;
        [Display(Name = "dchargestartdate")]
        public DateTime DCHARGESTARTDATE
        {
            get { return _DCHARGESTARTDATE; }
            set { SetValue(ref _DCHARGESTARTDATE, value, "DCHARGESTARTDATE"); }
        }
        private DateTime _DCHARGESENDDATE;
        [Display(Name = "dchargesenddate")]
        public DateTime DCHARGESENDDATE
        {
            get { return _DCHARGESENDDATE; }
            set { SetValue(ref _DCHARGESENDDATE, value, "DCHARGESENDDATE"); }
        }
        private string _CFEESMAINCODE;
        [Display(Name = "cfeesmaincode")]
        public string CFEESMAINCODE
        {
            get { return _CFEESMAINCODE; }
            set { SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE"); }
        }
        private string _CFEESMAINDESCRIPTION;
        [Display(Name = "cfeesmaindescription")]
        public string CFEESMAINDESCRIPTION
        {
            get { return _CFEESMAINDESCRIPTION; }
            set { SetValue(ref _CFEESMAINDESCRIPTION, value, "CFEESMAINDESCRIPTION"); }
        }
        private string _COPERATOR;
        [Display(Name = "coperator")]
        public string COPERATOR
        {
            get { return _COPERATOR; }
            set { SetValue(ref _COPERATOR, value, "COPERATOR"); }
        }
        private int _NAMCCODE;
        [Display(Name = "namccode")]
        public int NAMCCODE
        {
            get { return _NAMCCODE; }
            set { SetValue(ref _NAMCCODE, value, "NAMCCODE"); }
        }
        private string _CSETASDEFAULT;
        [Display(Name = "csetasdefault")]
        public string CSETASDEFAULT
        {
            get { return _CSETASDEFAULT; }
            set { SetValue(ref _CSETASDEFAULT, value, "CSETASDEFAULT"); }
        }
        private string _CHOLDINGCHECK;
        [Display(Name = "choldingcheck")]
        public string CHOLDINGCHECK
        {
            get { return _CHOLDINGCHECK; }
            set { SetValue(ref _CHOLDINGCHECK, value, "CHOLDINGCHECK"); }
        }

        private string _CHVSLABFILE;
        [Display(Name = "nfeescode")]
        public string CHVSLABFILE
        {
            get { return _CHVSLABFILE; }
            set { SetValue(ref _CHVSLABFILE, value, "CHVSLABFILE"); }
        }

        /// <summary>
        /// This property has no Display attribute, unlike the properties above it.
        /// </summary>
        private string _CASFEEMAINCODE;
        public string CASFEEMAINCODE
        {
            get { return _CASFEEMAINCODE; }
            set { SetValue(ref _CASFEEMAINCODE, value, "CASFEEMAINCODE"); }
        }
        /// <summary>
        /// CFILENAME and CACTION are plain auto-properties, so setting them skips SetValue, unlike
        /// every other property in this class.
        /// </summary>
        public string CFILENAME { get; set; }
        public string CACTION { get; set; }

        /// <summary>
        /// Runs the base checks first, then adds a class-specific error only for the property being
        /// asked about. Properties not named in the switch get the base result alone.
        /// </summary>
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            base.GetPropertyError(vPropertyName, vErrorInfo);
            switch (vPropertyName)
            {
                // Both names share one branch, so the pair is checked whichever side was edited.
                // Example: NMINIMUM 500 with NMAXIMUM 100 sets an error. If either value is null
                // the check is skipped, so a one-sided range passes.
                case "NMAXIMUM":
                case "NMINIMUM":
                    if (NMINIMUM != null && NMAXIMUM != null)
                    {
                        if (NMINIMUM > NMAXIMUM)
                            SetErrorInfo(vErrorInfo, "Max Value can not be less than Min value.");
                    }
                    break;
                // No null guard is needed because both dates are non-nullable. An error is set
                // only when the start is strictly later than the end, so equal dates pass.
                // Example: a start one day after the end gives an error.
                case "DCHARGESENDDATE":
                case "DCHARGESTARTDATE":
                    if (DCHARGESTARTDATE > DCHARGESENDDATE)
                        SetErrorInfo(vErrorInfo, "Start Date can not be less than End Date.");

                    break;
            }
        }
    }

}
