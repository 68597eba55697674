// Codes, column names and formats of the cash/bank book handlers of GlobalTransaction (GlobalTransaction.PrintHandlers.cs).
// Segment and book codes, column and marker values are the names (Cr/Dr for the positive/negative markers);
// the formats are the two-decimal format the handlers write themselves.
namespace FenraTo.Report
{
    public static class ApplicationConstant
    {
        public const string InterBranch = "InterBranch";
        public const string LedgerCode = "Ledger";
        public const string CashBank = "CashBank";
        public const string BankBook = "BankBook";
        public const string CashBook = "CashBook";
        public const string OverDraftBook = "OverDraftBook";
        public const string POSITIVE = "Cr";
        public const string NEGATIVE = "Dr";
        public const string CONST_FORMATVALUE = "{0:0.00}";
        public const string FORMATVALUE = "{0:0.00}";
        public const string MSGDRCR = "DRCR";
        public const string CONST_PAY = "PAY";
        public const string CONST_RECEIPT = "RECEIPT";
        public const string MSG_BILLAMOUNT = "BILLAMOUNT";
        public const string MSG_TRANSACTIONDATE = "TRANSACTIONDATE";
        public const string MSG_BILLREFERENCENO = "BILLREFERENCENO";
        public const string MSG_DEMATISINCODE = "DEMATISINCODE";
    }
}
