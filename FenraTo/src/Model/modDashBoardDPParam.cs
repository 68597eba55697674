/*
 * Serializable parameters: BO id, client code, DP number, financial year, firm number and a start
 * and end date, the dates unchecked against each other.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class modDashBoardDPParam
    {
        public string cBoid { get; set; }
        public string cClientCode { get; set; }
        public string cDPNumber { get; set; }
        public string cFinancialYear { get; set; }
        public DateTime dEndDate { get; set; }
        public DateTime dStartDate { get; set; }
        public int nFirmNumber { get; set; }
    }
}
