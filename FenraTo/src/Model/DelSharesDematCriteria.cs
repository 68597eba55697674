/*
 * Bundles filter strings, flags, a form type and a transaction date into one [Serializable]
 * object; the plain auto-properties check nothing, so unset members keep their type defaults.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class DelSharesDematCriteria
    {
        public string CashString { get; set; }
        public string ClientAngleSelection { get; set; }
        public string ClientFilter { get; set; }
        public int EntireAccounts { get; set; }
        public string FoString { get; set; }
        /// <summary>
        /// Unset, this reads FormTypeName.Cash, the enum's value 0, not enmNone.
        /// </summary>
        public FormTypeName FormType { get; set; }
        public string OOWNCODE { get; set; }
        public string OperatorCriteria { get; set; }
        public int PageSkipPerClient { get; set; }
        public string ScripFilter { get; set; }
        public string SortingBy { get; set; }
        public DateTime TransactionDate { get; set; }
        public string cDeliveryStatus { get; set; }
        public string tdPoadate { get; set; }
    }
}
