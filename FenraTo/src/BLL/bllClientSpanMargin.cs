using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Span margin of the clients: per client the margin required and available on the transaction day (ldclientmargin)
    /// and the excess (available - required), in client order; a client (or broker) code, else the client code range, narrows it.
    /// The FIFO, browse and name-range choices of the callers show nothing more and are not used.</summary>
    public partial class bllClientSpanMargin : bllBase
    {
        public bllClientSpanMargin(modUser toUser) : base(toUser) { }

        public DataTable getWASpanMarginBreakUp(DateTime tdTranDate, int tnSelection, string tcClientcode, string tcBrokercode, string tcFilter, DateTime tdRunDate, string tcStartclientcode,
            string tcEndclientcode, string tcStartclientname, string tcEndclientname, bool lblFifoCalculation = false)
        {
            return getMargin(tdTranDate, tcClientcode, tcStartclientcode, tcEndclientcode);
        }

        public DataTable getClientSpanMarginDt(DateTime tdTranDate, int tnType, string tcClientcode, string tcBrokercode, string tcFilter, DateTime tdRunDate, string tcStartclientcode,
            string tcEndclientcode, string tcStartclientname, string tcEndclientname, bool tlBrowseData)
        {
            return getMargin(tdTranDate, tcClientcode, tcStartclientcode, tcEndclientcode);
        }

        /// <summary>The clients (code, name) of the client code given, else all of the firm.</summary>
        public DataTable getClientSpanClientListDt(int tnClientAngleSelection, string tcClientListFilter, string tcClientcode, string tcBrokercode)
        {
            return getDataTable("SELECT oowncode AS ClientCode, fibsacct AS ClientName FROM ldfibs WHERE firmnumber = :firm AND (coalesce(:client, '') = '' OR oowncode = :client) ORDER BY oowncode",
                ":firm", moUser.FirmNumber ?? "", ":client", tcClientcode ?? "");
        }

        private DataTable getMargin(DateTime tdTranDate, string tcClientcode, string tcStartclientcode, string tcEndclientcode)
        {
            return getDataTable("SELECT m.oowncode AS ClientCode, max(f.fibsacct) AS ClientName, sum(m.nmarginrequired) AS SpanMargin, sum(m.nmarginavailable) AS MarginAvailable,"
                + " sum(m.nmarginavailable - m.nmarginrequired) AS Excess FROM ldclientmargin m LEFT JOIN ldfibs f ON f.firmnumber = m.firmnumber AND f.oowncode = m.oowncode"
                + " WHERE m.firmnumber = :firm AND m.dtoftran = :trandate AND (coalesce(:client, '') = '' OR m.oowncode = :client)"
                + " AND (coalesce(:startcode, '') = '' OR m.oowncode >= :startcode) AND (coalesce(:endcode, '') = '' OR m.oowncode <= :endcode) GROUP BY m.oowncode ORDER BY m.oowncode",
                ":firm", moUser.FirmNumber ?? "", ":trandate", tdTranDate.Date, ":client", tcClientcode ?? "", ":startcode", tcStartclientcode ?? "", ":endcode", tcEndclientcode ?? "");
        }
    }
}
