/*
 * Holds one line of a client-wise bill's detail: transaction and bill dates, ISIN code and name,
 * fee description and code, a debit/credit marker, and the quantity, value, charges and NSDLCHARGE
 * amounts. The line also carries the BOID, bill number, bill start date and client name. The four
 * nullable amount getters report 0 as null, the same rule modClientWiseBill applies to its
 * amounts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

using Model.Masters;
using Model.Settings;

namespace Model
{
    public class modClientWiseBillDetail : Model.Settings.modBase<modClientWiseBillDetail>
    {
        private DateTime _DTRANSACTIONDATE;
        private DateTime _DBILLDATE;
        private string _CISINCODE;
        private string _CISINNAME;
        private string _CFEESDESCRIPTION;
        private string _CDRCR;
        /// <summary>
        /// Amounts are stored as nullable doubles exactly as assigned; only the getters below
        /// change what callers see.
        /// </summary>
        private double? _NQUANTITY;
        private double? _NVALUE;
        private double? _NCHARGES;
        private double? _NSDLCHARGE;
        private string _CBOID;
        private int _NBILLNO;
        private DateTime _DSTSRTBILLDATE;
        private int _NFEESCODE;
        private string _CCLIENTNAME;
        /// <summary>
        /// NBILLNO, DBILLDATE, DSTSRTBILLDATE, NFEESCODE and CCLIENTNAME repeat fields of
        /// modClientWiseBill, but this class holds no reference to a bill object.
        /// </summary>
        [Display(Name = "NBILLNO")]
        public int NBILLNO { get { return _NBILLNO; } set { SetValue(ref _NBILLNO, value, "NBILLNO"); } }
        [Display(Name = "DTRANSACTIONDATE")]
        public DateTime DTRANSACTIONDATE { get { return _DTRANSACTIONDATE; } set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); } }

        [Display(Name = "DBILLDATE")]
        public DateTime DBILLDATE { get { return _DBILLDATE; } set { SetValue(ref _DBILLDATE, value, "DBILLDATE"); } }

        [Display(Name = "CISINCODE")]
        public string CISINCODE { get { return _CISINCODE; } set { SetValue(ref _CISINCODE, value, "CISINCODE"); } }

        [Display(Name = "CISINNAME")]
        public string CISINNAME { get { return _CISINNAME; } set { SetValue(ref _CISINNAME, value, "CISINNAME"); } }

        [Display(Name = "CFEESDESCRIPTION")]
        public string CFEESDESCRIPTION { get { return _CFEESDESCRIPTION; } set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); } }

        /// <summary>
        /// CDRCR is a free string, and no check limits it to particular values.
        /// </summary>
        [Display(Name = "CDRCR")]
        public string CDRCR { get { return _CDRCR; } set { SetValue(ref _CDRCR, value, "CDRCR"); } }

        [Display(Name = "NQUANTITY")]
        public double? NQUANTITY { get { return (_NQUANTITY == 0 || _NQUANTITY == null) ? (double?)null : (double?)_NQUANTITY; } set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); } }

        [Display(Name = "NVALUE")]
        public double? NVALUE { get { return (_NVALUE == 0 || _NVALUE == null) ? (double?)null : (double?)_NVALUE; } set { SetValue(ref _NVALUE, value, "NVALUE"); } }

        [Display(Name = "NCHARGES")]
        public double? NCHARGES { get { return (_NCHARGES == 0 || _NCHARGES == null) ? (double?)null : (double?)_NCHARGES; } set { SetValue(ref _NCHARGES, value, "NCHARGES"); } }

        [Display(Name = "NSDLCHARGE")]
        public double? NSDLCHARGE { get { return (_NSDLCHARGE == 0 || _NSDLCHARGE == null) ? (double?)null : (double?)_NSDLCHARGE; } set { SetValue(ref _NSDLCHARGE, value, "NSDLCHARGE"); } }

        [Display(Name = "CBOID")]
        public string CBOID { get { return _CBOID; } set { SetValue(ref _CBOID, value, "CBOID"); } }

        /// <summary>
        /// The only property in this class without a Display attribute.
        /// </summary>
        public DateTime DSTSRTBILLDATE { get { return _DSTSRTBILLDATE; } set { SetValue(ref _DSTSRTBILLDATE, value, "DSTSRTBILLDATE"); } }

        [Display(Name = "NFEESCODE")]
        public int NFEESCODE { get { return _NFEESCODE; } set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); } }

        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME { get { return _CCLIENTNAME; } set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); } }
    }
}
