/*
 * Pairs a client code with an e-mail address string; both start null.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class Mtmreport
    {
        public string CEMAILADDRESS { get; set; }
        public string ClientCode { get; set; }
    }
}
