/*
 * Market type row with three string properties. Each is marked AutoGenerateField = true so that
 * automatically generated UI fields include it. Each setter passes its private field and property
 * name to SetValue.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Masters
{
    public class modctrlMarketType : modBase<modctrlMarketType>
    {
        /// <summary>
        /// The property and field keep the spelling Cccid, and the literal "Cccid" passed to
        /// SetValue matches it. Only the display label reads "CCID".
        /// </summary>
        private string _Cccid;
        [Display(Name = "CCID", AutoGenerateField = true)]
        public string Cccid
        {
            get { return _Cccid; }
            set
            {
                SetValue(ref _Cccid, value, "Cccid");
            }
        }

        private string _Cmarketcode;
        [Display(Name = "Market Code",AutoGenerateField=true)]
        public string Cmarketcode
        {
            get { return _Cmarketcode; }
            set
            {
                SetValue(ref _Cmarketcode, value, "Cmarketcode");
            }
        }

        /// <summary>
        /// Shown under the label "MarketType Description", which is distinct from the market code
        /// above it.
        /// </summary>
        private string _Cmarkettypedesc;
        [Display(Name = "MarketType Description",AutoGenerateField=true)]
        public string Cmarkettypedesc
        {
            get { return _Cmarkettypedesc; }
            set
            {
                SetValue(ref _Cmarkettypedesc, value, "Cmarkettypedesc");
            }
        }
    }
}
