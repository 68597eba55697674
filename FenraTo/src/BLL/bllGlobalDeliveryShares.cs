using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Global delivery of shares (GlobalDeliverySharesRpt): per client and scrip of the firm's trades (sauda, up to the
    /// closing date) the net delivery (bought - sold), its average rate and value, as text columns in the positions the report reads
    /// (0 exchange, 6 client code, 9 quantity, 10 rate, 11 value, 12 last trade day, 13 segment group, 16 scrip, 22 client name).
    /// The client filter is "code#*branch#@" (only the code is used), the scrip filter a scrip code; the DP, branch, zone, region,
    /// billing and service choices of the callers show nothing more and are not used.</summary>
    public partial class bllGlobalDeliveryShares : bllBase
    {
        public bllGlobalDeliveryShares(modUser toUser) : base(toUser) { }

        public DataTable getDelSharesDematdt(int tnAngleSelection, int tnAccountFamilySerial, string tcDPaccounttype, string tcBranchname, string tcZonename, int tnOnlymismatch, string tcRegionname,
            string tcTransfertype, string tcOutputCriteria, int tnCompanynumber, string tcServiceType, string tcTransactionBalType, string tcBillingGroups, string tcClosing,
            string tcClientFilter, string tcScripFilter, int tnAccountGroupSerialNo, string tcFirmNumber, string tcProductFilter, DateTime tdClosingDate)
        {
            string lcClient = (tcClientFilter ?? "").Split(new[] { "#*" }, StringSplitOptions.None)[0];
            return getDataTable("SELECT max(s.exchcode)::text AS colCCode, ''::text AS colBCode, ''::text AS colDmatCode, ''::text AS colAp, ''::text AS colFather,"
                + " (row_number() OVER (ORDER BY s.oowncode, s.compcode))::text AS colId, s.oowncode::text AS colCode, ''::text AS colDpType, 'EQ'::text AS colSegment,"
                + " sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END)::text AS colQty,"
                + " round(sum(s.quantity * s.final_rat1) / nullif(sum(s.quantity), 0), 2)::text AS colRate,"
                + " round(abs(sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END) * sum(s.quantity * s.final_rat1) / nullif(sum(s.quantity), 0)), 2)::text AS colAmt,"
                + " to_char(max(s.dtoftran), 'YYYY-MM-DD')::text AS colTDate, (CASE WHEN sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END) >= 0 THEN 'receivable' ELSE 'deliverable' END)::text AS colGroup,"
                + " ''::text AS colDetails, ''::text AS colNetPositions, s.compcode::text AS colSName, ''::text AS colISIN, ''::text AS col1, ''::text AS col2, ''::text AS col3, ''::text AS col4,"
                + " max(f.fibsacct)::text AS colName, ''::text AS col6, ''::text AS col7, ''::text AS col8, ''::text AS col9, ''::text AS col10, '0'::text AS col5"
                + " FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode WHERE s.firmnumber = :firm AND s.dtoftran <= :closedate"
                + " AND (coalesce(:client, '') = '' OR s.oowncode = :client) AND (coalesce(:scrip, '') = '' OR s.compcode = :scrip) GROUP BY s.oowncode, s.compcode ORDER BY s.oowncode, s.compcode",
                ":firm", tcFirmNumber ?? "", ":closedate", tdClosingDate.Date, ":client", lcClient, ":scrip", tcScripFilter ?? "");
        }
    }
}
