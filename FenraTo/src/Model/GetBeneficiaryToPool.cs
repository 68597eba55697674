/*
 * Holds three string values, each null until set; NSERIAL stays text, not a number.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class GetBeneficiaryToPool
    {
        public string CDPID { get; set; }
        public string CNSDLLOCKINNO { get; set; }
        public string NSERIAL { get; set; }
    }
}
