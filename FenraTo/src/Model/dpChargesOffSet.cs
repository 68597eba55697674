/*
 * Serializable client row for a DP charges set-off: name parts, address, city, state, pin code,
 * branch and DP ids, a transaction date, amounts and two flags.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class dpChargesOffSet
    {
        public string CADDRESS1 { get; set; }
        public string CADDRESS2 { get; set; }
        public string CADDRESS3 { get; set; }
        public string CBRANCHCODE { get; set; }
        public string CCITY { get; set; }
        public string CCLIENTCODE { get; set; }
        public string CCLIENTID { get; set; }
        public string CCLIENTNAME { get; set; }
        public int CDPAccounType { get; set; }
        public string CDPID { get; set; }
        public string CFIRSTNAME { get; set; }
        public string CHILDLEVELGROUPNAME { get; set; }
        public string CSECONDNAME { get; set; }
        public string CSTATE { get; set; }
        public string CTHIRDNAME { get; set; }
        public string DTRANSDATE { get; set; }
        /// <summary>
        /// Text, while NTOTALVALUE is a double; readers must parse this before comparing or adding
        /// the two.
        /// </summary>
        public string NDPAMOUNT { get; set; }
        public int NGRNO { get; set; }
        /// <summary>
        /// Both bool flags default to false when the row is built without them.
        /// </summary>
        public bool NOTPAYNOTRCV { get; set; }
        public string NPINCODE { get; set; }
        public double NTOTALVALUE { get; set; }
        public bool Non_Settlement { get; set; }
    }
}
