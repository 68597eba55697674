using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Delivery position: per client and scrip the net delivery (bought - sold) of the firm's trades (sauda) of the clients
    /// from the start to the end code and scrips from the start to the end code (blank = all), in client and scrip order. The SQL
    /// Server fragments (main/sub strings, settlement/nodel/physical/demat filters) and the name ranges the callers pass show nothing
    /// more and are not run; the DOS file prints the same rows for the transaction day.</summary>
    public partial class bllDeliveryPosition : bllBase
    {
        public bllDeliveryPosition(modUser toUser) : base(toUser) { }

        public clsZipFile DeliveryPosition(string tcDematsettlementfilter, string tcClientfilter, string tcScripfilter, string tcMainstring, string tcSubstring, string tcNodelfilter,
            string tcPhysicalfilter, string tcDematfilter, string tcSettlementfilter, string OptionType, string tcStartclientname, string tcEndclientname, string tcStartclientcode,
            string tcEndclientcode, string tcStartscripcode, string tcEndscripcode, string tcStartscripname, string tcEndscripname, out string OrderBy, string DeliveryStatus = "")
        {
            OrderBy = "CLIENT_CODE";
            string lcOutputType;
            return bllRowMapper.ZipTable(getPosition(null, tcStartclientcode, tcEndclientcode, tcStartscripcode, tcEndscripcode), "DeliveryPosition", out lcOutputType);
        }

        public clsZipFile getDeliveryPositionDosFile(string tcDematsettlementfilter, string NoCopies, string SendOutputto, string tcMainstring, string tcSubstring, string tcNodelfilter,
            string tcPhysicalfilter, string tcDematfilter, string tcSettlementfilter, string OptionType, string tcStartclientname, string tcEndclientname, string tcStartclientcode,
            string tcEndclientcode, string tcStartscripcode, string tcEndscripcode, string tcStartscripname, string tcEndscripname, DateTime DtTrans, out string OrderBy,
            bool IsPageSkip = false, string DeliveryStatus = "")
        {
            OrderBy = "CLIENT_CODE";
            return WriteDatFile(getPosition(DtTrans, tcStartclientcode, tcEndclientcode, tcStartscripcode, tcEndscripcode), getFileName() + ".txt");
        }

        private DataTable getPosition(DateTime? tdTrans, string tcStartclientcode, string tcEndclientcode, string tcStartscripcode, string tcEndscripcode)
        {
            return getDataTable("SELECT s.oowncode AS CLIENT_CODE, max(f.fibsacct) AS CLIENT_NAME, s.compcode AS SCRIP_CODE,"
                + " sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END) AS NET_QTY FROM sauda s"
                + " LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode WHERE s.firmnumber = :firm" + (tdTrans.HasValue ? " AND s.dtoftran = :trans" : "")
                + " AND (coalesce(:startcode, '') = '' OR s.oowncode >= :startcode) AND (coalesce(:endcode, '') = '' OR s.oowncode <= :endcode)"
                + " AND (coalesce(:startscrip, '') = '' OR s.compcode >= :startscrip) AND (coalesce(:endscrip, '') = '' OR s.compcode <= :endscrip) GROUP BY s.oowncode, s.compcode ORDER BY s.oowncode, s.compcode",
                ":firm", moUser.FirmNumber ?? "", ":trans", tdTrans.GetValueOrDefault().Date, ":startcode", tcStartclientcode ?? "", ":endcode", tcEndclientcode ?? "",
                ":startscrip", tcStartscripcode ?? "", ":endscrip", tcEndscripcode ?? "");
        }
    }
}
