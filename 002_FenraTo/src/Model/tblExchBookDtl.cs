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
        public string DTSETTDATE { get; set; }
        public string DTTRADDATE { get; set; }
        public string NSETTLEMENT { get; set; }
    }
}
