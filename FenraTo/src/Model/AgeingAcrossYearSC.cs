/*
 * Two string columns, each null until a caller sets it.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class AgeingAcrossYearSC
    {
        public string CEMAILADDRESS { get; set; }
        public string ClientCode { get; set; }
    }
}
