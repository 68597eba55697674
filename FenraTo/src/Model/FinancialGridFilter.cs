/*
 * Holds one query's filter as a [Serializable] object: dates, branch, exchange, firm and sort
 * settings plus integer switches. Its members are set and read with no checks.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class FinancialGridFilter
    {
        public int AngleSelection { get; set; }
        public string BranchCode { get; set; }
        public int DataSessionID { get; set; }
        /// <summary>
        /// DateTime.MinValue until set, as is StartDate.
        /// </summary>
        public DateTime EndDate { get; set; }
        public string ExchangeName { get; set; }
        public string FIBSACCT { get; set; }
        public string FirmCodes { get; set; }
        public int IgnoreExchange { get; set; }
        public int IgnoreFirmNumber { get; set; }
        public int IgnoreStartDate { get; set; }
        public bool IsDashBoad { get; set; }
        public string OOWNCODE { get; set; }
        public int OnlyClient { get; set; }
        public string OptionName { get; set; }
        public string OptionType { get; set; }
        public int PerticularBranch { get; set; }
        public int PerticularExchange { get; set; }
        public string PreFinancialYear { get; set; }
        public string SendOuput { get; set; }
        public bool ShowPageNumber { get; set; }
        public string SortingBy { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Null until set; callers must assign a list before adding to it.
        /// </summary>
        public List<string> lstList { get; set; }
        /// <summary>
        /// A public field rather than a property: binding and reflection over properties skip it,
        /// while the runtime serializer still copies it.
        /// </summary>
        public List<string> lstpOutPutLst;
        public string strBackEnd { get; set; }
        public string strDbFalias { get; set; }
        public string strMain { get; set; }
        public string strSub { get; set; }
        public int tnAuthSignEveryPage { get; set; }
        public int tnEconfirmFlag { get; set; }
        public int tnFinanceDematDos { get; set; }
        public int tnOnlyactiveclients { get; set; }
        /// <summary>
        /// A double, unlike the other tn switches, which are int.
        /// </summary>
        public double tnSkipPage { get; set; }
    }
}
