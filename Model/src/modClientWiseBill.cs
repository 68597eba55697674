/*
 * Holds one row of a client-wise bill: bill date and number, fee description and code, bill value,
 * NSDLCHARGE amount, client BOID and name, plus a bill start date and a transaction date range.
 * The two amount getters turn zero into null, so a row with no charge reads back null rather than
 * 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

using Model.Masters;
using Model.Settings;

namespace Model
{
    public class modClientWiseBill : Model.Settings.modBase<modClientWiseBill>
    {
        /// <summary>
        /// Dates here are non-nullable, so an unset one reads back as DateTime.MinValue.
        /// </summary>
        private DateTime _DBILLDATE;
        private int _NBILLNO;
        private string _CFEESDESCRIPTION;
        private int _NFEESCODE;
        private double? _NBILLVALUE;
        private double? _NSDLCHARGE;
        private string _CCLIENTBOID;
        private DateTime _DSTSRTBILLDATE;
        private string _CCLIENTNAME;
       private DateTime _Dstarttransactiondate;
        private DateTime _Dendtransactiondate;
        [Display(Name = "DBILLDATE")]
        public DateTime DBILLDATE { get { return _DBILLDATE; } set { SetValue(ref _DBILLDATE, value, "DBILLDATE"); } }

        [Display(Name = "NBILLNO")]
        public int NBILLNO { get { return _NBILLNO; } set { SetValue(ref _NBILLNO, value, "NBILLNO"); } }

        [Display(Name = "CFEESDESCRIPTION")]
        public string CFEESDESCRIPTION { get { return _CFEESDESCRIPTION; } set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); } }

        [Display(Name = "NFEESCODE")]
        public int NFEESCODE { get { return _NFEESCODE; } set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); } }
        [Display(Name = "NBILLVALUE")]
        public double? NBILLVALUE { get { return _NBILLVALUE == 0 || !_NBILLVALUE.HasValue ? (double?)null : (double?)_NBILLVALUE; } set { SetValue(ref _NBILLVALUE, value, "NBILLVALUE"); } }

        [Display(Name = "NSDLCHARGE")]
        public double? NSDLCHARGE { get { return _NSDLCHARGE == 0 || !_NSDLCHARGE.HasValue ? (double?)null : (double?)_NSDLCHARGE; } set { SetValue(ref _NSDLCHARGE, value, "NSDLCHARGE"); } }

        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID { get { return _CCLIENTBOID; } set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); } }

        /// <summary>
        /// The only property in this class without a Display attribute.
        /// </summary>
        public DateTime DSTSRTBILLDATE { get { return _DSTSRTBILLDATE; } set { SetValue(ref _DSTSRTBILLDATE, value, "DSTSRTBILLDATE"); } }

        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME { get { return _CCLIENTNAME; } set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); } }

        /// <summary>
        /// The start and end transaction dates are independent, and nothing checks that the start
        /// falls on or before the end.
        /// </summary>
        [Display(Name = "dstarttransactiondate")]
        public DateTime Dstarttransactiondate { get
        {
            return _Dstarttransactiondate;
        } set
    {
        SetValue(ref _Dstarttransactiondate, value, "Dstarttransactiondate");
    } }

        [Display(Name = "dendtransactiondate")]
        public DateTime Dendtransactiondate { get
        {
            return _Dendtransactiondate;
        } set 
        {
            SetValue(ref _Dendtransactiondate, value, "Dendtransactiondate"); 
        } }
    }
}
