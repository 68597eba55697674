/*
 * Collects filter, selection and output options in one serializable object with no logic. Members
 * mix strings, ints used as switches, bools, DateTimes and the FormTypeName-typed FormType. Unset
 * DateTimes read DateTime.MinValue, and unset ints and bools read 0 and false.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class NotionalPrfLossFilterCriteria
    {
        public string BulkEmailId { get; set; }
        public string BuySell { get; set; }
        public string CScripcode { get; set; }
        public string CashString { get; set; }
        public int ClientListAngleSelection { get; set; }
        public int ClientSelection { get; set; }
        public string CrCashString { get; set; }
        public string DigitalCashString { get; set; }
        public string DigitalFoString { get; set; }
        public string EndCode { get; set; }
        public DateTime EndDate { get; set; }
        public int EntireAccounts { get; set; }
        public int EntireAlphabeticalSelect { get; set; }
        public int EntireRange { get; set; }
        public string ExchangeBookType { get; set; }
        public string FIBSACCT { get; set; }
        public string FileLocation { get; set; }
        public string FileName { get; set; }
        public DateTime FinEndDate { get; set; }
        public string FoCString { get; set; }
        public string FoDString { get; set; }
        public string FoString { get; set; }
        public FormTypeName FormType { get; set; }
        public bool HidePageNo { get; set; }
        public bool IsDashBoard { get; set; }
        public string LogoFirmName { get; set; }
        /// <summary>
        /// MergedContract is an int, not a bool, so it accepts any number, and only the callers
        /// decide which values mean what.
        /// </summary>
        public int MergedContract { get; set; }
        public string MultiClient { get; set; }
        /// <summary>
        /// NoOfCopies defaults to 0 when not set, and nothing here enforces a minimum of one.
        /// </summary>
        public int NoOfCopies { get; set; }
        public string Nodelstring { get; set; }
        public int NotationalAngleSelection { get; set; }
        public string OOWNCODE { get; set; }
        public string OSDetail { get; set; }
        /// <summary>
        /// OnlyFailures and tnOnlyFailure are separate ints, as are PrintbouncedContract and
        /// tnPrintbouncedContract, so setting one of a pair leaves the other at 0.
        /// </summary>
        public int OnlyFailures { get; set; }
        public string OperatorCriteria { get; set; }
        public string OptionParam { get; set; }
        public string OptionType { get; set; }
        public string PFIRMNUMBER { get; set; }
        public int PageSkipPerClient { get; set; }
        public string Physicalstring { get; set; }
        public bool Pickltp { get; set; }
        public int PrintbouncedContract { get; set; }
        public string ReportType { get; set; }
        public int ScripWiseBreakUp { get; set; }
        public string ScripWiseCashString { get; set; }
        public string ScripWiseFoString { get; set; }
        public string Settlementstring { get; set; }
        public string SortingBy { get; set; }
        public string StartCode { get; set; }
        public DateTime StartDate { get; set; }
        public bool StockExchange { get; set; }
        public int StockExchangeCode { get; set; }
        public DateTime TransactionDate { get; set; }
        /// <summary>
        /// UsePANasProtect and UsePassProtect are strings, not bools, so a check on them compares
        /// text, and an unset value is null.
        /// </summary>
        public string UsePANasProtect { get; set; }
        public string UsePassProtect { get; set; }
        public string preAccountangleselection { get; set; }
        public string preFinancialyear { get; set; }
        public string preRefno { get; set; }
        /// <summary>
        /// pretcContractprintseriesfilter is its own property beside tcContractprintseriesfilter,
        /// and assigning one never changes the other.
        /// </summary>
        public string pretcContractprintseriesfilter { get; set; }
        public string reportfostring { get; set; }
        public string tcBlackColour { get; set; }
        public string tcClientfilter { get; set; }
        public string tcContractprintseriesfilter { get; set; }
        public string tcEndclientcode { get; set; }
        public string tcEndclientname { get; set; }
        public string tcNotionalFileName { get; set; }
        public string tcReportPDF { get; set; }
        public string tcStartclientcode { get; set; }
        public string tcStartclientname { get; set; }
        /// <summary>
        /// tdVardate is a string, unlike the DateTime members StartDate, EndDate, FinEndDate and
        /// TransactionDate, so any date in it needs parsing before comparison.
        /// </summary>
        public string tdVardate { get; set; }
        public bool tlIncludebf { get; set; }
        public bool tlOnMarketRate { get; set; }
        public bool tlOptionsatprevclose { get; set; }
        public int tnInstitutionalDtls { get; set; }
        public int tnOnlyFailure { get; set; }
        public int tnPrintbouncedContract { get; set; }
        /// <summary>
        /// tnProductbreakup is a bool despite the tn prefix that the int members tnProductcode and
        /// tnOnlyFailure also carry.
        /// </summary>
        public bool tnProductbreakup { get; set; }
        public int tnProductcode { get; set; }
    }
}
