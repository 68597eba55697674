/*
 * Serializable row of branch code, client id and client name, all strings.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class getArbitrageCashDerivative
    {
        public string CBRANCHCODE { get; set; }
        public string CCLIENTID { get; set; }
        public string CCLIENTNAME { get; set; }
    }
}
