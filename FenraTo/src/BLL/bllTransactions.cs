using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Clients' trades (sauda) for the transaction reports and ledgers.</summary>
    public partial class bllTransactions : bllBase
    {
        public bllTransactions(modUser toUser) : base(toUser) { }

        /// <summary>Trades of the clients: tnForm 1 takes the client range tcStartclientcode..tcEndclientcode
        /// (tcClientfilter when the range is blank), else the client tcClientfilter; tcScripcode, when given, one scrip;
        /// tnStockExchange, when not 0, one exchange (its code in exchcode).</summary>
        public DataTable getTransactions(int tnForm, string tcClientfilter, string tcScripcode, string tcFilter4, string tcFilter5, string tcFilter6, string tcFilter7, string tcCashString, string tcFoString,
            int tnEntireAccounts, int tnStockExchange, string tcStartclientcode, string tcEndclientcode, string tcStartclientname, string tcEndclientname)
        {
            string lcFrom = tnForm == 1 && !string.IsNullOrWhiteSpace(tcStartclientcode) ? tcStartclientcode : tcClientfilter ?? "";
            string lcTo = tnForm == 1 && !string.IsNullOrWhiteSpace(tcEndclientcode) ? tcEndclientcode : tcClientfilter ?? "";
            return getDataTable("SELECT s.oowncode AS ClientCode, f.fibsacct AS ClientName, s.dtoftran AS TransactionDate, s.exchcode AS ExchangeCode, s.compcode AS ScripCode, s.buysell AS BuySell,"
                + " s.quantity AS Quantity, s.final_rat1 AS Rate, s.quantity * s.final_rat1 AS Amount,"
                + " s.oowncode AS contractno, f.emailid AS EmailID, (SELECT max(c.companyname) FROM companymaster c WHERE c.firmnumber = :firm) AS CompanyName FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode"
                + " WHERE s.firmnumber = :firm AND (:entire = 1 OR s.oowncode BETWEEN :cfrom AND :cto) AND (COALESCE(CAST(:scrip AS varchar), '') = '' OR s.compcode = :scrip) AND (:exch = '0' OR s.exchcode = :exch)"
                + " ORDER BY s.oowncode, s.dtoftran, s.compcode",
                ":firm", moUser.FirmNumber, ":entire", tnEntireAccounts, ":cfrom", lcFrom, ":cto", lcTo, ":scrip", tcScripcode ?? "", ":exch", Convert.ToString(tnStockExchange));
        }
    }
}
