/*
 * Defines the row and the parameters of a transaction breakup report. modTransactionBreakup is one
 * row: a fee description and code, a client BOID and name, NVOLUME, NDPCHARGES, NNSDLCAHRGES and
 * NGAINLOSS amounts, a bill number, an other-charge description and an optional from/to date pair.
 * TransactionBreakupParam extends ReportBase with a caption, an EnableCols switch, a file name and
 * a main fee code. Both classes keep their values in private fields that the setters pass, with
 * the property name, to the inherited SetValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.MainReports;
using Model.Settings;

namespace Model.MISReports
{
    public class modTransactionBreakup : modBase<modTransactionBreakup>
    {
        #region Fields
        private string _CFEESDESCRIPTION;
        private string _CBOID;
        private string _CCLIENTNAME;
        private double _NVOLUME;
        private double _NDPCHARGES;
        private double _NNSDLCAHRGES;
        private double _NGAINLOSS;
        /// <summary>
        /// NFEESCODE is a double while NBILLNUMBER is a long, so matching on the fee code compares
        /// doubles, which is exact for whole values up to 2^53.
        /// </summary>
        private double _NFEESCODE;
        private long _NBILLNUMBER;
        /// <summary>
        /// FromDate and ToDate are nullable, so a row may carry neither, one or both of them, and
        /// this class does not relate the two.
        /// </summary>
        private DateTime? _FromDate;
        private DateTime? _ToDate;

        private string _COTHERCHARGEDESC;



        #endregion
        #region Properties

        /// <summary>
        /// The Display label here is Cnsdldescription rather than the property's own name, so code
        /// reading Display metadata sees that label for COTHERCHARGEDESC.
        /// </summary>
        [Display(Name = "Cnsdldescription")]
        public string COTHERCHARGEDESC
        {
            get { return _COTHERCHARGEDESC; }
            set { SetValue(ref _COTHERCHARGEDESC, value, "COTHERCHARGEDESC"); }
        }

        /// <summary>
        /// CBOID and CCLIENTNAME have no Display attribute, so metadata readers find only their C#
        /// names.
        /// </summary>
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        [Display(Name = "cfeesdescription")]
        public string CFEESDESCRIPTION
        {
            get { return _CFEESDESCRIPTION; }
            set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
        }

        [Display(Name = "nvolume")]
        public double NVOLUME
        {
            get { return _NVOLUME; }
            set { SetValue(ref _NVOLUME, value, "NVOLUME"); }
        }
        [Display(Name = "ndpcharges")]
        public double NDPCHARGES
        {
            get { return _NDPCHARGES; }
            set { SetValue(ref _NDPCHARGES, value, "NDPCHARGES"); }
        }
        [Display(Name = "nnsdlcahrges")]
        public double NNSDLCAHRGES
        {
            get { return _NNSDLCAHRGES; }
            set { SetValue(ref _NNSDLCAHRGES, value, "NNSDLCAHRGES"); }
        }
        [Display(Name = "ngainloss")]
        public double NGAINLOSS
        {
            get { return _NGAINLOSS; }
            set { SetValue(ref _NGAINLOSS, value, "NGAINLOSS"); }
        }
        [Display(Name = "nfeescode")]
        public double NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }
        [Display(Name = "nbillnumber")]
        public long NBILLNUMBER
        {
            get { return _NBILLNUMBER; }
            set { SetValue(ref _NBILLNUMBER, value, "NBILLNUMBER"); }
        }

        [Display(Name = "fromdate")]
        public DateTime? FromDate
        {
            get { return _FromDate; }
            set { SetValue(ref _FromDate, value, "FromDate"); }
        }
        [Display(Name = "todate")]
        public DateTime? ToDate
        {
            get { return _ToDate; }
            set { SetValue(ref _ToDate, value, "ToDate"); }
        }

        #endregion

    }
    /// <summary>
    /// Holds report input, not a row. It derives from ReportBase and has no Display attributes.
    /// </summary>
    public class TransactionBreakupParam : ReportBase
    {
        #region Fields
        private string _Caption;
        /// <summary>
        /// EnableCols is a plain bool and stays false until it is set.
        /// </summary>
        private bool _EnableCols;
        private string _CFILENAME;
        private string _CFEESMAINCODE;
        #endregion
        #region Properties
        public string Caption
        {
            get { return _Caption; }
            set { SetValue(ref _Caption, value, "Caption"); }
        }
        public bool EnableCols
        {
            get { return _EnableCols; }
            set
            {
                SetValue(ref _EnableCols, value, "EnableCols");
            }
        }
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set
            {
                SetValue(ref _CFILENAME, value, "CFILENAME");
            }
        }
        public string CFEESMAINCODE
        {
            get { return _CFEESMAINCODE; }
            set
            {
                SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE");
            }
        }
        #endregion

    }
}
