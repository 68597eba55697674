/*
 * Serializable pair of client strings, CCLIENTCID and CCLIENTCODE, both null until set.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class SpanInterestCalculationSC
    {
        public string CCLIENTCID { get; set; }
        public string CCLIENTCODE { get; set; }
    }
}
