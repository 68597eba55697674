using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Annexure of Form 10DB (securities transaction tax): the client's purchases or sales of the period with
    /// their value and the tax charged (sauda.nstt). The client comes in the work table name "@client_2j" as the
    /// service builds it (code or name).</summary>
    public partial class bllIXVATOAnnexurePrintOut : bllBase
    {
        public bllIXVATOAnnexurePrintOut(modUser toUser) : base(toUser) { }

        /// <summary>Table Annexure: one row per trade of tcBuySell ("PUR" purchases, "SAL" sales) from tdStartDate to tdEndDate.</summary>
        public DataSet getIXVATOAnnexureData(int tnStartYear, int tnYear, int tnSrno, string tcTableName, string tcSqlQuery, string tcQueryType, int tnSaleLimits, string tcBuySell, int tnYears, string tcSortingBy,
            int tnPrint, int tnRepWidth, DateTime tdStartDate, DateTime tdEndDate, string tcBranchCode, string tcPosition, string tcExclude, string tcInclude, string tcOperationType, int tnPageNumber,
            ref string tcExceptionCode, ref string tcExceptionMsg, DateTime tdFoStartdate, DateTime tdFoEnddate, int tnAccessFrom)
        {
            string lcClient = (tcTableName ?? "").TrimStart('@');
            if (lcClient.EndsWith("_2j")) lcClient = lcClient.Substring(0, lcClient.Length - 3);
            DataTable loTable = getDataTable("SELECT s.oowncode AS ClientCode, f.fibsacct AS ClientName, s.dtoftran AS TransactionDate, s.exchcode AS ExchangeCode, s.compcode AS ScripCode, s.quantity AS Quantity,"
                + " s.final_rat1 AS Rate, s.quantity * s.final_rat1 AS Value, coalesce(s.nstt, 0) AS STT FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode"
                + " WHERE s.firmnumber = :firm AND (s.oowncode = :client OR f.fibsacct = :client) AND s.buysell = :bs AND s.dtoftran BETWEEN :dfrom AND :dto ORDER BY s.dtoftran, s.compcode",
                ":firm", moUser.FirmNumber, ":client", lcClient, ":bs", tcBuySell == "PUR" ? "B" : "S", ":dfrom", tdStartDate.Date, ":dto", tdEndDate.Date);
            loTable.TableName = "Annexure";
            return toDataSet(loTable);
        }
    }
}
