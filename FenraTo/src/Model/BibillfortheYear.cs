/*
 * One row of a yearly bill listing: bill, book and contract identity, client name, address, city
 * and state, scrip and settlement, debit and credit quantities, rates and amounts, taxes, charges
 * and gains. It holds data only. Amounts are decimal except for one member, and dates are DateTime
 * except for one string. The class is public with an implicit parameterless constructor, so it
 * fits KnownTypesProvider's filter.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    /// <summary>
    /// Binary serialization writes every auto-property backing field by name, so renaming a
    /// property stops bytes written under the old name from reading back.
    /// </summary>
    [Serializable]
    public class BibillfortheYear
    {
        /// <summary>
        /// Both bool flags are false unless set.
        /// </summary>
        public bool BILLBIND { get; set; }
        public bool BILLMATCH { get; set; }
        public string CBILLTYPE { get; set; }
        public string CBOOKTYPECODE { get; set; }
        public string CBUYSELL { get; set; }
        public string CEMAIL { get; set; }
        /// <summary>
        /// CEXPIRYDATE is text, while DSAUDA and cbilldate are DateTime, so whoever reads it has to
        /// parse it.
        /// </summary>
        public string CEXPIRYDATE { get; set; }
        public string CHKCOLBF { get; set; }
        public string CMAKEBY { get; set; }
        public string CONTRACTNR1 { get; set; }
        public string CONTRACTNR2 { get; set; }
        /// <summary>
        /// CSCRIPCODE and cscripcode further down are two separate properties; C# names are
        /// case-sensitive, so a binding must match the exact case.
        /// </summary>
        public string CSCRIPCODE { get; set; }
        public string CSPLDESC { get; set; }
        public string CSPLDESC1 { get; set; }
        public string CSPLDESC2 { get; set; }
        public string CSPLDESC3 { get; set; }
        public string CSPLDESC4 { get; set; }
        public string CSPLDESCEXCHNAT { get; set; }
        public DateTime DSAUDA { get; set; }
        public string GSTNUMBER { get; set; }
        public decimal NBROKERAGE { get; set; }
        public decimal NBROKPCNT { get; set; }
        public decimal NBUYCRQTY { get; set; }
        public decimal NBUYDRQTY { get; set; }
        /// <summary>
        /// NCHARGES is double among decimal amounts, so adding it to them needs an explicit cast,
        /// and double cannot hold 0.1 exactly.
        /// </summary>
        public double NCHARGES { get; set; }
        public decimal NCHARGESPAIDINDAYS { get; set; }
        public decimal NCRAMOUNT { get; set; }
        public decimal NCRDRCALCQTY { get; set; }
        public decimal NCRQTY { get; set; }
        public decimal NCRRATE { get; set; }
        public decimal NDRAMOUNT { get; set; }
        public decimal NDRQTY { get; set; }
        public decimal NDRRATE { get; set; }
        public decimal NEDUCESS { get; set; }
        /// <summary>
        /// NEXCHTTXNO is a string, despite the N prefix that the numeric members share.
        /// </summary>
        public string NEXCHTTXNO { get; set; }
        public decimal NHEDUCESS { get; set; }
        public decimal NLEDGERAMT { get; set; }
        public decimal NNETPAYQTY { get; set; }
        public decimal NPLEDGEQTY { get; set; }
        public decimal NREDEEMQTY { get; set; }
        public decimal NSERVTAX { get; set; }
        public decimal NSTAX { get; set; }
        public decimal NSTPBUYQTY { get; set; }
        public decimal NSTPCRAMT { get; set; }
        public decimal NSTPDRAMT { get; set; }
        public decimal NSTPSELLQTY { get; set; }
        public decimal NSTRIKPRICE { get; set; }
        public decimal NSUBBROK { get; set; }
        public string STATECODE { get; set; }
        public decimal TOTALSTT { get; set; }
        public string Tipndel { get; set; }
        public string caddress1 { get; set; }
        public string caddress2 { get; set; }
        public DateTime cbilldate { get; set; }
        public string cbillnumber { get; set; }
        public string cbookno { get; set; }
        public string cclientcode { get; set; }
        public string cclientname { get; set; }
        public string cicp { get; set; }
        public string city { get; set; }
        public string cpan { get; set; }
        public string cscripcode { get; set; }
        public string cscripgroup { get; set; }
        public string csettno { get; set; }
        public string exOrderno { get; set; }
        /// <summary>
        /// The f-prefixed amounts are decimal, so 0.1 + 0.2 sums to exactly 0.3 here.
        /// </summary>
        public decimal fCha { get; set; }
        public decimal fComm { get; set; }
        public decimal fDividend { get; set; }
        public decimal fIxvato { get; set; }
        public decimal fLTCG { get; set; }
        public decimal fNetPay { get; set; }
        public decimal fSTCG { get; set; }
        public decimal fSdamt { get; set; }
        public string partyContno { get; set; }
    }
}
