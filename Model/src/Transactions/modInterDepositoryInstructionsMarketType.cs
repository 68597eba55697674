/*
 * Describes a market type entry with a market type, CCID, market code, description and a
 * CCCIDMARKETCODE value, each stored through modBase's SetValue. SearchGrid attributes mark four
 * of these columns visible in a search grid and CCCIDMARKETCODE hidden. Display supplies labels
 * for the visible four.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions
{
    public class modInterDepositoryInstructionsMarketType : modBase<modInterDepositoryInstructionsMarketType>
    {
        #region Member Variables

        private string _Cccid;
        private string _Cmarketcode;
        private string _Cmarkettypedesc;
        private string _CMarketType;
        private string _CCCIDMARKETCODE;

        #endregion
        #region Properties Region

        /// <summary>
        /// SearchGrid(Visible = true) marks this column as shown in the search grid, and Display
        /// gives its label. The next three properties use the same pair of attributes in the
        /// opposite order, which makes no difference.
        /// </summary>
        [SearchGrid(Visible = true)]
        [Display(Name = "Market Type")]
        public string CMarketType
        {
            get
            {
                return _CMarketType;
            }
            set
            {
                SetValue(ref _CMarketType, value, () => CMarketType);
            }
        }


        [Display(Name = "CCID")]
        [SearchGrid(Visible = true)]
        public string Cccid
        {
            get
            {
                return _Cccid;
            }
            set
            {
                SetValue(ref _Cccid, value, () => Cccid);
            }
        }

        [Display(Name = "Market Code")]
        [SearchGrid(Visible = true)]
        public string Cmarketcode
        {
            get
            {
                return _Cmarketcode;
            }
            set
            {
                SetValue(ref _Cmarketcode, value, () => Cmarketcode);
            }
        }

        [Display(Name = "Markettype Desc")]
        [SearchGrid(Visible = true)]
        public string Cmarkettypedesc
        {
            get
            {
                return _Cmarkettypedesc;
            }
            set
            {
                SetValue(ref _Cmarkettypedesc, value, () => Cmarkettypedesc);
            }
        }


        /// <summary>
        /// Hidden from the search grid but still present on the object. Nothing here composes it
        /// from Cccid and Cmarketcode, so whoever fills the entry must set it separately.
        /// </summary>
        [SearchGrid(Visible = false)]
        public string CCCIDMARKETCODE
        {
            get
            {
                return _CCCIDMARKETCODE;
            }
            set
            {
                SetValue(ref _CCCIDMARKETCODE, value, () => CCCIDMARKETCODE);
            }
        }



        #endregion
    }
}
