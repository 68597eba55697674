/*
 * Three bindable shapes for client-specific fee charges, each property stored through the base
 * class's SetValue under its own name. modClientSpecificCharges is a full row: a main fee code and
 * description, a numeric fee code and description, the CDPID and CCLIENTBOID identifiers, a charge
 * amount, optional start and end dates, and action and row-id strings.
 * modClientSpecificChargesMainfees and modClientSpecificChargesFees repeat only the main-fee pair
 * and the fee pair, with the same property names and types as the full row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;


namespace Model.Utility
{
    #region ======= modClientSpecificCharges =======
    public class modClientSpecificCharges : modBase<modClientSpecificCharges>
    {
        private string _CFEESMAINCODE;
        public string CFEESMAINCODE
        {
            get { return _CFEESMAINCODE; }
            set { SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE"); }
        }

        private string _CFEESMAINDESCRIPTION;
        public string CFEESMAINDESCRIPTION
        {
            get { return _CFEESMAINDESCRIPTION; }
            set { SetValue(ref _CFEESMAINDESCRIPTION, value, "CFEESMAINDESCRIPTION"); }
        }

        /// <summary>
        /// The fee code is a long here and in modClientSpecificChargesFees, while the main fee code
        /// is a string. Any matching between a row and a list item must compare like types for each
        /// pair.
        /// </summary>
        private long _NFEESCODE;
        public long NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }

        private string _CFEESDESCRIPTION;
        public string CFEESDESCRIPTION
        {
            get { return _CFEESDESCRIPTION; }
            set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
        }

        private string _CDPID;
        public string CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }


        private string _CCLIENTBOID;
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// A decimal keeps the charge exact in base 10, so a value such as 0.10 is stored without
        /// the rounding a double would bring.
        /// </summary>
        private decimal _NCHARGES;
        public decimal NCHARGES
        {
            get { return _NCHARGES; }
            set { SetValue(ref _NCHARGES, value, "NCHARGES"); }
        }

        /// <summary>
        /// Both dates start null, so a new row has neither a start nor an end until one is set.
        /// Nothing here checks that the end date falls on or after the start date.
        /// </summary>
        private DateTime? _DCHARGESTARTDATE = null;
        public DateTime? DCHARGESTARTDATE
        {
            get { return _DCHARGESTARTDATE; }
            set { SetValue(ref _DCHARGESTARTDATE, value, "DCHARGESTARTDATE"); }
        }


        private DateTime? _DCHARGEENDDATE = null;
        public DateTime? DCHARGEENDDATE
        {
            get { return _DCHARGEENDDATE; }
            set { SetValue(ref _DCHARGEENDDATE, value, "DCHARGEENDDATE"); }
        }

        /// <summary>
        /// CACTION and CROWID are plain strings that this class accepts without any checking.
        /// </summary>
        private string _CACTION;
        public string CACTION
        {
            get { return _CACTION; }
            set { SetValue(ref _CACTION, value, "CACTION"); }
        }

        private string _CROWID;
        public string CROWID
        {
            get { return _CROWID; }
            set { SetValue(ref _CROWID, value, "CROWID"); }
        }
   
    }
    #endregion

    #region ======= Mainfees =======
    /// <summary>
    /// Uses the same names and types as the full row's CFEESMAINCODE and CFEESMAINDESCRIPTION, so a
    /// binding keyed on those names works against either class.
    /// </summary>
    public class modClientSpecificChargesMainfees : modBase<modClientSpecificChargesMainfees>
    {
        private string _CFEESMAINCODE;
        public string CFEESMAINCODE
        {
            get { return _CFEESMAINCODE; }
            set { SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE"); }
        }

        private string _CFEESMAINDESCRIPTION;
        public string CFEESMAINDESCRIPTION
        {
            get { return _CFEESMAINDESCRIPTION; }
            set { SetValue(ref _CFEESMAINDESCRIPTION, value, "CFEESMAINDESCRIPTION"); }
        }
    }
    #endregion    

    #region ======= Fees =======
    /// <summary>
    /// Mirrors the full row's NFEESCODE, a long, and CFEESDESCRIPTION by name and type.
    /// </summary>
    public class modClientSpecificChargesFees : modBase<modClientSpecificChargesFees>
    {
        private long _NFEESCODE;
        public long NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }

        private string _CFEESDESCRIPTION;
        public string CFEESDESCRIPTION
        {
            get { return _CFEESDESCRIPTION; }
            set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
        }
    }
    #endregion    
}
