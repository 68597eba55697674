/*
 * Defines a daily hit report's result row and its parameter object. modDailyHitReport is one row:
 * text fields plus three double counts (TIMES, HITS, TOTALCOUNT), each labelled with its own
 * property name for generated columns. modDailyHitReportParam inherits from ReportBase rather than
 * modBase, but its setters follow the same SetValue call. CMENUNAME and COPERATOR appear in both
 * classes, so a parameter value and a row value share a name. Every setter passes its own property
 * name as a string, and renaming a property means changing that string too.
 */
using System.ComponentModel.DataAnnotations;
using Model.MainReports;
using Model.Settings;

namespace Model.Utility
{
    public class modDailyHitReport : modBase<modDailyHitReport>
    {
        /// <summary>
        /// On a new row the strings read null and the three double counts read 0 until a setter
        /// runs.
        /// </summary>
        private string _CMENUNAME;
        private string _CFIREDFROM;
        private string _COPERATOR;
        private string _CTIMEACCESSED;
        private string _CACCESSEDFROM;
        private string _CLOGINCOMPUTER;
        private string _COPTION;
        /// <summary>
        /// TIMES, HITS and TOTALCOUNT are double rather than int, so a fractional value passed in
        /// is kept as it is.
        /// </summary>
        private double _TIMES;
        private string _OPERATOR;
        private double _HITS;
        /// <summary>
        /// CHOURS is text, so string ordering applies: "10" sorts before "9" unless it is converted
        /// to a number first.
        /// </summary>
        private string _CHOURS;
        private double _TOTALCOUNT;

        /// <summary>
        /// Each Display Name repeats the property name exactly, so generated headers show these raw
        /// names.
        /// </summary>
        [Display(Name = "CMENUNAME")]
        public string CMENUNAME
        {
            get { return _CMENUNAME; }
            set { SetValue(ref _CMENUNAME, value, "CMENUNAME"); }
        }

        [Display(Name = "CFIREDFROM")]
        public string CFIREDFROM
        {
            get { return _CFIREDFROM; }
            set { SetValue(ref _CFIREDFROM, value, "CFIREDFROM"); }
        }

        [Display(Name = "COPERATOR")]
        public string COPERATOR
        {
            get { return _COPERATOR; }
            set { SetValue(ref _COPERATOR, value, "COPERATOR"); }
        }

        [Display(Name = "CTIMEACCESSED")]
        public string CTIMEACCESSED
        {
            get { return _CTIMEACCESSED; }
            set { SetValue(ref _CTIMEACCESSED, value, "CTIMEACCESSED"); }
        }

        [Display(Name = "CACCESSEDFROM")]
        public string CACCESSEDFROM
        {
            get { return _CACCESSEDFROM; }
            set { SetValue(ref _CACCESSEDFROM, value, "CACCESSEDFROM"); }
        }

        [Display(Name = "CLOGINCOMPUTER")]
        public string CLOGINCOMPUTER
        {
            get { return _CLOGINCOMPUTER; }
            set { SetValue(ref _CLOGINCOMPUTER, value, "CLOGINCOMPUTER"); }
        }

        [Display(Name = "COPTION")]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        [Display(Name = "TIMES")]
        public double TIMES
        {
            get { return _TIMES; }
            set { SetValue(ref _TIMES, value, "TIMES"); }
        }

        [Display(Name = "OPERATOR")]
        public string OPERATOR
        {
            get { return _OPERATOR; }
            set { SetValue(ref _OPERATOR, value, "OPERATOR"); }
        }

        [Display(Name = "HITS")]
        public double HITS
        {
            get { return _HITS; }
            set { SetValue(ref _HITS, value, "HITS"); }
        }

        [Display(Name = "CHOURS")]
        public string CHOURS
        {
            get { return _CHOURS; }
            set { SetValue(ref _CHOURS, value, "CHOURS"); }
        }

        [Display(Name = "TOTALCOUNT")]
        public double TOTALCOUNT
        {
            get { return _TOTALCOUNT; }
            set { SetValue(ref _TOTALCOUNT, value, "TOTALCOUNT"); }
        }
    }

    /// <summary>
    /// Report parameters. Unlike the row class, it derives from ReportBase, and only CMENUNAME and
    /// COPERATOR carry Display attributes.
    /// </summary>
    public class modDailyHitReportParam : ReportBase
    {
        /// <summary>
        /// Both flags are true on a new instance, so both options start switched on.
        /// </summary>
        private bool _MenuChecked = true;
        private bool _MenuOperator = true;
        private string _CMENUNAME;

        private string _COPERATOR;

        /// <summary>
        /// COUNT is held as a string, not a number, and it has no Display attribute.
        /// </summary>
        private string _COUNT;

        public bool MenuChecked
        {
            get
            {
                return _MenuChecked;
            }
            set
            {
                SetValue(ref _MenuChecked, value, "MenuChecked");
            }
        }

        public bool MenuOperator
        {
            get
            {
                return _MenuOperator;
            }
            set
            {
                SetValue(ref _MenuOperator, value, "MenuOperator");
            }
        }

        /// <summary>
        /// Same names as the row's CMENUNAME and COPERATOR, but held here as parameter values. They
        /// start null.
        /// </summary>
        [Display(Name = "CMENUNAME")]
        public string CMENUNAME
        {
            get { return _CMENUNAME; }
            set { SetValue(ref _CMENUNAME, value, "CMENUNAME"); }
        }

        [Display(Name = "COPERATOR")]
        public string COPERATOR
        {
            get { return _COPERATOR; }
            set { SetValue(ref _COPERATOR, value, "COPERATOR"); }
        }

        public string COUNT
        {
            get { return _COUNT; }
            set { SetValue(ref _COUNT, value, "COUNT"); }
        }
    }
}
