/*
 * Serializable filter set for a shortage-delivery listing: exchange, settlement, book, option and
 * transaction choices, filter strings, an ordering and three dates, with no validation or defaults
 * beyond those of the types.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class ShortageDeliveryEntity
    {
        public int AngleSelection { get; set; }
        public string BookType { get; set; }
        public string DematFilter { get; set; }
        public string ExchangeCode { get; set; }
        public int MrgnStk { get; set; }
        public string NodelFilter { get; set; }
        public string OperatorCriteria { get; set; }
        public string OptionType { get; set; }
        public string OrderBy { get; set; }
        public DateTime PayoutDt { get; set; }
        public string PhysicalFilter { get; set; }
        public int Settlement { get; set; }
        public string SettlementFilter { get; set; }
        public int ShortageToFromExch { get; set; }
        public DateTime TransactionDate { get; set; }
        public string TransactionType { get; set; }
        public string TransactionTypeName { get; set; }
        public DateTime TransferDt { get; set; }
        public string tcNbfcfirm { get; set; }
        public string tcProductfilter { get; set; }
        /// <summary>
        /// The only date held as text; PayoutDt, TransactionDate and TransferDt are DateTime and
        /// read DateTime.MinValue until set.
        /// </summary>
        public string tdMarketdate { get; set; }
    }
}
