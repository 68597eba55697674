/*
 * Reads the DP holdings for a range of BO ids on one date straight from Oracle, using the login
 * held in the modUsers given to the constructor. It turns each row into a modHoldingXReport and
 * hands the packed result to Serialization.Server.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model;
using Model.MainReports;
using Model.Settings;
using Model.User;
using Oracle.ManagedDataAccess.Client;

namespace BusinessLogicLayer
{
    /// <summary>
    /// DP holding of the clients FromClientCode..ToClientCode (BO ids) as on HoldingDate, for the NSDL
    /// holding statement. The rows go back zipped (Serialization.Server) in a ListContainer: first the
    /// notes file name, then the List of modHoldingXReport rows.
    /// </summary>
    public class bllHolding
    {
        modUsers moUser;

        public bllHolding(modUsers toUser) { moUser = toUser; }

        public modZipClass GetClientwiseHolding(HoldingReportParam toParam)
        {
            // The left join on tblisin keeps holdings whose ISIN has no master row; their short
            // name comes back as a blank. "between" includes both ends of the client range. trunc
            // compares only the date part of dHoldingDate. "Order By 1, 6" sorts by BO id and then
            // by ISIN code.
            string lcSql = "Select tblclmast.cClientBoid, tblclmast.cClientName, nvl(tblclmast.cBranchCode,' ') as cBranchCode, "
                + "nvl(tblclmast.cFamilyCode,' ') as cFamilyCode, tblclmast.cLdClientCode, tblboholdingnew.cIsinCode, "
                + "nvl(tblisin.cIsinShortName,' ') as cIsinShortName, tblboholdingnew.nHoldingQty, tblboholdingnew.dHoldingDate "
                + "from tblboholdingnew left join tblisin on tblisin.cIsinCode = tblboholdingnew.cIsinCode, tblclmast "
                + "Where tblboholdingnew.nFirmnumber = :pFirm and tblclmast.nFirmnumber = tblboholdingnew.nFirmnumber "
                + "and tblclmast.cClientBoid = tblboholdingnew.cClientBoid "
                + "and tblboholdingnew.cClientBoid between :pFromClient and :pToClient "
                + "and trunc(tblboholdingnew.dHoldingDate) = :pHoldingDate Order By 1, 6";
            // The login carries the password as Base64 of its UTF-16 bytes (ValuesController).
            string lcPassword = System.Text.Encoding.Unicode.GetString(Convert.FromBase64String(moUser.Password));
            DataTable loTable = new DataTable();
            // The connection is opened per call with pooling off and disposed at the end of the
            // using block; Fill opens and closes it by itself.
            using (OracleConnection loConn = new OracleConnection(string.Format("Data Source={0};User Id={1};Password={2};Pooling=False;", moUser.DataString, moUser.LoginName, lcPassword)))
            {
                OracleCommand loCommand = new OracleCommand(lcSql, loConn);
                // BindByName is needed because ODP.NET binds by position by default, and the
                // parameters are added in a different order from the one they appear in the SQL.
                loCommand.BindByName = true;
                loCommand.Parameters.Add("pFirm", moUser.FirmNumber);
                loCommand.Parameters.Add("pFromClient", toParam.FromClientCode);
                loCommand.Parameters.Add("pToClient", toParam.ToClientCode);
                // HoldingDate.Value throws if the date is null. ClosingRateDate.Value, used below,
                // does the same.
                loCommand.Parameters.Add("pHoldingDate", toParam.HoldingDate.Value.Date);
                new OracleDataAdapter(loCommand).Fill(loTable);
            }
            List<modHoldingXReport> loRows = new List<modHoldingXReport>();
            // INDEX is set from the list count before the add, so the rows are numbered 1, 2, 3 in
            // query order. Branch and family names are left empty.
            foreach (DataRow loRow in loTable.Rows)
                loRows.Add(new modHoldingXReport
                {
                    INDEX = loRows.Count + 1, NFIRMNUMBER = moUser.FirmNumber,
                    CCLIENTBOID = loRow["cClientBoid"].ToString(), CCLIENTNAME = loRow["cClientName"].ToString(),
                    CBRANCHCODE = loRow["cBranchCode"].ToString(), CBRANCHNAME = "", CFAMILYCODE = loRow["cFamilyCode"].ToString(), CFAMILYNAME = "",
                    CLDCLIENTCODE = loRow["cLdClientCode"].ToString(), CISINCODE = loRow["cIsinCode"].ToString(), ISIN = loRow["cIsinCode"].ToString(),
                    HOLDINGDES = loRow["cIsinShortName"].ToString(), QTY = Convert.ToDouble(loRow["nHoldingQty"]),
                    DHOLDINGDATE = Convert.ToDateTime(loRow["dHoldingDate"]), DCLOSINGDATE = toParam.ClosingRateDate.Value
                });
            // The order is part of the format: item 0 is the notes file name (empty here) and item
            // 1 is the row list.
            ListContainer loResult = new ListContainer();
            loResult.Add("");
            loResult.Add(loRows);
            return Serialization.Server.Serialize(loResult);
        }
    }
}
