/*
 * Holds one bill line for the global bill report: client and branch, a fee code with its
 * description, the bill value, number and date, a start and end transaction date, a sort order,
 * and a set of tax percentages and amounts. Every property stores through SetValue from modBase
 * under its own name as a string. The tax fields and dates are nullable, so a row without them
 * keeps null rather than zero or DateTime.MinValue. Nothing here computes NGSTTOTAL or any amount
 * from the percentages; all values stay exactly as set.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports
{
    public class modGlobalBillDetails : Model.Settings.modBase<modGlobalBillDetails>
    {
       /// <summary>
       /// The Display names on the properties from here to NORDER are the lower-case property
       /// names; the tax fields further down carry no Display attribute.
       /// </summary>
       private string _CCLIENTBOID;
       [Display(Name="cclientboid")]
       public string CCLIENTBOID {
       get { return _CCLIENTBOID; }
       set { this.SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
       }

       private string _CCLIENTNAME;
       [Display(Name="cclientname")]
       public string CCLIENTNAME {
       get { return _CCLIENTNAME; }
       set { this.SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
       }

       private string _CBRANCHNAME;
       [Display(Name="cbranchname")]
       public string CBRANCHNAME {
       get { return _CBRANCHNAME; }
       set { this.SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
       }

       private string _CFEESDESCRIPTION;
       [Display(Name="cfeesdescription")]
       public string CFEESDESCRIPTION {
       get { return _CFEESDESCRIPTION; }
       set { this.SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
       }

       private int _NFEESCODE;
       [Display(Name="nfeescode")]
       public int NFEESCODE {
       get { return _NFEESCODE; }
       set { this.SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
       }

       private double _NBILLVALUE;
       [Display(Name="nbillvalue")]
       public double NBILLVALUE {
       get { return _NBILLVALUE; }
       set { this.SetValue(ref _NBILLVALUE, value, "NBILLVALUE"); }
       }

       /// <summary>
       /// NBILLNUMBER is held as text rather than a number, so comparisons and sorting on it are by
       /// string.
       /// </summary>
       private string _NBILLNUMBER;
       [Display(Name="nbillnumber")]
       public string NBILLNUMBER {
       get { return _NBILLNUMBER; }
       set { this.SetValue(ref _NBILLNUMBER, value, "NBILLNUMBER"); }
       }

       /// <summary>
       /// Nullable here, unlike DBILLDATE in modGlobalBillAccountingInfo, which is a plain
       /// DateTime.
       /// </summary>
       private DateTime? _DBILLDATE;
       [Display(Name="dbilldate")]
       public DateTime? DBILLDATE {
       get { return _DBILLDATE; }
       set { this.SetValue(ref _DBILLDATE, value, "DBILLDATE"); }
       }

       /// <summary>
       /// No check ties the start date to the end date; either may be null or later than the other.
       /// </summary>
       private DateTime? _DSTARTTRANSACTIONDATE;
       [Display(Name="dstarttransactiondate")]
       public DateTime? DSTARTTRANSACTIONDATE {
       get { return _DSTARTTRANSACTIONDATE; }
       set { this.SetValue(ref _DSTARTTRANSACTIONDATE, value, "DSTARTTRANSACTIONDATE"); }
       }

       private DateTime? _DENDTRANSACTIONDATE;
       [Display(Name="dendtransactiondate")]
       public DateTime? DENDTRANSACTIONDATE {
       get { return _DENDTRANSACTIONDATE; }
       set { this.SetValue(ref _DENDTRANSACTIONDATE, value, "DENDTRANSACTIONDATE"); }
       }

       /// <summary>
       /// NORDER is a plain int, so a row that never sets it has 0.
       /// </summary>
       private int _NORDER;
       [Display(Name="norder")]
       public int NORDER {
       get { return _NORDER; }
       set { this.SetValue(ref _NORDER, value, "NORDER"); }
       }

        /// <summary>
        /// Each percentage and amount stays null when absent, which keeps a missing tax apart from
        /// a tax of zero.
        /// </summary>
        private double? _NUGSTPERCENT;
        public double? NUGSTPERCENT
        {
            get { return _NUGSTPERCENT; }
            set { this.SetValue(ref _NUGSTPERCENT, value, "NUGSTPERCENT"); }
        }

        private double? _NUGSTAMT;
        public double? NUGSTAMT
        {
            get { return _NUGSTAMT; }
            set { this.SetValue(ref _NUGSTAMT, value, "NUGSTAMT"); }
        }

        private double? _NIGSTPERCENT;
        public double? NIGSTPERCENT
        {
            get { return _NIGSTPERCENT; }
            set { this.SetValue(ref _NIGSTPERCENT, value, "NIGSTPERCENT"); }
        }

        private double? _NIGSTAMT;
        public double? NIGSTAMT
        {
            get { return _NIGSTAMT; }
            set { this.SetValue(ref _NIGSTAMT, value, "NIGSTAMT"); }
        }

        private double? _NSGSTPERCENT;
        public double? NSGSTPERCENT
        {
            get { return _NSGSTPERCENT; }
            set { this.SetValue(ref _NSGSTPERCENT, value, "NSGSTPERCENT"); }
        }

        private double? _NSGSTAMT;
        public double? NSGSTAMT
        {
            get { return _NSGSTAMT; }
            set { this.SetValue(ref _NSGSTAMT, value, "NSGSTAMT"); }
        }

        private double? _NCGSTPERCENT;
        public double? NCGSTPERCENT
        {
            get { return _NCGSTPERCENT; }
            set { this.SetValue(ref _NCGSTPERCENT, value, "NCGSTPERCENT"); }
        }

        private double? _NCGSTAMT;
        public double? NCGSTAMT
        {
            get { return _NCGSTAMT; }
            set { this.SetValue(ref _NCGSTAMT, value, "NCGSTAMT"); }
        }

        /// <summary>
        /// CGSTNUMBER, CPLACEOFSERVICE and CCORPERSERVICESTATE are free strings with no format
        /// check in this class.
        /// </summary>
        private string _CGSTNUMBER;
        public string CGSTNUMBER
        {
            get { return _CGSTNUMBER; }
            set { this.SetValue(ref _CGSTNUMBER, value, "CGSTNUMBER"); }
        }

        private string _CPLACEOFSERVICE;
        public string CPLACEOFSERVICE
        {
            get { return _CPLACEOFSERVICE; }
            set { this.SetValue(ref _CPLACEOFSERVICE, value, "CPLACEOFSERVICE"); }
        }

        private string _CCORPERSERVICESTATE;
        public string CCORPERSERVICESTATE
        {
            get { return _CCORPERSERVICESTATE; }
            set { this.SetValue(ref _CCORPERSERVICESTATE, value, "CCORPERSERVICESTATE"); }
        }

        /// <summary>
        /// NGSTTOTAL is stored as given; it is neither derived from nor checked against the four
        /// amounts above.
        /// </summary>
        private double? _NGSTTOTAL;
        public double? NGSTTOTAL
        {
            get { return _NGSTTOTAL; }
            set { this.SetValue(ref _NGSTTOTAL, value, "NGSTTOTAL"); }
        }       
    }
}
