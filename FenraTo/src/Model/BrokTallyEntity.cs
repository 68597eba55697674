/*
 * One tally row: book type, description, exchange and settlement, plus debit and credit amounts
 * held as double.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class BrokTallyEntity
    {
        public string BookType { get; set; }
        public string BookTypeCode { get; set; }
        public double CrAmt { get; set; }
        public string Description { get; set; }
        public double DrAmt { get; set; }
        public string ExchangeName { get; set; }
        public int Settlement { get; set; }
        /// <summary>
        /// Held as text, so in a string comparison "10" sorts before "9".
        /// </summary>
        public string SortOrder { get; set; }
    }
}
