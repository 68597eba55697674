/*
 * Holds one row of a re-bill result: a period, client, bill number, bill, old and new amounts, a
 * difference and a status, each with a readable Display label. It derives from
 * modBase<modReBillGeneration> and routes every setter through the inherited SetValue with a
 * nameof-derived name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions.BillDataGeneration
{
    public class modReBillGeneration : modBase<modReBillGeneration>
    {
        /// <summary>
        /// Every field here is non-nullable, so an unset date reads as DateTime.MinValue and an
        /// unset amount or bill number reads as 0, never null.
        /// </summary>
        private DateTime _DSTARTDATE;
        private DateTime _DTODATE;
        private string _CBOID;
        private string _CCLIENTNAME;
        private long _NBILLNO;
        private double _NBILLAMOUNT;
        private double _NOLDAMOUNT;
        private double _NNEWAMOUNT;
        /// <summary>
        /// NDIFF is stored, not computed: with NOLDAMOUNT 100 and NNEWAMOUNT 120 it stays 0 until a
        /// caller assigns it, and no sign convention is enforced here.
        /// </summary>
        private double _NDIFF;
        /// <summary>
        /// The status is free text; the class holds no fixed set of allowed values.
        /// </summary>
        private string _CSTATUS;
        
        [Display(Name = "Start Date")]
        public DateTime DSTARTDATE
        {
            get { return _DSTARTDATE; }
            set { SetValue(ref _DSTARTDATE, value, nameof(DSTARTDATE)); }
        }

        [Display(Name = "To Date")]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, nameof(DTODATE)); }
        }

        [Display(Name = "Boid")]
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, nameof(CBOID)); }
        }

        [Display(Name = "Client Name")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, nameof(CCLIENTNAME)); }
        }

        [Display(Name = "Bill No")]
        public long NBILLNO
        {
            get { return _NBILLNO; }
            set { SetValue(ref _NBILLNO, value, nameof(NBILLNO)); }
        }

        [Display(Name = "Bill Amount")]
        public double NBILLAMOUNT
        {
            get { return _NBILLAMOUNT; }
            set { SetValue(ref _NBILLAMOUNT, value, nameof(NBILLAMOUNT)); }
        }

        [Display(Name = "Old Amount")]
        public double NOLDAMOUNT
        {
            get { return _NOLDAMOUNT; }
            set { SetValue(ref _NOLDAMOUNT, value, nameof(NOLDAMOUNT)); }
        }

        [Display(Name = "New Amount")]
        public double NNEWAMOUNT
        {
            get { return _NNEWAMOUNT; }
            set { SetValue(ref _NNEWAMOUNT, value, nameof(NNEWAMOUNT)); }
        }

        [Display(Name = "Diff.")]
        public double NDIFF
        {
            get { return _NDIFF; }
            set { SetValue(ref _NDIFF, value, nameof(NDIFF)); }
        }

        [Display(Name = "Status")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, nameof(CSTATUS)); }
        }
    }
}
