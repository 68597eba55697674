/*
 * Holds a depository's code, name and address as eight string auto-properties with no logic, each
 * null until set; PinCode is text, so leading zeros are kept.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class DpMasterSC
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string Depository { get; set; }
        public string DepositoryName { get; set; }
        public string PinCode { get; set; }
        public string State { get; set; }
    }
}
