/*
 * Criteria for a span margin report: client code and name ranges, client list and scrip filters,
 * dates, a form type, a file name, copies and lookup display settings. It is data only, so
 * anything a caller leaves unset keeps its type's default.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class ClientSpanMarginCriteria
    {
        public int AngleSelection { get; set; }
        public int ClientAngleSelection { get; set; }
        public string ClientFilter { get; set; }
        public string ClientListFilter { get; set; }
        public string EndCode { get; set; }
        public int EntireAccounts { get; set; }
        public int EntireAlphabeticalSelect { get; set; }
        public int EntireRange { get; set; }
        public string FIBSACCT { get; set; }
        public string FileName { get; set; }
        public DateTime FinDate { get; set; }
        /// <summary>
        /// FormTypeName travels inside this [Serializable] class, so binary serialization fails
        /// unless that type is serializable too.
        /// </summary>
        public FormTypeName FormType { get; set; }
        public string LabelAccCode { get; set; }
        public int LookUpMaxWidth { get; set; }
        public int NoOfCopies { get; set; }
        public string NullTextAcc { get; set; }
        public string OOWNCODE { get; set; }
        public int PageSkipPerClient { get; set; }
        public string ReportType { get; set; }
        public string ScripFilter { get; set; }
        /// <summary>
        /// StartCode/EndCode and tcStartclientcode/tcEndclientcode are two separate pairs of range
        /// bounds.
        /// </summary>
        public string StartCode { get; set; }
        public DateTime TransactionDate { get; set; }
        public string tcEndclientcode { get; set; }
        public string tcEndclientname { get; set; }
        public string tcStartclientcode { get; set; }
        public string tcStartclientname { get; set; }
    }
}
