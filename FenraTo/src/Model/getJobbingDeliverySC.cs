/*
 * Serializable wide result row: client, branch, dealer, family and regional hierarchy codes and
 * names, address and location fields, scrip and option details, quantity and value pairs, profit
 * and loss amounts and balances. Every property is an independent auto-property, so no total, net
 * or average is derived inside the class.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class getJobbingDeliverySC
    {
        public string ACCNAME { get; set; }
        /// <summary>
        /// ADD1 to ADD3 and ADDRESS1 are separate properties; filling one leaves the others null.
        /// </summary>
        public string ADD1 { get; set; }
        public string ADD2 { get; set; }
        public string ADD3 { get; set; }
        public string ADDRESS1 { get; set; }
        public string AREANAME { get; set; }
        public string CBOOKTYPE { get; set; }
        public string CBOOKTYPECODE { get; set; }
        public string CBRANCHCODE { get; set; }
        public string CBRANCHNAME { get; set; }
        public string CCASHSEARCHCODE { get; set; }
        public string CCLIENTNAME { get; set; }
        public string CDEALERCODE { get; set; }
        public string CEXCHCODE { get; set; }
        public string CEXCHLEVEL { get; set; }
        public string CFAMILY { get; set; }
        public string CINTRODUCERCODE { get; set; }
        public string CITYNAME { get; set; }
        /// <summary>
        /// Balances here are strings, unlike the quantities and values, which are double; parse
        /// before arithmetic.
        /// </summary>
        public string CLOSINGBAL { get; set; }
        public string CLOSINGBALINFINE { get; set; }
        public string COMPCODE { get; set; }
        public double CQUANTITY { get; set; }
        public string CRELATIONSHIPCODE { get; set; }
        public string CROCODE { get; set; }
        public string CRONAME { get; set; }
        public string CSCRIPCODE { get; set; }
        public string CSCRIPNAME { get; set; }
        public string CSUBCODE { get; set; }
        public string CSUBFAMILY { get; set; }
        public string CTEAMLEADER { get; set; }
        public string CTERMCODE { get; set; }
        public double CVALUE { get; set; }
        public string CZOCODE { get; set; }
        public string CZONAME { get; set; }
        /// <summary>
        /// Not checked against DELIVERYTODATE for order; an unset date reads DateTime.MinValue.
        /// </summary>
        public DateTime DELIVERYFROMDATE { get; set; }
        public DateTime DELIVERYTODATE { get; set; }
        public string DISTNAME { get; set; }
        public double DQUANTITY { get; set; }
        public DateTime DTRANSACTIONDATE { get; set; }
        public double DVALUE { get; set; }
        /// <summary>
        /// The only nullable date: it can hold null, where the other three DateTime properties fall
        /// back to DateTime.MinValue.
        /// </summary>
        public DateTime? EXPIRYDATE { get; set; }
        public double NBRANCHCLIENTS { get; set; }
        public double NDBuyQty { get; set; }
        public double NDBuyValue { get; set; }
        /// <summary>
        /// Set on its own, not computed from NDBuyQty and NDSalesQty, so a filler that changes
        /// those must update this too.
        /// </summary>
        public double NDNetQty { get; set; }
        /// <summary>
        /// Same for the value: independent of NDBuyValue and NDSalesValue.
        /// </summary>
        public double NDNetValue { get; set; }
        public string NDRCRAMOUNT { get; set; }
        public double NDSalesQty { get; set; }
        public double NDSalesValue { get; set; }
        public double NFOBOOKEDPROLOSS { get; set; }
        public double NOPENDRCR { get; set; }
        public double NOPENDWT { get; set; }
        public double NPROLOSS { get; set; }
        /// <summary>
        /// An int, unlike the double quantities and the string codes around it.
        /// </summary>
        public int NSETTLEMENT { get; set; }
        public double NSpecBuyQty { get; set; }
        public double NSpecBuyValue { get; set; }
        public double NSpecSaleQty { get; set; }
        public double NSpecSaleValue { get; set; }
        public double NUNBOOKEDPROLOSS { get; set; }
        /// <summary>
        /// Stored, not averaged from the quantity and value properties here.
        /// </summary>
        public double Naverage { get; set; }
        /// <summary>
        /// OOWNCODE and OWNCODE are two distinct properties; nothing copies one into the other.
        /// </summary>
        public string OOWNCODE { get; set; }
        public string OPTIONTYPE { get; set; }
        public string ORDERTYPE { get; set; }
        public string OWNCODE { get; set; }
        public string PINCODE { get; set; }
        public double PMM_PURITY { get; set; }
        public double RECEIVED { get; set; }
        public double RECEIVEDINFINE { get; set; }
        public double SPQTY { get; set; }
        public double SPVALUE { get; set; }
        public double SSQTY { get; set; }
        public double SSVALUE { get; set; }
        public string STATECODE { get; set; }
        public string STATENAME { get; set; }
        public double STRIKEPRICE { get; set; }
        public string TAG_NO { get; set; }
        public string TEHSILNAME { get; set; }
    }
}
