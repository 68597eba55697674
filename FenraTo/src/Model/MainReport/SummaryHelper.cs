/*
 * Declares the serializable part of SummaryHelper that the other partial files extend, holding
 * charge, tax and total amounts as doubles. The attribute here marks the whole merged class, so
 * each member from every part is serialized with it.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model.MainReport
{
    [Serializable]
    public partial class SummaryHelper
    {
        public double BROKERAGEAMOUNT { get; set; }
        /// <summary>
        /// The PERCENT members are separate doubles from the amount members, and no code here
        /// derives one from another, so callers set both.
        /// </summary>
        public double CGSTPERCENT { get; set; }
        public double CTT { get; set; }
        public double ExchangeTransferCharge { get; set; }
        public double GSTBFTotal { get; set; }
        public double IGSTPERCENT { get; set; }
        public double IXVATO { get; set; }
        public double KCESS { get; set; }
        public double MarginAmt { get; set; }
        public double NINSTCGST { get; set; }
        public double NINSTIGST { get; set; }
        public double NINSTSGST { get; set; }
        public double NINSTUGST { get; set; }
        public double NSUMTAXABLEVALUE { get; set; }
        public double NTOTGSTTAXABLE { get; set; }
        public double NetTotal { get; set; }
        public double Other { get; set; }
        public double PayInPayout { get; set; }
        public double SGSTPERCENT { get; set; }
        public double SebiTurnoverChg { get; set; }
        public double ServiceTax { get; set; }
        public double StampDuty { get; set; }
        public double TotalAmt { get; set; }
        public double TotalPlusGST { get; set; }
        public double UGSTPERCENT { get; set; }
    }
}
