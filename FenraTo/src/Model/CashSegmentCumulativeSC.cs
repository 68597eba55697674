/*
 * Base part of CashSegmentCumulativeSC; its [Serializable] also covers the NetPosition and
 * CashGlobal members.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public partial class CashSegmentCumulativeSC
    {
        public string XAccountName { get; set; }
        public string XGroupCode { get; set; }
        public string XGroupDescription { get; set; }
        /// <summary>
        /// xXAccountName is a property distinct from XAccountName.
        /// </summary>
        public string xXAccountName { get; set; }
        public string xFAccountName { get; set; }
    }
}
