/*
 * Declares the main body of a bill line: strings, numbers and dates with no logic. Partial
 * declarations merge, so [Serializable] here also covers the members in GetClientBill.Balances.cs
 * and GetClientBill.BillForTheYear.cs, and a name may not repeat across those files. Many amounts
 * and quantities are text, for example NLEDGERAMT and NBUYCRQTY, while others are double, int,
 * long or decimal, so callers parse or cast each member by its own type.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public partial class GetClientBill
    {
        public bool BILLMATCH { get; set; }
        /// <summary>
        /// int, while NBROKERAGE is a double; the two are separate values and nothing here keeps
        /// them in step.
        /// </summary>
        public int BROKERAGE { get; set; }
        public bool BillBalty { get; set; }
        public bool BillBind { get; set; }
        public string BillFinalAmount { get; set; }
        public string CAddress1 { get; set; }
        public string CAddress2 { get; set; }
        /// <summary>
        /// Separate from CBillDate: C# names are case-sensitive, so setting one leaves the other at
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CBILLDATE { get; set; }
        public string CBILLTYPECODE { get; set; }
        public string CBOOKTYPECODE { get; set; }
        public string CBRANCHCODE { get; set; }
        public string CBUYSELL { get; set; }
        public DateTime CBillDate { get; set; }
        public string CBillnumber { get; set; }
        public string CBookType { get; set; }
        public string CCLIENTCODE { get; set; }
        public string CCLIENTNAME { get; set; }
        public string CCONTRACTNO { get; set; }
        public string CDEBITAMT { get; set; }
        public string CEMAIL { get; set; }
        public string CEXCH { get; set; }
        public string CEXPIRYDATE { get; set; }
        public string CHKCOLBF { get; set; }
        public string CICP { get; set; }
        public string CNARRATION { get; set; }
        public string CONTRACTNR1 { get; set; }
        public string CONTRACTNR2 { get; set; }
        public string COPTTYPE { get; set; }
        public string CPANNO { get; set; }
        public string CREDITAMT { get; set; }
        public string CSCRIPCODE { get; set; }
        public string CSETTNO { get; set; }
        public string CSTRIKPRICE { get; set; }
        public string CTAXTYPE { get; set; }
        public string CVOUCHERTYPE { get; set; }
        public string City { get; set; }
        public string Cterminalcode { get; set; }
        /// <summary>
        /// Nullable, so null means no expiry was given, while CEXPIRYDATE keeps a text form.
        /// </summary>
        public DateTime? DEXPIRYDATE { get; set; }
        public DateTime DSAUDA { get; set; }
        public string GSTNUMBER { get; set; }
        /// <summary>
        /// short, so values outside -32768 to 32767 do not fit.
        /// </summary>
        public short LBrkType { get; set; }
        /// <summary>
        /// The double amounts add with binary rounding, e.g. 0.1 + 0.2 gives 0.30000000000000004,
        /// so totals need rounding before they are displayed or compared.
        /// </summary>
        public double NBILLAMOUNT { get; set; }
        public double NBILLQTY { get; set; }
        public double NBROKERAGE { get; set; }
        public double NBROKPCNT { get; set; }
        public string NBUYCRQTY { get; set; }
        public string NBUYDRQTY { get; set; }
        public double NCHARGES { get; set; }
        public string NCHARGESPAIDINDAYS { get; set; }
        public double NCRAMOUNT { get; set; }
        public string NCRDRCALCQTY { get; set; }
        public int NCRQTY { get; set; }
        public string NCRRATE { get; set; }
        public double NDRAMOUNT { get; set; }
        public int NDRQTY { get; set; }
        /// <summary>
        /// Separate from ndrrate below; both are strings and differ only in letter case.
        /// </summary>
        public string NDRRATE { get; set; }
        public double NEDUCESS { get; set; }
        public string NEXCHTXNO { get; set; }
        public double NHEDUCESS { get; set; }
        public string NLEDGERAMT { get; set; }
        public double NLedgerBalance { get; set; }
        public string NNETPAYQTY { get; set; }
        public string NPLEDGEQTY { get; set; }
        public string NREDEEMQTY { get; set; }
        public double NSBCESS { get; set; }
        public double NSERVTAX { get; set; }
        public long NSETTLEMENT { get; set; }
        public double NSTAX { get; set; }
        public string NSTPBUYQTY { get; set; }
        public string NSTPCRAMT { get; set; }
        public string NSTPDRAMT { get; set; }
        public string NSTPSELLQTY { get; set; }
        /// <summary>
        /// int holds whole numbers only; CSTRIKPRICE keeps the text form.
        /// </summary>
        public int NSTRIKPRICE { get; set; }
        public string NSUBBROK { get; set; }
        public string ParamVal { get; set; }
        public string STATECODE { get; set; }
        public string TOTCHARGES { get; set; }
        public string exOrderno { get; set; }
        public string fCRQty { get; set; }
        /// <summary>
        /// decimal, unlike the double amounts: adding it to them needs an explicit cast, since C#
        /// has no implicit conversion between decimal and double.
        /// </summary>
        public decimal fCha { get; set; }
        public string fComm { get; set; }
        public string fDividend { get; set; }
        public string fIxvato { get; set; }
        public string fLTCG { get; set; }
        public string fNetPay { get; set; }
        public string fSTCG { get; set; }
        public string fSdamt { get; set; }
        public string ibooknumber { get; set; }
        public string interestpaid { get; set; }
        /// <summary>
        /// Null until set; serialized whole with the object.
        /// </summary>
        public byte[] listbyte { get; set; }
        public string ndrrate { get; set; }
        public string partyContno { get; set; }
    }
}
