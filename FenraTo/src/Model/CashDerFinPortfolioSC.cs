/*
 * Criteria for a portfolio request: start and end client code and name, client filter, main and
 * sub strings, several dates, a day count, balance and NPA amounts, and a dashboard flag. It is
 * fields only, and each property keeps its type's default until set.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class CashDerFinPortfolioSC
    {
        public string BRCODE { get; set; }
        public decimal CurBalance { get; set; }
        /// <summary>
        /// Days is an int and reads 0 unless set.
        /// </summary>
        public int Days { get; set; }
        public DateTime Enddt { get; set; }
        public DateTime Findate { get; set; }
        /// <summary>
        /// False unless a caller sets it, so the non-dashboard case is the default.
        /// </summary>
        public bool IsDashBoard { get; set; }
        public string LDClassLib { get; set; }
        public decimal NPAAmount { get; set; }
        public string OOWNCODE { get; set; }
        public DateTime Poadate { get; set; }
        public DateTime Startdt { get; set; }
        public string tcBackend { get; set; }
        public string tcClientfilter { get; set; }
        public string tcEndclientcode { get; set; }
        public string tcEndclientname { get; set; }
        public string tcMainstring { get; set; }
        public string tcStartclientcode { get; set; }
        public string tcStartclientname { get; set; }
        public string tcSubstring { get; set; }
        public int tnAngleselection { get; set; }
    }
}
