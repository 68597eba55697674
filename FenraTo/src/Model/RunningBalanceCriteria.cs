/*
 * Serializable bag of settings for a running-balance run: integer switches, an exchange, a sort
 * order, a selection string and a start and end date, all plain auto-properties with no checks of
 * their own.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class RunningBalanceCriteria
    {
        public int AngleSelection { get; set; }
        public int Chargeabove { get; set; }
        public int ClearBalance { get; set; }
        public int CreditInterest { get; set; }
        public int EntireAccounts { get; set; }
        public string Exchange { get; set; }
        public int Excludefo { get; set; }
        public int Ignoremutualfund { get; set; }
        public int Includemargin { get; set; }
        /// <summary>
        /// Neither date is checked against the other, so Intenddate may fall before Intstartdate;
        /// an unset one reads DateTime.MinValue.
        /// </summary>
        public DateTime Intenddate { get; set; }
        public DateTime Intstartdate { get; set; }
        public string OOWNCODE { get; set; }
        public int PageSkipPerClient { get; set; }
        public int Productwise { get; set; }
        public int Receiptonrealized { get; set; }
        public string SelectionCriteria { get; set; }
        public int Setoff { get; set; }
        public string SortingBy { get; set; }
        public string tnMarkettype { get; set; }
    }
}
