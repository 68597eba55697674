/*
 * Holds three DateTimes and four string settings such as page size and report name; unset dates
 * read DateTime.MinValue and unset strings read null.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class NotionalProfitLossDerConfig
    {
        public DateTime cFromDate { get; set; }
        public DateTime cSettlementDate { get; set; }
        public DateTime cToDate { get; set; }
        public string strHeader { get; set; }
        public string strMenuName { get; set; }
        public string strPageSize { get; set; }
        public string strReportName { get; set; }
    }
}
