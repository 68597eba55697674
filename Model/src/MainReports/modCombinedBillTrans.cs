/*
 * Holds one transaction line in a combined bill: client, ISIN and particulars, a transaction
 * number and date, holding quantities by category, a rate, charges and totals. All setters go
 * through the base SetValue. No property computes another, so the gross, other-charge and total
 * figures are stored exactly as supplied.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

using Model.Masters;
using Model.Settings;

namespace Model.MainReports
{
    public class modCombinedBillTrans : Model.Settings.modBase<modCombinedBillTrans>
    {
        #region Variable Declaration
        private string _CCLIENTBOID;
        private string _CISIN;
        private string _CPARTICULARS;
        /// <summary>
        /// A long, so transaction numbers beyond the int range fit.
        /// </summary>
        private long _NTRANSNO;
        /// <summary>
        /// Nullable, so a line without a date reads back null instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _DTRANDATE;
        /// <summary>
        /// Quantity and money fields are non-nullable doubles, so an unset value reads as 0 and
        /// cannot be told apart from a real zero.
        /// </summary>
        private double _NFREE;
        private double _NDEMAT;
        private double _NREMAT;
        private double _NPLEDGE;
        private double _NTAXSAV;
        private double _NCLRATE;
        private double _NCHARGES;
        private double _NGROSS;
        private double _NOTHERCHARGER;
        private double _NTRANTOTAL;
        #endregion

        #region Getter & Setter
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID { get { return _CCLIENTBOID; } set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); } }

        [Display(Name = "cisin")]
        public string CISIN { get { return _CISIN; } set { SetValue(ref _CISIN, value, "CISIN"); } }

        [Display(Name = "cparticulars")]
        public string CPARTICULARS { get { return _CPARTICULARS; } set { SetValue(ref _CPARTICULARS, value, "CPARTICULARS"); } }

        [Display(Name = "ntransno")]
        public long NTRANSNO { get { return _NTRANSNO; } set { SetValue(ref _NTRANSNO, value, "NTRANSNO"); } }

        [Display(Name = "dtrandate")]
        public DateTime? DTRANDATE { get { return _DTRANDATE; } set { SetValue(ref _DTRANDATE, value, "DTRANDATE"); } }

        [Display(Name = "nfree")]
        public double NFREE { get { return _NFREE; } set { SetValue(ref _NFREE, value, "NFREE"); } }

        [Display(Name = "ndemat")]
        public double NDEMAT { get { return _NDEMAT; } set { SetValue(ref _NDEMAT, value, "NDEMAT"); } }

        [Display(Name = "nremat")]
        public double NREMAT { get { return _NREMAT; } set { SetValue(ref _NREMAT, value, "NREMAT"); } }

        [Display(Name = "npledge")]
        public double NPLEDGE { get { return _NPLEDGE; } set { SetValue(ref _NPLEDGE, value, "NPLEDGE"); } }

        [Display(Name = "ntaxsav")]
        public double NTAXSAV { get { return _NTAXSAV; } set { SetValue(ref _NTAXSAV, value, "NTAXSAV"); } }

        [Display(Name = "nclrate")]
        public double NCLRATE { get { return _NCLRATE; } set { SetValue(ref _NCLRATE, value, "NCLRATE"); } }

        [Display(Name = "ncharges")]
        public double NCHARGES { get { return _NCHARGES; } set { SetValue(ref _NCHARGES, value, "NCHARGES"); } }

        /// <summary>
        /// NGROSS, NOTHERCHARGER and NTRANTOTAL carry no Display attribute, unlike the properties
        /// above.
        /// </summary>
        public double NGROSS { get { return _NGROSS; } set { SetValue(ref _NGROSS, value, "NGROSS"); } }

        public double NOTHERCHARGER { get { return _NOTHERCHARGER; } set { SetValue(ref _NOTHERCHARGER, value, "NOTHERCHARGER"); } }

        /// <summary>
        /// Not derived from NGROSS plus NOTHERCHARGER here, so whoever fills the row must set it.
        /// </summary>
        public double NTRANTOTAL { get { return _NTRANTOTAL; } set { SetValue(ref _NTRANTOTAL, value, "NTRANTOTAL"); } }
        #endregion
    }
}
