/*
 * Parameters for a cash segment list query: start, end and market dates, a settlement range, book
 * type, exchange, product, client, scrip, firm and having filters, sort order and direction, and
 * many int switches. It is data only, and every value is either a caller's or its type's default.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class CashSegListParam
    {
        public string OptType { get; set; }
        public string tcBackend { get; set; }
        public string tcBooktypeCode { get; set; }
        public string tcCashTransactiontype { get; set; }
        public string tcClientfilter { get; set; }
        public string tcEXchangeCode { get; set; }
        public string tcFirmFilter { get; set; }
        public string tcFoTransactiontype { get; set; }
        public string tcMainstring { get; set; }
        public string tcOptiontype { get; set; }
        public string tcProductfilter { get; set; }
        public string tcScripFilter { get; set; }
        public string tcSortorder { get; set; }
        public string tcSpecialMessage { get; set; }
        public string tcSubstring { get; set; }
        public string tchavingfilter { get; set; }
        public DateTime tdEnddate { get; set; }
        public DateTime tdMarketDate { get; set; }
        public DateTime tdStartdate { get; set; }
        /// <summary>
        /// The one bool switch; the tn switches are ints and read 0 when unset.
        /// </summary>
        public bool tlIgnorebroughtforward { get; set; }
        public int tnAngleselection { get; set; }
        /// <summary>
        /// tnAscdesc is an int, not a bool, so it can carry more than two values.
        /// </summary>
        public int tnAscdesc { get; set; }
        public int tnDatasessionid { get; set; }
        /// <summary>
        /// The start and end settlement are ints that default to 0, so setting only one of them
        /// leaves the other at 0.
        /// </summary>
        public int tnEndsettlement { get; set; }
        public int tnEntireClient { get; set; }
        public int tnEntireExchange { get; set; }
        public int tnEntireProduct { get; set; }
        public int tnEntirebooktype { get; set; }
        public int tnExcludeOptionsbf { get; set; }
        public int tnIgnoreExtra { get; set; }
        public int tnIgnoreexchange { get; set; }
        public int tnIgnorefirmnumber { get; set; }
        public int tnMarkethistory { get; set; }
        public int tnShowPendingTrades { get; set; }
        public int tnStartsettlement { get; set; }
        /// <summary>
        /// An int, so a value such as 102.5 cannot be stored here.
        /// </summary>
        public int tnStrikeprice { get; set; }
    }
}
