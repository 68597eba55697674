/*
 * Holds ten string fields for one client row (codes, names, three e-mail address fields and a
 * message), all null until set.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class ModelMarRiskMonitor
    {
        public string BranchCode { get; set; }
        public string CEMAILADDRESS { get; set; }
        public string CEMAILBCC { get; set; }
        public string CEMAILCC { get; set; }
        public string CMESSAGE { get; set; }
        public string CPANGIR { get; set; }
        public string Cdealername { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string TermCode { get; set; }
    }
}
