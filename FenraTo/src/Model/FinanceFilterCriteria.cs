/*
 * Collects all the options of one run into a [Serializable] object: dates, code and name ranges,
 * selection flags, and output and password settings. Members are plain auto-properties. Nothing
 * checks ranges or consistency, so a caller reads back exactly what was set. Unset members keep
 * type defaults: null strings, 0 ints, false bools and DateTime.MinValue dates.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class FinanceFilterCriteria
    {
        public int AlphaSel { get; set; }
        public int AngleSelectionClient { get; set; }
        public string BranchCode { get; set; }
        public string CPANGIR { get; set; }
        /// <summary>
        /// ClientNameFrom/To, FromName/ToName and StartCode/EndCode are text bounds; if they are
        /// compared as a range, ordinal string order applies, so "A10" sorts before "A9".
        /// </summary>
        public string ClientNameFrom { get; set; }
        public string ClientNameTo { get; set; }
        public int ConfirmStatement { get; set; }
        public string Criteria { get; set; }
        /// <summary>
        /// Unset, this holds default(ClientCriteria), the enum value 0, whichever member that is.
        /// </summary>
        public ClientCriteria CriteriaEnum { get; set; }
        /// <summary>
        /// Reference to a user object, null until set; the runtime serializer follows it, so its
        /// type must also be serializable or serialization throws.
        /// </summary>
        public Model.modUser CurrentUser { get; set; }
        public string DatFilePath { get; set; }
        public string DataCriteria { get; set; }
        /// <summary>
        /// The Enable switches are bool while the Entire selections are int, so they default to
        /// false and 0 and are set independently of each other.
        /// </summary>
        public bool EnableBranch { get; set; }
        public bool EnableClient { get; set; }
        public bool EnableExchange { get; set; }
        public bool EnableGroup { get; set; }
        public bool EnableOperation { get; set; }
        public bool EnableProduct { get; set; }
        public bool EnableSegment { get; set; }
        public string EndCode { get; set; }
        /// <summary>
        /// Non-nullable like StartDate: unset, it is DateTime.MinValue, not null, so "not given"
        /// can't be told apart from that value.
        /// </summary>
        public DateTime EndDate { get; set; }
        public int EntAcc { get; set; }
        public int EntireAccounts { get; set; }
        public int EntireAlphabeticalSelect { get; set; }
        public int EntireBranch { get; set; }
        public int EntireExchange { get; set; }
        public int EntireOperation { get; set; }
        public int EntireRange { get; set; }
        public int EntireSegment { get; set; }
        public string ExchangeName { get; set; }
        public int ExcludeEConfirmation { get; set; }
        public int FDEntireExchange { get; set; }
        public string FDExchange { get; set; }
        public int FamilySelection { get; set; }
        public string FileName { get; set; }
        public int FileType { get; set; }
        public int FinConfirmation { get; set; }
        public string FirmCodes { get; set; }
        public string FromName { get; set; }
        public string GroupName { get; set; }
        public int GroupSelection { get; set; }
        public int IgnoreFirmNumber { get; set; }
        public int IncludeBeneficiary { get; set; }
        public int IncludeCashMargin { get; set; }
        public int IncludeMargin { get; set; }
        public string InternalCode { get; set; }
        public string NamingConvention { get; set; }
        /// <summary>
        /// 0 unless set, so a default-built object asks for zero copies.
        /// </summary>
        public int NoOfCopies { get; set; }
        public int OnlyClient { get; set; }
        public string OperationName { get; set; }
        public int OrderBy { get; set; }
        public int PageSkipPerClient { get; set; }
        public int PasswordProd { get; set; }
        public bool PdfOnly { get; set; }
        public int PrintWithoutTxn { get; set; }
        public int ProductCode { get; set; }
        public string ProductName { get; set; }
        public int ProductSelection { get; set; }
        public int QueryFilterCriteria { get; set; }
        public int RangeSelected { get; set; }
        public string ReportType { get; set; }
        public string SebiNumber { get; set; }
        public string SegmentName { get; set; }
        public string SendOutPutTo { get; set; }
        public int ShowLedgerDetails { get; set; }
        public int SingleLineNarr { get; set; }
        public string SortingBy { get; set; }
        public string SplMsg { get; set; }
        public string StartCode { get; set; }
        public DateTime StartDate { get; set; }
        public string TermCode { get; set; }
        public string ToName { get; set; }
        public int UDSSelected { get; set; }
        public string UDSString { get; set; }
        public int UsePanAsPassword { get; set; }
        public int redAlpha { get; set; }
        public int tnParticularExchange { get; set; }
    }
}
