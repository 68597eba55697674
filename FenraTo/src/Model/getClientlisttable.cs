/*
 * Serializable client list row: branch, id, term and account codes plus a three-line address,
 * city, country and pin code, all held as strings.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class getClientlisttable
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string BRCODE { get; set; }
        public string CID { get; set; }
        public string CTERMCODE { get; set; }
        public string CityName { get; set; }
        public string Country { get; set; }
        public string FIBSACCT { get; set; }
        public string OOWNCODE { get; set; }
        public string PinCode { get; set; }
    }
}
