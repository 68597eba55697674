/*
 * Bill summary models: modBillSummaryRpt holds one report row with branch, family and client
 * identity, bill date and number, a transaction date range and amounts; modBillSummaryCriteria
 * holds the chosen filters; modBillDates wraps a single optional bill date. Every property stores
 * into its private field through the inherited SetValue, passing the field by reference and the
 * property's name as a string.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports.BillSummary
{
    /// <summary>
    /// The nullable members let a row carry no bill date, number or amounts, while the two
    /// transaction dates always hold a value.
    /// </summary>
    public class modBillSummaryRpt : modBase<modBillSummaryCriteria>
    {
        private string _CBRANCHCODE;
        private string _CBRANCHNAME;

        private string _CFAMILYCODE;
        private string _CFAMILYNAME;

        private string _CCLIENTBOID;
        private string _CCLIENTNAME;

        private DateTime? _DBILLDATE;
        private int? _NBILLNUMBER;
        /// <summary>
        /// These are non-nullable, so a row built without them reports DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _DSTARTTRANSACTIONDATE;
        private DateTime _DENDTRANSACTIONDATE;
        /// <summary>
        /// Amounts are double?, so null stays distinct from 0.0; C# lifted operators turn
        /// arithmetic with a null into null, e.g. 100.0 - null gives null, not 100.0.
        /// </summary>
        private double? _DTOTAL;
        private double? _DBILLAMOUNT;
        private double? _DNSDLAMOUNT;
        private double? _DDIFF;
        private string _CISBSDA;

        [Display(Name="cbranchcode")]
        public string CBRANCHCODE
        {
            get { return this._CBRANCHCODE; }
            set { this.SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        [Display(Name="cbranchname")]
        public string CBRANCHNAME
        {
            get { return this._CBRANCHNAME; }
            set { this.SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        /// <summary>
        /// The family members have their own Display names, distinct from the branch pair.
        /// </summary>
        [Display(Name = "cfamilycode")]
        public string CFAMILYCODE
        {
            get { return this._CFAMILYCODE; }
            set { this.SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        [Display(Name = "cfamilyname")]
        public string CFAMILYNAME
        {
            get { return this._CFAMILYNAME; }
            set { this.SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        [Display(Name="cclientboid")]
        public string CCLIENTBOID
        {
            get { return this._CCLIENTBOID; }
            set { this.SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        [Display(Name="cclientname")]
        public string CCLIENTNAME
        {
            get { return this._CCLIENTNAME; }
            set { this.SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        [Display(Name="dbilldate")]
        public DateTime? DBILLDATE
        {
            get { return this._DBILLDATE; }
            set { this.SetValue(ref  _DBILLDATE , value , "DBILLDATE"); }
        }

        [Display(Name="nbillnumber")]
        public int? NBILLNUMBER
        {
            get { return this._NBILLNUMBER; }
            set { this.SetValue(ref _NBILLNUMBER, value, "NBILLNUMBER"); }
        }

        [Display(Name="dstarttransactiondate")]
        public DateTime DSTARTTRANSACTIONDATE
        {
            get { return this._DSTARTTRANSACTIONDATE; }
            set { this.SetValue(ref _DSTARTTRANSACTIONDATE, value, "DSTARTTRANSACTIONDATE"); }
        }

        [Display(Name="dendtransactiondate")]
        public DateTime DENDTRANSACTIONDATE
        {
            get { return this._DENDTRANSACTIONDATE; }
            set { this.SetValue(ref _DENDTRANSACTIONDATE, value, "DENDTRANSACTIONDATE"); }
        }

        [Display(Name="dtotal")]
        public double? DTOTAL
        {
            get { return this._DTOTAL; }
            set { this.SetValue(ref _DTOTAL, value, "DTOTAL"); }
        }

        [Display(Name="DBILLAMOUNT")]
        public double? DBILLAMOUNT
        {
            get { return this._DBILLAMOUNT; }
            set { this.SetValue(ref _DBILLAMOUNT, value, "DBILLAMOUNT"); }
        }

        [Display(Name="DNSDLAMOUNT")]
        public double? DNSDLAMOUNT
        {
            get { return this._DNSDLAMOUNT; }
            set { this.SetValue(ref  _DNSDLAMOUNT, value, "DNSDLAMOUNT"); }
        }

        [Display(Name="DDIFF")]
        public double? DDIFF
        {
            get { return this._DDIFF; }
            set { this.SetValue(ref _DDIFF, value, "DDIFF"); }
        }

        /// <summary>
        /// CISBSDA is the one member here without a Display attribute, so code reading names
        /// through DisplayAttribute finds none for it.
        /// </summary>
        public string CISBSDA
        {
            get { return this._CISBSDA; }
            set { this.SetValue(ref _CISBSDA, value, "CISBSDA"); }
        }
    }

    /// <summary>
    /// Filter set built on ReportBase rather than modBase, adding the report choice, an
    /// unbilled-client switch and an optional bill date with its own on/off flag.
    /// </summary>
    public class modBillSummaryCriteria : ReportBase
    {
        private ReportName _ReportName;
        private bool _UnBilledClient;
        /// <summary>
        /// IsBillDate and BillDate are stored independently: setting the flag does not fill the
        /// date, so a null BillDate with IsBillDate true can occur.
        /// </summary>
        private bool _IsBillDate;
        private DateTime ? _BillDate;

        public ReportName ReportNameProp
        {
            get { return _ReportName; }
            // The name passed is the property's, ReportNameProp, not the field's.
            set { SetValue(ref _ReportName, value, "ReportNameProp"); }
        }

        public bool UnBilledClient
        {
            get { return _UnBilledClient; }
            set { SetValue(ref _UnBilledClient, value, "UnBilledClient"); }
        }

        public bool IsBillDate
        {
            get { return _IsBillDate; }
            set { SetValue(ref _IsBillDate, value, "IsBillDate"); }
        }

        public DateTime? BillDate
        {
            get { return _BillDate; }
            set { SetValue(ref _BillDate, value, "BillDate"); }
        }
    }

    /// <summary>
    /// Holds one optional date; null means no date was set.
    /// </summary>
    public class modBillDates : modBase<modBillDates>
    {
        private DateTime? _BillDate;

        public DateTime? BillDate
        {
            get { return _BillDate; }
            set { SetValue(ref _BillDate, value, "BillDate"); }
        }
    }
}
