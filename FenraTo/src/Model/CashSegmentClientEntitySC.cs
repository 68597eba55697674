/*
 * Client selection and print options for a cash segment report: a client code range or list,
 * filters by scrip, book type, exchange, settlement, family and branch, several dates, file names,
 * copies and page-skip settings. It is data only. As a public Model class with a parameterless
 * constructor, it fits KnownTypesProvider's filter.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class CashSegmentClientEntitySC
    {
        public int AngleSelection { get; set; }
        public string BrCode { get; set; }
        public string CSegmentPermitted { get; set; }
        public string CTERMCODE { get; set; }
        public string CUSERFIRMCODE { get; set; }
        public string CashString { get; set; }
        public int ClientAngleSelection { get; set; }
        public string ClientFilter { get; set; }
        public int ClientListAngleSelection { get; set; }
        public string EndCode { get; set; }
        public DateTime EndDate { get; set; }
        public int EntireAccounts { get; set; }
        public int EntireAlphabeticalSelect { get; set; }
        public string EntirePDFFileName { get; set; }
        public int EntireRange { get; set; }
        public string FIBSACCT { get; set; }
        public string Family { get; set; }
        /// <summary>
        /// FileName and tcFileName (at the end) are two separate properties; filling one leaves the
        /// other null.
        /// </summary>
        public string FileName { get; set; }
        public string FoString { get; set; }
        public DateTime MktDate { get; set; }
        /// <summary>
        /// NoOfCopies reads 0 when unset.
        /// </summary>
        public int NoOfCopies { get; set; }
        public int NotationalAngleSelection { get; set; }
        public string OOWNCODE { get; set; }
        public string OperatorCriteria { get; set; }
        public string OptionType { get; set; }
        public int PageSkipPerClient { get; set; }
        /// <summary>
        /// ProductCode is an int here, while BeneficiaryPOAStockEntity holds its ProductCode as a
        /// string.
        /// </summary>
        public int ProductCode { get; set; }
        public string ReportType { get; set; }
        public string ScripFilter { get; set; }
        public string SelectedBookType { get; set; }
        public string SelectedExchange { get; set; }
        public string SelectedSettlement { get; set; }
        public string SortingBy { get; set; }
        public string SortingCostCalcBy { get; set; }
        public string StartCode { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Each of the three DateTime members is DateTime.MinValue when unset.
        /// </summary>
        public DateTime TransactionDate { get; set; }
        public string tcFileName { get; set; }
    }
}
