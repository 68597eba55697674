/*
 * Serializable upload request of five strings; IsRefresh is text rather than bool, so readers
 * compare or parse it.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class clsBegDataUpload
    {
        public string ClientDetails { get; set; }
        public string IsRefresh { get; set; }
        public string MSIDs { get; set; }
        public string SEF { get; set; }
        public string stagingServerid { get; set; }
    }
}
