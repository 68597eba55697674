/*
 * Serializable report request: client code, firm number, report name, request token and software
 * type, all as strings.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class modReportToken
    {
        public string cClientCode { get; set; }
        public string cFirmNumber { get; set; }
        public string cReportName { get; set; }
        public string cRequestToken { get; set; }
        public string cSoftwareType { get; set; }
    }
}
