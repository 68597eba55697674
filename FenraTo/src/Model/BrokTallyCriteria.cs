/*
 * Filter and selection values for a tally request, every one a string.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class BrokTallyCriteria
    {
        public string BillFilter { get; set; }
        public string BranchFilter { get; set; }
        public string LedgerFilter { get; set; }
        public string TransactionDate { get; set; }
        public string tcCashfilter { get; set; }
        public string tcFofilter { get; set; }
        /// <summary>
        /// tn-named but a string, so a number arrives as text and its reader parses it.
        /// </summary>
        public string tnAngleselection { get; set; }
        public string tnIncludecustodian { get; set; }
    }
}
