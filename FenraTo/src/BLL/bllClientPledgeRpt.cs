using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;

namespace BLL
{
    /// <summary>Client pledge report. The callers (LDMirorelService.ClientPledge, MyService.getClientPledgeReport) hand the file
    /// returned to the duplex service's getClientPledgePDF, which reads it as a compressed List&lt;ClientPledgeRptSC&gt;; nothing shows
    /// the pledge rules, so the plainest query is written: the clients holding beneficiary stock (ldbenstock) on or before the
    /// transaction date, client code tcStartclientcode..tcEndclientcode when given, with their addresses (ldfibs).</summary>
    public partial class bllClientPledgeRpt : bllBase
    {
        public bllClientPledgeRpt(modUser toUser) : base(toUser) { }

        public clsZipFile getClientPledgeDet(DateTime tdTransactiondate, int tnIncludemarginaccount, int tnReconciledbalanceonly,
            int tnIncludebenmarginaccount, DateTime tdMarketdate, string tcClientfilter, string tcStartclientcode, string tcEndclientcode,
            string tcStartclientname, string tcEndclientname, string tcOutput, DateTime tdSpanDate,
            int tnRecomade, int tnEntireClientDetails, int tnSegmentactivation, string tcOperation, out string tcExportfile, out clsZipFile tczipfile,
            DateTime tdHoldingdate, int tnIncludebentopoolstk, DateTime tdBentopoolstartdate, DateTime tdBentopoolenddate, int tnFutureflag,
            DateTime tdFuturedate, int tnIgnoreeconfirm, int tnAngleselection, int tnExcludesebiexceptional, int tnDaytodaypledge)
        {
            DataTable loTable = getDataTable("SELECT DISTINCT f.oowncode AS CCLIENTCODE, f.fibsacct AS CCLIENTNAME, f.caddress1 AS CADDRESS1, f.caddress2 AS CADDRESS2, f.caddress3 AS CADDRESS3"
                + " FROM ldbenstock b JOIN ldfibs f ON f.firmnumber = b.firmnumber AND f.oowncode = b.oowncode WHERE b.firmnumber = :firm AND b.dtoftran <= :dt AND b.quantity > 0"
                + " AND (COALESCE(CAST(:cfrom AS varchar), '') = '' OR f.oowncode BETWEEN :cfrom AND :cto) ORDER BY 1",
                ":firm", moUser.FirmNumber, ":dt", tdTransactiondate.Date, ":cfrom", tcStartclientcode ?? "", ":cto", string.IsNullOrEmpty(tcEndclientcode) ? tcStartclientcode ?? "" : tcEndclientcode);
            List<ClientPledgeRptSC> loList = loTable.Rows.Cast<DataRow>().Select(r => new ClientPledgeRptSC
            {
                CCLIENTCODE = String(r["CCLIENTCODE"]), CCLIENTNAME = String(r["CCLIENTNAME"]), CADDRESS1 = String(r["CADDRESS1"]),
                CADDRESS2 = String(r["CADDRESS2"]), CADDRESS3 = String(r["CADDRESS3"]), Yearly_Mutual_Fund = ""
            }).ToList();
            tczipfile = Compressor.Execute(loList, true, true);
            tczipfile.Records = loList.Count.ToString();
            tcExportfile = tczipfile.ZipName;
            return tczipfile;
        }
    }
}
