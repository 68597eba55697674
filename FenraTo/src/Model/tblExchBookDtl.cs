/*
 * Serializable exchange book row: exchange, group, status and default series codes, settlement and
 * trade dates, and a settlement number held as text.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class tblExchBookDtl
    {
        public string CEXCHCODE { get; set; }
        public string CGROUPCODE { get; set; }
        public string CSTATUS { get; set; }
        public string DEFAULTSERIESCODE { get; set; }
        public DateTime DTSETTDATE { get; set; }
        public DateTime DTTRADDATE { get; set; }
        public string NSETTLEMENT { get; set; }
    }
}
