/*
 * Holds one e-mail send record as twelve string auto-properties, each null until set.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class EmailLogger
    {
        public string CCATEGORY { get; set; }
        public string CCLIENTCODE { get; set; }
        public string CEMAIL { get; set; }
        public string CEMAILBCC { get; set; }
        public string CEMAILCC { get; set; }
        public string CFILENAME { get; set; }
        public string CREPORTCODE { get; set; }
        public string CSENDER { get; set; }
        public string CSENDSTATUS { get; set; }
        /// <summary>
        /// This and the other D-prefixed dates are strings, not DateTime, so their format is
        /// whatever the writer stored and any ordering is by characters.
        /// </summary>
        public string DMAILERDATE { get; set; }
        public string DSENDDATE { get; set; }
        public string DTRANSACTIONDATE { get; set; }
    }
}
