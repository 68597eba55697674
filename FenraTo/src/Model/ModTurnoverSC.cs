/*
 * Gathers filter settings in one serializable bag with no logic: tc-prefixed strings, td-prefixed
 * DateTimes and tn-prefixed numbers, with no validation and no defaults beyond the language's own.
 * Any DateTime left unset reads DateTime.MinValue, so a caller must assign each date it means to
 * use.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class ModTurnoverSC
    {
        public string OptionTyp { get; set; }
        public string cFiletyp { get; set; }
        public string tcBooktypecode { get; set; }
        public string tcBranchfilter { get; set; }
        public string tcClientCode { get; set; }
        /// <summary>
        /// tcClientFilter and tcClientfilter differ only in letter case, and C# treats them as two
        /// separate properties, so setting one leaves the other null.
        /// </summary>
        public string tcClientFilter { get; set; }
        public string tcClientFilterString { get; set; }
        public string tcClientName { get; set; }
        public string tcClientfilter { get; set; }
        public string tcClientnamefilter { get; set; }
        public string tcEndclientcode { get; set; }
        public string tcEndclientname { get; set; }
        public string tcExchangecode { get; set; }
        public string tcFirmFilter { get; set; }
        public string tcMainstring { get; set; }
        /// <summary>
        /// tcPageSkip is a string and tnPageSkip is an int; they are independent, and neither is
        /// derived from the other here.
        /// </summary>
        public string tcPageSkip { get; set; }
        public string tcProductfilter { get; set; }
        public string tcProducttype { get; set; }
        public string tcRegionfilter { get; set; }
        public string tcStartclientcode { get; set; }
        public string tcStartclientname { get; set; }
        public string tcSubstring { get; set; }
        public string tcZonefilter { get; set; }
        public DateTime tdEnddate { get; set; }
        public DateTime tdFoPayindate { get; set; }
        public DateTime tdFopayoutdate { get; set; }
        public DateTime tdFundedstockdate { get; set; }
        public DateTime tdSqoffdate { get; set; }
        public DateTime tdStartdate { get; set; }
        public DateTime tdTransactiondate { get; set; }
        /// <summary>
        /// The int tn switches accept any int, and nothing here limits them to 0 or 1.
        /// </summary>
        public int tnAdjustrefund { get; set; }
        public int tnAngleselection { get; set; }
        public int tnClearbalance { get; set; }
        public int tnClientAngleselection { get; set; }
        public int tnDatasessionid { get; set; }
        public int tnEconfirmflag { get; set; }
        public int tnEndSettlement { get; set; }
        public int tnEntireZone { get; set; }
        public int tnEntirebooktype { get; set; }
        public int tnEntirebranch { get; set; }
        public int tnEntireexchange { get; set; }
        public int tnEntireproduct { get; set; }
        public int tnEntireregion { get; set; }
        public int tnFundedstockatcost { get; set; }
        public int tnIgnoreexchange { get; set; }
        public int tnIgnorefirmnumber { get; set; }
        public int tnIncludefobalance { get; set; }
        public int tnIncludemarginaccount { get; set; }
        /// <summary>
        /// tnManualvalfactor and tnRiskpercentage are doubles while every other tn member is an
        /// int, so fractional values fit only in these two.
        /// </summary>
        public double tnManualvalfactor { get; set; }
        public int tnPageSkip { get; set; }
        public int tnPrintonlyFailures { get; set; }
        public int tnPrintonlybounced { get; set; }
        public int tnProductcode { get; set; }
        public double tnRiskpercentage { get; set; }
        public int tnSebiturnover { get; set; }
        public int tnStartsettlement { get; set; }
        public int tnTradePending { get; set; }
        public int tnTransfermodeclearance { get; set; }
        public int tnTurnonStrike { get; set; }
    }
}
