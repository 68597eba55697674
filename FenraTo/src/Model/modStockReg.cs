/*
 * Serializable stock register row: ClientCode, Clientocode, ClientName, ScripCode and ICINNO, all
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class modStockReg
    {
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string Clientocode { get; set; }
        public string ICINNO { get; set; }
        public string ScripCode { get; set; }
    }
}
