/*
 * Holds four string values as plain auto-properties, each null until set, so the object only
 * carries data as a [Serializable] unit.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class EarlyPayinSC
    {
        public string CCMPOOLACCTID { get; set; }
        public string CEXCHCODE { get; set; }
        public string CMAINMEMBER { get; set; }
        public string CMARKETTYPE { get; set; }
    }
}
