using System.Collections.Generic;

namespace SolvoRa.Report.ReportService
{
    // The filter pieces MyService's financial ledger run (GetFinancialReportName_PDF) joins into its SQL Server client filter
    // (strMain / strSub) and the client-list column names it maps; their text follows their names and the way the run
    // splices them. The business layer here does not run those fragments (README: SQL Server fragments are not run).

    /// <summary>The client filter of one letter of the A-Z run: AllEntry + letter + EndText; the last letter (Z) also takes
    /// the names that begin with no letter: LastEntry + "Z" + "'))".</summary>
    public static class DDGroup
    {
        public const string AllEntry = " and upper(left(fibsacct, 1)) = '";
        public const string EndText = "'";
        public const string LastEntry = " and (upper(left(fibsacct, 1)) not between 'A' and 'Y' or (upper(left(fibsacct, 1)) = '";
    }

    /// <summary>The ledger kinds (FinancialGridFilter.OptionType; the simple ledger is "LEDGER") and the client-list columns
    /// by role (the run renames them to ClientNo, Client_Name, GroupCode, SubGroupName, Particulars, ReferenceNumber,
    /// instrumentdate and, for the firm flag, clientY).</summary>
    public static class DDAngle
    {
        public const string e_AccountLedger = "ACCOUNTLEDGER";
        public const string InActive_ClientsegExchange = "";
        public static readonly Dictionary<string, string> CustColumn = new Dictionary<string, string>
        {
            { "CLIENTNUMBER", "ClientNo" }, { "CLIENTNAME", "Client_Name" }, { "ACCOUNTCODE", "GroupCode" }, { "ACCOUNTNAME", "SubGroupName" },
            { "PARTICULAR", "Particulars" }, { "REFERENCENUMBER", "ReferenceNumber" }, { "INSTRUMENTDATE", "instrumentdate" }, { "IFIRM", "IFirm" }
        };
    }

    /// <summary>The sub-group filter ({0} the group name) and the marker conditions of the ledger filter that the run swaps
    /// for one another (profit and loss accounts, required accounts, the confirmation conditions).</summary>
    public static class AppServices
    {
        public const string Fn_SubGroupFilter = " and subgroup = '{0}'";

        public static class DDAngle
        {
            public const string e_AccountLedger = SolvoRa.Report.ReportService.DDAngle.e_AccountLedger;
        }

        public static class DefaultTTTEntry
        {
            public const string Or = " or";
            public const string PandL = " and custtype <> 'P'";
            public const string Required = " and custtype in ('C', 'P')";
            public const string Google = " and custtype <> 'G'";
            public const string image = " and custtype <> 'I'";
            public const string allL = " and custtype <> 'L'";
        }
    }
}
