/*
 * Holds one settlement record's codes, deadline, pay-in, pay-out and trading-window values, with
 * Display attributes supplying captions. Several getters reshape the stored value when it is read,
 * not when it is written, so a backing field can differ from what callers see.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;
namespace Model.Masters.ViewDetails
{
    /// <summary>
    /// One settlement calendar entry; every setter goes through SetValue with the property's own
    /// name, so renaming a property means renaming its string too.
    /// </summary>
    public class modSettlementMaster : modBase<modSettlementMaster>
    {
        private string _CCCID;
        [Display(Name = "CC ID")]
        public string CCCID { get { return _CCCID; } set { SetValue(ref _CCCID, value, "CCCID"); } }
        private string _CMARKETCODE;
        [Display(Name = "Market Code")]
        public string CMARKETCODE { get { return _CMARKETCODE; } set { SetValue(ref _CMARKETCODE, value, "CMARKETCODE"); } }
        private string _CMARKETTYPEDESC;
        /// <summary>
        /// AutoGenerateField = false leaves this property out of automatically generated fields.
        /// Every date and time property below is set the same way.
        /// </summary>
        [Display(Name = "cmarkettypedesc", AutoGenerateField = false)]
        public string CMARKETTYPEDESC { get { return _CMARKETTYPEDESC; } set { SetValue(ref _CMARKETTYPEDESC, value, "CMARKETTYPEDESC"); } }
        private string _CSETTLEMENTNO;
        [Display(Name = "Settlement No.")]
        public string CSETTLEMENTNO { get { return _CSETTLEMENTNO; } set { SetValue(ref _CSETTLEMENTNO, value, "CSETTLEMENTNO"); } }
        /// <summary>
        /// The getter returns only the Date part, so any time of day stored here is dropped on
        /// read. Pay-in and pay-out dates behave the same way.
        /// </summary>
        private DateTime _DDEADLINEDATE;
        [Display(Name = "ddeadlinedate", AutoGenerateField = false)]
        public DateTime DDEADLINEDATE { get { return _DDEADLINEDATE.Date; } set { SetValue(ref _DDEADLINEDATE, value, "DDEADLINEDATE"); } }
        /// <summary>
        /// The getter inserts a colon before the last two characters when the text is longer than
        /// two characters and has no colon. For example, "1530" reads as "15:30" and "930" as
        /// "9:30", while null, "45" or "15:30" come back unchanged.
        /// </summary>
        private string _CDEADLINETIME;
        [Display(Name = "ddeadlinetime", AutoGenerateField = false)]
        public string CDEADLINETIME { get { return (this._CDEADLINETIME != null && this._CDEADLINETIME.Length > 2 && !this._CDEADLINETIME.Contains(":")) ? this._CDEADLINETIME.Insert(this._CDEADLINETIME.Length - 2, ":") : this._CDEADLINETIME; } set { SetValue(ref _CDEADLINETIME, value, "CDEADLINETIME"); } }
        private DateTime _DPAYINDATE;
        [Display(Name = "dpayindate", AutoGenerateField = false)]
        public DateTime DPAYINDATE { get { return _DPAYINDATE.Date; } set { SetValue(ref _DPAYINDATE, value, "DPAYINDATE"); } }
        private DateTime _DPAYOUTDATE;
        [Display(Name = "dpayoutdate", AutoGenerateField = false)]
        public DateTime DPAYOUTDATE { get { return _DPAYOUTDATE.Date; } set { SetValue(ref _DPAYOUTDATE, value, "DPAYOUTDATE"); } }
        /// <summary>
        /// Unlike the dates above, the trade start and end getters return the full stored value,
        /// time of day included.
        /// </summary>
        private DateTime _DSTARTTRADEDATE;
        [Display(Name = "dstarttradedate", AutoGenerateField = false)]
        public DateTime DSTARTTRADEDATE { get { return _DSTARTTRADEDATE ; } set { SetValue(ref _DSTARTTRADEDATE, value, "DSTARTTRADEDATE"); } }
        private DateTime _DENDTRADEDATE;
        [Display(Name = "dendtradedate", AutoGenerateField = false)]
        public DateTime DENDTRADEDATE { get { return _DENDTRADEDATE; } set { SetValue(ref _DENDTRADEDATE, value, "DENDTRADEDATE"); } }
    }
}
