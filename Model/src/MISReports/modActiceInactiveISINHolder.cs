/*
 * Two types for an active/inactive ISIN holder report. ActiceInactiveISINHolderDetails is a row of
 * client and ISIN text fields plus integer balance, rate, valuation and ledger figures, each with
 * a readable Display label. modActiceInactiveISINHolder extends ReportBase with an as-on date, an
 * ActiveInactiveType choice and a client BOID. Each setter passes SetValue the property name, not
 * the label.
 */
using System.ComponentModel.DataAnnotations;
using Model.MainReports;
using System;
using Model.Settings;
namespace Model.MISReports
{
    public class ActiceInactiveISINHolderDetails : modBase<ActiceInactiveISINHolderDetails>
    {
        #region Zoom Grid Fields
        private string _CCLIENTBOID;
        [Display(Name = "Client BOID")]
        public string CCLIENTBOID { get { return _CCLIENTBOID; } set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); } }
        private string _CCLIENTNAME;
        [Display(Name = "Client Name")]
        public string CCLIENTNAME { get { return _CCLIENTNAME; } set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); } }
        private string _CISINCODE;
        [Display(Name = "ISIN Code")]
        public string CISINCODE { get { return _CISINCODE; } set { SetValue(ref _CISINCODE, value, "CISINCODE"); } }
        private string _CISINNAME;
        [Display(Name = "ISIN Name")]
        public string CISINNAME { get { return _CISINNAME; } set { SetValue(ref _CISINNAME, value, "CISINNAME"); } }
        private string _CDPSTATUSDESCRIPTION;
        [Display(Name = "DP Status Description")]
        public string CDPSTATUSDESCRIPTION { get { return _CDPSTATUSDESCRIPTION; } set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); } }
        /// <summary>
        /// Labelled "Holding Balance" although the property is NFEEBALANCE. The Display name sets
        /// the label, while "NFEEBALANCE" is the text handed to SetValue.
        /// </summary>
        private int _NFEEBALANCE;
        [Display(Name = "Holding Balance")]
        public int NFEEBALANCE { get { return _NFEEBALANCE; } set { SetValue(ref _NFEEBALANCE, value, "NFEEBALANCE"); } }
        /// <summary>
        /// This and the two figures below are int, so each holds whole numbers only.
        /// </summary>
        private int _NMARKETRATE;
        [Display(Name = "Closing Rate")]
        public int NMARKETRATE { get { return _NMARKETRATE; } set { SetValue(ref _NMARKETRATE, value, "NMARKETRATE"); } }
        private int _NVALUATION;
        [Display(Name = "Holding Valuation")]
        public int NVALUATION { get { return _NVALUATION; } set { SetValue(ref _NVALUATION, value, "NVALUATION"); } }
        private int _NLEDBALANCE;
        [Display(Name = "Ledger Balance")]
        public int NLEDBALANCE { get { return _NLEDBALANCE; } set { SetValue(ref _NLEDBALANCE, value, "NLEDBALANCE"); } }
        #endregion
    }
    public class modActiceInactiveISINHolder : ReportBase
    {
        /// <summary>
        /// A plain DateTime, so it reads DateTime.MinValue until an as-on date is assigned.
        /// </summary>
        private DateTime _AsOnDate;
        public DateTime AsOnDate { get { return _AsOnDate; } set { SetValue(ref _AsOnDate, value, "AsOnDate"); } }
        private ActiveInactiveType _ActiveInactiveType;
        public ActiveInactiveType ActiveInactiveType { get { return _ActiveInactiveType; } set { SetValue(ref _ActiveInactiveType, value, "ActiveInactiveType"); } }
        /// <summary>
        /// Shares its name with the row's CCLIENTBOID but is a separate field on a separate
        /// ReportBase object.
        /// </summary>
        private string _CCLIENTBOID;
        public string CCLIENTBOID { get { return _CCLIENTBOID; } set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); } }
    }
}
