/*
 * Client address and name columns plus Yearly_Mutual_Fund, all strings and null until set.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class ClientPledgeRptSC
    {
        public string CADDRESS1 { get; set; }
        public string CADDRESS2 { get; set; }
        public string CADDRESS3 { get; set; }
        public string CCLIENTCODE { get; set; }
        public string CCLIENTNAME { get; set; }
        /// <summary>
        /// Held as a string, so any figure here arrives as text.
        /// </summary>
        public string Yearly_Mutual_Fund { get; set; }
    }
}
