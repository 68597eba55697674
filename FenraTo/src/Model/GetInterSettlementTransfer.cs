/*
 * Holds one transfer row with no logic: client, scrip, depository and settlement codes as strings,
 * plus three integers.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class GetInterSettlementTransfer
    {
        public string CDPCODE { get; set; }
        public string CDPID { get; set; }
        public string CSMSMessage { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string Compcode { get; set; }
        public string Egroup { get; set; }
        public string Exchcode { get; set; }
        public string Givdepository { get; set; }
        /// <summary>
        /// int, so quantities are whole numbers and 0 when unset.
        /// </summary>
        public int Givqty { get; set; }
        public string Isincode { get; set; }
        public int Serial { get; set; }
        public string Shortscrip { get; set; }
        public string Subtrans { get; set; }
        public string Transaction { get; set; }
        public string Trfegroup { get; set; }
        public string Trfvallan { get; set; }
        /// <summary>
        /// int, while Trfvallan is a string; the two are held independently.
        /// </summary>
        public int Vallan { get; set; }
    }
}
