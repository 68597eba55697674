/*
 * Holds one market type entry made of a market type, a cccid, a market code and its description.
 * Each is exposed as a property whose setter passes the field, value and name to SetValue from
 * modBase.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Transactions
{
   public class modMarketType : modBase<modMarketType>
    {

        private string _Cccid;
        private string _Cmarketcode;
        private string _Cmarkettypedesc;
        private string _CMarketType;
        [Display(Name = "markettype")]
        public string CMarketType{get{return _CMarketType;}set{SetValue(ref _CMarketType,value,"CMarketType");}}

         [Display(Name = "cccid")]
        public string Cccid {get{return _Cccid;}set{SetValue(ref _Cccid,value,"Cccid");}}

         [Display(Name = "cmarketcode")]
        public string Cmarketcode {get{return _Cmarketcode;}set{SetValue(ref _Cmarketcode,value,"Cmarketcode");}}

         [Display(Name = "cmarkettypedesc")]
        public string Cmarkettypedesc {get{return _Cmarkettypedesc;}set{SetValue(ref _Cmarkettypedesc,value,"Cmarkettypedesc");}}




    }
}
