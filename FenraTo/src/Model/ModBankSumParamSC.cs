/*
 * Holds three string parameters; even the date-named tdMarketdate is a string, so callers format
 * it themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class ModBankSumParamSC
    {
        public string loginUserDet { get; set; }
        public string tdMarketdate { get; set; }
        public string tdTransaction { get; set; }
    }
}
