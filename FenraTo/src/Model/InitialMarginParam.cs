/*
 * Passes one call's inputs as a [Serializable] object. Every tc member is a string, every td
 * member a DateTime, every tl member a bool and every tn member an int. The filter strings are
 * held exactly as given; nothing here combines or checks them.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class InitialMarginParam
    {
        public string tcBackend { get; set; }
        public string tcCashTransactiontype { get; set; }
        public string tcCashhavingfilter { get; set; }
        public string tcCashsettlementfilter { get; set; }
        public string tcClientfilter { get; set; }
        public string tcEndclientcode { get; set; }
        public string tcEndclientname { get; set; }
        public string tcExchangecode { get; set; }
        public string tcFoBillchargesfilter { get; set; }
        public string tcFoTransactiontype { get; set; }
        public string tcFocbillsettlementfilter { get; set; }
        public string tcFodbillsettlementfilter { get; set; }
        public string tcFohavingfilter { get; set; }
        public string tcFosettlementfilter { get; set; }
        public string tcGlobalclientfilter { get; set; }
        public string tcMainstring { get; set; }
        public string tcNotionalfilter { get; set; }
        public string tcProductfilter { get; set; }
        public string tcScripfilter { get; set; }
        public string tcStartclientcode { get; set; }
        public string tcStartclientname { get; set; }
        public string tcSubstring { get; set; }
        /// <summary>
        /// The four td dates are non-nullable, so an unset one is DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime tdIlliquiddate { get; set; }
        public DateTime tdMarketdate { get; set; }
        public DateTime tdPreviousdate { get; set; }
        public DateTime tdTransactiondate { get; set; }
        /// <summary>
        /// Both tl flags are false when not set.
        /// </summary>
        public bool tlGlobalos { get; set; }
        public bool tlScreenOutput { get; set; }
        /// <summary>
        /// Every tn switch is 0 when not set.
        /// </summary>
        public int tnAngleselection { get; set; }
        public int tnMarkethistory { get; set; }
        public int tnOnlyApproved { get; set; }
        public int tnOnlyfostocks { get; set; }
        public int tnOnlyliquid { get; set; }
    }
}
