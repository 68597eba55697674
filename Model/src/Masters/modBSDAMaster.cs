/*
 * Holds one row of banded charge data: a valuation range, a debt valuation range, a charge amount,
 * and a start and end date. All of these are nullable, so an unset value stays null rather than
 * becoming zero. Every setter routes through the inherited SetValue with its own property name. No
 * range check is made here, so a from value above its to value is accepted.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;
namespace Model.Masters
{
    public class modBSDAMaster : modBase<modBSDAMaster>
    {
        private long? _NVALUTIONFROM;
        [Display(Name = "NVALUTIONFROM")]
        public long? NVALUTIONFROM
        {
            get { return _NVALUTIONFROM; }
            set { SetValue(ref _NVALUTIONFROM, value, "NVALUTIONFROM"); }
        }
        private long? _NVALUATIONTO;
        [Display(Name = "NVALUATIONTO")]
        public long? NVALUATIONTO
        {
            get { return _NVALUATIONTO; }
            set { SetValue(ref _NVALUATIONTO, value, "NVALUATIONTO"); }
        }

        private double? _NCHARGES;
        [Display(Name = "NCHARGES")]
        public double? NCHARGES
        {
            get { return _NCHARGES; }
            set { SetValue(ref _NCHARGES, value, "NCHARGES"); }
        }
        private DateTime? _DSTARTDATE;
        [Display(Name = "DSTARTDATE")]
        public DateTime? DSTARTDATE
        {
            get { return _DSTARTDATE; }
            set { SetValue(ref _DSTARTDATE, value, "DSTARTDATE"); }
        }
        private DateTime? _DENDDATE;
        [Display(Name = "DENDDATE")]
        public DateTime? DENDDATE
        {
            get { return _DENDDATE; }
            set { SetValue(ref _DENDDATE, value, "DENDDATE"); }
        }


        /// <summary>
        /// The debt range is a second pair, separate from the valuation pair above; the two are
        /// stored independently and nothing in this class ties one to the other.
        /// </summary>
        private long? _NDEBTVALUTIONFROM;
        [Display(Name = "NDEBTVALUTIONFROM")]
        public long? NDEBTVALUTIONFROM
        {
            get { return _NDEBTVALUTIONFROM; }
            set { SetValue(ref _NDEBTVALUTIONFROM, value, "NDEBTVALUTIONFROM"); }
        }
        private long? _NDEBTVALUATIONTO;
        [Display(Name = "NDEBTVALUATIONTO")]
        public long? NDEBTVALUATIONTO
        {
            get { return _NDEBTVALUATIONTO; }
            set { SetValue(ref _NDEBTVALUATIONTO, value, "NDEBTVALUATIONTO"); }
        }

    }
}
