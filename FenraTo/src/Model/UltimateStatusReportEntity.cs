/*
 * Serializable report row for one client and scrip: client, branch, account and depository details
 * alongside opening, purchase, sale, delivery, margin and net stock figures. Every property, the
 * figures included, is a string.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class UltimateStatusReportEntity
    {
        public string ACCTYPE { get; set; }
        public string ACNO { get; set; }
        public string BRID { get; set; }
        public string BeforeStock { get; set; }
        public string BenStock { get; set; }
        public string BrCode { get; set; }
        public string CHECKNAME { get; set; }
        public string CHECKNO { get; set; }
        public string CLIENTNO { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string DEPID { get; set; }
        public string DTSENT { get; set; }
        public string FIBSACCT { get; set; }
        public string ISINCode { get; set; }
        public string MarketRate { get; set; }
        public string MutualScrip { get; set; }
        public string NAME { get; set; }
        public string NDELREC { get; set; }
        public string NGROSSPOA { get; set; }
        public string NMARGINQTY { get; set; }
        /// <summary>
        /// The with-margin figures are separate strings from NetStock and NetStockVal, not sums of
        /// them.
        /// </summary>
        public string NNETSTOCKBVALUEWITHMARGIN { get; set; }
        public string NNETSTOCKSWITHMARGIN { get; set; }
        /// <summary>
        /// Stored as given, not worked out from OpeningQty, PurchaseQty or SoldQty; as text it must
        /// be parsed before any arithmetic.
        /// </summary>
        public string NetStock { get; set; }
        /// <summary>
        /// Likewise independent of NetStock and MarketRate; nothing keeps the three consistent.
        /// </summary>
        public string NetStockVal { get; set; }
        public string OpeningQty { get; set; }
        public string PoaQty { get; set; }
        public string PurchaseDeliverd { get; set; }
        public string PurchaseQty { get; set; }
        public string SalesDelivered { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string SoldQty { get; set; }
        public string TermCode { get; set; }
    }
}
