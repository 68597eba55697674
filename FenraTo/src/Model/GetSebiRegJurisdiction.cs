/*
 * Adds four registration strings; [Serializable] here covers the whole partial class, including
 * the members in GetSebiRegJurisdiction.UserAndExchange.cs.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public partial class GetSebiRegJurisdiction
    {
        public string CCINNUMBER { get; set; }
        public string CLEARINGNO { get; set; }
        public string CSEBIREGNO { get; set; }
        public string JURIDICATION { get; set; }
    }
}
