/*
 * Declares two flat row types for transfer slips, modAccountTransferSlips and modInterDepSlips,
 * whose Display attributes give each property a readable label. Neither has logic or a base class.
 * They share most columns, namely slip number, issue and execution dates, ISIN code and name,
 * quantity, market, settlement, consideration, reason, internal and reference numbers, maker,
 * checker, rechecker, timestamp and status, and differ only in how the counterparty is stored.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.Masters.Slipbook
{
    public class modAccountTransferSlips
    {
        [Display(Name = "Slip No")]
        public long NSERIALNO { get; set; }

        /// <summary>
        /// Issue, execution and instruction dates are strings rather than DateTime, so their format
        /// is whatever the filler supplies, and any sort on them compares text, not dates.
        /// </summary>
        [Display(Name = "Issue Date")]
        public string DDATEOFISSUE { get; set; }

        [Display(Name = "Ex. Date")]
        public string DEXECUTIONDATE { get; set; }

        [Display(Name = "ISIN Code")]
        public string CISINCODE { get; set; }

        [Display(Name = "ISIN Name")]
        public string CISINNAME { get; set; }

        /// <summary>
        /// Quantity is a nullable double while the consideration amount is a non-nullable decimal,
        /// so a missing amount reads as 0 but a missing quantity stays null.
        /// </summary>
        [Display(Name = "Quantity")]
        public double? NQUANTITY { get; set; }

        [Display(Name = "Market Type")]
        public string CMARKETCODE { get; set; }

        [Display(Name = "Settlement No")]
        public string CSETTLEMENTNO { get; set; }

        /// <summary>
        /// The counterparty takes two fields here, another DP ID and client ID, where
        /// modInterDepSlips keeps the single CTARGETCLIENTID.
        /// </summary>
        [Display(Name = "Other DP ID")]
        public string COTHERDPID { get; set; }

        [Display(Name = "Other Client ID")]
        public string COTHERCLIENTBOID { get; set; }

        [Display(Name = "Consideration Amount")]
        public decimal NCONSIDERATIONAMT { get; set; }

        [Display(Name = "Transfer Reason")]
        public string CTRANSFERREASON { get; set; }

        [Display(Name = "Internal No")]
        public string CINTERNO { get; set; }

        [Display(Name = "Ref  No")]
        public string CBOINSTRUCTIONREF { get; set; }

        [Display(Name = "Maker")]
        public string CMAKER { get; set; }

        [Display(Name = "Checker")]
        public string CCHECKER { get; set; }

        [Display(Name = "ReChecker")]
        public string CRECHECKER { get; set; }

        [Display(Name = "Date Time")]
        public string DINSTDATETIME { get; set; }

        [Display(Name = "Inst. Status")]
        public string CSTATUS { get; set; }
    }


    /// <summary>
    /// Same columns as modAccountTransferSlips apart from the counterparty, and NSERIALNO is
    /// labelled Serial No instead of Slip No.
    /// </summary>
    public class modInterDepSlips
    {
        [Display(Name = "Serial No")]
        public long NSERIALNO { get; set; }

        [Display(Name = "Issue Date")]
        public string DDATEOFISSUE { get; set; }

        [Display(Name = "Ex. Date")]
        public string DEXECUTIONDATE { get; set; }

        [Display(Name = "ISIN Code")]
        public string CISINCODE { get; set; }

        [Display(Name = "ISIN Name")]
        public string CISINNAME { get; set; }

        [Display(Name = "Quantity")]
        public double? NQUANTITY { get; set; }

        [Display(Name = "Mrket Type")]
        public string CMARKETCODE { get; set; }

        [Display(Name = "Settlement No")]
        public string CSETTLEMENTNO { get; set; }

        [Display(Name = "Client ID")]
        public string CTARGETCLIENTID { get; set; }

        [Display(Name = "Consideration Amount")]
        public decimal NCONSIDERATIONAMT { get; set; }

        [Display(Name = "Transfer Reason")]
        public string CTRANSFERREASON { get; set; }

        [Display(Name = "Internal No")]
        public string CINTERNO { get; set; }

        [Display(Name = "Ref No")]
        public string CBOINSTRUCTIONREF { get; set; }

        [Display(Name = "Maker")]
        public string CMAKER { get; set; }

        [Display(Name = "Checker")]
        public string CCHECKER { get; set; }

        [Display(Name = "Re Checker")]
        public string CRECHECKER { get; set; }

        [Display(Name = "Date Time")]
        public string DINSTDATETIME { get; set; }

        [Display(Name = "Inst. Status")]
        public string CSTATUS { get; set; }
    }
}
