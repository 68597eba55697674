using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Sub-broker brokerage posting. The caller shows only that each booking (exchange, group, settlement) gives
    /// a table of sub-broker lines, so the plainest query is written: per sub-broker (ldfibs.csubbrokercode) and client the
    /// traded value and brokerage (sauda.nbrokerage) of the booking's trades between the settlement dates (the caller's range
    /// in the series-by-series mode, tnIsclient 1; else the booking's own DTSETTDATE..DTTRADDATE, the caller then passing today).</summary>
    public partial class bllSubBrokPosting : bllBase
    {
        public bllSubBrokPosting(modUser toUser) : base(toUser) { }

        public DataTable getSubBrokerage(tblExchBookDtl toBook, int tnEntirebranch, string tcBranchcode, int tnRegisteredsubroker, int tnFlag, int tnIsclient,
            DateTime tdFrom, DateTime tdTo, ref string tcBillPrintFormat, ref DataTable toReportType)
        {
            DataTable loTable = getDataTable("SELECT f.csubbrokercode AS SubBrokerCode, s.oowncode AS ClientCode, sum(s.quantity * s.final_rat1) AS TradeValue, sum(coalesce(s.nbrokerage, 0)) AS Brokerage"
                + " FROM sauda s JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode"
                + " WHERE s.firmnumber = :firm AND s.exchcode = :exch AND s.cgroupcode = :grp AND s.vallan = :sett AND s.dtoftran BETWEEN :dfrom AND :dto"
                + " AND (:entire = 1 OR f.cbranchcode = :branch) AND coalesce(f.csubbrokercode, '') <> '' GROUP BY f.csubbrokercode, s.oowncode ORDER BY 1, 2",
                ":firm", moUser.FirmNumber, ":exch", toBook.CEXCHCODE, ":grp", toBook.CGROUPCODE, ":sett", toBook.NSETTLEMENT, ":dfrom", (tnIsclient == 1 ? tdFrom : toBook.DTSETTDATE).Date, ":dto", (tnIsclient == 1 ? tdTo : toBook.DTTRADDATE).Date,
                ":entire", tnEntirebranch, ":branch", tcBranchcode ?? "");
            toReportType = loTable.Copy();
            return loTable;
        }

        public List<tblSubBrokDtl> FillSubBrokDtl(DataTable toTable) { return bllRowMapper.Fill<tblSubBrokDtl>(toTable); }
    }
}
