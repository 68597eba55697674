using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Demat confirmation (MyService.getWindowRptdemattrans; PoolDematConf prints it). Nothing shows the confirmation rules, so the
    /// plainest query the name implies is written, in the tables and columns PoolDematConf reads: tbl_DPBO the clients (ldfibs) with demat
    /// movements (demat) dated in the period, tbl_DPBO_Detail those movements, exchange tcExchangecode unless entire, client code
    /// ctxtAlphaSelFrom..ctxtAlphaSelTo when given; tbl_Company the firm's PAN and name (companymaster); tbl_UserDetails and tbl_DPBO_Access
    /// carry their columns only (no table in the repository holds the compliance officer or the access rows). p_OutputType: company name,
    /// "", company name (the confirmation type's text stands nowhere). The data criteria (SQL fragment), names, UDS and copies are not run.</summary>
    public partial class BLLClientDematConf : bllBase
    {
        public BLLClientDematConf(modUser toUser) : base(toUser) { }

        public DataSet getWindemattransaction(string tcDatacriteria, DateTime tdStartdate, DateTime tdEnddate, int tnIncludebeneficiary, int tnEntireexchange,
            string tcExchangecode, int tnConfirmationStment, int tnFileType, int tncopies, string tcfilename, string ctxtAlphaSelFrom, string ctxtAlphaSelTo,
            string ctxtCompNamFrom, string ctxtCompNamTo, string UDSstr, int redAlpha, int redRange, int redUds, int chkEntAcc, int chkAlphaSel, out List<string> p_OutputType)
        {
            object[] laParams = { ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":exch", tnEntireexchange == 1 ? "" : tcExchangecode ?? "",
                ":cfrom", ctxtAlphaSelFrom ?? "", ":cto", string.IsNullOrEmpty(ctxtAlphaSelTo) ? ctxtAlphaSelFrom ?? "" : ctxtAlphaSelTo };
            string lcWhere = " FROM demat d WHERE d.firmnumber = :firm AND d.dtoftran BETWEEN :dfrom AND :dto AND (COALESCE(CAST(:exch AS varchar), '') = '' OR d.exchcode = :exch)"
                + " AND (COALESCE(CAST(:cfrom AS varchar), '') = '' OR d.clientocode BETWEEN :cfrom AND :cto)";
            DataSet loSet = new DataSet();
            DataTable loClients = getDataTable("SELECT f.oowncode AS \"DPBO_ID\", f.oowncode AS \"Client_Code\", f.fibsacct AS \"Client_Name\", f.caddress1 AS \"Address1\", f.caddress2 AS \"Address2\""
                + " FROM ldfibs f WHERE f.firmnumber = :firm AND f.oowncode IN (SELECT d.clientocode" + lcWhere + ") ORDER BY f.oowncode", laParams);
            loClients.TableName = "tbl_DPBO";
            DataTable loDetail = getDataTable("SELECT d.clientocode AS \"DPBO_Ref_ID\", d.clientocode AS \"BO_Client_Code\", d.dtoftran AS \"Tran_Date\", d.exchcode AS \"Exchange\","
                + " d.compcode AS \"Scrip_Code\", d.isincode AS \"ISIN\", d.dpcode AS \"DP_Code\", d.dpid AS \"DP_ID\", d.givqty AS \"Given_Qty\", d.recqty AS \"Received_Qty\""
                + lcWhere + " ORDER BY d.clientocode, d.dtoftran, d.compcode", laParams);
            loDetail.TableName = "tbl_DPBO_Detail";
            DataTable loUser = new DataTable("tbl_UserDetails");
            foreach (string lcColumn in new[] { "ComplianceOfficer", "ComplianceEmailId", "ComplianceContact" }) loUser.Columns.Add(lcColumn);
            DataTable loCompany = getDataTable("SELECT pan AS \"PAN_No\", companyname AS \"Header_Line\", '' AS \"Footer_Line1\", '' AS \"Footer_Line2\", '' AS \"Footer_Line3\""
                + " FROM companymaster WHERE firmnumber = :firm", ":firm", moUser.FirmNumber);
            loCompany.TableName = "tbl_Company";
            DataTable loAccess = new DataTable("tbl_DPBO_Access");
            loAccess.Columns.Add("Access_DPBO_ID");
            loAccess.Columns.Add("Access_Client_Code");
            loSet.Tables.AddRange(new[] { loClients, loDetail, loUser, loCompany, loAccess });
            string lcCompany = loCompany.Rows.Count > 0 ? String(loCompany.Rows[0]["Header_Line"]) : string.Empty;
            p_OutputType = new List<string> { lcCompany, string.Empty, lcCompany };
            return loSet;
        }
    }
}
