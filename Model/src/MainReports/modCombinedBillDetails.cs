/*
 * Holds one client's summary line in a combined bill: identifiers, fee description, totals,
 * opening balance, place of service and GST number. Setting NCURRENTTOTAL also fills the text
 * property CCURRENTTOTAL through the static Format helper, which modCombinedBillFinancial reuses
 * for its own amounts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

using Model.Masters;
using Model.Settings;

namespace Model.MainReports
{
    public class modCombinedBillDetails : Model.Settings.modBase<modCombinedBillDetails>
    {
        #region Variable Declaration
        private string _CCLIENTBOID;
        private string _CLDCLIENTCODE;
        private string _CFEESDESCRIPTION;
        /// <summary>
        /// NTOTAL and NOPENINGBALANCE are plain doubles with no text counterpart.
        /// </summary>
        private double _NTOTAL;
        private double _NCURRENTTOTAL;
        private string _CCURRENTTOTAL;
        private double _NOPENINGBALANCE;
        private string _CPLACEOFSERVICE;
        private string _CGSTNUMBER;
        #endregion

        #region Getter & Setter
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID { get { return _CCLIENTBOID; } set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); } }

        [Display(Name = "cldclientcode")]
        public string CLDCLIENTCODE { get { return _CLDCLIENTCODE; } set { SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); } }

        [Display(Name = "cfeesdescription")]
        public string CFEESDESCRIPTION { get { return _CFEESDESCRIPTION; } set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); } }

        [Display(Name = "ntotal")]
        public double NTOTAL { get { return _NTOTAL; } set { SetValue(ref _NTOTAL, value, "NTOTAL"); } }

        public double NCURRENTTOTAL
        {
            get { return _NCURRENTTOTAL; }
            set
            {
                // Zero is skipped, so assigning 0 leaves CCURRENTTOTAL holding whatever text it
                // had; the text is assigned before the number, so its SetValue call runs first.
                if (value != 0)
                    CCURRENTTOTAL = Format(value);
                SetValue(ref _NCURRENTTOTAL, value, "NCURRENTTOTAL");
            }
        }

        public string CCURRENTTOTAL
        {
            get { return _CCURRENTTOTAL; }
            set { SetValue(ref _CCURRENTTOTAL, value, "CCURRENTTOTAL"); }
        }

        public string CPLACEOFSERVICE
        {
            get { return _CPLACEOFSERVICE; }
            set { SetValue(ref _CPLACEOFSERVICE, value, "CPLACEOFSERVICE"); }
        }

        public string CGSTNUMBER
        {
            get { return _CGSTNUMBER; }
            set { SetValue(ref _CGSTNUMBER, value, "CGSTNUMBER"); }
        }

        [Display(Name = "nopeningbalance")]
        public double NOPENINGBALANCE { get { return _NOPENINGBALANCE; } set { SetValue(ref _NOPENINGBALANCE, value, "NOPENINGBALANCE"); } }
        #endregion

        #region Private Function
        /// <summary>
        /// Rounds to two decimals and labels the sign: 1234.567 becomes "1234.57 Dr" and -12.3456
        /// becomes "-12.35 Cr". Anything that rounds to zero, such as 0.004, returns an empty
        /// string, so the format's zero section is never reached.
        /// </summary>
        public static string Format(double tot)
        {
            double _tot = Math.Round(tot, 2);

            if (_tot > 0)
                return string.Format("{0:0.00;-0.00; } Dr", _tot);
            if (_tot < 0)
                return string.Format("{0:0.00;-0.00; } Cr", _tot);

            return string.Empty;
        }
        #endregion
    }
}
